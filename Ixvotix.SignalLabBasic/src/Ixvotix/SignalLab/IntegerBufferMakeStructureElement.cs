/*
 * Specialises the integer-buffer structure element only by registering its own native class name.
 * It adds nothing else: InputPin, SetValue, pin registration and disposal are inherited from
 * BasicIntegerBufferMakeStructureElement. Each constructor forwards unchanged to the matching base
 * constructor, where the pin is created and registered.
 */
using System;
using System.ComponentModel;

using Vcl;
using OpenWire;
using Ixvotix;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
    public class IntegerBufferMakeStructureElement : BasicIntegerBufferMakeStructureElement
    {
		/// <summary>
		/// Records the mapping from this type's native class name once, before the type is first
		/// used.
		/// </summary>
		static IntegerBufferMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLIntegerBufferMakeStructureElement", "Ixvotix.SignalLab.IntegerBufferMakeStructureElement" );
		}

		/// <summary>
		/// Hides the inherited trigger so calling it here runs this type's own static constructor.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		public IntegerBufferMakeStructureElement() :
            base()
		{
		}

		public IntegerBufferMakeStructureElement( Vcl.IVclContainer container ) :
            base( container )
		{
		}

		public IntegerBufferMakeStructureElement( Vcl.IVclContainer container, string property_name ) :
            base( container, property_name )
		{
		}

		/// <summary>
		/// Copying, including the pin, happens in the base constructors.
		/// </summary>
		public IntegerBufferMakeStructureElement( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.IntegerBufferMakeStructureElement other ) :
            base( container, property_name, other )
		{
		}

		public IntegerBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) :
            base( container, handle )
		{
		}
		public IntegerBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.IntegerBufferMakeStructureElement other ) :
            base( container, handle, other )
		{
		}

		public IntegerBufferMakeStructureElement( System.IntPtr handle ) :
			base( handle )
		{
		}

    }
}
