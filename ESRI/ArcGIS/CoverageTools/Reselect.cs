/*
 * Wraps the Reselect tool of Coverage Tools.tbx as an IGPProcess with six parameter slots held in
 * an object array. Each typed property maps to one index: string properties read through the as
 * operator and object properties return the slot as stored. Constructors resolve the toolbox
 * folder from a configuration/toolbox element in the assembly's .config file or keep a fixed
 * default. The three-argument constructor fills slots 0 to 2, leaving in_feature_type,
 * selection_file and out_feature_type null.
 */
using ESRI.ArcGIS.Geoprocessor;

using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.CoverageTools
{
    #region Reselect

    /// <summary>
    /// Class for Reselect
    /// </summary>
    public class Reselect : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slots in order: in_cover, out_cover, info_express, in_feature_type, selection_file,
        /// out_feature_type, giving the length of 6.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region constructor
        /// <summary>
        /// Constructor for Reselect
        /// </summary>
        public Reselect()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Constructor with required parameters for Reselect
        /// </summary>
        public Reselect(object in_cover, object out_cover, object info_express)
        {
            // Allocated first because the setters called next index into this array.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_cover = in_cover;
            this.out_cover = out_cover;
            // info_express is typed object, so the value is stored without any conversion.
            this.info_express = info_express;
        }
        #endregion

        #region parameter properties
        /// <summary>
        /// Parameter in_cover for Reselect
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
        /// Parameter out_cover for Reselect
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
        /// Parameter info_express for Reselect
        /// </summary>
        public object info_express
        {
            get
            {
                // Returns slot 2 exactly as stored.
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Parameter in_feature_type for Reselect
        /// </summary>
        public string in_feature_type
        {
            get
            {
                // An unset slot or a non-string in slot 3 reads as null.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// Parameter selection_file for Reselect
        /// </summary>
        public object selection_file
        {
            get
            {
                // Neither constructor sets slot 4, so this returns null until assigned.
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// Parameter out_feature_type for Reselect
        /// </summary>
        public string out_feature_type
        {
            get
            {
                // Same as in_feature_type, applied to slot 5, the last slot.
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
        /// Toolbox Directory for Reselect
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // A caller can override the folder chosen at construction.
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Toolbox Name for Reselect
        /// </summary>
        public string ToolboxName
        {
            get { return @"Coverage Tools.tbx"; }
        }
        /// <summary>
        /// Tool Name for Reselect
        /// </summary>
        public string ToolName
        {
            get { return "Reselect"; }
        }
        /// <summary>
        /// Alias for Reselect
        /// </summary>
        public string Alias
        {
            get { return "arc"; }
        }
        /// <summary>
        /// Parameter info for Reselect
        /// </summary>
        public object[] ParameterInfo
        {
            // Gives out the backing array itself, so writes through it alter the properties'
            // values.
            get { return m_gpParameters; }
        }
        #endregion

        private string ResolveDirectory()
        {
            string toolboxFolderPath = @"[SYSTEMTOOLBOXLOCATION]";
            Assembly thisExecutable = Assembly.GetExecutingAssembly();
            // Config file name is the assembly path with .config appended, for example Foo.dll
            // giving Foo.dll.config.
            string configFile = thisExecutable.Location + ".config";
            FileInfo fi = new FileInfo(configFile);

            // No file means the default folder string is returned.
            if (fi.Exists)
            {
                XmlDocument configDoc = new XmlDocument();
                // Clearing the resolver prevents Load from retrieving external DTDs or entities.
                configDoc.XmlResolver = null;
                // XmlException from malformed content is not caught here and surfaces from the
                // constructor.
                configDoc.Load(configFile);
                XmlNode xn = configDoc.SelectSingleNode(@"configuration/toolbox");
                if (xn != null)
                {
                    // Requires a directory attribute; without it the attribute lookup returns null
                    // and Value throws NullReferenceException.
                    toolboxFolderPath = xn.Attributes[@"directory"].Value;
                }
            }
            return toolboxFolderPath;
        }
    }

    #endregion
}
