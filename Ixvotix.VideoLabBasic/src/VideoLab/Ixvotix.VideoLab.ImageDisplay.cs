/*
 * Wraps a native image display control as a WinForms component with one extra property,
 * RenderMode. While no native handle exists, RenderMode writes go to a private storage object.
 * VCL_PopulateFromStorage later pushes a stored value to the native control, and
 * VCL_PopulateStorage snapshots the live value into storage. GetEnumsData and SetEnumsData
 * serialize RenderMode as the first entry of an int array, with the base class's entries following
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vcl;
using OpenWire;
using Ixvotix.VideoLab.LocalImports;
namespace Ixvotix.VideoLab
{
[TypeConverterAttribute(typeof(VCLCopmonentConverter))]
[Designer("Ixvotix.Design.VideoLabBasic.LocalControlDesigner, Ixvotix.VideoLabBasic.Design")]
[ToolboxItem(true)]
[Description(@"Video display component.")]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), @"Ixvotix.VideoLabBasic.ImageDisplay.bmp")]
public class ImageDisplay : VideoLab.CommonImageDisplay
{
static ImageDisplay()
{
Vcl.TGlobalMap.RegisterVclName("TVLImageDisplay", "Ixvotix.VideoLab.ImageDisplay");
}
public static new void ____ForceInit____()
{
}
protected override bool GetIntHasTabStop()
{
return true;
}
protected override int GetIntColorType()
{
return 1;
}
public override bool Get_Has_Storage()
{
return __VCL_TMP_Storage__ != null;
}
__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
 
/// <summary>
/// Creates storage only if none exists. When a handle is present, the current native RenderMode is
/// captured into it, because the getter reads the native side while the storage field is still
/// null.
/// </summary>
public override void VCL_PopulateStorage(bool InvalidateHandle)
{
if( __VCL_TMP_Storage__ == null)
{
__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
 if(Get_Own_Handle() != IntPtr.Zero)
 {
Storage.RenderMode.Set( RenderMode);
 }
 __VCL_TMP_Storage__ = Storage;
}
base.VCL_PopulateStorage(InvalidateHandle);
}
public override void VCL_PopulateFromStorage()
{
IntPtr TempHandle = Get_Own_Handle();
if (( TempHandle != IntPtr.Zero) && ( __VCL_TMP_Storage__ != null))
{
__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
// The field is cleared before RenderMode is assigned, so the setter sends the value to the native
// control instead of writing it back into storage.
__VCL_TMP_Storage__ = null;
if(Storage.RenderMode.IsAssigned())
  RenderMode = Storage.RenderMode.Get();
}
base.VCL_PopulateFromStorage();
}
[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
[DefaultValue(VideoLab.DisplayRenderMode.Cubic)]
[Browsable(true)]
[Description(@"Specifies the desired rendering mode.")]
public virtual VideoLab.DisplayRenderMode RenderMode
{
get
{
return __VCL_Getter_RenderMode(VideoLab.DisplayRenderMode.Cubic);
}
set
{
 // With no handle the value is buffered, and storage is created on first use. Once storage exists,
 // every write goes there until VCL_PopulateFromStorage or VCL_DestroyIntStorage clears it.
 if( this.Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
  __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
 if(  __VCL_TMP_Storage__ != null)
  __VCL_TMP_Storage__.RenderMode.Set( value);
 else
    Ixvotix.VideoLab.LocalImports.ImageDisplay.VLImageDisplay_o_TVLImageDisplay_o_SetProperty_o_RenderMode(Get_Own_Handle(), value);
}
}
/// <summary>
/// Resolves the value in this order: an assigned stored value, then the native property when a
/// handle exists, otherwise the supplied default.
/// </summary>
protected VideoLab.DisplayRenderMode __VCL_Getter_RenderMode(VideoLab.DisplayRenderMode  _default_value_) 
{
if( __VCL_TMP_Storage__ != null)
  if( __VCL_TMP_Storage__.RenderMode.IsAssigned())
    return  __VCL_TMP_Storage__.RenderMode.Get();
 if(  this.Get_Own_Handle() != IntPtr.Zero)
    return Ixvotix.VideoLab.LocalImports.ImageDisplay.VLImageDisplay_o_TVLImageDisplay_o_GetProperty_o_RenderMode(Get_Own_Handle());
 return _default_value_;
}
[Browsable(false)]
[DefaultValue(null)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
public override Vcl.VclBinaryData InternalData
{
get
{
 return base.InternalData;
}
set
{
 __VCL_SetBinaryDataProperty(value);
}
}
/// <summary>
/// Builds [RenderMode, base entries...]. Example: base returns null and RenderMode is Cubic, so
/// Count is 1, Default stays true and null is returned. With a non-Cubic mode the result is a
/// one-element array. With base data [a, b], Count is 3 and the result is [mode, a, b].
/// </summary>
public override int[] GetEnumsData()
{
int[] BaseData = base.GetEnumsData();
int Count = 1;
if(BaseData != null)
 Count += BaseData.Length;
int[] Data = new int[Count];
bool Default = (Count == 1);
Data[0] = (int)RenderMode;
if(RenderMode != VideoLab.DisplayRenderMode.Cubic)
 Default = false;
if(BaseData == null)
 {
 if(Default)
  return null;
 }
 else
 for(int i = 0; i < BaseData.Length; ++i)
     Data[i + 1] = BaseData[i];
return Data;
}
public override void SetEnumsData(int[] enums, int start_index)
{
// Past the end of the array, nothing is read and the base is not called.
if (start_index >= enums.Length)
  return;
RenderMode = (VideoLab.DisplayRenderMode)enums[start_index];
// The base continues one index further, matching the order GetEnumsData writes.
base.SetEnumsData(enums, start_index + 1);
}
public override void Clear()
{
Ixvotix.VideoLab.LocalImports.ImageDisplay.VLImageDisplay_o_TVLImageDisplay_o_Method_o_Clear(Get_Own_Handle());
 }
public override void VCL_DestroyIntStorage()
{
__VCL_TMP_Storage__ = null;
base.VCL_DestroyIntStorage();
}
public override void MakeVCLInstance(bool FromAddRange)
{
if(m_InUpdate == 0)
{
_VCL_InitializeDefaults(false, false);
if(!FromAddRange)
VCL_DestroyIntStorage();
}
}
public ImageDisplay()
: base(null, null, true)
{
_VCL_InitializeDefaults(false, false);
}
public ImageDisplay(IComponent root)
: base(null, root, false)
{
++m_InUpdate;
_VCL_InitializeDefaults(root != null, false);
--m_InUpdate;
}
public ImageDisplay(System.ComponentModel.IContainer container)
: base(container, null, false)
{
++m_InUpdate;
_VCL_InitializeDefaults(container != null, false);
--m_InUpdate;
}
public ImageDisplay(bool FormInitSection)
: base(null, null, false)
{
_VCL_InitializeDefaults(FormInitSection, false);
}
public ImageDisplay(IComponent root, bool FormInitSection)
: base(null, root, false)
{
++m_InLayerUpdate;
_VCL_InitializeDefaults(root != null, false);
--m_InLayerUpdate;
}
protected ImageDisplay(System.ComponentModel.IContainer container, IComponent root, bool from_default)
: base(container, root, from_default)
{
}
	static IntPtr _LoadVCLLibrary_() { return Ixvotix.VideoLabBasic.Package.Get_Package(); }
protected new void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
{
			_LoadVCLLibrary_();
if(!Opened)
                  base.OpenVcl("TVLImageDisplay", FormInitSection, m_FromDesignMode || m_InUpdate == 0);
 
base._VCL_InitializeDefaults(FormInitSection, true);
if(Get_VCL_Handle() != IntPtr.Zero)
{
bool SavedInInit = fInInit;
// The native TabStop integer is mapped to a bool: zero means false, any other value true.
if (Vcl.Imports.VCL_GetIntegerProperty(Get_VCL_Handle(), "TabStop") == 0)
	base.TabStop = false;
else
	base.TabStop = true;
int SomeColor = Vcl.Imports.VCL_GetIntegerProperty(Get_VCL_Handle(), "Color");
base.BackColor = Vcl.Imports.GetFromColorVCL(SomeColor);
fInInit = SavedInInit;
}
}
private class __T_VCL_TMP_STORAGE__ 
{
public VclTmpStorage<VideoLab.DisplayRenderMode> RenderMode;
} // VCL Properties storage class ..
} // Class Ixvotix.VideoLab.ImageDisplay ...
} // Namespace ..
