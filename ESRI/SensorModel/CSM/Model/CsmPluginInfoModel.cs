namespace ESRI.SensorModel.CSM.Model
{
    /// <summary>
    /// One CSM plugin as it reports itself: its name, manufacturer, release date and CSM version.
    /// </summary>
    public sealed class CsmPluginInfoModel
    {
        /// <summary>
        /// The fields are readonly and set only in the constructor, so an instance never changes
        /// after creation.
        /// </summary>
        private readonly string m_pluginName;
        private readonly string m_manufacturer;
        private readonly string m_releaseDate;
        private readonly string m_csmVersion;

        /// <summary>
        /// Initialize a <see cref="CsmPluginInfoModel"/> with the values a plugin reports.
        /// </summary>
        /// <param name="aPluginName">The plugin's name.</param>
        /// <param name="aManufacturer">The plugin's manufacturer.</param>
        /// <param name="aReleaseDate">The plugin's release date.</param>
        /// <param name="aCsmVersion">The CSM version the plugin was built against.</param>
        public CsmPluginInfoModel(string aPluginName, string aManufacturer, string aReleaseDate, string aCsmVersion)
        {
            // No value is checked, so any of the four properties may return null or empty text.
            m_pluginName = aPluginName;
            m_manufacturer = aManufacturer;
            m_releaseDate = aReleaseDate;
            m_csmVersion = aCsmVersion;
        } // End constructor

        /// <summary>
        /// The plugin's name.
        /// </summary>
        public string PluginName
        {
            get { return m_pluginName; }
        } // End PluginName property

        /// <summary>
        /// The plugin's manufacturer.
        /// </summary>
        public string Manufacturer
        {
            get { return m_manufacturer; }
        } // End Manufacturer property

        /// <summary>
        /// The plugin's release date.
        /// </summary>
        public string ReleaseDate
        {
            get { return m_releaseDate; }
        } // End ReleaseDate property

        /// <summary>
        /// The CSM version the plugin was built against.
        /// </summary>
        public string CsmVersion
        {
            get { return m_csmVersion; }
        } // End CsmVersion property
    } // End class CsmPluginInfoModel
} // End namespace ESRI.SensorModel.CSM.Model
