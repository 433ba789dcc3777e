/*
 * Wraps a native histogram sink as a designer component with LowerLevel, UpperLevel and ColorMode
 * properties and a list of output pins. The three value properties are staged in a private storage
 * object when no native handle exists, or whenever that storage exists. VCL_PopulateStorage and
 * VCL_PopulateFromStorage move values between that storage and the native object. The output pins
 * live in a managed PinList that _VCL_InitializeDefaults rebuilds and registers, the pin hooks
 * register or delete, and __INT_Disposed releases. ColorMode is also carried in the int array
 * exchanged by GetEnumsData and SetEnumsData.
 */
using System;

namespace Ixvotix
{
	namespace VideoLab
	{
		[System.ComponentModel.Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" )]
		[System.ComponentModel.Description( "Computes intensity histogram of image." )]
		[System.ComponentModel.ToolboxItem( true )]
		[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
		[global::System.Drawing.ToolboxBitmapAttribute( typeof( global::LPResFinder ), "Ixvotix.VideoLab.Histogram.bmp")]
		public class Histogram : SinkFilter
		{
			/// <summary>
			/// Owned by this component: it is replaced on each initialization and in the OutputPins
			/// setter, and disposed in __INT_Disposed.
			/// </summary>
			private OpenWire.Proxy.PinList __m_VCL_OutputPins;

			/// <summary>
			/// Maps the native class name TVLHistogram to this managed type, once per type.
			/// </summary>
			static Histogram()
			{
				Vcl.TGlobalMap.RegisterVclName("TVLHistogram", "Ixvotix.VideoLab.Histogram");
			}
			
			/// <summary>
			/// Has no body, but calling it runs the static constructor first, which guarantees the
			/// registration above.
			/// </summary>
			public static new void ____ForceInit____()
			{
			}

			public override Boolean Get_Has_Storage()
			{
				return __VCL_TMP_Storage__ != null;
			}
			
			/// <summary>
			/// Creates storage only if none exists. When a live handle exists, the three properties
			/// are read while the field is still null, so the snapshot holds native values.
			/// </summary>
			public override void VCL_PopulateStorage( Boolean InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ lStorage = new __T_VCL_TMP_STORAGE__();
					if( Get_Own_Handle() != System.IntPtr.Zero )
					{
						lStorage.LowerLevel.Set( LowerLevel );
						lStorage.UpperLevel.Set( UpperLevel );
						lStorage.ColorMode.Set( ColorMode );
					}
					
					// Assigned only after the reads, so the getters do not see the new, empty
					// storage.
					__VCL_TMP_Storage__ = lStorage;
				}
				
				base.VCL_PopulateStorage( InvalidateHandle );
			}
			
			public override void VCL_PopulateFromStorage()
			{
				System.IntPtr lInstance = Get_Own_Handle();
				if( ( lInstance != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
				{
					__T_VCL_TMP_STORAGE__ lStorage = __VCL_TMP_Storage__;
					// The field is cleared first so that the setters below reach the native object
					// instead of writing back into the storage. Only assigned slots are applied.
					__VCL_TMP_Storage__ = null;
					if( lStorage.LowerLevel.IsAssigned() )
						LowerLevel = lStorage.LowerLevel.Get();
					if( lStorage.UpperLevel.IsAssigned() )
						UpperLevel = lStorage.UpperLevel.Get();
					if( lStorage.ColorMode.IsAssigned() )
						ColorMode = lStorage.ColorMode.Get();
				}
				
				base.VCL_PopulateFromStorage();
			}
			
			/// <summary>
			/// Holds one slot per property, and a slot counts only after Set is called.
			/// </summary>
			private class __T_VCL_TMP_STORAGE__
			{
				public Vcl.VclTmpStorage<ushort>	LowerLevel;
				public Vcl.VclTmpStorage<ushort>	UpperLevel;
				public Vcl.VclTmpStorage<Ixvotix.VideoLab.ColorMode>	ColorMode;
			}
			
			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

			[System.ComponentModel.Category( "OpenWire" )]
			[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
			[System.ComponentModel.Description( "The three Integer Output Pins for the color frames." )]
			[System.ComponentModel.Browsable( true )]
			public virtual OpenWire.Proxy.PinList OutputPins
			{
				get
				{
					return __m_VCL_OutputPins;
				}
				
				// Captures the current list before replacing it. The new list is built from the
				// given value and registered, and only then is the captured list disposed.
				set
				{
					OpenWire.Proxy.PinList lOldPins = OutputPins;
					Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_OutputPins );
					__m_VCL_OutputPins = new OpenWire.Proxy.PinList( this, "OutputPins", value );
					OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
					lOldPins.Dispose();
				}
			}
			
			[System.ComponentModel.DefaultValue( (ushort)0 )]
			[System.ComponentModel.Browsable( true )]
			[System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
			[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
			[System.ComponentModel.Description( "Lower level boundary." )]
			public virtual ushort LowerLevel
			{
				get
				{
					return __VCL_Getter_LowerLevel( 0 );
				}

				// With no handle, the value is staged, and storage is created on first use. While
				// storage exists, the value is staged even if a handle exists. Only a handle with
				// no storage reaches the native setter. UpperLevel and ColorMode follow the same
				// rules.
				set
				{
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
						
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.LowerLevel.Set( value );
						return;
					}

					LocalImports.Histogram.VLHistogram_o_TVLHistogram_o_SetProperty_o_LowerLevel( Get_Own_Handle(), value );
				}
			}
			
			/// <summary>
			/// Looks up the staged value, then the native value, then the default. With no handle
			/// and nothing set, LowerLevel reads 0 and UpperLevel reads 255.
			/// </summary>
			protected ushort __VCL_Getter_LowerLevel( ushort _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.LowerLevel.IsAssigned() ) )
					return __VCL_TMP_Storage__.LowerLevel.Get();

				if( Get_Own_Handle() != System.IntPtr.Zero )
					return LocalImports.Histogram.VLHistogram_o_TVLHistogram_o_GetProperty_o_LowerLevel( Get_Own_Handle() );

				return _default_value_;
			}

			[System.ComponentModel.DefaultValue( (ushort)255 )]
			[System.ComponentModel.Browsable( true )]
			[System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
			[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
			[System.ComponentModel.Description( "Upper level boundary." )]
			public virtual ushort UpperLevel
			{
				get
				{
					return __VCL_Getter_UpperLevel( 255 );
				}

				set
				{
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
						
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.UpperLevel.Set( value );
						return;
					}

					LocalImports.Histogram.VLHistogram_o_TVLHistogram_o_SetProperty_o_UpperLevel( Get_Own_Handle(), value );
				}
			}
			
			protected ushort __VCL_Getter_UpperLevel( ushort _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.UpperLevel.IsAssigned() ) )
					return __VCL_TMP_Storage__.UpperLevel.Get();

				if( Get_Own_Handle() != System.IntPtr.Zero )
					return LocalImports.Histogram.VLHistogram_o_TVLHistogram_o_GetProperty_o_UpperLevel( Get_Own_Handle() );

				return _default_value_;
			}

			/// <summary>
			/// Hidden from designer serialization. Its value is exchanged as an int through
			/// GetEnumsData and SetEnumsData.
			/// </summary>
			[System.ComponentModel.DefaultValue( (Ixvotix.VideoLab.ColorMode)0 )]
			[System.ComponentModel.Browsable( true )]
			[System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
			[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
			[System.ComponentModel.Description( "The Color Space to be used." )]
			public virtual Ixvotix.VideoLab.ColorMode ColorMode
			{
				get
				{
					return __VCL_Getter_ColorMode( 0 );
				}

				set
				{
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
						
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.ColorMode.Set( value );
						return;
					}

					LocalImports.Histogram.VLHistogram_o_TVLHistogram_o_SetProperty_o_ColorMode( Get_Own_Handle(), value );
				}
			}
			
			protected Ixvotix.VideoLab.ColorMode __VCL_Getter_ColorMode( Ixvotix.VideoLab.ColorMode _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.ColorMode.IsAssigned() ) )
					return __VCL_TMP_Storage__.ColorMode.Get();

				if( Get_Own_Handle() != System.IntPtr.Zero )
					return LocalImports.Histogram.VLHistogram_o_TVLHistogram_o_GetProperty_o_ColorMode( Get_Own_Handle() );

				return _default_value_;
			}

			[System.ComponentModel.DefaultValue( null )]
			[System.ComponentModel.Browsable( false )]
			[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
			public override Vcl.VclBinaryData InternalData
			{
				get
				{
					return base.InternalData;
				}
				
				// Writes go through __VCL_SetBinaryDataProperty, while reads come straight from
				// the base.
				set
				{
					__VCL_SetBinaryDataProperty( value );
				}
			}
			
			/// <summary>
			/// Puts ColorMode at index 0, followed by the base entries shifted by one; for example,
			/// base {2, 5} gives {mode, 2, 5}. If the base returns null and ColorMode is RGB, the
			/// result is null; with any other mode, it is a one-element array.
			/// </summary>
			public override int[] GetEnumsData()
			{
				int[] lBase = base.GetEnumsData();
				int lCount = 1;
				if( lBase != null )
					lCount += lBase.Length;
				int[] lStore = new int[ lCount ];
				Boolean lNotEmpty = true;
				
				lStore[ 0 ] = (int)ColorMode;
				if( ColorMode != Ixvotix.VideoLab.ColorMode.RGB )
					lNotEmpty = false;

				if( lBase == null )
				{
					if( lNotEmpty )
						return null;
				}
				else
					for( int i = 0; i < lBase.Length; ++i )
						lStore[ i + 1 ] = lBase[ i ];

				return lStore;
			}
			
			/// <summary>
			/// Reads this class's entry at start_index and hands the next index to the base,
			/// matching GetEnumsData's layout. If the index is at or past the end, both ColorMode
			/// and the base are left untouched.
			/// </summary>
			public override void SetEnumsData( int[] enums, int start_index )
			{
				if( start_index >= enums.Length )
					return;
					
				ColorMode = (Ixvotix.VideoLab.ColorMode)enums[ start_index ];

				base.SetEnumsData( enums, start_index + 1 );
			}
			
			/// <summary>
			/// Registers this class's pin list before the base's pins. Unregistering follows the
			/// same order.
			/// </summary>
			public override void _VCL_RegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
				base._VCL_RegisterPins();
			}

			public override void _VCL_UnRegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPins );
				base._VCL_UnRegisterPins();
			}
			
			/// <summary>
			/// Drops the staged values without applying them, then lets the base clear its own.
			/// </summary>
			public override void VCL_DestroyIntStorage()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorage();
			}
			
			/// <summary>
			/// Opens the native object only when m_InUpdate is 0. Unless the call comes from
			/// AddRange, it then discards the staged values.
			/// </summary>
			public override void MakeVCLInstance( Boolean FromAddRange )
			{
				if( m_InUpdate == 0 )
				{
					_VCL_InitializeDefaults( false, false );
					if( !FromAddRange )
						VCL_DestroyIntStorage();
				}
			}

      /// <summary>
      /// Passes from_default as true to the base, then opens with FormInitSection false.
      /// </summary>
      public Histogram()
        : base( null, null, true )
      {
				_VCL_InitializeDefaults( false, false );
      }
      
      /// <summary>
      /// Raising m_InUpdate during initialization makes OpenVcl's third argument equal to
      /// m_FromDesignMode. FormInitSection is true when root is non-null.
      /// </summary>
      public Histogram( System.ComponentModel.IComponent root )
        : base( null, root, false )
      {
				m_InUpdate++;
				_VCL_InitializeDefaults( !( root == null ), false );
				m_InUpdate--;
      }

      public Histogram( System.ComponentModel.IContainer container )
        : base( container, null, false )
      {
				m_InUpdate++;
				_VCL_InitializeDefaults( !( container == null ), false );
				m_InUpdate--;
      }

      public Histogram( System.Boolean FormInitSection )
        : base( null, null, false )
      {
				_VCL_InitializeDefaults( FormInitSection, false );
      }

      /// <summary>
      /// Passes whether root is non-null as FormInitSection, and raises m_InLayerUpdate rather than
      /// m_InUpdate.
      /// </summary>
      public Histogram( System.ComponentModel.IComponent root, System.Boolean FormInitSection )
        : base( null, root, false )
      {
				m_InLayerUpdate++;
				_VCL_InitializeDefaults( !( root == null ), false );
				m_InLayerUpdate--;
      }
      
			/// <summary>
			/// Runs only the base constructor. It opens no native object and creates no pin list.
			/// </summary>
			protected Histogram( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
				: base( container, root, from_default )
			{
			}
			
			private static System.IntPtr _LoadVCLLibrary_()
			{
				return Package.Get_Package();
			}
			
			/// <summary>
			/// Opens the native TVLHistogram object unless Opened is true, then calls the base with
			/// Opened true.
			/// </summary>
			protected void _VCL_InitializeDefaults( System.Boolean FormInitSection, System.Boolean Opened )
			{
				System.IntPtr hPackageLibrary = _LoadVCLLibrary_();
				if( !Opened )
					OpenVcl( "TVLHistogram", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
				base._VCL_InitializeDefaults( FormInitSection, true );
				// Disposes any list left from an earlier initialization, such as one through
				// MakeVCLInstance, before creating and registering a new empty list.
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_OutputPins );
				__m_VCL_OutputPins = new OpenWire.Proxy.PinList( this, "OutputPins" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
			}
			
			/// <summary>
			/// The finalizer calls Dispose(false), the standard signal that cleanup is not coming
			/// from an explicit Dispose call.
			/// </summary>
			~Histogram()
			{
				Dispose( false );
			}
			
			/// <summary>
			/// Releases the pin list through OpenWire and clears the field before the base cleanup.
			/// </summary>
			protected override void __INT_Disposed(System.Boolean disposing)
			{
				OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPins );
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_OutputPins );
				base.__INT_Disposed( disposing );
			}
		}
	}
}
