/*
 * Exposes a natively backed control as a .NET control with an AntiAlias property, eight keyboard
 * and mouse events and a bitmap snapshot, reaching the native side through its own handle and
 * imported functions. While no handle exists, AntiAlias writes go to a private temporary storage
 * object, and VCL_PopulateFromStorage later applies them once a handle is present;
 * VCL_PopulateStorage does the reverse, copying the live value into that storage. Each event keeps
 * its combined delegate in a storage field and passes it, with the handle, to a per-event dispatch
 * object. Those dispatch objects are created by _VCL_InitializeDefaults from the public
 * constructors and released in __INT_Disposed.
 */
using System;
using System.ComponentModel;

namespace Ixvotix.SignalLab
{
	[ToolboxItem( false )]
	[Description( "Base class for LabPacks controls." )]
	public class BasicControl : Ixvotix.SignalLab.TransparentControl
	{
		#region Properties

		/// <summary>
		/// Each of these eight fields pairs the combined handler delegate (Value) with a dispatch
		/// object (Dispatch). Dispatch is null until _VCL_InitializeDefaults assigns it, and it is
		/// nulled again on disposal. The click and double-click fields each back two public events.
		/// </summary>
		private Vcl.VclEventStorage<System.Windows.Forms.KeyEventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnKeyDown> __m_VCL_OnKeyDown = new Vcl.VclEventStorage<System.Windows.Forms.KeyEventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnKeyDown>();
		private Vcl.VclEventStorage<System.Windows.Forms.KeyPressEventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnKeyPress> __m_VCL_OnKeyPress = new Vcl.VclEventStorage<System.Windows.Forms.KeyPressEventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnKeyPress>();
		private Vcl.VclEventStorage<System.Windows.Forms.KeyEventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnKeyUp> __m_VCL_OnKeyUp = new Vcl.VclEventStorage<System.Windows.Forms.KeyEventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnKeyUp>();
		private Vcl.VclEventStorage<System.EventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnClick> __m_VCL_OnClick = new Vcl.VclEventStorage<System.EventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnClick>();
		private Vcl.VclEventStorage<System.EventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnDblClick> __m_VCL_OnDblClick = new Vcl.VclEventStorage<System.EventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnDblClick>();
		private Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnMouseDown> __m_VCL_OnMouseDown = new Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnMouseDown>();
		private Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnMouseMove> __m_VCL_OnMouseMove = new Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnMouseMove>();
		private Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnMouseUp> __m_VCL_OnMouseUp = new Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnMouseUp>();

		#endregion Properties

		#region VCL;

		/// <summary>
		/// Registers a mapping from the native class name to this .NET type name once per
		/// AppDomain, before the first instance or static member is used.
		/// </summary>
		static BasicControl()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULBasicControl", "Ixvotix.SignalLab.BasicControl"  );
		}

		/// <summary>
		/// Has an empty body; calling it is only a way to make the runtime run the static
		/// constructor above.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Holds property values for the time a native handle is not in use. Null means values are
		/// read from and written to the native control, or fall back to defaults.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Returns true while pending values are held in the temporary storage.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Creates storage only once, so values already pending are not overwritten by a second
			// call.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ _temp_storage_ = new __T_VCL_TMP_STORAGE__();
				// With a live handle, the current native AntiAlias value is copied so it survives
				// in storage. Without one, AntiAlias stays unassigned in the new storage.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					_temp_storage_.AntiAlias.Set( this.AntiAlias );
				}

				__VCL_TMP_Storage__ = _temp_storage_;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr _own_handle_ = Get_Own_Handle();
			if( _own_handle_ != System.IntPtr.Zero )
			{
				// The storage is detached before the value is applied. That way the AntiAlias
				// setter sees a null storage with a non-zero handle and writes to the native
				// control instead of back into storage.
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ _temp_storage_ = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					// Only a value that was actually set is applied, so an unassigned slot leaves
					// the native default alone.
					if( _temp_storage_.AntiAlias.IsAssigned() )
					{
						this.AntiAlias = _temp_storage_.AntiAlias.Get();
					}

				}
				// Hands each current combined delegate to its dispatch object again with the
				// now-valid handle, including handlers added while the handle was zero.
				__m_VCL_OnKeyDown.Dispatch.CheckReff( _own_handle_, __m_VCL_OnKeyDown.Value );
				__m_VCL_OnKeyPress.Dispatch.CheckReff( _own_handle_, __m_VCL_OnKeyPress.Value );
				__m_VCL_OnKeyUp.Dispatch.CheckReff( _own_handle_, __m_VCL_OnKeyUp.Value );
				__m_VCL_OnClick.Dispatch.CheckReff( _own_handle_, __m_VCL_OnClick.Value );
				__m_VCL_OnDblClick.Dispatch.CheckReff( _own_handle_, __m_VCL_OnDblClick.Value );
				__m_VCL_OnMouseDown.Dispatch.CheckReff( _own_handle_, __m_VCL_OnMouseDown.Value );
				__m_VCL_OnMouseMove.Dispatch.CheckReff( _own_handle_, __m_VCL_OnMouseMove.Value );
				__m_VCL_OnMouseUp.Dispatch.CheckReff( _own_handle_, __m_VCL_OnMouseUp.Value );

			}

			base.VCL_PopulateFromStorage();
		}

		#endregion VCL;

		/// <summary>
		/// Per-instance bag of pending property values. IsAssigned tells whether AntiAlias was ever
		/// set, as opposed to holding a default bool.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> AntiAlias;
		}

		#region Events;

		/// <summary>
		/// Each accessor updates the locally stored delegate chain first and then passes the whole
		/// resulting chain, not just the added or removed handler, to the dispatch object with the
		/// current handle. The handle can be zero here, and VCL_PopulateFromStorage re-applies the
		/// chain once it is not.
		/// </summary>
		public event System.Windows.Forms.KeyEventHandler KeyDown
		{
			add
			{
				__m_VCL_OnKeyDown.Value = ( System.Windows.Forms.KeyEventHandler )System.Delegate.Combine( __m_VCL_OnKeyDown.Value, value );
				__m_VCL_OnKeyDown.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnKeyDown.Value );
			}
			remove
			{
				__m_VCL_OnKeyDown.Value = ( System.Windows.Forms.KeyEventHandler )System.Delegate.Remove( __m_VCL_OnKeyDown.Value, value );
				__m_VCL_OnKeyDown.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnKeyDown.Value );
			}
		}

		public event System.Windows.Forms.KeyPressEventHandler KeyPress
		{
			add
			{
				__m_VCL_OnKeyPress.Value = ( System.Windows.Forms.KeyPressEventHandler )System.Delegate.Combine( __m_VCL_OnKeyPress.Value, value );
				__m_VCL_OnKeyPress.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnKeyPress.Value );
			}
			remove
			{
				__m_VCL_OnKeyPress.Value = ( System.Windows.Forms.KeyPressEventHandler )System.Delegate.Remove( __m_VCL_OnKeyPress.Value, value );
				__m_VCL_OnKeyPress.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnKeyPress.Value );
			}
		}

		public event System.Windows.Forms.KeyEventHandler KeyUp
		{
			add
			{
				__m_VCL_OnKeyUp.Value = ( System.Windows.Forms.KeyEventHandler )System.Delegate.Combine( __m_VCL_OnKeyUp.Value, value );
				__m_VCL_OnKeyUp.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnKeyUp.Value );
			}
			remove
			{
				__m_VCL_OnKeyUp.Value = ( System.Windows.Forms.KeyEventHandler )System.Delegate.Remove( __m_VCL_OnKeyUp.Value, value );
				__m_VCL_OnKeyUp.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnKeyUp.Value );
			}
		}

		public event System.EventHandler Click
		{
			add
			{
				__m_VCL_OnClick.Value = ( System.EventHandler )System.Delegate.Combine( __m_VCL_OnClick.Value, value );
				__m_VCL_OnClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
			}
			remove
			{
				__m_VCL_OnClick.Value = ( System.EventHandler )System.Delegate.Remove( __m_VCL_OnClick.Value, value );
				__m_VCL_OnClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
			}
		}

		/// <summary>
		/// Shares the Click storage, so a handler added here joins the same chain as Click handlers
		/// and is removed from that chain too.
		/// </summary>
		public event System.EventHandler MouseClick
		{
			add
			{
				__m_VCL_OnClick.Value = ( System.EventHandler )System.Delegate.Combine( __m_VCL_OnClick.Value, value );
				__m_VCL_OnClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
			}
			remove
			{
				__m_VCL_OnClick.Value = ( System.EventHandler )System.Delegate.Remove( __m_VCL_OnClick.Value, value );
				__m_VCL_OnClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
			}
		}

		public event System.EventHandler DoubleClick
		{
			add
			{
				__m_VCL_OnDblClick.Value = ( System.EventHandler )System.Delegate.Combine( __m_VCL_OnDblClick.Value, value );
				__m_VCL_OnDblClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnDblClick.Value );
			}
			remove
			{
				__m_VCL_OnDblClick.Value = ( System.EventHandler )System.Delegate.Remove( __m_VCL_OnDblClick.Value, value );
				__m_VCL_OnDblClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnDblClick.Value );
			}
		}

		/// <summary>
		/// Shares the DoubleClick storage and chain in the same way MouseClick shares Click.
		/// </summary>
		public event System.EventHandler MouseDoubleClick
		{
			add
			{
				__m_VCL_OnDblClick.Value = ( System.EventHandler )System.Delegate.Combine( __m_VCL_OnDblClick.Value, value );
				__m_VCL_OnDblClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnDblClick.Value );
			}
			remove
			{
				__m_VCL_OnDblClick.Value = ( System.EventHandler )System.Delegate.Remove( __m_VCL_OnDblClick.Value, value );
				__m_VCL_OnDblClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnDblClick.Value );
			}
		}

		public event System.Windows.Forms.MouseEventHandler MouseDown
		{
			add
			{
				__m_VCL_OnMouseDown.Value = ( System.Windows.Forms.MouseEventHandler )System.Delegate.Combine( __m_VCL_OnMouseDown.Value, value );
				__m_VCL_OnMouseDown.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseDown.Value );
			}
			remove
			{
				__m_VCL_OnMouseDown.Value = ( System.Windows.Forms.MouseEventHandler )System.Delegate.Remove( __m_VCL_OnMouseDown.Value, value );
				__m_VCL_OnMouseDown.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseDown.Value );
			}
		}

		public event System.Windows.Forms.MouseEventHandler MouseMove
		{
			add
			{
				__m_VCL_OnMouseMove.Value = ( System.Windows.Forms.MouseEventHandler )System.Delegate.Combine( __m_VCL_OnMouseMove.Value, value );
				__m_VCL_OnMouseMove.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseMove.Value );
			}
			remove
			{
				__m_VCL_OnMouseMove.Value = ( System.Windows.Forms.MouseEventHandler )System.Delegate.Remove( __m_VCL_OnMouseMove.Value, value );
				__m_VCL_OnMouseMove.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseMove.Value );
			}
		}

		public event System.Windows.Forms.MouseEventHandler MouseUp
		{
			add
			{
				__m_VCL_OnMouseUp.Value = ( System.Windows.Forms.MouseEventHandler )System.Delegate.Combine( __m_VCL_OnMouseUp.Value, value );
				__m_VCL_OnMouseUp.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseUp.Value );
			}
			remove
			{
				__m_VCL_OnMouseUp.Value = ( System.Windows.Forms.MouseEventHandler )System.Delegate.Remove( __m_VCL_OnMouseUp.Value, value );
				__m_VCL_OnMouseUp.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseUp.Value );
			}
		}

		/// <summary>
		/// The DefaultValue of true matches the fallback that the getter passes to
		/// __VCL_Getter_AntiAlias.
		/// </summary>
		[Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Description("Specifies if anti aliasing will be used when rendering the component.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(true)]
		public virtual bool AntiAlias
		{
            get { return __VCL_Getter_AntiAlias(true);	}
			set
			{
				// With no handle, storage is created on demand, so the value lands in storage.
				// With a handle, storage may still exist, for example after VCL_PopulateStorage,
				// and in that case the write also stays in storage until it is applied.
				if( Get_Own_Handle() == System.IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null ) 
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.AntiAlias.Set( value );
				else Ixvotix.SignalLab.LocalImports.BasicControl.ULBasicControl_o_TULBasicControl_o_SetProperty_o_AntiAlias( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order is pending storage first, then the native control, then the caller's
		/// default. For example, with no handle and no storage, the getter returns true. Storage
		/// that exists but whose AntiAlias was never set returns whatever its Get yields, not the
		/// default.
		/// </summary>
		protected bool __VCL_Getter_AntiAlias( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.AntiAlias.Get();
			else
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.BasicControl.ULBasicControl_o_TULBasicControl_o_GetProperty_o_AntiAlias( Get_Own_Handle() );
			else
				return _default_value_;
		}

		#endregion Properties;

		#region Methods;

		/// <summary>
		/// A 10x10 bitmap is created only to obtain a GDI bitmap handle. That handle is passed by
		/// reference to the native copy routine, which may replace it, so the original Bitmap is
		/// disposed and the result is rebuilt from whatever handle comes back.
		/// </summary>
		public System.Drawing.Bitmap GetAsBitmap()
		{
			System.Drawing.Bitmap _bitmap_ = new System.Drawing.Bitmap( 10, 10 );
			System.IntPtr _hbitmap_ = _bitmap_.GetHbitmap();
			Ixvotix.SignalLab.LocalImports.BasicControl.ULBasicControl_o_TULBasicControl_o_Method_o_CopyToBitmap_o_TBitmap( Get_Own_Handle(), ref _hbitmap_ );
			_bitmap_.Dispose();
			// Image.FromHbitmap builds a new managed Bitmap from the handle, after which the GDI
			// handle is released with DeleteObject.
			_bitmap_ = System.Drawing.Image.FromHbitmap( _hbitmap_ );
			Vcl.Imports.DeleteObject( _hbitmap_ );
			return _bitmap_;
		}

		#endregion Methods;

		#region Construction/Destruction;

		/// <summary>
		/// Discards any pending values without applying them before the base class clears its own
		/// storage.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// The parameterless form passes true as the base's from_default flag, and initialization
		/// runs outside any update counter.
		/// </summary>
		public BasicControl() : base( null, null, true ) 
		{
			_VCL_InitializeDefaults( false, false );
		}

		public BasicControl( System.ComponentModel.IComponent root ) : base( null, root, false ) 
		{
			// The update counter is raised around initialization so that code checking it can
			// treat these steps as one batch. It is lowered afterward even though no try/finally
			// protects it.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public BasicControl( System.ComponentModel.IContainer container ) : base( container, null, false ) 
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public BasicControl( bool FormInitSection ) : base( null, null, false ) 
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// Raises the layer update counter instead of m_InUpdate. Whether the form init section
		/// applies is decided by root being non-null.
		/// </summary>
		public BasicControl( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false ) 
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Runs only the base constructor. Dispatch objects stay null here, so a subclass using
		/// this form must call _VCL_InitializeDefaults itself before events are used.
		/// </summary>
		protected BasicControl( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened ) 
		{
			// The base part is initialized first and always with Opened set to true. Each dispatch
			// object is then bound to this instance so native callbacks can reach the stored
			// delegates.
			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_OnKeyDown.Dispatch = new Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnKeyDown( this );
			__m_VCL_OnKeyPress.Dispatch = new Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnKeyPress( this );
			__m_VCL_OnKeyUp.Dispatch = new Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnKeyUp( this );
			__m_VCL_OnClick.Dispatch = new Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnClick( this );
			__m_VCL_OnDblClick.Dispatch = new Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnDblClick( this );
			__m_VCL_OnMouseDown.Dispatch = new Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnMouseDown( this );
			__m_VCL_OnMouseMove.Dispatch = new Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnMouseMove( this );
			__m_VCL_OnMouseUp.Dispatch = new Ixvotix.SignalLab.LocalImports.BasicControl.__t_VCL_OnMouseUp( this );
		}

		/// <summary>
		/// Passing false means the dispatch objects are left alone on the finalizer thread; only
		/// the base cleanup runs.
		/// </summary>
		~BasicControl()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing ) 
		{
			// For each event, the registration with the handle is cleared before the dispatch
			// object is disposed and nulled. After this, any event add or remove would find a null
			// Dispatch.
			if ( disposing )
			{
				System.IntPtr _handle_ = Get_Own_Handle();
				__m_VCL_OnKeyDown.Dispatch.ClearReff( _handle_ );
				__m_VCL_OnKeyDown.Dispatch.Dispose();
				__m_VCL_OnKeyDown.Dispatch = null;
				__m_VCL_OnKeyPress.Dispatch.ClearReff( _handle_ );
				__m_VCL_OnKeyPress.Dispatch.Dispose();
				__m_VCL_OnKeyPress.Dispatch = null;
				__m_VCL_OnKeyUp.Dispatch.ClearReff( _handle_ );
				__m_VCL_OnKeyUp.Dispatch.Dispose();
				__m_VCL_OnKeyUp.Dispatch = null;
				__m_VCL_OnClick.Dispatch.ClearReff( _handle_ );
				__m_VCL_OnClick.Dispatch.Dispose();
				__m_VCL_OnClick.Dispatch = null;
				__m_VCL_OnDblClick.Dispatch.ClearReff( _handle_ );
				__m_VCL_OnDblClick.Dispatch.Dispose();
				__m_VCL_OnDblClick.Dispatch = null;
				__m_VCL_OnMouseDown.Dispatch.ClearReff( _handle_ );
				__m_VCL_OnMouseDown.Dispatch.Dispose();
				__m_VCL_OnMouseDown.Dispatch = null;
				__m_VCL_OnMouseMove.Dispatch.ClearReff( _handle_ );
				__m_VCL_OnMouseMove.Dispatch.Dispose();
				__m_VCL_OnMouseMove.Dispatch = null;
				__m_VCL_OnMouseUp.Dispatch.ClearReff( _handle_ );
				__m_VCL_OnMouseUp.Dispatch.Dispose();
				__m_VCL_OnMouseUp.Dispatch = null;
			}
			base.__INT_Disposed( disposing );
		}

		#endregion Construction/Destruction;
	}

}
