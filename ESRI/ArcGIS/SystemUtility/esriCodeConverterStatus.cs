/*
 * Declares a GUID-tagged int enum of three statuses, valued 0, 1 and 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
    [Guid("97EDC825-43A0-4947-9C46-BD367929D0CC")]
    public enum esriCodeConverterStatus : int
    {
        /// <summary>
        /// Value 0, so an unset status defaults to this member.
        /// </summary>
        esriCCSSuccess,
        esriCCSWarnings,
        esriCCSFailed
    }
}
