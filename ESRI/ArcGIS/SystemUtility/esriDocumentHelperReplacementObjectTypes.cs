using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{

	#region Enum esriDocumentHelperReplacementObjectTypes
	/// <summary>
	/// Specifies a set of Document Helper replacement object types.
	/// </summary>
	[Guid("B077238E-A389-4EE0-8995-C148BAC1CB59")]
	public enum esriDocumentHelperReplacementObjectTypes
	{
		/// <summary>Style Gallery</summary>
		esriDHROTStyleGallery,
		/// <summary>Preview</summary>
		esriDHROTPreview,
		/// <summary>Page Layout</summary>
		esriDHROTPageLayout,
		/// <summary>Map</summary>
		esriDHROTMap
	}
	#endregion
}
