using ESRI.Mensuration.ViewModel.ViewModel;

namespace ESRI.Mensuration.ViewModel
{
    /// <summary>
    /// This class represents the base "container" for all mensuration session view models, regardless of the algorithmic means employed in the generation of mensuration observations by the underlying model layer.
    /// <para></para>
    /// <remarks>
    /// <para>
    /// Presently, this class does not encapsulate any attributes or functional area(s) associated with mensuration session objects.
    /// </para>
    /// <para>
    /// The three mensuration session implementation objects (i.e., <see cref="StereoscopicMSViewModel"/>, <see cref="MonoscopicMSViewModel"/>, and <see cref="MultiscopicMSViewModel"/>, respectively) are obtained via <see cref="MensurationSessionViewModelFactory"/> rather than via this class.
    /// </para>
    /// </remarks>
    /// </summary>
    public sealed class MensurationSessionViewModel
    { // Representative of the targeted first-cut at the base parent for all MSP session classes
        // none, at the moment

        /// <summary>
        /// Default constructor.
        /// </summary>
        public MensurationSessionViewModel()
            : base()
        { // Default constructor
        } // End constructor
    } // End class MensurationSessionViewModel
} // End namespace ESRI.Mensuration.ViewModel
