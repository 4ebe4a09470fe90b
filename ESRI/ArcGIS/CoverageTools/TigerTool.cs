/*
 * Wraps the TigerTool tool of Coverage Tools.tbx as an IGPProcess with eight parameter slots in an
 * object array, the most of the tool classes here. Its properties cover string, object and one
 * nullable int slot, zone_number. Each typed property maps to one index, and ParameterInfo exposes
 * the array to the geoprocessor. Constructors read the toolbox folder from the executing
 * assembly's .config file or keep a fixed default. The two-argument constructor sets only the
 * input and output prefixes, so slots 2 to 7 stay null until assigned.
 */
using ESRI.ArcGIS.Geoprocessor;

using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.CoverageTools
{
    #region TigerTool

    /// <summary>
    /// Class for TigerTool
    /// </summary>
    public class TigerTool : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Order: in_tiger_file_prefix, out_cover_prefix, join_attributes, projection, zone_number,
        /// tiger_version, restart, out_workspace, for a length of 8.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Filled by ResolveDirectory during construction and changeable through ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;

        #region constructor
        /// <summary>
        /// Constructor for TigerTool
        /// </summary>
        public TigerTool()
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Constructor with required parameters for TigerTool
        /// </summary>
        public TigerTool(string in_tiger_file_prefix, string out_cover_prefix)
        {
            // The array must exist before the two setters below write into it.
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_tiger_file_prefix = in_tiger_file_prefix;
            // Both prefixes are strings stored as given, with no check for null or empty text.
            this.out_cover_prefix = out_cover_prefix;
        }
        #endregion

        #region parameter properties
        /// <summary>
        /// Parameter in_tiger_file_prefix for TigerTool
        /// </summary>
        public string in_tiger_file_prefix
        {
            get
            {
                // A non-string or unset slot 0 reads back as null.
                return m_gpParameters[0] as string;
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// Parameter out_cover_prefix for TigerTool
        /// </summary>
        public string out_cover_prefix
        {
            get
            {
                // Same rule for slot 1: a non-string value in it reads as null.
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// Parameter join_attributes for TigerTool
        /// </summary>
        public string join_attributes
        {
            get
            {
                // Slot 2 is set by neither constructor and starts null.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Parameter projection for TigerTool
        /// </summary>
        public string projection
        {
            get
            {
                // Slot 3 follows the same as-string rule.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// Parameter zone_number for TigerTool
        /// </summary>
        public int? zone_number
        {
            get
            {
                // Unboxing to int? returns null for an empty slot. If slot 4 holds a boxed long or
                // double, for example 17.0 written through ParameterInfo, it throws
                // InvalidCastException.
                return (int?)m_gpParameters[4];
            }
            set
            {
                // Null empties the slot, and a value such as 17 is stored as a boxed int.
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// Parameter tiger_version for TigerTool
        /// </summary>
        public string tiger_version
        {
            get
            {
                // Slot 5 reads as null unless it holds a string.
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        /// <summary>
        /// Parameter restart for TigerTool
        /// </summary>
        public string restart
        {
            get
            {
                // Slot 6 also reads through as, so a non-string value in it gives null.
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        /// <summary>
        /// Parameter out_workspace for TigerTool
        /// </summary>
        public object out_workspace
        {
            get
            {
                // Index 7 is the last slot in the array of 8.
                return m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        #endregion

        #region IGPProcess implementation

        /// <summary>
        /// Toolbox Directory for TigerTool
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Replaces the folder chosen by ResolveDirectory for this instance only.
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Toolbox Name for TigerTool
        /// </summary>
        public string ToolboxName
        {
            get { return @"Coverage Tools.tbx"; }
        }
        /// <summary>
        /// Tool Name for TigerTool
        /// </summary>
        public string ToolName
        {
            get { return "TigerTool"; }
        }
        /// <summary>
        /// Alias for TigerTool
        /// </summary>
        public string Alias
        {
            get { return "arc"; }
        }
        /// <summary>
        /// Parameter info for TigerTool
        /// </summary>
        public object[] ParameterInfo
        {
            // Returns the backing array by reference, so writes through it change the property
            // values.
            get { return m_gpParameters; }
        }
        #endregion

        private string ResolveDirectory()
        {
            string toolboxFolderPath = @"[SYSTEMTOOLBOXLOCATION]";
            Assembly thisExecutable = Assembly.GetExecutingAssembly();
            // Config file path is the assembly path with .config appended, for example Foo.dll
            // giving Foo.dll.config.
            string configFile = thisExecutable.Location + ".config";
            FileInfo fi = new FileInfo(configFile);

            // When no such file exists, the default folder string is returned.
            if (fi.Exists)
            {
                XmlDocument configDoc = new XmlDocument();
                // A null XmlResolver prevents external DTDs or entities from being fetched during
                // Load.
                configDoc.XmlResolver = null;
                // Malformed XML throws XmlException, which escapes from the constructor.
                configDoc.Load(configFile);
                // Matches only a toolbox element directly under a root configuration element,
                // taking the first.
                XmlNode xn = configDoc.SelectSingleNode(@"configuration/toolbox");
                if (xn != null)
                {
                    // The element must have a directory attribute; if it does not, the null
                    // attribute makes Value throw NullReferenceException.
                    toolboxFolderPath = xn.Attributes[@"directory"].Value;
                }
            }
            return toolboxFolderPath;
        }
    }

    #endregion
}
