/*
 * Wraps a native preview-dock control as a WinForms component that exposes one OpenWire sink pin.
 * The static constructor maps the native class name to this type. Every public constructor runs
 * _VCL_InitializeDefaults, which loads the package, opens the native instance, copies its Color
 * into BackColor and replaces the pin with a freshly registered one. Pin registration is kept in
 * step with the base through _VCL_RegisterPins and _VCL_UnRegisterPins, and disposal tears the pin
 * down before the base.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vcl;
using OpenWire;
using OpenWire.Proxy;
using Ixvotix.VideoLab.LocalImports;
namespace Ixvotix.VideoLab
{
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), @"Ixvotix.VideoLabBasic.DSVideoPreviewDock.bmp")]
[TypeConverterAttribute(typeof(VCLCopmonentConverter))]
[ToolboxItem(true)]
[Description(@"Docking location for video preview.")]
[Designer("Ixvotix.Design.VideoLabBasic.LocalControlDesigner, Ixvotix.VideoLabBasic.Design")]
public class DSVideoPreviewDock : VideoLab.CommonDisplay
{
static DSVideoPreviewDock()
{
Vcl.TGlobalMap.RegisterVclName("TVLDSVideoPreviewDock", "Ixvotix.VideoLab.DSVideoPreviewDock");
}
/// <summary>
/// Calling this empty method makes the runtime run the static constructor first, so the name
/// mapping is in place.
/// </summary>
public static new void ____ForceInit____()
{
}
protected override int GetIntColorType()
{
return 1;
}
SinkPin __m_VCL_PreviewPin;
[Category("OpenWire")]
[Description(@"Video preview sink pin.")]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
public virtual SinkPin PreviewPin
{
get
{
return __m_VCL_PreviewPin;
}
set
{
// The old pin is read before the field is overwritten, so it can be disposed after the replacement
// is registered.
SinkPin copyFrom = PreviewPin;
__m_VCL_PreviewPin = new SinkPin(this, "PreviewPin", value);
Pin.OWPinRegister(__m_VCL_PreviewPin);
copyFrom.Dispose();
}
}
public override void _VCL_RegisterPins()
{
Pin.OWPinRegister(__m_VCL_PreviewPin);
base._VCL_RegisterPins();
}
public override void _VCL_UnRegisterPins()
{
Pin.OWPinDeleted(__m_VCL_PreviewPin);
base._VCL_UnRegisterPins();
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
public DSVideoPreviewDock()
: base(null, null, true)
{
_VCL_InitializeDefaults(false, false);
}
public DSVideoPreviewDock(IComponent root)
: base(null, root, false)
{
// Raising m_InUpdate during initialization makes the third OpenVcl argument false unless
// m_FromDesignMode is set. MakeVCLInstance also skips its work while the counter is non-zero.
++m_InUpdate;
_VCL_InitializeDefaults(root != null, false);
--m_InUpdate;
}
public DSVideoPreviewDock(System.ComponentModel.IContainer container)
: base(container, null, false)
{
++m_InUpdate;
_VCL_InitializeDefaults(container != null, false);
--m_InUpdate;
}
public DSVideoPreviewDock(bool FormInitSection)
: base(null, null, false)
{
_VCL_InitializeDefaults(FormInitSection, false);
}
public DSVideoPreviewDock(IComponent root, bool FormInitSection)
: base(null, root, false)
{
++m_InLayerUpdate;
_VCL_InitializeDefaults(root != null, false);
--m_InLayerUpdate;
}
protected DSVideoPreviewDock(System.ComponentModel.IContainer container, IComponent root, bool from_default)
: base(container, root, from_default)
{
}
	static IntPtr _LoadVCLLibrary_() { return Ixvotix.VideoLabBasic.Package.Get_Package(); }
protected new void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
{
			_LoadVCLLibrary_();
if(!Opened)
                  base.OpenVcl("TVLDSVideoPreviewDock", FormInitSection, m_FromDesignMode || m_InUpdate == 0);
 
base._VCL_InitializeDefaults(FormInitSection, true);
if(Get_VCL_Handle() != IntPtr.Zero)
{
bool SavedInInit = fInInit;
int SomeColor = Vcl.Imports.VCL_GetIntegerProperty(Get_VCL_Handle(), "Color");
base.BackColor = Vcl.Imports.GetFromColorVCL(SomeColor);
fInInit = SavedInInit;
}
 // Any pin left from an earlier initialization is disposed before a new one is created and
 // registered, so repeated calls do not leave a stale pin.
 VclProperty.DisposeElement(ref __m_VCL_PreviewPin);
 __m_VCL_PreviewPin = new OpenWire.Proxy.SinkPin(this, "PreviewPin");
 OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_PreviewPin);
}
~DSVideoPreviewDock()
 {
  Dispose(false);
 }
protected override void __INT_Disposed(bool disposing)
{
OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_PreviewPin);
 VclProperty.DisposeElement(ref __m_VCL_PreviewPin);
base.__INT_Disposed(disposing);
} // Dispose ...
} // Class DSVideoPreviewDock ..
} // Namespace ..
