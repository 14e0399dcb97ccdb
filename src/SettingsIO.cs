using System;
using System.Configuration;
using System.IO;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Linq;

namespace LimpiaTranscript
{
    /// <summary>
    /// Copies the user settings to and from an XML file laid out like their user.config.
    /// </summary>
    public static class SettingsIO
    {
        //Import
        internal static void Import(string settingsFilePath)
        {
            //checking.... 
            if (!File.Exists(settingsFilePath)) { throw new FileNotFoundException(); }

            // Values are set on the live settings object. The catch below reloads it, so a failure
            // at any setting drops the whole import, and nothing is rethrown. Only a missing file
            // reaches the caller.
            var settings = Properties.Settings.Default;
            try
            {
                //We extract the name of the primary <setting name="" /> element
                string groupName = Properties.Settings.Default.Context["GroupName"].ToString();

                // The group node may sit at any depth. Single() throws when there is none or more
                // than one, which ends in a Reload.
                XDocument xDoc = XDocument.Load(settingsFilePath);
                // <configSections><sectionGroup name="userSettings"></sectionGroup></configSections>  
                // For an imported file we dont have te sectionGroup tag
                // so we move directly to our groupName node  
                //  ie: <xpath="//LimpiaTranscript.Properties.Settings">

                System.Collections.Generic.IEnumerable<XElement> elems = xDoc.XPathSelectElements("//" + groupName);

                // Each <setting name="" serializeAs=""><value /></setting> goes through the settings' own serializer,
                // so the values reach the settings provider as they are (Mono keeps them apart from OpenExeConfiguration's file).
                foreach (XElement setting in elems.Single().Elements("setting"))
                {
                    // A <setting> with no name attribute throws here and so aborts the whole
                    // import.
                    SettingsProperty property = settings.Properties[setting.Attribute("name").Value];
                    XElement value = setting.Element("value");
                    // Unknown names and empty values are skipped, so those settings keep their
                    // current value.
                    if (property != null && value != null && (value.HasElements || value.Value.Trim() != string.Empty))
                    {
                        SettingsPropertyValue imported = new SettingsPropertyValue(property);
                        // A value that holds an element, such as an XML-serialized collection, is
                        // passed on as the XML of its first child element.
                        imported.SerializedValue = value.HasElements ? value.Elements().First().ToString() : value.Value;
                        settings[property.Name] = imported.PropertyValue;
                    }
                }

                settings.Save();
            }
            catch (Exception)
            {
                settings.Reload();
            }
        }

        //Export
        internal static void Export(string settingsFilePath)
        {
            // Saving first makes the stored user.config hold the same values that are written out
            // below.
            Properties.Settings.Default.Save();

            // The same layout as the user.config of the settings: <configuration><userSettings><groupName><setting ...>
            var settings = Properties.Settings.Default;
            XElement group = new XElement(settings.Context["GroupName"].ToString());
            foreach (SettingsProperty property in settings.Properties)
            {
                SettingsPropertyValue exported = new SettingsPropertyValue(property);
                exported.PropertyValue = settings[property.Name];
                group.Add(new XElement("setting", new XAttribute("name", property.Name), new XAttribute("serializeAs", property.SerializeAs), new XElement("value", exported.SerializedValue)));
            }
            // An existing file at settingsFilePath is replaced.
            new XDocument(new XElement("configuration", new XElement("userSettings", group))).Save(settingsFilePath);
        }
    }
}
