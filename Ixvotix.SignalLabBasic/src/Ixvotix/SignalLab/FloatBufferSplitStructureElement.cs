/*
 * Declares the float buffer split element as a separate type that adds nothing to
 * BasicRealBufferSplitStructureElement, so its pin, ValueReceived event and disposal are the
 * base's. The static constructor maps the native class name to this type. Each constructor
 * forwards its arguments unchanged to the matching base constructor, which builds the pin and the
 * event dispatcher.
 */
using System;

namespace Ixvotix.SignalLab
{
	[ System.ComponentModel.ToolboxItem( false )]
    public class FloatBufferSplitStructureElement : Ixvotix.SignalLab.BasicRealBufferSplitStructureElement
    {
        
        #region "VCL"

        #region "Constructors"
        /// <summary>
        /// Maps the native class name to this type once, before first use, separately from the
        /// mapping registered by the base type.
        /// </summary>
        static FloatBufferSplitStructureElement ()
        {
            Vcl.TGlobalMap.RegisterVclName ( "TSLFloatBufferSplitStructureElement", "Ixvotix.SignalLab.FloatBufferSplitStructureElement" );
        }

		#region "____ForceInit____"
		// This function is only reference so the linker doesn't cut out the class memebers
		public static void ____ForceInit____ ()
		{
		}
		#endregion "____ForceInit____"
		#endregion "Constructors"

        #region "Init"
		#region "Constructors and Destructors"
		public FloatBufferSplitStructureElement ( ) : base ()
		{
		}

		public FloatBufferSplitStructureElement ( Vcl.IVclContainer container ) : base ( container )
		{
		}

        public FloatBufferSplitStructureElement ( Vcl.IVclContainer container, string property_name ) : base ( container, property_name )
		{
		}

        /// <summary>
        /// Copy constructor: the base receives other and copies the pin and its own state from it.
        /// </summary>
        public FloatBufferSplitStructureElement ( Vcl.IVclContainer container, string property_name, FloatBufferSplitStructureElement other ) : base ( container, property_name, other )
		{
		}

        public FloatBufferSplitStructureElement ( Vcl.IVclContainer container, IntPtr handle ) : base ( container, handle )
		{
		}

        public FloatBufferSplitStructureElement ( Vcl.IVclContainer container, IntPtr handle, FloatBufferSplitStructureElement other ) : base ( container, handle, other )
		{
		}

        public FloatBufferSplitStructureElement ( IntPtr handle ) : base ( handle )
		{
		}  
		#endregion "Constructors"
		
		#endregion "Init"

        #endregion "VCL"
    }
}
