using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{

	#region Enum esriDocumentHelperElementTypes
	/// <summary>
	/// Specifies a set of Document Helper element types.
	/// </summary>
	[Guid("390ED9B8-D759-44BF-B8AB-3697D45FEC84")]
	public enum esriDocumentHelperElementTypes
	{
		/// <summary>Name</summary>
		esriDHETName,
		/// <summary>Type</summary>
		esriDHETType,
		/// <summary>Size</summary>
		esriDHETSize,
		/// <summary>Created</summary>
		esriDHETCreated,
		/// <summary>Modified</summary>
		esriDHETModified,
		/// <summary>Accessed</summary>
		esriDHETAccessed
	}
	#endregion
}
