/*
 * Wraps one toolbar button owned by native code behind an IntPtr handle and gives it .NET
 * properties, events and lifetime handling. Visible, Enabled, CodeEnabled and CodeVisible are read
 * and written through native getter and setter calls once the object has its own handle. Before
 * that, they are buffered in a temporary storage object. VCL_PopulateStorage snapshots state into
 * that buffer, and VCL_PopulateFromStorage replays it onto the handle and re-syncs the five event
 * dispatchers. Disposal releases the dispatchers and the owned Image object.
 */
namespace Ixvotix.PlotLab
{
	[System.ComponentModel.Description( "Basic Toolbar button settings class." )]
	[System.ComponentModel.ToolboxItem( false )]
	public class BasicDisplayToolBarButton : Vcl.VclProperty
	{
		/// <summary>
		/// Each event has one storage field that holds the combined delegate in Value and a
		/// per-event dispatcher in Dispatch; the dispatchers are created in _VCL_InitMembers and
		/// released in VCL_Int_ReleaseDelegates.
		/// </summary>
		Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseDown> __m_VCL_OnMouseDown;

		Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseUp> __m_VCL_OnMouseUp;

		Vcl.VclEventStorage<System.EventHandler, Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseEnter> __m_VCL_OnMouseEnter;

		Vcl.VclEventStorage<System.EventHandler, Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseLeave> __m_VCL_OnMouseLeave;

		Vcl.VclEventStorage<Ixvotix.PlotLab.ToolBarButtonClickEvent, Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnClick> __m_VCL_OnClick;

		/// <summary>
		/// Registers the name mapping once per AppDomain, when the type is first initialized.
		/// </summary>
		static BasicDisplayToolBarButton()
		{
			{
				Vcl.TGlobalMap.RegisterVclName( "TSLBasicDisplayToolBarButton", "Ixvotix.PlotLab.BasicDisplayToolBarButton" );
			}
		}

		/// <summary>
		/// The body is empty because calling any static member forces the static constructor to
		/// run, so the name registration happens before it is needed.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		#region TMP Storage
		/// <summary>
		/// Holds property values while there is no native handle to write them to; each field
		/// records whether it was assigned, so unset values fall back to native or default values.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
            public Vcl.VclTmpStorage<bool> Visible;
            public Vcl.VclTmpStorage<bool> Enabled;
            public Vcl.VclTmpStorage<bool> CodeEnabled;
            public Vcl.VclTmpStorage<bool> CodeVisible;
		}
		
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		#endregion

		/// <summary>
		/// True while values are being buffered; _VCL_InitMembers checks this on the container to
		/// decide whether a new child also starts buffering.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return( this.__VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// An existing buffer is kept as it is, so values already assigned are not overwritten by a
		/// second call.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle )
		{
            if( this.__VCL_TMP_Storage__ == null )
            {
                var LTMP = new __T_VCL_TMP_STORAGE__();
                
                // Only Visible and Enabled are captured from a live handle; CodeEnabled and
                // CodeVisible stay unassigned in the new buffer, so their getters still fall
                // through to the native value while a handle exists.
                if( Get_Own_Handle() != System.IntPtr.Zero )
                {
                    LTMP.Visible.Set( this.Visible );
                    LTMP.Enabled.Set( this.Enabled );
                }
                
                this.__VCL_TMP_Storage__ = LTMP;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

		/// <summary>
		/// Replays buffered values only when a handle exists; without one, the buffer is left in
		/// place and only the base class runs.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
            System.IntPtr LHandle = Get_Own_Handle();
            if( LHandle != System.IntPtr.Zero )
            {
                if( this.__VCL_TMP_Storage__ != null )
                {
                    var LTMP = this.__VCL_TMP_Storage__;
                    // The field is cleared before the setters run, so each setter sees a handle
                    // and no buffer and calls native code; if it were still set, the values would
                    // just be written back into the buffer.
                    this.__VCL_TMP_Storage__ = null;

                    // Only assigned values are pushed, so a property never set while buffered
                    // keeps whatever the native side has.
                    if( LTMP.Visible.IsAssigned() )
                        this.Visible = LTMP.Visible.Get();

                    if( LTMP.Enabled.IsAssigned() )
                        this.Enabled = LTMP.Enabled.Get();

                    if( LTMP.CodeEnabled.IsAssigned() )
                        this.CodeEnabled = LTMP.CodeEnabled.Get();

                    if( LTMP.CodeVisible.IsAssigned() )
                        this.CodeVisible = LTMP.CodeVisible.Get();
                }

                // Even with no buffer, each dispatcher is given the handle and current delegate,
                // so handlers added before the handle existed get linked to it.
                this.__m_VCL_OnMouseDown.Dispatch.CheckReff(LHandle, this.__m_VCL_OnMouseDown.Value);
                this.__m_VCL_OnMouseUp.Dispatch.CheckReff(LHandle, this.__m_VCL_OnMouseUp.Value);
                this.__m_VCL_OnMouseEnter.Dispatch.CheckReff(LHandle, this.__m_VCL_OnMouseEnter.Value);
                this.__m_VCL_OnMouseLeave.Dispatch.CheckReff(LHandle, this.__m_VCL_OnMouseLeave.Value);
                this.__m_VCL_OnClick.Dispatch.CheckReff(LHandle, this.__m_VCL_OnClick.Value);
            }

            base.VCL_PopulateFromStorage();
 		}
		
		[System.ComponentModel.Description( "On toolbar button mouse down event." )]
		public event System.Windows.Forms.MouseEventHandler MouseDown
		{
			// Every event accessor follows the same pattern: combine or remove the handler in the
			// stored Value, then pass the handle and the resulting delegate to the dispatcher.
			add
			{
				// The ref local writes Value straight into the field rather than into a local
				// copy.
				ref Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseDown> LStorage = ref __m_VCL_OnMouseDown;
				// Combine with a null Value returns the handler itself, so the first subscription
				// needs no special case.
				LStorage.Value = (System.Windows.Forms.MouseEventHandler)System.Delegate.Combine( (System.Delegate) LStorage.Value, value ); 
				
				LStorage.Dispatch.AddReff( Get_Own_Handle(), LStorage.Value ); 
			}
			remove
			{
				ref Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseDown> LStorage = ref __m_VCL_OnMouseDown;
				// Removing the last handler leaves Value null. For example, after adding A and B,
				// removing A leaves B, and removing B then leaves null; RemoveReff receives that
				// result.
				LStorage.Value = (System.Windows.Forms.MouseEventHandler)System.Delegate.Remove( (System.Delegate) LStorage.Value, value ); 

				LStorage.Dispatch.RemoveReff( Get_Own_Handle(), LStorage.Value ); 
			}
		}
		
		[System.ComponentModel.Description( "On toolbar button mouse up event." )]
		public event System.Windows.Forms.MouseEventHandler MouseUp
		{
			add
			{
				ref Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseUp> LStorage = ref __m_VCL_OnMouseUp;
				LStorage.Value = (System.Windows.Forms.MouseEventHandler)System.Delegate.Combine( (System.Delegate) LStorage.Value, value ); 
				
				LStorage.Dispatch.AddReff( Get_Own_Handle(), LStorage.Value ); 
			}
			remove
			{
				ref Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseUp> LStorage = ref __m_VCL_OnMouseUp;
				LStorage.Value = (System.Windows.Forms.MouseEventHandler)System.Delegate.Remove( (System.Delegate) LStorage.Value, value ); 
				
				LStorage.Dispatch.RemoveReff( Get_Own_Handle(), LStorage.Value ); 
			}
		}
		
		[System.ComponentModel.Description( "On toolbar button mouse enter event." )]
		public event System.EventHandler MouseEnter
		{
			add
			{
				ref Vcl.VclEventStorage<System.EventHandler, Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseEnter> LStorage = ref __m_VCL_OnMouseEnter;
				LStorage.Value = (System.EventHandler)System.Delegate.Combine( (System.Delegate) LStorage.Value, value ); 
				
				LStorage.Dispatch.AddReff( Get_Own_Handle(), LStorage.Value ); 
			}
			remove
			{
				ref Vcl.VclEventStorage<System.EventHandler, Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseEnter> LStorage = ref __m_VCL_OnMouseEnter;
				LStorage.Value = (System.EventHandler)System.Delegate.Remove( (System.Delegate) LStorage.Value, value ); 
				
				LStorage.Dispatch.RemoveReff( Get_Own_Handle(), LStorage.Value ); 
			}
		}
		
		[System.ComponentModel.Description( "On toolbar button mouse leave event." )]
		public event System.EventHandler MouseLeave
		{
			add
			{
				ref Vcl.VclEventStorage<System.EventHandler, Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseLeave> LStorage = ref __m_VCL_OnMouseLeave;
				LStorage.Value = (System.EventHandler)System.Delegate.Combine( (System.Delegate) LStorage.Value, value ); 
				
				LStorage.Dispatch.AddReff( Get_Own_Handle(), LStorage.Value ); 
			}
			remove
			{
				ref Vcl.VclEventStorage<System.EventHandler, Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseLeave> LStorage = ref __m_VCL_OnMouseLeave;
				LStorage.Value = (System.EventHandler)System.Delegate.Remove( (System.Delegate) LStorage.Value, value ); 
				
				LStorage.Dispatch.RemoveReff( Get_Own_Handle(), LStorage.Value ); 
			}
		}
		
		[System.ComponentModel.Description( "Occurs when the user clicks on the button." )]
		public event Ixvotix.PlotLab.ToolBarButtonClickEvent Click
		{
			// Click uses the library's own ToolBarButtonClickEvent delegate type, but its storage
			// works the same way as the mouse events.
			add
			{
				ref Vcl.VclEventStorage<Ixvotix.PlotLab.ToolBarButtonClickEvent, Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnClick> LStorage = ref __m_VCL_OnClick;
				LStorage.Value = (Ixvotix.PlotLab.ToolBarButtonClickEvent)System.Delegate.Combine( (System.Delegate) LStorage.Value, value ); 
				
				LStorage.Dispatch.AddReff( Get_Own_Handle(), LStorage.Value ); 
			}
			remove
			{
				ref Vcl.VclEventStorage<Ixvotix.PlotLab.ToolBarButtonClickEvent, Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnClick> LStorage = ref __m_VCL_OnClick;
				LStorage.Value = (Ixvotix.PlotLab.ToolBarButtonClickEvent)System.Delegate.Remove( (System.Delegate) LStorage.Value, value ); 
				
				LStorage.Dispatch.RemoveReff( Get_Own_Handle(), LStorage.Value ); 
			}
		}
		
		/// <summary>
		/// Always non-null after construction, because _VCL_InitMembers assigns it on both
		/// branches.
		/// </summary>
		Ixvotix.PlotLab.DisplayToolBarButtonImage __m_VCL_Image;
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Description( "Specifies the button image." )]
		public virtual Ixvotix.PlotLab.DisplayToolBarButtonImage Image
		{
			get
			{
				return __m_VCL_Image;
			}
			// The setter builds a new image from value, detaches and disposes the old one, then
			// disposes value. The caller's object is consumed this way and must not be used after
			// assignment.
			set
			{
				System.IDisposable LOld = __m_VCL_Image;
				
				// The old image is removed from the child list before the new one is created under
				// the same name "Image".
				Remove_VCL_Child( __m_VCL_Image );
				__m_VCL_Image = new Ixvotix.PlotLab.DisplayToolBarButtonImage( this, "Image", value );
				
				Vcl.VclProperty.DisposeElement( ref LOld );

				value.Dispose();
			}
		}

        [System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description( "Specifies if the toolbar button will be visible." )]
		[System.ComponentModel.DefaultValue( true )]
		[System.ComponentModel.Browsable( true )]
		public virtual bool Visible
		{
			get
			{
				// The default is true, to match the DefaultValue attribute, when there is neither
				// an assigned buffered value nor a handle.
				return this.__VCL_Getter_Visible( true );
			}
			set
			{
                // With no handle, a buffer is created on demand, so setting a property on an
                // unattached button never calls native code.
                if( Get_Own_Handle() == System.IntPtr.Zero && this.__VCL_TMP_Storage__ == null )
                    this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                // The buffer wins even when a handle exists, so values written between
                // VCL_PopulateStorage and VCL_PopulateFromStorage are held until the replay.
                if( this.__VCL_TMP_Storage__ != null )
                    this.__VCL_TMP_Storage__.Visible.Set( value );
                else
				    Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_Visible( Get_Own_Handle(), value );
 			}
		}

		/// <summary>
		/// Lookup order is an assigned buffered value, then the native value when a handle exists,
		/// then the caller's default. For example, with a buffer holding Visible=false, the result
		/// is false even if native says true.
		/// </summary>
		protected bool __VCL_Getter_Visible( bool _default_value_ )
		{
            if( this.__VCL_TMP_Storage__ != null )
                if( this.__VCL_TMP_Storage__.Visible.IsAssigned() )
                    return this.__VCL_TMP_Storage__.Visible.Get();

            if( Get_Own_Handle() != System.IntPtr.Zero )
                return Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_GetProperty_o_Visible( Get_Own_Handle() );

            return _default_value_;
		}
		
        [System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.DefaultValue( true )]
		[System.ComponentModel.Description( "Enables/Disables the button." )]
		public virtual bool Enabled
		{
			get
			{
				// True is the default, to match the DefaultValue(true) attribute.
				return this.__VCL_Getter_Enabled( true );
			}
			set
			{
                if( Get_Own_Handle() == System.IntPtr.Zero && this.__VCL_TMP_Storage__ == null )
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( this.__VCL_TMP_Storage__ != null )
                    this.__VCL_TMP_Storage__.Enabled.Set( value );
                else
				    Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		}

		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
            if( this.__VCL_TMP_Storage__ != null )
                if( this.__VCL_TMP_Storage__.Enabled.IsAssigned() )
                    return this.__VCL_TMP_Storage__.Enabled.Get();

            if( Get_Own_Handle() != System.IntPtr.Zero )
                return Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_GetProperty_o_Enabled( Get_Own_Handle() );

            return _default_value_;
		}
		
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual bool CodeEnabled
		{
			get
			{
				// False is used when neither the buffer nor a handle supplies a value.
				return this.__VCL_Getter_CodeEnabled( false );
			}
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero && this.__VCL_TMP_Storage__ == null )
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( this.__VCL_TMP_Storage__ != null )
                    this.__VCL_TMP_Storage__.CodeEnabled.Set( value );
                else
				    Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_CodeEnabled( Get_Own_Handle(), value );
			}
		}

		protected bool __VCL_Getter_CodeEnabled( bool _default_value_ )
		{
            if( this.__VCL_TMP_Storage__ != null )
                if( this.__VCL_TMP_Storage__.CodeEnabled.IsAssigned() )
                    return this.__VCL_TMP_Storage__.CodeEnabled.Get();

            if( Get_Own_Handle() != System.IntPtr.Zero )
                return Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_GetProperty_o_CodeEnabled( Get_Own_Handle() );

			return _default_value_;
		}
		
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual bool CodeVisible
		{
			get
			{
				return this.__VCL_Getter_CodeVisible( false );
			}
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero && this.__VCL_TMP_Storage__ == null )
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( this.__VCL_TMP_Storage__ != null )
                    this.__VCL_TMP_Storage__.CodeVisible.Set( value );
                else
				    Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_CodeVisible( Get_Own_Handle(), value );
			}
		}

		protected bool __VCL_Getter_CodeVisible( bool _default_value_ )
		{
            if( this.__VCL_TMP_Storage__ != null )
                if( this.__VCL_TMP_Storage__.CodeVisible.IsAssigned() )
                    return this.__VCL_TMP_Storage__.CodeVisible.Get();

            if( Get_Own_Handle() != System.IntPtr.Zero )
                return Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_GetProperty_o_CodeVisible( Get_Own_Handle() );

			return _default_value_;
		}
		
		/// <summary>
		/// The button's own handle is passed straight to the native click method; no buffer or
		/// event storage is involved.
		/// </summary>
		public void PerformClick()
		{
			Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_Method_o_PerformClick( Get_Own_Handle() );
		}

		/// <summary>
		/// Drops buffered values without applying them, then lets the image and the base class drop
		/// their own buffers.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
            this.__VCL_TMP_Storage__ = null;
 			this.__m_VCL_Image.VCL_DestroyIntStorage();
 			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Shared by all constructors, so it runs after the base constructor has set up the
		/// container and handle.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, BasicDisplayToolBarButton other )
		{
            // Each dispatcher is given this instance, so events raised on the native side can
            // reach the right wrapper.
            this.__m_VCL_OnMouseDown.Dispatch = new Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseDown( this );
            this.__m_VCL_OnMouseUp.Dispatch = new Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseUp( this );
            this.__m_VCL_OnMouseEnter.Dispatch = new Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseEnter( this );
            this.__m_VCL_OnMouseLeave.Dispatch = new Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnMouseLeave( this );
            this.__m_VCL_OnClick.Dispatch = new Ixvotix.PlotLab.LocalImports.BasicDisplayToolBarButton.__t_VCL_OnClick( this );

            // A child of a buffering container starts buffering too, so its values wait for the
            // same replay as the parent's.
            if( container != null && container.Get_Has_Storage() )
                this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( other != null )
            {
                // The copy constructor builds its own Image from other's image rather than sharing
                // that instance.
                this.__m_VCL_Image = new Ixvotix.PlotLab.DisplayToolBarButtonImage( this, "Image", other.Image );
                // When other is buffering, only its assigned buffered values are copied, so unset
                // ones keep their fallbacks here as well.
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
                        this.Visible = other.__VCL_TMP_Storage__.Visible.Get();

                    if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
                        this.Enabled = other.__VCL_TMP_Storage__.Enabled.Get();

                    if( other.__VCL_TMP_Storage__.CodeEnabled.IsAssigned() )
                        this.CodeEnabled = other.__VCL_TMP_Storage__.CodeEnabled.Get();

                    if( other.__VCL_TMP_Storage__.CodeVisible.IsAssigned() )
                        this.CodeVisible = other.__VCL_TMP_Storage__.CodeVisible.Get();
                }

                else
                    if( other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero )
                    {
                        // These go through this object's setters, so they land in the buffer or on
                        // the native side according to this object's own state.
                        this.Visible = other.Visible;
                        this.Enabled = other.Enabled;
                        this.CodeEnabled = other.CodeEnabled;
                        this.CodeVisible = other.CodeVisible;
                    }
            }

            else
                this.__m_VCL_Image = new Ixvotix.PlotLab.DisplayToolBarButtonImage( this, "Image" );
		}

		public BasicDisplayToolBarButton():
			base()
		{
			// The parameterless constructor has no handle, so it buffers from the start;
			// _VCL_InitMembers then leaves this buffer as it is because container is null.
			this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			_VCL_InitMembers( null, null );
		}

		public BasicDisplayToolBarButton( Vcl.IVclContainer container ):
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicDisplayToolBarButton( Vcl.IVclContainer container, string property_name ):
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicDisplayToolBarButton( Vcl.IVclContainer container, string property_name, BasicDisplayToolBarButton other ):
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public BasicDisplayToolBarButton( Vcl.IVclContainer container, System.IntPtr handle ):
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicDisplayToolBarButton( Vcl.IVclContainer container, System.IntPtr handle, BasicDisplayToolBarButton other ):
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public BasicDisplayToolBarButton( System.IntPtr handle ):
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Releases each dispatcher at most once: each is unlinked from the handle, disposed, then
		/// set to null, so a second call does nothing.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
            // The handle is read once, so every dispatcher is unlinked from the same value.
            System.IntPtr LHandle = Get_Own_Handle();

 			if( this.__m_VCL_OnMouseDown.Dispatch != null )
 			{
 				this.__m_VCL_OnMouseDown.Dispatch.ClearReff( LHandle );
 				this.__m_VCL_OnMouseDown.Dispatch.Dispose();
 				this.__m_VCL_OnMouseDown.Dispatch = null;
 			}

 			if( this.__m_VCL_OnMouseUp.Dispatch != null )
 			{
 				this.__m_VCL_OnMouseUp.Dispatch.ClearReff( LHandle );
 				this.__m_VCL_OnMouseUp.Dispatch.Dispose();
 				this.__m_VCL_OnMouseUp.Dispatch = null;
 			}

 			if( this.__m_VCL_OnMouseEnter.Dispatch != null )
 			{
 				this.__m_VCL_OnMouseEnter.Dispatch.ClearReff( LHandle );
 				this.__m_VCL_OnMouseEnter.Dispatch.Dispose();
 				this.__m_VCL_OnMouseEnter.Dispatch = null;
 			}

 			if( this.__m_VCL_OnMouseLeave.Dispatch != null )
 			{
 				this.__m_VCL_OnMouseLeave.Dispatch.ClearReff( LHandle );
 				this.__m_VCL_OnMouseLeave.Dispatch.Dispose();
 				this.__m_VCL_OnMouseLeave.Dispatch = null;
 			}

 			if( this.__m_VCL_OnClick.Dispatch != null )
 			{
 				this.__m_VCL_OnClick.Dispatch.ClearReff( LHandle );
 				this.__m_VCL_OnClick.Dispatch.Dispose();
 				this.__m_VCL_OnClick.Dispatch = null;
 			}
		}

		/// <summary>
		/// The finalizer passes false, so only the non-managed path of the disposal runs.
		/// </summary>
		~BasicDisplayToolBarButton()
		{
 			Dispose( false );
		}

        /// <summary>
        /// Dispatchers are managed objects and are released only on an explicit dispose; the image
        /// is disposed on both paths before the base class runs.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            if( disposing )
                VCL_Int_ReleaseDelegates();

            // DisposeElement takes the field by ref, so the image field itself is passed for
            // disposal.
            Vcl.VclProperty.DisposeElement( ref this.__m_VCL_Image );

            base.__INT_Disposed( disposing );
        }
	}
}
