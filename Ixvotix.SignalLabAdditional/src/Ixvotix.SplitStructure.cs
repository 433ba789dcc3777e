/*
 * Wraps the native component that splits one structured block back into channels. It has a single
 * OpenWire sink pin for the incoming block and a collection of channel elements. It keeps no
 * cached property values of its own; storage teardown only reaches the element collection and the
 * base class. Every constructor except the protected one goes through _VCL_InitializeDefaults,
 * which loads the package, opens the native TSLSplitStructure and rebuilds the pin and the
 * collection.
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
		[DescriptionAttribute( "Splits a single structured block into multiple data channels" ),
		ToolboxItemAttribute(true),
		ToolboxBitmapAttribute( typeof( LPResFinder ), "Ixvotix.SignalLabAdditional.SplitStructure.bmp" ),
		TypeConverter(typeof(VCLCopmonentConverter)),
		DesignerAttribute("Ixvotix.Design.SignalLabAdditional.LocalComponentDesigner, Ixvotix.SignalLabAdditional.Design")]
		public 	 class SplitStructure : VclComponent
		{
			/// <summary>
			/// Recreated empty by every _VCL_InitializeDefaults call and released on disposal.
			/// </summary>
			SplitStructureElements __m_VCL_Elements;

			/// <summary>
			/// Sink pin that receives the structured block; a new proxy replaces it on every
			/// assignment.
			/// </summary>
			global::OpenWire.Proxy.SinkPin __m_VCL_InputPin;
			[DescriptionAttribute( "The input pin of the component." ),
			BrowsableAttribute(true),
			CategoryAttribute( "OpenWire" ),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			public 	 virtual global::OpenWire.Proxy.SinkPin InputPin
			{
				get
				{
					return __m_VCL_InputPin;
				}
				// Builds and registers a new proxy from the given pin before the previous instance
				// is disposed.
				set
				{
					global::OpenWire.Proxy.SinkPin oldPin = InputPin;
					VclProperty.DisposeElement( ref __m_VCL_InputPin );
					__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin", value );
					__m_VCL_InputPin.OWPinRegister();
					oldPin.Dispose();
				}
			}

			[DescriptionAttribute( "Specifies the channel elements for the structured data" ),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
			BrowsableAttribute(true)]
			public 	 virtual SplitStructureElements Elements
			{
				get
				{
					return __m_VCL_Elements;
				}
				// The current collection is removed from the child list before the copy is built
				// from value, and then the old collection and value are both disposed.
				set
				{
					SplitStructureElements oldValue = __m_VCL_Elements;
					Remove_VCL_Child( __m_VCL_Elements );
					__m_VCL_Elements = new SplitStructureElements( this, "Elements", value );
					VclProperty.DisposeElement( ref oldValue );
					value.Dispose();
				}
			}
			/// <summary>
			/// Registers the input pin before the base class's pins, and unregistration follows the
			/// same order.
			/// </summary>
			public override void _VCL_RegisterPins( )
			{
				__m_VCL_InputPin.OWPinRegister();
				base._VCL_RegisterPins();
			}

			public override void _VCL_UnRegisterPins( )
			{
				__m_VCL_InputPin.OWPinDeleted();
				base._VCL_UnRegisterPins();
			}

			/// <summary>
			/// Maps the native class name to this managed type; calling ____ForceInit____ ensures
			/// this runs.
			/// </summary>
			static SplitStructure()
			{
				TGlobalMap.RegisterVclName( "TSLSplitStructure", "Ixvotix.SignalLab.SplitStructure" );
			}

			public static void ____ForceInit____()
			{
			}

			/// <summary>
			/// Discards the element collection's cached values before the base class.
			/// </summary>
			public override void VCL_DestroyIntStorage( )
			{
				__m_VCL_Elements.VCL_DestroyIntStorage();
				base.VCL_DestroyIntStorage();
			}

			/// <summary>
			/// Does nothing while m_InUpdate is nonzero. Otherwise it reinitialises, and it drops
			/// cached values unless the call comes from an add-range operation.
			/// </summary>
			public override void MakeVCLInstance( bool FromAddRange )
			{
				if ( m_InUpdate != 0 )
					return;
				_VCL_InitializeDefaults( false, false );

				if ( !FromAddRange )
					VCL_DestroyIntStorage();
			}

			public SplitStructure ()
			: base( null, (System.ComponentModel.IComponent)null, true )
			{
				_VCL_InitializeDefaults( false, false );
			}

			/// <summary>
			/// The temporary m_InUpdate increment makes OpenVcl's third argument false unless
			/// m_FromDesignMode is set.
			/// </summary>
			public SplitStructure( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer)null, root, false )
			{
				m_InUpdate ++;
				_VCL_InitializeDefaults( ( root != null ), false );
				m_InUpdate --;
			}

			public SplitStructure( System.ComponentModel.IContainer container ) : base( container, null, false )
			{
				m_InUpdate ++;
				_VCL_InitializeDefaults( container != null, false );
				m_InUpdate --;
			}

			public SplitStructure( bool FormInitSection ) 
			: base( null, (System.ComponentModel.IComponent)null, false )
			{
				_VCL_InitializeDefaults( FormInitSection, false );
			}

			/// <summary>
			/// Raises m_InLayerUpdate and uses whether root is non-null as the form-init flag.
			/// </summary>
			public SplitStructure( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, root, false )
			{
				m_InLayerUpdate ++;
				_VCL_InitializeDefaults( ( root != null ), false );
				m_InLayerUpdate --;
			}
			protected SplitStructure( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ): base( container, root, from_default )
			{
			}
			private static IntPtr _LoadVCLLibrary_()
			{
				return Ixvotix.SignalLabAdditional.Package.Get_Package();
			}

			/// <summary>
			/// The package must be loaded before OpenVcl creates the native instance, and the base
			/// class is told the instance is already open. The pin and elements are then disposed
			/// and rebuilt, so repeated calls leave exactly one registered input pin.
			/// </summary>
			protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
			{
				_LoadVCLLibrary_();
				if( !Opened )
					OpenVcl( "TSLSplitStructure", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false);
				base._VCL_InitializeDefaults(FormInitSection, true);

				VclProperty.DisposeElement( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin" );
				__m_VCL_InputPin.OWPinRegister();
				SplitStructureElements oldValue;
				oldValue = __m_VCL_Elements;
				Remove_VCL_Child( __m_VCL_Elements );
				__m_VCL_Elements = new SplitStructureElements( this, "Elements" );
				VclProperty.DisposeElement( ref oldValue );
			}
			/// <summary>
			/// Disposes the pin on the OpenWire side before releasing its proxy and the elements,
			/// then lets the base class finish.
			/// </summary>
			protected override void __INT_Disposed(bool disposing)
			{
				__m_VCL_InputPin.OWPinDispose();
				VclProperty.DisposeElement(ref __m_VCL_InputPin);
				VclProperty.DisposeElement(ref __m_VCL_Elements);
				base.__INT_Disposed(disposing);
			}

			~SplitStructure() 
			{
				Dispose ( false );
			}
		}
	}
}
