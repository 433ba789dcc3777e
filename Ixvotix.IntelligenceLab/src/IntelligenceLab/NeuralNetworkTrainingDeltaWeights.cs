/*
 * Exposes the five resilient back-propagation step settings of a native training-weights object as
 * designer-visible double properties. While no native handle exists, values go into a private
 * cache object, and each property reads its cached value, then its declared default, then the
 * native value. VCL_PopulateStorage copies native values into a new cache. VCL_PopulateFromStorage
 * later pushes the assigned cached values back once a handle exists, then drops the cache. The
 * constructors decide whether writes start out cached (default constructor, or a container that
 * has storage) or go straight to native code.
 */
using Microsoft.Win32;
using System;
using System.CodeDom;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Vcl;
using Ixvotix.IntelligenceLab;
using Ixvotix.IntelligenceLab.LocalImports;

namespace Ixvotix.IntelligenceLab
{
  [Description("Resilient back propagation training weights class.")]
  [ToolboxItem(false)]
  public class NeuralNetworkTrainingDeltaWeights : NeuralNetworkTrainingBasicWeights
  {
    /// <summary>
    /// Maps the native class name to this managed type, so native objects of that class can be
    /// matched to this wrapper.
    /// </summary>
    static NeuralNetworkTrainingDeltaWeights()
    {
      Vcl.TGlobalMap.RegisterVclName( "TILNeuralNetworkTrainingDeltaWeights", "Ixvotix.IntelligenceLab.NeuralNetworkTrainingDeltaWeights" );
    }

    /// <summary>
    /// Empty by design: calling it forces the static constructor, and with it the name
    /// registration, to run.
    /// </summary>
    public static new void ____ForceInit____() {}

    /// <summary>
    /// True only while the cache object exists, whether or not any of its fields has been assigned.
    /// </summary>
    public override bool Get_Has_Storage()
    {
      return __VCL_TMP_Storage__ != null;
    }

    /// <summary>
    /// If no cache exists, a new one is built; it is left in place if one exists. Native values are
    /// snapshotted into it only when a handle is present; otherwise it stays empty, so the getters
    /// fall back to defaults. The base class call runs in either case.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
      if( __VCL_TMP_Storage__ == null )
      {
        var LocalStorage = new __T_VCL_TMP_STORAGE__();

        if( Get_Own_Handle() != IntPtr.Zero )
        {
          // Each property getter reads from native code here, because the field still holds null
          // until the assignment below.
          LocalStorage.Initial.Set(Initial);
          LocalStorage.Plus.Set(Plus);
          LocalStorage.Minus.Set(Minus);
          LocalStorage.Min.Set(Min);
          LocalStorage.Max.Set(Max);
        }
        __VCL_TMP_Storage__ = LocalStorage; // Assign only after everything is set. The Handle may be invalidated when setting properties if invalidating...
      }

      base.VCL_PopulateStorage(InvalidateHandle );
    }

    /// <summary>
    /// Does nothing locally unless both a handle and a cache exist. Only fields that were assigned
    /// are written, so values never set keep their native value. The base class call runs in every
    /// case.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
      if( Get_Own_Handle() != IntPtr.Zero )
        if( __VCL_TMP_Storage__ != null )
        {
          var LocalStorage = __VCL_TMP_Storage__;
          __VCL_TMP_Storage__ = null; // Release before setting to prevent invalid loops...
          if( LocalStorage.Initial.IsAssigned() )
            Initial = LocalStorage.Initial.Get();
          if( LocalStorage.Plus.IsAssigned() )
            Plus = LocalStorage.Plus.Get();
          if( LocalStorage.Minus.IsAssigned() )
            Minus = LocalStorage.Minus.Get();
          if( LocalStorage.Min.IsAssigned() )
            Min = LocalStorage.Min.Get();
          if( LocalStorage.Max.IsAssigned() )
            Max = LocalStorage.Max.Get();
        }

      base.VCL_PopulateFromStorage();
    }

    /// <summary>
    /// Holds one deferred slot per property. IsAssigned separates a value that was set from one
    /// that never was, so unset properties keep their default or native value.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
      public Vcl.VclTmpStorage<System.Double>  Initial;
      public Vcl.VclTmpStorage<System.Double>  Plus;
      public Vcl.VclTmpStorage<System.Double>  Minus;
      public Vcl.VclTmpStorage<System.Double>  Min;
      public Vcl.VclTmpStorage<System.Double>  Max;
    }
    /// <summary>
    /// While this is non-null, every property setter writes here rather than to native code, even
    /// when a handle exists.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

    [Description("Specifies the initial delta training value.")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [DefaultValue(0.1)]
    public virtual double Initial 
    { 
      // Falls back to 0.1 only when nothing is cached and there is no handle.
      get { return __VCL_Getter_Initial(0.1); }
      set 
      { 
        // Without a handle or a cache, a cache is created on first write, so the value is kept
        // until a handle appears. With a handle and no cache, the value goes straight to native
        // code.
        if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
          
        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.Initial.Set(value);
        else
          LocalImports.NeuralNetworkTrainingDeltaWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_SetProperty_o_Initial( Get_Own_Handle(), value );
      }
    }
    /// <summary>
    /// Reads in a fixed order: an assigned cached value, then the default when there is no handle,
    /// then the native getter. A cache with this field unassigned still falls through to native
    /// code if a handle exists.
    /// </summary>
    protected double __VCL_Getter_Initial( double _default_value_ )
    {
      if( __VCL_TMP_Storage__ != null )
        if( __VCL_TMP_Storage__.Initial.IsAssigned() )
          return __VCL_TMP_Storage__.Initial.Get();

      if( Get_Own_Handle() == IntPtr.Zero )
        return _default_value_;
        
      return LocalImports.NeuralNetworkTrainingDeltaWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_GetProperty_o_Initial( Get_Own_Handle() );
    }

    [Description("Specifies the delta increment training value.")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [DefaultValue(1.2)]
    public virtual double Plus 
    { 
      // Default is 1.2 when nothing is cached and there is no handle.
      get { return __VCL_Getter_Plus(1.2); }
      set 
      { 
        if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
          
        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.Plus.Set(value);
        else
          LocalImports.NeuralNetworkTrainingDeltaWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_SetProperty_o_Plus( Get_Own_Handle(), value );
      }
    }
    /// <summary>
    /// Same lookup order as the Initial getter: cached value, then default, then native.
    /// </summary>
    protected double __VCL_Getter_Plus( double _default_value_ )
    {
      if( __VCL_TMP_Storage__ != null )
        if( __VCL_TMP_Storage__.Plus.IsAssigned() )
          return __VCL_TMP_Storage__.Plus.Get();

      if( Get_Own_Handle() == IntPtr.Zero )
        return _default_value_;
        
      return LocalImports.NeuralNetworkTrainingDeltaWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_GetProperty_o_Plus( Get_Own_Handle() );
    }

    [Description("Specifies the delta decrement training value.")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [DefaultValue(0.5)]
    public virtual double Minus 
    { 
      // Default is 0.5 when nothing is cached and there is no handle.
      get { return __VCL_Getter_Minus(0.5); }
      set 
      { 
        if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
          
        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.Minus.Set(value);
        else
          LocalImports.NeuralNetworkTrainingDeltaWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_SetProperty_o_Minus( Get_Own_Handle(), value );
      }
    }
    protected double __VCL_Getter_Minus( double _default_value_ )
    {
      if( __VCL_TMP_Storage__ != null )
        if( __VCL_TMP_Storage__.Minus.IsAssigned() )
          return __VCL_TMP_Storage__.Minus.Get();

      if( Get_Own_Handle() == IntPtr.Zero )
        return _default_value_;
        
      return LocalImports.NeuralNetworkTrainingDeltaWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_GetProperty_o_Minus( Get_Own_Handle() );
    }

    [Description("Specifies the minimal delta training value.")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [DefaultValue(Double.Epsilon)]
    public virtual double Min 
    { 
      // Double.Epsilon is the smallest positive double, so the default minimum is just above zero.
      get { return __VCL_Getter_Min(Double.Epsilon); }
      set 
      { 
        if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
          
        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.Min.Set(value);
        else
          LocalImports.NeuralNetworkTrainingDeltaWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_SetProperty_o_Min( Get_Own_Handle(), value );
      }
    }
    protected double __VCL_Getter_Min( double _default_value_ )
    {
      if( __VCL_TMP_Storage__ != null )
        if( __VCL_TMP_Storage__.Min.IsAssigned() )
          return __VCL_TMP_Storage__.Min.Get();

      if( Get_Own_Handle() == IntPtr.Zero )
        return _default_value_;
        
      return LocalImports.NeuralNetworkTrainingDeltaWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_GetProperty_o_Min( Get_Own_Handle() );
    }

    [Description("Specifies the maximal delta training value.")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [DefaultValue(50d)]
    public virtual double Max 
    { 
      // The float literal 50f widens exactly to 50.0, which matches the declared DefaultValue.
      get { return __VCL_Getter_Max(50f); }
      set 
      { 
        if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
          
        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.Max.Set(value);
        else
          LocalImports.NeuralNetworkTrainingDeltaWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_SetProperty_o_Max( Get_Own_Handle(), value );
      }
    }
    protected double __VCL_Getter_Max( double _default_value_ )
    {
      if( __VCL_TMP_Storage__ != null )
        if( __VCL_TMP_Storage__.Max.IsAssigned() )
          return __VCL_TMP_Storage__.Max.Get();

      if( Get_Own_Handle() == IntPtr.Zero )
        return _default_value_;
        
      return LocalImports.NeuralNetworkTrainingDeltaWeights.ILNeuralNetwork_o_TILNeuralNetworkTrainingDeltaWeights_o_GetProperty_o_Max( Get_Own_Handle() );
    }

    /// <summary>
    /// Discards any cached values without pushing them to native code, then lets the base class
    /// release its own storage.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
      __VCL_TMP_Storage__ = null;
      base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Prepares the cache and copies settings from another instance. A container that has storage
    /// makes this object start with an empty cache, so the copies below are cached rather than sent
    /// to native code.
    /// </summary>
    private void _VCL_InitMembers( IVclContainer container, NeuralNetworkTrainingDeltaWeights other )
    {
      if( container != null  )
        if( container.Get_Has_Storage() )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

      if( other == null  )
        return;

      // When the source still has a cache, only its assigned fields are copied, and the method
      // returns without touching the source's native values.
      if( other.__VCL_TMP_Storage__ != null )
      {
        if( other.__VCL_TMP_Storage__.Initial.IsAssigned() )
          Initial = other.__VCL_TMP_Storage__.Initial.Get();
        if( other.__VCL_TMP_Storage__.Plus.IsAssigned() )
          Plus = other.__VCL_TMP_Storage__.Plus.Get();
        if( other.__VCL_TMP_Storage__.Minus.IsAssigned() )
          Minus = other.__VCL_TMP_Storage__.Minus.Get();
        if( other.__VCL_TMP_Storage__.Min.IsAssigned() )
          Min = other.__VCL_TMP_Storage__.Min.Get();
        if( other.__VCL_TMP_Storage__.Max.IsAssigned() )
          Max = other.__VCL_TMP_Storage__.Max.Get();
        return;
      }

      // Otherwise all five values are copied through the source's public getters, which read
      // native values or, without a handle, the defaults.
      if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
      {
        Initial = other.Initial;
        Plus = other.Plus;
        Minus = other.Minus;
        Min = other.Min;
        Max = other.Max;
      }
    }
    public NeuralNetworkTrainingDeltaWeights() : base( )
    {
      // The cache is created before initialization, so property writes stay cached until a handle
      // is attached and VCL_PopulateFromStorage runs.
      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      _VCL_InitMembers( null, null );
    }

    public NeuralNetworkTrainingDeltaWeights( IVclContainer container ) : base( container )
    {
      _VCL_InitMembers( container, null );
    }

    public NeuralNetworkTrainingDeltaWeights( IVclContainer container, string property_name ) : base( container, property_name )
    {
      _VCL_InitMembers( container, null );
    }

    public NeuralNetworkTrainingDeltaWeights( IVclContainer container, string property_name, NeuralNetworkTrainingDeltaWeights other ) : base( container, property_name, other )
    {
      _VCL_InitMembers( container, other );
    }

    /// <summary>
    /// A handle-only wrapper gets a cache only if the container has storage; otherwise setters
    /// write directly to native code.
    /// </summary>
    public NeuralNetworkTrainingDeltaWeights( IVclContainer container, IntPtr handle ) : base( container, handle )
    {
      _VCL_InitMembers( container, null );
    }

    public NeuralNetworkTrainingDeltaWeights( IVclContainer container, IntPtr handle, NeuralNetworkTrainingDeltaWeights other ) : base( container, handle, other )
    {
      _VCL_InitMembers( container, other );
    }

    public NeuralNetworkTrainingDeltaWeights( IntPtr handle ) : base( handle )
    {
      _VCL_InitMembers( null, null );
    }
  }
}
