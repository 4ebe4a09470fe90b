/*
 * Checks the tool classes as the Geoprocessor reads them through IGPProcess: each tool's
 * positional parameter array, toolbox file, tool name and alias, and where its toolbox directory
 * comes from. The directory test writes and deletes a config file beside the tools' assembly, so
 * it must not run at the same time as the other tests.
 */
using System.IO;
using ESRI.ArcGIS.CoverageTools;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.ParcelFabricTools;
using ESRI.ArcGIS.TrackingAnalystTools;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The tools as the Geoprocessor reads them. One class, so that the tests writing the
    /// config file beside the assembly never run beside the tests reading the directory.
    /// </summary>
    public class GeoprocessingToolTests
    {
        private const string SystemToolboxToken = "[SYSTEMTOOLBOXLOCATION]";

        /// <summary>
        /// ParameterInfo is compared element by element, so both the number of slots and the
        /// position of each value must match.
        /// </summary>
        private static void AssertTool(IGPProcess aTool, string aToolboxName, string aToolName, string aAlias, object[] aParameters)
        {
            Assert.Equal(aParameters, aTool.ParameterInfo);
            Assert.Equal(aToolboxName, aTool.ToolboxName);
            Assert.Equal(aToolName, aTool.ToolName);
            Assert.Equal(aAlias, aTool.Alias);
        }

        [Fact]
        public void CoverageToolsToolCarriesItsParametersInOrder()
        {
            SimplifyLineOrPolygon tool = new SimplifyLineOrPolygon("roads", "roads_simple", 2.5);
            tool.ErrorCheck = "ERROR_CHECK";

            // The 2.5 argument sits in the third slot and ErrorCheck fills the fifth, which leaves
            // the unset fourth slot null; an optional value that is never set stays null, as
            // Buffer's fuzzy_tolerance shows.
            AssertTool(tool, "Coverage Tools.tbx", "SimplifyLineOrPolygon", "arc",
                new object[] { "roads", "roads_simple", 2.5, null, "ERROR_CHECK" });
            Assert.Null(new Buffer().fuzzy_tolerance);
        }

        [Fact]
        public void TrackingAnalystToolsToolCarriesItsParametersInOrder()
        {
            IGPProcess tool = new ConcatenateDateAndTimeFields("flights", "FlightDate", "FlightTime", "FlightDateTime");

            AssertTool(tool, "Tracking Analyst Tools.tbx", "ConcatenateDateAndTimeFields", "ta",
                new object[] { "flights", "FlightDate", "FlightTime", "FlightDateTime", null });
            Assert.Null(new TrackIntervalsToLine("flights", "flight_lines", "FlightDateTime").locale_id);
        }

        [Fact]
        public void ParcelFabricToolsToolCarriesItsParametersInOrder()
        {
            LoadTopologyToParcelFabric tool = new LoadTopologyToParcelFabric("county_fabric", "parcel_topology", "UNJOINED", "COMPUTE_AREA");

            AssertTool(tool, "Parcel Fabric Tools.tbx", "LoadTopologyToParcelFabric", "fabric",
                new object[] { "county_fabric", "parcel_topology", null, null, null, "UNJOINED", null, null, "COMPUTE_AREA", null, null, null, null });
            Assert.Null(tool.linestring_minimum_segments);
        }

        [Fact]
        public void ToolboxDirectoryComesFromTheConfigFileBesideTheAssemblyElseTheToken()
        {
            // The config path is the assembly's file path with .config appended; deleting it first
            // keeps a file left by an earlier run from deciding the first assertion.
            string configPath = typeof(Clip).Assembly.Location + ".config";
            File.Delete(configPath);
            try
            {
                Assert.Equal(SystemToolboxToken, new Clip().ToolboxDirectory);

                File.WriteAllText(configPath, "<configuration><toolbox directory=\"Custom Toolboxes\"/></configuration>");
                Assert.Equal("Custom Toolboxes", new Clip().ToolboxDirectory);

                // A config file without a toolbox element falls back to the token, just as a
                // missing file does.
                File.WriteAllText(configPath, "<configuration><appSettings/></configuration>");
                Assert.Equal(SystemToolboxToken, new Clip().ToolboxDirectory);
            }
            finally
            {
                File.Delete(configPath);
            }
        }
    }
}
