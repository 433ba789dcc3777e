/*
 * Wraps a radial basis function network classifier whose real state lives in an object reached
 * through the IntPtr handle from Get_Own_Handle, with every read, write and method call forwarded
 * through LocalImports. MinInfluenceField, MaxInfluenceField and DistanceFunction are buffered in
 * a temporary storage object while no handle exists. VCL_PopulateFromStorage later pushes them
 * onto the handle, and the getters look in storage first, then the handle, then a default. Event
 * handlers are combined into local delegates whose dispatchers are kept in step with the handle.
 * The Background, Processing and Neurons child wrappers are replaced by detaching the old child,
 * building the new one, and only then disposing the old one.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Ixvotix.BasicLab;
using Ixvotix.IntelligenceLab;
using Ixvotix.SignalLab;
using NormType = Ixvotix.BasicLab.NormType;
namespace Ixvotix.IntelligenceLab
{
  [Description("Radial Basis Function Network classifier.")]
  [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.IntelligenceLab.RadialBasisFunctionNetwork.bmp")]
  [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
  [Designer("Ixvotix.Design.IntelligenceLab.LocalComponentDesigner, Ixvotix.IntelligenceLab.Design")]
  [ToolboxItem(true)]
  public class RadialBasisFunctionNetwork : TrainableBasicClassifier
  {
    /// <summary>
    /// Runs once before the type is first used, mapping the name "TILRadialBasisFunctionNetwork" to
    /// this .NET type in the global name map.
    /// </summary>
    static RadialBasisFunctionNetwork()
    {
      Vcl.TGlobalMap.RegisterVclName( "TILRadialBasisFunctionNetwork", "Ixvotix.IntelligenceLab.RadialBasisFunctionNetwork" );
    }
    /// <summary>
    /// The body is empty, but calling this static method makes the runtime run the static
    /// constructor above, so the name mapping is registered.
    /// </summary>
    public static void ____ForceInit____()
    {
    }
    /// <summary>
    /// True only while pending property values are held in temporary storage rather than on the
    /// handle.
    /// </summary>
    public override bool Get_Has_Storage()
    {
      return ( __VCL_TMP_Storage__ != null );
    }
    
    /// <summary>
    /// Keeps any existing storage as it is. A new storage object is filled from the handle when one
    /// exists, and is left with every slot unassigned when there is none.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
      if( __VCL_TMP_Storage__ == null )
      {
        __T_VCL_TMP_STORAGE__ myStorage = new __T_VCL_TMP_STORAGE__();
        if( Get_Own_Handle() != IntPtr.Zero )
        {
          myStorage.MinInfluenceField.Set( MinInfluenceField );
          myStorage.MaxInfluenceField.Set( MaxInfluenceField );
          myStorage.DistanceFunction.Set( DistanceFunction );
        }
        // The field is set only after the copies above, so those getters read the handle rather
        // than this new, still empty storage.
        __VCL_TMP_Storage__ = myStorage;
      }
      base.VCL_PopulateStorage( InvalidateHandle );
    }
    
    /// <summary>
    /// Does nothing in this class when there is no handle. With a handle, it rebuilds the Neurons
    /// wrapper, applies pending values, and re-links event dispatchers before the base class
    /// continues.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
      IntPtr myHandle = Get_Own_Handle();
      if( myHandle != IntPtr.Zero )
      {
        // The old wrapper is also passed to the new one's constructor, so it is disposed only
        // after its replacement exists.
        System.IDisposable myElement = __m_VCL_Neurons;
        Remove_VCL_Child( __m_VCL_Neurons /* IVclContainer */ );
        __m_VCL_Neurons = new RadialBasisFunctionNeurons( this /* IVclContainer */, LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_GetProperty_o_Neurons( myHandle ), __m_VCL_Neurons );
        Vcl.VclProperty.DisposeElement<System.IDisposable>( ref myElement );
        if( __VCL_TMP_Storage__ != null )
        {
          __T_VCL_TMP_STORAGE__ myStorage = __VCL_TMP_Storage__;
          // The field must be null before the setters below run: while storage exists they write
          // back into it instead of onto the handle.
          __VCL_TMP_Storage__ = null;
          // Only slots that were assigned are applied. Values that were never set keep whatever
          // the handle already holds.
          if( myStorage.MinInfluenceField.IsAssigned() )
            MinInfluenceField = myStorage.MinInfluenceField.Get();
          
          if( myStorage.MaxInfluenceField.IsAssigned() )
            MaxInfluenceField = myStorage.MaxInfluenceField.Get();
          
          if( myStorage.DistanceFunction.IsAssigned() )
            DistanceFunction = myStorage.DistanceFunction.Get();
        }
        
        // Re-registers the currently combined handlers with each dispatcher, because handlers
        // added before the handle existed were registered against a zero handle.
        __m_VCL_OnResult.Dispatch.CheckReff( myHandle, __m_VCL_OnResult.Value );
        __m_VCL_OnCustomDistance.Dispatch.CheckReff( myHandle, __m_VCL_OnCustomDistance.Value );
      }
      
      base.VCL_PopulateFromStorage();
    }
    
    /// <summary>
    /// The accessors keep the combined delegate locally and report each new combination to the
    /// dispatcher together with the current handle.
    /// </summary>
    [Description("On prediction result event.")]
    public event RadialBasisFunctionResultEvent Result
    {
      add
      {
        // Delegate.Combine returns the other operand when one is null, so the first subscription
        // simply stores value.
        __m_VCL_OnResult.Value = (RadialBasisFunctionResultEvent) Delegate.Combine( __m_VCL_OnResult.Value, value );
        __m_VCL_OnResult.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnResult.Value );
      }
      remove
      {
        // Delegate.Remove yields null once the last handler is gone, and that null is what
        // RemoveReff receives.
        __m_VCL_OnResult.Value = (RadialBasisFunctionResultEvent) Delegate.Remove( __m_VCL_OnResult.Value, value );
        __m_VCL_OnResult.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnResult.Value );
      }
    }
    
    /// <summary>
    /// Follows the same combine-and-report pattern as Result, with a separate storage and
    /// dispatcher.
    /// </summary>
    [Description("On calculate custom distance event.")]
    public event CustomDistanceEvent CustomDistance
    {
      add
      {
        __m_VCL_OnCustomDistance.Value = (CustomDistanceEvent) Delegate.Combine( __m_VCL_OnCustomDistance.Value, value );
        __m_VCL_OnCustomDistance.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnCustomDistance.Value );
      }
      remove
      {
        __m_VCL_OnCustomDistance.Value = (CustomDistanceEvent) Delegate.Remove( __m_VCL_OnCustomDistance.Value, value );
        __m_VCL_OnCustomDistance.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnCustomDistance.Value );
      }
    }
    
    [Description("Specifies the RBF background settings.")]
    [Browsable(true)]
    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(UITypeEditor))]
    public virtual RadialBasisFunctionBackground Background
    {
      get
      {
        return __m_VCL_Background;
      }
      
      // Builds a fresh child from value under the name "Background", disposes the old child, then
      // disposes value itself, so the caller's object must not be used after assignment.
      set
      {
        System.IDisposable myElement = __m_VCL_Background;
        Remove_VCL_Child( __m_VCL_Background /* IVclContainer */ );
        __m_VCL_Background = new RadialBasisFunctionBackground( this /* IVclContainer */, "Background", value );
        Vcl.VclProperty.DisposeElement<System.IDisposable>( ref myElement );
        ((Vcl.VclProperty) value).Dispose();
      }
    }
    
    [Description("Specifies the processing engine - Parallel Processing, GPU, distributed etc. to be used to process the data.")]
    [Browsable(true)]
    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(UITypeEditor))]
    public virtual Processing Processing
    {
      get
      {
        return __m_VCL_Processing;
      }
      
      // Same replace-then-dispose sequence as Background, including disposal of the passed-in
      // value.
      set
      {
        System.IDisposable myElement = __m_VCL_Processing;
        Remove_VCL_Child( __m_VCL_Processing /* IVclContainer */ );
        __m_VCL_Processing = new Processing( this /* IVclContainer */, "Processing", value );
        Vcl.VclProperty.DisposeElement<System.IDisposable>( ref myElement );
        ((Vcl.VclProperty) value).Dispose();
      }
    }
    
    /// <summary>
    /// Read-only. The wrapper is recreated by _VCL_InitializeDefaults and VCL_PopulateFromStorage
    /// whenever the handle's neuron object is fetched again.
    /// </summary>
    [Description("Access to the RBF neurons.")]
    [Browsable(false)]
    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual RadialBasisFunctionNeurons Neurons
    {
      get
      {
        return __m_VCL_Neurons;
      }
    }
    
    [Description("Specifies the minimal influence field for the RBF training.")]
    [Browsable(true)]
    [DefaultValue(2)]
    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(UITypeEditor))]
    public virtual double MinInfluenceField
    {
      get
      {
        return __VCL_Getter_MinInfluenceField(2);
      }
      
      // Storage wins whenever it exists, even if a handle has appeared since. For example, setting
      // 5 before a handle exists stores 5, the getter returns 5, and the value reaches the handle
      // only in VCL_PopulateFromStorage.
      set
      {
        if (( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.MinInfluenceField.Set( value );
        else
          LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_SetProperty_o_MinInfluenceField(Get_Own_Handle(), value );
      }
    }
    /// <summary>
    /// Lookup order is an assigned storage slot, then the handle, then the given default (2 from
    /// the getter, matching DefaultValue).
    /// </summary>
    protected double __VCL_Getter_MinInfluenceField(double _default_value_)
    {
      if (( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.MinInfluenceField.IsAssigned() ))
        return __VCL_TMP_Storage__.MinInfluenceField.Get();
      if( Get_Own_Handle() != IntPtr.Zero )
        return LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_GetProperty_o_MinInfluenceField(Get_Own_Handle() );
      return _default_value_;
    }
    
    [Description("Specifies the maximal influence field for the RBF training.")]
    [Browsable(true)]
    [DefaultValue(4000)]
    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(UITypeEditor))]
    public virtual double MaxInfluenceField
    {
      get
      {
        return __VCL_Getter_MaxInfluenceField(4000);
      }
      
      // Same storage-or-handle routing as MinInfluenceField.
      set
      {
        if (( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.MaxInfluenceField.Set( value );
        else
          LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_SetProperty_o_MaxInfluenceField(Get_Own_Handle(), value );
      }
    }
    /// <summary>
    /// Same lookup order, with a default of 4000 supplied by the getter.
    /// </summary>
    protected double __VCL_Getter_MaxInfluenceField(double _default_value_)
    {
      if (( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.MaxInfluenceField.IsAssigned() ))
        return __VCL_TMP_Storage__.MaxInfluenceField.Get();
      if( Get_Own_Handle() != IntPtr.Zero )
        return LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_GetProperty_o_MaxInfluenceField(Get_Own_Handle() );
      return _default_value_;
    }
    
    /// <summary>
    /// Hidden from designer serialization. Its value is instead carried in slot 0 of the array
    /// built by GetEnumsData.
    /// </summary>
    [Description("Specifies the Distance Function for the classifier")]
    [Browsable(true)]
    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [DefaultValue( NormType.L2Norm)]
    [Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(UITypeEditor))]
    public virtual NormType DistanceFunction
    {
      get
      {
        return __VCL_Getter_DistanceFunction(NormType.L2Norm);
      }
      
      // Same storage-or-handle routing as the other buffered properties.
      set
      {
        if (( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.DistanceFunction.Set( value );
        else
          LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_SetProperty_o_DistanceFunction(Get_Own_Handle(), value );
      }
    }
    /// <summary>
    /// Falls back to NormType.L2Norm, matching DefaultValue, when neither storage nor handle
    /// supplies a value.
    /// </summary>
    protected NormType __VCL_Getter_DistanceFunction(NormType _default_value_)
    {
      if (( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.DistanceFunction.IsAssigned() ))
        return __VCL_TMP_Storage__.DistanceFunction.Get();
      if( Get_Own_Handle() != IntPtr.Zero )
        return LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_GetProperty_o_DistanceFunction(Get_Own_Handle() );
      return _default_value_;
    }
    
    /// <summary>
    /// The getter defers to the base class, but the setter routes through
    /// __VCL_SetBinaryDataProperty rather than the base setter.
    /// </summary>
    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [Browsable(false)]
    [DefaultValue(null)]
    public override Vcl.VclBinaryData InternalData
    {
      get
      {
        return base.InternalData;
      }
      
      set
      {
        __VCL_SetBinaryDataProperty( value /* VclBinaryData */ );
      }
    }
    
    /// <summary>
    /// Puts DistanceFunction in slot 0 and shifts the base values up by one. For example, base
    /// [3,1] gives [d,3,1]. With no base values the result is [d], or null when d is L2Norm, since
    /// nothing differs from defaults.
    /// </summary>
    public override int[] GetEnumsData()
    {
      int[] myBaseEnums = base.GetEnumsData();
      int myCount = 1;
      if( myBaseEnums != null )
        myCount += myBaseEnums.Length;
      
      int[] myResult = new int[ myCount ];
      bool myAllDefault = true;
      myResult[ 0 ] = (int) DistanceFunction;
      if( DistanceFunction != NormType.L2Norm )
        myAllDefault = false;
      
      if( myBaseEnums == null )
      {
        if( myAllDefault )
          return null;
      }
      else
      {
        for( int i = 0; i < myBaseEnums.Length; i ++ )
          myResult[ i + 1 ] = myBaseEnums[ i ];
      }
      
      return myResult;
    }
    
    /// <summary>
    /// Consumes one value at start_index and hands the rest to the base from start_index+1. This
    /// mirrors GetEnumsData's layout, so the call order must match. An index past the end returns
    /// at once, and the base is not called.
    /// </summary>
    public override void SetEnumsData( int[] enums, int start_index )
    {
      if( start_index >= enums.Length )
        return;
      
      DistanceFunction = (NormType) enums[ start_index ];
      base.SetEnumsData( enums, start_index + 1 );
    }
    
    /// <summary>
    /// Forwarded to the handle. Unlike the property setters, there is no zero-handle check here.
    /// </summary>
    public override void Clear()
    {
      LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Clear( Get_Own_Handle() );
    }
    
    /// <summary>
    /// Trains on a single feature vector labelled with ACategory. This and the overloads below only
    /// pass each buffer's proxy to the handle.
    /// </summary>
    public void Train( RealBuffer ATraingFeatures, double ACategory )
    {
      LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLRealBuffer_o_Real( Get_Own_Handle(), ATraingFeatures.GetDelphiProxy(), ACategory );
    }
    
    public void Train( BlockBuffer ATraingFeatures, double ACategory )
    {
      LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLBlockBuffer_o_Real( Get_Own_Handle(), ATraingFeatures.GetDelphiProxy(), ACategory );
    }
    
    /// <summary>
    /// Adds a per-feature weight buffer alongside the single training vector.
    /// </summary>
    public void Train( RealBuffer ATraingFeatures, RealBuffer AFeatureWeights, double ACategory )
    {
      LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLRealBuffer_o_ISLRealBuffer_o_Real( Get_Own_Handle(), ATraingFeatures.GetDelphiProxy(), AFeatureWeights.GetDelphiProxy(), ACategory );
    }
    
    public void Train( BlockBuffer ATraingFeatures, BlockBuffer AFeatureWeights, double ACategory )
    {
      LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLBlockBuffer_o_ISLBlockBuffer_o_Real( Get_Own_Handle(), ATraingFeatures.GetDelphiProxy(), AFeatureWeights.GetDelphiProxy(), ACategory );
    }
    
    /// <summary>
    /// Overrides the base batch form: a matrix of samples with one response each, plus the AUpdate
    /// flag, all forwarded as given.
    /// </summary>
    public override void Train( RealMatrixBuffer ATraingFeatures, RealBuffer AResposes, bool AUpdate )
    {
      LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean( Get_Own_Handle(), ATraingFeatures.GetDelphiProxy(), AResposes.GetDelphiProxy(), AUpdate );
    }
    
    /// <summary>
    /// Batch form with a matching matrix of feature weights.
    /// </summary>
    public void Train( RealMatrixBuffer ATraingFeatures, RealMatrixBuffer AFeatureWeights, RealBuffer AResposes, bool AUpdate )
    {
      LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean( Get_Own_Handle(), ATraingFeatures.GetDelphiProxy(), AFeatureWeights.GetDelphiProxy(), AResposes.GetDelphiProxy(), AUpdate );
    }
    
    /// <summary>
    /// Returns nothing here. The Predict overloads only forward the buffers' proxies to the handle.
    /// </summary>
    public void Predict( RealBuffer AFeatures, RealBuffer AFeatureWeights )
    {
      LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Predict_o_ISLRealBuffer_o_ISLRealBuffer( Get_Own_Handle(), AFeatures.GetDelphiProxy(), AFeatureWeights.GetDelphiProxy() );
    }
    
    public void Predict( BlockBuffer AFeatures )
    {
      LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Predict_o_ISLBlockBuffer( Get_Own_Handle(), AFeatures.GetDelphiProxy() );
    }
    
    public void Predict( BlockBuffer AFeatures, BlockBuffer AFeatureWeights )
    {
      LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Predict_o_ISLBlockBuffer_o_ISLBlockBuffer( Get_Own_Handle(), AFeatures.GetDelphiProxy(), AFeatureWeights.GetDelphiProxy() );
    }
    
    public void FlushCache()
    {
      LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_FlushCache( Get_Own_Handle() );
    }
    
    public void PopupateExecutors()
    {
      LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_PopupateExecutors( Get_Own_Handle() );
    }
    
    /// <summary>
    /// Drops pending values without applying them, asks each child wrapper to drop its own, then
    /// lets the base do the same.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
      __VCL_TMP_Storage__ = null;
      ((Vcl.VclProperty) __m_VCL_Background).VCL_DestroyIntStorage();
      ((Vcl.VclProperty) __m_VCL_Processing).VCL_DestroyIntStorage();
      __m_VCL_Neurons.VCL_DestroyIntStorage();
      base.VCL_DestroyIntStorage();
    }
    
    /// <summary>
    /// Acts only when no update is in progress (m_InUpdate is 0). It reinitializes, and destroys
    /// temporary storage unless the call comes from an add-range operation.
    /// </summary>
    public override void MakeVCLInstance( bool FromAddRange )
    {
      if( m_InUpdate == 0 )
      {
        _VCL_InitializeDefaults( false, false /* Creating */ );
        if( !FromAddRange )
          VCL_DestroyIntStorage();
      }
    }
    
    /// <summary>
    /// The only public constructor that passes from_default as true to the base. It initializes
    /// without touching m_InUpdate.
    /// </summary>
    public RadialBasisFunctionNetwork() : 
        base( (System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent) null, true )
    {
      _VCL_InitializeDefaults( false, false /* Creating */ );
    }
    
    /// <summary>
    /// Raising m_InUpdate around initialization makes OpenVcl's third argument (m_FromDesignMode ||
    /// m_InUpdate == 0) false unless in design mode.
    /// </summary>
    public RadialBasisFunctionNetwork( System.ComponentModel.IComponent root ) : 
        base( (System.ComponentModel.IContainer) null, root, false )
    {
      m_InUpdate ++;
      _VCL_InitializeDefaults( root != null, false /* Creating */ );
      m_InUpdate --;
    }
    
    public RadialBasisFunctionNetwork( System.ComponentModel.IContainer container ) : 
        base( container, (System.ComponentModel.IComponent) null, false )
    {
      m_InUpdate ++;
      _VCL_InitializeDefaults( container != null, false /* Creating */ );
      m_InUpdate --;
    }
    
    /// <summary>
    /// With m_InUpdate left unchanged, OpenVcl's third argument comes out true when m_InUpdate is
    /// 0.
    /// </summary>
    public RadialBasisFunctionNetwork( bool FormInitSection ) : 
        base( (System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent) null, false )
    {
      _VCL_InitializeDefaults( FormInitSection, false );
    }
    
    /// <summary>
    /// Raises m_InLayerUpdate rather than m_InUpdate around initialization, and bases the
    /// FormInitSection argument on whether root is non-null.
    /// </summary>
    public RadialBasisFunctionNetwork( System.ComponentModel.IComponent root, bool FormInitSection ) : 
        base( (System.ComponentModel.IContainer) null, root, false )
    {
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults( root != null, false /* Creating */ );
      m_InLayerUpdate --;
    }
    
    /// <summary>
    /// Only calls the base constructor. No initialization runs here.
    /// </summary>
    protected RadialBasisFunctionNetwork( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
        base(container, root, from_default)
    {
    }
    
    private static IntPtr _LoadVCLLibrary_()
    {
      // The returned pointer is not kept by _VCL_InitializeDefaults.
      return Package.Get_Package();
    }
    
    /// <summary>
    /// Opens the handle-side object unless Opened is set, then calls the base with Opened true. It
    /// then creates both event dispatchers and rebuilds the three child wrappers.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      _LoadVCLLibrary_();
      if( !Opened )
        OpenVcl( "TILRadialBasisFunctionNetwork", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false /* CreateDesigned */ );
      base._VCL_InitializeDefaults( FormInitSection, true /* Opened */ );
      __m_VCL_OnResult.Dispatch = new LocalImports.RadialBasisFunctionNetwork.__t_VCL_OnResult( this );
      __m_VCL_OnCustomDistance.Dispatch = new LocalImports.RadialBasisFunctionNetwork.__t_VCL_OnCustomDistance( this );
      System.IDisposable myElement = __m_VCL_Background;
      Remove_VCL_Child( __m_VCL_Background /* IVclContainer */ );
      __m_VCL_Background = new RadialBasisFunctionBackground( this /* IVclContainer */, "Background" );
      Vcl.VclProperty.DisposeElement<System.IDisposable>( ref myElement );
      myElement = __m_VCL_Processing;
      Remove_VCL_Child( __m_VCL_Processing /* IVclContainer */ );
      __m_VCL_Processing = new Processing( this /* IVclContainer */, "Processing" );
      Vcl.VclProperty.DisposeElement<System.IDisposable>( ref myElement );
      myElement = __m_VCL_Neurons;
      Remove_VCL_Child( __m_VCL_Neurons /* IVclContainer */ );
      // Without a handle the Neurons wrapper is built on IntPtr.Zero. VCL_PopulateFromStorage
      // replaces it once a handle exists.
      if (Get_Own_Handle() != IntPtr.Zero) 
        __m_VCL_Neurons = new RadialBasisFunctionNeurons( this /* IVclContainer */, LocalImports.RadialBasisFunctionNetwork.ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_GetProperty_o_Neurons(Get_Own_Handle() ));
      else 
        __m_VCL_Neurons = new RadialBasisFunctionNeurons( this /* IVclContainer */, System.IntPtr.Zero  );
      Vcl.VclProperty.DisposeElement<System.IDisposable>( ref myElement );
    }
    
    /// <summary>
    /// The null checks make repeated calls harmless, since each dispatcher is cleared, disposed and
    /// nulled only once.
    /// </summary>
    private void VCL_Int_ReleaseDelegates()
    {
      IntPtr myHandle = Get_Own_Handle();
      if( __m_VCL_OnResult.Dispatch != null )
      {
        __m_VCL_OnResult.Dispatch.ClearReff( myHandle );
        __m_VCL_OnResult.Dispatch.Dispose();
        __m_VCL_OnResult.Dispatch = null;
      }
      if( __m_VCL_OnCustomDistance.Dispatch != null )
      {
        __m_VCL_OnCustomDistance.Dispatch.ClearReff( myHandle );
        __m_VCL_OnCustomDistance.Dispatch.Dispose();
        __m_VCL_OnCustomDistance.Dispatch = null;
      }
    }
    
    /// <summary>
    /// Releases this class's dispatchers before the base releases its own.
    /// </summary>
    protected override void VCL_ReleaseDelegates()
    {
      VCL_Int_ReleaseDelegates();
      base.VCL_ReleaseDelegates();
    }
    
    /// <summary>
    /// A finalizer run passes false, so delegates are not released from this path.
    /// </summary>
    ~RadialBasisFunctionNetwork()
    {
      Dispose( false );
    }
    
    /// <summary>
    /// Dispatchers are released only on explicit disposal. The child wrappers are disposed on both
    /// paths before the base runs.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
      if( disposing )
      {
        VCL_Int_ReleaseDelegates();
      }
      
      Vcl.VclProperty.DisposeElement<RadialBasisFunctionBackground>( ref __m_VCL_Background );
      Vcl.VclProperty.DisposeElement<Processing>( ref __m_VCL_Processing );
      Vcl.VclProperty.DisposeElement<RadialBasisFunctionNeurons>( ref __m_VCL_Neurons );
      base.__INT_Disposed( disposing );
    }
    /// <summary>
    /// Each event storage pairs the combined delegate (Value) with the dispatcher that links it to
    /// the handle.
    /// </summary>
    private Vcl.VclEventStorage<RadialBasisFunctionResultEvent, LocalImports.RadialBasisFunctionNetwork.__t_VCL_OnResult> __m_VCL_OnResult;
    private Vcl.VclEventStorage<CustomDistanceEvent, LocalImports.RadialBasisFunctionNetwork.__t_VCL_OnCustomDistance> __m_VCL_OnCustomDistance;
    /// <summary>
    /// Null means no pending values. Setters create it when there is no handle, and
    /// VCL_PopulateFromStorage consumes it.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    private RadialBasisFunctionBackground __m_VCL_Background;
    private Processing __m_VCL_Processing;
    private RadialBasisFunctionNeurons __m_VCL_Neurons;
    /// <summary>
    /// Each slot records both a value and whether it was assigned, so unset values can be told
    /// apart from defaults.
    /// </summary>
    class __T_VCL_TMP_STORAGE__
{
      public Vcl.VclTmpStorage<double> MinInfluenceField;
      public Vcl.VclTmpStorage<double> MaxInfluenceField;
      public Vcl.VclTmpStorage<Ixvotix.BasicLab.NormType> DistanceFunction;
    }
  }
}
