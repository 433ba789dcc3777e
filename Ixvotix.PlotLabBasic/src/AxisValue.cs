/*
 * Declares thin managed wrappers for the native property classes behind an axis range, its zoom
 * settings, display labels and the level axis. Each static constructor registers its native class
 * name with TGlobalMap, so that native objects of that class map back to the managed type. Each
 * instance constructor only forwards to its base, and none of the types adds state or logic.
 * AxisValue and MaxAxisValue share BasicRangedAxisValue, and the two label classes share
 * OptionalLabel. BasicLevelAxis derives directly from VclProperty.
 */
using System;
using System.ComponentModel;
using Vcl;

// Written from their callers (DisplayAxis, BasicLegendGroup, LevelAxis): the property classes of an
// axis (Min, Max, Zooming, AxisLabel), the legend caption and the level axis base, with the
// constructors the callers use.
namespace Ixvotix.PlotLab
{
	[ToolboxItem( false )]
	[Description( "Axis minimum value property class." )]
	public class AxisValue : BasicRangedAxisValue
	{
		/// <summary>
		/// The second string spells this type's full managed name, so it has to change along with
		/// any rename or namespace move of the class.
		/// </summary>
		static AxisValue() { TGlobalMap.RegisterVclName( "TSLAxisValue", "Ixvotix.PlotLab.AxisValue" ); }
		/// <summary>
		/// Only container-bound constructors exist here, so an AxisValue is always created as a
		/// named property of a container, never from a bare handle.
		/// </summary>
		public AxisValue( IVclContainer container, string property_name ) : base( container, property_name ) {}
		/// <summary>
		/// The other instance is handed to the base unchanged, and any copying of its values
		/// happens there.
		/// </summary>
		public AxisValue( IVclContainer container, string property_name, AxisValue other ) : base( container, property_name, other ) {}
	}

	[ToolboxItem( false )]
	[Description( "Axis maximum value property class." )]
	public class MaxAxisValue : BasicRangedAxisValue
	{
		/// <summary>
		/// Same shape as AxisValue, but registered under its own native class name so the two range
		/// ends resolve to different managed types.
		/// </summary>
		static MaxAxisValue() { TGlobalMap.RegisterVclName( "TSLMaxAxisValue", "Ixvotix.PlotLab.MaxAxisValue" ); }
		public MaxAxisValue( IVclContainer container, string property_name ) : base( container, property_name ) {}
		public MaxAxisValue( IVclContainer container, string property_name, MaxAxisValue other ) : base( container, property_name, other ) {}
	}

	[ToolboxItem( false )]
	[Description( "Axis zoom properties class." )]
	public class DisplayAxisZoom : BasicDisplayZoom
	{
		/// <summary>
		/// Maps the native zoom property class to this wrapper. The constructors below mirror those
		/// of the range classes.
		/// </summary>
		static DisplayAxisZoom() { TGlobalMap.RegisterVclName( "TSLDisplayAxisZoom", "Ixvotix.PlotLab.DisplayAxisZoom" ); }
		public DisplayAxisZoom( IVclContainer container, string property_name ) : base( container, property_name ) {}
		public DisplayAxisZoom( IVclContainer container, string property_name, DisplayAxisZoom other ) : base( container, property_name, other ) {}
	}

	[ToolboxItem( false )]
	[Description( "Display label property class." )]
	public class DisplayLabel : Ixvotix.BasicLab.OptionalLabel
	{
		/// <summary>
		/// Registers a separate native name from DisplayTitleLabel, although both classes derive
		/// from OptionalLabel and add nothing to it.
		/// </summary>
		static DisplayLabel() { TGlobalMap.RegisterVclName( "TSLDisplayLabel", "Ixvotix.PlotLab.DisplayLabel" ); }
		public DisplayLabel( IVclContainer container, string property_name ) : base( container, property_name ) {}
		public DisplayLabel( IVclContainer container, string property_name, DisplayLabel other ) : base( container, property_name, other ) {}
	}

	[ToolboxItem( false )]
	[Description( "Display title label property class." )]
	public class DisplayTitleLabel : Ixvotix.BasicLab.OptionalLabel
	{
		static DisplayTitleLabel() { TGlobalMap.RegisterVclName( "TSLDisplayTitleLabel", "Ixvotix.PlotLab.DisplayTitleLabel" ); }
		public DisplayTitleLabel( IVclContainer container, string property_name ) : base( container, property_name ) {}
		public DisplayTitleLabel( IVclContainer container, string property_name, DisplayTitleLabel other ) : base( container, property_name, other ) {}
	}

	[ToolboxItem( false )]
	[Description( "Basic level axis property class." )]
	public class BasicLevelAxis : VclProperty
	{
		/// <summary>
		/// Unlike the classes above, this one also offers parameterless, handle-only and
		/// container-plus-handle constructors, so it can be created unattached or wrapped around an
		/// existing native object.
		/// </summary>
		static BasicLevelAxis() { TGlobalMap.RegisterVclName( "TSLBasicLevelAxis", "Ixvotix.PlotLab.BasicLevelAxis" ); }
		public BasicLevelAxis() : base() {}
		public BasicLevelAxis( IVclContainer container ) : base( container ) {}
		public BasicLevelAxis( IVclContainer container, string property_name ) : base( container, property_name ) {}
		public BasicLevelAxis( IVclContainer container, string property_name, BasicLevelAxis other ) : base( container, property_name, other ) {}
		public BasicLevelAxis( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public BasicLevelAxis( IVclContainer container, IntPtr handle, BasicLevelAxis other ) : base( container, handle, other ) {}
		public BasicLevelAxis( IntPtr handle ) : base( handle ) {}
	}
}
