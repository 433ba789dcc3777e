/*
 * Wraps a native filter that merges color components from several inputs into one frame, as a
 * designer component. It exposes a list of OpenWire input pins, a MergeChannels child holding
 * per-channel offsets, and two scalar properties, BackgroundColor and ColorMode. The scalar
 * properties are buffered in a temporary storage object while no native handle exists or while
 * that storage is still present. Their getters read the buffer first, then the native object, then
 * a fixed default. VCL_PopulateStorage snapshots native values into the buffer and
 * VCL_PopulateFromStorage writes them back once a handle exists.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.VideoLab
{
	using Imports = Vcl.Imports;
	[ Description( "Merges color components (RGB, YUV etc.) into a frame." ) ]
	[ ToolboxItem( true ) ]
	[ System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLab.ColorMerge.bmp" ) ]
	[ TypeConverter( typeof( Vcl.VCLCopmonentConverter ) ) ]
	[ Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner"+", "+"Ixvotix.VideoLab.Design" ) ]
	// Ixvotix.VideoLab.TVLColorMerge
	public class ColorMerge : MultiInput
	{
		#region VCL - Static

		static ColorMerge()
		{
			TGlobalMap.RegisterVclName( "TVLColorMerge", "Ixvotix.VideoLab.ColorMerge" );
		}

		public new static void ____ForceInit____() { }

		#endregion
		
		#region VCL - Storage

		/// <summary>
		/// Buffer for the scalar property values while no native handle is available; each field
		/// tracks whether it was assigned, so only assigned values are replayed.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<System.Drawing.Color> BackgroundColor;
			public VclTmpStorage<ColorMode> ColorMode;
		};
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		public override bool Get_Has_Storage()
		{
			return( __VCL_TMP_Storage__ != null );
		}
		
		/// <summary>
		/// Creates the buffer only if none exists, so values already buffered are kept; when a
		/// native handle exists its current values are copied in first, otherwise the buffer starts
		/// with nothing assigned.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					storage.BackgroundColor.Set( BackgroundColor );
					storage.ColorMode.Set( ColorMode );
				}
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				// The buffer is cleared before replaying because the property setters write into
				// the buffer whenever it is non-null; leaving it set would store the values again
				// instead of sending them to the native object.
				__VCL_TMP_Storage__ = null;
				
				if( storage.BackgroundColor.IsAssigned() )
					BackgroundColor = storage.BackgroundColor.Get();
				if( storage.ColorMode.IsAssigned() )
					ColorMode = storage.ColorMode.Get();
			}
			base.VCL_PopulateFromStorage();
		}
		#endregion
		
		#region "VCL - Properties"

		OpenWire.Proxy.PinList __m_VCL_InputPins;
		[ Category("OpenWire") ]
		[ Browsable(true)]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Description("The Video Input Pins for the color frames.")]
		// OpenWire.Proxy.PinList
		public virtual  OpenWire.Proxy.PinList InputPins
		{
			get	{ return __m_VCL_InputPins; }
			set	
			{
				OpenWire.Proxy.PinList OldValue = __m_VCL_InputPins;
				VclProperty.DisposeElement( ref __m_VCL_InputPins );
				__m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins" , value);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
				OldValue.Dispose();
			}
        }

		MergeChannels __m_VCL_Channels;
		[ Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor"+", "+"Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
		[ Browsable(true)]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Description("Specifies how the different channels will be merged - Frame offsets etc.")]
		// Ixvotix.VideoLab.MergeChannels
		public virtual  MergeChannels Channels
		{
			get	{ return __m_VCL_Channels; }
			set	
			{
				System.IDisposable OldValue = __m_VCL_Channels;
				Remove_VCL_Child( __m_VCL_Channels );
				// The value is copied into a new MergeChannels owned by this component and named
				// Channels, and the caller's object is then disposed.
				__m_VCL_Channels = new MergeChannels( this, "Channels" , value);
				VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
        }

		[ Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor"+", "+"Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
		[ Browsable(true)]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Description("The background color.")]
		[ DefaultValue( System.Drawing.KnownColor.Black ) ]
		// TColor
		public virtual System.Drawing.Color BackgroundColor
		{
			get
			{
				return __VCL_Getter_BackgroundColor( System.Drawing.Color.Black );
			}

			set
			{
				// With no native handle and no buffer yet, the buffer is created so the value is
				// not lost; while a buffer exists the value goes there even if a handle has
				// appeared, until VCL_PopulateFromStorage replays it.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.BackgroundColor.Set( value );
				else
					LocalImports.ColorMerge.VLColorMerge_o_TVLColorMerge_o_SetProperty_o_BackgroundColor( Get_Own_Handle(), Imports.GetVCLColor( value ));
			}
		}

		/// <summary>
		/// Precedence: an assigned buffered value, then the native property read through the
		/// handle, then _default_value_, which the property passes as Black.
		/// </summary>
		protected System.Drawing.Color __VCL_Getter_BackgroundColor(System.Drawing.Color _default_value_)
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.BackgroundColor.IsAssigned() )
				return __VCL_TMP_Storage__.BackgroundColor.Get();
				
			if( Get_Own_Handle() != IntPtr.Zero )
				return Imports.GetFromColorVCL( LocalImports.ColorMerge.VLColorMerge_o_TVLColorMerge_o_GetProperty_o_BackgroundColor( Get_Own_Handle() ));
			
			return _default_value_;
		}

		/// <summary>
		/// Hidden from designer serialization; the value travels as an integer through GetEnumsData
		/// and SetEnumsData instead.
		/// </summary>
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		[ Browsable(true)]
		[ DefaultValue( ColorMode.RGB ) ]
		[ Description("The Color Space to be used.")]
		[ Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor"+", "+"Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
		// Ixvotix.VideoLab.TColorMode
		public virtual ColorMode ColorMode
		{
			get
			{
				return __VCL_Getter_ColorMode( ColorMode.RGB );
			}

			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.ColorMode.Set( value );
				else
					LocalImports.ColorMerge.VLColorMerge_o_TVLColorMerge_o_SetProperty_o_ColorMode( Get_Own_Handle(), value);
			}
		}

		protected ColorMode __VCL_Getter_ColorMode(ColorMode _default_value_)
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ColorMode.IsAssigned() )
				return __VCL_TMP_Storage__.ColorMode.Get();
				
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.ColorMerge.VLColorMerge_o_TVLColorMerge_o_GetProperty_o_ColorMode( Get_Own_Handle() );
			
			return _default_value_;
		}

		#endregion

		#region "VCL - Binary Data"

		[ Browsable(false)]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ DefaultValue( null ) ]
		// TVL_Persistent
		public override VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set { __VCL_SetBinaryDataProperty( value ); }
		}

		#endregion
		
		#region "VCL - PersistentEnums"

		/// <summary>
		/// Puts this class's enum slot first, followed by the base class's slots. Example: base
		/// returns {5, 7} and ColorMode casts to 2, giving {2, 5, 7}. If base returns null and
		/// ColorMode is RGB, the result is null, meaning everything is at its default. If base
		/// returns null but ColorMode differs from RGB, the result is the one-element array holding
		/// the mode.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] prev = base.GetEnumsData();

			int len = 1 + ( prev == null ? 0 : prev.Length );

			int[] ret = new int[ len ];

			bool default_values = true;
			ret[ 0 ] = (int)ColorMode;
			if( ColorMode != ColorMode.RGB )
				default_values = false;

			if( prev == null )
			{
				if( default_values )
					return null;
			}
			else
				for( int i = 0; i < prev.Length; i ++ )
					ret[ i + 1 ] = prev[ i ];

			return ret;
		}

		public override void SetEnumsData( int[] enums, int start_index )
		{
			// Reads this class's slot at start_index and hands the following index to the base,
			// matching the order GetEnumsData writes; when the array is already exhausted the base
			// is not called at all.
			if( start_index >= enums.Length )
				return;

			ColorMode = (ColorMode)enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}
		#endregion

		#region VCL Registration

		/// <summary>
		/// The input pin list is registered with OpenWire before the base registers its own pins;
		/// unregistration likewise reports this list as deleted before the base runs.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPins );
			base._VCL_UnRegisterPins();
		}
		#endregion

		#region VCL Methods

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Channels.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Only acts outside a constructor's m_InUpdate bracket: it reinitializes the native
			// object and child properties, and unless called from an AddRange path also drops the
			// buffered values and cascades VCL_DestroyIntStorage into Channels.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}


		#endregion

		#region VCL - Constructors

		/// <summary>
		/// This constructor passes true as from_default to the base; the root and container forms
		/// pass false and use whether root or container is non-null as FormInitSection.
		/// </summary>
		public ColorMerge():
			base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ColorMerge( System.ComponentModel.IComponent root ):
			base( (System.ComponentModel.IContainer)null, root, false )
		{
			// Raising m_InUpdate around initialization makes the third argument to OpenVcl false
			// unless m_FromDesignMode is set.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public ColorMerge( System.ComponentModel.IContainer container ):
			base( container, (System.ComponentModel.IComponent)null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public ColorMerge( bool FormInitSection ):
			base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public ColorMerge( System.ComponentModel.IComponent root, bool FormInitSection ):
			base( (System.ComponentModel.IContainer)null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		protected ColorMerge( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ):
			base( container, root, from_default ){}
		private static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( ! Opened )
				OpenVcl( "TVLColorMerge", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
			// The pin list and Channels are rebuilt after the base initialization each time this
			// runs, so any earlier children are released first.
			VclProperty.DisposeElement( ref __m_VCL_InputPins );
			__m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
			{ IDisposable OldValue = __m_VCL_Channels; Remove_VCL_Child( __m_VCL_Channels ); __m_VCL_Channels = new MergeChannels( this, "Channels" ); VclProperty.DisposeElement( ref OldValue ); }
		}

		#endregion

		#region VCL - Destructor

		~ColorMerge()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// The pin list is disposed through OpenWire before its own disposal, and both child
			// objects are released before the base class.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPins );
			VclProperty.DisposeElement( ref __m_VCL_InputPins );
			VclProperty.DisposeElement( ref __m_VCL_Channels );
			base.__INT_Disposed( disposing );
		}
		#endregion
	}
}
