/*
 * Declares a vertical variant of the caption whose only change is the Angle default: 90 instead of
 * 0. Storage, handle routing, children and constructors all come from Caption, and every
 * constructor forwards unchanged to the matching base constructor.
 */
namespace Ixvotix.SignalLab.LocalImports {
using System;
using System.Runtime.InteropServices;
/// <summary>
/// Angle entry points for the native vertical caption type. The managed Angle override below routes
/// writes through Caption's setter, which calls the TULCaption entry point.
/// </summary>
internal class VerticalCaption
{
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULVerticalCaption_o_GetProperty_o_Angle", SetLastError = true )]
    public static extern float ULBasicControl_o_TULVerticalCaption_o_GetProperty_o_Angle(IntPtr _Instance);
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULVerticalCaption_o_SetProperty_o_Angle", SetLastError = true )]
    public static extern void ULBasicControl_o_TULVerticalCaption_o_SetProperty_o_Angle(IntPtr _Instance,float _Value);
}

} // LocalImports

namespace Ixvotix.SignalLab
{

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Vcl;

/// <summary>
/// Control vertical caption properties class.
/// </summary>
[ToolboxItem(false)]
[Description("Control vertical caption properties class.")]
public class VerticalCaption : Caption
{
    static VerticalCaption()
    {
        // Registers the native vertical caption class name against this managed type.
        TGlobalMap.RegisterVclName( "TULVerticalCaption", "Ixvotix.SignalLab.VerticalCaption" );
    }

    public new static void ____ForceInit____()
    {
    }


#region VerticalCaption
    [Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue(90f)]
    [Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
    public override float Angle
    {
      // Uses the shared getter with 90 as the fallback, so an instance with no storage and no
      // handle reports 90. This matches DefaultValue(90f), so the designer does not serialize that
      // value.
      get { return __VCL_Getter_Angle( (float)( 90 ) ); }
	  set
	  {
            // Delegates entirely to Caption's setter, so the buffering rule is the same as for a
            // plain caption.
            base.Angle = value;
      }
    }
#endregion

    /// <summary>
    /// Implicitly runs Caption(), which creates temporary storage, so a standalone vertical caption
    /// also starts out buffering.
    /// </summary>
    public VerticalCaption() 
    {
    }

    public VerticalCaption( Vcl.IVclContainer container ) : base( container )
    {
    }

    public VerticalCaption( Vcl.IVclContainer container, System.String property_name ) : base( container, property_name )
    {
    }

    public VerticalCaption( Vcl.IVclContainer container, System.String property_name, Ixvotix.SignalLab.VerticalCaption other ) : base( container, property_name, other )
    {
    }

    public VerticalCaption( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
    }

    public VerticalCaption( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.SignalLab.VerticalCaption other ) : base( container, handle, other )
    {
    }

    public VerticalCaption( System.IntPtr handle ) : base( handle )
    {
    }
}

} // Ixvotix.SignalLab
