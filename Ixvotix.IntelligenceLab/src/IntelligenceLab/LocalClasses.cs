/*
 * Wraps native classifier objects from VSIntelligenceLabPkg260.bpl as .NET components. The
 * LocalImports classes declare the P/Invoke entry points, and the public classes forward property
 * reads and method calls to them through the native handle from Get_Own_Handle. Native callbacks
 * reach managed handlers in three steps: AddReffInt registers a delegate to StaticDispatch
 * together with a GCHandle pointer, StaticDispatch turns that pointer back into the handler
 * object, and Dispatch wraps the raw arguments into EventArgs before calling the owner's callback.
 * NaiveBayes creates its result dispatcher and output pin in _VCL_InitializeDefaults and releases
 * them in __INT_Disposed.
 */
namespace Ixvotix.IntelligenceLab
{

#region EventHandler "CustomDistanceEvent"
/// <summary>
/// Base for handlers that route the native custom-distance callback to a managed
/// CustomDistanceEvent. Subclasses only supply RegisterDelegate and ClearDelegate for one native
/// property, as __t_VCL_OnCustomDistance does for KNearestNeighbor.
/// </summary>
public abstract class _TILCustomDistanceEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<CustomDistanceEvent>
{
	public _TILCustomDistanceEvent_EventHandler_(object aOwner) : base(aOwner) {}
    /// <summary>
    /// Kept in a field so the delegate handed to native code stays reachable by the garbage
    /// collector for as long as it is registered. Null means nothing is registered yet.
    /// </summary>
    private CallbackDelegateType m_Delegate;

   /// <summary>
   /// The native pointer P1 is not used; the sender passed on is mOwner.
   /// </summary>
   private void Dispatch(object P1, double P2, double P3, double P4, ref double P5)
   {
		// P5 goes into the args, and after the callback LocalArgs.Distance is written back through
		// ref P5, so a handler's value reaches native code. For example, native passes 0.0, a
		// handler sets Distance to 2.5, and the native caller reads 2.5.
		CustomDistanceEventArgs LocalArgs = new CustomDistanceEventArgs( P2,  P3,  P4,  P5);
		mCallBack( mOwner, LocalArgs);
		P5 = LocalArgs.Distance;
   }

   /// <summary>
   /// This static method is the entry point native code calls. __Instance__ is the GCHandle pointer
   /// given to RegisterDelegate, so FromIntPtr(...).Target recovers this handler object;
   /// __Handler__Instance__ is not used.
   /// </summary>
   private static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, double P2, double P3, double P4, ref double P5)
   {
		((_TILCustomDistanceEvent_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target).Dispatch(P1, P2, P3, P4, ref P5);
   }

	protected override void IntClearDelegate()
	{
		// Dropping the delegate lets a later AddReffInt create and register a fresh one.
		m_Delegate = null;
	}

	protected override void AddReffInt(System.IntPtr aHandle)
	{
		// Registers at most once per delegate. A zero handle means there is no native object, so
		// nothing is registered; a non-null m_Delegate means registration already happened.
		if(( m_Delegate == null) && (aHandle != System.IntPtr.Zero))
		{
			m_Delegate = new CallbackDelegateType(StaticDispatch);
			// This pointer is the value native code hands back as __Instance__ on each callback.
			System.IntPtr instance = (System.IntPtr)GCHandle;
    		RegisterDelegate(aHandle, m_Delegate, instance);
		}
	}

	protected delegate void CallbackDelegateType(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, double P2, double P3, double P4, ref double P5);

	protected abstract void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance);
}
#endregion


#region EventHandler "NaiveBayesResultEvent"
/// <summary>
/// Read-only carrier for the features buffer and NaiveBayesResult that the native result callback
/// supplies.
/// </summary>
public class NaiveBayesResultEventArgs : System.EventArgs
{
	Ixvotix.SignalLab.RealBuffer _m_AFeatures;
	public Ixvotix.SignalLab.RealBuffer Features {get { return _m_AFeatures; }}
	NaiveBayesResult _m_AResult;
	public NaiveBayesResult Result {get { return _m_AResult; }}
    public NaiveBayesResultEventArgs(Ixvotix.SignalLab.RealBuffer _a_AFeatures, NaiveBayesResult _a_AResult)
    {
    	_m_AFeatures = _a_AFeatures;
    	_m_AResult = _a_AResult;
    }
}

/// <summary>
/// Uses the same registration scheme as the custom-distance handler, for the NaiveBayes result
/// callback; no value flows back to native code.
/// </summary>
public abstract class _TILNaiveBayesResultEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<NaiveBayesResultEvent>
{
	public _TILNaiveBayesResultEvent_EventHandler_(object aOwner) : base(aOwner) {}
    private CallbackDelegateType m_Delegate;

   private void Dispatch(object P1, Ixvotix.SignalLab.RealBuffer P2, NaiveBayesResult P3)
   {
		mCallBack( mOwner, new NaiveBayesResultEventArgs( P2,  P3));
   }

   /// <summary>
   /// Wraps the native buffer interface in a RealBuffer and the result pointer in a
   /// NaiveBayesResult, then calls the instance Dispatch found through the GCHandle pointer.
   /// </summary>
   private static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Ixvotix.Imports.ISLRealBuffer P2, System.IntPtr P3)
   {
		Ixvotix.SignalLab.RealBuffer LocalArg2 = new Ixvotix.SignalLab.RealBuffer(P2);
		((_TILNaiveBayesResultEvent_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target).Dispatch(P1, LocalArg2, new NaiveBayesResult(P3));
   }

	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	protected override void AddReffInt(System.IntPtr aHandle)
	{
		if(( m_Delegate == null) && (aHandle != System.IntPtr.Zero))
		{
			m_Delegate = new CallbackDelegateType(StaticDispatch);
			System.IntPtr instance = (System.IntPtr)GCHandle;
    		RegisterDelegate(aHandle, m_Delegate, instance);
		}
	}

	protected delegate void CallbackDelegateType(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Ixvotix.Imports.ISLRealBuffer P2, System.IntPtr P3);

	protected abstract void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance);
}
#endregion


#region Class "NaiveBayesClass"


namespace LocalImports
{

    /// <summary>
    /// P/Invoke entry points that read TILNaiveBayesClass properties from a native instance handle.
    /// </summary>
    class NaiveBayesClass
    {
        [System.Runtime.InteropServices.DllImport( "VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public static extern double ILNaiveBayes_o_TILNaiveBayesClass_o_GetProperty_o_Probability(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public static extern double ILNaiveBayes_o_TILNaiveBayesClass_o_GetProperty_o_ResultClass(System.IntPtr _Instance);
    }
}
    /// <summary>
    /// Single class entry of a NaiveBayesResult. It stores no values of its own; each getter
    /// queries native code through the handle.
    /// </summary>
    [System.ComponentModel.Description("Naive Bayes classifier single result structure.")]
    [System.ComponentModel.ToolboxItem( false)]
    public class NaiveBayesClass : Vcl.VclProperty
    {
        public NaiveBayesClass() {}
        public NaiveBayesClass(Vcl.IVclContainer container) : base(container) {}
        public NaiveBayesClass(Vcl.IVclContainer container, string property_name) : base(container, property_name) {}
        public NaiveBayesClass(Vcl.IVclContainer container, string property_name, NaiveBayesClass other) : base(container, property_name, other) {}
        public NaiveBayesClass(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle) {}
        public NaiveBayesClass(Vcl.IVclContainer container, System.IntPtr handle, NaiveBayesClass other) : base(container, handle, other) {}
        public NaiveBayesClass(System.IntPtr handle) : base(handle) {}

        /// <summary>
        /// Maps the native class name TILNaiveBayesClass to this .NET type in Vcl.TGlobalMap.
        /// </summary>
        static NaiveBayesClass()
        {
            Vcl.TGlobalMap.RegisterVclName( "TILNaiveBayesClass", "Ixvotix.IntelligenceLab.NaiveBayesClass");
        }
        /// <summary>
        /// Calling this empty method triggers the static constructor, so the name registration has
        /// run before it returns.
        /// </summary>
        public static void ____ForceInit____() {}

        [System.ComponentModel.Description("Specifies the probability.")]
        [System.ComponentModel.Browsable( false)]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		    public virtual double Probability
        {
            // Reads through the handle on every access, so the value reflects native state at the
            // time of the call.
            get { return Ixvotix.IntelligenceLab.LocalImports.NaiveBayesClass.ILNaiveBayes_o_TILNaiveBayesClass_o_GetProperty_o_Probability(Get_Own_Handle());}
        }
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable( false)]
        [System.ComponentModel.Description("Result class.")]
		    public virtual double ResultClass
        {
            get { return Ixvotix.IntelligenceLab.LocalImports.NaiveBayesClass.ILNaiveBayes_o_TILNaiveBayesClass_o_GetProperty_o_ResultClass(Get_Own_Handle());}
        }
	}
#endregion


#region Class "NaiveBayesResult"


namespace LocalImports
{

    class NaiveBayesResult
    {
        [System.Runtime.InteropServices.DllImport( "VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public static extern double ILNaiveBayes_o_TILNaiveBayesResult_o_GetProperty_o_ResultClass(System.IntPtr _Instance);
    }
}
    /// <summary>
    /// List of NaiveBayesClass entries on top of a native result handle; ResultClass is read from
    /// native code on each access.
    /// </summary>
    [System.ComponentModel.Description("Naive Bayes classifier results class.")]
    [System.ComponentModel.ToolboxItem( false)]
    public class NaiveBayesResult : Vcl.VclGenericObjectListProperty<NaiveBayesClass>
    {
        public NaiveBayesResult() {}
        public NaiveBayesResult(Vcl.IVclContainer container) : base(container) {}
        public NaiveBayesResult(Vcl.IVclContainer container, string property_name) : base(container, property_name) {}
        public NaiveBayesResult(Vcl.IVclContainer container, string property_name, NaiveBayesResult other) : base(container, property_name, other) {}
        public NaiveBayesResult(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle) {}
        public NaiveBayesResult(Vcl.IVclContainer container, System.IntPtr handle, NaiveBayesResult other) : base(container, handle, other) {}
        public NaiveBayesResult(System.IntPtr handle) : base(handle) {}

        static NaiveBayesResult()
        {
            Vcl.TGlobalMap.RegisterVclName( "TILNaiveBayesResult", "Ixvotix.IntelligenceLab.NaiveBayesResult");
        }
        public static void ____ForceInit____() {}

        [System.ComponentModel.Browsable( false)]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Description("Result class.")]
		    public virtual double ResultClass
        {
            get { return Ixvotix.IntelligenceLab.LocalImports.NaiveBayesResult.ILNaiveBayes_o_TILNaiveBayesResult_o_GetProperty_o_ResultClass(this.Get_Own_Handle());}
        }
	}
#endregion


#region Class "NaiveBayes"


namespace LocalImports
{

    /// <summary>
    /// P/Invoke entry points for TILNaiveBayes methods, plus the nested handler that attaches its
    /// OnResult callback.
    /// </summary>
    class NaiveBayes
    {
        [System.Runtime.InteropServices.DllImport( "VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public static extern void ILNaiveBayes_o_TILNaiveBayes_o_Method_o_Clear(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public static extern void ILNaiveBayes_o_TILNaiveBayes_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean(System.IntPtr _Instance, Ixvotix.Imports.ISLRealBufferArray ATraingFeatures, Ixvotix.Imports.ISLRealBuffer AResposes, bool AUpdate);


    /// <summary>
    /// Binds the generic result handler to the native OnResult property. RegisterDelegate installs
    /// the callback and instance pointer; ClearDelegate removes them.
    /// </summary>
    internal class __t_VCL_OnResult : _TILNaiveBayesResultEvent_EventHandler_
    {

        [System.Runtime.InteropServices.DllImport( "VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        private static extern System.IntPtr ILNaiveBayes_o_TILNaiveBayes_o_SetProperty_o_OnResult(System.IntPtr _Instance, _TILNaiveBayesResultEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

        [System.Runtime.InteropServices.DllImport( "VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        private static extern void ILNaiveBayes_o_TILNaiveBayes_o_ClearProperty_o_OnResult(System.IntPtr _Instance);

        public __t_VCL_OnResult(object aOwner) : base(aOwner)
        {
        }

        protected override void RegisterDelegate(System.IntPtr aVCLHandle, _TILNaiveBayesResultEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
        {
            ILNaiveBayes_o_TILNaiveBayes_o_SetProperty_o_OnResult(aVCLHandle, aDelegate, aInstance);
        }

        protected override void ClearDelegate(System.IntPtr aVCLHandle)
        {
            ILNaiveBayes_o_TILNaiveBayes_o_ClearProperty_o_OnResult(aVCLHandle);
        }
    }

    }
}
    /// <summary>
    /// Naive Bayes component whose Clear and Train run in native code. Its Result event is fed
    /// through __t_VCL_OnResult, and OutputPin is an OpenWire source pin.
    /// </summary>
    [System.Drawing.ToolboxBitmap( typeof( global::LPResFinder), "Ixvotix.IntelligenceLab.NaiveBayes.bmp")]
    [System.ComponentModel.Description("Naive Bayesian classifier.")]
    [System.ComponentModel.ToolboxItem( true)]
    [System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    [System.ComponentModel.Designer("Ixvotix.Design.IntelligenceLab.LocalComponentDesigner, Ixvotix.IntelligenceLab.Design")]
    public class NaiveBayes : TrainableBasicClassifier
    {
        /// <summary>
        /// Pairs the combined managed event delegate (Value) with the dispatcher (Dispatch) that
        /// keeps the native registration in step with it.
        /// </summary>
        private Vcl.VclEventStorage<NaiveBayesResultEvent, LocalImports.NaiveBayes.__t_VCL_OnResult> _m_VCL_OnResult;
        /// <summary>
        /// Created and registered in _VCL_InitializeDefaults, replaced by the OutputPin setter, and
        /// disposed in __INT_Disposed.
        /// </summary>
        private OpenWire.Proxy.SourcePin _m_VCL_OutputPin;

        static NaiveBayes()
        {
        	Vcl.TGlobalMap.RegisterVclName("TILNaiveBayes", "Ixvotix.IntelligenceLab.NaiveBayes");
        }

        public static void ____ForceInit____() {}

    public override void VCL_PopulateFromStorage()
    {
        System.IntPtr tempHandle = Get_Own_Handle();
        // Native registration needs a live handle. Without one, the check is skipped and only the
        // base population runs.
        if (tempHandle != System.IntPtr.Zero)
        {
            _m_VCL_OnResult.Dispatch.CheckReff(tempHandle, _m_VCL_OnResult.Value);
        }

		base.VCL_PopulateFromStorage();
    }

    [System.ComponentModel.Description("On prediction result event.")]
    public event NaiveBayesResultEvent Result
    {
        add 
        {
            // The combined delegate is passed on, so the dispatcher sees the whole handler list
            // and not just the handler being added.
            _m_VCL_OnResult.Value = (NaiveBayesResultEvent)System.Delegate.Combine(_m_VCL_OnResult.Value, value);
            _m_VCL_OnResult.Dispatch.AddReff(Get_Own_Handle(), _m_VCL_OnResult.Value);
        }

        remove 
        {
            // After the last handler is removed, Value becomes null, and that null is what
            // RemoveReff receives.
            _m_VCL_OnResult.Value = (NaiveBayesResultEvent)System.Delegate.Remove(_m_VCL_OnResult.Value, value);
            _m_VCL_OnResult.Dispatch.RemoveReff(Get_Own_Handle(), _m_VCL_OnResult.Value);
        }
    }
    [System.ComponentModel.Description("The features data output pin for the classifier.")]
    [System.ComponentModel.Category("OpenWire")]
    [System.ComponentModel.Browsable( true)]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public virtual OpenWire.Proxy.SourcePin OutputPin
    {
        get { return _m_VCL_OutputPin;}

        set
        {
        // The old pin is captured before the field is replaced. The new pin is built from the
        // assigned value and registered before the old one is disposed.
        OpenWire.Proxy.SourcePin oldValue = this.OutputPin;
        Vcl.VclProperty.DisposeElement(ref _m_VCL_OutputPin);
        _m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value);
        OpenWire.Proxy.Pin.OWPinRegister(_m_VCL_OutputPin);
        oldValue.Dispose();
        }
    }

        public override void Clear()
        {
            Ixvotix.IntelligenceLab.LocalImports.NaiveBayes.ILNaiveBayes_o_TILNaiveBayes_o_Method_o_Clear( this.Get_Own_Handle());
        }
        public override void Train(Ixvotix.SignalLab.RealMatrixBuffer ATraingFeatures, Ixvotix.SignalLab.RealBuffer AResposes, bool AUpdate)
        {
            // GetDelphiProxy converts both managed buffers to the interfaces the native Train
            // export expects; AUpdate is passed through unchanged.
            Ixvotix.IntelligenceLab.LocalImports.NaiveBayes.ILNaiveBayes_o_TILNaiveBayes_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean( this.Get_Own_Handle(), ATraingFeatures.GetDelphiProxy(), AResposes.GetDelphiProxy(), AUpdate);
        }

        /// <summary>
        /// Paired with _VCL_UnRegisterPins, which deletes the same pin before the base unregisters
        /// its own.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister(_m_VCL_OutputPin);

            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted(_m_VCL_OutputPin);

            base._VCL_UnRegisterPins();
        }

	public override void MakeVCLInstance(bool FromAddRange)
	{
		// Does nothing while m_InUpdate is nonzero, as it is inside the container and root
		// constructors. Otherwise it reinitializes and, unless called from an add-range, destroys
		// the internal storage.
		if(m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);

			if(!FromAddRange)
				VCL_DestroyIntStorage();
		}
	}

        public NaiveBayes() : base( null, null, true)
        {
            _VCL_InitializeDefaults( false , false);
        }
		/// <summary>
		/// m_InUpdate is raised around initialization so OpenVcl's third argument reduces to
		/// m_FromDesignMode. If the count was 0, it is 1 during the call, m_InUpdate == 0 is false,
		/// and outside design mode false is passed.
		/// </summary>
		public NaiveBayes( System.ComponentModel.IComponent root) : base(null, root, false)
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null , false);
			m_InUpdate --;
		}
		public NaiveBayes( System.ComponentModel.IContainer container) : base(container, null, false)
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null , false);
			m_InUpdate --;
		}
		/// <summary>
		/// FormInitSection goes straight to initialization without changing m_InUpdate.
		/// </summary>
		public NaiveBayes(bool FormInitSection) : base( null, null, false)
		{
			_VCL_InitializeDefaults( FormInitSection, false);
		}
		/// <summary>
		/// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third argument stays true
		/// when m_InUpdate is 0.
		/// </summary>
		public NaiveBayes( System.ComponentModel.IComponent root , bool FormInitSection) : base(null, root, false)
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false);
			m_InLayerUpdate --;
		}
		protected NaiveBayes( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default): base( container, root, from_default)
		{
		}
		/// <summary>
		/// Returns the package handle from Ixvotix.IntelligenceLab.Package. _VCL_InitializeDefaults
		/// calls it only for the load and discards the value.
		/// </summary>
		static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.IntelligenceLab.Package.Get_Package();
		}

		/// <summary>
		/// The steps run in order. The package is loaded before OpenVcl creates the native
		/// TILNaiveBayes, the base is then initialized with Opened set to true, and after that the
		/// result dispatcher is created and the output pin is replaced and registered.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();
			if(!Opened)
				OpenVcl("TILNaiveBayes", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
		base._VCL_InitializeDefaults(FormInitSection, true);
		_m_VCL_OnResult.Dispatch = new LocalImports.NaiveBayes.__t_VCL_OnResult(this);
		Vcl.VclProperty.DisposeElement(ref _m_VCL_OutputPin);
			_m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin");
			OpenWire.Proxy.Pin.OWPinRegister(_m_VCL_OutputPin);
		}
		/// <summary>
		/// Clears the native registration for the current handle, then disposes the dispatcher and
		/// sets it to null. The null check makes a second call, from VCL_ReleaseDelegates or from
		/// disposal, do nothing.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			System.IntPtr instance = Get_Own_Handle();
			if( _m_VCL_OnResult.Dispatch != null)
			{
				_m_VCL_OnResult.Dispatch.ClearReff(instance);
				_m_VCL_OnResult.Dispatch.Dispose();
				_m_VCL_OnResult.Dispatch = null;
			}
		}

		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}
        /// <summary>
        /// The finalizer takes the non-disposing path.
        /// </summary>
        ~NaiveBayes()
        {
            Dispose(false);
        }

		protected override void __INT_Disposed(bool disposing)
		{
			// Delegates are released only when disposing; the output pin is disposed on both
			// paths.
			if(disposing)
				VCL_Int_ReleaseDelegates();
			OpenWire.Proxy.Pin.OWPinDispose(_m_VCL_OutputPin);
			Vcl.VclProperty.DisposeElement(ref _m_VCL_OutputPin);
			base.__INT_Disposed(disposing);
		}
    }
#endregion
}
