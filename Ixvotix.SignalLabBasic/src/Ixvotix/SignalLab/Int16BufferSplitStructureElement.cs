/*
 * Declares the Int16 buffer split element as a subclass of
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
	public class Int16BufferSplitStructureElement : BasicIntegerBufferSplitStructureElement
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
		static Int16BufferSplitStructureElement()
		{
			TGlobalMap.RegisterVclName( "TSLInt16BufferSplitStructureElement", "Ixvotix.SignalLab.Int16BufferSplitStructureElement" );

		}

		public Int16BufferSplitStructureElement()
		{
		}

		public Int16BufferSplitStructureElement( IVclContainer container ) : base ( container )
		{
		}
		public Int16BufferSplitStructureElement( IVclContainer container, string property_name ) : base ( container, property_name )
		{
		}
		/// <summary>
		/// other is passed to the base copy constructor as its base type.
		/// </summary>
		public Int16BufferSplitStructureElement( IVclContainer container, string property_name, Int16BufferSplitStructureElement other ) : base ( container, property_name, (BasicIntegerBufferSplitStructureElement)other )
		{
		}
		public Int16BufferSplitStructureElement( IVclContainer container, IntPtr handle ) : base ( container, handle )
		{
		}
		public Int16BufferSplitStructureElement( IVclContainer container, IntPtr handle, Int16BufferSplitStructureElement other ) : base ( container, handle,  (BasicIntegerBufferSplitStructureElement)other )
		{
		}
		public Int16BufferSplitStructureElement( IntPtr handle ) : base ( handle )
		{
		}
	}
}
