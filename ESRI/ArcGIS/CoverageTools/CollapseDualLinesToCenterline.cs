/*
 * Wraps the CollapseDualLinesToCenterline tool of Coverage Tools.tbx as an IGPProcess with four
 * parameter slots in an object array. The typed properties map onto the slots in order, and the
 * two width properties store boxed doubles or null. On construction the toolbox folder comes from
 * a configuration/toolbox element in the assembly's .config file, or stays at a fixed default
 * string when that file or element is absent. The three-argument constructor leaves minimum_width,
 * slot 3, null.
 */
using ESRI.ArcGIS.Geoprocessor;

using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.CoverageTools
{
    #region CollapseDualLinesToCenterline

    /// <summary>
    /// Class for CollapseDualLinesToCenterline
    /// </summary>
    public class CollapseDualLinesToCenterline : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order is in_cover, out_cover, maximum_width, minimum_width, and ParameterInfo
        /// reports exactly these 4 entries.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region constructor
        /// <summary>
        /// Constructor for CollapseDualLinesToCenterline
        /// </summary>
        public CollapseDualLinesToCenterline()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Constructor with required parameters for CollapseDualLinesToCenterline
        /// </summary>
        public CollapseDualLinesToCenterline(object in_cover, object out_cover, double maximum_width)
        {
            // This line must run before the setters below, which write into the array and would
            // throw on a null field.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_cover = in_cover;
            this.out_cover = out_cover;
            // The plain double widens to double?, so maximum_width reads back as the same number,
            // for example 30.0.
            this.maximum_width = maximum_width;
        }
        #endregion

        #region parameter properties
        /// <summary>
        /// Parameter in_cover for CollapseDualLinesToCenterline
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
        /// Parameter out_cover for CollapseDualLinesToCenterline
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
        /// Parameter maximum_width for CollapseDualLinesToCenterline
        /// </summary>
        public double? maximum_width
        {
            get
            {
                // The unboxing cast returns null for an empty slot but throws InvalidCastException
                // if slot 2 holds a non-double, such as a boxed int placed there through
                // ParameterInfo.
                return (double?)m_gpParameters[2];
            }
            set
            {
                // Assigning null clears the slot, and a value is stored as a boxed double.
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Parameter minimum_width for CollapseDualLinesToCenterline
        /// </summary>
        public double? minimum_width
        {
            get
            {
                // Behaves like maximum_width but on slot 3, which neither constructor sets, so it
                // reads null until assigned.
                return (double?)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        #endregion

        #region IGPProcess implementation

        /// <summary>
        /// Toolbox Directory for CollapseDualLinesToCenterline
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Toolbox Name for CollapseDualLinesToCenterline
        /// </summary>
        public string ToolboxName
        {
            get { return @"Coverage Tools.tbx"; }
        }
        /// <summary>
        /// Tool Name for CollapseDualLinesToCenterline
        /// </summary>
        public string ToolName
        {
            get { return "CollapseDualLinesToCenterline"; }
        }
        /// <summary>
        /// Alias for CollapseDualLinesToCenterline
        /// </summary>
        public string Alias
        {
            get { return "arc"; }
        }
        /// <summary>
        /// Parameter info for CollapseDualLinesToCenterline
        /// </summary>
        public object[] ParameterInfo
        {
            // Exposes the backing array by reference, not as a copy.
            get { return m_gpParameters; }
        }
        #endregion

        private string ResolveDirectory()
        {
            string toolboxFolderPath = @"[SYSTEMTOOLBOXLOCATION]";
            Assembly thisExecutable = Assembly.GetExecutingAssembly();
            // Looks for the file named by the assembly's full path with .config appended.
            string configFile = thisExecutable.Location + ".config";
            FileInfo fi = new FileInfo(configFile);

            // With no such file the default folder string is returned as is.
            if (fi.Exists)
            {
                XmlDocument configDoc = new XmlDocument();
                // Setting XmlResolver to null keeps the load from following external DTD or entity
                // references.
                configDoc.XmlResolver = null;
                // A malformed file raises XmlException here, and it surfaces from the constructor.
                configDoc.Load(configFile);
                XmlNode xn = configDoc.SelectSingleNode(@"configuration/toolbox");
                if (xn != null)
                {
                    // The directory attribute must be present; otherwise the null attribute makes
                    // this line throw NullReferenceException.
                    toolboxFolderPath = xn.Attributes[@"directory"].Value;
                }
            }
            return toolboxFolderPath;
        }
    }

    #endregion
}
