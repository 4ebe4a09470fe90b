// Stand-in for the CSM (Community Sensor Model) runtime: the sensor-model plugins that
// sensor vendors ship as native libraries, and the list of the plugins it has loaded.
// A real plugin registers itself when its library loads; here the caller registers it.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Csm
{
    /// <summary>
    /// One sensor-model plugin loaded by the CSM runtime, and the runtime's list of them.
    /// </summary>
    public sealed class Plugin
    {
        private static readonly List<Plugin> s_loadedPlugins = new List<Plugin>();

        private readonly string m_pluginName;
        private readonly string m_manufacturer;
        private readonly string m_releaseDate;
        private readonly string m_csmVersion;

        private Plugin(string aPluginName, string aManufacturer, string aReleaseDate, string aCsmVersion)
        {
            m_pluginName = aPluginName;
            m_manufacturer = aManufacturer;
            m_releaseDate = aReleaseDate;
            m_csmVersion = aCsmVersion;
        } // End constructor

        /// <summary>
        /// Registers a plugin with the values it reports, as its library does when it loads, and appends it to the list.
        /// </summary>
        public static void Register(string aPluginName, string aManufacturer, string aReleaseDate, string aCsmVersion)
        {
            s_loadedPlugins.Add(new Plugin(aPluginName, aManufacturer, aReleaseDate, aCsmVersion));
        } // End Register method

        /// <summary>
        /// The registered plugins, in the order they were registered.
        /// </summary>
        public static ReadOnlyCollection<Plugin> GetList()
        {
            return s_loadedPlugins.AsReadOnly();
        } // End GetList method

        /// <summary>
        /// Empties the list of registered plugins.
        /// </summary>
        public static void RemoveAll()
        {
            s_loadedPlugins.Clear();
        } // End RemoveAll method

        /// <summary>The plugin's name.</summary>
        public string GetPluginName() { return m_pluginName; }

        /// <summary>The plugin's manufacturer.</summary>
        public string GetManufacturer() { return m_manufacturer; }

        /// <summary>The plugin's release date.</summary>
        public string GetReleaseDate() { return m_releaseDate; }

        /// <summary>The CSM API version the plugin was built against.</summary>
        public string GetCsmVersion() { return m_csmVersion; }
    } // End class Plugin
} // End namespace Csm
