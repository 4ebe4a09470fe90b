/*
 * Wraps the Append tool of Coverage Tools.tbx as an IGPProcess, holding its five parameters in a
 * single object array that typed properties index by fixed position. Each constructor rereads the
 * config file next to the executing assembly to choose the toolbox folder; nothing is cached
 * between instances. The two-argument constructor sets only in_covers and out_cover, so
 * append_method, feature_classes and number_method stay null unless assigned.
 */
using ESRI.ArcGIS.Geoprocessor;

using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.CoverageTools
{
    #region Append

    /// <summary>
    /// Class for Append
    /// </summary>
    public class Append : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index order is in_covers, out_cover, append_method, feature_classes, number_method, and
        /// the length of 5 is what ParameterInfo exposes.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region constructor
        /// <summary>
        /// Constructor for Append
        /// </summary>
        public Append()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Constructor with required parameters for Append
        /// </summary>
        public Append(object in_covers, object out_cover)
        {
            // Allocating first matters, because the setters called below write into this array.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            // Both arguments go in as plain object references, with no type check, so any value,
            // including null, is accepted.
            this.in_covers = in_covers;
            this.out_cover = out_cover;
        }
        #endregion

        #region parameter properties
        /// <summary>
        /// Parameter in_covers for Append
        /// </summary>
        public object in_covers
        {
            get
            {
                // Returns whatever slot 0 holds; nothing here converts or validates it.
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// Parameter out_cover for Append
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
        /// Parameter append_method for Append
        /// </summary>
        public string append_method
        {
            get
            {
                // Yields null when slot 2 is unset or holds something other than a string.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Parameter feature_classes for Append
        /// </summary>
        public object feature_classes
        {
            get
            {
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// Parameter number_method for Append
        /// </summary>
        public string number_method
        {
            get
            {
                // Same rule as append_method: a non-string value in slot 4 reads back as null.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        #endregion

        #region IGPProcess implementation

        /// <summary>
        /// Toolbox Directory for Append
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Overrides the folder found at construction; later reads return this value.
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Toolbox Name for Append
        /// </summary>
        public string ToolboxName
        {
            get { return @"Coverage Tools.tbx"; }
        }
        /// <summary>
        /// Tool Name for Append
        /// </summary>
        public string ToolName
        {
            get { return "Append"; }
        }
        /// <summary>
        /// Alias for Append
        /// </summary>
        public string Alias
        {
            get { return "arc"; }
        }
        /// <summary>
        /// Parameter info for Append
        /// </summary>
        public object[] ParameterInfo
        {
            // Hands out the internal array itself, so external edits to it also change the
            // parameter properties.
            get { return m_gpParameters; }
        }
        #endregion

        private string ResolveDirectory()
        {
            string toolboxFolderPath = @"[SYSTEMTOOLBOXLOCATION]";
            Assembly thisExecutable = Assembly.GetExecutingAssembly();
            // The config name is the assembly path plus .config, for example Foo.dll giving
            // Foo.dll.config.
            string configFile = thisExecutable.Location + ".config";
            FileInfo fi = new FileInfo(configFile);

            if (fi.Exists)
            {
                XmlDocument configDoc = new XmlDocument();
                // A null resolver stops Load from retrieving external resources named in the file.
                configDoc.XmlResolver = null;
                configDoc.Load(configFile);
                // Matches a toolbox child of a root configuration element only; other layouts
                // leave the default in place.
                XmlNode xn = configDoc.SelectSingleNode(@"configuration/toolbox");
                if (xn != null)
                {
                    // If the toolbox element lacks a directory attribute, the indexer returns null
                    // and Value throws NullReferenceException.
                    toolboxFolderPath = xn.Attributes[@"directory"].Value;
                }
            }
            return toolboxFolderPath;
        }
    }

    #endregion
}
