/*
 * Declares the Integer buffer split element as a subclass of
 * BasicIntegerBufferSplitStructureElement; its only additions are a static VCL name registration
 * and constructors that forward their arguments unchanged to the matching base constructors.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

using Vcl;

using OpenWire;
using OpenWire.Proxy;

using Ixvotix.BasicLab;

namespace Ixvotix.SignalLab
{
	[ToolboxItem( false )]
	public class IntegerBufferSplitStructureElement : BasicIntegerBufferSplitStructureElement
	{
		/// <summary>
		/// Has no body; calling it runs the static constructor and so registers the name mapping.
		/// </summary>
		static public void ____ForceInit____ ()
		{
		}
		/// <summary>
		/// Maps the native class name to this type, once per application domain.
		/// </summary>
		static IntegerBufferSplitStructureElement()
		{
			TGlobalMap.RegisterVclName( "TSLIntegerBufferSplitStructureElement", "Ixvotix.SignalLab.IntegerBufferSplitStructureElement" );

		}

		public IntegerBufferSplitStructureElement()
		{
		}

		public IntegerBufferSplitStructureElement( IVclContainer container ) : base ( container )
		{
		}
		public IntegerBufferSplitStructureElement( IVclContainer container, string property_name ) : base ( container, property_name )
		{
		}
		/// <summary>
		/// other is passed to the base copy constructor as its base type.
		/// </summary>
		public IntegerBufferSplitStructureElement( IVclContainer container, string property_name, IntegerBufferSplitStructureElement other ) : base ( container, property_name, (BasicIntegerBufferSplitStructureElement)other )
		{
		}
		public IntegerBufferSplitStructureElement( IVclContainer container, IntPtr handle ) : base ( container, handle )
		{
		}
		public IntegerBufferSplitStructureElement( IVclContainer container, IntPtr handle, IntegerBufferSplitStructureElement other ) : base ( container, handle,  (BasicIntegerBufferSplitStructureElement)other )
		{
		}
		public IntegerBufferSplitStructureElement( IntPtr handle ) : base ( handle )
		{
		}
	}
}
