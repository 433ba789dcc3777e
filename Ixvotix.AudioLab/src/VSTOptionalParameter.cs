/*
 * Wraps a native optional VST parameter as a managed VclProperty whose one property, Available,
 * forwards to the native getter using the handle from Get_Own_Handle. A static constructor records
 * the native and managed class names in the global map, and every other constructor hands its
 * container, name, handle or source object to the base unchanged.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Base class for optional VST parameters." )]


  public class VSTOptionalParameter : Vcl.VclProperty
	{
		// constructor
		static VSTOptionalParameter()
		{
			// This runs once, before the first instance is made or any static member is used.
			// Since ____ForceInit____ is empty, calling it only triggers this registration.
			Vcl.TGlobalMap.RegisterVclName( "TALVSTOptionalParameter", "Ixvotix.AudioLab.VSTOptionalParameter" );
		}
// public section
		public static void ____ForceInit____()
		{
		}
//~~public TALVSTOptionalParameter
		//----------------------------------------------------------------------------------------------------
		// Properties

		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Indicates if the functionality is available." )]
		public virtual bool Available
		{
			// Not cached: every read calls native code with the current handle, so the value
			// reflects the native object at that moment.
			get { return Ixvotix.AudioLab.LocalImports.VSTOptionalParameter.ALVSTHost_o_TALVSTOptionalParameter_o_GetProperty_o_Available( Get_Own_Handle() ); }
		}
		//~~TALVSTHost_o_TALVSTOptionalParameter_o_Available

		//~~Properties

		// Class Creator
		public VSTOptionalParameter()
		{
		}

		//Class creator with parameters
		public VSTOptionalParameter( Vcl.IVclContainer container ) :
			base( container )
		{
		}

		public VSTOptionalParameter( Vcl.IVclContainer container, string property_name ) :
			base( container, property_name )
		{
		}

		public VSTOptionalParameter( Vcl.IVclContainer container, string property_name, VSTOptionalParameter other ) :
			base( container, property_name, other )
		{
		}

		public VSTOptionalParameter( Vcl.IVclContainer container, IntPtr handle ) :
			base( container, handle )
		{
		}

		public VSTOptionalParameter( Vcl.IVclContainer container, IntPtr handle, VSTOptionalParameter other ) :
			base( container, handle, other )
		{
		}

		public VSTOptionalParameter( IntPtr handle ) :
			base( handle )
		{
		}
	//~~TALVSTHost_o_TALVSTOptionalParameter
	}
}
