// Written from the callers in this part (the enums, event types and event handler bases that the
// components name but that no file of the first commit declares); members are those the callers use.
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VisionLab
{
	/// <summary>
	/// Enum members get implicit values in declaration order (here Proportional 0, Absolute 1, None
	/// 2), so reordering or inserting a member changes the number behind every existing value.
	/// </summary>
	public enum MotionCountMode { Proportional, Absolute, None }
	public enum FindTargetMode { MinEigenVal }
	public enum HaarScaleMode { Zoom }
	public enum ContourMode { External }
	public enum ContourMethod { AproxSimple }
	public enum DistanceMode { L2 }
	public enum AdaptiveThresholdType { Mean }
	public enum FeaturesDescriptorType { Extended }
	public enum ObjectDrawShape { Rectangle }

	/// <summary>
	/// All of these delegates take the sender plus a type-specific arguments object, the shape that
	/// Vcl._VCLBasicEventHandler_ is generic over.
	/// </summary>
	public delegate void MotionDetectEvent( object Sender, MotionDetectEventArgs Args );
	public delegate void HoughNotifyEvent( object Sender, HoughNotifyEventArgs Args );
	public delegate void HoughSegmentsNotifyEvent( object Sender, HoughSegmentsNotifyEventArgs Args );
	public delegate void CirclesNotifyEvent( object Sender, CirclesNotifyEventArgs Args );
	public delegate void RectanglesEvent( object Sender, RectanglesEventArgs Args );
	public delegate void EllipsesEvent( object Sender, EllipsesEventArgs Args );
	public delegate void NormalizedLinesNotifyEvent( object Sender, NormalizedLinesNotifyEventArgs Args );
	public delegate void ContoursEvent( object Sender, ContoursEventArgs Args );
	public delegate void ChamferMatchEvent( object Sender, ChamferMatchEventArgs Args );
	public delegate void FindTargetsNotifyEvent( object Sender, FindTargetsNotifyEventArgs Args );
	public delegate void RobustFeaturesEvent( object Sender, RobustFeaturesEventArgs Args );
	public delegate void DetectObjectsNotify( object Sender, DetectObjectsNotifyArgs Args );
	public delegate void HOGComputeNotify( object Sender, HOGComputeNotifyArgs Args );
	public delegate void OnConnectedComponents( object Sender, OnConnectedComponentsArgs Args );

	/// <summary>
	/// Holds the list passed at construction and exposes it read-only; no null check is made, so a
	/// null list reaches the handler as null.
	/// </summary>
	public class CirclesNotifyEventArgs : EventArgs
	{
		Circles _m_Circles;
		public Circles Circles { get { return _m_Circles; } }
		public CirclesNotifyEventArgs( Circles _a_Circles ) { _m_Circles = _a_Circles; }
	}

	/// <summary>
	/// Like CirclesNotifyEventArgs, it keeps the features object it was built with and only exposes
	/// it.
	/// </summary>
	public class RobustFeaturesEventArgs : EventArgs
	{
		RobustFeatures _m_Features;
		public RobustFeatures Features { get { return _m_Features; } }
		public RobustFeaturesEventArgs( RobustFeatures _a_Features ) { _m_Features = _a_Features; }
	}

	/// <summary>
	/// These three argument types carry no data, so handlers of these events get nothing but the
	/// sender.
	/// </summary>
	public class MotionDetectEventArgs : EventArgs { }
	public class DetectObjectsNotifyArgs : EventArgs { }
	public class ChamferMatchEventArgs : EventArgs { }

	/// <summary>
	/// Bridges a native callback to the managed RobustFeaturesEvent. AddReffInt registers
	/// StaticDispatch with the native object and passes the handler's GCHandle as the instance
	/// pointer. When the native side calls back, StaticDispatch recovers this handler from that
	/// pointer, wraps P2 as RobustFeatures, and Dispatch invokes mCallBack with mOwner.
	/// </summary>
	public abstract class _TVLRobustFeaturesEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<RobustFeaturesEvent>
	{
		protected delegate void CallbackDelegateType( IntPtr __Instance__, IntPtr P1, IntPtr P2 );
		/// <summary>
		/// Keeps the marshalled delegate referenced for as long as the native side may call it,
		/// since the function pointer is only valid while the delegate is alive; a null value also
		/// means nothing is registered yet.
		/// </summary>
		CallbackDelegateType m_Delegate;
		/// <summary>
		/// Derived classes supply the native registration call for their specific component.
		/// </summary>
		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		public _TVLRobustFeaturesEvent_EventHandler_( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// P1 is ignored; the sender handlers see is always mOwner, not the native sender pointer.
		/// </summary>
		void Dispatch( object P1, RobustFeatures P2 ) { mCallBack( mOwner, new RobustFeaturesEventArgs( P2 ) ); }
		/// <summary>
		/// Static, so the native callback needs no managed instance; __Instance__ is the GCHandle
		/// pointer given at registration and is turned back into this handler.
		/// </summary>
		static void StaticDispatch( IntPtr __Instance__, IntPtr P1, IntPtr P2 )
		{
			((_TVLRobustFeaturesEvent_EventHandler_)GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch( P1, new RobustFeatures( P2 ) );
		}

		/// <summary>
		/// Dropping the delegate lets the next AddReffInt register afresh.
		/// </summary>
		protected override void IntClearDelegate() { m_Delegate = null; }
		protected override void AddReffInt( IntPtr aHandle )
		{
			// Registers at most once per delegate, and only for a non-zero handle; a zero handle
			// leaves m_Delegate null, so a later call with a real handle still registers.
			if( m_Delegate == null && aHandle != IntPtr.Zero )
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				RegisterDelegate( aHandle, m_Delegate, (IntPtr)GCHandle );
			}
		}
	}

	// The events below carry the sender only.
	public abstract class _TVLMotionDetectEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<MotionDetectEvent>
	{
		protected delegate void CallbackDelegateType( IntPtr __Instance__, IntPtr P1 );
		CallbackDelegateType m_Delegate;
		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		public _TVLMotionDetectEvent_EventHandler_( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// P1 is ignored and every call builds a new, empty MotionDetectEventArgs.
		/// </summary>
		static void StaticDispatch( IntPtr __Instance__, IntPtr P1 )
		{
			_TVLMotionDetectEvent_EventHandler_ o = (_TVLMotionDetectEvent_EventHandler_)GCHandle.FromIntPtr( __Instance__ ).Target;
			o.mCallBack( o.mOwner, new MotionDetectEventArgs() );
		}

		protected override void IntClearDelegate() { m_Delegate = null; }
		/// <summary>
		/// Same once-only rule as the robust features handler: a new registration happens only
		/// after IntClearDelegate, and never for a zero handle.
		/// </summary>
		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null && aHandle != IntPtr.Zero )
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				RegisterDelegate( aHandle, m_Delegate, (IntPtr)GCHandle );
			}
		}
	}

	public abstract class _TVLDetectObjectsNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<DetectObjectsNotify>
	{
		protected delegate void CallbackDelegateType( IntPtr __Instance__, IntPtr P1 );
		CallbackDelegateType m_Delegate;
		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		public _TVLDetectObjectsNotify_EventHandler_( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// Finds the handler from the GCHandle pointer, ignores P1, and reports mOwner as the
		/// sender.
		/// </summary>
		static void StaticDispatch( IntPtr __Instance__, IntPtr P1 )
		{
			_TVLDetectObjectsNotify_EventHandler_ o = (_TVLDetectObjectsNotify_EventHandler_)GCHandle.FromIntPtr( __Instance__ ).Target;
			o.mCallBack( o.mOwner, new DetectObjectsNotifyArgs() );
		}

		protected override void IntClearDelegate() { m_Delegate = null; }
		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null && aHandle != IntPtr.Zero )
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				RegisterDelegate( aHandle, m_Delegate, (IntPtr)GCHandle );
			}
		}
	}

	public abstract class _TVLChamferMatchEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<ChamferMatchEvent>
	{
		protected delegate void CallbackDelegateType( IntPtr __Instance__, IntPtr P1 );
		CallbackDelegateType m_Delegate;
		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		public _TVLChamferMatchEvent_EventHandler_( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// Same dispatch as the motion handler, with an empty ChamferMatchEventArgs.
		/// </summary>
		static void StaticDispatch( IntPtr __Instance__, IntPtr P1 )
		{
			_TVLChamferMatchEvent_EventHandler_ o = (_TVLChamferMatchEvent_EventHandler_)GCHandle.FromIntPtr( __Instance__ ).Target;
			o.mCallBack( o.mOwner, new ChamferMatchEventArgs() );
		}

		protected override void IntClearDelegate() { m_Delegate = null; }
		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null && aHandle != IntPtr.Zero )
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				RegisterDelegate( aHandle, m_Delegate, (IntPtr)GCHandle );
			}
		}
	}
}
