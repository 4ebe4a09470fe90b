// Stand-in for the ArcObjects UID type (ESRI.ArcGIS.esriSystem), which the SystemUtility
// listener classes take as a parameter. No line of the library uses a member of it.
namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// The unique identifier of an ArcObjects interface or class.
    /// </summary>
    public interface UID
    {
    } // End interface UID
} // End namespace ESRI.ArcGIS.esriSystem
