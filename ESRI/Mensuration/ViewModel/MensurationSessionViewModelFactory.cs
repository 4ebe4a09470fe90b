using System;

namespace ESRI.Mensuration.ViewModel
{
    /// <summary>
    /// This class is the single point of entry to every package module implementation for which to request instantiation of a MensurationSessionViewModel instance, respectively.
    /// </summary>
    public sealed class MensurationSessionViewModelFactory
    { // Representation of object factory
        /// <summary>
        /// Private, so the factory is reached only through its static methods.
        /// </summary>
        private MensurationSessionViewModelFactory() : base() { } // Hidden constructor

        /// <summary>
        /// The static factory method that actually enables the creation and delivery of an implementor of the mensuration session type.
        /// </summary>
        /// <param name="aIsdVMInfoObj">
        /// The input mensuration session view model container cognizant of all data necessary to successful initialize the object.
        /// </param>
        /// <param name="aMonoMSModel">
        ///  A mandatory null input for method invokation.
        /// </param>
        /// <returns>
        /// Presently always null.
        /// </returns>
        public static MonoscopicMSViewModel NewMonoscopicMSViewModel(object aIsdVMInfoObj, object aMonoMSModel)
        { // Concrete monoscopic mensuration view model session object factory
            // Every path returns null and both arguments are ignored, so callers must check the
            // result for null.
            try
            {
                return null;
            }
            catch (Exception) { } // Ambivalent about erroneous or legitimate requests and ! yet ready for client interface support. so catch all exception forms and ignore.
            return null;
        } // End NewMonoscopicMSViewModel method

        /// <summary>
        /// Returns null. The session constructors are internal, so outside this assembly no
        /// instance can be obtained at all.
        /// </summary>
        public static MultiscopicMSViewModel NewMultiscopicMSViewModel()
        {
            return null;
        } // End NewMultiscopicMSViewModel method
        public static StereoscopicMSViewModel NewStereoscopicMSViewModel()
        {
            return null;
        } // End NewStereoscopicMSViewModel method
    } // End class MensurationSessionViewModelFactory
} // End namespace ESRI.Mensuration.ViewModel
