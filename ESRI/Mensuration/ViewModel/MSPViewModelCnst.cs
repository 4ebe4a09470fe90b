using ESRI.Mensuration.Model;

namespace ESRI.Mensuration.ViewModel
{
    /// <summary>
    /// This class encapsulates all constants utilized within the monoscopic mensuration session layer's class hierarchy.
    /// </summary>
    public class MSPViewModelCnst
    { // Common constant container for all mensuration session parallel levels
        // Don't want anyone instantiating this class.
        private MSPViewModelCnst() { } // Hidden constructor

        /// <summary>
        /// This enumeration encapsulates the values representative of the possible mensuration object operating modes realizable by the host system architecture. The default of esriMensurationModeUnknown is not to be confused with the current UI selection at startup. Rather, it represents a state that is inherited from the time a MensurationSessionViewModel is created until a successful return from an invocation of the method SetMode(...).
        /// </summary>
        public enum MensurationMode
        {
            /// <summary>
            /// The valid modes start at 1, so default(MensurationMode) is 0, which names no member
            /// and is not esriMensurationModeUnknown.
            /// </summary>
            esriMensurationModeUnknown = -1,
            esriMensurationModeMonoscopic = 1,
            esriMensurationModeMultiscopic = 2,
            esriMensurationModeStereoscopic = 3
        }; // End MensurationMode enum definition

        /// <summary>
        /// This enumeration encapsulates the ground point entering options supported by the host system mensuration API layer.
        /// </summary>
        public enum PointEnteringMode
        {
            /// <summary>
            /// ManualEntry and SelectedFromMap take 0 and 1 from their order, so
            /// default(PointEnteringMode) is ManualEntry, not Undefined. Reordering them changes
            /// their stored values.
            /// </summary>
            ManualEntry,
            SelectedFromMap,
            Undefined = -1
        }; // End PointEnteringMode enum definition

        /// <summary>
        /// Map selection, not Undefined, is the entering mode in effect until another is chosen.
        /// </summary>
        public static readonly MSPViewModelCnst.PointEnteringMode DEFAULT_PT_ENTERING_MODE = MSPViewModelCnst.PointEnteringMode.SelectedFromMap;

        // Miscellaneous Constants
        public static readonly double PT_ERROR_MIN_SIGMA_LL = 0.0;
        public static readonly double PT_ERROR_MIN_SIGMA_LS = 0.0;
        public static readonly double PT_ERROR_MAX_SIGMA_LS = 0.0;
        public static readonly double PT_ERROR_MIN_SIGMA_SS = 0.0;

        public static readonly double Z = 0.0;

        /// <summary>
        /// This is computed when the class's statics are first initialized. If the call throws, any
        /// later use of a static member of this class raises TypeInitializationException.
        /// </summary>
        public static readonly int VAL_DEFAULT_PRECISION = MSPModelCnst.IntValDefaultPrecision();

        // --------------------------------------------------------------------
        // 3-letter sensor type constants
        // --------------------------------------------------------------------
        public static readonly string SENSOR_TYPE_EO = "EO";
        public static readonly string SENSOR_TYPE_IR = "IR";
        public static readonly string SENSOR_TYPE_SAR = "SAR";
        // --------------------------------------------------------------------

        // --------------------------------------------------------------------
        // Default values for imaging sensor pointing error covariance matrix entries.
        // NOTE 1: Each sigma value is presented for both of the column and row axial directions.
        // --------------------------------------------------------------------
        // ---------------------------
        //   EO Sigma(ll) = Sigma(yy)
        public static readonly double DEFAULT_POINTING_ERR_COV_EO_SIGMA_L = 0.0;
        //   EO Sigma(ss) = Sigma(xx)
        public static readonly double DEFAULT_POINTING_ERR_COV_EO_SIGMA_S = 0.0;
        //   EO Sigma(ls) = Sigma(yx) = Sigma(xy)
        public static readonly double DEFAULT_POINTING_ERR_COV_EO_SIGMA_LS = 0.0;
        // ---------------------------
        //   IR Sigma(ll) = Sigma(yy)
        public static readonly double DEFAULT_POINTING_ERR_COV_IR_SIGMA_L = 0.0;
        //   IR Sigma(ss) = Sigma(xx)
        public static readonly double DEFAULT_POINTING_ERR_COV_IR_SIGMA_S = 0.0;
        //   IR Sigma(ls) = Sigma(yx) = Sigma(xy)
        public static readonly double DEFAULT_POINTING_ERR_COV_IR_SIGMA_LS = 0.0;
        // ---------------------------
        //   SAR Sigma(ll) = Sigma(yy)
        public static readonly double DEFAULT_POINTING_ERR_COV_SAR_SIGMA_L = 0.0;
        //   SAR Sigma(ss) = Sigma(xx)
        public static readonly double DEFAULT_POINTING_ERR_COV_SAR_SIGMA_S = 0.0;
        //   SAR Sigma(ls) = Sigma(yx) = Sigma(xy)
        public static readonly double DEFAULT_POINTING_ERR_COV_SAR_SIGMA_LS = 0.0;
        // ---------------------------
        //   GENERIC Sigma(ll) = Sigma(yy)
        public static readonly double DEFAULT_POINTING_ERR_COV_GENERIC_SIGMA_L = 0.0;
        //   GENERIC Sigma(ss) = Sigma(xx)
        public static readonly double DEFAULT_POINTING_ERR_COV_GENERIC_SIGMA_S = 0.0;
        //   GENERIC Sigma(ls) = Sigma(yx) = Sigma(xy)
        public static readonly double DEFAULT_POINTING_ERR_COV_GENERIC_SIGMA_LS = 0.0;
        // ---------------------------
        // --------------------------------------------------------------------
        // Values for use with AddObservation(...) and AddObservationSet(...)
        // --------------------------------------------------------------------
        public static readonly int STR_OBSERVATION_PT_TYPE_INITIAL = 0;
        public static readonly int STR_OBSERVATION_PT_TYPE_INTERMEDIATE = 0;
        public static readonly int STR_OBSERVATION_PT_TYPE_MULTIPLE = 0;
        public static readonly int STR_OBSERVATION_PT_TYPE_TERMINAL = 0;

        public static readonly string STR_UPPER_NULL = "NULL";
        public static readonly string STR_UPPER_WARN = "WARN";

        /// <summary>
        /// This mixed-case "Unknown" differs from STR_UPPER_UNKNOWN under a case-sensitive
        /// comparison, so the two cannot be used interchangeably.
        /// </summary>
        public static readonly string SENSOR_MODEL_TYPE_UNKNOWN = "Unknown";

        // Other Data constants
        public static readonly string STR_UPPER_MONOSCOPIC = "MONOSCOPIC";
        /// <summary>
        /// These are the upper-case forms of the MensurationMode member suffixes, in the same order
        /// as the enum's values 1, 2 and 3.
        /// </summary>
        public static readonly string STR_UPPER_MULTISCOPIC = "MULTISCOPIC";
        public static readonly string STR_UPPER_STEREOSCOPIC = "STEREOSCOPIC";
        /// <summary>
        /// Unlike the STR_UPPER_ constants, this text is mixed case and contains a space.
        /// </summary>
        public static readonly string STR_NOT_SET = "Not set";
        public static readonly string STR_UPPER_UNKNOWN = "UNKNOWN";

        // Constants for error messages associated with the implementation of API operations
        public static readonly string ERR_MSG_ADD_OBSERVATION_INVALID_INPUT_POINT = "Invalid point argument on input.";
        public static readonly string ERR_MSG_ADD_OBSERVATION_UNKNOWN_EXCEPTION = "Unknown error occurred.";
        public static readonly string ERR_MSG_ADD_OBSERVATION_INTERNAL_SYS_GENERIC_ERR_MSG = "Unable to add the observation to the target image segment.";
        public static readonly string ERR_MSG_GENERIC_INVALID_ARGUMENTS = "One or more invalid arguments sent to the function.";
        public static readonly string WARN_MSG_UNABLE_TO_CREATE_REQUESTED_TM = "Unable to create requested terrain model.";

        // Capability name strings
        public static readonly string CAPABILITY_ERROR_PROPAGATION = "ErrorPropagation";
        /// <summary>
        /// Each name is a mensuration mode in PascalCase followed by "Mensuration".
        /// ErrorPropagation and ShadowMensuration have no MensurationMode member.
        /// </summary>
        public static readonly string CAPABILITY_MONOSCOPIC_MENSURATION = "MonoscopicMensuration";
        public static readonly string CAPABILITY_MULTISCOPIC_MENSURATION = "MultiscopicMensuration";
        public static readonly string CAPABILITY_SHADOW_MENSURATION = "ShadowMensuration";
        public static readonly string CAPABILITY_STEREOSCOPIC_MENSURATION = "StereoscopicMensuration";

        // String references to data name(s) representing the underlying image carrier(s) and carried object types
        public static readonly string STR_MENSURATION_ISD_DATASET_NAME = "ISD";
        /// <summary>
        /// The space is part of the name, so a match against it must keep it.
        /// </summary>
        public static readonly string STR_MENSURATION_ISD_DATASET_NAME_NITF = "ISD NITF";
        public static readonly string STR_MENSURATION_ISD_DATASET_NAME_TFRD = "TFRD";

        // Terrain Models
        public static readonly int TERRAIN_MODEL_CONSTANT_HEIGHT = 0;

        // Property label identifiers.
        public enum ArcMSPProperty
        {
            /// <summary>
            /// The members take 0 and 1 from their order. Inserting one before them shifts their
            /// values.
            /// </summary>
            IRPointingErrorSigmaRow,
            SARPointingErrorSigmaCol
        };
    } // End class MSPViewModelCnst
} // End namespace ESRI.Mensuration.ViewModel
