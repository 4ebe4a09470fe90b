namespace ESRI.Mensuration.Model
{
    /// <summary>
    /// This class encapsulates the constants of the mensuration model layer that the view model layer reads.
    /// </summary>
    public sealed class MSPModelCnst
    { // Common constant container for the mensuration model layer
        // Don't want anyone instantiating this class.
        private MSPModelCnst() { } // Hidden constructor

        // Default number of decimal places for the values the model reports.
        private static readonly int VAL_DEFAULT_PRECISION = 3;

        /// <summary>
        /// The default number of decimal places for the values the model reports.
        /// </summary>
        public static int IntValDefaultPrecision()
        {
            // The value is static readonly rather than const, so other assemblies read 3 at run
            // time instead of compiling the number into their own code.
            return VAL_DEFAULT_PRECISION;
        } // End IntValDefaultPrecision method
    } // End class MSPModelCnst
} // End namespace ESRI.Mensuration.Model
