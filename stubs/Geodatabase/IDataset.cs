// Stand-in for the ArcObjects IDataset interface (ESRI.ArcGIS.Geodatabase), which the
// SystemUtility workspace event delegates take as a parameter. No line of the library
// uses a member of it.
namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// A dataset in a geodatabase workspace.
    /// </summary>
    public interface IDataset
    {
    } // End interface IDataset
} // End namespace ESRI.ArcGIS.Geodatabase
