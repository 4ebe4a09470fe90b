namespace ESRI.Mensuration.Model
{
    /// <summary>
    /// This class encapsulates one (ground) point intersection output method as the mensuration model knows it:
    /// its name, detailed and short descriptions, terrain dependency, and whether it requires additional input.
    /// </summary>
    public sealed class MensurationOutputMethodInfoModel
    { // Model-side descriptor of an output method
        /// <summary>
        /// These initial values never survive, because the only reachable constructor assigns all
        /// five fields.
        /// </summary>
        private string m_OMName = null;
        private string m_OMDetailedDesc = null;
        private string m_OMShortDesc = null;
        private string m_OMTerrainDependency = null;
        private bool m_reqAdditionalInput = false;

        /// <summary>
        /// This hidden parameterless constructor forces callers to supply all five values through
        /// the public constructor.
        /// </summary>
        private MensurationOutputMethodInfoModel() { } // Hidden constructor

        /// <summary>
        /// Initialize a <see cref="MensurationOutputMethodInfoModel"/> object instance given input arguments.
        /// </summary>
        /// <param name="aOMName">
        /// Input name by which the mensuration session knows this output method.
        /// </param>
        /// <param name="aOMDetailedDesc">
        /// Input descriptor detailing the syntax and runtime behavior of this output method.
        /// </param>
        /// <param name="aOMShortDesc">
        /// Input brief description of this output method.
        /// </param>
        /// <param name="aOMTerrainDependency">
        /// Input terrain dependency of this output method.
        /// </param>
        /// <param name="aReqAdditionalInput">
        /// Input flag telling whether this output method requires additional input.
        /// </param>
        public MensurationOutputMethodInfoModel(string aOMName, string aOMDetailedDesc,
            string aOMShortDesc, string aOMTerrainDependency, bool aReqAdditionalInput)
            : base()
        { // Main input assignment constructor
            // The arguments are not checked, so null strings are stored and later returned as
            // null. No member writes these fields after this constructor, so an instance keeps the
            // values it was built with.
            m_OMName = aOMName;
            m_OMDetailedDesc = aOMDetailedDesc;
            m_OMShortDesc = aOMShortDesc;
            m_OMTerrainDependency = aOMTerrainDependency;
            m_reqAdditionalInput = aReqAdditionalInput;
        } // End constructor

        /// <summary>
        /// The name by which the mensuration session knows this output method.
        /// </summary>
        public string GetOutputMethodName()
        {
            // Returns the stored reference unchanged, and the other getters do the same for their
            // fields.
            return m_OMName;
        } // End GetOutputMethodName method

        /// <summary>
        /// The descriptor detailing the syntax and runtime behavior of this output method.
        /// </summary>
        public string GetOutputMethodDescription()
        {
            return m_OMDetailedDesc;
        } // End GetOutputMethodDescription method

        /// <summary>
        /// The brief description of this output method.
        /// </summary>
        public string GetOutputMethodShortDescription()
        {
            return m_OMShortDesc;
        } // End GetOutputMethodShortDescription method

        /// <summary>
        /// The terrain dependency of this output method.
        /// </summary>
        public string GetOutputMethodTerrainDependency()
        {
            return m_OMTerrainDependency;
        } // End GetOutputMethodTerrainDependency method

        /// <summary>
        /// Whether this output method requires additional input.
        /// </summary>
        public bool GetRequiredAdditionalInput()
        {
            return m_reqAdditionalInput;
        } // End GetRequiredAdditionalInput method
    } // End class MensurationOutputMethodInfoModel
} // End namespace ESRI.Mensuration.Model
