/*
 * Declares the real-number buffer split element as its own type that adds nothing to
 * BasicRealBufferSplitStructureElement. The pin, event and disposal all come from that base. The
 * static constructor maps the native class name to this type. Each constructor only forwards its
 * arguments to the matching base constructor, whose member setup builds the pin and the
 * dispatcher.
 */
using System;

namespace Ixvotix.SignalLab
{
	[ System.ComponentModel.ToolboxItem( false )]
    public class RealBufferSplitStructureElement : Ixvotix.SignalLab.BasicRealBufferSplitStructureElement
    {
        
        #region "VCL"

        #region "Constructors"
        /// <summary>
        /// Registers this type's own name mapping once, before first use, independently of the base
        /// type's mapping.
        /// </summary>
        static RealBufferSplitStructureElement ()
        {
            Vcl.TGlobalMap.RegisterVclName ( "TSLRealBufferSplitStructureElement", "Ixvotix.SignalLab.RealBufferSplitStructureElement" );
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
		public RealBufferSplitStructureElement ( ) : base ()
		{
		}

		public RealBufferSplitStructureElement ( Vcl.IVclContainer container ) : base ( container )
		{
		}

        public RealBufferSplitStructureElement ( Vcl.IVclContainer container, string property_name ) : base ( container, property_name )
		{
		}

        /// <summary>
        /// Copy constructor: other is passed on as the base parameter type, so the base copies the
        /// pin and its own state from it.
        /// </summary>
        public RealBufferSplitStructureElement ( Vcl.IVclContainer container, string property_name, RealBufferSplitStructureElement other ) : base ( container, property_name, other )
		{
		}

        public RealBufferSplitStructureElement ( Vcl.IVclContainer container, IntPtr handle ) : base ( container, handle )
		{
		}

        public RealBufferSplitStructureElement ( Vcl.IVclContainer container, IntPtr handle, RealBufferSplitStructureElement other ) : base ( container, handle, other )
		{
		}

        public RealBufferSplitStructureElement ( IntPtr handle ) : base ( handle )
		{
		}  
		#endregion "Constructors"
		
		#endregion "Init"

        #endregion "VCL"
    }
}
