/*
 * Wraps a native TILTrainingData instance as a .NET component that shows in the designer, with two
 * input sink pins, for features and responses, and one output source pin. Clear and Train(bool)
 * are forwarded through the LocalImports.TrainingData declarations, passing the handle from
 * Get_Own_Handle. Construction goes through _VCL_InitializeDefaults, which loads the package,
 * opens the native object and builds and registers the three pins. The m_InUpdate counter raised
 * by the root and container constructors also makes MakeVCLInstance return early while it is set.
 * Disposal releases the pins before handing on to the base class.
 */
using Ixvotix.IntelligenceLab.LocalImports;
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Ixvotix.SignalLab;
using System.Text.RegularExpressions;using Ixvotix.IntelligenceLab;

namespace Ixvotix.IntelligenceLab {
[Description("Prepares training data for the classifiers.")]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.IntelligenceLab.TrainingData.bmp")]
[Designer("Ixvotix.Design.IntelligenceLab.LocalComponentDesigner, Ixvotix.IntelligenceLab.Design")]
[ToolboxItem(true)]
[TypeConverter(typeof(VCLCopmonentConverter))]
public class TrainingData : VclComponent
{
	#region Properties

	/// <summary>
	/// Sink pin for training features; rebuilt and re-registered on each _VCL_InitializeDefaults
	/// run.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_FeaturesInputPin;
	[Browsable(true)]
	[Category("OpenWire")]
	[Description("The training features input pin of the component.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual OpenWire.Proxy.SinkPin FeaturesInputPin
	{
		get { return __m_VCL_FeaturesInputPin; }
		// The setter wraps the assigned value in a new SinkPin named FeaturesInputPin and
		// registers it, so the property returns that new pin rather than the object assigned; the
		// previous pin is released before the new one is built.
		set { OpenWire.Proxy.SinkPin __prop_value = FeaturesInputPin;
			VclProperty.DisposeElement( ref __m_VCL_FeaturesInputPin );  
			__m_VCL_FeaturesInputPin = new OpenWire.Proxy.SinkPin( this, "FeaturesInputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FeaturesInputPin );
			__prop_value.Dispose(); }
	}

	/// <summary>
	/// Second sink pin, for training responses; same lifecycle and setter pattern as
	/// FeaturesInputPin.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_ResponseInputPin;
	[Browsable(true)]
	[Category("OpenWire")]
	[Description("The training response input pin of the component.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual OpenWire.Proxy.SinkPin ResponseInputPin
	{
		get { return __m_VCL_ResponseInputPin; }
		set { OpenWire.Proxy.SinkPin __prop_value = ResponseInputPin;
			VclProperty.DisposeElement( ref __m_VCL_ResponseInputPin );  
			__m_VCL_ResponseInputPin = new OpenWire.Proxy.SinkPin( this, "ResponseInputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ResponseInputPin );
			__prop_value.Dispose(); }
	}

	/// <summary>
	/// Source pin for the prepared training data; the setter builds a new SourcePin named OutputPin
	/// in the same way.
	/// </summary>
	private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	[Category("OpenWire")]
	[Browsable(true)]
	[Description("The training data output pin for the component.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get { return __m_VCL_OutputPin; }
		set { OpenWire.Proxy.SourcePin __prop_value = OutputPin;
			VclProperty.DisposeElement( ref __m_VCL_OutputPin );  
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			__prop_value.Dispose(); }
	}
	#endregion Properties

	#region Methods

	/// <summary>
	/// Forwards Clear to the native object; unlike SelfOrganizingMap.Clear this is not an override.
	/// </summary>
	public void  Clear()
	{
		LocalImports.TrainingData.ILTrainingData_o_TILTrainingData_o_Method_o_Clear( Get_Own_Handle() );
	}

	/// <summary>
	/// Passes AUpdate unchanged to the native Train(Boolean) export; what the flag selects is
	/// decided on the native side.
	/// </summary>
	public void  Train( bool AUpdate )
	{
		LocalImports.TrainingData.ILTrainingData_o_TILTrainingData_o_Method_o_Train_o_Boolean( Get_Own_Handle(), AUpdate );
	}
	#endregion Methods

	#region Event Dispatch

	/// <summary>
	/// Registers the three pins in declaration order, then lets the base register its own;
	/// _VCL_UnRegisterPins uses OWPinDeleted in the same order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FeaturesInputPin );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ResponseInputPin );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_FeaturesInputPin );
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ResponseInputPin );
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
		base._VCL_UnRegisterPins();
	}

	#endregion Event Dispatch


	#region Construction/Destruction

	/// <summary>
	/// Maps the native class name TILTrainingData to this type in TGlobalMap the first time the
	/// type is touched.
	/// </summary>
	static TrainingData()
	{
		TGlobalMap.RegisterVclName( "TILTrainingData", "Ixvotix.IntelligenceLab.TrainingData" );
	}

	/// <summary>
	/// Empty; calling it only forces the static constructor, and with it the name registration, to
	/// run.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Does nothing while m_InUpdate is nonzero. Otherwise it re-runs initialization, which
	/// replaces the three pins, and outside AddRange it also calls VCL_DestroyIntStorage, which
	/// this class leaves to the base.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( FromAddRange == false )
				VCL_DestroyIntStorage();
		}
	}

	/// <summary>
	/// Default constructor: the base gets from_default true, and initialization runs with
	/// FormInitSection false.
	/// </summary>
	public TrainingData(): base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	/// <summary>
	/// Raising m_InUpdate during initialization turns OpenVcl's third argument false unless
	/// m_FromDesignMode is set, and makes MakeVCLInstance return early meanwhile; a non-null root
	/// sets FormInitSection.
	/// </summary>
	public TrainingData( System.ComponentModel.IComponent root ): base( null, root, false ) 
	{
		m_InUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate--;
	}

	/// <summary>
	/// Container variant of the root constructor, with the container's presence deciding
	/// FormInitSection.
	/// </summary>
	public TrainingData( System.ComponentModel.IContainer container ): base( container, null, false ) 
	{
		m_InUpdate++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate--;
	}

	public TrainingData( bool FormInitSection ): base( null, null, false ) 
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	/// <summary>
	/// Brackets initialization with m_InLayerUpdate and leaves m_InUpdate as is.
	/// </summary>
	public TrainingData( System.ComponentModel.IComponent root, bool FormInitSection ): base( null, root, false ) 
	{
		m_InLayerUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate--;
	}

	/// <summary>
	/// Base-only constructor; no native object or pin is created here.
	/// </summary>
	protected TrainingData( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ): base( container, root, from_default ) {}

    private static IntPtr _LoadVCLLibrary_() { return Ixvotix.IntelligenceLab.Package.Get_Package(); }

	/// <summary>
	/// Loads the package, opens the native TILTrainingData unless Opened is true, and initializes
	/// the base with Opened true. Then for each pin it disposes any previous one, creates it and
	/// registers it, so repeated calls replace pins rather than adding new ones.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( Opened == false )
			OpenVcl( "TILTrainingData", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
		base._VCL_InitializeDefaults( FormInitSection, true );
		VclProperty.DisposeElement( ref __m_VCL_FeaturesInputPin ); 
		__m_VCL_FeaturesInputPin = new OpenWire.Proxy.SinkPin( this, "FeaturesInputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_FeaturesInputPin );
		VclProperty.DisposeElement( ref __m_VCL_ResponseInputPin ); 
		__m_VCL_ResponseInputPin = new OpenWire.Proxy.SinkPin( this, "ResponseInputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ResponseInputPin );
		VclProperty.DisposeElement( ref __m_VCL_OutputPin ); 
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
	}

	/// <summary>
	/// Finalizer: runs Dispose with disposing false.
	/// </summary>
	~TrainingData()
	{
		Dispose( false );
	}

	/// <summary>
	/// Each pin gets OWPinDispose before DisposeElement, and the base disposal runs last.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_FeaturesInputPin );
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ResponseInputPin );
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
		VclProperty.DisposeElement( ref __m_VCL_FeaturesInputPin );
		VclProperty.DisposeElement( ref __m_VCL_ResponseInputPin );
		VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		base.__INT_Disposed(disposing);
	}
	#endregion Construction/Destruction

};
}
namespace Ixvotix.IntelligenceLab.LocalImports
{

/// <summary>
/// P/Invoke declarations for the TILTrainingData exports, each taking the instance handle first;
/// the Get/Set pairs exchange IntPtr values, and SetLastError = true keeps the native error code
/// readable through Marshal.GetLastWin32Error.
/// </summary>
internal class TrainingData
	{
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILTrainingData_o_TILTrainingData_o_GetProperty_o_FeaturesInputPin")]
		public static extern System.IntPtr ILTrainingData_o_TILTrainingData_o_GetProperty_o_FeaturesInputPin(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILTrainingData_o_TILTrainingData_o_SetProperty_o_FeaturesInputPin")]
		public static extern void ILTrainingData_o_TILTrainingData_o_SetProperty_o_FeaturesInputPin(System.IntPtr _Instance, System.IntPtr  _Value);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILTrainingData_o_TILTrainingData_o_GetProperty_o_ResponseInputPin")]
		public static extern System.IntPtr ILTrainingData_o_TILTrainingData_o_GetProperty_o_ResponseInputPin(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILTrainingData_o_TILTrainingData_o_SetProperty_o_ResponseInputPin")]
		public static extern void ILTrainingData_o_TILTrainingData_o_SetProperty_o_ResponseInputPin(System.IntPtr _Instance, System.IntPtr  _Value);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILTrainingData_o_TILTrainingData_o_GetProperty_o_OutputPin")]
		public static extern System.IntPtr ILTrainingData_o_TILTrainingData_o_GetProperty_o_OutputPin(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILTrainingData_o_TILTrainingData_o_SetProperty_o_OutputPin")]
		public static extern void ILTrainingData_o_TILTrainingData_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr  _Value);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILTrainingData_o_TILTrainingData_o_Method_o_Clear")]
		public static extern void ILTrainingData_o_TILTrainingData_o_Method_o_Clear(System.IntPtr _Instance);

		/// <summary>
		/// AUpdate uses the default P/Invoke bool marshalling, a 4-byte Win32 BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILTrainingData_o_TILTrainingData_o_Method_o_Train_o_Boolean")]
		public static extern void ILTrainingData_o_TILTrainingData_o_Method_o_Train_o_Boolean(System.IntPtr _Instance, bool  AUpdate);
	}
}
