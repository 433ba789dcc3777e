/*
 * Wraps a natively implemented k-nearest-neighbor classifier as a designer component, forwarding
 * property access, training, prediction, clearing and cache flushing to native functions through
 * the component's own handle. While no handle exists, K and DistanceFunction are held in a
 * temporary storage object. VCL_PopulateFromStorage later writes those values to the native
 * object, rebinds the Neurons wrapper and re-registers the Result and CustomDistance handlers.
 * _VCL_InitializeDefaults opens the native object and creates the Processing and Neurons child
 * wrappers, and disposal releases the event dispatchers and both children. DistanceFunction takes
 * the first slot of the enum data ahead of the base class's entries.
 */
using System;
using System.ComponentModel.Design;
using Vcl;
using static Ixvotix.IntelligenceLab.LocalImports.KNearestNeighbor;
using System.ComponentModel;
using System.Drawing.Design;
using Ixvotix.SignalLab;
using System.Drawing;
using Ixvotix.BasicLab;
using NormType = Ixvotix.BasicLab.NormType;

#pragma warning disable 108

namespace Ixvotix.IntelligenceLab
{
[Description("K Nearest Neighbor classifier.")]
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[Designer("Ixvotix.Design.IntelligenceLab.LocalComponentDesigner, Ixvotix.IntelligenceLab.Design")]
[ToolboxItem(true)]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.IntelligenceLab.KNearestNeighbor.bmp")]
	public 
    class KNearestNeighbor : TrainableBasicClassifier
{
	/// <summary>
	/// Calling this empty method makes the runtime run the static constructor, which registers the
	/// native class name, without creating an instance.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	public override bool Get_Has_Storage()
	{
		// A non-null storage means K or DistanceFunction values are still pending and have not
		// reached a native object.
		return __VCL_TMP_Storage__ != null;
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			// The storage is assigned before K and DistanceFunction are read below; because its
			// fields are still unassigned, those getters fall through to the native handle, so the
			// snapshot holds the live native values.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( !( Get_Own_Handle() == IntPtr.Zero ))
			{
				__VCL_TMP_Storage__.K.Set( K );
				__VCL_TMP_Storage__.DistanceFunction.Set( DistanceFunction );
			};
		};

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr AHandle = Get_Own_Handle();
		if( AHandle != IntPtr.Zero )
		{
			IDisposable _temp___m_VCL_Neurons = __m_VCL_Neurons;
			Remove_VCL_Child( (IVclContainer) __m_VCL_Neurons );
			// The new wrapper is bound to the native neurons object of the current handle and
			// receives the previous wrapper; the old one is disposed only after that, since the
			// constructor still uses it.
			__m_VCL_Neurons = new KNearestNeighborNeurons( this, 
				ILKNearestNeighbor_o_TILKNearestNeighbor_o_GetProperty_o_Neurons( AHandle ), __m_VCL_Neurons );
			VclProperty.DisposeElement<IDisposable>( ref _temp___m_VCL_Neurons );
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ temp___VCL_TMP_Storage__ = __VCL_TMP_Storage__;
				// The field is cleared before the saved values are assigned, because the K and
				// DistanceFunction setters write into storage whenever it is non-null; with it
				// cleared, they go to the native object instead.
				__VCL_TMP_Storage__ = null;

				if( temp___VCL_TMP_Storage__.K.IsAssigned())
					K = temp___VCL_TMP_Storage__.K.Get();
				if( temp___VCL_TMP_Storage__.DistanceFunction.IsAssigned())
					DistanceFunction = temp___VCL_TMP_Storage__.DistanceFunction.Get();

			};
			// Handlers added before the handle existed are registered again against the now-valid
			// handle.
			__m_VCL_OnResult.Dispatch.CheckReff( AHandle, __m_VCL_OnResult.Value );
			__m_VCL_OnCustomDistance.Dispatch.CheckReff( AHandle, __m_VCL_OnCustomDistance.Value );
		};

		base.VCL_PopulateFromStorage();
	}

	private VclEventStorage<KNearestNeighborResultEvent, __t_VCL_OnResult> __m_VCL_OnResult;
    [Description("On prediction result event.")]
	public event KNearestNeighborResultEvent Result
	{
		add
		{
			// The combined delegate is updated first, then the dispatcher receives the handle
			// together with the full delegate list, not only the handler just added.
			__m_VCL_OnResult.Value  += value;
            __m_VCL_OnResult.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnResult.Value );
		}

		remove
		{
			// After removal the dispatcher receives whatever delegate list remains, which can be
			// null once the last handler is gone.
			__m_VCL_OnResult.Value  -= value;
            __m_VCL_OnResult.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnResult.Value );
		}
	}

	private VclEventStorage<CustomDistanceEvent, __t_VCL_OnCustomDistance> __m_VCL_OnCustomDistance;
    [Description("On calculate custom distance event.")]
	public event CustomDistanceEvent CustomDistance
	{
		add
		{
			__m_VCL_OnCustomDistance.Value  += value;
            __m_VCL_OnCustomDistance.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnCustomDistance.Value );
		}

		remove
		{
			__m_VCL_OnCustomDistance.Value  -= value;
            __m_VCL_OnCustomDistance.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnCustomDistance.Value );
		}
	}

#region ".class structures"

	/// <summary>
	/// Holds K and DistanceFunction written before a native object exists; each entry records
	/// whether it was assigned, so getters can tell a stored value from none.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<int> K;
		public VclTmpStorage<NormType> DistanceFunction;
		public __T_VCL_TMP_STORAGE__() {;}
	}

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

#endregion

#region "classes"

	static KNearestNeighbor()
	{
		// Maps the native class name to this .NET type name.
		Vcl.TGlobalMap.RegisterVclName( "TILKNearestNeighbor", "Ixvotix.IntelligenceLab.KNearestNeighbor" );
	}

	[Browsable( false )]
	private KNearestNeighborNeurons __m_VCL_Neurons;
	[Browsable( true )]
	[Description("Specifies the processing engine - Parallel Processing, GPU, distributed etc. to be used to process the data.")]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof( UITypeEditor ) )]
	public virtual Processing Processing
	{
		get	{ return __m_VCL_Processing; }

		set
		{
			// The old child is detached and disposed only after the replacement is built from
			// value. The assigned object is then disposed itself, so value must be non-null and
			// the caller must not use it afterward.
			IDisposable _temp___m_VCL_Processing = __m_VCL_Processing;
			Remove_VCL_Child( __m_VCL_Processing );
			__m_VCL_Processing = new Processing( this, "Processing", value );
			VclProperty.DisposeElement<IDisposable>( ref _temp___m_VCL_Processing );
			value.Dispose();
		}
	}


	[Browsable( false )]
	private Processing __m_VCL_Processing;
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Description("Access to the KNN neurons.")]
	public virtual KNearestNeighborNeurons Neurons
	{
		get	{ return __m_VCL_Neurons; }
	}

	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description("Specifies the K value for the K Nearest Neighbor.")]
	[DefaultValue(10)]
	[Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof( UITypeEditor))]
	[Browsable( true )]
	public virtual int K
	{
		get
		{
			// Default is 10, returned only when nothing is stored and no handle exists.
			return __VCL_Getter_K( 10 );
		}

		set
		{
			// Example: setting K = 5 before a handle exists creates storage and records 5. The
			// getter then returns 5, and VCL_PopulateFromStorage later sends 5 to the native
			// object.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
                __VCL_TMP_Storage__.K.Set( value );
			else
				ILKNearestNeighbor_o_TILKNearestNeighbor_o_SetProperty_o_K(Get_Own_Handle(),  value  );

		}
	}

	protected int __VCL_Getter_K( int _default_value_ )
	{
		// Lookup order: an assigned pending value, then the native property, then the caller's
		// default.
		if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.K.IsAssigned())
			return __VCL_TMP_Storage__.K.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return ILKNearestNeighbor_o_TILKNearestNeighbor_o_GetProperty_o_K( Get_Own_Handle() );

		return _default_value_;
	}

	/// <summary>
	/// Hidden from designer serialization; its value is carried in the enum data built by
	/// GetEnumsData.
	/// </summary>
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Description("Specifies the Distance Function for the classifier")]
	[DefaultValue( (NormType) 0 )]
	[Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof( UITypeEditor))]
	[Browsable( true )]
	public virtual NormType DistanceFunction
	{
		get
		{
			return __VCL_Getter_DistanceFunction( (NormType) 0 );
		}

		set
		{
			// Same routing as K: storage is created only when there is neither a handle nor
			// existing storage, and any existing storage takes the write ahead of the native
			// object.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
                __VCL_TMP_Storage__.DistanceFunction.Set( value );
			else
				ILKNearestNeighbor_o_TILKNearestNeighbor_o_SetProperty_o_DistanceFunction(Get_Own_Handle(),  value  );

		}
	}

	protected NormType __VCL_Getter_DistanceFunction( NormType _default_value_ )
	{
		if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.DistanceFunction.IsAssigned())
			return __VCL_TMP_Storage__.DistanceFunction.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return (NormType) ILKNearestNeighbor_o_TILKNearestNeighbor_o_GetProperty_o_DistanceFunction( Get_Own_Handle() );

		return _default_value_;
	}

	[Browsable( false )]
	[DefaultValue( (string) null )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public override VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}

		set
		{
			// Writes go through the base binary-data helper rather than a plain assignment.
			base.__VCL_SetBinaryDataProperty( value );
		}
	}

#endregion

#region "enums"

	public override int[] GetEnumsData()
	{
		int[] base_data = base.GetEnumsData();
		// Slot 0 is reserved for DistanceFunction, and the base entries follow it.
		int AIndex = 1;
		if( base_data != null )
			AIndex += base_data.Length;
			
		int[] result = new int[AIndex];
		bool is_default = true;
		result[0] = (int) DistanceFunction;
		if( DistanceFunction != (NormType) 0 )
			is_default = false;

		// Null is returned only when the base has no data and DistanceFunction is 0. Examples:
		// base [2,3] with DistanceFunction 1 gives [1,2,3]; base null with DistanceFunction 2
		// gives [2]; base null with DistanceFunction 0 gives null.
		if( base_data == null )
		{
			if( is_default )
				return null;
		}
		else
			for( int i = 0; i < base_data.Length; ++i )
				result[i+1] = base_data[i];

		return result;
	}

	public override void SetEnumsData( int[] enums, int start_index )
	{
		// If start_index is past the end, neither this class nor the base reads anything.
		// Otherwise this class consumes one entry and passes start_index + 1 on to the base,
		// mirroring the layout from GetEnumsData.
		if( start_index >= enums.Length )
			return;

		DistanceFunction = (NormType) enums[start_index];
		base.SetEnumsData( enums, start_index + 1 );
	}
#endregion

    public override void Clear()
    {
		ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Clear( Get_Own_Handle()  );
    }
    
    public override void Train( RealMatrixBuffer ATraingFeatures, RealBuffer AResposes, bool AUpdate )
    {
        // Trains on a matrix of feature rows with one response per row; AUpdate is passed to the
        // native method unchanged.
        ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean( Get_Own_Handle(), ATraingFeatures.GetDelphiProxy(), AResposes.GetDelphiProxy(), AUpdate );
    }

    public void Train( RealMatrixBuffer ATraingFeatures, RealMatrixBuffer AFeatureWeights, RealBuffer AResposes, bool AUpdate )
    {
        ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean( Get_Own_Handle(), ATraingFeatures.GetDelphiProxy(), AFeatureWeights.GetDelphiProxy(), AResposes.GetDelphiProxy(), AUpdate );
    }

    public void Train( RealBuffer ATraingFeatures, double ACategory )
    {
        // Adds a single feature vector labeled with ACategory.
        ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLRealBuffer_o_Real( Get_Own_Handle(), ATraingFeatures.GetDelphiProxy(), ACategory );
    }

    public void Train( BlockBuffer ATraingFeatures, double ACategory )
    {
        ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLBlockBuffer_o_Real( Get_Own_Handle(), ATraingFeatures.GetDelphiProxy(), ACategory );
    }

    public void Train( RealBuffer ATraingFeatures, RealBuffer AFeatureWeights, double ACategory )
    {
        ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLRealBuffer_o_ISLRealBuffer_o_Real( Get_Own_Handle(), ATraingFeatures.GetDelphiProxy(), AFeatureWeights.GetDelphiProxy(), ACategory );
    }

    public void Train( BlockBuffer ATraingFeatures, BlockBuffer AFeatureWeights, double ACategory )
    {
        ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLBlockBuffer_o_ISLBlockBuffer_o_Real( Get_Own_Handle(), ATraingFeatures.GetDelphiProxy(), AFeatureWeights.GetDelphiProxy(), ACategory );
    }

    public void Predict( RealBuffer AFeatures, RealBuffer AFeatureWeights )
    {
        // Prediction returns nothing here; results are expected through the Result event, whose
        // handlers are registered with the native object.
        ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Predict_o_ISLRealBuffer_o_ISLRealBuffer( Get_Own_Handle(), AFeatures.GetDelphiProxy(), AFeatureWeights.GetDelphiProxy() );
    }

    public void Predict( BlockBuffer AFeatures )
    {
        ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Predict_o_ISLBlockBuffer( Get_Own_Handle(), AFeatures.GetDelphiProxy() );
    }

    public void Predict( BlockBuffer AFeatures, BlockBuffer AFeatureWeights )
    {
        ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Predict_o_ISLBlockBuffer_o_ISLBlockBuffer( Get_Own_Handle(), AFeatures.GetDelphiProxy(), AFeatureWeights.GetDelphiProxy() );
    }

    public void FlushCache()
    {
		ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_FlushCache( Get_Own_Handle()  );
    }
    
    public void PopupateExecutors()
    {
		ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_PopupateExecutors( Get_Own_Handle()  );
    }
    
	public override void VCL_DestroyIntStorage()
	{
		// Pending K and DistanceFunction values are dropped, not applied, before the children and
		// base clear their own storage.
		__VCL_TMP_Storage__ = null;
		__m_VCL_Processing.VCL_DestroyIntStorage();
		__m_VCL_Neurons.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	public override void MakeVCLInstance( bool FromAddRange )
	{
		// Skipped while a constructor holds m_InUpdate above zero. A call from an add-range path
		// keeps the temporary storage so its values can still be applied.
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults(false, false);
			if( !FromAddRange )
				VCL_DestroyIntStorage();
		};
	}

	public KNearestNeighbor() : base( null, null, true )
	{
        _VCL_InitializeDefaults(false, false);
	}

	public KNearestNeighbor( IComponent root ) : base( null, root, false )
	{
		// Raising m_InUpdate during initialization makes the third OpenVcl argument false unless
		// m_FromDesignMode is set.
		++m_InUpdate;
        _VCL_InitializeDefaults( root != null , false );
        --m_InUpdate;
    }

	public KNearestNeighbor( IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
        _VCL_InitializeDefaults( container != null , false );
        --m_InUpdate;
    }

	public KNearestNeighbor( bool FormInitSection ) : base( null, null, false )
	{
        _VCL_InitializeDefaults(
			FormInitSection,
			false );
	}

	public KNearestNeighbor( IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// This overload raises m_InLayerUpdate rather than m_InUpdate and passes root != null as
		// the form-init flag.
		++m_InLayerUpdate;
        _VCL_InitializeDefaults(
			root != null ,
			false );
        --m_InLayerUpdate;
    }

	/// <summary>
	/// Opens no native object and creates no child wrappers; those come only from a later
	/// _VCL_InitializeDefaults call.
	/// </summary>
	protected KNearestNeighbor( IContainer container, IComponent root, bool from_default ) :  base( container, root, from_default )
	{
	}

	private static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.IntelligenceLab.Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		// Loads the native package before OpenVcl asks it for the class.
		_LoadVCLLibrary_();
		if( !Opened )
            base.OpenVcl( "TILKNearestNeighbor", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
        // The base receives Opened = true so it does not open the native object a second time.
        base._VCL_InitializeDefaults( FormInitSection, true );

        __m_VCL_OnResult.Dispatch = new __t_VCL_OnResult( this );
        __m_VCL_OnCustomDistance.Dispatch = new __t_VCL_OnCustomDistance( this );
        IDisposable _temp___m_VCL_Processing = __m_VCL_Processing;
		Remove_VCL_Child( __m_VCL_Processing );
		__m_VCL_Processing = new Processing( this, "Processing" );
		VclProperty.DisposeElement<IDisposable>( ref _temp___m_VCL_Processing );

		IDisposable _temp___m_VCL_Neurons = __m_VCL_Neurons;
		Remove_VCL_Child( __m_VCL_Neurons );
		// Without a handle, Neurons wraps IntPtr.Zero until VCL_PopulateFromStorage rebinds it to
		// the native neurons.
		if( Get_Own_Handle() != IntPtr.Zero )
			__m_VCL_Neurons = new KNearestNeighborNeurons( this, ILKNearestNeighbor_o_TILKNearestNeighbor_o_GetProperty_o_Neurons( Get_Own_Handle()  ));
		else
			__m_VCL_Neurons = new KNearestNeighborNeurons( this, IntPtr.Zero );
		VclProperty.DisposeElement<IDisposable>( ref _temp___m_VCL_Neurons );
	}

    private void VCL_Int_ReleaseDelegates()
	{
		IntPtr AHandle = Get_Own_Handle();
        // The null checks make this safe to run twice, since it is reached both from
        // VCL_ReleaseDelegates and from disposal.
        if( __m_VCL_OnResult.Dispatch != null )
		{
			__m_VCL_OnResult.Dispatch.ClearReff( AHandle );
			__m_VCL_OnResult.Dispatch.Dispose();
			__m_VCL_OnResult.Dispatch = null;
		}

        if( __m_VCL_OnCustomDistance.Dispatch != null )
		{
			__m_VCL_OnCustomDistance.Dispatch.ClearReff( AHandle );
			__m_VCL_OnCustomDistance.Dispatch.Dispose();
			__m_VCL_OnCustomDistance.Dispatch = null;
		}

	}

	protected override void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();
		base.VCL_ReleaseDelegates();
	}

	~KNearestNeighbor()
	{
		// The finalizer path passes false, so event dispatchers are not released there.
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		// Dispatchers are released only on explicit disposal, while the Processing and Neurons
		// children are disposed on both paths before the base runs.
		if( disposing )
        {
			VCL_Int_ReleaseDelegates();
        };

        VclProperty.DisposeElement<Processing>( ref __m_VCL_Processing );
        VclProperty.DisposeElement<KNearestNeighborNeurons>( ref __m_VCL_Neurons );
		base.__INT_Disposed( disposing );
	}
}
}
