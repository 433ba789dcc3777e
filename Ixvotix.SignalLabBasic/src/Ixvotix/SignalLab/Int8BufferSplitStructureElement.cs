/*
 * Declares the Int8 buffer split element as a subclass of BasicIntegerBufferSplitStructureElement;
 * its only additions are a static VCL name registration and constructors that forward their
 * arguments unchanged to the matching base constructors.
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
	public class Int8BufferSplitStructureElement : BasicIntegerBufferSplitStructureElement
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
		static Int8BufferSplitStructureElement()
		{
			TGlobalMap.RegisterVclName( "TSLInt8BufferSplitStructureElement", "Ixvotix.SignalLab.Int8BufferSplitStructureElement" );

		}

		public Int8BufferSplitStructureElement()
		{
		}

		public Int8BufferSplitStructureElement( IVclContainer container ) : base ( container )
		{
		}
		public Int8BufferSplitStructureElement( IVclContainer container, string property_name ) : base ( container, property_name )
		{
		}
		/// <summary>
		/// other is passed to the base copy constructor as its base type.
		/// </summary>
		public Int8BufferSplitStructureElement( IVclContainer container, string property_name, Int8BufferSplitStructureElement other ) : base ( container, property_name, (BasicIntegerBufferSplitStructureElement)other )
		{
		}
		public Int8BufferSplitStructureElement( IVclContainer container, IntPtr handle ) : base ( container, handle )
		{
		}
		public Int8BufferSplitStructureElement( IVclContainer container, IntPtr handle, Int8BufferSplitStructureElement other ) : base ( container, handle,  (BasicIntegerBufferSplitStructureElement)other )
		{
		}
		public Int8BufferSplitStructureElement( IntPtr handle ) : base ( handle )
		{
		}
	}
}
