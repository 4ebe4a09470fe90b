namespace ESRI.Mensuration.ViewModel
{
    /// <summary>
    /// This class encapsulates all multiscopic mensuration operations standardized across all multiscopic mensuration modes.
    /// <para></para>
    /// <remarks>
    /// Presently, this class holds no members.
    /// </remarks>
    /// </summary>
    public sealed class MultiscopicMSViewModel
    { // Multiscopic Mensuration Parent
        // Hidden constructor
        internal MultiscopicMSViewModel() : base() { }
    } // End class MultiscopicMSViewModel
} // End namespace ESRI.Mensuration.ViewModel
