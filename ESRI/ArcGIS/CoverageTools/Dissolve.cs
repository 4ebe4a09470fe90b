/*
 * Wraps the Dissolve tool of Coverage Tools.tbx as an IGPProcess, keeping four parameter values in
 * an object array addressed by typed properties. Constructing either overload reads the toolbox
 * folder from a config file beside the executing assembly, falling back to a fixed string. The
 * three-argument constructor fills in_cover, out_cover and dissolve_item, leaving feature_type
 * null.
 */
using ESRI.ArcGIS.Geoprocessor;

using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.CoverageTools
{
    #region Dissolve

    /// <summary>
    /// Class for Dissolve
    /// </summary>
    public class Dissolve : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Positions are in_cover 0, out_cover 1, dissolve_item 2, feature_type 3, and
        /// ParameterInfo returns all 4.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region constructor
        /// <summary>
        /// Constructor for Dissolve
        /// </summary>
        public Dissolve()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Constructor with required parameters for Dissolve
        /// </summary>
        public Dissolve(object in_cover, object out_cover, string dissolve_item)
        {
            // Must precede the property assignments, since each setter writes into this array.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_cover = in_cover;
            this.out_cover = out_cover;
            // A null dissolve_item is stored as null, and the getter then returns null as well.
            this.dissolve_item = dissolve_item;
        }
        #endregion

        #region parameter properties
        /// <summary>
        /// Parameter in_cover for Dissolve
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
        /// Parameter out_cover for Dissolve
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
        /// Parameter dissolve_item for Dissolve
        /// </summary>
        public string dissolve_item
        {
            get
            {
                // The as cast returns null for an empty slot or a non-string value in slot 2.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Parameter feature_type for Dissolve
        /// </summary>
        public string feature_type
        {
            get
            {
                // Slot 3 is set by neither constructor, so this returns null until assigned.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        #endregion

        #region IGPProcess implementation

        /// <summary>
        /// Toolbox Directory for Dissolve
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Lets a caller replace the folder chosen by ResolveDirectory after construction.
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Toolbox Name for Dissolve
        /// </summary>
        public string ToolboxName
        {
            get { return @"Coverage Tools.tbx"; }
        }
        /// <summary>
        /// Tool Name for Dissolve
        /// </summary>
        public string ToolName
        {
            get { return "Dissolve"; }
        }
        /// <summary>
        /// Alias for Dissolve
        /// </summary>
        public string Alias
        {
            get { return "arc"; }
        }
        /// <summary>
        /// Parameter info for Dissolve
        /// </summary>
        public object[] ParameterInfo
        {
            // The same array instance backs the properties, so changes through it are seen by
            // their getters.
            get { return m_gpParameters; }
        }
        #endregion

        private string ResolveDirectory()
        {
            string toolboxFolderPath = @"[SYSTEMTOOLBOXLOCATION]";
            Assembly thisExecutable = Assembly.GetExecutingAssembly();
            // Builds the config path by appending .config to the assembly location, for example
            // Foo.dll giving Foo.dll.config.
            string configFile = thisExecutable.Location + ".config";
            FileInfo fi = new FileInfo(configFile);

            if (fi.Exists)
            {
                XmlDocument configDoc = new XmlDocument();
                // With no resolver, Load does not fetch DTDs or entities referenced from outside
                // the file.
                configDoc.XmlResolver = null;
                // Unparsable XML throws XmlException, which propagates out of the constructor.
                configDoc.Load(configFile);
                // Only a toolbox element directly under a root named configuration matches, and
                // the first one is used.
                XmlNode xn = configDoc.SelectSingleNode(@"configuration/toolbox");
                if (xn != null)
                {
                    // A toolbox element without a directory attribute makes the indexer return
                    // null, and reading Value throws NullReferenceException.
                    toolboxFolderPath = xn.Attributes[@"directory"].Value;
                }
            }
            return toolboxFolderPath;
        }
    }

    #endregion
}
