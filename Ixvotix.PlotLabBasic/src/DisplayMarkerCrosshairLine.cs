/*
 * Crosshair line settings for a display marker, built on the optional pen property. It registers
 * its native class name and changes only the default of Visible to false. Every constructor passes
 * straight through to the base.
 */
using System;

namespace Ixvotix.PlotLab
{
	#region --- Classes ---

	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Display marker crosshair settings class." )]
	public class DisplayMarkerCrosshairLine : Ixvotix.BasicLab.OptionalPenProperty
	{
		#region --- Registration ---

		/// <summary>
		/// Registers the native class name for this type once, before first use. The empty
		/// ____ForceInit____ lets a caller trigger this early.
		/// </summary>
		static DisplayMarkerCrosshairLine()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLDisplayMarkerCrosshairLine", "Ixvotix.PlotLab.DisplayMarkerCrosshairLine" );
		}

		public static void ____ForceInit____()
		{
		}

		#endregion
		#region --- Properties ---
		/// <summary>
		/// Overridden only to change the default. The inherited __VCL_Getter_Visible receives false
		/// as its fallback, matching the DefaultValue attribute, and writes go unchanged to the
		/// base setter.
		/// </summary>
		[System.ComponentModel.Description( "Specifies if the crosshair will be visible." )]
		[System.ComponentModel.DefaultValue( false )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public override bool Visible
		{
			get
			{
				return __VCL_Getter_Visible( false );
			}
			set
			{
				base.Visible = value;
			}
		} //properties
		#endregion
		#region --- Methods ---

		public DisplayMarkerCrosshairLine( )
		{
		}

		public DisplayMarkerCrosshairLine( Vcl.IVclContainer container ) : base( container )
		{
		}

		public DisplayMarkerCrosshairLine( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public DisplayMarkerCrosshairLine( Vcl.IVclContainer container, string property_name, DisplayMarkerCrosshairLine other ) : base( container, property_name, other )
		{
		}

		public DisplayMarkerCrosshairLine( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}

		public DisplayMarkerCrosshairLine( Vcl.IVclContainer container, System.IntPtr handle, DisplayMarkerCrosshairLine other ) : base( container, handle, other )
		{
		}

		public DisplayMarkerCrosshairLine( System.IntPtr handle ) : base( handle )
		{
		}

		#endregion
	} //DisplayMarkerCrosshairLine

	#endregion
}
