/*
 * Wraps the native threading settings of a filter as a property element. Enabled and Priority go
 * to the native object through P/Invoke when a handle exists. Otherwise they are held in a private
 * storage object. VCL_PopulateStorage copies live values into that storage, and
 * VCL_PopulateFromStorage pushes them back once a handle is present, so the two are called in that
 * order around a handle change. QueueFull handlers are kept in an event storage whose dispatcher
 * registers a callback on the native handle. The Queue child element is created with this object
 * and disposed with it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.BasicLab
{
/// <summary>
/// <para>The component represents a threading to be used with threaded filters.</para>
/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Threading properties class." )]
	public class Threading : VclProperty
	{
		/// <summary>
		/// Holds Enabled and Priority while there is no native handle, or between
		/// VCL_PopulateStorage and VCL_PopulateFromStorage. While it is null, the setters write
		/// straight to the native object.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Child element for the queue settings. It is created in _VCL_InitMembers, replaced by the
		/// Queue setter and disposed in __INT_Disposed.
		/// </summary>
		private Ixvotix.BasicLab.ThreadingQueue __m_VCL_Queue;

		static Threading()
		{
			// Maps the native type name to this .NET type name in the global map. Runs once,
			// before the type is first used.
			Vcl.TGlobalMap.RegisterVclName("TSLThreading", "Ixvotix.BasicLab.Threading");
		}
		/// <summary>
		/// Calling this empty method touches the type, which makes the static constructor above
		/// run.
		/// </summary>
		public static void ____ForceInit____()
		{ // forces static initializers to be run
		}
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		/// <summary>
		/// Live values are copied only when a handle exists. Without one the storage starts empty
		/// and the getters fall back to their defaults. Storage that already exists is kept
		/// unchanged.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ ts = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					(ts.Enabled).Set( Enabled );
					(ts.Priority).Set( Priority );
				}
				__VCL_TMP_Storage__ = ts;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if( Handle != IntPtr.Zero ) // Otherwise handle is being created
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ saved_ts = __VCL_TMP_Storage__;
					// Storage is cleared before the setters run. With a handle present and storage
					// null, the setters write through to the native object instead of back into
					// storage.
					__VCL_TMP_Storage__ = null;
					// Only values that were actually set are pushed, so unassigned ones keep the
					// native object's own values.
					if( (saved_ts.Enabled).IsAssigned() )
						Enabled = (saved_ts.Enabled).Get();

					if( (saved_ts.Priority).IsAssigned() )
						Priority = (saved_ts.Priority).Get();
				}
				// Gives the event dispatcher the current handle and the combined delegate. This
				// happens only once a handle exists.
				__m_VCL_OnQueueFull.Dispatch.CheckReff(Handle, __m_VCL_OnQueueFull.Value);
			}
			base.VCL_PopulateFromStorage();
		}
		#region Events

		[System.ComponentModel.Description("Occurs when queue becomes full.")]
		public event System.EventHandler QueueFull {
			// The .NET delegate chain is updated first, then the dispatcher gets the new combined
			// value along with the current handle. That handle may still be IntPtr.Zero.
			add { __m_VCL_OnQueueFull.Value += value; __m_VCL_OnQueueFull.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnQueueFull.Value); }
			remove { __m_VCL_OnQueueFull.Value -= value; __m_VCL_OnQueueFull.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnQueueFull.Value); }
		}
		private Vcl.VclEventStorage<System.EventHandler, Ixvotix.BasicLab.LocalImports.Threading.__t_VCL_OnQueueFull> __m_VCL_OnQueueFull;
		#endregion
		#region Properties

		[System.ComponentModel.Editor(@"Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description("Specifies the size of the buffer queue and the behavior of the component when the queue is full.")]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual Ixvotix.BasicLab.ThreadingQueue Queue
		{
			get { return __m_VCL_Queue; }
			set
			{
				// The old element is kept until the new one has been built from value and attached
				// to this parent, and only then disposed. value itself is disposed afterwards, so
				// the caller's object cannot be used after assignment.
				System.IDisposable SaveClear = __m_VCL_Queue;
				Remove_VCL_Child( __m_VCL_Queue ); __m_VCL_Queue = (Ixvotix.BasicLab.ThreadingQueue)new Ixvotix.BasicLab.ThreadingQueue( this, "Queue", value );
				VclProperty.DisposeElement( ref SaveClear );;
				value.Dispose();
			}
		}

		[System.ComponentModel.Description("Enables or disables the threading.")]
		[System.ComponentModel.DefaultValue( false )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor(@"Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual bool Enabled
		{
			get
			{
				return __VCL_Getter_Enabled( (bool) false );
			} // Enabled
			set
			{
				// With no handle and no storage yet, storage is created so the value waits for the
				// native object. With a handle, storage exists only between VCL_PopulateStorage
				// and VCL_PopulateFromStorage.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					(__VCL_TMP_Storage__.Enabled).Set( value );
					return;
				}
				
				LocalImports.Threading.SLCommonFilter_o_TSLThreading_o_SetProperty_o_Enabled(Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order is an assigned stored value, then the native object, then the caller's
		/// default. Example: with no handle and nothing set, the Enabled getter returns false.
		/// </summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Enabled.IsAssigned() ) )
				return __VCL_TMP_Storage__.Enabled.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.BasicLab.LocalImports.Threading.SLCommonFilter_o_TSLThreading_o_GetProperty_o_Enabled(Get_Own_Handle() );

			return _default_value_;
		}
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor(@"Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the thread priority.")]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.DefaultValue( Vcl.ThreadPriority.Normal )]
		public virtual Vcl.ThreadPriority Priority
		{
			get
			{
				return __VCL_Getter_Priority( (Vcl.ThreadPriority) Vcl.ThreadPriority.Normal );
			} // Priority
			set
			{
				// Same rule as the Enabled setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					(__VCL_TMP_Storage__.Priority).Set( value );
					return;
				}
				
				LocalImports.Threading.SLCommonFilter_o_TSLThreading_o_SetProperty_o_Priority(Get_Own_Handle(), (Vcl.ThreadPriority) value );
			}
		}

		/// <summary>
		/// Same three-step lookup as for Enabled, so a fresh element with no handle reports
		/// ThreadPriority.Normal.
		/// </summary>
		protected Vcl.ThreadPriority __VCL_Getter_Priority( Vcl.ThreadPriority _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Priority.IsAssigned() ) )
				return __VCL_TMP_Storage__.Priority.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.BasicLab.LocalImports.Threading.SLCommonFilter_o_TSLThreading_o_GetProperty_o_Priority(Get_Own_Handle() );

			return _default_value_;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DefaultValue( (string)null )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}

		#endregion
		public override int[] GetEnumsData()
		{
			// Priority is placed at index 0, followed by the base class's enum values. Example:
			// base {3,4} gives {(int)Priority,3,4}. With a null base array and Priority Normal,
			// the result is null, so a default element stores nothing.
			int[] baseEnums = base.GetEnumsData();
			int length = 1;
			if( baseEnums != null )
				length += baseEnums.Length;

			int[] enums = new int[ length ];

			bool IsDefault = true;

			enums[ 0 ] = (int) Priority;
			if( Priority != Vcl.ThreadPriority.Normal )
				IsDefault = false;

			if( baseEnums != null )
				for (int i = 0; i < baseEnums.Length; i ++ )
					enums[ i + 1 ] = baseEnums[ i ];
			else if( IsDefault )
				return null;

			return enums;
		}

		/// <summary>
		/// Reads the layout written by GetEnumsData: Priority at start_index, and the rest handed
		/// to the base from start_index + 1. If start_index is past the end, nothing changes.
		/// </summary>
		public override void SetEnumsData(int[] enums, int start_index)
		{
			if( start_index >= enums.Length )
				return;

			Priority = (Vcl.ThreadPriority) enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}
		public override void VCL_DestroyIntStorage()
		{
			// Pending stored values are dropped, then the queue child's storage is cleared, then
			// the base's.
			__VCL_TMP_Storage__ = null;
			__m_VCL_Queue.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		#region Constructor

		/// <summary>
		/// Shared constructor body. The dispatcher is created first so QueueFull can be subscribed
		/// at once. Storage starts when the container holds storage. When copying from other, its
		/// stored values win. Otherwise its live values are copied only if it has storage or a
		/// handle, so an empty source leaves the defaults in place.
		/// </summary>
		private void _VCL_InitMembers(Vcl.IVclContainer container, Ixvotix.BasicLab.Threading other)
		{
			__m_VCL_OnQueueFull.Dispatch = new Ixvotix.BasicLab.LocalImports.Threading.__t_VCL_OnQueueFull(this);

			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				__m_VCL_Queue = new Ixvotix.BasicLab.ThreadingQueue(this, "Queue", other.Queue);

				if( other.__VCL_TMP_Storage__ != null )
				{
					if( (other.__VCL_TMP_Storage__.Enabled).IsAssigned() )
						Enabled = (other.__VCL_TMP_Storage__.Enabled).Get();
					if( (other.__VCL_TMP_Storage__.Priority).IsAssigned() )
						Priority = (other.__VCL_TMP_Storage__.Priority).Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					Enabled = other.Enabled;
					Priority = other.Priority;
				}
			}
			else
				__m_VCL_Queue = new Ixvotix.BasicLab.ThreadingQueue(this, "Queue");

		}
		
		public Threading() // CLASS
		{
			// No handle exists yet, so storage is started and values set now are kept until one
			// appears.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers(null, null );
		}
		public Threading( Vcl.IVclContainer container ) : base(container) // Element
		{
			_VCL_InitMembers( container, null );
		}
		public Threading( Vcl.IVclContainer container, string property_name ) : base(container, property_name)
		{
			_VCL_InitMembers( container, null );
		}
		public Threading( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.Threading other ) : base( container, property_name, other ) // ELEMENT OF ARR
		{
			_VCL_InitMembers( container, other );
		}
		public Threading( Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
		{
			_VCL_InitMembers( container, null );
		}
		public Threading( Vcl.IVclContainer container, IntPtr handle, Ixvotix.BasicLab.Threading other ) : base(container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}
		public Threading( IntPtr handle) : base(handle) // ONLY BY ENUM
		{
			_VCL_InitMembers( null, null );
		}
		#endregion 
		#region Destructor

		void VCL_Int_ReleaseDelegates()
		{
				// The native callback for the current handle is cleared before the dispatcher is
				// disposed and nulled. Because of the null check, a second call does nothing.
				IntPtr Handle = Get_Own_Handle();
				if( __m_VCL_OnQueueFull.Dispatch != null )
				{
					__m_VCL_OnQueueFull.Dispatch.ClearReff(Handle);
					__m_VCL_OnQueueFull.Dispatch.Dispose();
					__m_VCL_OnQueueFull.Dispatch = null;

				}
		}
		~Threading()
		{
			Dispose(false);
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// Delegates are released only on explicit disposal, not from the finalizer. The Queue
			// child is disposed on both paths.
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}

			VclProperty.DisposeElement( ref __m_VCL_Queue );
		    base.__INT_Disposed( disposing );
		}
		#endregion 
		/// <summary>
		/// Each field records a value and whether it was assigned, which lets
		/// VCL_PopulateFromStorage and the getters skip unset properties.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Enabled;
			public VclTmpStorage<Vcl.ThreadPriority> Priority;
		}
	}
}
namespace Ixvotix.BasicLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points on the native package. Each call takes the native instance handle as
	/// its first argument.
	/// </summary>
	class Threading // INTERNAL IMPORTS CLASS
	{
		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_GetProperty_o_Queue", SetLastError = true)]
		public static extern IntPtr SLCommonFilter_o_TSLThreading_o_GetProperty_o_Queue( IntPtr _Instance );
		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_SetProperty_o_Queue", SetLastError = true)]
		public static extern void SLCommonFilter_o_TSLThreading_o_SetProperty_o_Queue( IntPtr _Instance, IntPtr _Value );
		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_GetProperty_o_Enabled", SetLastError = true)]
		public static extern bool SLCommonFilter_o_TSLThreading_o_GetProperty_o_Enabled( IntPtr _Instance );
		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_SetProperty_o_Enabled", SetLastError = true)]
		public static extern void SLCommonFilter_o_TSLThreading_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );
		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_GetProperty_o_Priority", SetLastError = true)]
		public static extern Vcl.ThreadPriority SLCommonFilter_o_TSLThreading_o_GetProperty_o_Priority( IntPtr _Instance );
		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_SetProperty_o_Priority", SetLastError = true)]
		public static extern void SLCommonFilter_o_TSLThreading_o_SetProperty_o_Priority( IntPtr _Instance, Vcl.ThreadPriority _Value );
		#region Class

		/// <summary>
		/// Dispatcher for QueueFull. The base class decides when to register or clear, and these
		/// overrides make the matching native calls.
		/// </summary>
		internal class __t_VCL_OnQueueFull : _TNotifyEvent_EventHandler_
		{
			public __t_VCL_OnQueueFull( object aOwner ) : base(aOwner) {}
			[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_SetProperty_o_OnQueueFull", SetLastError = true)]
			static extern IntPtr SLCommonFilter_o_TSLThreading_o_SetProperty_o_OnQueueFull( IntPtr _Instance, _TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			
			[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_ClearProperty_o_OnQueueFull", SetLastError = true)]
			static extern void SLCommonFilter_o_TSLThreading_o_ClearProperty_o_OnQueueFull( IntPtr _Instance );
			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLCommonFilter_o_TSLThreading_o_SetProperty_o_OnQueueFull( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLCommonFilter_o_TSLThreading_o_ClearProperty_o_OnQueueFull( aVCLHandle );
			}

		}
		public Threading()
		{
		}
		#endregion 
	}
}
