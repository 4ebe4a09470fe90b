using System;
namespace ESRI.Mensuration.ViewModel
{
    /// <summary>
    /// Represents the absolute and relative HORIZONTAL uncertainty/error and
    /// the absolute and relative VERTICAL uncertainty/error values associated
    /// with an intersection/bundle-adjusted point's floating-point coordinate
    /// position, respectively.
    /// In addition, this class instance also encapsulates an uncertainty
    /// estimate assumed to occur regarding the slope of the line-of-sight
    /// (LOS) vector from pointing error.
    /// </summary>
    public sealed class IntersectionUncertaintyVM
    {
        /// <summary>
        /// All five terms are fixed at construction. The empty private setters leave no other path
        /// that changes them.
        /// </summary>
        private double m_absHorizontalError = 0.0;
        private double m_absVerticalError   = 0.0;
        private double m_relHorizontalError = 0.0;
        private double m_relVerticalError   = 0.0;
        private double m_slopeError         = 0.0;

        /// <summary>
        /// "Hidden" constructor to force caller to use the public, parameterized constructor.
        /// </summary>
        private IntersectionUncertaintyVM()
            : base()
        { // "Hidden" constructor
        } // End "hidden" constructor

        /// <summary>
        /// Initializes the <see cref="IntersectionUncertaintyVM"/> instance
        /// with the input argument values specified.
        /// </summary>
        /// <param name="aAbsHorizontalError">
        /// Input Absolute Horizontal Error estimate.
        /// </param>
        /// <param name="aAbsVerticalError">
        /// Input Absolute Vertical Error estimate.
        /// </param>
        /// <param name="aRelHorizontalError">
        /// Input Relative Horizontal Error estimate.
        /// </param>
        /// <param name="aRelVerticalError">
        /// Input Relative Vertical Error estimate.
        /// </param>
        /// <param name="aSlopeError">
        /// Input error estimate for slope of line-of-sight.
        /// </param>
        public IntersectionUncertaintyVM(double aAbsHorizontalError,
            double aAbsVerticalError, double aRelHorizontalError,
            double aRelVerticalError, double aSlopeError)
            : base()
        { // Constructor
            // Each field is assigned inside its test, and the && chain stops at the first zero, so
            // later fields keep 0.0. Such an object is never returned because the constructor then
            // throws. Only an exact 0.0 is rejected, so negative values and NaN pass.
            if ((m_absHorizontalError = aAbsHorizontalError) != 0.0 &&
                (m_absVerticalError = aAbsVerticalError) != 0.0     &&
                (m_relHorizontalError = aRelHorizontalError) != 0.0 &&
                (m_relVerticalError = aRelVerticalError) != 0.0     &&
                (m_slopeError = aSlopeError) != 0.0)
            { // All inputs are non-zero and have been assigned.
            } // End if
            else
            { // At least one of the inputs has an error.
                // A single zero term rejects the whole set. There is no default fallback here,
                // unlike ImagePointVM.
                throw new ArgumentException("ERROR: One or more input arguments are invalid.");
            } // End if else
        } // End constructor

        /// <summary>
        /// The Absolute Horizontal Error estimate, units = meters.
        /// </summary>
        public double AbsHorizontalError
        {
            get { return m_absHorizontalError; }
            private set { }
        } // End AbsHorizontalError property

        /// <summary>
        /// The Absolute Vertical Error estimate, units = meters.
        /// </summary>
        public double AbsVerticalError
        {
            get { return m_absVerticalError; }
            private set { }
        } // End AbsVerticalError property

        /// <summary>
        /// The Relative Horizontal Error estimate, units = meters.
        /// </summary>
        public double RelHorizontalError
        {
            get { return m_relHorizontalError; }
            private set { }
        } // End RelHorizontalError property

        /// <summary>
        /// The Relative Vertical Error estimate, units = meters.
        /// </summary>
        public double RelVerticalError
        {
            get { return m_relVerticalError; }
            private set { }
        } // End RelVerticalError property

        /// <summary>
        /// The Error estimate for slope of the line-of-sight vector.
        /// </summary>
        public double SlopeError
        {
            get { return m_slopeError; }
            private set { }
        } // End SlopeError property
    } // End class IntersectionUncertaintyVM
} // End namespace ESRI.Mensuration.ViewModel
