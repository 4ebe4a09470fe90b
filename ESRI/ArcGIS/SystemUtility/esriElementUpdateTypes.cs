using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{

	#region Enum esriElementUpdateTypes
	/// <summary>
	/// Specifies a set of element update types.
	/// </summary>
	[Guid("6C735D8F-3093-44FA-960F-3623E3B977DE")]
	public enum esriElementUpdateTypes
	{
		/// <summary>Style Gallery</summary>
		esriEUTStyleGallery,
		/// <summary>Preview</summary>
		esriEUTPreview,
		/// <summary>Page Layout</summary>
		esriEUTPageLayout,
		/// <summary>Map</summary>
		esriEUTMap,
		/// <summary>VBA Project</summary>
		esriEUTVBAProject,
		/// <summary>UI Controls (DLL Only)</summary>
		esriEUTUIControls
	}
	#endregion
}
