using System.Collections.Generic;

using ESRI.SensorModel.CSM.Model;

namespace ESRI.SensorSystems.CSM.Model
{
    /// <summary>
    /// Public interface defining the methods available on the CSM sensor-systems model.
    /// </summary>
    public interface ICSMSensorSystemsModel
    {
        /// <summary>
        /// The information of every CSM plugin the CSM runtime has loaded, in the runtime's order.
        /// </summary>
        List<CsmPluginInfoModel> GetAllCsmPluginsInfo();
    } // End interface ICSMSensorSystemsModel

    /// <summary>
    /// The CSM sensor-systems model over the plugins the CSM runtime has loaded.
    /// </summary>
    internal sealed class CSMSensorSystemsModel : ICSMSensorSystemsModel
    {
        /// <summary>
        /// Internal, so code outside the assembly gets the model only through
        /// CSMSensorSystemsModelFactory.
        /// </summary>
        internal CSMSensorSystemsModel() { }

        /// <summary>
        /// Reads the CSM runtime's list of loaded plugins.
        /// </summary>
        public List<CsmPluginInfoModel> GetAllCsmPluginsInfo()
        {
            // A new list on every call, so a caller may change it without touching the runtime.
            // With no plugin loaded it is empty, never null.
            List<CsmPluginInfoModel> pluginInfos = new List<CsmPluginInfoModel>();
            foreach (Csm.Plugin plugin in Csm.Plugin.GetList())
            {
                // One entry per plugin, in the runtime's order, with each value passed on exactly
                // as the plugin reports it.
                pluginInfos.Add(new CsmPluginInfoModel(plugin.GetPluginName(), plugin.GetManufacturer(),
                    plugin.GetReleaseDate(), plugin.GetCsmVersion()));
            }
            return pluginInfos;
        } // End GetAllCsmPluginsInfo method
    } // End class CSMSensorSystemsModel

    /// <summary>
    /// A CSM sensor-systems model factory
    /// </summary>
    public sealed class CSMSensorSystemsModelFactory
    {
        /// <summary>
        /// private constructor, ensures it cannot be instantiated without calling static method GetAvailableCSMSensorSystemsModel
        /// </summary>
        private CSMSensorSystemsModelFactory() { }

        /// <summary>
        /// Public interface to get the model over the plugins the CSM runtime has loaded.
        /// </summary>
        public static ICSMSensorSystemsModel GetAvailableCSMSensorSystemsModel()
        {
            // A new model on each call. The model holds no state, so every read sees the runtime's
            // plugin list as it is at that moment.
            return new CSMSensorSystemsModel();
        }
    } // End class CSMSensorSystemsModelFactory
} // End namespace ESRI.SensorSystems.CSM.Model
