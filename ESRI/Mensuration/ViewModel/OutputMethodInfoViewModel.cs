using ESRI.Mensuration.Model;
using System;

namespace ESRI.Mensuration.ViewModel
{
    /// <summary>
    /// This aggregation class encapsulates an object representation constructed from several data attributes regarding a particular (ground) point intersection output method.
    /// <seealso cref="MensurationOutputMethodInfoModel"/>
    /// </summary>
    public sealed class OutputMethodInfoViewModel : IComparable
    { // Wrapper class encapsulating the knowledge bundle associated with a particulr output method.
        // Local class member data
        private bool m_reqAdditionalInput = false;
        /// <summary>
        /// After any constructor returns, all four strings are trimmed, non-null and non-empty.
        /// CompareTo and ToString rely on the name holding this.
        /// </summary>
        private string m_OMDetailedDesc = null;
        private string m_OMName = null;
        private string m_OMShortDesc = null;
        private string m_OMTerrainDependency = null;

        /// <summary>
        /// Hiding the parameterless constructor makes every instance pass through one of the
        /// validating constructors.
        /// </summary>
        private OutputMethodInfoViewModel() { } // Hidden constructor

        /// <summary>
        /// Initialize a <see cref="OutputMethodInfoViewModel"/> object instance given input arguments.
        /// </summary>
        /// <param name="aReqAdditionalInput">
        /// Input data attribute indicating whether any additional data is required as input to execute the output method execution.
        /// </param>
        /// <param name="aOMDetailedDesc">
        /// Input data attribute regarding a descriptor detailing the syntax and runtime beharior of this observation output method.
        /// </param>
        /// <param name="aOMName">
        /// Input data attribute regarding the name assigned to this observation output method. This name is cognized and supported by the underlying mensuration client session.
        /// </param>
        /// <param name="aOMShortDesc">
        /// Input data attribute value regarding a brief but informative short name or description which might be used by the client as cosmetic sugar.
        /// </param>
        /// <param name="aOMTerrainDependency">
        /// Input data attribute regarding terrain dependency that might arise within this observation output routine.
        /// </param>
        public OutputMethodInfoViewModel(bool aReqAdditionalInput,
            string aOMDetailedDesc, string aOMName,
            string aOMShortDesc, string aOMTerrainDependency)
            : base()
        { // Main input assignment constructor
            // Input assignment.
            m_OMDetailedDesc = (aOMDetailedDesc != null ? aOMDetailedDesc.Trim() : null);
            // Trimming before the check means whitespace-only text counts as empty and is
            // rejected. For example, " Foo " is stored as "Foo".
            m_OMName = (aOMName != null ? aOMName.Trim() : null);
            m_OMShortDesc = (aOMShortDesc != null ? aOMShortDesc.Trim() : null);
            m_OMTerrainDependency = (aOMTerrainDependency != null ? aOMTerrainDependency.Trim() : null);
            // The flag takes any value and is not part of the validity check.
            m_reqAdditionalInput = aReqAdditionalInput;

            // Input value-checking.
            if (m_OMDetailedDesc != null && m_OMDetailedDesc.Length > 0 &&
                m_OMName != null && m_OMName.Length > 0 &&
                m_OMShortDesc != null && m_OMShortDesc.Length > 0 &&
                m_OMTerrainDependency != null && m_OMTerrainDependency.Length > 0)
            { // Entertained inputs appear to be valid
                // default class constructor: No additional instructions to undertake.
            } // End worker if
            else
            { // Client input is not valid as presented.
                // Throwing from the constructor means no instance with a missing or blank field
                // ever reaches a caller.
                throw new ArgumentException("ERROR: One or more invalid/null input arguments.");
            } // End worker else
        } // End constructor

        /// <summary>
        /// Initialize a <see cref="OutputMethodInfoViewModel"/> object instance given input arguments.
        /// </summary>
        /// <param name="aOMInfoModel">
        /// Input data model representation of the output method object descriptor.
        /// At present, this is an artifact of capturing the behavior of the underlying model layer and
        /// does not permit, presently, any changes in an output method's descriptor behavior.
        /// </param>
        public OutputMethodInfoViewModel(MensurationOutputMethodInfoModel aOMInfoModel)
            : base()
        { // Secondary constructor
            // Conditionally initialize each of the members.
            if (aOMInfoModel != null)
            {
                // A null model skips this block and falls through to the throw below.
                m_OMDetailedDesc = aOMInfoModel.GetOutputMethodDescription();
                m_OMName = aOMInfoModel.GetOutputMethodName();
                m_OMShortDesc = aOMInfoModel.GetOutputMethodShortDescription();
                m_OMTerrainDependency = aOMInfoModel.GetOutputMethodTerrainDependency();
                m_reqAdditionalInput = aOMInfoModel.GetRequiredAdditionalInput();
                // Trim each of the strings to ensure they are not filled entirely with whitespace
                if (m_OMDetailedDesc != null) { m_OMDetailedDesc = m_OMDetailedDesc.Trim(); }
                if (m_OMName != null) { m_OMName = m_OMName.Trim(); }
                if (m_OMShortDesc != null) { m_OMShortDesc = m_OMShortDesc.Trim(); }
                if (m_OMTerrainDependency != null) { m_OMTerrainDependency = m_OMTerrainDependency.Trim(); }

                if (m_OMDetailedDesc != null && m_OMDetailedDesc.Length > 0 &&
                    m_OMName != null && m_OMName.Length > 0 &&
                    m_OMShortDesc != null && m_OMShortDesc.Length > 0 &&
                    m_OMTerrainDependency != null && m_OMTerrainDependency.Length > 0)
                { // Inputs and resultant out values appear valid
                    // This return is the only successful exit. Falling through means at least one
                    // getter gave null or blank text.
                    return;
                } // End worker if
            } // End conditional initialize block
            // Invalid input value or invalid data on the input object
            throw new ArgumentException("ERROR: Invalid/null input argument or the data of the input object contain errors.");
        } // End secondary constructor

        /// <summary>
        /// Output data attribute regarding a descriptor detailing the syntax and runtime beharior of this observation output method.
        /// <para></para>
        /// Expected on the client: Descriptor is "clean" and utilized to implement caption data for UI altitude-capture input device control container.
        /// </summary>
        public string OutputMethodDescription
        {
            get { return m_OMDetailedDesc; }
            private set { }
        } // End OutputMethodDescription property

        /// <summary>
        /// Output data attribute regarding the name assigned to this observation output method. This name is cognized and supported by the underlying mensuration client session.
        /// <para></para>
        /// Expected on the client: Name is "clean" and utilized to inform the user of the name by which this output method is known to the host software.
        /// </summary>
        public string OutputMethodName
        {
            // By the constructor invariant this is never null or blank.
            get { return m_OMName; }
            private set { }
        } // End OutputMethodName property

        /// <summary>
        /// Output data attribute value regarding a brief but informative short name or description which might be used by the client as cosmetic sugar.
        /// <para></para>
        /// Expected on the client: Descriptor is "clean".
        /// </summary>
        public string OutputMethodShortDescription
        {
            get { return m_OMShortDesc; }
            private set { }
        } // End OutputMethodShortDescription property

        /// <summary>
        /// Output data attribute regarding terrain dependency that might arise within this observation output routine.
        /// <para></para>
        /// Expected on the client: Data attribute string is "clean" and potentially implies behavior of output altitude while client is interacting in mensuration mode.
        /// </summary>
        public string OutputMethodTerrainDependency
        {
            get { return m_OMTerrainDependency; }
            private set { }
        } // End OutputMethodTerrainDependency property

        /// <summary>
        /// Output data attribute indicating whether any additional data is required as input to execute the output method execution.
        /// </summary>
        public bool RequiredAdditionalInput
        {
            get { return m_reqAdditionalInput; }
            private set { }
        } // End RequiredAdditionalInput property

        /// <summary>
        /// Compares this <see cref="OutputMethodInfoViewModel"/> against another object by output method name.
        /// <para></para>
        /// <para>A null object, or an object that is not an <see cref="OutputMethodInfoViewModel"/>, compares as equal to this instance.</para>
        /// </summary>
        /// <param name="aObj">
        /// Input polymorphic object against which this object instance is to be compared.
        /// </param>
        /// <returns>
        /// The result of an ordinal-culture string comparison of the output method names: negative if this instance precedes,
        /// zero if equal, and positive if this instance follows <paramref name="aObj"/>.
        /// </returns>
        public int CompareTo(object aObj)
        {
            // The as cast yields null for a null argument or another type. Comparing the name with
            // itself then gives 0.
            OutputMethodInfoViewModel other = aObj as OutputMethodInfoViewModel;
            string comparator = (other != null ? other.OutputMethodName : this.m_OMName);
            // m_OMName is non-null by construction, so this call cannot throw. The order follows
            // the current culture's string rules.
            return m_OMName.CompareTo(comparator);
        }  // End CompareTo method

        /// <summary>
        /// Convert a <see cref="OutputMethodInfoViewModel"/> object instance to a string representation of its current state.
        /// </summary>
        /// <returns>
        /// Returns a string conversion of <see cref="OutputMethodInfoViewModel"/> object instance.
        /// </returns>
        public override string ToString()
        {
            // Lists and combo boxes that show the object directly display the output method name.
            return m_OMName;
        } // End ToString method
    } // End class OutputMethodInfoViewModel
} // End namespace ESRI.Mensuration.ViewModel
