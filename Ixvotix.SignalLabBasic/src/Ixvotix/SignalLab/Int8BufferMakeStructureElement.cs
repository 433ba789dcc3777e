/*
 * Specialises the integer-buffer structure element only by registering its own native class name.
 * All behaviour, including InputPin, SetValue, pin registration and disposal, comes from
 * BasicIntegerBufferMakeStructureElement. The constructors pass their arguments straight to the
 * base, which creates and registers the pin.
 */
using System;
using System.ComponentModel;

using Vcl;
using OpenWire;
using Ixvotix;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
    public class Int8BufferMakeStructureElement : BasicIntegerBufferMakeStructureElement
    {
		/// <summary>
		/// Registers this type's name mapping in the global VCL map once, before the type is first
		/// used.
		/// </summary>
		static Int8BufferMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLInt8BufferMakeStructureElement", "Ixvotix.SignalLab.Int8BufferMakeStructureElement" );
		}

		/// <summary>
		/// new hides the base trigger; calling it on this type forces this type's static
		/// constructor.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		public Int8BufferMakeStructureElement() :
            base()
		{
		}

		public Int8BufferMakeStructureElement( Vcl.IVclContainer container ) :
            base( container )
		{
		}

		public Int8BufferMakeStructureElement( Vcl.IVclContainer container, string property_name ) :
            base( container, property_name )
		{
		}

		/// <summary>
		/// The source element goes to the base, which copies InputPin from it.
		/// </summary>
		public Int8BufferMakeStructureElement( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.Int8BufferMakeStructureElement other ) :
            base( container, property_name, other )
		{
		}

		public Int8BufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) :
            base( container, handle )
		{
		}
		public Int8BufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.Int8BufferMakeStructureElement other ) :
            base( container, handle, other )
		{
		}

		public Int8BufferMakeStructureElement( System.IntPtr handle ) :
			base( handle )
		{
		}

    }
}
