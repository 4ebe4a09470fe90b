namespace ESRI.Mensuration.ViewModel
{
    /// <summary>
    /// Represents information regarding a (ground) point's height derived from
    /// an intersection (or bundle-adjustment) calculation, together with
    /// metrics concerning the quality of the (ground) point's location estimate.
    /// </summary>
    public sealed class ImagePointHeightVM
    {
        private double m_eastwardGradient = 0.0;
        private double m_ellipsoidalHeight = 0.0;
        private double m_northwardGradient = 0.0;
        private IntersectionUncertaintyVM m_intersectionUncertainty = null;

        /// <summary>
        /// Private, so every instance has to come through the four-argument constructor, which sets
        /// all four fields.
        /// </summary>
        private ImagePointHeightVM()
            : base()
        { // "Hidden" constructor to force caller to use the public, parameterized constructor.
        } // End (hidden) constructor

        /// <summary>
        /// Initialize a <see cref="ImagePointHeightVM"/> instance with the
        /// input arguments specified. Note that, the objects input for
        /// <paramref name="aIntersectionUncertainty"/> are to be treated
        /// by the caller as "in-out" function arguments.
        /// The input argument, <paramref name="aIntersectionUncertainty"/>,
        /// may be null and the "distance units" of input values are assumed
        /// to be represented in meters.
        /// </summary>
        /// <param name="aEllipsoidalHt">
        /// Input ellipsoidal height of the ground point, in meters.
        /// </param>
        /// <param name="aGradEastwardComponent">
        /// Input eastward gradient value.
        /// </param>
        /// <param name="aGradNorthwardComponent">
        /// Input northward gradient value.
        /// </param>
        /// <param name="aIntersectionUncertainty">
        /// "in-out" function argument.
        /// Input intersection uncertainty estimate (of type <see cref="IntersectionUncertaintyVM"/>),
        /// to be assigned to the newly created <see cref="ImagePointHeightVM"/> instance.
        /// This argument is allowed to be null.
        /// </param>
        public ImagePointHeightVM(double aEllipsoidalHt,
            double aGradEastwardComponent, double aGradNorthwardComponent,
            IntersectionUncertaintyVM aIntersectionUncertainty)
            : base()
        { // Constructor
            // Assigned input values to associate private class attributes
            m_eastwardGradient    = aGradEastwardComponent;
            m_ellipsoidalHeight   = aEllipsoidalHt;
            // The uncertainty object is stored by reference, not copied, so later changes the
            // caller makes to it show through IntersectionUncertainty. A null argument is kept as
            // null.
            m_intersectionUncertainty = aIntersectionUncertainty;
            m_northwardGradient   = aGradNorthwardComponent;
        } // End Constructor

        /// <summary>
        /// (Estimated) Intersection point's distance-corrected eastward gradient value.
        /// </summary>
        // This supports data binding between the encapsulated data and a calling UI control/application
        public double EastwardGradient
        {
            // The private setter has an empty body, so only the constructor and Cleanup change
            // this value. The same holds for every property in this class.
            get { return m_eastwardGradient; }
            private set { }
        } // End EastwardGradient property

        /// <summary>
        /// (Estimated) The intersection point's ellipsoidal height, in meters.
        /// </summary>
        public double EllipsoidalHeight
        {
            get { return m_ellipsoidalHeight; }
            private set { }
        } // End EllipsoidalHeight property

        /// <summary>
        /// (Estimated) An instance of the class <see cref="IntersectionUncertaintyVM"/>.
        /// This class encapsulates and communicates various uncertainty estimates
        /// concerning both absolute and relative error terms for the horizontal as
        /// well as the vertical axial components, together with the estimated uncertainty
        /// regarding the slope (gradient).
        /// </summary>
        /// <returns>The requested uncertainty estimate object of type
        /// <see cref="IntersectionUncertaintyVM"/> will be returned to the caller.
        /// </returns>
        public IntersectionUncertaintyVM IntersectionUncertainty
        {
            // May return null, either because none was passed to the constructor or because
            // Cleanup has run.
            get { return m_intersectionUncertainty; }
            private set { }
        } // End IntersectionUncertainty property

        /// <summary>
        /// (Estimated) An intersection point's distance-corrected northward gradient value.
        /// </summary>
        // This supports data binding between the encapsulated data and a calling UI control/application
        public double NorthwardGradient
        {
            get { return m_northwardGradient; }
            private set { }
        } // End NorthwardGradient property

        /// <summary>
        /// "Destroys/clears" each and every member's value and releases references
        /// to other objects.
        /// This function call is typically employed to immediately pre-release
        /// allocated resources prior to scheduled garbage collection and
        /// destruction of the object.
        /// </summary>
        /// <remarks>
        /// Postcondition: The newly initialized instance will likely be "invalid",
        /// since cleanup has cleared the object's contents.
        /// </remarks>
        public void Cleanup()
        { // Clears cached values and/or potentially resource-specific undisposed objects
            // After Cleanup the height and both gradients read 0.0, which cannot be told apart
            // from a real zero-height, flat point. Treat the instance as unusable from here on.
            m_eastwardGradient   = 0.0; m_ellipsoidalHeight = 0.0; m_northwardGradient = 0.0;
            m_intersectionUncertainty = null;
        } // End Cleanup method
    } // End class ImagePointHeightVM
} // End namespace ESRI.Mensuration.ViewModel
