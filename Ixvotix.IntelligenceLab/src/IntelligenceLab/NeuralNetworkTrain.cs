/*
 * A .NET wrapper that drives a native neural-network training object through the handle returned
 * by Get_Own_Handle. Three boolean settings are kept in __VCL_TMP_Storage__ while no handle
 * exists, or while that storage is present. VCL_PopulateFromStorage later pushes them to the
 * native side through the same property setters. Training data flows in through the Train
 * overloads, which hand the buffers' proxies to the native Train method. Progress and error
 * notifications come back through dispatch objects that are tied to the handle. Pins, the
 * termination criteria and the network link are created at initialization and torn down in
 * __INT_Disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Ixvotix;
using Ixvotix.BasicLab;
using Vcl;
using OpenWire;
using OpenWire.Proxy;
using Ixvotix.SignalLab;

namespace Ixvotix.IntelligenceLab
{
[System.ComponentModel.ToolboxItem( false )]
[System.ComponentModel.Description( "Basic abstract class for neural network training components." )]
public class NeuralNetworkTrain : VclComponent
{
	/// <summary>
	/// Holds the cached values for the three boolean properties; each slot counts as set only once
	/// IsAssigned() reports true, so slots never written fall through to the native value or the
	/// default.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<bool> NormalizeTrainingWeights;
		public VclTmpStorage<bool> ScaleInputs;
		public VclTmpStorage<bool> ScaleOutputs;
	}

	/// <summary>
	/// Null means property access goes straight to the native object. Non-null means setters write
	/// here and getters read here first, even after a handle exists, until VCL_PopulateFromStorage
	/// clears it.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	OpenWire.Proxy.SinkPin __m_VCL_InputPin;
	OpenWire.Proxy.SourcePin __m_VCL_ProgressPin;

	/// <summary>
	/// Each event keeps the combined managed delegate in Value, and a Dispatch object that
	/// registers that delegate with the native handle.
	/// </summary>
	VclEventStorage<Ixvotix.BasicLab.ProgressEvent, LocalImports.NeuralNetworkTrain.__t_VCL_OnProgress> __m_VCL_OnProgress;
	VclEventStorage<Ixvotix.BasicLab.ErrorEvent, LocalImports.NeuralNetworkTrain.__t_VCL_OnError> __m_VCL_OnError;


	[System.ComponentModel.Description( "Training progress notification event." )]
	public event Ixvotix.BasicLab.ProgressEvent Progress
	{
		// The combined delegate, not just the new handler, is passed to AddReff, so the
		// registration always reflects the full current handler list.
		add
		{
			__m_VCL_OnProgress.Value += value;
			__m_VCL_OnProgress.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnProgress.Value );
		}

		remove
		{
			// Mirrors add: the remaining combined delegate, possibly null once the last handler is
			// removed, is re-registered with the native side.
			__m_VCL_OnProgress.Value -= value;
			__m_VCL_OnProgress.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnProgress.Value );
		}
	}

	[System.ComponentModel.Description( "Occurs on training error." )]
	public event Ixvotix.BasicLab.ErrorEvent Error
	{
		add
		{
			__m_VCL_OnError.Value += value;
			__m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
		}

		remove
		{
			__m_VCL_OnError.Value -= value;
			__m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("OpenWire"), System.ComponentModel.Description( "The training data input pin of the component." )]
	[System.ComponentModel.Browsable( true )]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get
		{
			return __m_VCL_InputPin;
		}

		// Replaces the pin with one built from the assigned value, registers it, then disposes the
		// pin that was current before the call.
		set
		{
			OpenWire.Proxy.SinkPin OldValue = InputPin;
			VclProperty.DisposeElement( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
			Pin.OWPinRegister( __m_VCL_InputPin );
			OldValue.Dispose();
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("OpenWire"), System.ComponentModel.Description( "The Training Progress Pin." )]
	[System.ComponentModel.Browsable( true )]
	public virtual OpenWire.Proxy.SourcePin ProgressPin
	{
		get
		{
			return __m_VCL_ProgressPin;
		}

		set
		{
			OpenWire.Proxy.SourcePin OldValue = ProgressPin;
			VclProperty.DisposeElement( ref __m_VCL_ProgressPin );
			__m_VCL_ProgressPin = new OpenWire.Proxy.SourcePin( this, "ProgressPin", value );
			Pin.OWPinRegister( __m_VCL_ProgressPin );
			OldValue.Dispose();
		}
	}

	TerminationCriteria __m_VCL_TerminationCriteria;
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description("Criteria for terminating the training.")]
	[System.ComponentModel.Editor( "Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof( UITypeEditor ))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual TerminationCriteria TerminationCriteria
	{
		get
		{
			return __m_VCL_TerminationCriteria;
		}
		// A new TerminationCriteria is built from the assigned object, the previous one is
		// unlinked and disposed, and then the assigned object itself is disposed, so callers must
		// not use it after assigning.
		set
		{
			IDisposable OldContainer = __m_VCL_TerminationCriteria;
			Remove_VCL_Child( __m_VCL_TerminationCriteria );
			__m_VCL_TerminationCriteria = new TerminationCriteria( this, "TerminationCriteria", value );
			VclProperty.DisposeElement( ref OldContainer );

			value.Dispose();
		}
	}

	Ixvotix.IntelligenceLab.NeuralNetwork __VCL_m_NeuralNetwork;
	[System.ComponentModel.TypeConverter( typeof( System.ComponentModel.ComponentConverter ) )]
	[System.ComponentModel.Browsable(true)] 
	[System.ComponentModel.Description("Specifies the Neural Network component to be trained.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual Ixvotix.IntelligenceLab.NeuralNetwork NeuralNetwork
	{
		get	{ return __VCL_m_NeuralNetwork; }
		// The link bookkeeping on the old and new network runs only when the reference changes.
		// The native property update below runs on every assignment, including one that re-assigns
		// the same network.
		set
		{
			if( __VCL_m_NeuralNetwork != value )
			{
				if(__VCL_m_NeuralNetwork != null)
					__VCL_m_NeuralNetwork._RemoveCompLink( this );

				__VCL_m_NeuralNetwork	= value;
					
				if(value != null)
					value._AddCompLink( this );
			}

			// Clearing the network is sent to the native side as IntPtr.Zero right away.
			if( __VCL_m_NeuralNetwork == null )
			{
				Vcl.Imports.VCL_SetObjectProperty( Get_VCL_Handle(), "NeuralNetwork", IntPtr.Zero );
				return;
			}
		
			// If either side has no handle yet, the native link is skipped here;
			// VCL_PopulateFromStorage sends it once both handles exist.
			if( ( Get_VCL_Handle() == IntPtr.Zero ) || ( __VCL_m_NeuralNetwork.Get_VCL_Handle() == IntPtr.Zero ) )
				return;

			Vcl.Imports.VCL_SetObjectProperty( Get_VCL_Handle(), "NeuralNetwork", __VCL_m_NeuralNetwork.Get_VCL_Handle() );
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor( "Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof( UITypeEditor ))]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description("Specifies if the weights should be normalized.")]
	[System.ComponentModel.DefaultValue( false )]
	public virtual System.Boolean NormalizeTrainingWeights
	{
		get { return __VCL_Getter_NormalizeTrainingWeights( false ); }
		set
		{
			// With no handle and no cache yet, the cache is created so the value survives until
			// the native object exists. For example, setting ScaleInputs = false before creation
			// stores false, and the getter then returns false.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.NormalizeTrainingWeights.Set( value );
				return;
			}

			Ixvotix.IntelligenceLab.LocalImports.NeuralNetworkTrain.ILNeuralNetwork_o_TILNeuralNetworkTrain_o_SetProperty_o_NormalizeTrainingWeights( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Lookup order is: assigned cached value, then the native getter when a handle exists, then
	/// the caller's default. NormalizeTrainingWeights defaults to false, while both scaling
	/// properties default to true.
	/// </summary>
	protected bool __VCL_Getter_NormalizeTrainingWeights(bool _default_value_)
	{
		if( __VCL_TMP_Storage__ != null )
		if( __VCL_TMP_Storage__.NormalizeTrainingWeights.IsAssigned())
			return __VCL_TMP_Storage__.NormalizeTrainingWeights.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.IntelligenceLab.LocalImports.NeuralNetworkTrain.ILNeuralNetwork_o_TILNeuralNetworkTrain_o_GetProperty_o_NormalizeTrainingWeights( Get_Own_Handle() );

			return _default_value_;
		}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.DefaultValue( true )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor( "Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof( UITypeEditor ))]
	[System.ComponentModel.Description("Scales the inputs before the training.")]
	public virtual System.Boolean ScaleInputs
	{
		get { return __VCL_Getter_ScaleInputs( true ); }
		set
		{
			if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.ScaleInputs.Set( value );
				return;
			}

			Ixvotix.IntelligenceLab.LocalImports.NeuralNetworkTrain.ILNeuralNetwork_o_TILNeuralNetworkTrain_o_SetProperty_o_ScaleInputs( Get_Own_Handle(), value );
		}
	}

	protected bool __VCL_Getter_ScaleInputs(bool _default_value_)
	{
		if( __VCL_TMP_Storage__ != null )
		if( __VCL_TMP_Storage__.ScaleInputs.IsAssigned())
			return __VCL_TMP_Storage__.ScaleInputs.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.IntelligenceLab.LocalImports.NeuralNetworkTrain.ILNeuralNetwork_o_TILNeuralNetworkTrain_o_GetProperty_o_ScaleInputs( Get_Own_Handle() );

			return _default_value_;
		}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Scales the outputs before the training.")]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor( "Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof( UITypeEditor ))]
	[System.ComponentModel.DefaultValue( true )]
	public virtual System.Boolean ScaleOutputs
	{
		get { return __VCL_Getter_ScaleOutputs( true ); }
		set
		{
			if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.ScaleOutputs.Set( value );
				return;
			}

			Ixvotix.IntelligenceLab.LocalImports.NeuralNetworkTrain.ILNeuralNetwork_o_TILNeuralNetworkTrain_o_SetProperty_o_ScaleOutputs( Get_Own_Handle(), value );
		}
	}

	protected bool __VCL_Getter_ScaleOutputs(bool _default_value_)
	{
		if( __VCL_TMP_Storage__ != null )
		if( __VCL_TMP_Storage__.ScaleOutputs.IsAssigned())
			return __VCL_TMP_Storage__.ScaleOutputs.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.IntelligenceLab.LocalImports.NeuralNetworkTrain.ILNeuralNetwork_o_TILNeuralNetworkTrain_o_GetProperty_o_ScaleOutputs( Get_Own_Handle() );

			return _default_value_;
		}

	/// <summary>
	/// Forwards the feature and response buffers as native proxies and returns the native method's
	/// integer result unchanged.
	/// </summary>
	public int Train( Ixvotix.SignalLab.RealMatrixBuffer ATraingFeatures, Ixvotix.SignalLab.RealMatrixBuffer AResposes )
	{
		return Ixvotix.IntelligenceLab.LocalImports.NeuralNetworkTrain.ILNeuralNetwork_o_TILNeuralNetworkTrain_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBufferArray( Get_Own_Handle(), ATraingFeatures.GetDelphiProxy(), AResposes.GetDelphiProxy() );
	}

	/// <summary>
	/// Same as the two-buffer overload, with an extra buffer of weights.
	/// </summary>
	public int Train( Ixvotix.SignalLab.RealMatrixBuffer ATraingFeatures, Ixvotix.SignalLab.RealMatrixBuffer AResposes, Ixvotix.SignalLab.RealBuffer AWeights )
	{
		return Ixvotix.IntelligenceLab.LocalImports.NeuralNetworkTrain.ILNeuralNetwork_o_TILNeuralNetworkTrain_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBufferArray_o_ISLRealBuffer( Get_Own_Handle(), ATraingFeatures.GetDelphiProxy(), AResposes.GetDelphiProxy(), AWeights.GetDelphiProxy() );
	}

	/// <summary>
	/// Registers this class's two pins before deferring to the base registration; unregistration
	/// below follows the same order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		Pin.OWPinRegister( __m_VCL_InputPin );
		Pin.OWPinRegister( __m_VCL_ProgressPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		Pin.OWPinDeleted( __m_VCL_InputPin );
		Pin.OWPinDeleted( __m_VCL_ProgressPin );
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Calling this static method makes the runtime run the static constructor first, which
	/// registers the native class name.
	/// </summary>
	public static void ____ForceInit____()
		{
		}

	/// <summary>
	/// Reports whether values are currently held in the managed cache rather than on the native
	/// object.
	/// </summary>
	public override bool Get_Has_Storage()
		{
		return ( __VCL_TMP_Storage__ != null );
		}

	/// <summary>
	/// Discards cached values without applying them, then does the same for the termination
	/// criteria and the base class.
	/// </summary>
	public override void VCL_DestroyIntStorage()
		{
		__VCL_TMP_Storage__ = null;
		__m_VCL_TerminationCriteria.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
		}

	/// <summary>
	/// Keeps an existing cache untouched. Otherwise it snapshots the live native values when a
	/// handle exists; with no handle it creates an empty cache in which nothing is assigned. The
	/// getters run while the field is still null, so they read the native side.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
		if( __VCL_TMP_Storage__ == null )
			{
			__T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
				{
				TempStorage.NormalizeTrainingWeights.Set( this.NormalizeTrainingWeights );
				TempStorage.ScaleInputs.Set( this.ScaleInputs );
				TempStorage.ScaleOutputs.Set( this.ScaleOutputs );
				}

			__VCL_TMP_Storage__ = TempStorage;
			}

		base.VCL_PopulateStorage( InvalidateHandle );
		}

	public override void VCL_PopulateFromStorage()
		{
		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			{
			if( __VCL_TMP_Storage__ != null )
				{
				__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
				// The field is nulled before the values are reapplied, so the property setters
				// take their native path instead of writing back into the cache.
				__VCL_TMP_Storage__ = null;

				if( TempStorage.NormalizeTrainingWeights.IsAssigned() )
					this.NormalizeTrainingWeights = TempStorage.NormalizeTrainingWeights.Get();

				if( TempStorage.ScaleInputs.IsAssigned() )
					this.ScaleInputs = TempStorage.ScaleInputs.Get();

				if( TempStorage.ScaleOutputs.IsAssigned() )
					this.ScaleOutputs = TempStorage.ScaleOutputs.Get();
				}

			// Re-registers any handlers attached while no handle existed, so they reach the
			// current native object.
			__m_VCL_OnProgress.Dispatch.CheckReff( Handle, __m_VCL_OnProgress.Value );
			__m_VCL_OnError.Dispatch.CheckReff( Handle, __m_VCL_OnError.Value );
			}

		base.VCL_PopulateFromStorage();

		// Re-sends the network link that the NeuralNetwork setter had to skip while a handle was
		// missing.
		if( __VCL_m_NeuralNetwork != null )
		if( Get_VCL_Handle() != IntPtr.Zero )
		if( __VCL_m_NeuralNetwork.Get_VCL_Handle() != IntPtr.Zero )
			{
			Vcl.Imports.VCL_SetObjectProperty( Get_VCL_Handle(), "NeuralNetwork", __VCL_m_NeuralNetwork.Get_VCL_Handle() );
			}
		}

	/// <summary>
	/// Maps the native class name to this .NET type.
	/// </summary>
	static NeuralNetworkTrain()
		{
		TGlobalMap.RegisterVclName("TILNeuralNetworkTrain", "Ixvotix.IntelligenceLab.NeuralNetworkTrain");
		}

	public NeuralNetworkTrain() : base( null, null, true )
		{
		_VCL_InitializeDefaults( false, false );
		}

	public NeuralNetworkTrain( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
		// m_InUpdate is raised only for the duration of default initialization.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
		}

	public NeuralNetworkTrain( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
		}

	/// <summary>
	/// This overload passes FormInitSection straight through, unlike the container and root
	/// overloads, which derive the flag from a non-null argument.
	/// </summary>
	public NeuralNetworkTrain( bool FormInitSection ) : base( null, null, false )
		{
		_VCL_InitializeDefaults( FormInitSection, false );
		}

	public NeuralNetworkTrain( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
		}

	/// <summary>
	/// Leaves defaults uninitialized, so a derived class that uses it must do its own setup.
	/// </summary>
	protected NeuralNetworkTrain( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

	/// <summary>
	/// The base is always initialized with Opened set to true. This class then creates fresh event
	/// dispatchers and pins, registers the pins, and replaces any existing termination criteria
	/// with a new one.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
		base._VCL_InitializeDefaults( FormInitSection, true );


		__m_VCL_OnProgress.Dispatch = new LocalImports.NeuralNetworkTrain.__t_VCL_OnProgress( this );
		__m_VCL_OnError.Dispatch = new LocalImports.NeuralNetworkTrain.__t_VCL_OnError( this );
		VclProperty.DisposeElement( ref __m_VCL_InputPin );
		__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
		Pin.OWPinRegister( __m_VCL_InputPin );
		VclProperty.DisposeElement( ref __m_VCL_ProgressPin );
		__m_VCL_ProgressPin = new OpenWire.Proxy.SourcePin( this, "ProgressPin" );
		Pin.OWPinRegister( __m_VCL_ProgressPin );
		IDisposable OldContainer = __m_VCL_TerminationCriteria;
		Remove_VCL_Child( __m_VCL_TerminationCriteria );
		__m_VCL_TerminationCriteria = new TerminationCriteria( this, "TerminationCriteria" );
		VclProperty.DisposeElement( ref OldContainer );
		}

    /// <summary>
    /// Each dispatcher drops its handle registrations, is disposed and is set to null, so a later
    /// call skips it; this lets the method run from both VCL_ReleaseDelegates and __INT_Disposed.
    /// </summary>
    private void VCL_Int_ReleaseDelegates()
    {
		IntPtr Handle = Get_Own_Handle();
		if( __m_VCL_OnProgress.Dispatch != null )
		{
			__m_VCL_OnProgress.Dispatch.ClearReff( Handle );
			__m_VCL_OnProgress.Dispatch.Dispose();
			__m_VCL_OnProgress.Dispatch = null;
		}
		if( __m_VCL_OnError.Dispatch != null )
		{
			__m_VCL_OnError.Dispatch.ClearReff( Handle );
			__m_VCL_OnError.Dispatch.Dispose();
			__m_VCL_OnError.Dispatch = null;
		}
	}

	protected override void VCL_ReleaseDelegates()
		{
		VCL_Int_ReleaseDelegates();
		base.VCL_ReleaseDelegates();
		}

	/// <summary>
	/// The finalizer calls Dispose with false.
	/// </summary>
	~NeuralNetworkTrain()
		{
		Dispose( false );
		}

	protected override void __INT_Disposed( bool disposing )
		{
		// Delegates are released only on explicit disposal. Pins and child properties are released
		// on both paths before the base class cleans up.
		if( disposing )
		{
			VCL_Int_ReleaseDelegates();
		}

		Pin.OWPinDispose( __m_VCL_InputPin );
		Pin.OWPinDispose( __m_VCL_ProgressPin );

		VclProperty.DisposeElement( ref __m_VCL_InputPin );
		VclProperty.DisposeElement( ref __m_VCL_ProgressPin );
		VclProperty.DisposeElement( ref __m_VCL_TerminationCriteria );
		base.__INT_Disposed( disposing );
		}


	}
}
