// Event-handler wrappers of the other (D16) version, kept out of the build (see README): nothing calls them,
// and their bases (_EventHandlerBase_, _StartNotifyBase_, ...) with their native registration do not exist.
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.SignalLab.Native.SLBasicGenericInt
{
/// <summary>
/// Turns a parameterless native notification into a System.EventHandler call, with mOwner as the
/// sender. Only one managed delegate is held at a time.
/// </summary>
public class _EventHandler_ : _EventHandlerBase_
{
	/// <summary>
	/// Stays null until AddReff runs. Delegate invokes it without a check, so a callback before
	/// AddReff throws NullReferenceException.
	/// </summary>
	protected System.EventHandler mCallBack;

	public _EventHandler_( object aOwner ) : base( aOwner )
	{
	}

	/// <summary>
	/// The integer argument is not read, and each call gets a fresh EventArgs.
	/// </summary>
	public override void Delegate(System.Int32 P1)
	{
		mCallBack( mOwner, new System.EventArgs( ) );
	}

	/// <summary>
	/// Overwrites any earlier delegate instead of combining with it. To reach several handlers, the
	/// delegate passed in must itself be multicast. The delegate is stored before the native
	/// registration under aEventName.
	/// </summary>
	public void AddReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	/// <summary>
	/// Unregisters only when aDelegate is null. A non-null argument leaves both the native
	/// registration and mCallBack as they were.
	/// </summary>
	public void RemoveReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	/// <summary>
	/// Any non-null delegate has at least one invocation-list entry, so a non-null aDelegate always
	/// clears and re-registers, which also replaces mCallBack. A null aDelegate does nothing.
	/// </summary>
	public void CheckReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
/// <summary>
/// Same registration pattern as _EventHandler_, but the native callback carries a double that
/// becomes the event argument.
/// </summary>
public class _StartNotify_ : _StartNotifyBase_
{
	protected Ixvotix.SignalLab.StartNotify mCallBack;

	public _StartNotify_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, System.Double P2)
	{
		// The first argument is not read. A call with P2 = 2.5 hands the handler a StartNotifyArgs
		// built from 2.5.
		Ixvotix.SignalLab.StartNotifyArgs iEventArgs = new Ixvotix.SignalLab.StartNotifyArgs( P2 ); mCallBack( mOwner, iEventArgs );
	}

	public void AddReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		// Replaces the stored StartNotify delegate, then registers natively.
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	/// <summary>
	/// Re-registers only for a non-null delegate, clearing the old registration first.
	/// </summary>
	public void CheckReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
}

namespace Ixvotix.SignalLab.Native.SLBasicGenericFilter
{
/// <summary>
/// Same behaviour as the wrapper of the same name above. Delegate invokes mCallBack without a null
/// check, so AddReff must run before any native callback.
/// </summary>
public class _EventHandler_ : _EventHandlerBase_
{
	protected System.EventHandler mCallBack;

	public _EventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1)
	{
		mCallBack( mOwner, new System.EventArgs( ) );
	}

	public void AddReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
/// <summary>
/// Same double-argument pattern as the _StartNotify_ above: P2 becomes the StartNotifyArgs value,
/// and P1 is ignored.
/// </summary>
public class _StartNotify_ : _StartNotifyBase_
{
	protected Ixvotix.SignalLab.StartNotify mCallBack;

	public _StartNotify_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, System.Double P2)
	{
		Ixvotix.SignalLab.StartNotifyArgs iEventArgs = new Ixvotix.SignalLab.StartNotifyArgs( P2 ); mCallBack( mOwner, iEventArgs );
	}

	public void AddReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
} // Ixvotix.SignalLab.Native.SLBasicGenericFilter

namespace Ixvotix.SignalLab.Native.ULBasicControl
{
/// <summary>
/// Bridges a native key event whose key code comes by reference, so the handler's decision can flow
/// back to the native caller.
/// </summary>
public class _KeyEventHandler_ : _KeyEventHandlerBase_
{
	protected System.Windows.Forms.KeyEventHandler mCallBack;

	public _KeyEventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, ref System.UInt16 P2, System.Byte P3)
	{
		// ConvertVclKey maps the native key code to a Keys value. P1 and P3 are not read.
		System.Windows.Forms.KeyEventArgs aArgs = new System.Windows.Forms.KeyEventArgs( Vcl.Native.Access.ConvertVclKey( P2 ) );
		mCallBack( mOwner, aArgs );
		// Writing 0 into the ref parameter is what the native caller sees. For example, if the
		// handler sets Handled or SuppressKeyPress, the key code comes back as 0; otherwise P2
		// returns unchanged.
		if( aArgs.Handled || aArgs.SuppressKeyPress )
			P2 = 0;
	}

	public void AddReff( int aHandle, String aEventName, System.Windows.Forms.KeyEventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.Windows.Forms.KeyEventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.Windows.Forms.KeyEventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
/// <summary>
/// Native key-press bridge whose character is a signed byte passed by reference. The handler can
/// swallow the character or replace it.
/// </summary>
public class _KeyPressEventHandler_ : _KeyPressEventHandlerBase_
{
	protected System.Windows.Forms.KeyPressEventHandler mCallBack;

	public _KeyPressEventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, ref System.SByte P2)
	{
		// In an unchecked context a negative byte sign-extends, so -23 becomes the char 0xFFE9.
		System.Windows.Forms.KeyPressEventArgs aArgs = new System.Windows.Forms.KeyPressEventArgs( (Char)( P2 ) );
		mCallBack( mOwner, aArgs );
		// Handled sends 0 back. Otherwise the handler's KeyChar is written back, so 'a' (97)
		// changed to 'A' returns 65. In an unchecked context a char above 127 wraps, so 233
		// returns -23.
		if( aArgs.Handled )
			P2 = 0;
		else
			P2 = (System.SByte)aArgs.KeyChar;
	}

	public void AddReff( int aHandle, String aEventName, System.Windows.Forms.KeyPressEventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.Windows.Forms.KeyPressEventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.Windows.Forms.KeyPressEventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
/// <summary>
/// The same parameterless-notification wrapper as in the other namespaces. RemoveReff clears only
/// on a null delegate.
/// </summary>
public class _EventHandler_ : _EventHandlerBase_
{
	protected System.EventHandler mCallBack;

	public _EventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1)
	{
		mCallBack( mOwner, new System.EventArgs( ) );
	}

	public void AddReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
/// <summary>
/// Builds MouseEventArgs with buttons from ConvertMouseButtons(P2), a click count of 1, X = P4, Y =
/// P5 and a wheel delta of 1. P1 and P3 are not read.
/// </summary>
public class _MouseEventHandler_ : _MouseEventHandlerBase_
{
	protected System.Windows.Forms.MouseEventHandler mCallBack;

	public _MouseEventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, System.Int32 P2, System.Byte P3, System.Int32 P4, System.Int32 P5)
	{
		// Example: a call with P4 = 10 and P5 = 20 reaches the handler at point (10, 20).
		mCallBack( mOwner, new System.Windows.Forms.MouseEventArgs( Vcl.Native.Access.ConvertMouseButtons( P2 ), 1, P4, P5, 1 ) );
	}

	public void AddReff( int aHandle, String aEventName, System.Windows.Forms.MouseEventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.Windows.Forms.MouseEventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.Windows.Forms.MouseEventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
/// <summary>
/// Mouse-move variant: the buttons are always None, and X and Y come from P3 and P4. P1 and P2 are
/// not read.
/// </summary>
public class _MouseMoveEventHandler_ : _MouseMoveEventHandlerBase_
{
	protected System.Windows.Forms.MouseEventHandler mCallBack;

	public _MouseMoveEventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, System.Byte P2, System.Int32 P3, System.Int32 P4)
	{
		mCallBack( mOwner, new System.Windows.Forms.MouseEventArgs( System.Windows.Forms.MouseButtons.None, 1, P3, P4, 1 ) );
	}

	public void AddReff( int aHandle, String aEventName, System.Windows.Forms.MouseEventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.Windows.Forms.MouseEventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.Windows.Forms.MouseEventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
} // Ixvotix.SignalLab.Native.ULBasicControl

namespace Ixvotix.SignalLab.Native.LPControl
{
/// <summary>
/// Same parameterless wrapper; mCallBack holds only the delegate from the latest AddReff.
/// </summary>
public class _EventHandler_ : _EventHandlerBase_
{
	protected System.EventHandler mCallBack;

	public _EventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1)
	{
		mCallBack( mOwner, new System.EventArgs( ) );
	}

	public void AddReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
} // Ixvotix.SignalLab.Native.LPControl

namespace Ixvotix.SignalLab.Native.SLCommonGen
{
/// <summary>
/// Same parameterless wrapper; CheckReff re-registers for any non-null delegate.
/// </summary>
public class _EventHandler_ : _EventHandlerBase_
{
	protected System.EventHandler mCallBack;

	public _EventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1)
	{
		mCallBack( mOwner, new System.EventArgs( ) );
	}

	public void AddReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
/// <summary>
/// The double argument becomes the StartNotifyArgs value; P1 is ignored.
/// </summary>
public class _StartNotify_ : _StartNotifyBase_
{
	protected Ixvotix.SignalLab.StartNotify mCallBack;

	public _StartNotify_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, System.Double P2)
	{
		Ixvotix.SignalLab.StartNotifyArgs iEventArgs = new Ixvotix.SignalLab.StartNotifyArgs( P2 ); mCallBack( mOwner, iEventArgs );
	}

	public void AddReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
} // Ixvotix.SignalLab.Native.SLCommonGen

namespace Ixvotix.SignalLab.Native.SLBasicGenericComplex
{
/// <summary>
/// Same parameterless wrapper; a callback arriving before AddReff finds mCallBack null.
/// </summary>
public class _EventHandler_ : _EventHandlerBase_
{
	protected System.EventHandler mCallBack;

	public _EventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1)
	{
		mCallBack( mOwner, new System.EventArgs( ) );
	}

	public void AddReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
/// <summary>
/// The double argument becomes the StartNotifyArgs value. Re-registration through CheckReff clears
/// before it adds.
/// </summary>
public class _StartNotify_ : _StartNotifyBase_
{
	protected Ixvotix.SignalLab.StartNotify mCallBack;

	public _StartNotify_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, System.Double P2)
	{
		Ixvotix.SignalLab.StartNotifyArgs iEventArgs = new Ixvotix.SignalLab.StartNotifyArgs( P2 ); mCallBack( mOwner, iEventArgs );
	}

	public void AddReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
} // Ixvotix.SignalLab.Native.SLBasicGenericComplex

// The D16 version of Rotation (int handles); nothing calls it: the built Rotation is Ixvotix.InstrumentLab.Rotation (013).
namespace Ixvotix.SignalLab
{
/// <summary>
/// Angle and Width float properties over a native object identified by an int handle, where 0 means
/// no handle. Writes made without a handle are buffered in temporary storage.
/// VCL_PopulateFromStorage pushes them to the native object once a handle exists.
/// </summary>
[System.ComponentModel.Description( "Rotation properties class." )]
[System.ComponentModel.ToolboxItem( false )]
public class Rotation : BasicControlProperty
{
	/// <summary>
	/// Non-null means writes are buffered and reads come from here.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override bool Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}

	/// <summary>
	/// Storage is created once. Both current values are snapshotted only if a handle exists;
	/// otherwise neither slot is assigned and both are skipped on restore.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null ) {
			__T_VCL_TMP_STORAGE__ tmp_storage = new __T_VCL_TMP_STORAGE__();
			if( this.Get_Own_Handle() != 0 ) {
				tmp_storage.Angle.Set( this.Angle );
				tmp_storage.Width.Set( this.Width );
			}
			__VCL_TMP_Storage__ = tmp_storage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		int iHandle = this.Get_Own_Handle();
		if( iHandle != 0 && __VCL_TMP_Storage__ != null ) {
			// Make sure future access after .Angle don't land in expired instance
			__T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
			// Storage is cleared before the assignments below, so the setters take the native path
			// instead of buffering again.
			__VCL_TMP_Storage__ = null;
			if( tmp_storage.Angle.IsAssigned() ) {
				this.Angle = tmp_storage.Angle.Get();
			}
			if( tmp_storage.Width.IsAssigned() ) {
				this.Width = tmp_storage.Width.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}

	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<float> Angle;
		public VclTmpStorage<float> Width;
	}

	[System.ComponentModel.Description("Specifies the angle of the rotation.")]
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue(0f)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual float Angle
	{
		get {
			// 0 is used only when there is neither storage nor a handle, matching
			// DefaultValue(0f).
			return __VCL_Getter_Angle(0F);
		}
		set {
			// Example: with handle 0, setting Angle = 45 creates storage and buffers 45. A later
			// VCL_PopulateFromStorage with a handle then sends 45 to the native object.
			if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null ) {
				__VCL_TMP_Storage__.Angle.Set( value );
				return;
			}
			// The native write names the property by the string "Angle" and uses Get_VCL_Handle,
			// whereas the check above uses Get_Own_Handle.
			Vcl.Native.Access.VCL_SetFloatProperty( Get_VCL_Handle(), "Angle", value );
		}
	}

	protected float __VCL_Getter_Angle( float _default_value_ )
	{
		// Whenever storage exists, the value comes from it, even if a handle is present.
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Angle.Get();
		if( Get_Own_Handle() != 0 ) {
			float _local_Value_ = Vcl.Native.Access.VCL_GetFloatProperty( Get_VCL_Handle(), "Angle" );
			return (float)( _local_Value_ );
		}
		return _default_value_;
	}

	[System.ComponentModel.Description("Specifies the width of the component when rotated to arbitrary angle.")]
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue(20f)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual float Width
	{
		get {
			// 20 is used only with neither storage nor a handle, matching DefaultValue(20f).
			return __VCL_Getter_Width(20F);
		}
		set {
			if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null ) {
				__VCL_TMP_Storage__.Width.Set( value );
				return;
			}
			// The native write names the property "Width" as a string.
			Vcl.Native.Access.VCL_SetFloatProperty( Get_VCL_Handle(), "Width", value );
		}
	}

	protected float __VCL_Getter_Width( float _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Width.Get();
		if( Get_Own_Handle() != 0 ) {
			float _local_Value_ = Vcl.Native.Access.VCL_GetFloatProperty( Get_VCL_Handle(), "Width" );
			return (float)( _local_Value_ );
		}
		return _default_value_;
	}

	public override void VCL_DestroyIntStorge()
	{
		// Any buffered Angle or Width not yet applied is lost.
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Prepares a new instance from an optional container and an optional source object, in that
	/// order. Storage is set up first, so the copies below land in it when the container is
	/// buffering.
	/// </summary>
	private void _VCL_InitMembers( IVclContainer container, Rotation other )
	{
		if(container != null)
		{
			if(container.Get_Has_Storage())
			{
				// When the container is buffering, this object buffers too instead of writing to a
				// native object.
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
		}
		if(other != null)
		{
			// Only the slots the source actually assigned are copied; the others keep their
			// defaults.
			if( other.__VCL_TMP_Storage__ != null ) {
				if( other.__VCL_TMP_Storage__.Angle.IsAssigned() ) {
					Angle = other.__VCL_TMP_Storage__.Angle.Get();
				}
				if( other.__VCL_TMP_Storage__.Width.IsAssigned() ) {
					Width = other.__VCL_TMP_Storage__.Width.Get();
				}
			}
			else if( other.Get_Has_Storage() || other.Get_Own_Handle() != 0 ) {
				// With no storage in the source, its current values are read through its getters,
				// which may query the native object.
				Angle = other.Angle;
				Width = other.Width;
			}
		}
	}

	public Rotation()
	{
		// Storage exists before any handle, so every write to a parameterless instance is buffered
		// until VCL_PopulateFromStorage.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public Rotation( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public Rotation( IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public Rotation( IVclContainer container, string property_name, Rotation other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public Rotation( IVclContainer container, int handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public Rotation( IVclContainer container, int handle, Rotation other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	/// <summary>
	/// No storage is created here. With a non-zero handle, writes go straight to the native object;
	/// with 0, the first write creates storage.
	/// </summary>
	public Rotation( int handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

}
}
