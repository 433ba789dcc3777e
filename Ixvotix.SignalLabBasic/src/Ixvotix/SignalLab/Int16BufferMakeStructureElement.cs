/*
 * Specialises the integer-buffer structure element only by registering its own native class name.
 * It declares no fields or methods and inherits InputPin, SetValue, pin handling and disposal from
 * BasicIntegerBufferMakeStructureElement. Each constructor only forwards to its base counterpart,
 * which builds and registers the pin.
 */
using System;
using System.ComponentModel;

using Vcl;
using OpenWire;
using Ixvotix;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
    public class Int16BufferMakeStructureElement : BasicIntegerBufferMakeStructureElement
    {
		/// <summary>
		/// Adds this type's native-to-.NET name mapping once, before the type is first used.
		/// </summary>
		static Int16BufferMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLInt16BufferMakeStructureElement", "Ixvotix.SignalLab.Int16BufferMakeStructureElement" );
		}

		/// <summary>
		/// Hides the inherited trigger so calling it here runs this class's static constructor.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		public Int16BufferMakeStructureElement() :
            base()
		{
		}

		public Int16BufferMakeStructureElement( Vcl.IVclContainer container ) :
            base( container )
		{
		}

		public Int16BufferMakeStructureElement( Vcl.IVclContainer container, string property_name ) :
            base( container, property_name )
		{
		}

		/// <summary>
		/// The base constructors do all the copying, including InputPin.
		/// </summary>
		public Int16BufferMakeStructureElement( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.Int16BufferMakeStructureElement other ) :
            base( container, property_name, other )
		{
		}

		public Int16BufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) :
            base( container, handle )
		{
		}
		public Int16BufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.Int16BufferMakeStructureElement other ) :
            base( container, handle, other )
		{
		}

		public Int16BufferMakeStructureElement( System.IntPtr handle ) :
			base( handle )
		{
		}

    }
}
