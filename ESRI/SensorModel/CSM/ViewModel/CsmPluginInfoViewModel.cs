using ESRI.SensorModel.CSM.Model;

namespace ESRI.SensorModel.CSM.ViewModel
{
    /// <summary>
    /// One CSM plugin's name, manufacturer, release date and CSM version, for binding.
    /// </summary>
    public sealed class CsmPluginInfoViewModel
    {
        /// <summary>
        /// This is not readonly because Cleanup sets it to null. Every getter checks for that.
        /// </summary>
        private CsmPluginInfoModel m_csmPluginInfo;

        /// <summary>
        /// Initialize a <see cref="CsmPluginInfoViewModel"/> over the plugin's model.
        /// </summary>
        /// <param name="aCsmPluginInfo">The plugin's information as the model holds it.</param>
        public CsmPluginInfoViewModel(CsmPluginInfoModel aCsmPluginInfo)
        {
            // A null model is accepted and behaves like an instance that has already been cleaned
            // up.
            m_csmPluginInfo = aCsmPluginInfo;
        } // End constructor

        /// <summary>
        /// The plugin's name; null after <see cref="Cleanup"/>.
        /// </summary>
        public string PluginName
        {
            get { return m_csmPluginInfo != null ? m_csmPluginInfo.PluginName : null; }
        } // End PluginName property

        /// <summary>
        /// The plugin's manufacturer; null after <see cref="Cleanup"/>.
        /// </summary>
        public string Manufacturer
        {
            get { return m_csmPluginInfo != null ? m_csmPluginInfo.Manufacturer : null; }
        } // End Manufacturer property

        /// <summary>
        /// The plugin's release date; null after <see cref="Cleanup"/>.
        /// </summary>
        public string ReleaseDate
        {
            get { return m_csmPluginInfo != null ? m_csmPluginInfo.ReleaseDate : null; }
        } // End ReleaseDate property

        /// <summary>
        /// The CSM version the plugin was built against; null after <see cref="Cleanup"/>.
        /// </summary>
        public string CsmVersion
        {
            get { return m_csmPluginInfo != null ? m_csmPluginInfo.CsmVersion : null; }
        } // End CsmVersion property

        /// <summary>
        /// Releases the plugin's model this instance holds.
        /// </summary>
        public void Cleanup()
        {
            // Only this reference is dropped. The model object is left as it was for anyone else
            // holding it.
            m_csmPluginInfo = null;
        } // End Cleanup method
    } // End class CsmPluginInfoViewModel
} // End namespace ESRI.SensorModel.CSM.ViewModel
