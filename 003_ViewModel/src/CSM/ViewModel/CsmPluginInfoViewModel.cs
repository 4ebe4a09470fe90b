using ESRI.SensorModel.CSM.Model;

namespace ESRI.SensorModel.CSM.ViewModel
{
    /// <summary>
    /// One CSM plugin's name, manufacturer, release date and CSM version, for binding.
    /// </summary>
    public sealed class CsmPluginInfoViewModel
    {
        private string m_pluginName;
        private string m_manufacturer;
        private string m_releaseDate;
        private string m_csmVersion;

        /// <summary>
        /// Initialize a <see cref="CsmPluginInfoViewModel"/> from the plugin's model.
        /// </summary>
        /// <param name="aCsmPluginInfo">The plugin's information as the model holds it.</param>
        public CsmPluginInfoViewModel(CsmPluginInfoModel aCsmPluginInfo)
        {
            m_pluginName = aCsmPluginInfo.PluginName;
            m_manufacturer = aCsmPluginInfo.Manufacturer;
            m_releaseDate = aCsmPluginInfo.ReleaseDate;
            m_csmVersion = aCsmPluginInfo.CsmVersion;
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

        /// <summary>
        /// Releases the values this instance holds; it is no longer meaningful afterwards.
        /// </summary>
        public void Cleanup()
        {
            m_pluginName = null;
            m_manufacturer = null;
            m_releaseDate = null;
            m_csmVersion = null;
        } // End Cleanup method
    } // End class CsmPluginInfoViewModel
} // End namespace ESRI.SensorModel.CSM.ViewModel
