////////////////////////////////////////////////////////////////////////////////
namespace Ixvotix.TimingLab
{
	[ System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter)) ]
	[ System.ComponentModel.Description("Allows other threads to generate main thread notifications.") ]
	[ System.ComponentModel.ToolboxItem(true) ]
	[ System.Drawing.ToolboxBitmap(typeof(Ixvotix.LPResFinder), "Ixvotix.TimingLabBasic.MainThredEvent.bmp") ]
	[ System.ComponentModel.Designer( "Ixvotix.Design.TimingLabBasic.LocalComponentDesigner, Ixvotix.TimingLabBasic.Design" ) ]
	public class MainThredEvent : global::Ixvotix.TimingLab.BasicTimingFilter
	{
		/// <summary>
		/// Value holds the managed Notify delegate chain. Dispatch binds that chain to the native
		/// OnNotify callback; it is created in _VCL_InitializeDefaults and dropped on dispose.
		/// </summary>
		private Vcl.VclEventStorage<System.EventHandler, LocalImports.MainThredEvent.__t_VCL_OnNotify> __m_VCL_OnNotify;
		/// <summary>
		/// Holds pending property values while no native handle exists or while storage is being
		/// populated. When non-null it takes precedence over the native instance for Blocking reads
		/// and writes.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static MainThredEvent()
		{
			// When the type is first used, maps the native class name to this managed type name in
			// the global registry.
			Vcl.TGlobalMap.RegisterVclName( "TTLMainThredEvent", "Ixvotix.TimingLab.MainThredEvent" );
		}

		public static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
					// Blocking is copied only when a native instance exists; because storage is
					// still null here, the getter reads it from the native side.
					if( Get_Own_Handle() != System.IntPtr.Zero )
						Storage.Blocking.Set( Blocking );

					__VCL_TMP_Storage__ = Storage;
				}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr InstanceHandle = Get_Own_Handle();
			if( InstanceHandle != System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ != null )
						{
							__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
							// Storage is cleared before Blocking is assigned, so the setter sees
							// null storage and a live handle and writes to the native instance
							// rather than back into storage.
							__VCL_TMP_Storage__ = null;
							if( Storage.Blocking.IsAssigned() )
								Blocking = Storage.Blocking.Get();
						}

					// Re-binds the current Notify chain to this handle, so handlers added before
					// the handle existed reach the native event.
					__m_VCL_OnNotify.Dispatch.CheckReff( InstanceHandle, __m_VCL_OnNotify.Value );
				}

			base.VCL_PopulateFromStorage();
		}

		[ System.ComponentModel.Description("Occurs when the Fire method is called.") ]
		public event System.EventHandler Notify
		{
			add
			{
				// Value keeps the whole combined chain, and the dispatcher receives that full
				// chain each time, not just the handler being added.
				__m_VCL_OnNotify.Value = (System.EventHandler)System.Delegate.Combine( __m_VCL_OnNotify.Value, value );
				__m_VCL_OnNotify.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnNotify.Value );
			}

			remove
			{
				__m_VCL_OnNotify.Value = (System.EventHandler)System.Delegate.Remove( __m_VCL_OnNotify.Value, value );
				__m_VCL_OnNotify.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnNotify.Value );
			}
		}

		[ System.ComponentModel.Browsable(true) ]
		[ System.ComponentModel.DefaultValue(false) ]
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible) ]
		[ System.ComponentModel.Editor("Ixvotix.Design.TimingLabBasic.LocalPropertyEditor, Ixvotix.TimingLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
		[ System.ComponentModel.Description("Specifies whether the the Fire event will wait until the notification is processed before returning.") ]
		public virtual bool Blocking
		{
			get
			{
				return __VCL_Getter_Blocking( false );
			}

			set
			{
				// Without a handle the value must be buffered. For example, setting Blocking to
				// true before the instance opens stores true, which VCL_PopulateFromStorage later
				// applies.
				if( Get_Own_Handle() == System.IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Blocking.Set( value );

				else
					LocalImports.MainThredEvent.TLMainThredEvent_o_TTLMainThredEvent_o_SetProperty_o_Blocking( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Reads pending storage first, then the native instance, then the caller's default, so
		/// Blocking reads false when neither exists.
		/// </summary>
		protected bool __VCL_Getter_Blocking( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Blocking.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.MainThredEvent.TLMainThredEvent_o_TTLMainThredEvent_o_GetProperty_o_Blocking( Get_Own_Handle() );

			return _default_value_;
		}

		public void Fire()
		{
			// Passes the current handle straight to the native method, with no storage fallback.
			LocalImports.MainThredEvent.TLMainThredEvent_o_TTLMainThredEvent_o_Method_o_Fire( Get_Own_Handle() );
		}

		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Does nothing while an update is in progress, that is, while m_InUpdate is nonzero.
			if( m_InUpdate == 0 )
				{
					_VCL_InitializeDefaults( false, false );
					// Pending storage is discarded unless the call comes from an add-range path.
					if( ! FromAddRange )
						VCL_DestroyIntStorge();
				}
		}

		public MainThredEvent() : base( (System.ComponentModel.IContainer)(null), (System.ComponentModel.IComponent)( null ), true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		public MainThredEvent( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer)( null ), root, false)
		{
			// Raising m_InUpdate during initialization makes OpenVcl's third argument false unless
			// m_FromDesignMode is set.
			m_InUpdate++;
			_VCL_InitializeDefaults( (null != root), false );
			m_InUpdate--;
		}

		public MainThredEvent( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent)( null ), false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( (null != container), false );
			m_InUpdate--;
		}

		public MainThredEvent( bool FormInitSection ) : base( (System.ComponentModel.IContainer)( null ), (System.ComponentModel.IComponent)( null ), false)
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public MainThredEvent( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer)( null ), root, false)
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( (null != root), false );
			m_InLayerUpdate--;
		}

		protected MainThredEvent( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		private static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.TimingLabBasic.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// The returned package handle is not used; the call only ensures the package is loaded
			// before OpenVcl.
			_LoadVCLLibrary_();
			// Callers pass Opened as true when the native instance is already open, which skips a
			// second OpenVcl.
			if( ! Opened )
				base.OpenVcl( "TTLMainThredEvent", FormInitSection, m_FromDesignMode || 0 == m_InUpdate, false );

			base._VCL_InitializeDefaults( FormInitSection, true );

			// Each initialization creates a fresh dispatcher, replacing any earlier one.
			__m_VCL_OnNotify.Dispatch = new LocalImports.MainThredEvent.__t_VCL_OnNotify( this );
		}

		~MainThredEvent()
		{
			// The finalizer disposes with false, so the dispatcher teardown in __INT_Disposed is
			// skipped on this path.
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
				{
					System.IntPtr InstanceHandle = Get_Own_Handle();
					// The native callback registration is cleared before the dispatcher is
					// disposed and nulled.
					__m_VCL_OnNotify.Dispatch.ClearReff( InstanceHandle );
					__m_VCL_OnNotify.Dispatch.Dispose();
					__m_VCL_OnNotify.Dispatch = null;
				}

			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// Holds each buffered property. Because VclTmpStorage tracks whether a value was assigned,
		/// unassigned fields are not copied to the native instance.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Blocking;
		}

	}
}
