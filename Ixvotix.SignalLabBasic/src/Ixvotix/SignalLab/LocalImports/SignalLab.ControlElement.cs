/*
 * Provides the base wrapper for control elements, whose one designer property, Position, is an
 * ElementSize child object. Unlike Caption, this class keeps no temporary storage of its own.
 * Position is created in _VCL_InitMembers by every constructor, so it is non-null after
 * construction. It is replaced on assignment and on VCLUpdate, and disposed in __INT_Disposed.
 */
namespace Ixvotix.SignalLab.LocalImports {
using System;
using System.Runtime.InteropServices;
/// <summary>
/// Position entry points for the native control element. Each passes the element's instance pointer
/// and a native pointer for the position value.
/// </summary>
internal class ControlElement
{
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULControlElement_o_GetProperty_o_Position", SetLastError = true )]
    public static extern System.IntPtr ULBasicControl_o_TULControlElement_o_GetProperty_o_Position(IntPtr _Instance);
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULControlElement_o_SetProperty_o_Position", SetLastError = true )]
    public static extern void ULBasicControl_o_TULControlElement_o_SetProperty_o_Position(IntPtr _Instance,IntPtr _Value);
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
/// Base abstract class for control elements.
/// </summary>
[ToolboxItem(false)]
[Description("Base abstract class for control elements.")]
public class ControlElement : BasicControlProperty
{
    static ControlElement()
    {
        TGlobalMap.RegisterVclName( "TULControlElement", "Ixvotix.SignalLab.ControlElement" );
    }

    public new static void ____ForceInit____()
    {
    }


#region ControlElement
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Description("Specifies the position of the control element.")]
	[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
    public virtual Ixvotix.SignalLab.ElementSize Position
    {
      get { return __m_VCL_Position; }
      // The assigned ElementSize is copied into a new child owned by this element under the name
      // Position. The old child is detached and disposed after the swap, and the argument is
      // disposed last, so it must be non-null and the caller must not reuse it.
      set 
      { 
        IDisposable tOldValue = __m_VCL_Position;
        
        Remove_VCL_Child( __m_VCL_Position ); 
        
        __m_VCL_Position = new Ixvotix.SignalLab.ElementSize( this, "Position", value ); 

        VclProperty.DisposeElement( ref  tOldValue );

        value.Dispose();
      }
    }
    private Ixvotix.SignalLab.ElementSize __m_VCL_Position;
#endregion

    /// <summary>
    /// Passes the storage reset to the Position child before the base class; nothing is buffered at
    /// this level.
    /// </summary>
    public override void VCL_DestroyIntStorge()
    {
        __m_VCL_Position.VCL_DestroyIntStorge();
        base.VCL_DestroyIntStorge();
    }

    /// <summary>
    /// Only other decides whether Position starts as a copy of the source's Position or as an empty
    /// ElementSize.
    /// </summary>
    private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.SignalLab.ControlElement other )
    {
        if( other != null )
		{ 
        	__m_VCL_Position = new Ixvotix.SignalLab.ElementSize( this, "Position", other.Position  );
		}
        else
        	__m_VCL_Position = new Ixvotix.SignalLab.ElementSize( this, "Position" );
    }

    public ControlElement() 
    {
        _VCL_InitMembers( null, null );
    }

    public ControlElement( Vcl.IVclContainer container ) : base( container )
    {
        _VCL_InitMembers( container, null );
    }

    public ControlElement( Vcl.IVclContainer container, System.String property_name ) : base( container, property_name )
    {
        _VCL_InitMembers( container, null );
    }

    public ControlElement( Vcl.IVclContainer container, System.String property_name, Ixvotix.SignalLab.ControlElement other ) : base( container, property_name, other )
    {
        _VCL_InitMembers( container, other );
    }

    public ControlElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
        _VCL_InitMembers( container, null );
    }

    public ControlElement( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.SignalLab.ControlElement other ) : base( container, handle, other )
    {
        _VCL_InitMembers( container, other );
    }

    public ControlElement( System.IntPtr handle ) : base( handle )
    {
        _VCL_InitMembers( null, null );
    }

    ~ControlElement()
    {
        Dispose( false );
    }

    /// <summary>
    /// Releases the Position child before the base class cleans up.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
        VclProperty.DisposeElement( ref  __m_VCL_Position );
        base.__INT_Disposed( disposing );
    }

	/// <summary>
	/// The base update runs first. Position is then rebuilt empty, and the old wrapper is disposed
	/// only after the field holds the new one.
	/// </summary>
	public override void VCLUpdate()
	{
		base.VCLUpdate();
        IDisposable tOldValue = __m_VCL_Position;
        
        Remove_VCL_Child( __m_VCL_Position ); 
        
        __m_VCL_Position = new Ixvotix.SignalLab.ElementSize( this, "Position" ); 

		VclProperty.DisposeElement( ref  tOldValue );
	}
}

} // Ixvotix.SignalLab
