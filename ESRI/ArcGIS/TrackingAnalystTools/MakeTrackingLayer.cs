/*
 * Exposes the tracking-layer tool as an IGPProcess whose eleven parameters live in one object
 * array; typed properties index into it by position, and ParameterInfo returns the whole array.
 * The six-argument constructor fills the required slots 0 to 5. The five optional slots, 6 to 10,
 * stay null until set. The toolbox directory is read from an optional config file beside the
 * assembly during construction, and ToolboxDirectory may override it later.
 */
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.TrackingAnalystTools
{
    public class MakeTrackingLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Every parameter has a fixed index here, so resizing the array or renumbering a property
        /// changes what each position of ParameterInfo holds.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// Leaves all eleven slots null; the required properties have to be assigned one by one
        /// afterwards.
        /// </summary>
        public MakeTrackingLayer()
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Copies the arguments into slots 0 through 5 in declaration order, from in_features at 0
        /// to start_time_field at 5.
        /// </summary>
        public MakeTrackingLayer(object in_features, object out_layer, string time_zone, string adjusted_for_dst, string storage_policy, object start_time_field)
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_layer = out_layer;
            this.time_zone = time_zone;
            this.adjusted_for_dst = adjusted_for_dst;
            this.storage_policy = storage_policy;
            this.start_time_field = start_time_field;
        }

        public object in_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_layer
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string time_zone
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string adjusted_for_dst
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string storage_policy
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public object start_time_field
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public string time_field_format
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public int? locale_id
        {
            // This is an unboxing cast: null gives null and a boxed int gives its value, but any
            // other type placed in slot 7 through ParameterInfo throws InvalidCastException.
            get { return (int?)m_gpParameters[7]; }
            // A nullable int with a value is boxed as a plain int, and null is stored as null, so
            // the getter's cast accepts both.
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public string am_designator
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public string pm_designator
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public object track_id_field
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        /// <summary>
        /// The setter replaces whatever ResolveDirectory produced at construction, without any
        /// check.
        /// </summary>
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
            get { return "MakeTrackingLayer"; }
        }

        public string Alias
        {
            get { return "ta"; }
        }

        /// <summary>
        /// This is the same array instance the properties use, so edits made through either one are
        /// visible to both.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #region private methods
        /// <summary>
        /// Runs on every construction and reads the file each time. Only the first
        /// configuration/toolbox element counts, and its directory attribute must exist or reading
        /// Value throws NullReferenceException.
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
                // Stops DTD or external entity references in the config from being resolved while
                // Load parses it.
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
