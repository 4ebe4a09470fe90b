namespace ESRI.Mensuration.ViewModel
{
    /// <summary>
    /// This class encapsulates all stereoscopic mensuration operations standardized across all stereoscopic mensuration modes.
    /// <para></para>
    /// <remarks>
    /// Presently, this class holds no members.
    /// </remarks>
    /// </summary>
    public sealed class StereoscopicMSViewModel
    { // Hidden constructor
        /// <summary>
        /// Internal, so only code in this assembly can create one. Outside callers depend on the
        /// factory, which currently returns null.
        /// </summary>
        internal StereoscopicMSViewModel()
            : base()
        {
            // none, at the moment
        } // End constructor
    } // End class StereoscopicMSViewModel
} // End namespace ESRI.Mensuration.ViewModel
