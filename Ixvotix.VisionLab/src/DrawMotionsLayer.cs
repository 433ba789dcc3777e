/*
 * Wraps a native motion-grid drawing layer so it can be set up as a managed component, with two
 * colors, the Lines and Text child settings and an OpenWire input pin. Until a native handle
 * exists, color values live in a private temporary storage object. VCL_PopulateFromStorage later
 * pushes the assigned values to the native instance, and VCL_PopulateStorage pulls native values
 * back into storage. Getters read storage first, then the native instance, then a default.
 * Construction goes through _VCL_InitializeDefaults, which opens the native instance, rebuilds the
 * child settings and registers the pin; __INT_Disposed removes the pin and disposes the children.
 */
namespace Ixvotix.VisionLab
{
	[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.Description(@"Layer drawing motion grid.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class DrawMotionsLayer : Ixvotix.SignalLab.DrawLayer
	{
		/// <summary>
		/// Maps the native class name to this managed type name once, before the type is first
		/// used.
		/// </summary>
		static DrawMotionsLayer()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLDrawMotionsLayer", "Ixvotix.VisionLab.DrawMotionsLayer");
		}

		/// <summary>
		/// Has no body, but any call still makes the runtime run the static constructor first, so
		/// the name registration is in place afterwards.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Null means colors are read from and written to the native instance. Non-null means they
		/// are held here, which happens when a color is set before a native handle exists.
		/// </summary>
		private Ixvotix.VisionLab.DrawMotionsLayer.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return !(__VCL_TMP_Storage__ == null);
		}

		/// <summary>
		/// The colors are read through the property getters while the field is still null, so they
		/// come from the native instance; only then is the filled storage stored in the field.
		/// Without a handle the storage is created with nothing assigned. Storage that already
		/// exists is left untouched.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				Ixvotix.VisionLab.DrawMotionsLayer.__T_VCL_TMP_STORAGE__ __LocalStorage__ = new Ixvotix.VisionLab.DrawMotionsLayer.__T_VCL_TMP_STORAGE__();

				if( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					__LocalStorage__.MotionColor.Set( this.MotionColor );
					__LocalStorage__.MaxMotionColor.Set( this.MaxMotionColor );
				}

				__VCL_TMP_Storage__ = __LocalStorage__;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// The field is cleared before assigning so the setters see a handle and no storage and
		/// write straight to the native instance instead of back into storage. Only values marked
		/// assigned are pushed. With no handle or no storage, only the base call runs.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr __handle__ = this.Get_Own_Handle();
			if(( __handle__ != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				Ixvotix.VisionLab.DrawMotionsLayer.__T_VCL_TMP_STORAGE__ __LocalStorage__ = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;

				if( __LocalStorage__.MotionColor.IsAssigned() )
					this.MotionColor = __LocalStorage__.MotionColor.Get();

				if( __LocalStorage__.MaxMotionColor.IsAssigned() )
					this.MaxMotionColor = __LocalStorage__.MaxMotionColor.Get();

			}

			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Backing field for InputPin; _VCL_InitializeDefaults and the InputPin setter replace it,
		/// and __INT_Disposed disposes it.
		/// </summary>
		OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Description(@"The Motion Input Pin of the layer.")]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}

			// Wraps the given pin in a new SinkPin owned by this layer under the name InputPin,
			// then registers that new object.
			set
			{
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, @"InputPin", value ); 
				OpenWire.Proxy.Pin.OWPinRegister( InputPin );
			}
		}

		Ixvotix.SignalLab.GPOptionalMultiPen __m_VCL_Lines;
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description(@"Specifies how the grid lines will be drawn.")]
		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[System.ComponentModel.Browsable(true)]
		public virtual Ixvotix.SignalLab.GPOptionalMultiPen Lines
		{
			get
			{
				return __m_VCL_Lines;
			}

			// Keeps a reference to the old child and detaches it, then builds the replacement from
			// value, bound to this layer under the name Lines. The old child is disposed only
			// after the new one exists.
			set
			{
				System.IDisposable __vcl_disposable__ = __m_VCL_Lines;
				this.Remove_VCL_Child( __m_VCL_Lines ); 
				__m_VCL_Lines = new Ixvotix.SignalLab.GPOptionalMultiPen( this, @"Lines", value );
				Vcl.VclProperty.DisposeElement( ref __vcl_disposable__ );
			}
		}

		Ixvotix.SignalLab.GPOptionalText __m_VCL_Text;
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description(@"Specifies how the grid text will be drawn.")]
		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[System.ComponentModel.Browsable(true)]
		public virtual Ixvotix.SignalLab.GPOptionalText Text
		{
			get
			{
				return __m_VCL_Text;
			}

			// Uses the same detach, replace, then dispose order as Lines, for the Text child.
			set
			{
				System.IDisposable __vcl_disposable__ = __m_VCL_Text;
				this.Remove_VCL_Child( __m_VCL_Text ); 
				__m_VCL_Text = new Ixvotix.SignalLab.GPOptionalText( this, @"Text", value );
				Vcl.VclProperty.DisposeElement( ref __vcl_disposable__ );
			}
		}

		/// <summary>
		/// Resolves in a fixed order: temporary storage if present, otherwise the native value
		/// converted from its packed form, otherwise the caller's default. Storage wins even when a
		/// handle exists.
		/// </summary>
		protected System.Drawing.Color __VCL_Getter_MotionColor( System.Drawing.Color _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.MotionColor.Get();

			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.VisionLab.LocalImports.DrawMotionsLayer.VLMotionDetect_o_TVLDrawMotionsLayer_o_GetProperty_o_MotionColor( Get_Own_Handle() ));

			return _default_value_;
		}

		[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.SignalLabBasic.Design", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description(@"Specifies the color of the motion detected grid cells.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual System.Drawing.Color MotionColor
		{
			// The default is opaque black: alpha 0xFF with zero red, green and blue.
			get
			{
				return __VCL_Getter_MotionColor( System.Drawing.Color.FromArgb( unchecked(( int )( 0xFF000000 )) | 0x000000 ));
			}

			// Without a handle, storage is created on the first set so the value survives until
			// the native instance exists. The native branch packs the color as A<<24 | R<<16 |
			// G<<8 | B. For example, alpha 255, red 0, green 128, blue 0 gives 0xFF008000.
			set
			{
				if(( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new Ixvotix.VisionLab.DrawMotionsLayer.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null ) 
				{
					__VCL_TMP_Storage__.MotionColor.Set( value ); 
				}

				else 
				{
					Ixvotix.VisionLab.LocalImports.DrawMotionsLayer.VLMotionDetect_o_TVLDrawMotionsLayer_o_SetProperty_o_MotionColor( this.Get_Own_Handle(), (uint)(( value.B + (value.G << 8) ) + (value.R << 16 ) + (value.A << 24 )) ); 
				}
			}
		}

		/// <summary>
		/// Uses the same lookup order as the MotionColor getter: storage, then native, then the
		/// default.
		/// </summary>
		protected System.Drawing.Color __VCL_Getter_MaxMotionColor( System.Drawing.Color _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.MaxMotionColor.Get();

			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.VisionLab.LocalImports.DrawMotionsLayer.VLMotionDetect_o_TVLDrawMotionsLayer_o_GetProperty_o_MaxMotionColor( Get_Own_Handle() ));

			return _default_value_;
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description(@"Specifies the color of the grid cells with maximal motion detected.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.SignalLabBasic.Design", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual System.Drawing.Color MaxMotionColor
		{
			get
			{
				return __VCL_Getter_MaxMotionColor( System.Drawing.Color.FromArgb( unchecked(( int )( 0xFF000000 )) | 0x000000 ));
			}

			// Mirrors the MotionColor setter, including the same packed ARGB layout for the native
			// call.
			set
			{
				if(( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new Ixvotix.VisionLab.DrawMotionsLayer.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null ) 
				{
					__VCL_TMP_Storage__.MaxMotionColor.Set( value ); 
				}

				else 
				{
					Ixvotix.VisionLab.LocalImports.DrawMotionsLayer.VLMotionDetect_o_TVLDrawMotionsLayer_o_SetProperty_o_MaxMotionColor( this.Get_Own_Handle(), (uint)(( value.B + (value.G << 8) ) + (value.R << 16 ) + (value.A << 24 )) ); 
				}
			}
		}

		/// <summary>
		/// Registers this layer's own pin, then lets the base register its pins.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Counterpart of _VCL_RegisterPins: removes this pin's registration before the base
		/// removes its own.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Drops any pending color values without writing them to the native instance, then has the
		/// Lines and Text children and the base drop their storage too.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;

			__m_VCL_Lines.VCL_DestroyIntStorge();
			__m_VCL_Text.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Acts only when m_InUpdate is zero. It reruns _VCL_InitializeDefaults with Opened false,
		/// so OpenVcl is called again, and unless the call comes from AddRange it also discards all
		/// temporary storage.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					this.VCL_DestroyIntStorge();
			}
		}

		public DrawMotionsLayer() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// Raises m_InUpdate during setup so the OpenVcl call in _VCL_InitializeDefaults sees a
		/// nonzero counter. A non-null root turns the form-init flag on.
		/// </summary>
		public DrawMotionsLayer( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( ( root == null ) ? false : true, false );
			m_InUpdate--;
		}

		public DrawMotionsLayer( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// The form-init flag passed on comes from whether root is null, not from FormInitSection.
		/// </summary>
		public DrawMotionsLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( ( root == null ) ? false : true, false );
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Hands everything to the base and skips _VCL_InitializeDefaults, so this class leaves its
		/// Lines, Text and InputPin fields unset.
		/// </summary>
		protected DrawMotionsLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.VisionLab.Package.Get_Package();
		}

		/// <summary>
		/// The package is loaded first, then the native instance is opened unless Opened is true.
		/// The base then runs with Opened true, the same flag that makes this method skip OpenVcl.
		/// OpenVcl's third argument is true in design mode or when m_InUpdate is zero. Each call
		/// replaces Lines and Text with fresh children, disposing the old ones, and creates and
		/// registers a new InputPin.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();


			if( ! Opened )
				this.OpenVcl( "TVLDrawMotionsLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );

			base._VCL_InitializeDefaults( FormInitSection, true );


			System.IDisposable __vcl_disposable__ = __m_VCL_Lines;
			this.Remove_VCL_Child( __m_VCL_Lines ); 
			__m_VCL_Lines = new Ixvotix.SignalLab.GPOptionalMultiPen( this, @"Lines");
			Vcl.VclProperty.DisposeElement( ref __vcl_disposable__ );

			__vcl_disposable__ = __m_VCL_Text;
			this.Remove_VCL_Child( __m_VCL_Text ); 
			__m_VCL_Text = new Ixvotix.SignalLab.GPOptionalText( this, @"Text");
			Vcl.VclProperty.DisposeElement( ref __vcl_disposable__ );


			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin"); 
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );
		}

		/// <summary>
		/// The finalizer disposes with disposing set to false.
		/// </summary>
		~DrawMotionsLayer()
		{
			Dispose( false );
		}

		/// <summary>
		/// Unregisters the pin before disposing it, and disposes the children before the base
		/// cleanup runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Lines );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Text );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// Holds pending color values. Each slot tracks whether it was assigned, which decides what
		/// VCL_PopulateFromStorage pushes.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Drawing.Color> MotionColor;
			public Vcl.VclTmpStorage<System.Drawing.Color> MaxMotionColor;
		}
	}
}

namespace Ixvotix.VisionLab.LocalImports
{
	/// <summary>
	/// P/Invoke declarations for the native layer. Each takes the native instance handle first;
	/// colors travel as packed 32-bit ARGB values, and children and pins as handles.
	/// </summary>
	class DrawMotionsLayer
	{
		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLDrawMotionsLayer_o_GetProperty_o_InputPin", SetLastError=true )]
		public static extern System.IntPtr VLMotionDetect_o_TVLDrawMotionsLayer_o_GetProperty_o_InputPin( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLDrawMotionsLayer_o_SetProperty_o_InputPin", SetLastError=true )]
		public static extern void VLMotionDetect_o_TVLDrawMotionsLayer_o_SetProperty_o_InputPin( System.IntPtr _Instance, System.IntPtr _Value );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLDrawMotionsLayer_o_GetProperty_o_Lines", SetLastError=true )]
		public static extern System.IntPtr VLMotionDetect_o_TVLDrawMotionsLayer_o_GetProperty_o_Lines( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLDrawMotionsLayer_o_SetProperty_o_Lines", SetLastError=true )]
		public static extern void VLMotionDetect_o_TVLDrawMotionsLayer_o_SetProperty_o_Lines( System.IntPtr _Instance, System.IntPtr _Value );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLDrawMotionsLayer_o_GetProperty_o_Text", SetLastError=true )]
		public static extern System.IntPtr VLMotionDetect_o_TVLDrawMotionsLayer_o_GetProperty_o_Text( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLDrawMotionsLayer_o_SetProperty_o_Text", SetLastError=true )]
		public static extern void VLMotionDetect_o_TVLDrawMotionsLayer_o_SetProperty_o_Text( System.IntPtr _Instance, System.IntPtr _Value );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLDrawMotionsLayer_o_GetProperty_o_MotionColor", SetLastError=true )]
		public static extern uint VLMotionDetect_o_TVLDrawMotionsLayer_o_GetProperty_o_MotionColor( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLDrawMotionsLayer_o_SetProperty_o_MotionColor", SetLastError=true )]
		public static extern void VLMotionDetect_o_TVLDrawMotionsLayer_o_SetProperty_o_MotionColor( System.IntPtr _Instance, uint _Value );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLDrawMotionsLayer_o_GetProperty_o_MaxMotionColor", SetLastError=true )]
		public static extern uint VLMotionDetect_o_TVLDrawMotionsLayer_o_GetProperty_o_MaxMotionColor( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLDrawMotionsLayer_o_SetProperty_o_MaxMotionColor", SetLastError=true )]
		public static extern void VLMotionDetect_o_TVLDrawMotionsLayer_o_SetProperty_o_MaxMotionColor( System.IntPtr _Instance, uint _Value );

	}
}
