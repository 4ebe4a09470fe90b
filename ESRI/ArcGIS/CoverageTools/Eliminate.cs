/*
 * Wraps the Eliminate tool of Coverage Tools.tbx as an IGPProcess with seven parameter slots in an
 * object array. Each typed property reads and writes one fixed index. String-typed properties read
 * back through the as operator, and object-typed ones return the raw slot. Each constructor reads
 * the toolbox folder from a configuration/toolbox element in the assembly's .config file or keeps
 * a fixed default. The three-argument constructor sets slots 0 to 2, so polygon_boundary,
 * feature_type, selection_file and polygon_option stay null until assigned.
 */
using ESRI.ArcGIS.Geoprocessor;

using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.CoverageTools
{
    #region Eliminate

    /// <summary>
    /// Class for Eliminate
    /// </summary>
    public class Eliminate : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Holds 7 values in order: in_cover, out_cover, info_express, polygon_boundary,
        /// feature_type, selection_file, polygon_option.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Read by the geoprocessor through ToolboxDirectory together with ToolboxName to locate
        /// the toolbox.
        /// </summary>
        private string m_ToolboxDirectory;

        #region constructor
        /// <summary>
        /// Constructor for Eliminate
        /// </summary>
        public Eliminate()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Constructor with required parameters for Eliminate
        /// </summary>
        public Eliminate(object in_cover, object out_cover, object info_express)
        {
            // The array has to exist before the setters below run, since they index into it.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_cover = in_cover;
            this.out_cover = out_cover;
            // info_express is typed object, so any value passes through unchecked into slot 2.
            this.info_express = info_express;
        }
        #endregion

        #region parameter properties
        /// <summary>
        /// Parameter in_cover for Eliminate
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
        /// Parameter out_cover for Eliminate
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
        /// Parameter info_express for Eliminate
        /// </summary>
        public object info_express
        {
            get
            {
                // Returns slot 2 as stored, with no conversion.
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Parameter polygon_boundary for Eliminate
        /// </summary>
        public string polygon_boundary
        {
            get
            {
                // A non-string or unset slot 3 reads back as null, so a value written as another
                // type through ParameterInfo is hidden here.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// Parameter feature_type for Eliminate
        /// </summary>
        public string feature_type
        {
            get
            {
                // Same null behaviour as polygon_boundary, applied to slot 4.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// Parameter selection_file for Eliminate
        /// </summary>
        public object selection_file
        {
            get
            {
                // Slot 5 is returned raw; it is null unless assigned.
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        /// <summary>
        /// Parameter polygon_option for Eliminate
        /// </summary>
        public string polygon_option
        {
            get
            {
                // Index 6 is the last slot, matching the array length of 7.
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        #endregion

        #region IGPProcess implementation

        /// <summary>
        /// Toolbox Directory for Eliminate
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Toolbox Name for Eliminate
        /// </summary>
        public string ToolboxName
        {
            get { return @"Coverage Tools.tbx"; }
        }
        /// <summary>
        /// Tool Name for Eliminate
        /// </summary>
        public string ToolName
        {
            get { return "Eliminate"; }
        }
        /// <summary>
        /// Alias for Eliminate
        /// </summary>
        public string Alias
        {
            get { return "arc"; }
        }
        /// <summary>
        /// Parameter info for Eliminate
        /// </summary>
        public object[] ParameterInfo
        {
            // Returns the backing array by reference, so it always reflects the current property
            // values.
            get { return m_gpParameters; }
        }
        #endregion

        private string ResolveDirectory()
        {
            string toolboxFolderPath = @"[SYSTEMTOOLBOXLOCATION]";
            Assembly thisExecutable = Assembly.GetExecutingAssembly();
            // The config file path is the assembly path plus .config, for example Foo.dll giving
            // Foo.dll.config.
            string configFile = thisExecutable.Location + ".config";
            FileInfo fi = new FileInfo(configFile);

            // A missing file leaves the fixed default folder string in place.
            if (fi.Exists)
            {
                XmlDocument configDoc = new XmlDocument();
                // The null resolver stops loading from reaching external DTDs or entities.
                configDoc.XmlResolver = null;
                // Malformed XML throws XmlException out of this method and the calling
                // constructor.
                configDoc.Load(configFile);
                XmlNode xn = configDoc.SelectSingleNode(@"configuration/toolbox");
                if (xn != null)
                {
                    // If the element has no directory attribute, the attribute lookup is null and
                    // this line throws NullReferenceException.
                    toolboxFolderPath = xn.Attributes[@"directory"].Value;
                }
            }
            return toolboxFolderPath;
        }
    }

    #endregion
}
