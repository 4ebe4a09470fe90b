/*
 * Wraps the SDTSExport tool of Coverage Tools.tbx as an IGPProcess holding six parameter slots in
 * an object array. Unlike the cover-based tools here, slot 0 is a string type and slot 1 an object
 * dataset. The typed properties index fixed slots, and ParameterInfo exposes the array. Each
 * constructor reads the toolbox folder from a config file beside the executing assembly, or keeps
 * a fixed default. The three-argument constructor sets slots 0 to 2, so in_point_cover,
 * out_DD_transfer and Conv_Ctrl_File stay null until assigned.
 */
using ESRI.ArcGIS.Geoprocessor;

using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.CoverageTools
{
    #region SDTSExport

    /// <summary>
    /// Class for SDTSExport
    /// </summary>
    public class SDTSExport : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Order is SDTS_type, in_dataset, out_transfer_prefix, in_point_cover, out_DD_transfer,
        /// Conv_Ctrl_File, matching the length of 6.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region constructor
        /// <summary>
        /// Constructor for SDTSExport
        /// </summary>
        public SDTSExport()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Constructor with required parameters for SDTSExport
        /// </summary>
        public SDTSExport(string SDTS_type, object in_dataset, string out_transfer_prefix)
        {
            // Must run before the setters below, which write into this array.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.SDTS_type = SDTS_type;
            this.in_dataset = in_dataset;
            // Strings are stored as given, including null or empty values; nothing is validated
            // here.
            this.out_transfer_prefix = out_transfer_prefix;
        }
        #endregion

        #region parameter properties
        /// <summary>
        /// Parameter SDTS_type for SDTSExport
        /// </summary>
        public string SDTS_type
        {
            get
            {
                // The as cast returns null when slot 0 is unset or holds a non-string.
                return m_gpParameters[0] as string;
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// Parameter in_dataset for SDTSExport
        /// </summary>
        public object in_dataset
        {
            get
            {
                // Returns slot 1 raw, whatever object type was stored.
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// Parameter out_transfer_prefix for SDTSExport
        /// </summary>
        public string out_transfer_prefix
        {
            get
            {
                // Reads slot 2 as a string, giving null for any non-string content.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Parameter in_point_cover for SDTSExport
        /// </summary>
        public object in_point_cover
        {
            get
            {
                // Set by neither constructor, so this is null until assigned.
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// Parameter out_DD_transfer for SDTSExport
        /// </summary>
        public string out_DD_transfer
        {
            get
            {
                // Slot 4 follows the same string rule as SDTS_type.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// Parameter Conv_Ctrl_File for SDTSExport
        /// </summary>
        public object Conv_Ctrl_File
        {
            get
            {
                // Slot 5 is the last index in the array of 6.
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        #endregion

        #region IGPProcess implementation

        /// <summary>
        /// Toolbox Directory for SDTSExport
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Toolbox Name for SDTSExport
        /// </summary>
        public string ToolboxName
        {
            get { return @"Coverage Tools.tbx"; }
        }
        /// <summary>
        /// Tool Name for SDTSExport
        /// </summary>
        public string ToolName
        {
            get { return "SDTSExport"; }
        }
        /// <summary>
        /// Alias for SDTSExport
        /// </summary>
        public string Alias
        {
            get { return "arc"; }
        }
        /// <summary>
        /// Parameter info for SDTSExport
        /// </summary>
        public object[] ParameterInfo
        {
            // Returns the internal array by reference.
            get { return m_gpParameters; }
        }

        #endregion

        private string ResolveDirectory()
        {
            string toolboxFolderPath = @"[SYSTEMTOOLBOXLOCATION]";
            Assembly thisExecutable = Assembly.GetExecutingAssembly();
            // The config path is the assembly's full path plus .config, for example Foo.dll giving
            // Foo.dll.config.
            string configFile = thisExecutable.Location + ".config";
            FileInfo fi = new FileInfo(configFile);

            // When the file is missing, the default folder string is kept.
            if (fi.Exists)
            {
                XmlDocument configDoc = new XmlDocument();
                // The null resolver keeps Load from fetching external DTDs or entities.
                configDoc.XmlResolver = null;
                // Malformed XML throws XmlException, which escapes from the constructor.
                configDoc.Load(configFile);
                // Only a toolbox element directly under a root named configuration is matched, and
                // the first is used.
                XmlNode xn = configDoc.SelectSingleNode(@"configuration/toolbox");
                if (xn != null)
                {
                    // If directory is absent, the attribute indexer returns null and Value throws
                    // NullReferenceException.
                    toolboxFolderPath = xn.Attributes[@"directory"].Value;
                }
            }
            return toolboxFolderPath;
        }
    }

    #endregion
}
