/*
 * Adds no members of its own: each constructor passes its arguments to
 * BasicComplexSplitStructureElement, which sets up the pin and the event dispatcher, and the
 * static constructor maps the native class name to this type.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 628
#pragma warning disable 693
#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
    #region + DOCUGEN(MACRO_DocTypedSplitStructure)

    /// <summary>
    ///   <p>Converts complex samples into separate streams.
    /// </summary>
    #endregion - DOCUGEN(MACRO_DocTypedSplitStructure)
    [System.ComponentModel.ToolboxItem(false)]
    public class ComplexRealSplitStructureElement : Ixvotix.SignalLab.BasicComplexSplitStructureElement
    {
        public ComplexRealSplitStructureElement() : base()
        {
        }

		public ComplexRealSplitStructureElement(Vcl.IVclContainer container) : base(container)
        {
        }

		public ComplexRealSplitStructureElement(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
        }

		/// <summary>
		/// The base class builds this element's output pin from other's pin.
		/// </summary>
		public ComplexRealSplitStructureElement(Vcl.IVclContainer container, string property_name, ComplexRealSplitStructureElement other ) : base(container, property_name, other )
        {
        }

        public ComplexRealSplitStructureElement(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
        }

        public ComplexRealSplitStructureElement(Vcl.IVclContainer container, System.IntPtr handle, ComplexRealSplitStructureElement other ) : base(container, handle, other )
        {
        }

        /// <summary>
        /// Wraps an existing native handle; the base class still creates a fresh pin proxy.
        /// </summary>
        public ComplexRealSplitStructureElement(System.IntPtr handle ) : base (handle)
        {
        }

        /// <summary>
        /// Runs once, before first use of the type, and records the native-to-.NET name pair in
        /// TGlobalMap.
        /// </summary>
        static ComplexRealSplitStructureElement()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLComplexRealSplitStructureElement", "Ixvotix.SignalLab.ComplexRealSplitStructureElement" );
        }

        /// <summary>
        /// Calling this empty method forces the static constructor to run early; new hides the base
        /// class's method.
        /// </summary>
        new public static void ____ForceInit____()
        {
        }
    }

}
#pragma warning restore 1591
#pragma warning restore 693
#pragma warning restore 628
#pragma warning restore 414
#pragma warning restore 219
#pragma warning restore 162
#pragma warning restore 108
