using System.IO;
using System.Xml.Linq;
using System.Linq;

namespace DeviceManager
{
    /// <summary>
    /// Immutable after construction: the mode is fixed when the file is read and never changes.
    /// </summary>
    public sealed class AppConfiguration
    {
        /// <summary>
        /// Construct AppConfiguration
        /// </summary>
        /// <param name="master">Flag to run as master or slave instance</param>
        public AppConfiguration(bool master)
        {
            Master = master;
        }

        /// <summary>
        /// Run as master instance
        /// </summary>
        public bool Master { get; }

        /// <summary>
        /// Read configuration from file
        /// </summary>
        /// <param name="configurationFile">Path to manager configuration file</param>
        public static AppConfiguration Read(string configurationFile)
        {
            // Load DeviceManager configuration from xml
            using (FileStream fs = File.OpenRead(configurationFile))
            {
                // Prepare configuration document
                XDocument configDocument = XDocument.Load(fs);
                // Any well-formed root element name is accepted; Load throws on malformed XML.
                XElement root = configDocument.Root;

                // Load configuration
                XElement mode = root.Element("Slave");
                // Only the presence of a Slave element under the root matters; its value and
                // attributes are ignored, so even an empty Slave element selects secondary mode.
                bool isMaster = mode == null;

                return new AppConfiguration(isMaster);
            }
        }
    }
}
