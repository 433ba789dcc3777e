/*
 * Declares the complex real buffer split element as a subclass of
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
	public class ComplexRealBufferSplitStructureElement : BasicComplexBufferSplitStructureElement
	{
		/// <summary>
		/// Has no body; calling it runs the static constructor and so registers the name mapping.
		/// </summary>
		static public void ____ForceInit____ ()
		{
		}
		static ComplexRealBufferSplitStructureElement()
		{
			TGlobalMap.RegisterVclName( "TSLComplexRealBufferSplitStructureElement", "Ixvotix.SignalLab.ComplexRealBufferSplitStructureElement" );

		}

		public ComplexRealBufferSplitStructureElement()
		{
		}

		public ComplexRealBufferSplitStructureElement( IVclContainer container ) : base ( container )
		{
		}
		public ComplexRealBufferSplitStructureElement( IVclContainer container, string property_name ) : base ( container, property_name )
		{
		}
		/// <summary>
		/// The base copy constructor builds this element's output pin from other.OutputPin.
		/// </summary>
		public ComplexRealBufferSplitStructureElement( IVclContainer container, string property_name, ComplexRealBufferSplitStructureElement other ) : base ( container, property_name, (BasicComplexBufferSplitStructureElement)other )
		{
		}
		public ComplexRealBufferSplitStructureElement( IVclContainer container, IntPtr handle ) : base ( container, handle )
		{
		}
		public ComplexRealBufferSplitStructureElement( IVclContainer container, IntPtr handle, ComplexRealBufferSplitStructureElement other ) : base ( container, handle,  (BasicComplexBufferSplitStructureElement)other )
		{
		}
		public ComplexRealBufferSplitStructureElement( IntPtr handle ) : base ( handle )
		{
		}
	}
}
