/*
 * Describes the track-interval-to-line tool as an IGPProcess whose sixteen positional parameters
 * sit in one object array. Each property maps to a fixed index, and ParameterInfo passes the array
 * as is to the geoprocessor, along with the toolbox name, tool name and alias. The three-argument
 * constructor fills the input features, output feature class and time field in slots 0 to 2. Slots
 * 3 to 15 are optional and remain null until assigned. The toolbox directory is taken from an
 * optional config file beside the assembly at construction, with a literal token as the fallback.
 */
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.TrackingAnalystTools
{
    public class TrackIntervalsToLine : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index 0 is the input, 1 the output, 2 the time field and 3 the track id, and 4 to 7 are
        /// the time-parsing options. Indexes 8 to 15 hold unit and name pairs for distance,
        /// duration, speed and course.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public TrackIntervalsToLine()
        {
            // Leaves every slot null, so the three required properties read null until they are
            // set.
            m_gpParameters = new object[16];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The arguments go to slots 0, 1 and 2 in order; the thirteen optional slots stay null.
        /// </summary>
        public TrackIntervalsToLine(object in_features, object out_feature_class, object time_field)
        {
            m_gpParameters = new object[16];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
            this.time_field = time_field;
        }

        public object in_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_feature_class
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object time_field
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public object track_id_field
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public string time_field_format
        {
            // The as cast yields null when the slot is unset or when a non-string was written into
            // it through ParameterInfo.
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public int? locale_id
        {
            // An unboxing cast: null and boxed ints pass, but any other object put in slot 5
            // through ParameterInfo throws InvalidCastException.
            get { return (int?)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public string am_designator
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public string pm_designator
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public string distance_field_units
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public string distance_field_name
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public string duration_field_units
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public string duration_field_name
        {
            get { return m_gpParameters[11] as string; }
            set { m_gpParameters[11] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public string speed_field_units
        {
            get { return m_gpParameters[12] as string; }
            set { m_gpParameters[12] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public string speed_field_name
        {
            get { return m_gpParameters[13] as string; }
            set { m_gpParameters[13] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public string course_field_units
        {
            get { return m_gpParameters[14] as string; }
            set { m_gpParameters[14] = value; }
        }

        /// <summary>
        /// Optional.
        /// </summary>
        public string course_field_name
        {
            get { return m_gpParameters[15] as string; }
            set { m_gpParameters[15] = value; }
        }

        /// <summary>
        /// The setter replaces the resolved directory with no validation.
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
            get { return "TrackIntervalsToLine"; }
        }

        public string Alias
        {
            get { return "ta"; }
        }

        /// <summary>
        /// The same array backs every property, so assigning an element here is equivalent to using
        /// the matching property.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #region private methods
        /// <summary>
        /// Runs once per construction and re-reads the file each time. The first
        /// configuration/toolbox element supplies the result, and a missing directory attribute on
        /// it makes the Value read throw NullReferenceException.
        /// </summary>
        private string ResolveDirectory()
        {
            //default to but check for non-default
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            // find config
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Appends .config to the full assembly path, so a Tools.dll assembly is paired with a
            // Tools.dll.config file.
            string configFilePath = assembly.Location + ".config";
            FileInfo fileInfo = new FileInfo(configFilePath);
            if (fileInfo.Exists == true)
            {
                XmlDocument doc = new XmlDocument();
                // Prevents Load from resolving external DTDs or entities named in the file.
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
