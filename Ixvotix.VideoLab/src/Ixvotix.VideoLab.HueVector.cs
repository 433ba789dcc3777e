/*
 * Wraps a native filter that computes an image's hue vector as a managed component with an output
 * pin list and a Mode property. Mode lives in one of two places: in a temporary storage object
 * while no native handle exists or while values are parked there, and otherwise in the native
 * object reached through P/Invoke. VCL_PopulateStorage snapshots native values into storage, and
 * VCL_PopulateFromStorage pushes them back once a handle exists. GetEnumsData and SetEnumsData
 * flatten Mode into an integer array that is chained with the base class. Construction, pin
 * registration and disposal follow the same order as History: open the native object, rebuild the
 * pins, and tear the pins down before the base class.
 */
namespace Ixvotix
{
	namespace VideoLab
	{
		[global::System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
		[global::System.ComponentModel.ToolboxItemAttribute(true)]
		[global::System.ComponentModel.DesignerAttribute("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
		[global::System.ComponentModel.Description("Computes the Hue Vector of image.")]
		[global::System.Drawing.ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.VideoLab.HueVector.bmp")]
		public partial class HueVector : Ixvotix.VideoLab.SinkFilter
		{
			 static HueVector()
			{
				// Pairs the native class name with this type's full name in the global map.
				Vcl.TGlobalMap.RegisterVclName( "TVLHueVector", "Ixvotix.VideoLab.HueVector");
			}
			/// <summary>
			/// Has no body; a call forces the static constructor, and with it the name
			/// registration, to run.
			/// </summary>
			public static new void ____ForceInit____() {}
		}
	}
}

namespace Ixvotix
{
	namespace VideoLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// P/Invoke entry points into the native package; each one takes the native instance
			/// handle as its first argument.
			/// </summary>
			internal class HueVector
			{
				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLHueVector_o_TVLHueVector_o_GetProperty_o_OutputPins", SetLastError = true)]
					extern public static global::System.IntPtr VLHueVector_o_TVLHueVector_o_GetProperty_o_OutputPins(global::System.IntPtr _Instance);

				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLHueVector_o_TVLHueVector_o_SetProperty_o_OutputPins", SetLastError = true)]
					extern public static void VLHueVector_o_TVLHueVector_o_SetProperty_o_OutputPins(global::System.IntPtr _Instance, global::System.IntPtr _Value);

				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLHueVector_o_TVLHueVector_o_GetProperty_o_Mode", SetLastError = true)]
					extern public static global::Ixvotix.VideoLab.HueVectorMode VLHueVector_o_TVLHueVector_o_GetProperty_o_Mode(global::System.IntPtr _Instance);

				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLHueVector_o_TVLHueVector_o_SetProperty_o_Mode", SetLastError = true)]
					extern public static void VLHueVector_o_TVLHueVector_o_SetProperty_o_Mode(global::System.IntPtr _Instance, global::Ixvotix.VideoLab.HueVectorMode _Value);

			}
		}

		public partial class HueVector : Ixvotix.VideoLab.SinkFilter
		{
			/// <summary>
			/// Pin list behind OutputPins; _VCL_InitializeDefaults rebuilds it and __INT_Disposed
			/// releases it.
			/// </summary>
			global::OpenWire.Proxy.PinList __m_VCL_OutputPins;
			[global::System.ComponentModel.Category("OpenWire")]
			[global::System.ComponentModel.Browsable(true)]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[global::System.ComponentModel.Description("The Real(double) Output Pins for the X and Y coordinates (In Polar or Cartesian form).")]
			virtual public global::OpenWire.Proxy.PinList OutputPins
			{
				set
				{
					// The old list is kept until the new one, seeded from value, is registered,
					// and only then disposed.
					global::OpenWire.Proxy.PinList Temp = OutputPins;
					__m_VCL_OutputPins = new global::OpenWire.Proxy.PinList( this, "OutputPins", value );
					global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
                    Temp.Dispose();
				}
				get
				{
					return __m_VCL_OutputPins;
				}
			}
		}

		public partial class HueVector : Ixvotix.VideoLab.SinkFilter
		{
			/// <summary>
			/// Holds Mode while it cannot go to the native object; the VclTmpStorage slot reports
			/// through IsAssigned whether a value was ever set.
			/// </summary>
			private class __T_VCL_TMP_STORAGE__
			{
				 public Vcl.VclTmpStorage< global::Ixvotix.VideoLab.HueVectorMode > Mode;
			}
			 /// <summary>
			 /// While this is null and a handle exists, Mode reads and writes go straight to the
			 /// native object.
			 /// </summary>
			 __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
			public override bool Get_Has_Storage() { return ! ( __VCL_TMP_Storage__ == null ); }
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ StorageObject = new __T_VCL_TMP_STORAGE__();
					// With a live handle the current native Mode is copied in. The field is
					// assigned only afterwards, so the Mode getter still reads the native value
					// rather than the empty slot.
					if( this.Get_Own_Handle() != global::System.IntPtr.Zero )
					{
						StorageObject.Mode.Set( Mode );
					}
					__VCL_TMP_Storage__ = StorageObject;
				}
				base.VCL_PopulateStorage( InvalidateHandle );
			}
			
			public override void VCL_PopulateFromStorage()
			{
				global::System.IntPtr ThirdPartyInstanceHandle = this.Get_Own_Handle();
				if( ( ThirdPartyInstanceHandle != global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
				{
					__T_VCL_TMP_STORAGE__ StorageObject = __VCL_TMP_Storage__;
					// The field is cleared before Mode is assigned, so the setter takes its native
					// branch instead of writing back into storage.
					__VCL_TMP_Storage__ = null;
					// An unassigned slot is skipped, which leaves the native value untouched.
					if( StorageObject.Mode.IsAssigned() )
					{
						Mode = StorageObject.Mode.Get();
					}
				}
				base.VCL_PopulateFromStorage();
			}
			
			/// <summary>
			/// Lookup order is the assigned storage slot, then the native object, then the given
			/// default. For example, with no handle and nothing stored, Mode reads Cartesian.
			/// </summary>
			protected global::Ixvotix.VideoLab.HueVectorMode __VCL_Getter_Mode( global::Ixvotix.VideoLab.HueVectorMode _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					if( __VCL_TMP_Storage__.Mode.IsAssigned() )
						return __VCL_TMP_Storage__.Mode.Get();
				}
				if( this.Get_Own_Handle() != global::System.IntPtr.Zero )
					return Ixvotix.VideoLab.LocalImports.HueVector.VLHueVector_o_TVLHueVector_o_GetProperty_o_Mode(this.Get_Own_Handle());
				return _default_value_;
			}
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
			[global::System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
			[global::System.ComponentModel.DefaultValueAttribute(global::Ixvotix.VideoLab.HueVectorMode.Cartesian)]
			[global::System.ComponentModel.Browsable(true)]
			[global::System.ComponentModel.Description("Specifies the Hue Vector mode.")]
			virtual public global::Ixvotix.VideoLab.HueVectorMode Mode 
			{ 
				get
				{
					return __VCL_Getter_Mode( HueVectorMode.Cartesian );
				}
				set
				{
					// Storage is created on demand only when there is no handle; with a handle and
					// no storage, the value goes straight to native code.
					if( ( this.Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					// Existing storage wins even when a handle is present, so the value waits
					// there for VCL_PopulateFromStorage.
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Mode.Set( value );
					}
					else
					{
						Ixvotix.VideoLab.LocalImports.HueVector.VLHueVector_o_TVLHueVector_o_SetProperty_o_Mode(this.Get_Own_Handle(), value);
					}
				}
			}
		}
	}
}

namespace Ixvotix
{
	namespace VideoLab
	{
		public partial class HueVector : Ixvotix.VideoLab.SinkFilter
		{
			/// <summary>
			/// Reads come from the base class, and writes go through the base binary-data setter.
			/// </summary>
			[global::System.ComponentModel.DefaultValueAttribute(null)]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[global::System.ComponentModel.Browsable(false)]
			override public global::Vcl.VclBinaryData InternalData
			{
				get
				{
					return base.InternalData;
				}
				set
				{
					base.__VCL_SetBinaryDataProperty( value );
				}
			}
		}

		public partial class HueVector : Ixvotix.VideoLab.SinkFilter
		{
			/// <summary>
			/// Layout is Mode at index 0, followed by the parent's values from index 1. Null is
			/// returned only when the parent returns null and Mode is 0. For example, Mode 0 with a
			/// null parent gives null, while a Mode whose value is 1 with parent [2, 3] gives [1,
			/// 2, 3].
			/// </summary>
			public override global::System.Int32[] GetEnumsData()
			{
				global::System.Int32[] ParentEnums = base.GetEnumsData();
				int EnumCount = 1;
				if( ParentEnums != null )
					EnumCount += ParentEnums.Length;
				global::System.Int32[] Enums = new global::System.Int32[ EnumCount ];
				bool OnlyZeros = true;
				Enums[ 0 ] = (int)Mode;
				if( Enums[ 0 ] != 0 )
					OnlyZeros = false;
				if( ParentEnums == null )
				{
					if( OnlyZeros )
						return null;
				}
				else
					for( int i = 0; i < ParentEnums.Length; i++ )
						Enums[ i + 1 ] = ParentEnums[ i ];
				return Enums;
			}

			/// <summary>
			/// Mirrors GetEnumsData: it reads Mode at start_index and hands the rest of the array
			/// to the base class at start_index + 1. An index past the end returns without touching
			/// Mode or the base class.
			/// </summary>
			public override void SetEnumsData( global::System.Int32[] enums, int start_index )
			{
				if( start_index >= enums.Length )
					return;
				Mode = (HueVectorMode)enums[ start_index ];
				base.SetEnumsData( enums, start_index + 1 );
			}

		}
	}
}

namespace Ixvotix
{
	namespace VideoLab
	{
		public partial class HueVector : Ixvotix.VideoLab.SinkFilter
		{
			/// <summary>
			/// This class's pins register before the base class's pins, and unregistration follows
			/// the same order.
			/// </summary>
			public override void  _VCL_RegisterPins()
			{
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
    			base._VCL_RegisterPins();
			}
			public override void  _VCL_UnRegisterPins()
			{
				global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPins );
    			base._VCL_UnRegisterPins();
			}
		}
	}
}

namespace Ixvotix
{
	namespace VideoLab
	{
		public partial class HueVector : Ixvotix.VideoLab.SinkFilter
		{
			/// <summary>
			/// Drops the pending Mode, so later reads fall back to the native object or the
			/// default.
			/// </summary>
			public override void VCL_DestroyIntStorage()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorage();
			}
			
			/// <summary>
			/// Skipped while a constructor holds m_InUpdate. Otherwise it opens and initialises the
			/// native object and, unless FromAddRange is true, discards pending storage.
			/// </summary>
			public override void MakeVCLInstance(bool FromAddRange)
			{
				if( m_InUpdate != 0 )
					return;
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					this.VCL_DestroyIntStorage();
			}
			public					HueVector() : this( null, null, true ) { _VCL_InitializeDefaults( false, false ); }
			public					HueVector( global::System.ComponentModel.IComponent root ) : this( null, root, false )
			{
				// Raising m_InUpdate means OpenVcl's third argument depends only on
				// m_FromDesignMode, and MakeVCLInstance returns early for as long as it stays
				// raised.
				m_InUpdate++;
				_VCL_InitializeDefaults( root != null, false );
				m_InUpdate--;
			}
			public					HueVector( global::System.ComponentModel.IContainer container ) : this( container, null, false )
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( container != null, false );
				m_InUpdate--;
			}
			public					HueVector( bool FormInitSection ) : this( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }
			public					HueVector( global::System.ComponentModel.IComponent root, bool FormInitSection ) : this( null, root, false )
			{
				// Raises m_InLayerUpdate rather than m_InUpdate, so the m_InUpdate == 0 term of
				// OpenVcl's flag is unaffected.
				m_InLayerUpdate++;
				_VCL_InitializeDefaults( root != null, false );
				m_InLayerUpdate--;
			}
			protected				HueVector( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {}
			private static global::System.IntPtr _LoadVCLLibrary_()
			{
				return Package.Get_Package();
			}
			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				// The return value is unused; the call only makes sure the package is loaded
				// before OpenVcl.
				_LoadVCLLibrary_();
				if( ! Opened )
					base.OpenVcl( "TVLHueVector", FormInitSection, m_FromDesignMode | (m_InUpdate == 0), false );
				base._VCL_InitializeDefaults( FormInitSection, true );
				// Any previous list is disposed first, so re-initialisation replaces it rather
				// than adding a second one.
				Vcl.VclProperty.DisposeElement(ref __m_VCL_OutputPins);
				__m_VCL_OutputPins = new global::OpenWire.Proxy.PinList( this, "OutputPins" );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
			}
			~ HueVector()
			{
				this.Dispose( false );
			}
			protected override void __INT_Disposed( bool disposing )
			{
				// Pin-layer disposal comes before the field is released and before the base
				// teardown.
				global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPins );
				Vcl.VclProperty.DisposeElement(ref __m_VCL_OutputPins);
				base.__INT_Disposed( disposing );
			}
		}
	}
}
