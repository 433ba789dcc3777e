/*
 * Declares the complex float buffer split element as a subclass of
 * BasicComplexBufferSplitStructureElement that adds only a VCL name registration, so its pin,
 * event and disposal behavior are inherited unchanged and each constructor forwards its arguments
 * to the matching base constructor.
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
	public class ComplexFloatBufferSplitStructureElement : BasicComplexBufferSplitStructureElement
	{
		/// <summary>
		/// Has no body; calling it runs the static constructor and so registers the name mapping.
		/// </summary>
		static public void ____ForceInit____ ()
		{
		}
		static ComplexFloatBufferSplitStructureElement()
		{
			TGlobalMap.RegisterVclName( "TSLComplexFloatBufferSplitStructureElement", "Ixvotix.SignalLab.ComplexFloatBufferSplitStructureElement" );

		}

		public ComplexFloatBufferSplitStructureElement()
		{
		}

		public ComplexFloatBufferSplitStructureElement( IVclContainer container ) : base ( container )
		{
		}
		public ComplexFloatBufferSplitStructureElement( IVclContainer container, string property_name ) : base ( container, property_name )
		{
		}
		/// <summary>
		/// The base copy constructor builds this element's output pin from other.OutputPin.
		/// </summary>
		public ComplexFloatBufferSplitStructureElement( IVclContainer container, string property_name, ComplexFloatBufferSplitStructureElement other ) : base ( container, property_name, (BasicComplexBufferSplitStructureElement)other )
		{
		}
		public ComplexFloatBufferSplitStructureElement( IVclContainer container, IntPtr handle ) : base ( container, handle )
		{
		}
		public ComplexFloatBufferSplitStructureElement( IVclContainer container, IntPtr handle, ComplexFloatBufferSplitStructureElement other ) : base ( container, handle,  (BasicComplexBufferSplitStructureElement)other )
		{
		}
		public ComplexFloatBufferSplitStructureElement( IntPtr handle ) : base ( handle )
		{
		}
	}
}
