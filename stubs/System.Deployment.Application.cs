// Stand-in for System.Deployment.Application (ClickOnce), which Mono lacks: only the members that AutoUpdate.cs calls.
// It answers as Windows does for a program that ClickOnce did not install: IsNetworkDeployed is false,
// and reaching the current deployment throws InvalidDeploymentException, so the update check at start ends quietly.
namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        private const string Not_Deployed = "Application identity is not set: the program was not installed by ClickOnce.";

        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException(Not_Deployed); }
        }

        public UpdateCheckInfo CheckForDetailedUpdate()
        {
            throw new InvalidDeploymentException(Not_Deployed);
        }

        public bool Update()
        {
            throw new InvalidDeploymentException(Not_Deployed);
        }
    }

    public class UpdateCheckInfo
    {
        public bool UpdateAvailable { get; private set; }
        public bool IsUpdateRequired { get; private set; }
    }

    public class DeploymentDownloadException : SystemException
    {
    }

    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message) : base(message)
        {
        }
    }
}
