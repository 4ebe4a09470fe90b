using System;
using System.IO;
using ESRI.ArcGIS.CoverageTools;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.Mensuration.ViewModel;
using ESRI.SensorModel.CSM.ViewModel;
using ESRI.SensorSystem.CSM.ViewModel;

namespace Example
{
    /// <summary>
    /// The library's one short example: a Coverage Tools tool as the Geoprocessor reads it,
    /// an observed image point with its pointing error, and the CSM plugins the system page lists.
    /// </summary>
    internal static class Example
    {
        private static void Main()
        {
            // The Geoprocessor's part: open the tool's toolbox, name the tool, pass its parameters.
            IGPProcess tool = new Clip("roads", "county", "county_roads");
            Console.WriteLine("Toolbox: " + Path.Combine(tool.ToolboxDirectory, tool.ToolboxName));
            Console.WriteLine("Tool: " + tool.ToolName + "_" + tool.Alias);
            for (int i = 0; i < tool.ParameterInfo.Length; i++)
            {
                Console.WriteLine("  parameter " + i + ": " + (tool.ParameterInfo[i] ?? "(not set)"));
            }

            // Mensuration: record one observed image point with the pointing error of its sensor.
            PointingErrorVM error = new PointingErrorVM(0.25, 0.0, 0.36, MSPViewModelCnst.SENSOR_TYPE_EO);
            ImagePointHeightVM height = new ImagePointHeightVM(152.4, 0.02, -0.01, new IntersectionUncertaintyVM(1.5, 2.5, 0.4, 0.6, 0.05));
            ImagePointVM point = new ImagePointVM(1024.5, 768.25, error.SigmaLL, error.SigmaLS, error.SigmaSS, height, "segment-1", "pt-1");
            string format = "F" + MSPViewModelCnst.VAL_DEFAULT_PRECISION;
            Console.WriteLine("Image point " + point.PointID + " on " + point.ImageSegmentUniqueID
                + ": column " + point.ColumnCoordinate.ToString(format) + ", row " + point.RowCoordinate.ToString(format)
                + ", height " + point.ImagePointHeight.EllipsoidalHeight.ToString(format) + " m");
            Console.WriteLine("  " + error.SensorType + " pointing error: sigma(l,l) " + point.SigmaLL.ToString(format)
                + ", sigma(l,s) " + point.SigmaLS.ToString(format) + ", sigma(s,s) " + point.SigmaSS.ToString(format));

            // CSM: two plugins register as their libraries would on load; the system page lists them.
            Csm.Plugin.Register("FrameSensorModel", "Vendor A", "2019-06-01", "3.0.3");
            Csm.Plugin.Register("PushbroomSensorModel", "Vendor B", "2020-11-15", "3.0.4");
            foreach (CsmPluginInfoViewModelCollection plugins in CSMSystemViewModelFactory.GetCSMSystemViewModel().CsmPluginInformation)
            {
                foreach (CsmPluginInfoViewModel plugin in plugins)
                {
                    Console.WriteLine("CSM plugin " + plugin.PluginName + " by " + plugin.Manufacturer
                        + ", released " + plugin.ReleaseDate + ", CSM " + plugin.CsmVersion);
                }
            }
        } // End Main method
    } // End class Example
} // End namespace Example
