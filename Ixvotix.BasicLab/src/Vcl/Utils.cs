/*
 * Native callbacks cannot hold managed references, so each wrapper allocates a GCHandle to itself
 * when it is constructed. It passes that handle as an IntPtr when registering a native callback,
 * and static dispatch methods turn the pointer back into the object and forward to it. Event
 * bridges keep the delegate they gave to native code in a field and convert native arguments into
 * standard EventArgs for the stored .NET handler. Release runs through VCLRelease: subclasses undo
 * their native registrations first, then the base frees the handle and marks the object disposed.
 * VclSetAccessAdapter caches an int set value and routes reads and writes to native accessors when
 * bound to a handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Vcl
{
	public class BasicDisposable : IDisposable
	{
		/// <summary>
		/// Set by the base VCLRelease, so the release chain runs at most once through Dispose.
		/// </summary>
		protected bool m_IsDisposed;

		/// <summary>
		/// The disposing flag is not consulted; explicit disposal and the finalizer run the same
		/// VCLRelease chain.
		/// </summary>
		protected void Dispose( bool disposing )
		{
			if( !m_IsDisposed )
				VCLRelease();
		}

		/// <summary>
		/// Overrides release their own native state and then call base, which sets the disposed
		/// flag.
		/// </summary>
		protected virtual void VCLRelease()
		{
			m_IsDisposed = true;
		}

		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}
	}

	public class VCLBasicDisposable : BasicDisposable
	{
		/// <summary>
		/// The pointer value of this handle is handed to native code as custom data, and the static
		/// dispatchers resolve it with GCHandle.FromIntPtr. It is a normal (strong) handle, so this
		/// object stays reachable until it is freed.
		/// </summary>
		protected GCHandle	GCHandle;

		public VCLBasicDisposable()
		{
			// Allocated in the base constructor, so every subclass has a valid handle before its
			// own constructor registers anything.
			GCHandle	= GCHandle.Alloc( this );
		}

		~VCLBasicDisposable()
		{
			Dispose( false );
		}

		protected override void VCLRelease()
		{
			// Runs after subclass overrides have removed their native registrations, so no
			// registered callback still carries this handle once it is freed.
			GCHandle.Free();

			base.VCLRelease();
		}
	}

	/// <summary>
	/// Holds a set value encoded as an int, either detached (cache only) or bound to a native
	/// instance.
	/// </summary>
	public class VclSetAccessAdapter
	{
		public delegate int _GetterType_( IntPtr __Instance__ );
		public delegate void _SetterType_( IntPtr __Instance__, int value );

		protected IntPtr			m_Handle;
		protected _GetterType_ 		m_Getter;
		protected _SetterType_		m_Setter;
		/// <summary>
		/// Cached last value; this is all GetValue returns when no handle is bound.
		/// </summary>
		protected int				m_Value;
		protected string			m_Name;

		/// <summary>
		/// Binds to a native integer property looked up by name.
		/// </summary>
		public VclSetAccessAdapter( IntPtr handle, string name, int value )
		{
			m_Name		= name;
			m_Handle	= handle;
			m_Value		= value;
			m_Getter	= null;
			m_Setter	= null;
		}

		/// <summary>
		/// The accessor pair takes precedence over the property name in GetValue and SetValue
		/// whenever it is non-null.
		/// </summary>
		public VclSetAccessAdapter( IntPtr handle, _GetterType_ getter, _SetterType_ setter, int value )
		{
			m_Name		= "";
			m_Handle	= handle;
			m_Value		= value;
			m_Getter	= getter;
			m_Setter	= setter;
		}

		/// <summary>
		/// Handle stays zero, so GetValue and SetValue only touch the cached field.
		/// </summary>
		public VclSetAccessAdapter( int value )
		{
			m_Name		= "";
			m_Handle	= IntPtr.Zero;
			m_Value		= value;
			m_Getter	= null;
			m_Setter	= null;
		}

		/// <summary>
		/// When bound, the cache is refreshed from native code on every call; the else belongs to
		/// the inner if, so the named property is read only when no getter is set.
		/// </summary>
		public int GetValue()
		{
			if( m_Handle != IntPtr.Zero )
				if( m_Getter != null )
					m_Value = m_Getter( m_Handle );
	
				else		
				m_Value	= Imports.VCL_GetIntegerProperty( m_Handle, m_Name );
			return m_Value;
		}

		public void SetValue( int value )
		{
			// The cache is updated even when detached, so a later GetValue on a detached adapter
			// returns this value.
			m_Value = value;
			if( m_Handle != IntPtr.Zero )
				if( m_Setter != null )
					m_Setter( m_Handle, m_Value );

				else		
				Imports.VCL_SetIntegerProperty( m_Handle, m_Name, m_Value );
		}
	}

	/// <summary>
	/// mOwner is what dispatchers pass as the sender to .NET handlers.
	/// </summary>
	public class VCLBasicEventHandler : VCLBasicDisposable
	{
		protected object mOwner;

		public VCLBasicEventHandler( object aOwner )
		{
			mOwner	= aOwner;
		}
	}

	/// <summary>
	/// _TYPE_ is the .NET handler delegate. Subclasses register the native callback once
	/// (AddReffInt), drop the managed callback (IntClearDelegate) and unregister it on the native
	/// side (ClearDelegate).
	/// </summary>
	public abstract class _VCLBasicEventHandler_<_TYPE_> : VCLBasicEventHandler
	{
		protected _TYPE_			mCallBack; 

		protected abstract void AddReffInt( IntPtr aHandle );
		protected abstract void IntClearDelegate();
		protected abstract void ClearDelegate( IntPtr aVCLHandle );

		public _VCLBasicEventHandler_( object aOwner ) : base( aOwner )
		{
		}

		/// <summary>
		/// With a zero handle nothing is cleared, not even the managed callback field.
		/// </summary>
		public void ClearReff( IntPtr aHandle )
		{
			if( aHandle != IntPtr.Zero )
			{
				// Clearing the managed field first lets the next AddReffInt pass its null check
				// and register again.
				IntClearDelegate();
				ClearDelegate( aHandle );
			}
		}

		/// <summary>
		/// No native handle is stored here, so release only clears the managed callback field
		/// before the base frees the GCHandle.
		/// </summary>
		protected override void VCLRelease()
		{
			IntClearDelegate();
			base.VCLRelease();
		}

		/// <summary>
		/// The stored handler is replaced on every call, but AddReffInt registers natively only
		/// while its delegate field is null, so repeated adds just retarget without duplicate
		/// registrations.
		/// </summary>
		public void AddReff( IntPtr aHandle, _TYPE_ aDelegate )
		{
			mCallBack	= aDelegate;
			AddReffInt( aHandle ); 
		}

		/// <summary>
		/// Unregistration happens only when the delegate passed in is null; otherwise the native
		/// callback stays and keeps dispatching to mCallBack.
		/// </summary>
		public void RemoveReff( IntPtr aHandle, _TYPE_ aDelegate )
		{
			if(( object ) aDelegate == null )
				ClearReff( aHandle ); 
				
		}

		/// <summary>
		/// When the handler has at least one invocation target, it is cleared and added again,
		/// forcing a fresh native registration. Reflection is used because _TYPE_ has no Delegate
		/// constraint.
		/// </summary>
		public void CheckReff( IntPtr aHandle, _TYPE_ aDelegate )
		{
			if(( object ) aDelegate != null )
				if(((Delegate[]) aDelegate.GetType().GetMethod("GetInvocationList").Invoke( aDelegate, null )).GetLength( 0 ) > 0 )
				{
					ClearReff( aHandle );
					AddReff( aHandle, aDelegate );
				}
		}
	}

	public abstract class _TNotifyEvent_EventHandler_ : _VCLBasicEventHandler_<EventHandler>
	{
		/// <summary>
		/// __Instance__ receives the GCHandle pointer given at registration; the other pointer
		/// arguments are not used by the dispatch.
		/// </summary>
		protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1  );

		/// <summary>
		/// Keeping the delegate in a field stops the garbage collector from collecting it while
		/// native code holds its function pointer; null also means not yet registered.
		/// </summary>
		CallbackDelegateType m_Delegate = null;

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		public _TNotifyEvent_EventHandler_( object aOwner ) : base( aOwner )
		{
		}

		private void Dispatch( )
		{
			// Native arguments are dropped; handlers get the owner and an empty EventArgs.
			mCallBack( mOwner, new EventArgs());
		}

		/// <summary>
		/// Being static, the callback does not capture an instance; the instance is recovered from
		/// the handle pointer.
		/// </summary>
		private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1 )
		{
        	((_TNotifyEvent_EventHandler_)GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch();
		}

		protected override void IntClearDelegate()
		{
			m_Delegate	= null;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null && aHandle != IntPtr.Zero )
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				// The explicit conversion yields the pointer that StaticDispatch resolves with
				// FromIntPtr.
				IntPtr aInstance	= ( IntPtr ) GCHandle;
				RegisterDelegate( aHandle, m_Delegate, aInstance );
			}
		}
	}

	public abstract class _TMouseMoveEvent_EventHandler_ : _VCLBasicEventHandler_<MouseEventHandler>
	{
		protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, byte P2, int P3, int P4 );

		CallbackDelegateType m_Delegate	= null;

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		public _TMouseMoveEvent_EventHandler_( object aOwner ) : base( aOwner )
		{
		}

		private void Dispatch( byte P2, int P3, int P4)
		{
			// Only coordinates are forwarded: buttons are None, clicks 1 and delta 1, and P2 is
			// unused. For example, P3=10 and P4=20 give X=10, Y=20.
			mCallBack( mOwner, new System.Windows.Forms.MouseEventArgs( System.Windows.Forms.MouseButtons.None, 1, P3, P4, 1));
		}

		private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, byte P2, int P3, int P4)
		{
        	((_TMouseMoveEvent_EventHandler_) GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch( P2, P3, P4 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate	= null;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{	
			if( m_Delegate == null && aHandle != IntPtr.Zero )
			{
				m_Delegate		= new CallbackDelegateType( StaticDispatch );
				IntPtr aInstance = ( IntPtr ) GCHandle;
				RegisterDelegate( aHandle, m_Delegate, aInstance );
			}
		}
	}

	public abstract class _TMouseEvent_EventHandler_ : _VCLBasicEventHandler_<MouseEventHandler>
	{
		protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, int P2, byte P3, int P4, int P5);

		CallbackDelegateType m_Delegate = null;

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		public _TMouseEvent_EventHandler_( object aOwner ) : base( aOwner )
		{
		}

		private void Dispatch( int P2, byte P3, int P4, int P5)
		{
			// P2 goes through Imports.ConvertMouseButtons, and P4 and P5 become X and Y; P3 is not
			// forwarded.
			mCallBack( mOwner, new System.Windows.Forms.MouseEventArgs( Imports.ConvertMouseButtons( P2 ), 1, P4, P5, 1));
		}

		private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, int P2, byte P3, int P4, int P5)
		{
        	((_TMouseEvent_EventHandler_) GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch( P2, P3, P4, P5 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate	= null;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{	
			if( m_Delegate == null && aHandle != IntPtr.Zero )
			{
				m_Delegate		= new CallbackDelegateType( StaticDispatch );
				IntPtr aInstance = ( IntPtr ) GCHandle;
				RegisterDelegate( aHandle, m_Delegate, aInstance );
			}
		}
	}

	public abstract class _TKeyEvent_EventHandler_ : _VCLBasicEventHandler_<KeyEventHandler>
	{
		/// <summary>
		/// P2 is passed by ref; a handled or suppressed key is written back as 0.
		/// </summary>
		protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref ushort P2, byte P3 );
	
		CallbackDelegateType m_Delegate = null;

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		public _TKeyEvent_EventHandler_( object aOwner ) : base( aOwner )
		{
		}

		private void Dispatch( ref  ushort P2, byte P3)
		{
			// The native ushort is cast straight to Keys; P3 is not forwarded.
			System.Windows.Forms.KeyEventArgs aArgs = new System.Windows.Forms.KeyEventArgs(( System.Windows.Forms.Keys) P2);
			mCallBack( mOwner, aArgs );
			if( aArgs.Handled || aArgs.SuppressKeyPress )
				P2 = 0;
		}

		private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref ushort P2, byte P3)
		{
        	((_TKeyEvent_EventHandler_)GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch( ref P2, P3 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate	= null;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{	
			if( m_Delegate == null && aHandle != IntPtr.Zero )
			{
				m_Delegate		= new CallbackDelegateType( StaticDispatch );
				IntPtr aInstance = ( IntPtr ) GCHandle;
				RegisterDelegate( aHandle, m_Delegate, aInstance );
			}
		}
	}

	public abstract class _TKeyPressEvent_EventHandler_ : _VCLBasicEventHandler_<KeyPressEventHandler>
	{
		protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref byte P2 );
	
		CallbackDelegateType m_Delegate = null;

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		public _TKeyPressEvent_EventHandler_( object aOwner ) : base( aOwner )
		{
		}

		private void Dispatch( ref  byte P2)
		{
			// The byte is widened to char, so 0–255 maps to U+0000–U+00FF; a handled key is written
			// back as 0, otherwise the handler's KeyChar is.
			System.Windows.Forms.KeyPressEventArgs aArgs = new System.Windows.Forms.KeyPressEventArgs(( char ) P2);
			mCallBack( mOwner, aArgs );
			if( aArgs.Handled )
				P2 = 0;
			else
				P2 = (byte)aArgs.KeyChar;
		}

		private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref byte P2)
		{
        	((_TKeyPressEvent_EventHandler_)GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch( ref P2 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate	= null;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{	
			if( m_Delegate == null && aHandle != IntPtr.Zero )
			{
				m_Delegate		= new CallbackDelegateType( StaticDispatch );
				IntPtr aInstance = ( IntPtr ) GCHandle;
				RegisterDelegate( aHandle, m_Delegate, aInstance );
			}
		}
	}

	public class VCLCollectionSynchronizer : VCLBasicDisposable
	{
		/// <summary>
		/// Action and the pointers are passed to the owner unchanged; the owner interprets Action.
		/// </summary>
		internal delegate void FUNC_COLLECTION_NOTIFY( int Action, IntPtr Collection, IntPtr CollectionItem, IntPtr CustomData );

		private IVclCollectionBase m_Owner;
		private IntPtr 			NotifierID;
		/// <summary>
		/// Held for the object's lifetime so the function pointer given to native code stays valid.
		/// </summary>
		private FUNC_COLLECTION_NOTIFY	m_Delegate;

		private static void CollectionNotify( int Action, IntPtr Collection, IntPtr CollectionItem, IntPtr CustomData )
		{
			((VCLCollectionSynchronizer)GCHandle.FromIntPtr( CustomData ).Target).IntCollectionNotify( Action, Collection, CollectionItem );
		}

		/// <summary>
		/// The base constructor has already allocated the handle, so its pointer is valid here; the
		/// returned id is kept for removal.
		/// </summary>
		public VCLCollectionSynchronizer( IntPtr aHandle, IVclCollectionBase Owner )
		{
			m_Owner		= Owner;
			m_Delegate  = new FUNC_COLLECTION_NOTIFY( CollectionNotify );
			IntPtr	aPointer = ( IntPtr ) GCHandle;
			NotifierID = Imports.VCL_AddCollectionNotifier( aHandle, m_Delegate, aPointer );
		}

		protected override void VCLRelease()
		{
			// Unregistered before the base frees the handle, so no later notification carries a
			// freed handle.
			Imports.VCL_RemoveCollectionNotifier( NotifierID );

			base.VCLRelease();
		}

		private void IntCollectionNotify( int Action, IntPtr Collection, IntPtr CollectionItem )
		{
			m_Owner.IntCollectionNotify( Action, Collection, CollectionItem );
		}
	}

	public class VCLItemReff : VCLBasicDisposable
	{
		internal delegate void FUNC_DELETE_COMPONENT_NOTIFY( IntPtr CustomData );

		/// <summary>
		/// Zero means no notifier is active, and RemoveNotify then does nothing.
		/// </summary>
		private IntPtr	NotifierID = IntPtr.Zero;
		private IVclComponent	m_Component;
		private FUNC_DELETE_COMPONENT_NOTIFY	m_Delegate;
		
		private static void VCLComponentDeleted( IntPtr CustomData )
		{
			((VCLItemReff)GCHandle.FromIntPtr( CustomData ).Target).m_Component.VCLComponentDeleted();
		}

		public VCLItemReff( IVclComponent AComponent )
		{
			m_Component	=  AComponent;
			// Created once and reused by every AddNotify call.
			m_Delegate  = new FUNC_DELETE_COMPONENT_NOTIFY( VCLComponentDeleted );
		}

		public void AddNotify( IntPtr aHandle )
		{
			// Dropping any earlier registration first keeps at most one active notifier per
			// instance.
			RemoveNotify();
			IntPtr	aPointer = ( IntPtr ) GCHandle;
			NotifierID = Imports.VCL_AddComponentDeleteNotifier( m_Delegate, aHandle, aPointer );
		}

		public void RemoveNotify()
		{
			if( NotifierID != IntPtr.Zero )
			{
				Imports.VCL_RemoveComponentDeleteNotifier( NotifierID );
				NotifierID = IntPtr.Zero;
			}
		}

		protected override void VCLRelease()
		{
			RemoveNotify();

			base.VCLRelease();
		}
	}

	/// <summary>
	/// Pairs a value with a flag so that storing a default value can be told apart from never
	/// storing one; a default struct reports unassigned.
	/// </summary>
	public struct VclTmpStorage<_TYPE_>
	{
		bool Assigned;
		_TYPE_ Value;

		/// <summary>
		/// Set always marks the value assigned; nothing in this struct clears the flag again.
		/// </summary>
		public void Set( _TYPE_ value ){ Value = value; Assigned = true; }
		public _TYPE_ Get(){ return Value; }
		public bool IsAssigned(){ return Assigned; }
	}
}
