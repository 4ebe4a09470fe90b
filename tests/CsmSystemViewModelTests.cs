/*
 * Checks how the CSM system view model reports the plugins registered with Csm.Plugin. Both tests
 * first reset the runtime's static plugin list and register what they need. They then read
 * CsmPluginInformation, which they expect to hold exactly one collection whether or not any plugin
 * is loaded.
 */
using System.Collections.Generic;
using ESRI.SensorModel.CSM.ViewModel;
using ESRI.SensorSystem.CSM.ViewModel;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// One class, so that the tests sharing the CSM runtime's plugin list run one at a time.
    /// </summary>
    public class CsmSystemViewModelTests
    {
        [Fact]
        public void PluginInformationListsEachRegisteredPluginInOrder()
        {
            // The plugin list is static and outlives a test, so it is emptied before registering
            // and again at the end.
            Csm.Plugin.RemoveAll();
            Csm.Plugin.Register("FrameSensorModel", "Vendor A", "2019-06-01", "3.0.3");
            Csm.Plugin.Register("PushbroomSensorModel", "Vendor B", "2020-11-15", "3.0.4");

            List<CsmPluginInfoViewModelCollection> information = CSMSystemViewModelFactory.GetCSMSystemViewModel().CsmPluginInformation;

            CsmPluginInfoViewModelCollection plugins = Assert.Single(information);
            Assert.Equal(2, plugins.Count);
            Assert.Equal(new[] { "FrameSensorModel", "Vendor A", "2019-06-01", "3.0.3" },
                new[] { plugins[0].PluginName, plugins[0].Manufacturer, plugins[0].ReleaseDate, plugins[0].CsmVersion });
            Assert.Equal(new[] { "PushbroomSensorModel", "Vendor B", "2020-11-15", "3.0.4" },
                new[] { plugins[1].PluginName, plugins[1].Manufacturer, plugins[1].ReleaseDate, plugins[1].CsmVersion });
            Csm.Plugin.RemoveAll();
        }

        [Fact]
        public void PluginInformationWithNoPluginLoadedIsOneEmptyCollection()
        {
            Csm.Plugin.RemoveAll();

            List<CsmPluginInfoViewModelCollection> information = CSMSystemViewModelFactory.GetCSMSystemViewModel().CsmPluginInformation;

            // With nothing registered the list still holds one collection, and that collection is
            // empty.
            Assert.Empty(Assert.Single(information));
        }
    }
}
