using System;

namespace ESRI.Mensuration.ViewModel
{
    /// <summary>
    /// Pointing errors are reported via this class instance. This class is
    /// essentially an enclosing structure for the "scientific observables"
    /// regarding a sensor's pointing-error covariance matrix components. Note
    /// that, presently, no units of measure are known at this time as regards
    /// to sensor devices manufactured by the various international vendors.
    /// For purposes of encapsulation here, the unit of distance is a purely
    /// arbitrary assumption.
    /// <para></para>
    /// Currently, the values are only checked against the bounds held in
    /// <see cref="MSPViewModelCnst"/> and the sensor type against the known
    /// sensor type strings.
    /// </summary>
    public sealed class PointingErrorVM
    {
        /// <summary>
        /// No field initializers. The hidden constructor would leave zero sigmas and a null sensor
        /// type, which is why it stays private.
        /// </summary>
        private double m_sigmaLL;
        private double m_sigmaLS;
        private double m_sigmaSS;
        private string m_sensorType;

        private PointingErrorVM()
            : base()
        { // "Hidden" empty constructor
        } // End "hidden" constructor

        /// <summary>
        /// Initializes a <see cref="PointingErrorVM"/> instance with the input
        /// objects specified.
        /// </summary>
        /// <param name="aSigmaLL">
        /// The variance associated with the attribute represented by the
        /// symbol Sigma(l, l). The variance should be supplied in units of
        /// (distance). It must be greater than
        /// MSPViewModelCnst.PT_ERROR_MIN_SIGMA_LL.
        /// </param>
        /// <param name="aSigmaLS">
        /// The covariance associated with the attribute represented by the
        /// symbol Sigma(l, s) = Sigma(s, l). The covariance should be supplied
        /// in units of (distance). It must lie within
        /// MSPViewModelCnst.PT_ERROR_MIN_SIGMA_LS and
        /// MSPViewModelCnst.PT_ERROR_MAX_SIGMA_LS, inclusive.
        /// </param>
        /// <param name="aSigmaSS">
        /// The variance associated with the attribute represented by the
        /// symbol Sigma(s, s). The variance should be supplied in units of
        /// (distance). It must be greater than
        /// MSPViewModelCnst.PT_ERROR_MIN_SIGMA_SS.
        /// </param>
        /// <param name="aSensorType">
        /// Input object agent instance of class string representing the sensor
        /// type associated with the <paramref name="aSigmaSS"/>,
        /// <paramref name="aSigmaLL"/>, and <paramref name="aSigmaLS"/> objects
        /// with respect to the particular sensor imaging technical device.
        /// Current implementation supports the three strings "EO", "IR", and
        /// "SAR", with each respective string functioning as a UIC for the
        /// particular imaging technology/scientific observable.
        /// </param>
        public PointingErrorVM(double aSigmaLL, double aSigmaLS, double aSigmaSS, string aSensorType)
            : base()
        { // Constructor
            // Tests run left to right and assign each field as it is tested, so on failure the
            // later fields stay unset. The exception keeps such an object from reaching the
            // caller. The variances must be strictly above their minimums, and the covariance may
            // equal either bound. The null test on the sensor type comes before any CompareTo
            // call. CompareTo is a culture-sensitive, case-sensitive comparison, so a type that
            // differs only in letter case is rejected.
            if ((m_sigmaLL = aSigmaLL) > MSPViewModelCnst.PT_ERROR_MIN_SIGMA_LL &&
                (m_sigmaLS = aSigmaLS) >= MSPViewModelCnst.PT_ERROR_MIN_SIGMA_LS &&
                m_sigmaLS <= MSPViewModelCnst.PT_ERROR_MAX_SIGMA_LS &&
                (m_sigmaSS = aSigmaSS) > MSPViewModelCnst.PT_ERROR_MIN_SIGMA_SS &&
                (m_sensorType = aSensorType) != null &&
                (m_sensorType.CompareTo(MSPViewModelCnst.SENSOR_TYPE_EO) == 0 ||
                m_sensorType.CompareTo(MSPViewModelCnst.SENSOR_TYPE_IR) == 0 ||
                m_sensorType.CompareTo(MSPViewModelCnst.SENSOR_TYPE_SAR) == 0))
            { // Values appear valid. Log appropriate messages if desired/required.
            } // End accepted-inputs-validity if
            else
            { // At least one of the inputs failed
                // Unlike ImagePointVM, invalid sigmas throw here instead of falling back to
                // default values.
                throw new ArgumentException("ERROR: One or more input arguments are not within valid range.");
            } // End verify-inputs-validity else
        } // End constructor

        /// <summary>
        /// The sensor type to which the object <see cref="PointingErrorVM.SigmaLL"/>,
        /// <see cref="PointingErrorVM.SigmaLS"/>, <see cref="PointingErrorVM.SigmaSS"/>
        /// pertain to with respect to the particular sensor imaging technical device.
        /// </summary>
        public string SensorType
        {
            // For any constructed instance this is one of the three accepted sensor-type strings.
            // No member of this class ever clears it.
            get { return m_sensorType; }
            private set { }
        } // End SensorType property

        /// <summary>
        /// The variance associated with the attribute represented by the symbol
        /// Sigma(l, l). The variance should be supplied in units of (distance).
        /// It is greater than MSPViewModelCnst.PT_ERROR_MIN_SIGMA_LL.
        /// </summary>
        public double SigmaLL
        {
            get { return m_sigmaLL; }
            private set { }
        } // End SigmaLL property
        /// <summary>
        /// The covariance associated with the attribute represented by the symbol
        /// Sigma(l, s) = Sigma(s, l). The covariance should be supplied in units of
        /// (distance). It lies within MSPViewModelCnst.PT_ERROR_MIN_SIGMA_LS and
        /// MSPViewModelCnst.PT_ERROR_MAX_SIGMA_LS, inclusive.
        /// </summary>
        public double SigmaLS
        {
            get { return m_sigmaLS; }
            private set { }
        } // End SigmaLS property

        /// <summary>
        /// The variance associated with the attribute represented by the symbol
        /// Sigma(s, s). The variance should be supplied in units of (distance).
        /// It is greater than MSPViewModelCnst.PT_ERROR_MIN_SIGMA_SS.
        /// </summary>
        public double SigmaSS
        {
            get { return m_sigmaSS; }
            private set { }
        } // End SigmaSS property
    } // End class PointingErrorVM
} // End namespace ESRI.Mensuration.ViewModel NAMESPACE
