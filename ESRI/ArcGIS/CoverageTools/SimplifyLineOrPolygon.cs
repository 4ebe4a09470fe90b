/*
 * Wraps a geoprocessing tool as an IGPProcess whose five parameter values live in one object
 * array, read and written by the named properties and exposed as a whole through ParameterInfo.
 * Each constructor allocates that array and then resolves the toolbox directory. The directory
 * comes from a .config file beside the executing assembly when one supplies it, otherwise from a
 * fixed placeholder.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;
using System.IO;

namespace ESRI.ArcGIS.CoverageTools
{
    public class SimplifyLineOrPolygon : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order is fixed: 0 in_cover, 1 out_cover, 2 simplification_tolerance, 3
        /// simplification_operator, 4 ErrorCheck.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
		
		public SimplifyLineOrPolygon()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

		public SimplifyLineOrPolygon(object in_cover, object out_cover, double 
            simplification_tolerance)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_cover = in_cover;
            this.out_cover = out_cover;
            this.simplification_tolerance = simplification_tolerance;
        }

		#endregion

		#region Tool Properties
        
		public object in_cover
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object out_cover
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        public double? simplification_tolerance
        {
            // Unboxing to double? yields null while the slot is still unset.
            get { return (double?)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        public string simplification_operator
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }
        public string ErrorCheck
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
		public string ToolboxName
		{
			get { return "Coverage Tools.tbx"; }
        }

		public string ToolName
		{
			get { return "SimplifyLineOrPolygon"; }
        }

        public string Alias
        {
            get { return "arc"; }
        }

		public Object[] ParameterInfo
		{
			// Returns the live array rather than a copy, so writes through it show up in the
			// properties.
			get { return m_gpParameters; }
		}

		#endregion


		#region Private Methods

        private string ResolveDirectory()
        {
            // Kept only when no config file exists or it lacks a configuration/toolbox element.
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            //Load in the .config file and resolve the toolbox directory.
            Assembly execAssembly = Assembly.GetExecutingAssembly();
            // For example, an assembly at Tools.dll is paired with Tools.dll.config.
            string configFilePath = execAssembly.Location + ".config";
            FileInfo fi = new FileInfo(configFilePath);
            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities referenced by
                // the file.
                doc.XmlResolver = null;
                doc.Load(configFilePath);
                XmlNode selectNode = doc.SelectSingleNode("configuration/toolbox");
                if (selectNode != null)
			    {
				    directory = selectNode.Attributes["directory"].Value;
			    }
            }

            return directory;
        }

	#endregion
    }
}
