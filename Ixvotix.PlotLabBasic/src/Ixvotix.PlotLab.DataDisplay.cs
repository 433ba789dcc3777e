/*
 * Wraps a native plot display, reached through the handle from Get_Own_Handle and the LocalImports
 * functions, as a managed component with properties, events, child elements and commands.
 * RefreshInterval and ShowFocus are held in a temporary storage object while no handle exists or
 * while storage is pending. VCL_PopulateFromStorage moves the held values to the native side once
 * a handle exists, and VCL_PopulateStorage copies them back into storage. Each event keeps a
 * managed multicast delegate plus a dispatch object that registers it with the handle.
 * _VCL_InitializeDefaults, called by the public constructors, creates the dispatchers and the
 * Title, ToolBar, Trails and Elements children, and disposal releases both.
 */
namespace Ixvotix.PlotLab
{
	[global::System.ComponentModel.ToolboxItem(false)]
	[global::System.ComponentModel.Description(@"Basic abstract class for visual data displays.")]
	public class DataDisplay : global::Ixvotix.PlotLab.BasicDataDisplay
	{
		/// <summary>
		/// Runs once, before the type is first used, and registers the native name "TSLDataDisplay"
		/// under this managed type name.
		/// </summary>
		static DataDisplay()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TSLDataDisplay", "Ixvotix.PlotLab.DataDisplay" );
		}
	  /// <summary>
	  /// The body is empty on purpose: calling it forces the static constructor, and so the name
	  /// registration, to run.
	  /// </summary>
	  public static void ____ForceInit____()
	  {
	  }

		/// <summary>
		/// Constant answers to base-class queries; neither depends on instance state or on the
		/// handle.
		/// </summary>
		protected override bool GetIntHasTabStop()
		{
			return true;
		}

		protected override int GetIntColorType()
		{
			return 1;
		}

		/// <summary>
		/// Holds one slot per buffered property. A slot reports through IsAssigned whether it was
		/// set, so an unset property falls back to the native value or the declared default instead
		/// of a zero value.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public global::Vcl.VclTmpStorage<uint> RefreshInterval;
			public global::Vcl.VclTmpStorage<bool> ShowFocus;
			public global::Vcl.VclTmpStorage<bool> TabStop;
		}

		/// <summary>
		/// Null means nothing is buffered. While it is non-null, the RefreshInterval and ShowFocus
		/// setters write here instead of to the native control, even when a handle exists.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing storage is kept as it is, so values buffered earlier are not overwritten
			// by a second call.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				// Current values are copied only when a handle exists. The field is still null at
				// this point, so the getters read from the native control rather than from the
				// empty new storage. Without a handle the new storage stays empty and every slot
				// is unassigned.
				if( this.Get_Own_Handle() != global::System.IntPtr.Zero )
				{
					storage.RefreshInterval.Set( RefreshInterval );
					storage.ShowFocus.Set( ShowFocus );
					storage.TabStop.Set( TabStop );
				}

				// Assigned only after the copies, so from here on the setters buffer instead of
				// writing through.
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			global::System.IntPtr handle = this.Get_Own_Handle();
			// Without a handle nothing is applied and the storage is kept for a later call.
			if( handle != global::System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
					// Cleared before the properties are assigned. With a handle and null storage,
					// the setters call the native setter instead of buffering the value again.
					__VCL_TMP_Storage__ = null;
					// Unassigned slots are skipped, so the native control keeps its own value for
					// those properties. For example, if only RefreshInterval was set to 250 while
					// there was no handle, only 250 is sent and ShowFocus and TabStop are left
					// alone.
					if( storage.RefreshInterval.IsAssigned() )
						RefreshInterval = storage.RefreshInterval.Get();

					if( storage.ShowFocus.IsAssigned() )
						ShowFocus = storage.ShowFocus.Get();

					if( storage.TabStop.IsAssigned() )
						TabStop = storage.TabStop.Get();

				}
				// Each event's current combined delegate is passed with the handle to its
				// dispatcher's CheckReff. This runs whenever a handle exists, whether or not
				// storage was pending.
				__m_VCL_OnZoomChanged.Dispatch.CheckReff( handle, __m_VCL_OnZoomChanged.Value );
				__m_VCL_OnDataToolTip.Dispatch.CheckReff( handle, __m_VCL_OnDataToolTip.Value );
				__m_VCL_OnPaint.Dispatch.CheckReff( handle, __m_VCL_OnPaint.Value );
				__m_VCL_OnKeyDown.Dispatch.CheckReff( handle, __m_VCL_OnKeyDown.Value );
				__m_VCL_OnKeyPress.Dispatch.CheckReff( handle, __m_VCL_OnKeyPress.Value );
				__m_VCL_OnKeyUp.Dispatch.CheckReff( handle, __m_VCL_OnKeyUp.Value );
			}

			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Value holds the ZoomChanged handlers, and Dispatch holds the object that links them to
		/// the native control. Dispatch is created in _VCL_InitializeDefaults and set to null by
		/// VCL_Int_ReleaseDelegates.
		/// </summary>
		private global::Vcl.VclEventStorage<global::Ixvotix.PlotLab.ZoomChangedEvent, global::Ixvotix.PlotLab.LocalImports.DataDisplay.__t_VCL_OnZoomChanged> __m_VCL_OnZoomChanged;
		[global::System.ComponentModel.Description(@"Occurs when the zoom has been changed.")]
		public event global::Ixvotix.PlotLab.ZoomChangedEvent ZoomChanged
		{
			add
			{
				__m_VCL_OnZoomChanged.Value = ( global::Ixvotix.PlotLab.ZoomChangedEvent )System.Delegate.Combine( __m_VCL_OnZoomChanged.Value, value );
				// The dispatcher always gets the whole combined delegate, not just the handler
				// being added.
				__m_VCL_OnZoomChanged.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnZoomChanged.Value );
			}
			remove
			{
				__m_VCL_OnZoomChanged.Value = ( global::Ixvotix.PlotLab.ZoomChangedEvent )global::System.Delegate.Remove( __m_VCL_OnZoomChanged.Value, value );
				// Delegate.Remove yields null once the last handler is gone, and RemoveReff
				// receives that null.
				__m_VCL_OnZoomChanged.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnZoomChanged.Value );
			}

		}

		/// <summary>
		/// Uses the same add and remove pattern as ZoomChanged, for the data tool tip handlers.
		/// </summary>
		private global::Vcl.VclEventStorage<global::Ixvotix.PlotLab.DataToolTipEvent, global::Ixvotix.PlotLab.LocalImports.DataDisplay.__t_VCL_OnDataToolTip> __m_VCL_OnDataToolTip;
		[global::System.ComponentModel.Description(@"Occurs when the data tool tip will be shown or updated.")]
		public event global::Ixvotix.PlotLab.DataToolTipEvent DataToolTip
		{
			add
			{
				__m_VCL_OnDataToolTip.Value = ( global::Ixvotix.PlotLab.DataToolTipEvent )System.Delegate.Combine( __m_VCL_OnDataToolTip.Value, value );
				__m_VCL_OnDataToolTip.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnDataToolTip.Value );
			}
			remove
			{
				__m_VCL_OnDataToolTip.Value = ( global::Ixvotix.PlotLab.DataToolTipEvent )global::System.Delegate.Remove( __m_VCL_OnDataToolTip.Value, value );
				__m_VCL_OnDataToolTip.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnDataToolTip.Value );
			}

		}

		private global::Vcl.VclEventStorage<global::System.EventHandler, global::Ixvotix.PlotLab.LocalImports.DataDisplay.__t_VCL_OnPaint> __m_VCL_OnPaint;
		[global::System.ComponentModel.Description(@"Occurs when the control is redrawn.")]
		public event global::System.EventHandler Paint
		{
			add
			{
				__m_VCL_OnPaint.Value = ( global::System.EventHandler )System.Delegate.Combine( __m_VCL_OnPaint.Value, value );
				__m_VCL_OnPaint.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnPaint.Value );
			}
			remove
			{
				__m_VCL_OnPaint.Value = ( global::System.EventHandler )global::System.Delegate.Remove( __m_VCL_OnPaint.Value, value );
				__m_VCL_OnPaint.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnPaint.Value );
			}

		}

		/// <summary>
		/// KeyDown, KeyPress and KeyUp follow the same pattern, each with its own dispatcher type.
		/// </summary>
		private global::Vcl.VclEventStorage<global::System.Windows.Forms.KeyEventHandler, global::Ixvotix.PlotLab.LocalImports.DataDisplay.__t_VCL_OnKeyDown> __m_VCL_OnKeyDown;
		public event global::System.Windows.Forms.KeyEventHandler KeyDown
		{
			add
			{
				__m_VCL_OnKeyDown.Value = ( global::System.Windows.Forms.KeyEventHandler )System.Delegate.Combine( __m_VCL_OnKeyDown.Value, value );
				__m_VCL_OnKeyDown.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnKeyDown.Value );
			}
			remove
			{
				__m_VCL_OnKeyDown.Value = ( global::System.Windows.Forms.KeyEventHandler )global::System.Delegate.Remove( __m_VCL_OnKeyDown.Value, value );
				__m_VCL_OnKeyDown.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnKeyDown.Value );
			}

		}

		private global::Vcl.VclEventStorage<global::System.Windows.Forms.KeyPressEventHandler, global::Ixvotix.PlotLab.LocalImports.DataDisplay.__t_VCL_OnKeyPress> __m_VCL_OnKeyPress;
		public event global::System.Windows.Forms.KeyPressEventHandler KeyPress
		{
			add
			{
				__m_VCL_OnKeyPress.Value = ( global::System.Windows.Forms.KeyPressEventHandler )System.Delegate.Combine( __m_VCL_OnKeyPress.Value, value );
				__m_VCL_OnKeyPress.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnKeyPress.Value );
			}
			remove
			{
				__m_VCL_OnKeyPress.Value = ( global::System.Windows.Forms.KeyPressEventHandler )global::System.Delegate.Remove( __m_VCL_OnKeyPress.Value, value );
				__m_VCL_OnKeyPress.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnKeyPress.Value );
			}

		}

		private global::Vcl.VclEventStorage<global::System.Windows.Forms.KeyEventHandler, global::Ixvotix.PlotLab.LocalImports.DataDisplay.__t_VCL_OnKeyUp> __m_VCL_OnKeyUp;
		public event global::System.Windows.Forms.KeyEventHandler KeyUp
		{
			add
			{
				__m_VCL_OnKeyUp.Value = ( global::System.Windows.Forms.KeyEventHandler )System.Delegate.Combine( __m_VCL_OnKeyUp.Value, value );
				__m_VCL_OnKeyUp.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnKeyUp.Value );
			}
			remove
			{
				__m_VCL_OnKeyUp.Value = ( global::System.Windows.Forms.KeyEventHandler )global::System.Delegate.Remove( __m_VCL_OnKeyUp.Value, value );
				__m_VCL_OnKeyUp.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnKeyUp.Value );
			}

		}

		/// <summary>
		/// Stays null until _VCL_InitializeDefaults creates the default title.
		/// </summary>
		DisplayTitle __m_VCL_Title = null;
		[global::System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.Description(@"The title area of the control.")]
		public virtual Ixvotix.PlotLab.DisplayTitle Title
		{
			get
			{
				return __m_VCL_Title;
			}
			set
			{
				// The setter builds a fresh DisplayTitle owned by this control from the passed
				// value, disposes the previous child, then disposes the passed object. The getter
				// afterwards returns a different instance, and the caller must not use the object
				// it assigned.
				global::System.IDisposable oldValue = __m_VCL_Title;
				this.Remove_VCL_Child( __m_VCL_Title );
				__m_VCL_Title = new global::Ixvotix.PlotLab.DisplayTitle( this, "Title", value );
				global::Vcl.VclProperty.DisposeElement( ref oldValue );
				value.Dispose();
			}
		}

		DisplayToolBar __m_VCL_ToolBar = null;
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[global::System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.Description(@"The toolbar area of the control.")]
		public virtual Ixvotix.PlotLab.DisplayToolBar ToolBar
		{
			get
			{
				return __m_VCL_ToolBar;
			}
			set
			{
				// Uses the same replace-then-dispose sequence as Title, so the assigned toolbar
				// object is disposed.
				global::System.IDisposable oldValue = __m_VCL_ToolBar;
				this.Remove_VCL_Child( __m_VCL_ToolBar );
				__m_VCL_ToolBar = new global::Ixvotix.PlotLab.DisplayToolBar( this, "ToolBar", value );
				global::Vcl.VclProperty.DisposeElement( ref oldValue );
				value.Dispose();
			}
		}

		DisplayTrails __m_VCL_Trails = null;
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[global::System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
		[global::System.ComponentModel.Description(@"Specifies the settings for the mouse move trails.")]
		public virtual Ixvotix.PlotLab.DisplayTrails Trails
		{
			get
			{
				return __m_VCL_Trails;
			}
			set
			{
				// Uses the same replace-then-dispose sequence as Title for the trails settings.
				global::System.IDisposable oldValue = __m_VCL_Trails;
				this.Remove_VCL_Child( __m_VCL_Trails );
				__m_VCL_Trails = new global::Ixvotix.PlotLab.DisplayTrails( this, "Trails", value );
				global::Vcl.VclProperty.DisposeElement( ref oldValue );
				value.Dispose();
			}
		}

		global::Ixvotix.BasicLab.ComponentElements __m_VCL_Elements = null;
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		[global::System.ComponentModel.Description(@"Component elements collection.")]
		public virtual Ixvotix.BasicLab.ComponentElements Elements
		{
			get
			{
				return __m_VCL_Elements;
			}
			set
			{
				global::System.IDisposable oldValue = __m_VCL_Elements;
				this.Remove_VCL_Child( __m_VCL_Elements );
				__m_VCL_Elements = new global::Ixvotix.BasicLab.ComponentElements( this, "Elements", value );
				global::Vcl.VclProperty.DisposeElement( ref oldValue );
				value.Dispose();
			}
		}


		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[global::System.ComponentModel.DefaultValue(100)]
		[global::System.ComponentModel.Description(@"Specifies how often the view area will be updated.")]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
		public virtual uint RefreshInterval
		{
			// The default of 100 is returned only when no buffered value and no handle exist.
			get { return __VCL_Getter_RefreshInterval( 100 ); }
			set
			{
				// Without a handle, a storage is created on demand.
				if( this.Get_Own_Handle() == global::System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				// Any existing storage takes the value, including one left by VCL_PopulateStorage
				// while a handle exists. The value reaches the native setter only when there is a
				// handle and no storage. For example, setting 250 before the handle exists stores
				// 250, the getter then returns 250, and VCL_PopulateFromStorage later sends it to
				// the control.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.RefreshInterval.Set( value );
					return;
				}

				global::Ixvotix.PlotLab.LocalImports.DataDisplay.SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_RefreshInterval( this.Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Looks up in this order: an assigned buffered value, then the native control, then the
		/// default passed in. With no handle and nothing set, RefreshInterval reads as 100.
		/// </summary>
		protected uint __VCL_Getter_RefreshInterval( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.RefreshInterval.IsAssigned() )
					return __VCL_TMP_Storage__.RefreshInterval.Get();
			}

			if( this.Get_Own_Handle() != global::System.IntPtr.Zero )
				return Ixvotix.PlotLab.LocalImports.DataDisplay.SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_RefreshInterval( this.Get_Own_Handle() );

			return _default_value_;
		}

		[global::System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
		[global::System.ComponentModel.DefaultValue(true)]
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.Description(@"Specifies if the focus rectangle is visible.")]
		public virtual bool ShowFocus
		{
			// Uses the same buffering rules as RefreshInterval, with a default of true.
			get { return __VCL_Getter_ShowFocus( true ); }
			set
			{
				if( this.Get_Own_Handle() == global::System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.ShowFocus.Set( value );
					return;
				}

				global::Ixvotix.PlotLab.LocalImports.DataDisplay.SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_ShowFocus( this.Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_ShowFocus( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.ShowFocus.IsAssigned() )
					return __VCL_TMP_Storage__.ShowFocus.Get();
			}

			if( this.Get_Own_Handle() != global::System.IntPtr.Zero )
				return Ixvotix.PlotLab.LocalImports.DataDisplay.SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_ShowFocus( this.Get_Own_Handle() );

			return _default_value_;
		}

		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[global::System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.DefaultValue(true)]
		public virtual bool TabStop
		{
			// Forwards to the base property and does not use this class's storage. Its storage
			// slot is filled only by VCL_PopulateStorage and applied in VCL_PopulateFromStorage.
			get { return base.TabStop; }
			set { base.TabStop = value; }
		}
		public void PostRefresh()
		{
			// These commands pass the handle straight to the native functions, with no handle
			// check and no storage. Called before a handle exists, they pass IntPtr.Zero.
			global::Ixvotix.PlotLab.LocalImports.DataDisplay.SLDataDisplay_o_TSLDataDisplay_o_Method_o_PostRefresh( this.Get_Own_Handle() );

		}

		public virtual void RefreshView()
		{
			global::Ixvotix.PlotLab.LocalImports.DataDisplay.SLDataDisplay_o_TSLDataDisplay_o_Method_o_RefreshView( this.Get_Own_Handle() );

		}

		public bool GetAxisValueAt( int X, int Y, out double AxisX, out double AxisY )
		{
			// Both out values and the boolean result come straight from the native call; this
			// method does no checking of its own.
			return global::Ixvotix.PlotLab.LocalImports.DataDisplay.SLDataDisplay_o_TSLDataDisplay_o_Method_o_GetAxisValueAt_o_Integer_o_Integer_o_Real_o_Real( this.Get_Own_Handle(), X, Y, out AxisX, out AxisY );

		}

		public override void Print()
		{
			global::Ixvotix.PlotLab.LocalImports.DataDisplay.SLDataDisplay_o_TSLDataDisplay_o_Method_o_Print( this.Get_Own_Handle() );

		}

		public override void ZoomOff()
		{
			// ZoomOff, UndoZoom and RedoZoom override base members and go straight to the native
			// control, as ClearZoomUndo below does.
			global::Ixvotix.PlotLab.LocalImports.DataDisplay.SLDataDisplay_o_TSLDataDisplay_o_Method_o_ZoomOff( this.Get_Own_Handle() );

		}

		public override void UndoZoom()
		{
			global::Ixvotix.PlotLab.LocalImports.DataDisplay.SLDataDisplay_o_TSLDataDisplay_o_Method_o_UndoZoom( this.Get_Own_Handle() );

		}

		public override void RedoZoom()
		{
			global::Ixvotix.PlotLab.LocalImports.DataDisplay.SLDataDisplay_o_TSLDataDisplay_o_Method_o_RedoZoom( this.Get_Own_Handle() );

		}

		public virtual void ClearZoomUndo()
		{
			global::Ixvotix.PlotLab.LocalImports.DataDisplay.SLDataDisplay_o_TSLDataDisplay_o_Method_o_ClearZoomUndo( this.Get_Own_Handle() );

		}

		public global::System.Drawing.Bitmap GetAsBitmap()
		{
			// The 10x10 bitmap only supplies a GDI bitmap handle to pass by reference. The native
			// copy works through that handle, which it may replace, and the result is built from
			// the handle as it comes back.
			global::System.Drawing.Bitmap result = new global::System.Drawing.Bitmap( 10, 10 );
			global::System.IntPtr	hBitmap = result.GetHbitmap();
			global::Ixvotix.PlotLab.LocalImports.DataDisplay.SLDataDisplay_o_TSLDataDisplay_o_Method_o_CopyToBitmap_o_TBitmap( this.Get_Own_Handle(), ref hBitmap );
			result.Dispose();

			// Image.FromHbitmap makes a managed copy of the GDI bitmap, which is why the handle
			// can be deleted afterwards.
			result = global::System.Drawing.Image.FromHbitmap( hBitmap );
			// Only the handle returned by the native call is deleted here; the 10x10 managed
			// placeholder was disposed right after the native call.
			global::Vcl.Imports.DeleteObject( hBitmap );
			return result;
		}
		public override void VCL_DestroyIntStorage()
		{
			// Drops buffered values without applying them, then has each child element do the same
			// before the base class. All four children must already exist.
			__VCL_TMP_Storage__ = null;
			__m_VCL_Title.VCL_DestroyIntStorage();
			__m_VCL_ToolBar.VCL_DestroyIntStorage();
			__m_VCL_Trails.VCL_DestroyIntStorage();
			__m_VCL_Elements.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Passes true as from_default to the base and false as FormInitSection.
		/// </summary>
		public DataDisplay() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public DataDisplay( global::System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// FormInitSection is true exactly when a root is given. m_InUpdate is raised around
			// the initialization and restored afterwards.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public DataDisplay( global::System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			// FormInitSection is true exactly when a container is given, with the same m_InUpdate
			// bracketing.
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public DataDisplay( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public DataDisplay( global::System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Does no initialization of its own. Children and dispatchers stay null until
		/// _VCL_InitializeDefaults runs.
		/// </summary>
		protected DataDisplay( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// The base always receives true for Opened.
			base._VCL_InitializeDefaults( FormInitSection, true );

			// The default size of 450x280 is applied only when a VCL handle exists. fInInit is
			// saved and restored around it, so setting Size cannot leave that flag changed.
			if( this.Get_VCL_Handle() != global::System.IntPtr.Zero )
			{
			bool	oldInInit = fInInit;
			this.Size = new global::System.Drawing.Size( 450, 280 );
			fInInit = oldInInit;
			}

			// Dispatchers are created here, so the event accessors can only be used after this
			// method has run.
			__m_VCL_OnZoomChanged.Dispatch = new global::Ixvotix.PlotLab.LocalImports.DataDisplay.__t_VCL_OnZoomChanged( this );
			__m_VCL_OnDataToolTip.Dispatch = new global::Ixvotix.PlotLab.LocalImports.DataDisplay.__t_VCL_OnDataToolTip( this );
			__m_VCL_OnPaint.Dispatch = new global::Ixvotix.PlotLab.LocalImports.DataDisplay.__t_VCL_OnPaint( this );
			__m_VCL_OnKeyDown.Dispatch = new global::Ixvotix.PlotLab.LocalImports.DataDisplay.__t_VCL_OnKeyDown( this );
			__m_VCL_OnKeyPress.Dispatch = new global::Ixvotix.PlotLab.LocalImports.DataDisplay.__t_VCL_OnKeyPress( this );
			__m_VCL_OnKeyUp.Dispatch = new global::Ixvotix.PlotLab.LocalImports.DataDisplay.__t_VCL_OnKeyUp( this );
			{
			// Each child is replaced by a default instance named after its property, and any
			// previous instance is removed and disposed. Calling this again therefore leaves no
			// stale children.
			global::System.IDisposable oldValue = __m_VCL_Title;
			this.Remove_VCL_Child( __m_VCL_Title );
			__m_VCL_Title = new global::Ixvotix.PlotLab.DisplayTitle( this, "Title" );
			global::Vcl.VclProperty.DisposeElement( ref oldValue );
			}
			{
			global::System.IDisposable oldValue = __m_VCL_ToolBar;
			this.Remove_VCL_Child( __m_VCL_ToolBar );
			__m_VCL_ToolBar = new global::Ixvotix.PlotLab.DisplayToolBar( this, "ToolBar" );
			global::Vcl.VclProperty.DisposeElement( ref oldValue );
			}
			{
			global::System.IDisposable oldValue = __m_VCL_Trails;
			this.Remove_VCL_Child( __m_VCL_Trails );
			__m_VCL_Trails = new global::Ixvotix.PlotLab.DisplayTrails( this, "Trails" );
			global::Vcl.VclProperty.DisposeElement( ref oldValue );
			}
			{
			global::System.IDisposable oldValue = __m_VCL_Elements;
			this.Remove_VCL_Child( __m_VCL_Elements );
			__m_VCL_Elements = new global::Ixvotix.BasicLab.ComponentElements( this, "Elements" );
			global::Vcl.VclProperty.DisposeElement( ref oldValue );
			}
		}

		private void VCL_Int_ReleaseDelegates()
		{
			// The handle is read once and used for all six dispatchers. The null checks mean only
			// the first call clears, disposes and nulls each one, and later calls do nothing.
			global::System.IntPtr	__Own_Handle = this.Get_Own_Handle();
			if( __m_VCL_OnZoomChanged.Dispatch != null )
			{
				__m_VCL_OnZoomChanged.Dispatch.ClearReff( __Own_Handle );
				__m_VCL_OnZoomChanged.Dispatch.Dispose();
				__m_VCL_OnZoomChanged.Dispatch = null;
			}

			if( __m_VCL_OnDataToolTip.Dispatch != null )
			{
				__m_VCL_OnDataToolTip.Dispatch.ClearReff( __Own_Handle );
				__m_VCL_OnDataToolTip.Dispatch.Dispose();
				__m_VCL_OnDataToolTip.Dispatch = null;
			}

			if( __m_VCL_OnPaint.Dispatch != null )
			{
				__m_VCL_OnPaint.Dispatch.ClearReff( __Own_Handle );
				__m_VCL_OnPaint.Dispatch.Dispose();
				__m_VCL_OnPaint.Dispatch = null;
			}

			if( __m_VCL_OnKeyDown.Dispatch != null )
			{
				__m_VCL_OnKeyDown.Dispatch.ClearReff( __Own_Handle );
				__m_VCL_OnKeyDown.Dispatch.Dispose();
				__m_VCL_OnKeyDown.Dispatch = null;
			}

			if( __m_VCL_OnKeyPress.Dispatch != null )
			{
				__m_VCL_OnKeyPress.Dispatch.ClearReff( __Own_Handle );
				__m_VCL_OnKeyPress.Dispatch.Dispose();
				__m_VCL_OnKeyPress.Dispatch = null;
			}

			if( __m_VCL_OnKeyUp.Dispatch != null )
			{
				__m_VCL_OnKeyUp.Dispatch.ClearReff( __Own_Handle );
				__m_VCL_OnKeyUp.Dispatch.Dispose();
				__m_VCL_OnKeyUp.Dispatch = null;
			}

		}

		protected override void VCL_ReleaseDelegates()
		{
			// Releases this class's dispatchers before the base class releases its own.
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}

		~DataDisplay()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Dispatchers are released only when disposing is true. Child elements are disposed in
			// both cases, before the base class.
			if( disposing )
			{
			VCL_Int_ReleaseDelegates();
			}

			global::Vcl.VclProperty.DisposeElement( ref __m_VCL_Title );
			global::Vcl.VclProperty.DisposeElement( ref __m_VCL_ToolBar );
			global::Vcl.VclProperty.DisposeElement( ref __m_VCL_Trails );
			global::Vcl.VclProperty.DisposeElement( ref __m_VCL_Elements );
			base.__INT_Disposed( disposing );
		}
	}
}
