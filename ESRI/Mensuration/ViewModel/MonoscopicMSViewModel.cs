using ESRI.Mensuration.ViewModel.ViewModel;
using System;
using System.Collections.Generic;

namespace ESRI.Mensuration.ViewModel
{
    /// <summary>
    /// This class encapsulates all monoscopic mensuration operations standardized across all monoscopic mensuration modes.
    /// <para></para>
    /// <remarks>
    /// <para>
    /// Presently most operations are placeholders returning default values.
    /// </para>
    /// </remarks>
    /// </summary>
    public sealed class MonoscopicMSViewModel
    { // Monoscopic Mensuration Parent
        // Representative of the targeted first-cut at the base parent for all MSP session classes
        private MonoscopicMSViewModel() { } // Hidden constructor

        /// <summary>
        /// The value -1 means no active image segment, so callers must test for it before using it
        /// as an index.
        /// </summary>
        public int GetActiveImageSegment()
        {
            return -1;
        } // End GetActiveImageSegment method
        public static string GetDefaultMensurationSessionName()
        {
            return string.Empty;
        } // End GetDefaultMensurationSessionName method
        /// <summary>
        /// This returns the index of the first entry in GetSensorModels whose text equals
        /// GetSensorModelName for the same segment. It returns -1 when the list is null or empty,
        /// when the selected name is null or empty, or when nothing matches.
        /// </summary>
        public int GetSelectedSensorModelIndex(int aIdxImageSegment)
        {
            int sensorModelCount = -1;
            List<string> sensorModelNames    = GetSensorModels(aIdxImageSegment);
            string selectedSensorModelName  = GetSensorModelName(aIdxImageSegment);
            string currentSensorModelName   = null;
            if (sensorModelNames != null)
            { // OK: Have at least a valid, not null, list object.
                // The count is read once, so the list must not change while the loop runs.
                if ((sensorModelCount = sensorModelNames.Count) > 0 &&
                    selectedSensorModelName != null &&
                    selectedSensorModelName.Length > 0)
                { // OK: Have at least one element.
                    for (int idx = 0; idx < sensorModelCount; idx++)
                    {
                        currentSensorModelName = sensorModelNames[idx];
                        // Null entries are skipped. With duplicate names the lowest index wins.
                        // string.CompareTo uses the current culture.
                        if (currentSensorModelName != null && selectedSensorModelName.CompareTo(currentSensorModelName) == 0)
                        { // Have name match
                            return idx;
                        } // End found-the-match if
                    } // End FOR loop thru sensr mdl name set
                } // End non-empty-list if
            } // End list-object-exists if
            return -1; // "No match found" if we get to this point in the code.
        } // End GetSelectedSensorModelIndex method
        public string GetSensorModelName(int aIdxImageSegment)
        {
            return null;
        } // End GetSensorModelName method
        public List<string> GetSensorModels(int aIdxImageSegment)
        {
            return null;
        } // End GetSensorModels method
        public int GetTotalNumberOfImageSegments()
        {
            return -1;
        } // End GetTotalNumberOfImageSegments method
        public string GetUniqueImageSegmentIdentifier(int aIdxImageSegment)
        {
            return null;
        } // End GetUniqueImageSegmentIdentifier method
    } // End class MonoscopicMSViewModel
} // End ESRI.Mensuration.ViewModel namespace
