/*
 * Extends the brush font with an outline pen, a GPOptionalMultiPen kept as an owned child.
 * Construction runs the GPBasicFont and GPSimpleBrushFont setup first, then creates the pen here,
 * either fresh or copied from another font's Pen. Assigning Pen copies the given pen into a new
 * child, then disposes both the old child and the given pen. Disposal and storage teardown reach
 * the child before the base classes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Vcl;
namespace Ixvotix.SignalLab
{
namespace LocalImports
{
    internal class GPSimpleFont
    {                       
    [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
    public static extern IntPtr LPGDIPlusProperties_o_TLPGPSimpleFont_o_GetProperty_o_Pen( IntPtr _Instance );
    [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
    public static extern void LPGDIPlusProperties_o_TLPGPSimpleFont_o_SetProperty_o_Pen( IntPtr _Instance , IntPtr _Value );
    }
}

/// <summary>
/// GDI+ font properties class.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "GDI+ basic font properties class." )]
public class GPSimpleFont : Ixvotix.SignalLab.GPSimpleBrushFont
{
	/// <summary>
	/// An owned child created with this font as container under the property name "Pen". Each shown
	/// assignment makes a new object.
	/// </summary>
	Ixvotix.SignalLab.GPOptionalMultiPen __m_VCL_Pen;
	
	static GPSimpleFont()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPSimpleFont", "Ixvotix.SignalLab.GPSimpleFont" );
	}
	
	public static void ____ForceInit____()
	{
	}
	 
public GPSimpleFont()
{
_VCL_InitMembers( null, null );
}
public GPSimpleFont( Vcl.IVclContainer container )
 :base( container )
{
_VCL_InitMembers( container, null );
}
public GPSimpleFont( Vcl.IVclContainer container, string property_name ) 
 : base( container, property_name )
{
  _VCL_InitMembers( container, null );
}
public GPSimpleFont( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.GPSimpleFont other) 
 : base( container, property_name, other )
{
  _VCL_InitMembers( container, other );
}
public GPSimpleFont( Vcl.IVclContainer container, IntPtr handle ) 
 : base( container, handle )
{
  _VCL_InitMembers( container, null );
}
public GPSimpleFont( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.GPSimpleFont other) 
 : base( container, handle, other )
{
  _VCL_InitMembers( container, other );
}
public GPSimpleFont( IntPtr handle) 
 : base( handle )
{
_VCL_InitMembers( null, null );
}
		
	[Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Description("Specifies the pen settings to be used for the font contour drawing.")]
	public virtual Ixvotix.SignalLab.GPOptionalMultiPen Pen
	{
		get { return __m_VCL_Pen; }
		set
		{
			// The old child is detached and disposed only after the copy is built, so Pen always
			// refers to a live object. The caller's pen is disposed at the end and cannot be
			// reused after the assignment.
			System.IDisposable __Old = __m_VCL_Pen ;
			Remove_VCL_Child( __m_VCL_Pen );
			__m_VCL_Pen = new Ixvotix.SignalLab.GPOptionalMultiPen( this, "Pen", value ); // Reset own property
			Vcl.VclProperty.DisposeElement<IDisposable>( ref __Old );
			value.Dispose();
		}
	}
public override void VCL_DestroyIntStorge()
{
// The pen clears its own storage, including its collection and Enabled, before the brush and basic
// font clear theirs.
__m_VCL_Pen.VCL_DestroyIntStorge();
base.VCL_DestroyIntStorge();
}
void _VCL_InitMembers( Vcl.IVclContainer container, GPSimpleFont other )
{
  if( other != null )
  {
   // The copy path reads other.Pen, so the source's Enabled value and extra pens are copied by the
   // GPOptionalMultiPen copy constructor.
   __m_VCL_Pen = new Ixvotix.SignalLab.GPOptionalMultiPen( this, "Pen", other.Pen );
  }
  else
  { 
   __m_VCL_Pen = new Ixvotix.SignalLab.GPOptionalMultiPen( this, "Pen" );
  }
}
~GPSimpleFont()
{
Dispose( false );
}
protected override void __INT_Disposed(System.Boolean disposing)
{
   Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.GPOptionalMultiPen>( ref __m_VCL_Pen );
base.__INT_Disposed(disposing);
}
}
}
