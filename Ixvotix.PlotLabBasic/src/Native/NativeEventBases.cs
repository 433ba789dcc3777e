/*
 * Provides the abstract event bases that concrete event wrappers derive from, plus two
 * input-conversion helpers. _EventBase_ registers a wrapper with a native instance by writing the
 * wrapper's GCHandle into the object property named by the event, and it unregisters the wrapper
 * by writing zero. Each class derived from it fixes the Delegate signature that native code
 * invokes, and a concrete wrapper overrides that method to build event arguments and call the
 * managed handler.
 */
using System;
using System.Drawing;

// Written from the callers in Native/ (the wrapper assembly Ixvotix.Native that held these bases is
// not in the repository): each base keeps the owner, declares the Delegate its wrapper overrides,
// and hands the wrapper to the named event of the native instance, or takes it back.
namespace Ixvotix.Native.PlotLabBasic
{
	public abstract class _EventBase_ : Vcl.VCLBasicEventHandler
	{
		protected _EventBase_( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// Callers store their managed callback first and then call this, as
		/// _SampleDrawEvent_.AddReff does, so the handler is ready by the time native code can
		/// reach it.
		/// </summary>
		protected void AddReffInt( int aHandle, string aEventName )
		{
			// A zero handle means there is no native instance yet, so nothing is written and the
			// call does nothing; registration happens only on a later call with a real handle.
			if( aHandle != 0 )
				Vcl.Imports.VCL_SetObjectProperty( (IntPtr)aHandle, aEventName, (IntPtr)GCHandle );
		}

		/// <summary>
		/// This method is public, unlike AddReffInt, so wrappers and their owners can detach;
		/// writing IntPtr.Zero into the event property removes the GCHandle value from the native
		/// side.
		/// </summary>
		public void ClearReff( int aHandle, string aEventName )
		{
			if( aHandle != 0 )
				Vcl.Imports.VCL_SetObjectProperty( (IntPtr)aHandle, aEventName, IntPtr.Zero );
		}
	}
}

namespace Ixvotix.PlotLab.Native
{
	using Ixvotix.Native.PlotLabBasic;

	public abstract class _CustomAxisLabelEventBase_ : _EventBase_ { protected _CustomAxisLabelEventBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, double P2, string P3 ); }
}

namespace Ixvotix.PlotLab.Native.SLScope
{
	using Ixvotix.Native.PlotLabBasic;

	/// <summary>
	/// Each Delegate is the one method a concrete wrapper overrides, and ref parameters let the
	/// managed handler return values to native code, as _SampleDrawEvent_ does with P6.
	/// </summary>
	public abstract class _ChannelClickEventBase_ : _EventBase_ { protected _ChannelClickEventBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, int P2, int P3, int P4, RealPoint P5, ref bool P6 ); }
	public abstract class _ChartItemClickEventBase_ : _EventBase_ { protected _ChartItemClickEventBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, int P2, ref bool P3 ); }
	public abstract class _CustomMouseLabelEventBase_ : _EventBase_ { protected _CustomMouseLabelEventBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, double P2, double P3, string P4 ); }
	public abstract class _CustomStepEventBase_ : _EventBase_ { protected _CustomStepEventBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, double P2, ref double P3, ref bool P4 ); }
	public abstract class _DataToolTipEventBase_ : _EventBase_ { protected _DataToolTipEventBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, Point P2, RealPoint P3, string P4 ); }
	/// <summary>
	/// This is the plainest signature: a single int and nothing returned.
	/// </summary>
	public abstract class _EventHandlerBase_ : _EventBase_ { protected _EventHandlerBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1 ); }
	public abstract class _KeyEventHandlerBase_ : _EventBase_ { protected _KeyEventHandlerBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, ref ushort P2, byte P3 ); }
	public abstract class _KeyPressEventHandlerBase_ : _EventBase_ { protected _KeyPressEventHandlerBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, ref sbyte P2 ); }
	public abstract class _MarkerClickEventBase_ : _EventBase_ { protected _MarkerClickEventBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, int P2, int P3, RealPoint P4, ref bool P5 ); }
	public abstract class _MouseEventHandlerBase_ : _EventBase_ { protected _MouseEventHandlerBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, int P2, byte P3, int P4, int P5 ); }
	public abstract class _MouseMoveEventHandlerBase_ : _EventBase_ { protected _MouseMoveEventHandlerBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, byte P2, int P3, int P4 ); }
	public abstract class _OverChannelEventBase_ : _EventBase_ { protected _OverChannelEventBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, int P2, int P3, int P4, RealPoint P5 ); }
	public abstract class _PositionChangeEventBase_ : _EventBase_ { protected _PositionChangeEventBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, int P2, RealPoint P3, RealPoint P4 ); }
	/// <summary>
	/// P1 and P6 are both ref here, but _SampleDrawEvent_ writes back only P6.
	/// </summary>
	public abstract class _SampleDrawEventBase_ : _EventBase_ { protected _SampleDrawEventBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( ref int P1, double P2, double P3, int P4, bool P5, ref bool P6 ); }
	public abstract class _ScopeMarkerDraggedEventBase_ : _EventBase_ { protected _ScopeMarkerDraggedEventBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, int P2, int P3 ); }
	public abstract class _ToolBarButtonClickEventBase_ : _EventBase_ { protected _ToolBarButtonClickEventBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, ref bool P2 ); }
	public abstract class _ZoomChangedEventBase_ : _EventBase_ { protected _ZoomChangedEventBase_( object aOwner ) : base( aOwner ) {} public abstract void Delegate( int P1, int P2, RealRanges P3 ); }
}

namespace Vcl.Native
{
	/// <summary>
	/// Maps native input codes to Windows Forms types.
	/// </summary>
	internal static class Access
	{
		/// <summary>
		/// Button conversion is delegated to Vcl.Imports rather than done by a cast, unlike the key
		/// conversion below.
		/// </summary>
		public static System.Windows.Forms.MouseButtons ConvertMouseButtons( int AButton ) { return Vcl.Imports.ConvertMouseButtons( AButton ); }
		/// <summary>
		/// The VCL key code is cast directly to Keys with no translation, so a code of 13 becomes
		/// Keys.Enter.
		/// </summary>
		public static System.Windows.Forms.Keys ConvertVclKey( ushort AKey ) { return (System.Windows.Forms.Keys)AKey; }
	}
}
