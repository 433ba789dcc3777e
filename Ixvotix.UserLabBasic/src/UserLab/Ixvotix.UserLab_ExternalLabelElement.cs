/*
 * Wraps a native VCL external text label element as a .NET component with one OpenWire sink pin
 * for text input. Initialisation opens the native object, lets the base set up shared label state,
 * copies the native Caption into Text, and then replaces InputPin with a fresh registered pin. The
 * pin field is shared by the property, pin registration, unregistration and disposal. Each of
 * these handles this pin before the base handles its own pins.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vcl;
using OpenWire;
using OpenWire.Proxy;
using Ixvotix.UserLab;
using Ixvotix.UserLab.LocalImports;

namespace Ixvotix.UserLab
{
	[ToolboxItem(false)]
	[System.ComponentModel.Description("Component element drawing external text label.")]
	[TypeConverterAttribute(typeof(VCLCopmonentConverter))]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.UserLabBasic.ExternalLabelElement.bmp")]
	public class ExternalLabelElement : BasicLabelElement
	{
		SinkPin __m_VCL_InputPin;

		static ExternalLabelElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULExternalLabelElement", "Ixvotix.UserLab.ExternalLabelElement" );
		}


		/// <summary>
		/// Calling it forces the static constructor to run, which registers the VCL name before any
		/// instance exists.
		/// </summary>
		public static void ____ForceInit____()
		{

		}

		protected override int GetIntTextType()
		{
			return 1;
		}

		[Browsable(true)]
		[Description("The text input pin of the component.")]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual SinkPin InputPin
		{
			// Disposes the current pin, wraps the given value in a new SinkPin named InputPin and
			// registers that pin with OpenWire.
			set
			{
				var oldValue = InputPin;
				VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new SinkPin( this, "InputPin", value );
				Pin.OWPinRegister( (Pin)__m_VCL_InputPin );
				oldValue.Dispose();
			}
			get
			{
				return __m_VCL_InputPin;
			}
		}

		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( (Pin)__m_VCL_InputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( (Pin)__m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}

		}
		public ExternalLabelElement() : base( null, null, true )
		{

			_VCL_InitializeDefaults( false, false );

		}
		public ExternalLabelElement( IComponent root ) : base( null, root, false )
		{

			// While m_InUpdate is raised, OpenVcl's third argument is just m_FromDesignMode,
			// because m_InUpdate == 0 is then false.
			++ m_InUpdate;

			_VCL_InitializeDefaults( ( root != null ), false ); 

			-- m_InUpdate;
		}

		public ExternalLabelElement( bool FormInitSection ) : base( null, null, false )
		{

			_VCL_InitializeDefaults( FormInitSection, false );

		}

		public ExternalLabelElement( IComponent root, bool FormInitSection ) : base( null, root, false )
		{

			++ m_InLayerUpdate;

			_VCL_InitializeDefaults( ( root != null ), false ); 

			-- m_InLayerUpdate;
		}

		/// <summary>
		/// Does no initialisation, so a subclass that chains here opens only its own VCL type.
		/// </summary>
		protected ExternalLabelElement( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{

		}
		#region Component Settings

		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.UserLabBasic.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_(); 

			if( !Opened )
				OpenVcl( "TULExternalLabelElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

			base._VCL_InitializeDefaults( FormInitSection, true );
			if ( Get_VCL_Handle() != IntPtr.Zero )
			{
				bool oldFInInit= fInInit;
				Text= 	Vcl.Imports.VCL_GetStringProperty(Get_VCL_Handle(), "Caption");
				fInInit= oldFInInit;
			}
			// Runs after the base call on every initialisation, so a repeat call through
			// MakeVCLInstance drops the old pin and registers a new one.
			VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );
			__m_VCL_InputPin= new SinkPin( this, "InputPin" );
			Pin.OWPinRegister( (Pin)__m_VCL_InputPin );
		}

		#endregion Component Settings
		#region Destructor

		~ExternalLabelElement()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			Pin.OWPinDispose( (Pin)__m_VCL_InputPin );
			VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}

		#endregion

	}
}
