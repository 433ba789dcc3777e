/*
 * Specializes an integer width and height size for the zero zone, and registers the native class
 * name for this managed type. Width and Height are overridden so both declare a default of 1.
 * Reads go through the base getter helpers with 1 passed as the argument, and writes go unchanged
 * to the base setters. The constructors only forward to the base class.
 */
using System;

using System.ComponentModel;
using System.Drawing.Design;

using System.Runtime.InteropServices;
using Ixvotix.VideoLab;

namespace Ixvotix.VisionLab.LocalImports
{
  	internal class ZeroZoneSize
  	{
  		const string BPL_FILE = "VSVisionLabPkgD16.bpl";
  		/// <summary>
  		/// Native width accessors for the zero-zone object; each takes the native instance pointer.
  		/// </summary>
  		[DllImport(BPL_FILE, SetLastError=true )]
  		public static extern int VLFindTargets_o_TVLZeroZoneSize_o_GetProperty_o_Width( IntPtr _Instance );
  		[DllImport(BPL_FILE, SetLastError=true )]
  		public static extern void VLFindTargets_o_TVLZeroZoneSize_o_SetProperty_o_Width( IntPtr _Instance, int _Value );
  		[DllImport(BPL_FILE, SetLastError=true )]
  		public static extern int VLFindTargets_o_TVLZeroZoneSize_o_GetProperty_o_Height( IntPtr _Instance );
  		[DllImport(BPL_FILE, SetLastError=true )]
  		public static extern void VLFindTargets_o_TVLZeroZoneSize_o_SetProperty_o_Height( IntPtr _Instance, int _Value );
  	}
}

namespace Ixvotix.VisionLab
{
	[ToolboxItem( false )]
	[Description( "ZeroZone properties class." )]
	public class ZeroZoneSize : Ixvotix.VideoLab.IntegerSize
	{
		/// <summary>
		/// The new keyword hides the base method of the same name, so calling this one runs this
		/// type's own static constructor.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}
		
		static ZeroZoneSize()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLZeroZoneSize", "Ixvotix.VisionLab.ZeroZoneSize" );
			
		}
		
		[Description("Width of the zone.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor))]
		[DefaultValue( 1 )]
		[Browsable( true )]
		public override int Width
		{
			// The 1 passed here matches DefaultValue(1); if one changes without the other, the
			// designer treats a value other than the real default as the default when deciding
			// what to serialize.
			get { return base.__VCL_Getter_Width( 1 ); }
			// Adds no check or conversion; any value goes straight to the base implementation.
			set { base.Width = value; }
		}
		

		[Description("Height of the zone.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor))]
		[DefaultValue( 1 )]
		[Browsable( true )]
		public override int Height
		{
			// As with Width, the argument 1 must stay in step with the DefaultValue(1) attribute
			// above.
			get { return base.__VCL_Getter_Height( 1 ); }
			// Forwards unchanged to the base setter, the same as Width.
			set { base.Height = value; }
		}
		public ZeroZoneSize() : base()
		{
		}

		public ZeroZoneSize( Vcl.IVclContainer container ) : base( container )
		{
		}

		public ZeroZoneSize( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public ZeroZoneSize( Vcl.IVclContainer container, string property_name, ZeroZoneSize other ) : base( container, property_name, other )
		{
		}

		public ZeroZoneSize( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}

		public ZeroZoneSize( Vcl.IVclContainer container, System.IntPtr handle, ZeroZoneSize other ) : base( container, handle, other )
		{
		}

		public ZeroZoneSize( System.IntPtr handle ) : base( handle )
		{
		}

	}
}
