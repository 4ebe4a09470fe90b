/*
 * Wraps one geoprocessing tool as an IGPProcess. Callers fill a five-slot object array through
 * typed properties, and the geoprocessor reads that same array through ParameterInfo, together
 * with the toolbox name, tool name and alias. Each constructor first works out the toolbox
 * directory from an optional XML config file beside the assembly, falling back to a fixed token.
 * ToolboxDirectory can replace that value afterwards.
 */
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.TrackingAnalystTools
{
    public class ConcatenateDateAndTimeFields : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Each property owns one slot: 0 is the feature class, 1 the date field, 2 the time field,
        /// 3 the output field name and 4 the output feature class; unset slots stay null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ConcatenateDateAndTimeFields()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 3 only, so slot 4 stays null unless OutputFeatureClass is assigned.
        /// </summary>
        public ConcatenateDateAndTimeFields(object Feature_Class, object DateField, object TimeField, string OutputField)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.Feature_Class = Feature_Class;
            this.DateField = DateField;
            this.TimeField = TimeField;
            this.OutputField = OutputField;
        }

        public object Feature_Class
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object DateField
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object TimeField
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string OutputField
        {
            // Because of the as cast, a non-string written into slot 3 through the ParameterInfo
            // array reads back as null instead of throwing.
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public object OutputFeatureClass
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Tracking Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "ConcatenateDateAndTimeFields"; }
        }

        public string Alias
        {
            get { return "ta"; }
        }

        /// <summary>
        /// Returns the live array rather than a copy, so writes through it change what the
        /// properties read, and the reverse.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #region private methods
        /// <summary>
        /// For example, an assembly at Tools.dll gives Tools.dll.config; with no such file, or no
        /// configuration/toolbox element under the root, the token is returned unchanged. A toolbox
        /// element without a directory attribute makes the indexer return null and the Value read
        /// throw NullReferenceException, and malformed XML makes Load throw.
        /// </summary>
        private string ResolveDirectory()
        {
            //default to but check for non-default
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            // find config
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configFilePath = assembly.Location + ".config";
            FileInfo fileInfo = new FileInfo(configFilePath);
            if (fileInfo.Exists == true)
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver keeps Load from fetching DTDs or external entities that the
                // config refers to.
                doc.XmlResolver = null;
                doc.Load(configFilePath);

                // get toolbox node
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // get directory attribute
                    directory = node.Attributes["directory"].Value;

                }
            }

            return directory;
        }
        #endregion
    }
}
