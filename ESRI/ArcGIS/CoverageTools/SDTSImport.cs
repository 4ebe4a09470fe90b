/*
 * Wraps the SDTSImport tool of Coverage Tools.tbx as an IGPProcess, storing seven parameters in an
 * object array that typed properties index by position. The two-argument constructor sets
 * in_transfer_prefix and output only. The five optional values, out_point_cover through
 * out_workspace, stay null until assigned. Both constructors set the toolbox folder by reading a
 * configuration/toolbox element from the executing assembly's .config file, keeping a fixed
 * default when none is found.
 */
using ESRI.ArcGIS.Geoprocessor;

using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.CoverageTools
{
    #region SDTSImport

    /// <summary>
    /// Class for SDTSImport
    /// </summary>
    public class SDTSImport : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// 7 slots in order: in_transfer_prefix, out_point_cover's neighbours output and
        /// out_point_cover, then layer_name, data_dictionary, convert_void, out_workspace.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Filled at construction and read by the geoprocessor through ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;

        #region constructor
        /// <summary>
        /// Constructor for SDTSImport
        /// </summary>
        public SDTSImport()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Constructor with required parameters for SDTSImport
        /// </summary>
        public SDTSImport(string in_transfer_prefix, object output)
        {
            // Created before the setters below, because they index into it.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_transfer_prefix = in_transfer_prefix;
            // output is typed object, so the argument is stored without conversion.
            this.output = output;
        }
        #endregion

        #region parameter properties
        /// <summary>
        /// Parameter in_transfer_prefix for SDTSImport
        /// </summary>
        public string in_transfer_prefix
        {
            get
            {
                // Returns null if slot 0 is empty or holds a non-string.
                return m_gpParameters[0] as string;
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// Parameter output for SDTSImport
        /// </summary>
        public object output
        {
            get
            {
                // Slot 1 comes back exactly as stored.
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// Parameter out_point_cover for SDTSImport
        /// </summary>
        public object out_point_cover
        {
            get
            {
                // Not set by either constructor, so this reads null by default.
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Parameter layer_name for SDTSImport
        /// </summary>
        public string layer_name
        {
            get
            {
                // Like the other string properties, it reads a non-string slot 3 as null.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// Parameter data_dictionary for SDTSImport
        /// </summary>
        public string data_dictionary
        {
            get
            {
                // Slot 4 follows the same as-string rule.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// Parameter convert_void for SDTSImport
        /// </summary>
        public string convert_void
        {
            get
            {
                // Slot 5 follows the same as-string rule as the other string properties.
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        /// <summary>
        /// Parameter out_workspace for SDTSImport
        /// </summary>
        public object out_workspace
        {
            get
            {
                // Index 6 is the last slot in the array of 7.
                return m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        #endregion

        #region IGPProcess implementation

        /// <summary>
        /// Toolbox Directory for SDTSImport
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Overrides the folder chosen by ResolveDirectory.
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Toolbox Name for SDTSImport
        /// </summary>
        public string ToolboxName
        {
            get { return @"Coverage Tools.tbx"; }
        }
        /// <summary>
        /// Tool Name for SDTSImport
        /// </summary>
        public string ToolName
        {
            get { return "SDTSImport"; }
        }
        /// <summary>
        /// Alias for SDTSImport
        /// </summary>
        public string Alias
        {
            get { return "arc"; }
        }
        /// <summary>
        /// Parameter info for SDTSImport
        /// </summary>
        public object[] ParameterInfo
        {
            // The array is returned by reference, so the geoprocessor and the properties share the
            // same values.
            get { return m_gpParameters; }
        }
        #endregion

        private string ResolveDirectory()
        {
            string toolboxFolderPath = @"[SYSTEMTOOLBOXLOCATION]";
            Assembly thisExecutable = Assembly.GetExecutingAssembly();
            // Config file name is the assembly location with .config appended, for example Foo.dll
            // giving Foo.dll.config.
            string configFile = thisExecutable.Location + ".config";
            FileInfo fi = new FileInfo(configFile);

            // A missing file keeps the default folder string.
            if (fi.Exists)
            {
                XmlDocument configDoc = new XmlDocument();
                // A null resolver stops Load from fetching external DTDs or entities.
                configDoc.XmlResolver = null;
                // A parse failure throws XmlException from here through the constructor.
                configDoc.Load(configFile);
                XmlNode xn = configDoc.SelectSingleNode(@"configuration/toolbox");
                if (xn != null)
                {
                    // A toolbox element without a directory attribute makes this line throw
                    // NullReferenceException on the null attribute.
                    toolboxFolderPath = xn.Attributes[@"directory"].Value;
                }
            }
            return toolboxFolderPath;
        }
    }

    #endregion
}
