/*
 * Holds the digital video format settings (Format, Encoding, Resolution and UseCurrent) for a
 * native object that may not exist yet. While there is no native handle, or while temporary
 * storage is present, setters record values in __VCL_TMP_Storage__ and getters read them back;
 * otherwise both go straight to the native entry points. VCL_PopulateStorage copies native values
 * into storage, and VCL_PopulateFromStorage pushes staged values back once a handle exists, so the
 * values are carried through periods without a handle. GetEnumsData and SetEnumsData pack and
 * unpack the three enum settings as plain integers ahead of whatever the base class stores.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.VideoLab.LocalImports;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab
{
  [Description("Digital Video (DV) Format settings class.")]
  [ToolboxItem(false)]
  public class DVFormat : VclProperty
  {
    static DVFormat()
    {
      TGlobalMap.RegisterVclName("TVLDVFormat", "Ixvotix.VideoLab.DVFormat");
    }
    
    public static void ____ForceInit____()
    {
    }
    
    /// <summary>
    /// Hidden from the property grid but still serialized; writes go through
    /// __VCL_SetBinaryDataProperty instead of the base setter.
    /// </summary>
    [Browsable(false)]
    [DefaultValue(null)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override VclBinaryData InternalData
    {
      get { return base.InternalData; }
      set
      {
        __VCL_SetBinaryDataProperty(value);
      }
    }
    
    /// <summary>
    /// Packs Format, Encoding and Resolution into slots 0 to 2 and appends the base array after
    /// them. With no base data and all three values zero, it returns null. With base data [7] and
    /// values 1, 0 and 2, it returns [1, 0, 2, 7]. UseCurrent is not part of the array.
    /// </summary>
    public override int[] GetEnumsData() 
    {
      int[] ctmp = base.GetEnumsData();
      int ALength = 3;
      if(ctmp != null)
        ALength += ctmp.Length;
      int[] AResult = new int[ALength];
      Boolean AEmptyEnums = true;
      AResult[0] = (int)(Format);
      if((int)(Format) != 0)
        AEmptyEnums = false;
      AResult[1] = (int)(Encoding);
      if((int)(Encoding) != 0)
        AEmptyEnums = false;
      AResult[2] = (int)(Resolution);
      if((int)(Resolution) != 0)
        AEmptyEnums = false;
      // A non-null base array always produces a result, even when all three enums are zero,
      // because the base entries must still be carried.
      if(ctmp == null)
      {
        if(AEmptyEnums)
          return null;
      }
      else
        for(int i = 0; i < ctmp.Length; ++i)
          AResult[i+3] = ctmp[i];
      return AResult;
    }
    
    /// <summary>
    /// Reads up to three values starting at start_index, in the order GetEnumsData writes them, and
    /// stops at the end of the array. For an array of length 2 and start_index 0, it sets Format
    /// and Encoding, leaves Resolution unchanged and never calls the base. Only a full set of three
    /// hands the remainder to the base at start_index + 3.
    /// </summary>
    public override void SetEnumsData(int[] enums, int start_index)
    {
      if(start_index >= enums.Length)
        return;
      Format = (DSDVFormat)(enums[start_index]);
      if(start_index + 1 >= enums.Length)
        return;
      Encoding = (DSDVEncoding)(enums[start_index + 1]);
      if(start_index + 2 >= enums.Length)
        return;
      Resolution = (DSDVOutResolution)(enums[start_index + 2]);
      base.SetEnumsData(enums, start_index + 3);
    }
    
    /// <summary>
    /// Staging area for values set while native writes are deferred; each VclTmpStorage field
    /// reports through IsAssigned whether it has been set, so unset fields fall through to the
    /// native value or the default.
    /// </summary>
    class __T_VCL_TMP_STORAGE__
    {
      public VclTmpStorage<DSDVFormat> Format;
      public VclTmpStorage<DSDVEncoding> Encoding;
      public VclTmpStorage<DSDVOutResolution> Resolution;
      public VclTmpStorage<Boolean> UseCurrent;
    }
    
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    public override Boolean Get_Has_Storage()
    {
      return __VCL_TMP_Storage__ != null;
    }
    
    /// <summary>
    /// Creates storage only if none exists, so values already staged are kept; when a handle is
    /// present, the current native values are copied in, so later reads and writes use the copies
    /// instead of the native object.
    /// </summary>
    public override void VCL_PopulateStorage(Boolean InvalidateHandle)
    {
      if(__VCL_TMP_Storage__ == null)
      {
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if(Get_Own_Handle() != IntPtr.Zero)
        {
          __VCL_TMP_Storage__.Format.Set(Format);
          __VCL_TMP_Storage__.Encoding.Set(Encoding);
          __VCL_TMP_Storage__.Resolution.Set(Resolution);
          __VCL_TMP_Storage__.UseCurrent.Set(UseCurrent);
        }
      }
      base.VCL_PopulateStorage(InvalidateHandle);
    }
    
    public override void VCL_PopulateFromStorage()
    {
      IntPtr AHandle = Get_Own_Handle();
      if((AHandle != IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
      {
        __T_VCL_TMP_STORAGE__ vtmp = __VCL_TMP_Storage__;
        // Storage is cleared before the setters run, so each assignment below reaches the native
        // object instead of being staged again.
        __VCL_TMP_Storage__ = null;
        // Only values that were actually set are written; unset ones keep whatever the native
        // object already holds.
        if(vtmp.Format.IsAssigned())
          Format = vtmp.Format.Get();
        if(vtmp.Encoding.IsAssigned())
          Encoding = vtmp.Encoding.Get();
        if(vtmp.Resolution.IsAssigned())
          Resolution = vtmp.Resolution.Get();
        if(vtmp.UseCurrent.IsAssigned())
          UseCurrent = vtmp.UseCurrent.Get();
      }
      base.VCL_PopulateFromStorage();
    }
    
    [DefaultValue(DSDVFormat.NTSC)]
    [Browsable(true)]
    [Description("Format of the Digital Video (DV) Format to be used.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
    public virtual DSDVFormat Format
    {
      get { return __VCL_Getter_Format(DSDVFormat.NTSC); }
      set
      {
        // With no handle and no storage, storage is created, so the value is staged instead of
        // being sent to a zero handle. Once storage exists, the value is staged even if a handle
        // is present, and it reaches the native object only in VCL_PopulateFromStorage. Encoding,
        // Resolution and UseCurrent follow the same rule.
        if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if(__VCL_TMP_Storage__ != null)
          __VCL_TMP_Storage__.Format.Set(value);
        else
          LocalImports.DVFormat.VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_Format(Get_Own_Handle(), value);
      }
    }
    
    /// <summary>
    /// Precedence is a staged value, then the native value, then the given default, so a new object
    /// with nothing set reports NTSC; the other getters below work the same way.
    /// </summary>
    protected DSDVFormat __VCL_Getter_Format(DSDVFormat _default_value_)
    {
      if((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Format.IsAssigned())
        return __VCL_TMP_Storage__.Format.Get();
      if(Get_Own_Handle() != IntPtr.Zero)
        return LocalImports.DVFormat.VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_Format(Get_Own_Handle());
      return _default_value_;
    }
    
    [DefaultValue(DSDVEncoding.DVSD)]
    [Browsable(true)]
    [Description("Encoding of the Digital Video (DV) Format to be used.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
    public virtual DSDVEncoding Encoding
    {
      get { return __VCL_Getter_Encoding(DSDVEncoding.DVSD); }
      set
      {
        if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if(__VCL_TMP_Storage__ != null)
          __VCL_TMP_Storage__.Encoding.Set(value);
        else
          LocalImports.DVFormat.VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_Encoding(Get_Own_Handle(), value);
      }
    }
    
    protected DSDVEncoding __VCL_Getter_Encoding(DSDVEncoding _default_value_)
    {
      if((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Encoding.IsAssigned())
        return __VCL_TMP_Storage__.Encoding.Get();
      if(Get_Own_Handle() != IntPtr.Zero)
        return LocalImports.DVFormat.VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_Encoding(Get_Own_Handle());
      return _default_value_;
    }
    
    [DefaultValue(DSDVOutResolution.dvr720)]
    [Browsable(true)]
    [Description("Resolution of the Digital Video (DV) Format to be used.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
    public virtual DSDVOutResolution Resolution
    {
      get { return __VCL_Getter_Resolution(DSDVOutResolution.dvr720); }
      set
      {
        if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if(__VCL_TMP_Storage__ != null)
          __VCL_TMP_Storage__.Resolution.Set(value);
        else
          LocalImports.DVFormat.VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_Resolution(Get_Own_Handle(), value);
      }
    }
    
    protected DSDVOutResolution __VCL_Getter_Resolution(DSDVOutResolution _default_value_)
    {
      if((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Resolution.IsAssigned())
        return __VCL_TMP_Storage__.Resolution.Get();
      if(Get_Own_Handle() != IntPtr.Zero)
        return LocalImports.DVFormat.VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_Resolution(Get_Own_Handle());
      return _default_value_;
    }
    
    /// <summary>
    /// Unlike the three enum settings, which are hidden from designer serialization, this Boolean
    /// is serialized directly; it defaults to true.
    /// </summary>
    [DefaultValue(true)]
    [Browsable(true)]
    [Description("Use the current settings.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
    public virtual Boolean UseCurrent
    {
      get { return __VCL_Getter_UseCurrent(true); }
      set
      {
        if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if(__VCL_TMP_Storage__ != null)
          __VCL_TMP_Storage__.UseCurrent.Set(value);
        else
          LocalImports.DVFormat.VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_UseCurrent(Get_Own_Handle(), value);
      }
    }
    
    protected Boolean __VCL_Getter_UseCurrent(Boolean _default_value_)
    {
      if((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.UseCurrent.IsAssigned())
        return __VCL_TMP_Storage__.UseCurrent.Get();
      if(Get_Own_Handle() != IntPtr.Zero)
        return LocalImports.DVFormat.VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_UseCurrent(Get_Own_Handle());
      return _default_value_;
    }
    
    /// <summary>
    /// Drops staged values that were never applied to the native object.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
      __VCL_TMP_Storage__ = null;
      base.VCL_DestroyIntStorage();
    }
    
    /// <summary>
    /// If the container keeps storage, this object stages too, so copied values land in storage
    /// instead of the native object. When other has storage, only its assigned staged values are
    /// copied; otherwise all four values are read through other's getters when other has a handle.
    /// The setters then route each value according to this object's own state.
    /// </summary>
    void _VCL_InitMembers(IVclContainer container, DVFormat other)
    {
      if(container?.Get_Has_Storage() == true)
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      if(other != null)
      {
        if(other.__VCL_TMP_Storage__ != null)
        {
          if(other.__VCL_TMP_Storage__.Format.IsAssigned())
            Format = other.__VCL_TMP_Storage__.Format.Get();
          if(other.__VCL_TMP_Storage__.Encoding.IsAssigned())
            Encoding = other.__VCL_TMP_Storage__.Encoding.Get();
          if(other.__VCL_TMP_Storage__.Resolution.IsAssigned())
            Resolution = other.__VCL_TMP_Storage__.Resolution.Get();
          if(other.__VCL_TMP_Storage__.UseCurrent.IsAssigned())
            UseCurrent = other.__VCL_TMP_Storage__.UseCurrent.Get();
        }
        else if((other.Get_Has_Storage() == true) || (other.Get_Own_Handle() != IntPtr.Zero))
        {
          Format = other.Format;
          Encoding = other.Encoding;
          Resolution = other.Resolution;
          UseCurrent = other.UseCurrent;
        }
      }
    }
    
    /// <summary>
    /// Storage is created before _VCL_InitMembers, so an object made without a container or handle
    /// stages all its settings from the start.
    /// </summary>
    public DVFormat()
    {
      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      _VCL_InitMembers(null, null);
    }
    
    public DVFormat(IVclContainer container) : base(container)
    {
      _VCL_InitMembers(container, null);
    }
    
    public DVFormat(IVclContainer container, String property_name) : base(container, property_name)
    {
      _VCL_InitMembers(container, null);
    }
    
    public DVFormat(IVclContainer container, String property_name, DVFormat other) : base(container, property_name, other)
    {
      _VCL_InitMembers(container, other);
    }
    
    public DVFormat(IVclContainer container, IntPtr handle) : base(container, handle)
    {
      _VCL_InitMembers(container, null);
    }
    
    public DVFormat(IVclContainer container, IntPtr handle, DVFormat other) : base(container, handle, other)
    {
      _VCL_InitMembers(container, other);
    }
    
    public DVFormat(IntPtr handle) : base(handle)
    {
      _VCL_InitMembers(null, null);
    }
  }
}
