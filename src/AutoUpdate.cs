/*
 * Checks for and installs ClickOnce updates off the UI thread, then offers a restart.
 * AutoUpdate_Check_Launch starts a BackgroundWorker that queries the current deployment and
 * reduces the outcome to an UpdateStatuses value stored in e.Result. The completion handler
 * switches on that value and, for an available or required update, starts a second worker that
 * downloads and applies it. The main window is told Update_Started and Update_Finished around each
 * phase, partly from worker threads. When the download succeeds, the user is asked in Spanish or
 * English whether to restart.
 */
using System;
using System.Deployment.Application;
using System.Windows.Forms;
using System.ComponentModel;

namespace LimpiaTranscript
{
    class AutoUpdate
    {
        /// <summary>
        /// The exception-named members record which of the three caught exceptions ended the check;
        /// they are plain status values, not exception types.
        /// </summary>
        private enum UpdateStatuses {NoUpdateAvailable, UpdateAvailable, UpdateRequired, NotDeployedViaClickOnce, DeploymentDownloadException, InvalidDeploymentException, InvalidOperationException};
        private LimpiaTranscript MainWindow;

        public AutoUpdate(LimpiaTranscript M_)
        {
            this.MainWindow = M_;
        }

        /// <summary>
        /// Returns at once; the check result arrives later in bgWorker_RunWorkerCompleted.
        /// </summary>
        public void AutoUpdate_Check_Launch()
        {
            System.ComponentModel.BackgroundWorker bgWorker = new System.ComponentModel.BackgroundWorker();
            bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
            bgWorker.RunWorkerAsync();
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Deployment.Application.UpdateCheckInfo info = null;

            // Returning here avoids reading CurrentDeployment, which throws when the application
            // was not installed through ClickOnce.
            if (!ApplicationDeployment.IsNetworkDeployed)
            {
                e.Result = UpdateStatuses.NotDeployedViaClickOnce;
                return;
            }

            ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;

            try
            {
                // Runs on the worker thread, so the main window's busy indication starts from
                // outside the UI thread.
                MainWindow.Update_Started();
                info = ad.CheckForDetailedUpdate();
            }

            catch (DeploymentDownloadException)
            {
                // Each catch ends the busy state and maps the exception to its status; the
                // completion handler decides whether the user sees a message.
                MainWindow.Update_Finished();
                e.Result = UpdateStatuses.DeploymentDownloadException;
                return;
            }
            catch (InvalidDeploymentException)
            {
                MainWindow.Update_Finished();
                e.Result = UpdateStatuses.InvalidDeploymentException;
                return;
            }
            catch (InvalidOperationException)
            {
                MainWindow.Update_Finished();
                e.Result = UpdateStatuses.InvalidOperationException;
                return;
            }

            if (info.UpdateAvailable)
            {

                // A required update keeps the busy state open because the download follows without
                // a pause; Update_Finished then comes from Worker_Update_ASM_RunWorkerCompleted.
                if (info.IsUpdateRequired)
                {
                    e.Result = UpdateStatuses.UpdateRequired;
                    return;
                }
                else
                {
                    MainWindow.Update_Finished();
                    e.Result = UpdateStatuses.UpdateAvailable;
                    return;
                }
            }

            else
            {
                MainWindow.Update_Finished();
                e.Result = UpdateStatuses.NoUpdateAvailable;
            }
        }

        void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The result is always one of the UpdateStatuses values set in bgWorker_DoWork, so the
            // default branch is reached only for a value none of the cases lists.
            switch ((UpdateStatuses)e.Result)
            {
                case UpdateStatuses.UpdateAvailable:
                    // The available-update path already called Update_Finished in DoWork, so the
                    // busy state is started again before downloading.
                    MainWindow.Update_Started();
                    this.UpdateApplication();
                    break;
                case UpdateStatuses.UpdateRequired:
                    this.UpdateApplication();
                    break;
                case UpdateStatuses.InvalidDeploymentException:
                    MainWindow.Update_Finished();
                    MessageBox.Show("Cannot check for a new version. ClickOnce deployment is corrupt!");
                    break;
                case UpdateStatuses.InvalidOperationException:
                    MainWindow.Update_Finished();
                    MessageBox.Show("This application cannot be updated. It is likely not a ClickOnce application.");
                    break;
                // No update, no ClickOnce install and a failed download check all end silently.
                case UpdateStatuses.NoUpdateAvailable:
                    break;
                case UpdateStatuses.NotDeployedViaClickOnce:
                    break;
                case UpdateStatuses.DeploymentDownloadException:
                    break;
                default:
                    MessageBox.Show("Unknown error updating this application.");
                    break;
            }
        }

        /// <summary>
        /// The try covers only starting the worker; failures inside ad.Update surface later as
        /// e.Error in the completion handler.
        /// </summary>
        private void UpdateApplication()
        {
            try
            {
                System.ComponentModel.BackgroundWorker Worker_Update_ASM = new System.ComponentModel.BackgroundWorker();
                Worker_Update_ASM.DoWork += new DoWorkEventHandler(Worker_Update_ASM_DoWork);
                Worker_Update_ASM.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_Update_ASM_RunWorkerCompleted);
                Worker_Update_ASM.RunWorkerAsync();
            }
            catch (DeploymentDownloadException dde)
            {
                MainWindow.Update_Finished();
                System.Windows.Forms.MessageBox.Show("Cannot install the latest version of the application. \n\nPlease check your network connection, or try again later. Error: " + dde);
            }
        }

        private void Worker_Update_ASM_DoWork(object sender, DoWorkEventArgs e)
        {
            ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
            // Downloads and installs the new version, which takes effect only after the
            // application restarts.
            ad.Update();
        }

        private void Worker_Update_ASM_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MainWindow.Update_Finished();

            // e.Error carries any exception thrown by ad.Update on the worker thread; the busy
            // state has already been ended above.
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show("Cannot install the latest version of the application. \n\nPlease check your network connection, or try again later. Error: " + e.Error);
                return;
            }

            string txt = String.Empty;

            // Only the exact value "es" selects Spanish; any other setting gets the English
            // prompt.
            if (Properties.Settings.Default.Idioma_actual == "es")
            {
                txt = "Se ha descargado una nueva versión,\n¿quiere reiniciar la aplicación ahora?";
            }
            else
            {
                txt = "A new version has been downloaded, do you want to restart now?";
            }

            if (MessageBox.Show(txt, "TAC: Auto-Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Closes and relaunches the application so the version just downloaded is the one
                // that runs.
                System.Windows.Forms.Application.Restart();
            }
        }
    }
}
