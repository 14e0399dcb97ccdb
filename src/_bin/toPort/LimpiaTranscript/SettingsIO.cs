using System;
using System.Configuration;
using System.IO;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Linq;

namespace LimpiaTranscript
{
    public static class SettingsIO
    {
        //Import
        internal static void Import(string settingsFilePath)
        {
            //checking.... 
            if (!File.Exists(settingsFilePath)) { throw new FileNotFoundException(); }

            var settings = Properties.Settings.Default;
            try
            {
                var cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);

                //We extract the name of the primary <setting name="" /> element
                // We use the groupName in the method SetSectionXml
                string groupName = Properties.Settings.Default.Context["GroupName"].ToString();

                XDocument xDoc = XDocument.Load(settingsFilePath);
                // <configSections><sectionGroup name="userSettings"></sectionGroup></configSections>  
                // For an imported file we dont have te sectionGroup tag
                // so we move directly to our groupName node  
                //  ie: <xpath="//LimpiaTranscript.Properties.Settings">

                System.Collections.Generic.IEnumerable<XElement> elems = xDoc.XPathSelectElements("//" + groupName);

                cfg.GetSectionGroup("userSettings")
                    .Sections[groupName]
                    .SectionInformation.SetRawXml(elems.Single().ToString());

                cfg.Save(ConfigurationSaveMode.Modified);

                // Force a reload of the changed section.
                ConfigurationManager.RefreshSection("userSettings");
                settings.Reload();
            }
            catch (Exception)
            {
                settings.Reload();
            }
        }

        //Export
        internal static void Export(string settingsFilePath)
        {
            Properties.Settings.Default.Save();

            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            config.SaveAs(settingsFilePath);
        }
    }
}
