// Stand-in for the ArcGIS Geoprocessor's IGPProcess interface (ESRI.ArcGIS.Geoprocessor).
// The Geoprocessor is the ArcGIS host and is not rebuilt: this declares only the five
// members it reads from a tool, as the tools in the library implement them.
namespace ESRI.ArcGIS.Geoprocessor
{
    /// <summary>
    /// A geoprocessing tool as the Geoprocessor runs it: the toolbox to open, the tool's name and alias within it, and its parameters in order.
    /// </summary>
    public interface IGPProcess
    {
        /// <summary>
        /// The folder holding the tool's toolbox; the token "[SYSTEMTOOLBOXLOCATION]" stands for the Geoprocessor's own toolbox folder.
        /// </summary>
        string ToolboxDirectory { get; set; }

        /// <summary>
        /// The file name of the toolbox that holds the tool.
        /// </summary>
        string ToolboxName { get; }

        /// <summary>
        /// The tool's name within its toolbox.
        /// </summary>
        string ToolName { get; }

        /// <summary>
        /// The toolbox alias the Geoprocessor appends to the tool name.
        /// </summary>
        string Alias { get; }

        /// <summary>
        /// The tool's parameter values, in the order the tool declares them.
        /// </summary>
        object[] ParameterInfo { get; }
    } // End interface IGPProcess
} // End namespace ESRI.ArcGIS.Geoprocessor
