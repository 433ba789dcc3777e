/*
 * Specialises the real-buffer structure element only through its own native name registration.
 * InputPin, SetValue, pin registration and disposal are inherited from
 * BasicRealBufferMakeStructureElement. Every constructor forwards directly to the matching base
 * constructor, which creates and registers the pin.
 */
using System;
using System.ComponentModel;

using Vcl;
using OpenWire;
using Ixvotix;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
    public class FloatBufferMakeStructureElement : BasicRealBufferMakeStructureElement
    {
		/// <summary>
		/// Adds the mapping from this type's native class name to the global VCL map, separate from
		/// the base class's mapping.
		/// </summary>
		static FloatBufferMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLFloatBufferMakeStructureElement", "Ixvotix.SignalLab.FloatBufferMakeStructureElement" );
		}

		/// <summary>
		/// new hides the base trigger; calling it on this type runs this type's static constructor.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		public FloatBufferMakeStructureElement() :
            base()
		{
		}

		public FloatBufferMakeStructureElement( Vcl.IVclContainer container ) :
            base( container )
		{
		}

		public FloatBufferMakeStructureElement( Vcl.IVclContainer container, string property_name ) :
            base( container, property_name )
		{
		}

		/// <summary>
		/// The source element is passed up to the base, which copies the pin from it.
		/// </summary>
		public FloatBufferMakeStructureElement( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.FloatBufferMakeStructureElement other ) :
            base( container, property_name, other )
		{
		}

		public FloatBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) :
            base( container, handle )
		{
		}
		public FloatBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.FloatBufferMakeStructureElement other ) :
            base( container, handle, other )
		{
		}

		public FloatBufferMakeStructureElement( System.IntPtr handle ) :
			base( handle )
		{
		}

    }
}
