using System;

namespace ESRI.Mensuration.ViewModel
{
    /// <summary>
    /// This class represents a mensuration session IO connector, as created by <see cref="MSPViewModelFactory.NewMSSessionIOConnector"/>.
    /// A connector is valid from its construction until it is disposed.
    /// </summary>
    public sealed class MSSessionIOConnector : IDisposable
    { // Session IO connector
        /// <summary>
        /// This flag is the only state. It is true between construction and Dispose.
        /// </summary>
        private bool m_isValid = false;

        /// <summary>
        /// Initialize a valid <see cref="MSSessionIOConnector"/> object instance.
        /// </summary>
        public MSSessionIOConnector()
            : base()
        { // Default constructor
            m_isValid = true;
        } // End constructor

        /// <summary>
        /// Whether this connector may be used: true from construction until <see cref="Dispose"/> is called.
        /// </summary>
        public bool IsValid
        {
            get { return m_isValid; }
            private set { }
        } // End IsValid property

        /// <summary>
        /// Releases this connector; it is no longer valid afterwards.
        /// </summary>
        public void Dispose()
        {
            // Repeated calls only clear the flag again. Nothing else is released.
            m_isValid = false;
        } // End Dispose method
    } // End class MSSessionIOConnector
} // End namespace ESRI.Mensuration.ViewModel
