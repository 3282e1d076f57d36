using System.Xml.Serialization;
using Dorrinex.EnterpriseManager.Foundation.Framework.Tools;

namespace Dorrinex.EnterpriseManager.Foundation.Framework
{
    /// <summary>
    /// A DORRINEX installation the EMT works on, kept in Configurations.xml.
    /// </summary>
    public class Configuration
    {
        public enum DestinationType
        {
            Standard,
            AkteMode
        }

        public Configuration()
        {
        }

        public Configuration(string name, string installationPath, string logPath)
        {
            Bezeichnung = name;
            InstallationPfad = installationPath;
            LogPfad = logPath;
        }

        public string Bezeichnung { get; set; }

        public string InstallationPfad { get; set; }

        public string LogPfad { get; set; }

        public DestinationType DestType { get; set; }

        /// <summary>
        /// True for the configuration in use; it is selected again at the next start.
        /// </summary>
        public bool Aktiv { get; set; }

        /// <summary>
        /// The network login on the installation's share for this run; it is not saved.
        /// </summary>
        [XmlIgnore]
        public UncAccess RemoteAccess { get; private set; }

        public void UpdateConfiguration(bool aktiv)
        {
            Aktiv = aktiv;
        }

        public void SetRemoteAccess(UncAccess access)
        {
            RemoteAccess = access;
        }
    }
}
