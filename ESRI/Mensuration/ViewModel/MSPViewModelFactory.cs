using System;

namespace ESRI.Mensuration.ViewModel
{
    /// <summary>
    /// This class is the single point of entry to every package module implementation for which to request instantiation of a <see cref="MSSessionIOConnector"/> instance, respectively.
    /// </summary>
    public sealed class MSPViewModelFactory
    { // Representation of object factory
        // Suppress instantiation of the class. Don't want anyone instantiating this class.
        private MSPViewModelFactory() { } // Hidden constructor

        /// <summary>
        /// Creates a new session IO connector.
        /// <para></para>
        /// <para>Returns null if the connector could not be created or is not valid.</para>
        /// </summary>
        public static MSSessionIOConnector NewMSSessionIOConnector()
        { // Concrete session IO model manipulator factory
            // This is declared outside the try so that the failure path after the catch can still
            // dispose it.
            MSSessionIOConnector msObj = null;
            try
            { // Any allocation excursions should def. be wrapped into a try..catch requisite excursion.
                // In C#, new never yields null, so IsValid alone decides whether the connector is
                // returned.
                if ((msObj = new MSSessionIOConnector()) != null && msObj.IsValid)
                {
                    return msObj;
                }
            } // End try block
            catch (Exception) { } // End catch block
            // Is an invalid/null object, therefore deallocate
            if (msObj != null) { msObj.Dispose(); msObj = null; }
            // Construction exceptions are swallowed here, so callers see only null and must check
            // for it.
            return null; // Indicates failure
        } // End NewMSSessionIOConnector method
    } // End class MSPViewModelFactory
} // End ESRI.Mensuration.ViewModel namespace
