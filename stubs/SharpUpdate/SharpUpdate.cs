// Stand-in, not the maker's code: a plain stand-in for the SharpUpdate update service, which no
// registry serves. SharpUpdater reads the update description (an XML file, see update.xml) from
// the location that the application gives as UpdateXmlLocation and tells the user whether a
// newer version than the running one is described there, with its description and where it
// can be had. It downloads and installs nothing.
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace SharpUpdate
{
    public interface ISharpUpdatable
    {
        string ApplicationName { get; }
        string ApplicationID { get; }
        Assembly ApplicationAssembly { get; }
        Uri UpdateXmlLocation { get; }
        Form Context { get; }
    }

    /// <summary>One update element of the description: the version and where it is.</summary>
    public class SharpUpdateXml
    {
        public Version Version { get; private set; }
        public Uri Uri { get; private set; }
        public string FileName { get; private set; }
        public string Description { get; private set; }

        public bool IsNewerThan(Version version)
        {
            return Version > version;
        }

        /// <summary>The update element for appID at location, or null when there is none.</summary>
        public static SharpUpdateXml Parse(Uri location, string appID)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(location.AbsoluteUri);
            XmlNode node = doc.DocumentElement.SelectSingleNode("//update[@appId='" + appID + "']");
            if (node == null)
                return null;
            return new SharpUpdateXml
            {
                Version = Version.Parse(node["version"].InnerText),
                Uri = node["url"] != null ? new Uri(node["url"].InnerText) : null,
                FileName = node["fileName"] != null ? node["fileName"].InnerText : string.Empty,
                Description = node["description"] != null ? node["description"].InnerText : string.Empty
            };
        }
    }

    public class SharpUpdater
    {
        private ISharpUpdatable applicationInfo;

        public SharpUpdater(ISharpUpdatable applicationInfo)
        {
            this.applicationInfo = applicationInfo;
        }

        public void DoUpdate()
        {
            string sName = applicationInfo.ApplicationName;
            SharpUpdateXml update;
            try
            {
                update = SharpUpdateXml.Parse(applicationInfo.UpdateXmlLocation, applicationInfo.ApplicationID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(applicationInfo.Context, "The update information could not be read from " + applicationInfo.UpdateXmlLocation + ":\n\n" + ex.Message,
                    sName + " Update", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Version current = applicationInfo.ApplicationAssembly.GetName().Version;
            if (update != null && update.IsNewerThan(current))
                MessageBox.Show(applicationInfo.Context, sName + " " + update.Version + " is available (this is " + current + ").\n\n" + update.Description
                    + (update.Uri != null ? "\n\nIt can be had from " + update.Uri : string.Empty), sName + " Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(applicationInfo.Context, "You have the latest version of " + sName + " (" + current + ").",
                    sName + " Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
