/*
 * Wraps the TigerArc tool of Coverage Tools.tbx as an IGPProcess, keeping six parameters in an
 * object array accessed through typed properties at fixed positions. Input is a string file
 * prefix, while outputs are typed object. The two-argument constructor sets only
 * in_tiger_file_prefix and out_cover, so the point and landmark covers, tiger_version and
 * out_workspace stay null. Both constructors read the toolbox folder from a configuration/toolbox
 * element in the assembly's .config file, falling back to a fixed string.
 */
using ESRI.ArcGIS.Geoprocessor;

using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.CoverageTools
{
    #region TigerArc

    /// <summary>
    /// Class for TigerArc
    /// </summary>
    public class TigerArc : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slots: in_tiger_file_prefix, out_cover, out_point_cover, out_landmark_cover,
        /// tiger_version, out_workspace, giving the length of 6.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region constructor
        /// <summary>
        /// Constructor for TigerArc
        /// </summary>
        public TigerArc()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Constructor with required parameters for TigerArc
        /// </summary>
        public TigerArc(string in_tiger_file_prefix, object out_cover)
        {
            // Needed before the setters below, which write into this array.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_tiger_file_prefix = in_tiger_file_prefix;
            // Stored unchanged; null is accepted and read back as null.
            this.out_cover = out_cover;
        }
        #endregion

        #region parameter properties
        /// <summary>
        /// Parameter in_tiger_file_prefix for TigerArc
        /// </summary>
        public string in_tiger_file_prefix
        {
            get
            {
                // Returns null if slot 0 is unset or holds a non-string value.
                return m_gpParameters[0] as string;
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// Parameter out_cover for TigerArc
        /// </summary>
        public object out_cover
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        /// <summary>
        /// Parameter out_point_cover for TigerArc
        /// </summary>
        public object out_point_cover
        {
            get
            {
                // Not touched by either constructor, so it is null until assigned.
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Parameter out_landmark_cover for TigerArc
        /// </summary>
        public object out_landmark_cover
        {
            get
            {
                // Slot 3 likewise starts null.
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// Parameter tiger_version for TigerArc
        /// </summary>
        public string tiger_version
        {
            get
            {
                // Read with as, so a non-string value in slot 4 appears as null.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// Parameter out_workspace for TigerArc
        /// </summary>
        public object out_workspace
        {
            get
            {
                // Index 5 is the last slot of the 6.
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
        /// Toolbox Directory for TigerArc
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Lets a caller replace the resolved folder after construction.
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Toolbox Name for TigerArc
        /// </summary>
        public string ToolboxName
        {
            get { return @"Coverage Tools.tbx"; }
        }
        /// <summary>
        /// Tool Name for TigerArc
        /// </summary>
        public string ToolName
        {
            get { return "TigerArc"; }
        }
        /// <summary>
        /// Alias for TigerArc
        /// </summary>
        public string Alias
        {
            get { return "arc"; }
        }
        /// <summary>
        /// Parameter info for TigerArc
        /// </summary>
        public object[] ParameterInfo
        {
            // Returns the same array the properties use, not a copy.
            get { return m_gpParameters; }
        }
        #endregion

        private string ResolveDirectory()
        {
            string toolboxFolderPath = @"[SYSTEMTOOLBOXLOCATION]";
            Assembly thisExecutable = Assembly.GetExecutingAssembly();
            // Forms the config path by appending .config to the assembly location, for example
            // Foo.dll giving Foo.dll.config.
            string configFile = thisExecutable.Location + ".config";
            FileInfo fi = new FileInfo(configFile);

            // If the file is absent, the default folder string is returned.
            if (fi.Exists)
            {
                XmlDocument configDoc = new XmlDocument();
                // Null resolver: Load does not fetch external DTDs or entities.
                configDoc.XmlResolver = null;
                // Malformed XML throws XmlException, which propagates out of the constructor.
                configDoc.Load(configFile);
                // The path only matches a toolbox element directly under a root named
                // configuration; the first match is used.
                XmlNode xn = configDoc.SelectSingleNode(@"configuration/toolbox");
                if (xn != null)
                {
                    // Without a directory attribute the indexer returns null, and this line throws
                    // NullReferenceException.
                    toolboxFolderPath = xn.Attributes[@"directory"].Value;
                }
            }
            return toolboxFolderPath;
        }
    }

    #endregion
}
