/*
 * Adds a collection of extra pens to the optional pen and keeps it as a child that this instance
 * owns. The collection is built in _VCL_InitMembers after the base constructors have set up
 * Enabled. The AdditionalPens setter replaces it with a copy. It also drops its local storage
 * along with this object and is disposed when this object is disposed or finalized.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Vcl;
namespace Ixvotix.SignalLab
{
namespace LocalImports
{
    internal class GPOptionalMultiPen
    {                       
    [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
    public static extern IntPtr LPGDIPlusProperties_o_TLPGPOptionalMultiPen_o_GetProperty_o_AdditionalPens( IntPtr _Instance );
    [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
    public static extern void LPGDIPlusProperties_o_TLPGPOptionalMultiPen_o_SetProperty_o_AdditionalPens( IntPtr _Instance , IntPtr _Value );
    }
}

/// <summary>
/// Optional multipen settings.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "Optional multipen settings." )]
public class GPOptionalMultiPen : Ixvotix.SignalLab.GPOptionalPen
{
	/// <summary>
	/// Every assignment shown creates a new collection, with this instance as container and
	/// "AdditionalPens" as the property name.
	/// </summary>
	Ixvotix.SignalLab.GPPenCollection __m_VCL_AdditionalPens;
	
	static GPOptionalMultiPen()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPOptionalMultiPen", "Ixvotix.SignalLab.GPOptionalMultiPen" );
	}
	
	public static void ____ForceInit____()
	{
	}
	 
public GPOptionalMultiPen()
{
_VCL_InitMembers( null, null );
}
public GPOptionalMultiPen( Vcl.IVclContainer container )
 :base( container )
{
_VCL_InitMembers( container, null );
}
public GPOptionalMultiPen( Vcl.IVclContainer container, string property_name ) 
 : base( container, property_name )
{
  _VCL_InitMembers( container, null );
}
public GPOptionalMultiPen( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.GPOptionalMultiPen other) 
 : base( container, property_name, other )
{
  _VCL_InitMembers( container, other );
}
public GPOptionalMultiPen( Vcl.IVclContainer container, IntPtr handle ) 
 : base( container, handle )
{
  _VCL_InitMembers( container, null );
}
public GPOptionalMultiPen( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.GPOptionalMultiPen other) 
 : base( container, handle, other )
{
  _VCL_InitMembers( container, other );
}
public GPOptionalMultiPen( IntPtr handle) 
 : base( handle )
{
_VCL_InitMembers( null, null );
}
		
	[Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[System.ComponentModel.Description("Collection of additional optional pens.")]
	public virtual Ixvotix.SignalLab.GPPenCollection AdditionalPens
	{
		get { return __m_VCL_AdditionalPens; }
		set
		{
			// The old collection is detached and disposed only after its replacement exists. The
			// passed collection is disposed once its contents are copied, so callers must not use
			// it after the assignment.
			System.IDisposable __Old = __m_VCL_AdditionalPens ;
			Remove_VCL_Child( __m_VCL_AdditionalPens );
			__m_VCL_AdditionalPens = new Ixvotix.SignalLab.GPPenCollection( this, "AdditionalPens", value ); // Reset own property
			Vcl.VclProperty.DisposeElement<IDisposable>( ref __Old );
			value.Dispose();
		}
	}
public override void VCL_DestroyIntStorge()
{
// The child drops its storage first, then the base chain clears the inherited Enabled storage.
__m_VCL_AdditionalPens.VCL_DestroyIntStorge();
base.VCL_DestroyIntStorge();
}
void _VCL_InitMembers( Vcl.IVclContainer container, GPOptionalMultiPen other )
{
  // With a source object the collection is built from other.AdditionalPens; otherwise it is built
  // from the container and name only.
  if( other != null )
  {
   __m_VCL_AdditionalPens = new Ixvotix.SignalLab.GPPenCollection( this, "AdditionalPens", other.AdditionalPens );
  }
  else
  { 
   __m_VCL_AdditionalPens = new Ixvotix.SignalLab.GPPenCollection( this, "AdditionalPens" );
  }
}
~GPOptionalMultiPen()
{
Dispose( false );
}
protected override void __INT_Disposed(System.Boolean disposing)
{
   // Releases the owned collection before the base cleanup runs.
   Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.GPPenCollection>( ref __m_VCL_AdditionalPens );
base.__INT_Disposed(disposing);
}
}
}
