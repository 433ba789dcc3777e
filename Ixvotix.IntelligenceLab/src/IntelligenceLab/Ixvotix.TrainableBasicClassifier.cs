/*
 * Adds a training sink pin and a Train call to the basic classifier. Train passes the training
 * features, the responses and an update flag to a LocalImports function, keyed by the component's
 * own handle. The pin follows the same life cycle as the parent's pins: it is created in
 * _VCL_InitializeDefaults after the parent chain, registered and deleted before the base in the
 * pin overrides, and disposed before the base in __INT_Disposed.
 */
using System.ComponentModel;
using Vcl;
using Ixvotix;
using Ixvotix.BasicLab;
using Ixvotix.SignalLab;
using OpenWire;

using Ixvotix.IntelligenceLab;
using System.Drawing.Design;

namespace Ixvotix.IntelligenceLab{
	[ToolboxItem(false), Description("Basic abstract class for classifier components.")]
	public class TrainableBasicClassifier : BasicClassifier
	{
		public new static void ____ForceInit____(){}

		/// <summary>
		/// Registers the VCL class name of this type against its .NET name once, before first use.
		/// </summary>
		static TrainableBasicClassifier()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILTrainableBasicClassifier", "Ixvotix.IntelligenceLab.TrainableBasicClassifier" );
		}

		#region "Properties"
		OpenWire.Proxy.SinkPin __m_VCL_TrainingInputPin;
		[Category("OpenWire"), Description("The training input pin of the component.")]
        [ Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public virtual OpenWire.Proxy.SinkPin TrainingInputPin
		{
			get { return __m_VCL_TrainingInputPin; }
			// The setter disposes the current training pin, then creates a new SinkPin named
			// "TrainingInputPin" from the assigned value and registers it.
			set
            {
				var LOldValue = TrainingInputPin;
				VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_TrainingInputPin );
				__m_VCL_TrainingInputPin = new OpenWire.Proxy.SinkPin( this, "TrainingInputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_TrainingInputPin );
				LOldValue.Dispose();
            }
		}
		#endregion "Properties"
		/// <summary>
		/// Wraps each buffer through GetDelphiProxy and passes it, together with AUpdate, to the
		/// imported Train function for the handle returned by Get_Own_Handle. Unlike Predict, this
		/// method is virtual, so subclasses can replace it.
		/// </summary>
		public virtual void Train(Ixvotix.SignalLab.RealMatrixBuffer ATraingFeatures, Ixvotix.SignalLab.RealBuffer AResposes, bool AUpdate)
		{
		LocalImports.TrainableBasicClassifier.ILBasicClassifier_o_TILTrainableBasicClassifier_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean(Get_Own_Handle(),ATraingFeatures.GetDelphiProxy(),AResposes.GetDelphiProxy(),AUpdate);
		}
		/// <summary>
		/// This level's pin is registered before the base call, which registers the class-output
		/// and input pins of the parents.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_TrainingInputPin );

			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Marks the training pin as deleted first, then lets the parent classes do the same for
		/// their pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_TrainingInputPin );
			base._VCL_UnRegisterPins();
		}

		// Constructors...
		public TrainableBasicClassifier() : base( null, null, true ) { _VCL_InitializeDefaults( false, false ); }
		/// <summary>
		/// The counter m_InUpdate brackets initialization, and a non-null root is passed on as
		/// FormInitSection.
		/// </summary>
		public TrainableBasicClassifier( System.ComponentModel.IComponent root )	: base( null, root, false ) { ++m_InUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InUpdate; }
		public TrainableBasicClassifier( System.ComponentModel.IContainer container ) : base( container, null, false ) { ++m_InUpdate; _VCL_InitializeDefaults( container != null, false ); --m_InUpdate; }
		public TrainableBasicClassifier( bool FormInitSection )	: base( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }
		public TrainableBasicClassifier( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false ) { ++m_InLayerUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InLayerUpdate; }
		/// <summary>
		/// Leaves all setup to the most derived class's _VCL_InitializeDefaults, which walks up
		/// through each base version.
		/// </summary>
		protected TrainableBasicClassifier( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {}

		/// <summary>
		/// The base chain is initialized first with Opened set to true, creating the input,
		/// class-output and Threading members. Only then is the training pin replaced and
		/// registered, and Opened itself goes unused at this level.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_TrainingInputPin );
			__m_VCL_TrainingInputPin = new OpenWire.Proxy.SinkPin( this, "TrainingInputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_TrainingInputPin );
		}

		~TrainableBasicClassifier()
		{
			Dispose( false );
		}

		/// <summary>
		/// The training pin is released from OpenWire and disposed before control passes to the
		/// base, so the parent pins are torn down afterwards.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_TrainingInputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_TrainingInputPin );
			base.__INT_Disposed(disposing);
		}
	} // TrainableBasicClassifier
} // Namespace
