/*
 * Creates and binds the native rotatable label object, and adds an OpenWire text input pin to the
 * label base. Initialization is reached from the constructors or from MakeVCLInstance. It first
 * fetches the package, opens the native object unless a subclass already did, runs the label
 * defaults, and copies the native caption and color into Text and BackColor. It then replaces the
 * input pin, which is registered when created and again in _VCL_RegisterPins, and unregistered or
 * disposed by the matching calls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

using Vcl;
using Ixvotix.BasicLab;
using OpenWire.Proxy;

namespace Ixvotix.UserLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native accessors for the input pin, each one keyed by the instance handle.
		/// </summary>
		class Label
		{
			[System.Runtime.InteropServices.DllImport( "VSUserLabBasicPkg260.bpl",  SetLastError=true )]
			public static extern IntPtr ULLabel_o_TULLabel_o_GetProperty_o_InputPin( IntPtr /* TULLabel */ _Instance );

			[System.Runtime.InteropServices.DllImport( "VSUserLabBasicPkg260.bpl",  SetLastError=true )]
			public static extern void ULLabel_o_TULLabel_o_SetProperty_o_InputPin( IntPtr /* TULLabel */ _Instance, IntPtr /* TBooleanInputPin */ _Value );
		
			
		}
	}

	[Designer("Ixvotix.Design.UserLabBasic.LocalControlDesigner, Ixvotix.UserLabBasic.Design")]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.UserLabBasic.Label.bmp")]
	[Description("Rotatable label.")]
	[ToolboxItem(true)]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class Label : BasicLabel
	{
		static Label()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULLabel", "Ixvotix.UserLab.Label" );
		}
		public new static void ____ForceInit____()
		{
		}
		override protected int GetIntTextType() { return 1; }
		override protected int GetIntColorType() { return 1; }

		[Browsable(true)]
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[Category("OpenWire")]
		[Description("The text input pin of the component.")]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
 				// The old pin is fetched before the field is replaced, and it is
 				// disposed last, after the new pin is created from the value and registered.
 				OpenWire.Proxy.SinkPin OldValue = InputPin;
 				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
 				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				VclProperty.DisposeElement( ref OldValue );
			}
		}

		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;

		// Pin Specific Code
		
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
	
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Does nothing while m_InUpdate is non-zero, as inside the root and container
		/// constructors. Otherwise it re-runs initialization, which calls OpenVcl again. Unless the
		/// call comes from AddRange, it then discards temporary storage, so values buffered earlier
		/// are dropped rather than applied.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange = false )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );

			    if( FromAddRange == false )
			    	VCL_DestroyIntStorage();
			}
		}
		
		public Label() : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public Label( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer)null, root, false )
		{     
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public Label( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent)null, false )
		{		  
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public Label( bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public Label( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, root, false )
		{     
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		protected Label( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		private static System.IntPtr _LoadVCLLibrary_()
		{
 			return Ixvotix.UserLabBasic.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
            // The package is fetched before OpenVcl runs, and the returned pointer is not used
            // here.
            _LoadVCLLibrary_();

            // Subclasses pass Opened as true once they have opened their own native class. The
            // third argument is true in design mode or when no update is in progress. It is
            // therefore false inside the root and container constructors outside design mode.
            if( Opened == false )
            	OpenVcl( "TULLabel", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

		    base._VCL_InitializeDefaults( FormInitSection, true );
            
            if( Get_VCL_Handle() != IntPtr.Zero )
            {
				// Seeds the managed Text and BackColor from the native Caption and Color. fInInit
				// is put back to the value it had before these assignments.
				bool SaveInInit = fInInit;
           		Text = Vcl.Imports.VCL_GetStringProperty( Get_VCL_Handle(), "Caption" );
            	int Color = Vcl.Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
            	BackColor = Vcl.Imports.GetFromColorVCL( Color );
				fInInit = SaveInInit;
            }
            
			// Any existing pin is disposed first, and then a new one is created and registered
			// with OpenWire.
			VclProperty.DisposeElement( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}
		
		~Label()
		{
			Dispose( false );
		}
		
		
		protected override void __INT_Disposed( bool disposing )
		{
			// The pin goes through OWPinDispose before its element is disposed and the field
			// cleared. This happens whatever the value of disposing.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			VclProperty.DisposeElement( ref __m_VCL_InputPin );
			
			base.__INT_Disposed( disposing );
		}
	}
}
