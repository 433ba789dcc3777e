/*
 * Extends the basic font with a fill brush, a GPBrush held as a child that this font owns. Its
 * setup runs after GPBasicFont has prepared Name and Style, and before subclasses add their own
 * children. Assigning Brush copies the given brush into a new child, then disposes both the
 * previous child and the given object. Storage teardown and disposal go to the child first, then
 * to GPBasicFont.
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
    internal class GPSimpleBrushFont
    {                       
    [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
    public static extern IntPtr LPGDIPlusProperties_o_TLPGPSimpleBrushFont_o_GetProperty_o_Brush( IntPtr _Instance );
    [System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
    public static extern void LPGDIPlusProperties_o_TLPGPSimpleBrushFont_o_SetProperty_o_Brush( IntPtr _Instance , IntPtr _Value );
    }
}

/// <summary>
/// GDI+ font properties class.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "GDI+ font properties class." )]
public class GPSimpleBrushFont : Ixvotix.SignalLab.GPBasicFont
{
	/// <summary>
	/// Set in _VCL_InitMembers by every constructor, with this font as container under the name
	/// "Brush".
	/// </summary>
	Ixvotix.SignalLab.GPBrush __m_VCL_Brush;
	
	static GPSimpleBrushFont()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPSimpleBrushFont", "Ixvotix.SignalLab.GPSimpleBrushFont" );
	}
	
	public static void ____ForceInit____()
	{
	}
	 
public GPSimpleBrushFont()
{
_VCL_InitMembers( null, null );
}
public GPSimpleBrushFont( Vcl.IVclContainer container )
 :base( container )
{
_VCL_InitMembers( container, null );
}
public GPSimpleBrushFont( Vcl.IVclContainer container, string property_name ) 
 : base( container, property_name )
{
  _VCL_InitMembers( container, null );
}
public GPSimpleBrushFont( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.GPSimpleBrushFont other) 
 : base( container, property_name, other )
{
  _VCL_InitMembers( container, other );
}
public GPSimpleBrushFont( Vcl.IVclContainer container, IntPtr handle ) 
 : base( container, handle )
{
  _VCL_InitMembers( container, null );
}
public GPSimpleBrushFont( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.GPSimpleBrushFont other) 
 : base( container, handle, other )
{
  _VCL_InitMembers( container, other );
}
public GPSimpleBrushFont( IntPtr handle) 
 : base( handle )
{
_VCL_InitMembers( null, null );
}
		
	[Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Description("Specifies the brush settings of the font.")]
	public virtual Ixvotix.SignalLab.GPBrush Brush
	{
		get { return __m_VCL_Brush; }
		set
		{
			// Example: with brush A held, assigning B builds C as a copy of B, detaches and
			// disposes A, then disposes B. The getter then returns C, not B.
			System.IDisposable __Old = __m_VCL_Brush ;
			Remove_VCL_Child( __m_VCL_Brush );
			__m_VCL_Brush = new Ixvotix.SignalLab.GPBrush( this, "Brush", value ); // Reset own property
			Vcl.VclProperty.DisposeElement<IDisposable>( ref __Old );
			value.Dispose();
		}
	}
public override void VCL_DestroyIntStorge()
{
// The child goes first, then GPBasicFont, which drops the cached Name and Style.
__m_VCL_Brush.VCL_DestroyIntStorge();
base.VCL_DestroyIntStorge();
}
void _VCL_InitMembers( Vcl.IVclContainer container, GPSimpleBrushFont other )
{
  if( other != null )
  {
   // Copies settings from other.Brush through the GPBrush copy constructor instead of sharing the
   // object.
   __m_VCL_Brush = new Ixvotix.SignalLab.GPBrush( this, "Brush", other.Brush );
  }
  else
  { 
   __m_VCL_Brush = new Ixvotix.SignalLab.GPBrush( this, "Brush" );
  }
}
~GPSimpleBrushFont()
{
Dispose( false );
}
protected override void __INT_Disposed(System.Boolean disposing)
{
   // Releases the brush before disposal continues up the chain.
   Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.GPBrush>( ref __m_VCL_Brush );
base.__INT_Disposed(disposing);
}
}
}
