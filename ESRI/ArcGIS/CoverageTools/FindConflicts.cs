/*
 * Wraps the FindConflicts tool of Coverage Tools.tbx as an IGPProcess whose three parameters sit
 * in an object array behind typed properties. The three-argument constructor fills every slot,
 * while the parameterless one leaves all three null. Both constructors resolve the toolbox folder
 * from an XML config file next to the executing assembly, or keep a fixed default string.
 */
using ESRI.ArcGIS.Geoprocessor;

using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.CoverageTools
{
    #region FindConflicts

    /// <summary>
    /// Class for FindConflicts
    /// </summary>
    public class FindConflicts : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Length 3 covers in_cover, out_cover and conflict_distance in that order.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region constructor
        /// <summary>
        /// Constructor for FindConflicts
        /// </summary>
        public FindConflicts()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Constructor with required parameters for FindConflicts
        /// </summary>
        public FindConflicts(object in_cover, object out_cover, double conflict_distance)
        {
            // Allocation comes before the property assignments, which index into this array.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_cover = in_cover;
            this.out_cover = out_cover;
            // The double becomes a boxed double in slot 2, for example 5.0, so conflict_distance
            // reads back 5.0.
            this.conflict_distance = conflict_distance;
        }
        #endregion

        #region parameter properties
        /// <summary>
        /// Parameter in_cover for FindConflicts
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
        /// Parameter out_cover for FindConflicts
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
        /// Parameter conflict_distance for FindConflicts
        /// </summary>
        public double? conflict_distance
        {
            get
            {
                // Unboxing returns null for an empty slot and throws InvalidCastException if slot
                // 2 holds another numeric type, such as a boxed int.
                return (double?)m_gpParameters[2];
            }
            set
            {
                // Storing null empties the slot; storing a value boxes it as a double.
                m_gpParameters[2] = value;
            }
        }
        #endregion

        #region IGPProcess implementation

        /// <summary>
        /// Toolbox Directory for FindConflicts
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Toolbox Name for FindConflicts
        /// </summary>
        public string ToolboxName
        {
            get { return @"Coverage Tools.tbx"; }
        }
        /// <summary>
        /// Tool Name for FindConflicts
        /// </summary>
        public string ToolName
        {
            get { return "FindConflicts"; }
        }
        /// <summary>
        /// Alias for FindConflicts
        /// </summary>
        public string Alias
        {
            get { return "arc"; }
        }
        /// <summary>
        /// Parameter info for FindConflicts
        /// </summary>
        public object[] ParameterInfo
        {
            // The caller receives the internal array itself, not a copy.
            get { return m_gpParameters; }
        }
        #endregion

        private string ResolveDirectory()
        {
            string toolboxFolderPath = @"[SYSTEMTOOLBOXLOCATION]";
            Assembly thisExecutable = Assembly.GetExecutingAssembly();
            // Appends .config to the full assembly path to name the config file.
            string configFile = thisExecutable.Location + ".config";
            FileInfo fi = new FileInfo(configFile);

            // Without the file, the method returns the default folder string.
            if (fi.Exists)
            {
                XmlDocument configDoc = new XmlDocument();
                // A null XmlResolver keeps Load from fetching external DTDs or entities.
                configDoc.XmlResolver = null;
                // A malformed config throws XmlException, which escapes through the constructor.
                configDoc.Load(configFile);
                // The relative path matches a toolbox element only when it sits directly under a
                // root named configuration.
                XmlNode xn = configDoc.SelectSingleNode(@"configuration/toolbox");
                if (xn != null)
                {
                    // A directory attribute is required; if it is missing, the null attribute
                    // makes Value throw NullReferenceException.
                    toolboxFolderPath = xn.Attributes[@"directory"].Value;
                }
            }
            return toolboxFolderPath;
        }
    }

    #endregion
}
