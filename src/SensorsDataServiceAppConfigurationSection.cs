/*
 * Defines a custom configuration section with four settings: a servers XML file path, a URL
 * format, a port and an optional mode. The static Config field loads it from the application's
 * configuration. Each property reads and writes its value through the base indexer under its key
 * constant.
 */
using System;
using System.Configuration;

namespace VelmeRa
{
    // Define the configuration section class.
    public class SensorsDataServiceAppConfigurationSection : ConfigurationSection
    {
        /// <summary>
        /// SECTION_NAME is a const, so it is set even though this initializer appears above it; if
        /// the section is absent, GetSection returns null and so does Config.
        /// </summary>
        public static SensorsDataServiceAppConfigurationSection Config =
            (SensorsDataServiceAppConfigurationSection)ConfigurationManager.GetSection(SECTION_NAME);

        private const string SECTION_NAME = "sensorsDataServiceAppConfig";
        private const string KEY_SERVERS_XML_FILE = "serversXmlFile";
        private const string KEY_WS_PORT = "wsPort";
        private const string KEY_URL_FORMAT = "urlFormat";
        private const string KEY_WORKING_MODE = "mode";

        /// <summary>
        /// With IsRequired true, omitting this attribute raises a configuration error on load
        /// instead of using the default.
        /// </summary>
        [ConfigurationProperty(KEY_SERVERS_XML_FILE, IsRequired = true, DefaultValue = "xmls/SensorsServers.xml")]
        public string ServersXmlFile
        {
            get
            {
                return (string)this[KEY_SERVERS_XML_FILE];
            }
            set
            {
                this[KEY_SERVERS_XML_FILE] = value;
            }
        }

        /// <summary>
        /// The default holds placeholders {0} and {1} in the host and port positions of a net.tcp
        /// address.
        /// </summary>
        [ConfigurationProperty(KEY_URL_FORMAT, IsRequired = true, DefaultValue = "net.tcp://{0}:{1}/SensorsDataService/")]
        public string URLFormat
        {
            get
            {
                return (string)this[KEY_URL_FORMAT];
            }
            set
            {
                this[KEY_URL_FORMAT] = value;
            }
        }

        [ConfigurationProperty(KEY_WS_PORT, IsRequired = true, DefaultValue = 10099)]
        public Int32 WSPort
        {
            get
            {
                return (Int32)this[KEY_WS_PORT];
            }
            set
            {
                this[KEY_WS_PORT] = value;
            }
        }

        /// <summary>
        /// Optional with an empty default, so an omitted mode reads as "" rather than null.
        /// </summary>
        [ConfigurationProperty(KEY_WORKING_MODE, IsRequired = false , DefaultValue = "")]
        public string Mode
        {
            get
            {
                return (string)this[KEY_WORKING_MODE];
            }
            set
            {
                this[KEY_WORKING_MODE] = value;
            }
        }
    }

}
