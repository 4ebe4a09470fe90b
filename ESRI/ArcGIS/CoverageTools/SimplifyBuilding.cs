/*
 * Wraps the SimplifyBuilding tool of Coverage Tools.tbx as an IGPProcess with six parameter slots
 * in an object array. Two of the slots hold nullable doubles: simplification_tolerance and
 * minimum_area. Typed properties read and write fixed indexes, and ParameterInfo hands the array
 * to the geoprocessor. Each constructor reads the toolbox folder from a config file beside the
 * executing assembly or keeps a fixed default. The three-argument constructor sets slots 0 to 2,
 * leaving minimum_area, selection_file and CheckConflict null.
 */
using ESRI.ArcGIS.Geoprocessor;

using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.CoverageTools
{
    #region SimplifyBuilding

    /// <summary>
    /// Class for SimplifyBuilding
    /// </summary>
    public class SimplifyBuilding : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Order is in_cover, out_cover, simplification_tolerance, minimum_area, selection_file,
        /// CheckConflict, for a length of 6.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region constructor
        /// <summary>
        /// Constructor for SimplifyBuilding
        /// </summary>
        public SimplifyBuilding()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Constructor with required parameters for SimplifyBuilding
        /// </summary>
        public SimplifyBuilding(object in_cover, object out_cover, double simplification_tolerance)
        {
            // Allocation precedes the setters, which index into this array and would fail on a
            // null field.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_cover = in_cover;
            this.out_cover = out_cover;
            // The double widens to double? and is boxed, so slot 2 holds for example 2.5 and is
            // non-null after this constructor.
            this.simplification_tolerance = simplification_tolerance;
        }
        #endregion

        #region parameter properties
        /// <summary>
        /// Parameter in_cover for SimplifyBuilding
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
        /// Parameter out_cover for SimplifyBuilding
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
        /// Parameter simplification_tolerance for SimplifyBuilding
        /// </summary>
        public double? simplification_tolerance
        {
            get
            {
                // Unboxing gives null for an empty slot but throws InvalidCastException if slot 2
                // holds a boxed int or another non-double.
                return (double?)m_gpParameters[2];
            }
            set
            {
                // Null clears the slot; any value is stored as a boxed double.
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Parameter minimum_area for SimplifyBuilding
        /// </summary>
        public double? minimum_area
        {
            get
            {
                // Same unboxing rule as simplification_tolerance, for slot 3, which starts null.
                return (double?)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// Parameter selection_file for SimplifyBuilding
        /// </summary>
        public object selection_file
        {
            get
            {
                // Slot 4 is returned raw and is null unless assigned.
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// Parameter CheckConflict for SimplifyBuilding
        /// </summary>
        public string CheckConflict
        {
            get
            {
                // The as cast yields null for a non-string or unset slot 5.
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        #endregion

        #region IGPProcess implementation

        /// <summary>
        /// Toolbox Directory for SimplifyBuilding
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Toolbox Name for SimplifyBuilding
        /// </summary>
        public string ToolboxName
        {
            get { return @"Coverage Tools.tbx"; }
        }
        /// <summary>
        /// Tool Name for SimplifyBuilding
        /// </summary>
        public string ToolName
        {
            get { return "SimplifyBuilding"; }
        }
        /// <summary>
        /// Alias for SimplifyBuilding
        /// </summary>
        public string Alias
        {
            get { return "arc"; }
        }
        /// <summary>
        /// Parameter info for SimplifyBuilding
        /// </summary>
        public object[] ParameterInfo
        {
            // Exposes the backing array itself, so edits through it change the property values.
            get { return m_gpParameters; }
        }
        #endregion

        private string ResolveDirectory()
        {
            string toolboxFolderPath = @"[SYSTEMTOOLBOXLOCATION]";
            Assembly thisExecutable = Assembly.GetExecutingAssembly();
            // Builds the config path as the assembly path plus .config, for example Foo.dll giving
            // Foo.dll.config.
            string configFile = thisExecutable.Location + ".config";
            FileInfo fi = new FileInfo(configFile);

            // Without this file, the default folder string is returned.
            if (fi.Exists)
            {
                XmlDocument configDoc = new XmlDocument();
                // Clearing XmlResolver keeps Load from fetching external DTDs or entities.
                configDoc.XmlResolver = null;
                // Malformed XML raises XmlException here, and the constructor does not catch it.
                configDoc.Load(configFile);
                // Matches a toolbox element only directly beneath a root configuration element,
                // taking the first.
                XmlNode xn = configDoc.SelectSingleNode(@"configuration/toolbox");
                if (xn != null)
                {
                    // The directory attribute is required; its absence leaves a null attribute,
                    // and Value throws NullReferenceException.
                    toolboxFolderPath = xn.Attributes[@"directory"].Value;
                }
            }
            return toolboxFolderPath;
        }
    }

    #endregion
}
