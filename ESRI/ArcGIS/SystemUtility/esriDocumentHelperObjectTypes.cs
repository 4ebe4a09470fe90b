using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{

	#region Enum esriDocumentHelperObjectTypes
	/// <summary>
	/// Specifies a set of Document Helper object types.
	/// </summary>
	[Guid("00CC7915-460A-4277-895B-DB449F1761CF")]
	public enum esriDocumentHelperObjectTypes
	{
		/// <summary>Style Gallery</summary>
		esriDHOTStyleGallery,
		/// <summary>Preview</summary>
		esriDHOTPreview,
		/// <summary>Page Layout</summary>
		esriDHOTPageLayout,
		/// <summary>Map</summary>
		esriDHOTMap,
		/// <summary>Safe Page Layout</summary>
		esriDHOTSafePageLayout,
		/// <summary>Page Layout (with New Map)</summary>
		esriDHOTPageLayoutNewMap
	}
	#endregion
}
