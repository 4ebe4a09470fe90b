using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
	#region Enum esriDevelopmentLanguage
	/// <summary>
	/// Specifies the development language which will be used when performing automated programming tasks, such as
	/// setting event handlers.
	/// </summary>
	[Guid("91854FC0-65F1-4CD6-9835-D884B93CCE61")]
	public enum esriDevelopmentLanguage
	{
		/// <summary>Visual Basic (Runtime 6)</summary>
		esriDLVB6,
		/// <summary>Visual Basic for Applications</summary>
		esriDLVBA,
		/// <summary>C++</summary>
		esriDLCpp,
		/// <summary>Java</summary>
		esriDLJava,
		/// <summary>Delphi</summary>
		esriDLDelphi,
		/// <summary>C#</summary>
		esriDLCSharp,
        /// <summary>VB.NET</summary>
        esriDLVBNet
	}
	#endregion
}
