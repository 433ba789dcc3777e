/*
 * Exposes a native list of found targets as points, and turns a native notification callback into
 * a managed event that carries that list. When AddReffInt gets a non-zero handle and no delegate
 * is held yet, it stores a delegate to StaticDispatch and registers it with the handler's GCHandle
 * as the instance pointer. Native calls then enter StaticDispatch, which turns that pointer back
 * into this handler and wraps the second native argument in a FindTargetList. Dispatch then
 * invokes the callback with the owner as sender. IntClearDelegate drops the stored delegate so a
 * later AddReffInt can register again.
 */
using System;
using System.Linq;

using System.ComponentModel;
using System.Drawing.Design;

using System.Runtime.InteropServices;
using Ixvotix.VideoLab;

namespace Ixvotix.VisionLab.LocalImports
{
  	internal class FindTargetList
  	{
  		const string BPL_FILE = "VSVisionLabPkgD16.bpl";
  		[DllImport(BPL_FILE, SetLastError=true )]
  		public static extern void VLFindTargets_o_TVLFindTargetList_o_GetProperty_o_Items( IntPtr _Instance, int Index, out Ixvotix.VideoLab.FloatPoint value );
  	}
}

namespace Ixvotix.VisionLab
{
    public abstract class _TVLFindTargetsNotifyEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<FindTargetsNotifyEvent>
    {
    	protected delegate void CallbackDelegateType ( IntPtr __Instance__, IntPtr P1, IntPtr P2 );
    	/// <summary>
    	/// Kept in a field so the delegate stays reachable while native code holds its function
    	/// pointer; if it were collected, native code would call into freed memory.
    	/// </summary>
    	private CallbackDelegateType m_Delegate;

    	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);

		/// <summary>
		/// P1 is accepted but not forwarded; only the list reaches the event args.
		/// </summary>
		private void Dispatch( object P1, FindTargetList P2 )
		{
			mCallBack( mOwner, new FindTargetsNotifyEventArgs( P2 ) );	
		}

	    /// <summary>
	    /// Static, so native code needs no managed object reference; __Instance__ must come from a
	    /// live GCHandle to a handler of this type, or FromIntPtr or the cast throws.
	    /// </summary>
	    static private void StaticDispatch( IntPtr __Instance__, IntPtr P1, IntPtr P2 )
	    {
			((_TVLFindTargetsNotifyEvent_EventHandler_) GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch( P1, new FindTargetList( P2 ) );
	    }

		protected override void IntClearDelegate()
		{
	        m_Delegate = null;
		}

	    /// <summary>
	    /// The null check makes repeated calls register only once until IntClearDelegate resets the
	    /// field.
	    /// </summary>
	    protected override void AddReffInt( IntPtr aHandle )
	    {
        	// If the pointer is zero, skip the event.           
        	if( m_Delegate == null && aHandle != IntPtr.Zero )
        	{
				m_Delegate = StaticDispatch;
				// The inherited GCHandle, converted to IntPtr, is the value StaticDispatch later
				// receives as __Instance__.
				IntPtr delegate_instance = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, delegate_instance );
			}
		}

		public _TVLFindTargetsNotifyEvent_EventHandler_( object aOwner ) : base( aOwner )
		{
		}
    }
}

namespace Ixvotix.VisionLab
{
	[ToolboxItem( false )]
	public class FindTargetList : BaseTargetList
	{
		public static void ____ForceInit____()
		{
		}
		
		static FindTargetList()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLFindTargetList", "Ixvotix.VisionLab.FindTargetList" );
			
		}
		
		[Browsable( false )]
		[Description("Allows access to a target from the list.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Ixvotix.VideoLab.FloatPoint get_Items( int Index )
		{
			// Filled by the native getter through the out parameter; Index is passed on with no
			// bounds check in managed code.
			Ixvotix.VideoLab.FloatPoint results;
			Ixvotix.VisionLab.LocalImports.FindTargetList.VLFindTargets_o_TVLFindTargetList_o_GetProperty_o_Items( Get_Own_Handle(), Index, out results );
			return results;
		}

		public FindTargetList() : base()
		{
		}

		public FindTargetList( Vcl.IVclContainer container ) : base( container )
		{
		}

		public FindTargetList( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public FindTargetList( Vcl.IVclContainer container, string property_name, FindTargetList other ) : base( container, property_name, other )
		{
		}

		public FindTargetList( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}

		public FindTargetList( Vcl.IVclContainer container, System.IntPtr handle, FindTargetList other ) : base( container, handle, other )
		{
		}

		public FindTargetList( System.IntPtr handle ) : base( handle )
		{
		}

	}
}
