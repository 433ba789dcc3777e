/*
 * Wraps a native TILSelfOrganizingMap instance as a .NET component that shows in the designer.
 * Clear and the two Train overloads are forwarded through the LocalImports.SelfOrganizingMap
 * declarations, using the handle from Get_Own_Handle. Construction runs _VCL_InitializeDefaults,
 * which loads the package, opens the native object, then builds wrapper objects for Inputs, Nodes
 * and Training and two OpenWire pins. The m_InUpdate counter is shared with MakeVCLInstance: the
 * root and container constructors raise it while initializing, and MakeVCLInstance does nothing
 * while it is nonzero. Disposal releases the pins and child wrappers before handing on to the base
 * class.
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
[Description("Self Organizing Map classifier.")]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.IntelligenceLab.SelfOrganizingMap.bmp")]
[Designer("Ixvotix.Design.IntelligenceLab.LocalComponentDesigner, Ixvotix.IntelligenceLab.Design")]
[ToolboxItem(true)]
[TypeConverter(typeof(VCLCopmonentConverter))]
public class SelfOrganizingMap : BasicEventClassifier
{
	#region Properties

	/// <summary>
	/// Sink pin through which training data arrives; created and registered in
	/// _VCL_InitializeDefaults and replaced whenever the property is set.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_TrainingInputPin;
	[Browsable(true)]
	[Category("OpenWire")]
	[Description("The training input pin of the component.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual OpenWire.Proxy.SinkPin TrainingInputPin
	{
		get { return __m_VCL_TrainingInputPin; }
		// The setter never stores the assigned object itself: it releases the current pin, builds
		// a fresh SinkPin named TrainingInputPin from the value and registers that one, so reading
		// the property back returns a different object than was assigned.
		set { OpenWire.Proxy.SinkPin __prop_value = TrainingInputPin;
			VclProperty.DisposeElement( ref __m_VCL_TrainingInputPin );  
			__m_VCL_TrainingInputPin = new OpenWire.Proxy.SinkPin( this, "TrainingInputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_TrainingInputPin );
			__prop_value.Dispose(); }
	}

	/// <summary>
	/// Source pin for the classifier output; same lifecycle and setter pattern as TrainingInputPin,
	/// producing a new SourcePin named OutputPin.
	/// </summary>
	private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	[Browsable(true)]
	[Category("OpenWire")]
	[Description("The features data output pin for the classifier.")]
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

	/// <summary>
	/// Wrapper for the map's input layer, owned by this component and recreated on each
	/// _VCL_InitializeDefaults run.
	/// </summary>
	private BasicClassifierTerminalLayer __m_VCL_Inputs;
	[Browsable(true)]
	[Description("Allows access to the self organizing map inputs.")]
	[Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual BasicClassifierTerminalLayer Inputs
	{
		get { return __m_VCL_Inputs; }
		// The assigned layer is copied into a new BasicClassifierTerminalLayer bound to this
		// component, the old wrapper is detached with Remove_VCL_Child before that and disposed
		// after, and finally the value passed in is disposed, so the caller must not keep using
		// the object it assigned.
		set { IDisposable __prop_value = __m_VCL_Inputs;
			Remove_VCL_Child( __m_VCL_Inputs );
			__m_VCL_Inputs = new BasicClassifierTerminalLayer( this, "Inputs", value );
			VclProperty.DisposeElement( ref __prop_value ); 
			value.Dispose(); }
	}

	/// <summary>
	/// Wrapper for the map's nodes; same ownership and setter rules as Inputs, the assigned object
	/// is copied into a new SelfOrganizingNodes and then disposed.
	/// </summary>
	private SelfOrganizingNodes __m_VCL_Nodes;
	[Browsable(true)]
	[Description("Allows access to the self organizing map nodes.")]
	[Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual SelfOrganizingNodes Nodes
	{
		get { return __m_VCL_Nodes; }
		set { IDisposable __prop_value = __m_VCL_Nodes;
			Remove_VCL_Child( __m_VCL_Nodes );
			__m_VCL_Nodes = new SelfOrganizingNodes( this, "Nodes", value );
			VclProperty.DisposeElement( ref __prop_value ); 
			value.Dispose(); }
	}

	/// <summary>
	/// Training settings wrapper, handled the same way as Inputs and Nodes.
	/// </summary>
	private SelfOrganizingMapTraining __m_VCL_Training;
	[Browsable(true)]
	[Description("Specifies the training settings.")]
	[Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual SelfOrganizingMapTraining Training
	{
		get { return __m_VCL_Training; }
		set { IDisposable __prop_value = __m_VCL_Training;
			Remove_VCL_Child( __m_VCL_Training );
			__m_VCL_Training = new SelfOrganizingMapTraining( this, "Training", value );
			VclProperty.DisposeElement( ref __prop_value ); 
			value.Dispose(); }
	}
	#endregion Properties

	#region Methods

	/// <summary>
	/// Forwards to the native Clear export for this instance's handle; nothing is cleared on the
	/// managed side.
	/// </summary>
	public override void Clear()
	{
		LocalImports.SelfOrganizingMap.ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_Method_o_Clear( Get_Own_Handle() );
	}

	/// <summary>
	/// Array overload: hands the matrix buffer's proxy to the native Train export that takes an
	/// ISLRealBufferArray.
	/// </summary>
	public void  Train( RealMatrixBuffer ATraingData )
	{
		LocalImports.SelfOrganizingMap.ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_Method_o_Train_o_ISLRealBufferArray( Get_Own_Handle(), ATraingData.GetDelphiProxy() );
	}

	/// <summary>
	/// Single-buffer overload: same native Train method through the export taking one
	/// ISLRealBuffer; the buffer's proxy, not the managed object, crosses the boundary.
	/// </summary>
	public void  Train( RealBuffer ATraingData )
	{
		LocalImports.SelfOrganizingMap.ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_Method_o_Train_o_ISLRealBuffer( Get_Own_Handle(), ATraingData.GetDelphiProxy() );
	}
	#endregion Methods

	#region Event Dispatch

	/// <summary>
	/// Registers this class's two pins before the base registers its own; _VCL_UnRegisterPins
	/// mirrors this with OWPinDeleted in the same order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_TrainingInputPin );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_TrainingInputPin );
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
		base._VCL_UnRegisterPins();
	}

	#endregion Event Dispatch


	#region Construction/Destruction

	/// <summary>
	/// Runs once before the type is first used and maps the native class name TILSelfOrganizingMap
	/// to this .NET type name in TGlobalMap.
	/// </summary>
	static SelfOrganizingMap()
	{
		TGlobalMap.RegisterVclName( "TILSelfOrganizingMap", "Ixvotix.IntelligenceLab.SelfOrganizingMap" );
	}

	/// <summary>
	/// Empty body; calling any static member forces the static constructor to run, so this call
	/// ensures the name registration has happened.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Cascades internal storage teardown to the Inputs, Nodes and Training wrappers before the
	/// base class handles its own.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__m_VCL_Inputs.VCL_DestroyIntStorage();
		__m_VCL_Nodes.VCL_DestroyIntStorage();
		__m_VCL_Training.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Returns at once while m_InUpdate is nonzero, as during the root and container constructors.
	/// Otherwise it re-runs initialization, which replaces the child wrappers and pins, and unless
	/// called from an AddRange path it then destroys the internal storage of this component and its
	/// children.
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
	/// Default constructor: the base receives from_default true, and initialization runs with
	/// FormInitSection false and m_InUpdate not raised.
	/// </summary>
	public SelfOrganizingMap(): base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	/// <summary>
	/// Raising m_InUpdate around initialization makes OpenVcl's third argument false unless
	/// m_FromDesignMode is set, and makes any MakeVCLInstance reached meanwhile return without
	/// work; FormInitSection is true whenever a root is supplied.
	/// </summary>
	public SelfOrganizingMap( System.ComponentModel.IComponent root ): base( null, root, false ) 
	{
		m_InUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate--;
	}

	/// <summary>
	/// Same as the root constructor, with the container passed to the base and its presence
	/// deciding FormInitSection.
	/// </summary>
	public SelfOrganizingMap( System.ComponentModel.IContainer container ): base( container, null, false ) 
	{
		m_InUpdate++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate--;
	}

	/// <summary>
	/// Passes the caller's FormInitSection straight through without touching m_InUpdate.
	/// </summary>
	public SelfOrganizingMap( bool FormInitSection ): base( null, null, false ) 
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	/// <summary>
	/// Brackets initialization with m_InLayerUpdate; m_InUpdate is left as is, so OpenVcl and
	/// MakeVCLInstance see its current value.
	/// </summary>
	public SelfOrganizingMap( System.ComponentModel.IComponent root, bool FormInitSection ): base( null, root, false ) 
	{
		m_InLayerUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate--;
	}

	/// <summary>
	/// Goes straight to the base without running _VCL_InitializeDefaults, so no native object,
	/// wrapper or pin is created here.
	/// </summary>
	protected SelfOrganizingMap( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ): base( container, root, from_default ) {}

    /// <summary>
    /// Returns the package handle from Package.Get_Package; callers here discard the value and call
    /// it before any native access.
    /// </summary>
    private static IntPtr _LoadVCLLibrary_() { return Ixvotix.IntelligenceLab.Package.Get_Package(); }

	/// <summary>
	/// Runs in a fixed sequence: load the package, open the native TILSelfOrganizingMap unless
	/// Opened says it already is, initialize the base while telling it the instance is open, then
	/// rebuild the three child wrappers and the two pins.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( Opened == false )
			OpenVcl( "TILSelfOrganizingMap", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
		base._VCL_InitializeDefaults( FormInitSection, true );
		{ IDisposable __prop_value = __m_VCL_Inputs;
		     Remove_VCL_Child( __m_VCL_Inputs );  
		     __m_VCL_Inputs = new BasicClassifierTerminalLayer( this, "Inputs" );
		     VclProperty.DisposeElement( ref __prop_value ); }
		{ IDisposable __prop_value = __m_VCL_Nodes;
		     Remove_VCL_Child( __m_VCL_Nodes );  
		     __m_VCL_Nodes = new SelfOrganizingNodes( this, "Nodes" );
		     VclProperty.DisposeElement( ref __prop_value ); }
		{ IDisposable __prop_value = __m_VCL_Training;
		     Remove_VCL_Child( __m_VCL_Training );  
		     __m_VCL_Training = new SelfOrganizingMapTraining( this, "Training" );
		     VclProperty.DisposeElement( ref __prop_value ); }
		// Pins are rebuilt the same way but without Remove_VCL_Child, and each new pin is
		// registered immediately.
		VclProperty.DisposeElement( ref __m_VCL_TrainingInputPin ); 
		__m_VCL_TrainingInputPin = new OpenWire.Proxy.SinkPin( this, "TrainingInputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_TrainingInputPin );
		VclProperty.DisposeElement( ref __m_VCL_OutputPin ); 
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
	}

	/// <summary>
	/// Finalizer: runs Dispose with disposing false.
	/// </summary>
	~SelfOrganizingMap()
	{
		Dispose( false );
	}

	/// <summary>
	/// Pins get OWPinDispose before their DisposeElement calls, and all of this class's members are
	/// released before the base class runs its own disposal.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_TrainingInputPin );
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
		VclProperty.DisposeElement( ref __m_VCL_Inputs );
		VclProperty.DisposeElement( ref __m_VCL_Nodes );
		VclProperty.DisposeElement( ref __m_VCL_Training );
		VclProperty.DisposeElement( ref __m_VCL_TrainingInputPin );
		VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		base.__INT_Disposed(disposing);
	}
	#endregion Construction/Destruction

};
}
namespace Ixvotix.IntelligenceLab.LocalImports
{

/// <summary>
/// P/Invoke declarations for the package's TILSelfOrganizingMap exports; each takes the instance
/// handle first, and SetLastError = true lets callers read the native error code through
/// Marshal.GetLastWin32Error after a call.
/// </summary>
internal class SelfOrganizingMap
	{
		/// <summary>
		/// Property accessors come as Get/Set pairs that exchange raw IntPtr values.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_GetProperty_o_TrainingInputPin")]
		public static extern System.IntPtr ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_GetProperty_o_TrainingInputPin(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_SetProperty_o_TrainingInputPin")]
		public static extern void ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_SetProperty_o_TrainingInputPin(System.IntPtr _Instance, System.IntPtr  _Value);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_GetProperty_o_OutputPin")]
		public static extern System.IntPtr ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_GetProperty_o_OutputPin(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_SetProperty_o_OutputPin")]
		public static extern void ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr  _Value);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_GetProperty_o_Inputs")]
		public static extern System.IntPtr ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_GetProperty_o_Inputs(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_SetProperty_o_Inputs")]
		public static extern void ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_SetProperty_o_Inputs(System.IntPtr _Instance, System.IntPtr  _Value);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_GetProperty_o_Nodes")]
		public static extern System.IntPtr ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_GetProperty_o_Nodes(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_SetProperty_o_Nodes")]
		public static extern void ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_SetProperty_o_Nodes(System.IntPtr _Instance, System.IntPtr  _Value);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_GetProperty_o_Training")]
		public static extern System.IntPtr ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_GetProperty_o_Training(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_SetProperty_o_Training")]
		public static extern void ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_SetProperty_o_Training(System.IntPtr _Instance, System.IntPtr  _Value);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_Method_o_Clear")]
		public static extern void ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_Method_o_Clear(System.IntPtr _Instance);

		/// <summary>
		/// The two Train exports differ only in the marshalled buffer interface type.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_Method_o_Train_o_ISLRealBufferArray")]
		public static extern void ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_Method_o_Train_o_ISLRealBufferArray(System.IntPtr _Instance, Ixvotix.Imports.ISLRealBufferArray  ATraingData);

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true, EntryPoint="ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_Method_o_Train_o_ISLRealBuffer")]
		public static extern void ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_Method_o_Train_o_ISLRealBuffer(System.IntPtr _Instance, Ixvotix.Imports.ISLRealBuffer  ATraingData);
	}
}
