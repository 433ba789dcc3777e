/*
 * Adds an OpenWire state pin and a Hand sub-object to the external clock hand element.
 * _VCL_InitializeDefaults opens the native object under its VCL name unless told it is already
 * open. It then runs the base initialisation with Opened set to true and rebuilds the pin and the
 * hand. Pin registration is handled by the register and unregister overrides. Disposal releases
 * the pin and the hand before the base.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using OpenWire;
using Vcl;
using Ixvotix;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	[ToolboxItem( false )]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[Description("Component element drawing external user controllable analog clock hand.")]
	[ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.InstrumentLab.ExternalClockControlHandElement.bmp")]
	public class ExternalClockControlHandElement : BasicExternalClockHandElement
	{
		private OpenWire.Proxy.StatePin __m_VCL_StatePin;
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("OpenWire")]
		[Description("The real or ranged real state pin of the component.")]
		public virtual OpenWire.Proxy.StatePin StatePin
		{
			get
			{
				return __m_VCL_StatePin;
			}
			set
			{
				// The old pin is read through the getter before the field is replaced, and
				// disposed afterwards.
				OpenWire.Proxy.StatePin OldValue = StatePin;
				// A fresh pin proxy is built around the assigned value and registered, so the
				// stored pin is never the assigned object itself.
				__m_VCL_StatePin = new OpenWire.Proxy.StatePin( this, "StatePin", value );
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_StatePin);
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref OldValue );
			}
		}

		private ExternalControlClockHand __m_VCL_Hand;
		[Description("Specifies the Clock Hand properties.")]
		[Browsable(true)]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Ixvotix.InstrumentLab.ExternalControlClockHand Hand
		{
			get
			{
				return __m_VCL_Hand;
			}
			set
			{
				// The assigned object is disposed after the new hand is built from it, so callers
				// must not use it afterwards.
				System.IDisposable OldValue = Hand;
				// The old hand is detached as a child before its replacement is created.
				Remove_VCL_Child( __m_VCL_Hand );
				__m_VCL_Hand = new Ixvotix.InstrumentLab.ExternalControlClockHand(this, "Hand", value );
				Vcl.VclProperty.DisposeElement<System.IDisposable>(ref OldValue);
				value.Dispose();
			}
		}

		public override void _VCL_RegisterPins()
		{
			// This element's pin is registered before the base registers its own.
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_StatePin);
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_StatePin);
			base._VCL_UnRegisterPins();
		}

		public override void VCL_DestroyIntStorage()
		{
			// The hand's storage is cleared before this element's own storage chain.
			__m_VCL_Hand.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Nothing happens while m_InUpdate is raised, so calls made during the counted
			// constructors are ignored. Otherwise the defaults are rebuilt, and outside AddRange
			// any buffered values are discarded.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
				{
					VCL_DestroyIntStorage();
				}
			}
		}

		public ExternalClockControlHandElement() : base( null, null, true )
		{
			this._VCL_InitializeDefaults( false, false );
		}

		public ExternalClockControlHandElement( IComponent root ) : base( null, root, false )
		{
			m_InUpdate++;
			this._VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}

		public ExternalClockControlHandElement( bool FormInitSection ) : base( null, null, false )
		{
			this._VCL_InitializeDefaults( FormInitSection, false );
		}

		public ExternalClockControlHandElement( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate++;
			this._VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		protected ExternalClockControlHandElement( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		static ExternalClockControlHandElement()
		{
			TGlobalMap.RegisterVclName("TILExternalClockControlHandElement", "Ixvotix.InstrumentLab.ExternalClockControlHandElement");
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Returns the package handle. _VCL_InitializeDefaults calls it and discards the result.
		/// </summary>
		static private IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened = false )
		{
			_LoadVCLLibrary_();
			if( !Opened )
			{
				// The third argument is true in design mode or when no update is in progress.
				// Through the root constructor m_InUpdate is 1, so the argument depends on
				// m_FromDesignMode alone.
				this.OpenVcl( "TILExternalClockControlHandElement", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );
			}

			base._VCL_InitializeDefaults( FormInitSection, true );
			// Any pin from an earlier call is disposed before a fresh one is made and registered.
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_StatePin );
			__m_VCL_StatePin = new OpenWire.Proxy.StatePin( this, "StatePin" );
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_StatePin);

			// The hand is replaced the same way as in the Hand setter, but without a source object
			// to copy from.
			System.IDisposable OldValue = Hand;
			Remove_VCL_Child( __m_VCL_Hand );
			__m_VCL_Hand = new Ixvotix.InstrumentLab.ExternalControlClockHand(this, "Hand" );
			Vcl.VclProperty.DisposeElement<System.IDisposable>(ref OldValue);
		}

		~ExternalClockControlHandElement()
		{
			// The finalizer runs the non-disposing path.
			this.Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// OpenWire is told the pin is gone before the pin proxy is disposed, then the hand is
			// disposed, then the base.
			OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_StatePin);
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_StatePin );
			Vcl.VclProperty.DisposeElement<ExternalControlClockHand>( ref __m_VCL_Hand );
			base.__INT_Disposed( disposing );
		}
	}
}
