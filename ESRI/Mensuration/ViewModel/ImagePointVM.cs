using System;

namespace ESRI.Mensuration.ViewModel
{
    /// <summary>
    /// This class encapsulates the attributes that represent an observed image
    /// point and the necessary metadata needed to enable the creation of a ray
    /// defining the locus of all 3D points in object space that project to this
    /// observed image point in the associated image. In short, an instance of
    /// <see cref="ImagePointVM"/> purveys a unique row,col pair, the a priori
    /// sensor model to use, together with that model's internal state correction
    /// values and the covariance matrix associated with the image point and the
    /// observed ground point's surface height.
    /// <para></para>
    /// <remarks>
    /// Not to be used prior to having completed (in sequence) tasks associated
    /// with delete, reset, and/or set of input image segment descriptor to the
    /// associated model layer instance.
    /// </remarks>
    /// </summary>
    public sealed class ImagePointVM
    {
        private double m_colOrSampleCoordinate = 0.0;
        private double m_rowOrLineCoordinate = 0.0;
        private double m_sigmaLL = 0.0;
        private double m_sigmaSS = 0.0;
        /// <summary>
        /// Starts at -1.0, but every path through the public constructor overwrites it, with either
        /// the caller's value or the default.
        /// </summary>
        private double m_sigmaLS = -1.0;

        private ImagePointHeightVM m_imagePointHeight = null;
        private string m_imgSegUniqueID = null;
        private string m_pointID = null;

        /// <summary>
        /// "Hidden" constructor to force caller to use the public, parameterized constructor.
        /// </summary>
        private ImagePointVM()
            : base()
        { // "Hidden" constructor
        } // End (hidden) constructor

        /// <summary>
        /// Initialize a <see cref="ImagePointVM"/> instance with the
        /// input arguments specified.
        /// </summary>
        /// <param name="aColOrSampleCoord">
        /// Input X-axial, column, or sample image coordinate value.
        /// </param>
        /// <param name="aRowOrLineCoord">
        /// Input Y-axial, row, or line image coordinate value.
        /// </param>
        /// <param name="aSigmaLL">
        /// Input the pointing error covariance matrix's
        /// Variance[<paramref name="aRowOrLineCoord"/>] value.
        /// </param>
        /// <param name="aSigmaLS">
        /// Input the pointing error covariance matrix's
        /// Covariance[<paramref name="aRowOrLineCoord"/>,
        /// <paramref name="aColOrSampleCoord"/>] value.
        /// </param>
        /// <param name="aSigmaSS">
        /// Input the pointing error covariance matrix's
        /// Variance[<paramref name="aColOrSampleCoord"/>] value.
        /// </param>
        /// <param name="aImagePointHeight">
        /// Input the surface height of the observed ground
        /// point.
        /// </param>
        /// <param name="aImgSegUniqueID">
        /// Input image segment unique identifier.
        /// </param>
        /// <param name="aPointID">
        /// Input observation's point ID.
        /// </param>
        public ImagePointVM(double aColOrSampleCoord, double aRowOrLineCoord,
            double aSigmaLL, double aSigmaLS, double aSigmaSS,
            ImagePointHeightVM aImagePointHeight,
            string aImgSegUniqueID, string aPointID)
            : base()
        { // Constructor
            // Check for "valid" input data arguments:
            m_imgSegUniqueID = (aImgSegUniqueID != null && aImgSegUniqueID.Length > 0) ? aImgSegUniqueID : "";
            // Only the point ID is trimmed. An ID of only whitespace becomes empty and is rejected
            // below, while a whitespace-only segment ID passes the check.
            m_pointID = (aPointID != null) ? aPointID.Trim() : "";
            // Both identifiers are required, and a missing one throws before any coordinate or
            // sigma is stored. Bad sigma values never throw; they fall back to defaults.
            if (m_imgSegUniqueID.Length > 0 && m_pointID.Length > 0)
            {
                // Inputs are "valid". Process arguments
                m_colOrSampleCoordinate = aColOrSampleCoord;
                // The height object is held by reference, is not validated, and may be null.
                m_imagePointHeight      = aImagePointHeight;
                m_rowOrLineCoordinate   = aRowOrLineCoord;
                // Exercise veracity-specific validation of each of the input pointing-error values.
                if (aSigmaLL > MSPViewModelCnst.PT_ERROR_MIN_SIGMA_LL &&
                    aSigmaLS >= MSPViewModelCnst.PT_ERROR_MIN_SIGMA_LS && aSigmaLS <= MSPViewModelCnst.PT_ERROR_MAX_SIGMA_LS &&
                    aSigmaSS > MSPViewModelCnst.PT_ERROR_MIN_SIGMA_SS)
                {
                    // Values appear valid. Populate associated pointing-error values.
                    m_sigmaLL = aSigmaLL;
                    // The variances must be strictly above their minimums, while the covariance
                    // may equal either of its bounds.
                    m_sigmaLS = aSigmaLS;
                    m_sigmaSS = aSigmaSS;
                } // End worker pointing-error-values select block
                else
                { // At least one of the three input values for sigma appears to be invalid.
                    // THEREFORE: Assign our gut-instinct-based default values.
                    m_sigmaLL = MSPViewModelCnst.DEFAULT_POINTING_ERR_COV_GENERIC_SIGMA_L *
                                MSPViewModelCnst.DEFAULT_POINTING_ERR_COV_GENERIC_SIGMA_L;
                    // All three sigmas are replaced together, even if only one failed, so caller
                    // values are never mixed with defaults.
                    m_sigmaLS = MSPViewModelCnst.DEFAULT_POINTING_ERR_COV_GENERIC_SIGMA_LS;
                    // The default constants are standard deviations and the fields hold variances,
                    // so the row and column sigmas are squared. For example, a sigma of 0.5 gives
                    // a variance of 0.25. The covariance default is used unsquared.
                    m_sigmaSS = MSPViewModelCnst.DEFAULT_POINTING_ERR_COV_GENERIC_SIGMA_S *
                                MSPViewModelCnst.DEFAULT_POINTING_ERR_COV_GENERIC_SIGMA_S;
                } // End worker LL, LS, and SS initialize else block
            } // End valid-input-check if
            else
            { // One of the required input arguments appears to be invalid.
                // Thrown only for a missing identifier. Out-of-range sigmas take the default
                // branch instead.
                throw new ArgumentException("ERROR: One or more invalid/null required input arguments.");
            } // End invalid-input else
        } // End constructor

        /// <summary>
        /// The X-axial, col, or sample ground point observation coordinate value.
        /// </summary>
        // This supports data binding between the encapsulated data and a calling UI control/application
        public double ColumnCoordinate
        {
            get { return m_colOrSampleCoordinate; }
            private set { }
        } // End ColumnCoordinate property

        /// <summary>
        /// The ground point observation's altitude/height measured in the vertical
        /// direction from the ellipsoid, typically WGS84. UOM typically in meters.
        /// </summary>
        public ImagePointHeightVM ImagePointHeight
        {
            // May be null. The value is the whole ImagePointHeightVM, with its gradients and
            // uncertainty, not just a height number.
            get { return m_imagePointHeight; }
            private set { }
        } // End ImagePointHeight property

        /// <summary>
        /// The observation's associated image segment's unique identifier.
        /// </summary>
        public string ImageSegmentUniqueID
        {
            get { return m_imgSegUniqueID; }
            private set { }
        } // End ImageSegmentUniqueID property

        /// <summary>
        /// The observation's ID, made available to the UI client (e.g., some client-generated
        /// unique identifier as assigned/provided by the mensuration user).
        /// </summary>
        public string PointID
        {
            get { return m_pointID; }
            private set { }
        } // End PointID property

        /// <summary>
        /// The Y-axial, row, or line ground point observation coordinate value.
        /// </summary>
        // This supports data binding between the encapsulated data and a calling UI control/application
        public double RowCoordinate
        {
            get { return m_rowOrLineCoordinate; }
            private set { }
        } // End RowCoordinate property

        /// <summary>
        /// Error variance of image point y-axial, row, line image coordinates.
        /// </summary>
        public double SigmaLL
        {
            get { return m_sigmaLL; }
            private set { }
        } // End SigmaLL property

        /// <summary>
        /// Error covariance of image point row, line coordinate values (x-axial/y-axial).
        /// </summary>
        public double SigmaLS
        {
            get { return m_sigmaLS; }
            private set { }
        } // End SigmaLS property

        /// <summary>
        /// Error variance of image point x-axial, col, sample image coordinates.
        /// </summary>
        public double SigmaSS
        {
            get { return m_sigmaSS; }
            private set { }
        } // End SigmaSS property

        /// <summary>
        /// Destroys/clears each and every member's value and releases any and all
        /// encapsulating objects. This function call is typically employed to
        /// immediately pre-release allocated resources prior to scheduled garbage
        /// collection and destruction of the object.
        /// <para></para>
        /// Postcondition: The newly initialized instance of the object will likely
        /// be invalid, since cleanup has cleared its contents.
        /// </summary>
        public void Cleanup()
        { // Clears cached values and/or potentially resource-specific undisposed objects
            // Release (potentially undisposed) referenced objects
            m_imagePointHeight = null;

            // Clean-up other cached/referenced information in all attributes of current object instance. Release references to populated strings.
            m_imgSegUniqueID   = null;
            // The constructor guarantees non-empty identifiers, but after Cleanup both read null,
            // so any reader past Cleanup must handle null.
            m_pointID          = null;

            // Reset member data to default values.
            m_colOrSampleCoordinate = 0.0;
            m_rowOrLineCoordinate   = 0.0;
            m_sigmaLL               = 0.0;
            m_sigmaLS               = 0.0;
            m_sigmaSS               = 0.0;
        } // End Cleanup method
    } // End class ImagePointVM
} // End namespace ESRI.Mensuration.ViewModel
