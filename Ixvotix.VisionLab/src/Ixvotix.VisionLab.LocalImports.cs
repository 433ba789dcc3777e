/*
 * Declares the event-argument type and the native callback bridge for ellipse events. Also
 * declares the P/Invoke entry points that read and write FindTargets properties and that set or
 * clear its TargetsFound callback. Native code calls back into a static function with a
 * GCHandle-derived instance pointer. That pointer is turned back into the managed handler, which
 * raises the event on its owner.
 */
using System; 
using System.Runtime.InteropServices;
#pragma warning disable 1591

	#region Package import: VSVisionLabPkgD16

namespace Ixvotix.VisionLab { 
/// <summary>
/// Carries an Ellipses value to event handlers. It is read-only after construction.
/// </summary>
public class EllipsesEventArgs : EventArgs
{
	private Ellipses _m_Ellipses = null;
	public Ellipses Ellipses
	{
		get { return _m_Ellipses; }
	}
	
	public EllipsesEventArgs( Ellipses _a_Ellipses )
	{
		_m_Ellipses = _a_Ellipses;
	}
};
}
namespace Ixvotix.VisionLab
{
	public abstract class _TVLEllipsesEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.VisionLab.EllipsesEvent>
	{
		/// <summary>
		/// The callback signature: an instance pointer identifying the handler, followed by two raw
		/// arguments.
		/// </summary>
		protected delegate void CallbackDelegateType( System.IntPtr __Instance__, System.IntPtr P1, System.IntPtr P2 );
		/// <summary>
		/// Keeping the delegate in a field keeps it reachable, so the garbage collector cannot
		/// reclaim it while native code still holds its function pointer.
		/// </summary>
		private CallbackDelegateType m_Delegate;
		
		/// <summary>
		/// Implemented for each event to call that event's native registration export.
		/// </summary>
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );
		
		public _TVLEllipsesEvent_EventHandler_( object aOwner ) : base( aOwner )
		{
		}
		
		private void Dispatch( object P1, Ixvotix.VisionLab.Ellipses P2 )
		{
			// P1 is not forwarded. Handlers receive mOwner as sender and the Ellipses inside the
			// args.
			mCallBack( mOwner, new Ixvotix.VisionLab.EllipsesEventArgs( P2 ));
		}
		
		private static void StaticDispatch( System.IntPtr __Instance__, System.IntPtr P1, System.IntPtr P2 )
		{
			// Recovers this handler from the instance pointer via GCHandle.FromIntPtr. The raw P2
			// pointer is then wrapped in a new Ellipses before dispatch.
			GCHandle __GCHandle = GCHandle.FromIntPtr( __Instance__ );
			_TVLEllipsesEvent_EventHandler_  ___GCInt = (_TVLEllipsesEvent_EventHandler_ )__GCHandle.Target;
			___GCInt.Dispatch( P1, new Ixvotix.VisionLab.Ellipses(P2 ));
		}
		
		protected override void IntClearDelegate()
		{
			// Clearing the field lets the next AddReffInt register again.
			m_Delegate = null;
		}
		
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			// Registers with native code only while no delegate is held and the handle is nonzero,
			// so repeated calls do not re-register. A zero handle leaves nothing registered, so a
			// later call can still register.
			if( ( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				System.IntPtr __Instance__ = (System.IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, __Instance__ );
			}
		}
	}
}
namespace Ixvotix.VisionLab.LocalImports
{
	/// <summary>
	/// P/Invoke get and set pairs for each FindTargets property. Each takes the native instance
	/// handle as its first argument.
	/// </summary>
	internal class FindTargets
	{
		/// <summary>
		/// The pin accessors exchange raw pointers rather than managed pin objects.
		/// </summary>
		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static System.IntPtr VLFindTargets_o_TVLFindTargets_o_GetProperty_o_OutputPin( System.IntPtr _Instance );
		
		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static void VLFindTargets_o_TVLFindTargets_o_SetProperty_o_OutputPin( System.IntPtr _Instance, System.IntPtr _Value );

		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static System.IntPtr VLFindTargets_o_TVLFindTargets_o_GetProperty_o_RefineCorners( System.IntPtr _Instance );
		
		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static void VLFindTargets_o_TVLFindTargets_o_SetProperty_o_RefineCorners( System.IntPtr _Instance, System.IntPtr _Value );

		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static uint VLFindTargets_o_TVLFindTargets_o_GetProperty_o_BlockSize( System.IntPtr _Instance );
			
		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static void VLFindTargets_o_TVLFindTargets_o_SetProperty_o_BlockSize( System.IntPtr _Instance, uint _Value );
		
		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static double VLFindTargets_o_TVLFindTargets_o_GetProperty_o_MinDistance( System.IntPtr _Instance );
			
		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static void VLFindTargets_o_TVLFindTargets_o_SetProperty_o_MinDistance( System.IntPtr _Instance, double _Value );
		
		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static double VLFindTargets_o_TVLFindTargets_o_GetProperty_o_Quality( System.IntPtr _Instance );
			
		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static void VLFindTargets_o_TVLFindTargets_o_SetProperty_o_Quality( System.IntPtr _Instance, double _Value );
		
		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static uint VLFindTargets_o_TVLFindTargets_o_GetProperty_o_MaxCount( System.IntPtr _Instance );
			
		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static void VLFindTargets_o_TVLFindTargets_o_SetProperty_o_MaxCount( System.IntPtr _Instance, uint _Value );
		
		/// <summary>
		/// Mode crosses the boundary as the enum's underlying value.
		/// </summary>
		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static Ixvotix.VisionLab.FindTargetMode VLFindTargets_o_TVLFindTargets_o_GetProperty_o_Mode( System.IntPtr _Instance );
			
		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static void VLFindTargets_o_TVLFindTargets_o_SetProperty_o_Mode( System.IntPtr _Instance, Ixvotix.VisionLab.FindTargetMode _Value );
		
		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static double VLFindTargets_o_TVLFindTargets_o_GetProperty_o_HarrisCoeficient( System.IntPtr _Instance );
		
		[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true) ]
		public extern static void VLFindTargets_o_TVLFindTargets_o_SetProperty_o_HarrisCoeficient( System.IntPtr _Instance, double _Value );
	
		/// <summary>
		/// Binds the callback bridge to the OnTargetsFound set and clear exports, so the
		/// FindTargets dispatcher can attach to and detach from the native instance.
		/// </summary>
		internal class __t_VCL_OnTargetsFound : Ixvotix.VisionLab._TVLFindTargetsNotifyEvent_EventHandler_
		{
			[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true )]
			private extern static System.IntPtr VLFindTargets_o_TVLFindTargets_o_SetProperty_o_OnTargetsFound( System.IntPtr _Instance, Ixvotix.VisionLab._TVLFindTargetsNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );
			[DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true )]
			private extern static void VLFindTargets_o_TVLFindTargets_o_ClearProperty_o_OnTargetsFound( System.IntPtr _Instance );
			public __t_VCL_OnTargetsFound( object aOwner ) : base( aOwner )
			{}
			
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				// Forwards the delegate and instance pointer to the native setter; the pointer it
				// returns is discarded.
				VLFindTargets_o_TVLFindTargets_o_SetProperty_o_OnTargetsFound( aVCLHandle, aDelegate, aInstance );
			}
			
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				// Removes the native callback registration for this instance.
				VLFindTargets_o_TVLFindTargets_o_ClearProperty_o_OnTargetsFound( aVCLHandle );
			}
			
		}
	}

}

	#endregion //Package import: VSVisionLabPkgD16
