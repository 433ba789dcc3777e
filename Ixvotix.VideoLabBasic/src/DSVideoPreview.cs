/*
 * Wraps two native preview-settings objects, reached through a handle, as .NET properties, mouse
 * events and an OpenWire source pin. When a handle exists and no storage is active, property reads
 * and writes go through P/Invoke entry points. Without a handle, or while the object is in storage
 * mode, values are kept in a per-class storage object and replayed onto the native side by
 * VCL_PopulateFromStorage. Mouse events build up a .NET delegate chain that is handed to
 * dispatcher objects, which register or clear the native callbacks. DSVideoPreview adds an Enabled
 * property with its own separate storage, and each of its storage overrides chains to the base.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

	namespace Ixvotix
{
	namespace VideoLab
	{

		#region Класс TVLDSBasicVideoPreview

		namespace LocalImports
		{
			/// <summary>
			/// Holds the P/Invoke entry points for the basic preview's native properties; every
			/// call takes the native instance handle as its first argument.
			/// </summary>
			internal class DSBasicVideoPreview
			{
				#region Imports

				[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "DSPreviewProps_o_TVLDSBasicVideoPreview_o_GetProperty_o_PreviewPin", SetLastError = true)]
				extern static public IntPtr DSPreviewProps_o_TVLDSBasicVideoPreview_o_GetProperty_o_PreviewPin(IntPtr _Instance);
				[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "DSPreviewProps_o_TVLDSBasicVideoPreview_o_SetProperty_o_PreviewPin", SetLastError = true)]
				extern static public void DSPreviewProps_o_TVLDSBasicVideoPreview_o_SetProperty_o_PreviewPin(IntPtr _Instance, IntPtr _Value);
				[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "DSPreviewProps_o_TVLDSBasicVideoPreview_o_GetProperty_o_Visible", SetLastError = true)]
				extern static public bool DSPreviewProps_o_TVLDSBasicVideoPreview_o_GetProperty_o_Visible(IntPtr _Instance);
				[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "DSPreviewProps_o_TVLDSBasicVideoPreview_o_SetProperty_o_Visible", SetLastError = true)]
				extern static public void DSPreviewProps_o_TVLDSBasicVideoPreview_o_SetProperty_o_Visible(IntPtr _Instance, bool _Value);

				#endregion

				/// <summary>
				/// Dispatcher for the native mouse-move callback: the base handler class decides
				/// when to register or clear, and these overrides only supply which native entry
				/// points to use.
				/// </summary>
				internal class __t_VCL_OnMouseMove : Vcl._TMouseMoveEvent_EventHandler_
				{
					#region Imports

					[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "DSPreviewProps_o_TVLDSBasicVideoPreview_o_SetProperty_o_OnMouseMove", SetLastError = true)]
					extern static private IntPtr DSPreviewProps_o_TVLDSBasicVideoPreview_o_SetProperty_o_OnMouseMove(IntPtr _Instance, Vcl._TMouseMoveEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
					[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "DSPreviewProps_o_TVLDSBasicVideoPreview_o_ClearProperty_o_OnMouseMove", SetLastError = true)]
					extern static private void DSPreviewProps_o_TVLDSBasicVideoPreview_o_ClearProperty_o_OnMouseMove(IntPtr _Instance);

					#endregion

					#region Constructor

					public __t_VCL_OnMouseMove(object aOwner) : base(aOwner)
					{
					}

					#endregion

					#region Methods

					/// <summary>
					/// Hands the native instance the callback delegate and its context pointer; the
					/// pointer returned by the native call is discarded.
					/// </summary>
					protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TMouseMoveEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
					{
						DSPreviewProps_o_TVLDSBasicVideoPreview_o_SetProperty_o_OnMouseMove(aVCLHandle, aDelegate, aInstance);
					}

					/// <summary>
					/// Detaches the native mouse-move callback from the given instance.
					/// </summary>
					protected override void ClearDelegate(IntPtr aVCLHandle)
					{
						DSPreviewProps_o_TVLDSBasicVideoPreview_o_ClearProperty_o_OnMouseMove(aVCLHandle);
					}

					#endregion
				}

				/// <summary>
				/// Same dispatcher pattern for mouse-down, sharing the mouse-event delegate type
				/// with the mouse-up dispatcher.
				/// </summary>
				internal class __t_VCL_OnMouseDown : Vcl._TMouseEvent_EventHandler_
				{
					#region Imports

					[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "DSPreviewProps_o_TVLDSBasicVideoPreview_o_SetProperty_o_OnMouseDown", SetLastError = true)]
					extern static private IntPtr DSPreviewProps_o_TVLDSBasicVideoPreview_o_SetProperty_o_OnMouseDown(IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
					[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "DSPreviewProps_o_TVLDSBasicVideoPreview_o_ClearProperty_o_OnMouseDown", SetLastError = true)]
					extern static private void DSPreviewProps_o_TVLDSBasicVideoPreview_o_ClearProperty_o_OnMouseDown(IntPtr _Instance);

					#endregion

					#region Constructor

					public __t_VCL_OnMouseDown( object aOwner ) : base( aOwner )
					{
					}

					#endregion

					#region Methods

					protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
					{
						DSPreviewProps_o_TVLDSBasicVideoPreview_o_SetProperty_o_OnMouseDown(aVCLHandle, aDelegate, aInstance);
					}

					protected override void ClearDelegate(IntPtr aVCLHandle)
					{
						DSPreviewProps_o_TVLDSBasicVideoPreview_o_ClearProperty_o_OnMouseDown(aVCLHandle);
					}

					#endregion
				}

				/// <summary>
				/// Mouse-up dispatcher, identical in shape to the mouse-down one except for the
				/// native entry points it calls.
				/// </summary>
				internal class __t_VCL_OnMouseUp : Vcl._TMouseEvent_EventHandler_
				{
					#region Imports

					[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "DSPreviewProps_o_TVLDSBasicVideoPreview_o_SetProperty_o_OnMouseUp", SetLastError = true)]
					extern static private IntPtr DSPreviewProps_o_TVLDSBasicVideoPreview_o_SetProperty_o_OnMouseUp(IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
					[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "DSPreviewProps_o_TVLDSBasicVideoPreview_o_ClearProperty_o_OnMouseUp", SetLastError = true)]
					extern static private void DSPreviewProps_o_TVLDSBasicVideoPreview_o_ClearProperty_o_OnMouseUp(IntPtr _Instance);

					#endregion

					#region Constructor

					public __t_VCL_OnMouseUp( object aOwner ) : base(aOwner)
					{
					}

					#endregion

					#region Methods

					protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
					{
						DSPreviewProps_o_TVLDSBasicVideoPreview_o_SetProperty_o_OnMouseUp(aVCLHandle, aDelegate, aInstance);
					}

					protected override void ClearDelegate(IntPtr aVCLHandle)
					{
						DSPreviewProps_o_TVLDSBasicVideoPreview_o_ClearProperty_o_OnMouseUp(aVCLHandle);
					}

					#endregion
				}
			}
		}

		/// <summary>
		/// Managed front for the basic preview settings object; it owns the pin, the three event
		/// slots and the pending-value storage, and is kept off the toolbox.
		/// </summary>
		[ToolboxItem(false)]
		[Description( "Basic Video Preview settings class." )]
		public class DSBasicVideoPreview : Vcl.VclProperty
		{
			#region Types

			/// <summary>
			/// Pending values kept while no native handle exists or while the object is in storage
			/// mode; Visible records whether it was assigned, so the getter can tell a stored false
			/// from no value.
			/// </summary>
			class __T_VCL_TMP_STORAGE__
			{
				public Vcl.VclTmpStorage<bool> Visible;
			}
		
			#endregion

			#region Fields

			/// <summary>
			/// Each event slot pairs the .NET delegate chain (Value) with its dispatcher
			/// (Dispatch), which is created in _VCL_InitMembers and torn down in
			/// VCL_Int_ReleaseDelegates.
			/// </summary>
			Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, LocalImports.DSBasicVideoPreview.__t_VCL_OnMouseMove> __m_VCL_OnMouseMove;
			Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, LocalImports.DSBasicVideoPreview.__t_VCL_OnMouseDown> __m_VCL_OnMouseDown;
			Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, LocalImports.DSBasicVideoPreview.__t_VCL_OnMouseUp> __m_VCL_OnMouseUp;
		
			#endregion

			#region Fields

			OpenWire.Proxy.SourcePin __m_VCL_PreviewPin;
			/// <summary>
			/// Null means reads and writes go straight to the native object; non-null means values
			/// are held here until VCL_PopulateFromStorage replays them.
			/// </summary>
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		
			#endregion

			#region Constructor

			/// <summary>
			/// Maps the native class name to this .NET type name in the global registry, once per
			/// type.
			/// </summary>
			static DSBasicVideoPreview()
			{
				Vcl.TGlobalMap.RegisterVclName( "TVLDSBasicVideoPreview", "Ixvotix.VideoLab.DSBasicVideoPreview" );
			}

			/// <summary>
			/// Has no body; calling it still makes the runtime run the static constructor first,
			/// which performs the name registration.
			/// </summary>
			public static void ____ForceInit____()
			{
			}

			#endregion

			#region Events

			[Description("Occurs when the user moves the mouse pointer while the mouse pointer is over a control.")]
			public event System.Windows.Forms.MouseEventHandler	MouseMove
			{ 
				add
				{
					// The chain is updated before the dispatcher is called, so AddReff receives
					// the full combined chain rather than only the new handler.
					__m_VCL_OnMouseMove.Value = 
						(System.Windows.Forms.MouseEventHandler)System.Delegate.Combine(__m_VCL_OnMouseMove.Value, value);

					((Vcl._VCLBasicEventHandler_<System.Windows.Forms.MouseEventHandler>)__m_VCL_OnMouseMove.Dispatch).AddReff( Get_Own_Handle(), __m_VCL_OnMouseMove.Value );
				}
				remove
				{
					// Removing the last handler makes Delegate.Remove yield null, and that null is
					// what RemoveReff receives along with the handle.
					__m_VCL_OnMouseMove.Value = 
						(System.Windows.Forms.MouseEventHandler)System.Delegate.Remove(__m_VCL_OnMouseMove.Value, value);

					((Vcl._VCLBasicEventHandler_<System.Windows.Forms.MouseEventHandler>)__m_VCL_OnMouseMove.Dispatch).RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseMove.Value );
				}
			}

			[Description("Occurs when the user presses a mouse button with the mouse pointer over a control.")]
			public event System.Windows.Forms.MouseEventHandler	MouseDown
			{ 
				add
				{
					__m_VCL_OnMouseDown.Value = 
						(System.Windows.Forms.MouseEventHandler)System.Delegate.Combine(__m_VCL_OnMouseDown.Value, value);

					((Vcl._VCLBasicEventHandler_<System.Windows.Forms.MouseEventHandler>)__m_VCL_OnMouseDown.Dispatch).AddReff( Get_Own_Handle(), __m_VCL_OnMouseDown.Value );
				}
				remove
				{
					__m_VCL_OnMouseDown.Value = 
						(System.Windows.Forms.MouseEventHandler)System.Delegate.Remove(__m_VCL_OnMouseDown.Value, value);

					((Vcl._VCLBasicEventHandler_<System.Windows.Forms.MouseEventHandler>)__m_VCL_OnMouseDown.Dispatch).RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseDown.Value );
				}
			}

			[Description("Occurs when the user releases a mouse button that was pressed with the mouse pointer over a component.")]
			public event System.Windows.Forms.MouseEventHandler	MouseUp
			{ 
				add
				{
					__m_VCL_OnMouseUp.Value = 
						(System.Windows.Forms.MouseEventHandler)System.Delegate.Combine(__m_VCL_OnMouseUp.Value, value);

					((Vcl._VCLBasicEventHandler_<System.Windows.Forms.MouseEventHandler>)__m_VCL_OnMouseUp.Dispatch).AddReff( Get_Own_Handle(), __m_VCL_OnMouseUp.Value );
				}
				remove
				{
					__m_VCL_OnMouseUp.Value = 
						(System.Windows.Forms.MouseEventHandler)System.Delegate.Remove(__m_VCL_OnMouseUp.Value, value);

					((Vcl._VCLBasicEventHandler_<System.Windows.Forms.MouseEventHandler>)__m_VCL_OnMouseUp.Dispatch).RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseUp.Value );
				}
			}

			#endregion

			#region Properties

			#region PreviewPin

			[Category("OpenWire")]
			[Description("Video preview source pin.")]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Browsable(true)]
			public virtual OpenWire.Proxy.SourcePin PreviewPin
			{
				get
				{
					return __m_VCL_PreviewPin;
				}
				set
				{
					OpenWire.Proxy.SourcePin old = this.PreviewPin;
				
					DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_PreviewPin);
				
					// The new pin is built around the assigned value and registered under the name
					// PreviewPin, the same name _VCL_InitMembers uses.
					__m_VCL_PreviewPin = new OpenWire.Proxy.SourcePin( this, "PreviewPin", value );
					OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_PreviewPin);
			
					old.Dispose();
				}
			}

			#endregion

			#region Visible

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[DefaultValue(true)]
			[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
			[Description("Makes the video preview window visible.")]
			[Browsable(true)]
			public virtual bool Visible
			{
				get
				{
					// True is the fallback when neither a stored nor a native value is available,
					// matching DefaultValue(true).
					return __VCL_Getter_Visible( true );
				}

				set
				{
					// With no handle and no storage, storage is created so the value has somewhere
					// to live. Example: on a fresh object without a handle, setting false stores
					// false, and the getter then returns false instead of the default true.
					if( (Get_Own_Handle () == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
					// While storage exists, even with a valid handle, writes stay in storage and
					// reach the native object only through VCL_PopulateFromStorage.
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Visible.Set(value);
						return;
					}

					// Reached only with a non-zero handle and no storage.
					VideoLab.LocalImports.DSBasicVideoPreview.DSPreviewProps_o_TVLDSBasicVideoPreview_o_SetProperty_o_Visible( Get_Own_Handle(), value );
				}
			}
		
			#region VCLGetters

			/// <summary>
			/// Lookup order is an assigned stored value, then the native value if a handle exists,
			/// then the caller's default; storage with nothing assigned does not hide the native
			/// value.
			/// </summary>
			protected bool __VCL_Getter_Visible( bool _default_value_ )
			{
				if( (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Visible.IsAssigned() )
					return __VCL_TMP_Storage__.Visible.Get();

				if( Get_Own_Handle () != IntPtr.Zero )
					return VideoLab.LocalImports.DSBasicVideoPreview.DSPreviewProps_o_TVLDSBasicVideoPreview_o_GetProperty_o_Visible( Get_Own_Handle() );

				return _default_value_;
			}

			#endregion

			#endregion
			#endregion

			#region Methods

			#region Обработка Storage компонента

			/// <summary>
			/// Reports only this class's pending storage; true means values are being held instead
			/// of written natively.
			/// </summary>
			public override bool Get_Has_Storage()
			{
				return __VCL_TMP_Storage__ != null;
			}

			/// <summary>
			/// Snapshots the current native value into fresh storage so it survives while the
			/// handle is invalidated; existing storage is left alone, so earlier pending values are
			/// not overwritten by a native read.
			/// </summary>
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{	
					__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();

					// Without a handle there is nothing to snapshot, and Visible stays unassigned
					// in the new storage.
					if( Get_Own_Handle () != IntPtr.Zero )
					{
						storage.Visible.Set( Visible );
					}

					// The field is set only after the snapshot, so the Visible read above goes to
					// the native object rather than to the new, empty storage.
					__VCL_TMP_Storage__ = storage;
				}

				base.VCL_PopulateStorage( InvalidateHandle );
			}

			/// <summary>
			/// Replays pending values onto a live native object and rechecks the event dispatchers;
			/// with no handle it does nothing here and leaves storage for a later call.
			/// </summary>
			public override void VCL_PopulateFromStorage()
			{
				IntPtr Handle = Get_Own_Handle ();

				// The replay and the three CheckReff calls all need a live handle; CheckReff runs
				// whether or not storage was present.
				if( Handle != IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ != null )
					{
						__T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
						// Storage is cleared before the replay; otherwise the Visible setter would
						// see storage and write the value back into it instead of into the native
						// object.
						__VCL_TMP_Storage__ = null;

						// Unassigned values are skipped, so the native object keeps its own
						// setting.
						if( tmp_storage.Visible.IsAssigned() )
							Visible = tmp_storage.Visible.Get();
					}
			
					((Vcl._VCLBasicEventHandler_<System.Windows.Forms.MouseEventHandler>)__m_VCL_OnMouseMove.Dispatch).CheckReff( Handle, __m_VCL_OnMouseMove.Value );
					((Vcl._VCLBasicEventHandler_<System.Windows.Forms.MouseEventHandler>)__m_VCL_OnMouseDown.Dispatch).CheckReff( Handle, __m_VCL_OnMouseDown.Value );
					((Vcl._VCLBasicEventHandler_<System.Windows.Forms.MouseEventHandler>)__m_VCL_OnMouseUp.Dispatch).CheckReff( Handle, __m_VCL_OnMouseUp.Value );
				}

				// The base replay runs last, after this class's value and event checks.
				base.VCL_PopulateFromStorage();
			}

			#endregion

			#region Приспособления при использовании Ixvotix DesignTime
		
			/// <summary>
			/// Registers the preview pin before the base registers its own pins.
			/// </summary>
			public override void _VCL_RegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_PreviewPin);

				base._VCL_RegisterPins();
			}

			/// <summary>
			/// Mirrors _VCL_RegisterPins, reporting the pin as deleted before the base runs.
			/// </summary>
			public override void _VCL_UnRegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_PreviewPin);

				base._VCL_UnRegisterPins();
			}

			#endregion

			#region Destroy_IntStorage

			/// <summary>
			/// Drops pending values without replaying them, then lets the base drop its own.
			/// </summary>
			public override void VCL_DestroyIntStorage()
			{
				__VCL_TMP_Storage__ = null;

				base.VCL_DestroyIntStorage();
			}

			#endregion

			#region _VCL_InitMembers

			/// <summary>
			/// Shared by every constructor: it creates the three event dispatchers, chooses storage
			/// mode from the container, then either copies from other or creates an unlinked pin.
			/// </summary>
			private void _VCL_InitMembers( Vcl.IVclContainer container, DSBasicVideoPreview other )
			{
				__m_VCL_OnMouseMove.Dispatch = new LocalImports.DSBasicVideoPreview.__t_VCL_OnMouseMove(this);
				__m_VCL_OnMouseDown.Dispatch = new LocalImports.DSBasicVideoPreview.__t_VCL_OnMouseDown(this);
				__m_VCL_OnMouseUp.Dispatch = new LocalImports.DSBasicVideoPreview.__t_VCL_OnMouseUp(this);

				// Storage is created before any copying, so values copied below land in storage
				// when the container is itself in storage mode.
				if( (container != null) && container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( other != null )
				{
					// The new pin is built around other's pin rather than sharing it, and is
					// registered immediately.
					__m_VCL_PreviewPin = new OpenWire.Proxy.SourcePin( this, "PreviewPin", other.PreviewPin );
					OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_PreviewPin);

					// If other holds pending values, only its assigned ones are copied; an
					// unassigned one leaves this object on its own lookup order.
					if( other.__VCL_TMP_Storage__ != null )
					{
						if( other.__VCL_TMP_Storage__.Visible.IsAssigned() ) 
							Visible = other.__VCL_TMP_Storage__.Visible.Get();

					}
					else
						if( other.Get_Has_Storage() || (other.Get_Own_Handle() != IntPtr.Zero) )
						{
							// Reading other.Visible goes through its getter, so with a handle this
							// is the native value; this object's setter then stores it or writes
							// it natively depending on its own state.
							Visible = other.Visible;
						}
				}
				else
				{
					// Without a source object, the pin is created without a source argument.
					__m_VCL_PreviewPin = new OpenWire.Proxy.SourcePin( this, "PreviewPin" );
					OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_PreviewPin);
				}
			}

			#endregion

			#region Constructor

			/// <summary>
			/// With no container or handle, storage is set up first so values assigned before a
			/// native object exists are kept.
			/// </summary>
			public DSBasicVideoPreview() : base()
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				_VCL_InitMembers( null, null );
			}

			public DSBasicVideoPreview( Vcl.IVclContainer container ) : base( container )
			{
				_VCL_InitMembers( container, null );
			}

			public DSBasicVideoPreview( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
			{
				_VCL_InitMembers( container, null );
			}

			/// <summary>
			/// Copy constructor: the base copies its own state, then _VCL_InitMembers copies the
			/// pin and Visible from other.
			/// </summary>
			public DSBasicVideoPreview( Vcl.IVclContainer container, string property_name, DSBasicVideoPreview other )
				: base( container, property_name, other )
			{
				_VCL_InitMembers( container, other );
			}

			public DSBasicVideoPreview( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
			{
				_VCL_InitMembers( container, null );
			}

			public DSBasicVideoPreview( Vcl.IVclContainer container, IntPtr handle, DSBasicVideoPreview other )
				: base( container, handle, other )
			{
				_VCL_InitMembers( container, other );
			}

			/// <summary>
			/// Wraps an existing native instance without a container, so storage mode is not
			/// entered during construction.
			/// </summary>
			public DSBasicVideoPreview( IntPtr handle) : base( handle )
			{
				_VCL_InitMembers( null, null );
			}

			#endregion

			#region Destructor

			/// <summary>
			/// Unhooks and disposes each dispatcher; each slot is nulled after disposal, so a
			/// second call skips it.
			/// </summary>
			private void VCL_Int_ReleaseDelegates()
			{
				IntPtr handle = Get_Own_Handle();

				if( __m_VCL_OnMouseMove.Dispatch != null )
				{
					((Vcl._VCLBasicEventHandler_<System.Windows.Forms.MouseEventHandler>)__m_VCL_OnMouseMove.Dispatch).ClearReff( handle );
					((Vcl.BasicDisposable)__m_VCL_OnMouseMove.Dispatch).Dispose();
					__m_VCL_OnMouseMove.Dispatch = null;
				}

				if( __m_VCL_OnMouseDown.Dispatch != null )
				{
					((Vcl._VCLBasicEventHandler_<System.Windows.Forms.MouseEventHandler>)__m_VCL_OnMouseDown.Dispatch).ClearReff( handle );
					((Vcl.BasicDisposable)__m_VCL_OnMouseDown.Dispatch).Dispose();
					__m_VCL_OnMouseDown.Dispatch = null;
				}

				if( __m_VCL_OnMouseUp.Dispatch != null )
				{
					((Vcl._VCLBasicEventHandler_<System.Windows.Forms.MouseEventHandler>)__m_VCL_OnMouseUp.Dispatch).ClearReff( handle );
					((Vcl.BasicDisposable)__m_VCL_OnMouseUp.Dispatch).Dispose();
					__m_VCL_OnMouseUp.Dispatch = null;
				}
			}

			/// <summary>
			/// Passes false to Dispose; in __INT_Disposed that flag skips releasing the event
			/// dispatchers.
			/// </summary>
			~DSBasicVideoPreview()
			{
				Dispose( false );
			}

			/// <summary>
			/// The pin is disposed on both the explicit and the finalizer path, before the base
			/// runs its own cleanup.
			/// </summary>
			protected override void __INT_Disposed( bool disposing )
			{
				if( disposing )
					this.VCL_Int_ReleaseDelegates();

				// OWPinDispose is called on the pin before DisposeElement releases the field.
				OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_PreviewPin);
				DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_PreviewPin);
			
				base.__INT_Disposed (disposing);
			}

			#endregion
			#endregion
		}

		#endregion

		#region Класс TVLDSVideoPreview

		namespace LocalImports
		{
			/// <summary>
			/// Entry points for the Enabled property of the richer preview object.
			/// </summary>
			internal class DSVideoPreview
			{
				#region Imports

				[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "DSPreviewProps_o_TVLDSVideoPreview_o_GetProperty_o_Enabled", SetLastError = true)]
				extern static public bool DSPreviewProps_o_TVLDSVideoPreview_o_GetProperty_o_Enabled(IntPtr _Instance);
				[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "DSPreviewProps_o_TVLDSVideoPreview_o_SetProperty_o_Enabled", SetLastError = true)]
				extern static public void DSPreviewProps_o_TVLDSVideoPreview_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);

				#endregion
			}
		}

		/// <summary>
		/// Extends the basic preview with Enabled; Visible, the pin and the events all come from
		/// the base class.
		/// </summary>
		[ToolboxItem(false)]
		[Description( "Video Preview settings class." )]
		public class DSVideoPreview : DSBasicVideoPreview
		{
			#region Types

			/// <summary>
			/// Separate from the base's storage type of the same name; each class keeps and replays
			/// only its own properties.
			/// </summary>
			class __T_VCL_TMP_STORAGE__
			{
				public Vcl.VclTmpStorage<bool> Enabled;
			}
		
			#endregion

			#region Fields

			/// <summary>
			/// Hides the base field of the same name; the base methods keep using their own field.
			/// </summary>
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		
			#endregion

			#region Constructor
		
			/// <summary>
			/// Registers this derived native class name; the base static constructor registers the
			/// basic one.
			/// </summary>
			static DSVideoPreview()
			{
				Vcl.TGlobalMap.RegisterVclName( "TVLDSVideoPreview", "Ixvotix.VideoLab.DSVideoPreview" );
			}
		
			/// <summary>
			/// The new modifier hides the base method; calling this one triggers this type's static
			/// constructor.
			/// </summary>
			public new static void ____ForceInit____()
			{
			}

			#endregion

			#region Methods

			#region Обработка Storage компонента

			/// <summary>
			/// Overrides the base answer with the state of this class's storage alone.
			/// </summary>
			public override bool Get_Has_Storage()
			{
				return __VCL_TMP_Storage__ != null;
			}

			/// <summary>
			/// Snapshots Enabled before the base snapshots Visible; the field is set after the
			/// read, so Enabled is read from the native object.
			/// </summary>
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{	
					__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();

					if( Get_Own_Handle () != IntPtr.Zero )
					{
						storage.Enabled.Set( Enabled );
					}

					__VCL_TMP_Storage__ = storage;
				}

				base.VCL_PopulateStorage( InvalidateHandle );
			}

			/// <summary>
			/// Needs both a handle and storage; otherwise storage is kept and only the base replay
			/// runs.
			/// </summary>
			public override void VCL_PopulateFromStorage()
			{
				IntPtr Handle = Get_Own_Handle ();

				if( (Handle != IntPtr.Zero) && (__VCL_TMP_Storage__ != null) )
				{
					__T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
					// Cleared before the replay, so the Enabled setter writes to the native object
					// rather than back into storage.
					__VCL_TMP_Storage__ = null;

					if( tmp_storage.Enabled.IsAssigned() )
						Enabled = tmp_storage.Enabled.Get();
				}

				base.VCL_PopulateFromStorage();
			}

			#endregion

			#region Destroy_IntStorage

			/// <summary>
			/// Drops the pending Enabled value, then the base drops its pending values.
			/// </summary>
			public override void VCL_DestroyIntStorage()
			{
				__VCL_TMP_Storage__ = null;

				base.VCL_DestroyIntStorage();
			}

			#endregion

			#region _VCL_InitMembers

			/// <summary>
			/// Runs after the base's own initialisation, so the dispatchers and the pin already
			/// exist; this only chooses storage mode and copies Enabled.
			/// </summary>
			void _VCL_InitMembers( Vcl.IVclContainer container, DSVideoPreview other )
			{
				if( container != null )
				{
					if( container.Get_Has_Storage() )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( other != null )
				{
					if( other.__VCL_TMP_Storage__ != null )
					{
						if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() ) 
							Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
					}
					else
						if( other.Get_Has_Storage() || (other.Get_Own_Handle() != IntPtr.Zero) )
					{
						Enabled = other.Enabled;
					}
				}
			}

			#endregion

			#region Constructor

			/// <summary>
			/// The base default constructor has already created its own storage; this creates the
			/// derived one.
			/// </summary>
			public DSVideoPreview() : base()
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				_VCL_InitMembers( null, null );
			}

			public DSVideoPreview( Vcl.IVclContainer container ) : 
				base( container )
			{
				_VCL_InitMembers( container, null );
			}

			public DSVideoPreview( Vcl.IVclContainer container, string property_name ) : 
				base( container, property_name )
			{
				_VCL_InitMembers( container, null );
			}

			public DSVideoPreview( Vcl.IVclContainer container, string property_name, DSVideoPreview other ) : 
				base( container, property_name, other )
			{
				_VCL_InitMembers( container, other );
			}

			public DSVideoPreview( Vcl.IVclContainer container, IntPtr handle ) : 
				base( container, handle )
			{
				_VCL_InitMembers( container, null );
			}

			public DSVideoPreview( Vcl.IVclContainer container, IntPtr handle, DSVideoPreview other ) :
				base( container, handle, other)
			{
				_VCL_InitMembers( container, other );
			}

			public DSVideoPreview( IntPtr handle ) : 
				base( handle )
			{
				_VCL_InitMembers( null, null );
			}

			#endregion
			#endregion
			#region Properties
			/// <summary>
			/// Defaults to false, matching the getter's fallback.
			/// </summary>
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
			[DefaultValue(false)]
			[Description("Enables/Disables  the video preview.")]
			[Browsable(true)]
			public virtual bool Enabled
			{
				get
				{
					return __VCL_Getter_Enabled( false );
				}

				set
				{
					// Same rule as Visible: with no handle and no storage, storage is created, and
					// while storage exists the value is kept there.
					if( (Get_Own_Handle () == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Enabled.Set(value);
						return;
					}

					VideoLab.LocalImports.DSVideoPreview.DSPreviewProps_o_TVLDSVideoPreview_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
				}
			}
		
			#region VCLGetters

			/// <summary>
			/// Returns an assigned stored value first, then the native value, then the default; for
			/// example, no handle and nothing set gives false.
			/// </summary>
			protected bool __VCL_Getter_Enabled( bool _default_value_ )
			{
				if( (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Enabled.IsAssigned() )
					return __VCL_TMP_Storage__.Enabled.Get();

				if( Get_Own_Handle () != IntPtr.Zero )
					return VideoLab.LocalImports.DSVideoPreview.DSPreviewProps_o_TVLDSVideoPreview_o_GetProperty_o_Enabled( Get_Own_Handle() );

				return _default_value_;
			}

			#endregion

			#endregion
		}

		#endregion
	}
}
