/*
 * Wraps the AggregatePolygons tool of Coverage Tools.tbx as an IGPProcess that a Geoprocessor can
 * run. Six parameter values sit in one object array, and each typed property reads and writes one
 * fixed slot of it. Both constructors allocate that array and then look up the toolbox folder in
 * an XML config file beside the executing assembly, keeping a fixed default string when no entry
 * is found. The constructor that takes arguments fills slots 0 to 3 through the property setters,
 * so slots 4 and 5 stay null until orthogonal_option or out_info_table is assigned.
 */
using ESRI.ArcGIS.Geoprocessor;

using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.CoverageTools
{
    #region AggregatePolygons

    /// <summary>
    /// Class for AggregatePolygons
    /// </summary>
    public class AggregatePolygons : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot i holds the i-th parameter property in declaration order, and the length of 6 fixes
        /// how many entries ParameterInfo reports.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Set by the constructors from ResolveDirectory and replaceable afterwards through
        /// ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;

        #region constructor
        /// <summary>
        /// Constructor for AggregatePolygons
        /// </summary>
        public AggregatePolygons()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Constructor with required parameters for AggregatePolygons
        /// </summary>
        public AggregatePolygons(object in_cover, object out_cover, double cell_size, double distance)
        {
            // The array must be allocated before the assignments below, because each setter
            // indexes into it and would throw NullReferenceException on a null field.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_cover = in_cover;
            this.out_cover = out_cover;
            // The double argument converts implicitly to double?, so slot 2 holds a boxed double
            // such as 25.0 and is non-null right after this constructor.
            this.cell_size = cell_size;
            this.distance = distance;
        }
        #endregion

        #region parameter properties
        /// <summary>
        /// Parameter in_cover for AggregatePolygons
        /// </summary>
        public object in_cover
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// Parameter out_cover for AggregatePolygons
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
        /// Parameter cell_size for AggregatePolygons
        /// </summary>
        public double? cell_size
        {
            get
            {
                // Unboxing to double? gives null for an empty slot. If a boxed int such as 25 is
                // written into slot 2 through ParameterInfo, this cast throws
                // InvalidCastException.
                return (double?)m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Parameter distance for AggregatePolygons
        /// </summary>
        public double? distance
        {
            get
            {
                return (double?)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// Parameter orthogonal_option for AggregatePolygons
        /// </summary>
        public string orthogonal_option
        {
            get
            {
                // The as operator yields null both for an unset slot and for any non-string value
                // in slot 4.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// Parameter out_info_table for AggregatePolygons
        /// </summary>
        public object out_info_table
        {
            get
            {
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
        /// Toolbox Directory for AggregatePolygons
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Toolbox Name for AggregatePolygons
        /// </summary>
        public string ToolboxName
        {
            get { return @"Coverage Tools.tbx"; }
        }
        /// <summary>
        /// Tool Name for AggregatePolygons
        /// </summary>
        public string ToolName
        {
            get { return "AggregatePolygons"; }
        }
        /// <summary>
        /// Alias for AggregatePolygons
        /// </summary>
        public string Alias
        {
            get { return "arc"; }
        }
        /// <summary>
        /// Parameter info for AggregatePolygons
        /// </summary>
        public object[] ParameterInfo
        {
            // Returns the live array, not a copy, so writes through it change what the parameter
            // properties read, and setter writes show up here.
            get { return m_gpParameters; }
        }
        #endregion

        private string ResolveDirectory()
        {
            // Returned unchanged when no config file or no matching element exists.
            string toolboxFolderPath = @"[SYSTEMTOOLBOXLOCATION]";
            Assembly thisExecutable = Assembly.GetExecutingAssembly();
            // Appends .config to the assembly's full path, so Foo.dll becomes Foo.dll.config in
            // the same folder.
            string configFile = thisExecutable.Location + ".config";
            FileInfo fi = new FileInfo(configFile);

            if (fi.Exists)
            {
                XmlDocument configDoc = new XmlDocument();
                // Clearing the resolver keeps Load from fetching external DTDs or entities that
                // the file references.
                configDoc.XmlResolver = null;
                // Malformed XML makes Load throw XmlException, which escapes from the constructor
                // that called this method.
                configDoc.Load(configFile);
                // The path is evaluated from the document node, so it matches only a toolbox
                // element directly under a root named configuration, and the first such element
                // wins.
                XmlNode xn = configDoc.SelectSingleNode(@"configuration/toolbox");
                if (xn != null)
                {
                    // The element must carry a directory attribute. Without one the indexer yields
                    // null and reading Value throws NullReferenceException.
                    toolboxFolderPath = xn.Attributes[@"directory"].Value;
                }
            }
            return toolboxFolderPath;
        }
    }

    #endregion
}
