/*
 * Wraps a native text-properties object whose one member, Font, is a ControlFont child. That
 * ControlFont in turn owns an ElementSize, so building a ControlText builds the whole chain.
 * _VCL_InitMembers runs at the end of every constructor and fills Font either from a source object
 * or with defaults. Setting Font, calling VCLUpdate and disposing each replace or release the
 * child. VCL_DestroyIntStorge passes down through Font before reaching the base class.
 */
using System;

namespace Ixvotix.SignalLab
{
//---------------------------------------------------------------------------
[System.ComponentModel.Description("Control text properties class.")]
[System.ComponentModel.ToolboxItem(false)]
public class ControlText : BasicControlProperty
{
	/// <summary>
	/// Assigning f runs new ControlFont(this, "Font", f), whose constructor copies f.Size into a
	/// new ElementSize. f is then disposed, so the property keeps the copy and the assigned object
	/// must not be used afterwards.
	/// </summary>
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the desired Font to be used for the text.")]
	[System.ComponentModel.Browsable(true)]
	virtual public Ixvotix.SignalLab.ControlFont Font
	{
		get	{ return __m_VCL_Font; }
		set
		{
			Ixvotix.SignalLab.ControlFont VCLComplexProperty = __m_VCL_Font;
			Remove_VCL_Child(__m_VCL_Font);
			__m_VCL_Font = new ControlFont( this, "Font", value );
			Vcl.VclProperty.DisposeElement(ref VCLComplexProperty);
			value.Dispose();
		}
	}
private  Ixvotix.SignalLab.ControlFont __m_VCL_Font;
/// <summary>
/// Child storage is cleared before the base call, so Font and its Size are handled first.
/// </summary>
public override void VCL_DestroyIntStorge()
{
	__m_VCL_Font.VCL_DestroyIntStorge();
	base.VCL_DestroyIntStorge();
}
/// <summary>
/// Registers "TULControlText" against this type. The empty ____ForceInit____ exists so that calling
/// it triggers this registration.
/// </summary>
static ControlText()
{
	Vcl.TGlobalMap.RegisterVclName( "TULControlText", "Ixvotix.SignalLab.ControlText" );
}
public static new void ____ForceInit____()
{
}
	private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.SignalLab.ControlText other )
	{
		if( other != null )
		{
			__m_VCL_Font = new ControlFont( this, "Font", other.Font );
		}
		else
		{
			__m_VCL_Font = new ControlFont( this, "Font" );
		}
	}

	public ControlText() : 
		base()
	{
		_VCL_InitMembers( null, null );
	}
	public ControlText( Vcl.IVclContainer container ) : 
		base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public ControlText( Vcl.IVclContainer container, string property_name ) : 
		base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	public ControlText( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.ControlText other ) : 
		base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	public ControlText( Vcl.IVclContainer container, IntPtr handle ) : 
		base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	public ControlText( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.ControlText other ) : 
		base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}
	public ControlText( IntPtr handle ) : 
		base( handle )
	{
		_VCL_InitMembers( null, null );
	}
 // Ixvotix.SignalLab.ControlText
	~ControlText()
	{
	   Dispose( false );
	}

/// <summary>
/// Releases the Font child before the base class runs its own disposal.
/// </summary>
protected override void __INT_Disposed( bool disposing )
{
	Vcl.VclProperty.DisposeElement(ref __m_VCL_Font);
	base.__INT_Disposed( disposing );
}
/// <summary>
/// Discards the current Font after replacing it with a default ControlFont, so values set on the
/// old one are not carried over.
/// </summary>
public override void VCLUpdate()
{
	base.VCLUpdate();
	System.IDisposable VCLComplexProperty0 = __m_VCL_Font;
	Remove_VCL_Child(__m_VCL_Font);
	__m_VCL_Font = new ControlFont( this, "Font" );
	Vcl.VclProperty.DisposeElement(ref VCLComplexProperty0);
} // Ixvotix::TULControlText::VCLUpdate

} // Ixvotix.SignalLab.ControlText
namespace LocalImports
{
	class ControlText
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULControlText_o_GetProperty_o_Font", SetLastError=true )]
		public static extern IntPtr ULBasicControl_o_TULControlText_o_GetProperty_o_Font( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULControlText_o_SetProperty_o_Font", SetLastError=true )]
		public static extern void ULBasicControl_o_TULControlText_o_SetProperty_o_Font( IntPtr _Instance, IntPtr _Value );
	}
}
} // Ixvotix.SignalLab
