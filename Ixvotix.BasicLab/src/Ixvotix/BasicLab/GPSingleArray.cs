/*
 * Wraps a native list of single-precision floats. Every member forwards directly to the native
 * object through its handle, with no cached values, so each call needs a live handle.
 */
using System;
using Vcl;
using System.Linq;
using System.ComponentModel;
namespace Ixvotix.BasicLab
{
  [Description("Array of singles.")]
  [ToolboxItem(false)]
  public class GPSingleArray : VclProperty
  {
    [DescriptionAttribute("Allows access to individual value from the list.")]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [BrowsableAttribute(false)]
    public virtual float get_Items( Int32 Index ) { return Ixvotix.BasicLab.LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Items( Get_Own_Handle(), Index ); }
    /// <summary>
    /// Writes the value at Index in the native list; no index check is made on this side.
    /// </summary>
    public void set_Items( Int32 Index, float value ) { Ixvotix.BasicLab.LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_SetProperty_o_Items( Get_Own_Handle(), Index , value ); }
    #region Properties
    [DescriptionAttribute("Returns the count of items.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [BrowsableAttribute(false)]public virtual int Count { get { return Ixvotix.BasicLab.LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Count( Get_Own_Handle() ); } }
    #endregion Properties
  
    #region Events
    #endregion Events
  
    #region Methods
    /// <summary>
    /// Hidden from the property grid but serialized. Writes go through __VCL_SetBinaryDataProperty.
    /// </summary>
    [DefaultValue(null)]
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override VclBinaryData InternalData
    {
      get { return base.InternalData; }
      set { __VCL_SetBinaryDataProperty( value );  }
    }
  

    public void Clear() { Ixvotix.BasicLab.LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Clear( Get_Own_Handle() );  }
    /// <summary>
    /// Appends one value through the native call and updates nothing on this side.
    /// </summary>
    public virtual void Add( float AValue ) { Ixvotix.BasicLab.LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Add_o_Single( Get_Own_Handle(), AValue ); }
    public void BeginUpdate() { Ixvotix.BasicLab.LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_BeginUpdate( Get_Own_Handle() );  }
    public void EndUpdate() { Ixvotix.BasicLab.LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_EndUpdate( Get_Own_Handle() );  }
    #endregion Methods

    /// <summary>
    /// Registers the mapping between the native class name and this type on first use. Calling
    /// ____ForceInit____ triggers it.
    /// </summary>
    static GPSingleArray()
    {
      TGlobalMap.RegisterVclName("TLPGPSingleArray", "Ixvotix.BasicLab.GPSingleArray");
    }
    public static void ____ForceInit____() {}


    /// <summary>
    /// No members to initialize; all state lives in the base class and the native object.
    /// </summary>
    public GPSingleArray() : base()
    {
    }

    public GPSingleArray(Vcl.IVclContainer container) : base(container)
    {
    }

    public GPSingleArray(Vcl.IVclContainer container, string property_name) : base(container, property_name)
    {
    }

    public GPSingleArray(Vcl.IVclContainer container, string property_name, GPSingleArray other) : base(container, property_name, other)
    {
    }

    public GPSingleArray(IntPtr handle) : base(handle)
    {
    }

    public GPSingleArray(Vcl.IVclContainer container, IntPtr handle) : base (container, handle)
    {
    }

    public GPSingleArray(Vcl.IVclContainer container, IntPtr handle, GPSingleArray other) : base (container, handle, other)
    {
    }
    
  }
}
