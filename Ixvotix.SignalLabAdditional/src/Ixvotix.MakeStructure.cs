/*
 * Wraps the native component that merges channels into one structured block. It exposes a clock
 * sink pin, an output source pin, an element collection and the OnlyModified flag, and Pump calls
 * the native method directly. OnlyModified lives in a temporary cache while no native handle
 * exists and is written through to the native object otherwise. VCL_PopulateStorage and
 * VCL_PopulateFromStorage move the value between cache and native object when the handle is
 * dropped or recreated. Every constructor except the protected one goes through
 * _VCL_InitializeDefaults, which loads the package, opens the native instance and rebuilds pins
 * and elements.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing;
using Ixvotix.SignalLab;
using OpenWire.Proxy;
using OpenWire;
using Ixvotix.SignalLab.LocalImports;

namespace Ixvotix
{
	namespace SignalLab
	{
		[DescriptionAttribute( "Merges multiple data channels into a single structured block" ),
		ToolboxItemAttribute(true),
		ToolboxBitmapAttribute( typeof( LPResFinder ), "Ixvotix.SignalLabAdditional.MakeStructure.bmp" ),
		TypeConverter(typeof(VCLCopmonentConverter)),
		DesignerAttribute("Ixvotix.Design.SignalLabAdditional.LocalComponentDesigner, Ixvotix.SignalLabAdditional.Design")]
		public 	 class MakeStructure : VclComponent
		{
			/// <summary>
			/// Holds property values while no native handle exists; each field records whether it
			/// was assigned, so unassigned fields fall back to native or default values.
			/// </summary>
			private class __T_VCL_TMP_STORAGE__
			{
				public VclTmpStorage<bool> OnlyModified;
			}
			
			/// <summary>
			/// Null means values are read from and written to the native object; non-null means the
			/// cache takes precedence.
			/// </summary>
			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

			MakeStructureElements __m_VCL_Elements;

			global::OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
			[DescriptionAttribute( "The output pin of the filter." ),
			BrowsableAttribute(true),
			CategoryAttribute( "OpenWire" ),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			public 	 virtual global::OpenWire.Proxy.SourcePin OutputPin
			{
				get
				{
					return __m_VCL_OutputPin;
				}
				// Builds and registers a new proxy from the given pin, then disposes the previous
				// one.
				set
				{
					global::OpenWire.Proxy.SourcePin oldPin = OutputPin;
					VclProperty.DisposeElement( ref __m_VCL_OutputPin );
					__m_VCL_OutputPin = new global::OpenWire.Proxy.SourcePin( this, "OutputPin", value );
					__m_VCL_OutputPin.OWPinRegister();
					oldPin.Dispose();
				}
			}

			global::OpenWire.Proxy.MultiSinkPin __m_VCL_ClockInputPin;
			[DescriptionAttribute( "The Clock Input Pin of the component." ),
			BrowsableAttribute(true),
			CategoryAttribute( "OpenWire" ),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			public 	 virtual global::OpenWire.Proxy.MultiSinkPin ClockInputPin
			{
				get
				{
					return __m_VCL_ClockInputPin;
				}
				set
				{
					global::OpenWire.Proxy.MultiSinkPin oldPin = ClockInputPin;
					VclProperty.DisposeElement( ref __m_VCL_ClockInputPin );
					__m_VCL_ClockInputPin = new global::OpenWire.Proxy.MultiSinkPin( this, "ClockInputPin", value );
					__m_VCL_ClockInputPin.OWPinRegister();
					oldPin.Dispose();
				}
			}

			[DescriptionAttribute( "Specifies the channel elements for the structured data" ),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
			BrowsableAttribute(true)]
			public 	 virtual MakeStructureElements Elements
			{
				get
				{
					return __m_VCL_Elements;
				}
				// The old collection is removed from the child list before its replacement is
				// built from value, and then both the old collection and value are disposed.
				set
				{
					MakeStructureElements oldValue = __m_VCL_Elements;
					Remove_VCL_Child( __m_VCL_Elements );
					__m_VCL_Elements = new MakeStructureElements( this, "Elements", value );
					VclProperty.DisposeElement( ref oldValue );
					value.Dispose();
				}
			}
			/// <summary>
			/// Resolution order: an assigned cached value, then the native value if a handle
			/// exists, then the default. Example: with no handle and nothing set, the OnlyModified
			/// getter yields false.
			/// </summary>
			protected bool __VCL_Getter_OnlyModified( bool _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.OnlyModified .IsAssigned() )
					return __VCL_TMP_Storage__.OnlyModified .Get();
				if( Get_Own_Handle() != IntPtr.Zero )
					return global::Ixvotix.SignalLab.LocalImports.MakeStructure.SLStructure_o_TSLMakeStructure_o_GetProperty_o_OnlyModified( Get_Own_Handle() );
				return _default_value_;
			}

			[DescriptionAttribute( "Specifies if only when there is a value change new structure will be created" ),
			DefaultValueAttribute(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			BrowsableAttribute(true),
			EditorAttribute( "Ixvotix.Design.SignalLabAdditional.LocalPropertyEditor, Ixvotix.SignalLabAdditional.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
			public 	 virtual bool OnlyModified
			{
				get
				{
					return __VCL_Getter_OnlyModified(false);
				}
				// With no handle, the first write creates the cache. Example: setting true before
				// the native object exists stores true in the cache and returns. Once a handle
				// exists and the cache is gone, writes go straight to the native object. If the
				// cache still exists alongside a handle, it keeps taking writes until
				// VCL_PopulateFromStorage pushes them.
				set
				{
				  if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
 				  if( __VCL_TMP_Storage__ != null )
				  { 
					__VCL_TMP_Storage__.OnlyModified .Set(value);
					return;
				  }
					global::Ixvotix.SignalLab.LocalImports.MakeStructure.SLStructure_o_TSLMakeStructure_o_SetProperty_o_OnlyModified( Get_Own_Handle(), value );
				}
			}

			/// <summary>
			/// Calls the native Pump method on the current handle without touching any managed
			/// state.
			/// </summary>
			public void Pump()
			{
				global::Ixvotix.SignalLab.LocalImports.MakeStructure.SLStructure_o_TSLMakeStructure_o_Method_o_Pump( Get_Own_Handle() );
			}
			public override void _VCL_RegisterPins( )
			{
				__m_VCL_OutputPin.OWPinRegister();
				__m_VCL_ClockInputPin.OWPinRegister();
				base._VCL_RegisterPins();
			}

			public override void _VCL_UnRegisterPins( )
			{
				__m_VCL_OutputPin.OWPinDeleted();
				__m_VCL_ClockInputPin.OWPinDeleted();
				base._VCL_UnRegisterPins();
			}

			static MakeStructure()
			{
				TGlobalMap.RegisterVclName( "TSLMakeStructure", "Ixvotix.SignalLab.MakeStructure" );
			}

			public static void ____ForceInit____()
			{
			}

			/// <summary>
			/// True whenever the cache object exists, whether or not any of its fields were
			/// assigned.
			/// </summary>
			public override bool Get_Has_Storage()
			{
				return ( __VCL_TMP_Storage__ != null );
			}

			/// <summary>
			/// The cache is created only once. If a handle is still present, the native
			/// OnlyModified is copied in; the getter reads it natively because the fresh cache is
			/// unassigned. This keeps the value across the release of the handle. An existing cache
			/// is left unchanged.
			/// </summary>
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
  					if( Get_Own_Handle() != IntPtr.Zero )
					{
						__VCL_TMP_Storage__.OnlyModified .Set( OnlyModified );
					}

				}
				base.VCL_PopulateStorage( InvalidateHandle );
			}

			/// <summary>
			/// Needs both a handle and a cache. The cache is detached first, and only an assigned
			/// OnlyModified is written, so an unassigned value leaves the native one as it is.
			/// </summary>
			public override void VCL_PopulateFromStorage()
			{
				IntPtr hadle = Get_Own_Handle();
				if( ( hadle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
				{
					__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( TempStorage.OnlyModified.IsAssigned() )
						global::Ixvotix.SignalLab.LocalImports.MakeStructure.SLStructure_o_TSLMakeStructure_o_SetProperty_o_OnlyModified( Get_Own_Handle(), TempStorage.OnlyModified .Get() );

				}

				base.VCL_PopulateFromStorage();
			}
			/// <summary>
			/// Discards cached values here and in the element collection before the base class does
			/// the same.
			/// </summary>
			public override void VCL_DestroyIntStorage( )
			{
				__VCL_TMP_Storage__ = null;
				__m_VCL_Elements.VCL_DestroyIntStorage();
				base.VCL_DestroyIntStorage();
			}

			/// <summary>
			/// Returns at once while m_InUpdate is nonzero. Otherwise it reopens the native
			/// instance and rebuilds the pins, and it discards the cache unless the call comes from
			/// an add-range operation.
			/// </summary>
			public override void MakeVCLInstance( bool FromAddRange )
			{
				if ( m_InUpdate != 0 )
					return;
				_VCL_InitializeDefaults( false, false );

				if ( !FromAddRange )
					VCL_DestroyIntStorage();
			}

			public MakeStructure ()
			: base( null, (System.ComponentModel.IComponent)null, true )
			{
				_VCL_InitializeDefaults( false, false );
			}

			/// <summary>
			/// Raising m_InUpdate around initialisation makes the third OpenVcl argument false
			/// unless m_FromDesignMode is set.
			/// </summary>
			public MakeStructure( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer)null, root, false )
			{
				m_InUpdate ++;
				_VCL_InitializeDefaults( ( root != null ), false );
				m_InUpdate --;
			}

			public MakeStructure( System.ComponentModel.IContainer container ) : base( container, null, false )
			{
				m_InUpdate ++;
				_VCL_InitializeDefaults( container != null, false );
				m_InUpdate --;
			}

			public MakeStructure( bool FormInitSection ) 
			: base( null, (System.ComponentModel.IComponent)null, false )
			{
				_VCL_InitializeDefaults( FormInitSection, false );
			}

			/// <summary>
			/// Raises m_InLayerUpdate rather than m_InUpdate, and passes whether root is non-null
			/// as the form-init flag.
			/// </summary>
			public MakeStructure( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, root, false )
			{
				m_InLayerUpdate ++;
				_VCL_InitializeDefaults( ( root != null ), false );
				m_InLayerUpdate --;
			}
			/// <summary>
			/// Runs only the base constructor; no native instance, pins or elements are created
			/// here.
			/// </summary>
			protected MakeStructure( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ): base( container, root, from_default )
			{
			}
			private static IntPtr _LoadVCLLibrary_()
			{
				return Ixvotix.SignalLabAdditional.Package.Get_Package();
			}

			/// <summary>
			/// The package is loaded before OpenVcl creates the native TSLMakeStructure. The base
			/// initialisation then runs with Opened true, so it opens no second instance. Pins and
			/// elements are disposed and recreated, so a repeated call leaves fresh registered pins
			/// and an empty element collection.
			/// </summary>
			protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
			{
				_LoadVCLLibrary_();
				if( !Opened )
					OpenVcl( "TSLMakeStructure", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false);
				base._VCL_InitializeDefaults(FormInitSection, true);

				VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new global::OpenWire.Proxy.SourcePin( this, "OutputPin" );
				__m_VCL_OutputPin.OWPinRegister();
				VclProperty.DisposeElement( ref __m_VCL_ClockInputPin );
				__m_VCL_ClockInputPin = new global::OpenWire.Proxy.MultiSinkPin( this, "ClockInputPin" );
				__m_VCL_ClockInputPin.OWPinRegister();
				MakeStructureElements oldValue;
				oldValue = __m_VCL_Elements;
				Remove_VCL_Child( __m_VCL_Elements );
				__m_VCL_Elements = new MakeStructureElements( this, "Elements" );
				VclProperty.DisposeElement( ref oldValue );
			}
			/// <summary>
			/// Each pin is disposed on the OpenWire side before its proxy is released, and the
			/// elements are released before the base class.
			/// </summary>
			protected override void __INT_Disposed(bool disposing)
			{
				__m_VCL_OutputPin.OWPinDispose();
				__m_VCL_ClockInputPin.OWPinDispose();
				VclProperty.DisposeElement(ref __m_VCL_OutputPin);
				VclProperty.DisposeElement(ref __m_VCL_ClockInputPin);
				VclProperty.DisposeElement(ref __m_VCL_Elements);
				base.__INT_Disposed(disposing);
			}

			~MakeStructure() 
			{
				Dispose ( false );
			}
		}
	}
}
