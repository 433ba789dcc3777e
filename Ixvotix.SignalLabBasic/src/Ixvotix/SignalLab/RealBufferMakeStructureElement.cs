/*
 * Specialises the real-buffer structure element only by registering its own native class name.
 * InputPin, SetValue, pin registration and disposal are all inherited from
 * BasicRealBufferMakeStructureElement. Each constructor simply forwards to the matching base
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
    public class RealBufferMakeStructureElement : BasicRealBufferMakeStructureElement
    {
		/// <summary>
		/// Adds this type's native class name mapping to the global VCL map, apart from the base
		/// class's mapping.
		/// </summary>
		static RealBufferMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLRealBufferMakeStructureElement", "Ixvotix.SignalLab.RealBufferMakeStructureElement" );
		}

		/// <summary>
		/// new hides the base trigger; calling it on this type runs this type's static constructor.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		public RealBufferMakeStructureElement() :
            base()
		{
		}

		public RealBufferMakeStructureElement( Vcl.IVclContainer container ) :
            base( container )
		{
		}

		public RealBufferMakeStructureElement( Vcl.IVclContainer container, string property_name ) :
            base( container, property_name )
		{
		}

		/// <summary>
		/// The source element is handed to the base, which copies InputPin from it.
		/// </summary>
		public RealBufferMakeStructureElement( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.RealBufferMakeStructureElement other ) :
            base( container, property_name, other )
		{
		}

		public RealBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) :
            base( container, handle )
		{
		}
		public RealBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.RealBufferMakeStructureElement other ) :
            base( container, handle, other )
		{
		}

		public RealBufferMakeStructureElement( System.IntPtr handle ) :
			base( handle )
		{
		}

    }
}
