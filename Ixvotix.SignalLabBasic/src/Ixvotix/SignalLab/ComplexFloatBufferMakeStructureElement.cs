/*
 * Specialises the complex-buffer structure element only by registering its own native class name.
 * It adds no fields, pins or methods, and inherits InputPin, SetValue, pin registration and
 * disposal from BasicComplexBufferMakeStructureElement. Each constructor only forwards to the
 * matching base constructor, which creates and registers the pin.
 */
using System;
using System.ComponentModel;

using Vcl;
using OpenWire;
using Ixvotix;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
    public class ComplexFloatBufferMakeStructureElement : BasicComplexBufferMakeStructureElement
    {
		/// <summary>
		/// Adds this type's own name mapping to the global VCL map, separate from the base class's
		/// mapping.
		/// </summary>
		static ComplexFloatBufferMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLComplexFloatBufferMakeStructureElement", "Ixvotix.SignalLab.ComplexFloatBufferMakeStructureElement" );
		}

		/// <summary>
		/// new hides the inherited trigger, so calling it on this type runs this type's static
		/// constructor.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		public ComplexFloatBufferMakeStructureElement() :
            base()
		{
		}

		public ComplexFloatBufferMakeStructureElement( Vcl.IVclContainer container ) :
            base( container )
		{
		}

		public ComplexFloatBufferMakeStructureElement( Vcl.IVclContainer container, string property_name ) :
            base( container, property_name )
		{
		}

		/// <summary>
		/// The copy source goes to the base, which copies InputPin from it.
		/// </summary>
		public ComplexFloatBufferMakeStructureElement( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.ComplexFloatBufferMakeStructureElement other ) :
            base( container, property_name, other )
		{
		}

		public ComplexFloatBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) :
            base( container, handle )
		{
		}
		public ComplexFloatBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.ComplexFloatBufferMakeStructureElement other ) :
            base( container, handle, other )
		{
		}

		public ComplexFloatBufferMakeStructureElement( System.IntPtr handle ) :
			base( handle )
		{
		}

    }
}
