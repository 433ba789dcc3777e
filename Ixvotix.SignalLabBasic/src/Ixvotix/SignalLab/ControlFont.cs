/*
 * Wraps a native font object as a designer-editable property whose only own member is Size, an
 * ElementSize child element. Each ControlFont owns exactly one ElementSize, which _VCL_InitMembers
 * creates at the end of every constructor, so Size is non-null after construction. Assigning Size,
 * calling VCLUpdate or disposing the object replaces or releases that child. VCL_DestroyIntStorge
 * passes down to the child before the base class runs. LocalImports.ControlFont declares the
 * native getter and setter for Size.
 */
using System;

namespace Ixvotix.SignalLab
{
//---------------------------------------------------------------------------
[System.ComponentModel.Description("Control font properties class.")]
[System.ComponentModel.ToolboxItem(false)]
public class ControlFont : GPSimpleFont
{
	/// <summary>
	/// Builds a fresh ElementSize named "Size" from the assigned value, so the getter never returns
	/// the caller's object. The old child is detached before the new one is made and disposed
	/// afterwards. The passed value is then disposed, so callers must not reuse it, and a null
	/// value reaches value.Dispose() unchecked.
	/// </summary>
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the desired font size.")]
	[System.ComponentModel.Browsable(true)]
	new virtual public Ixvotix.SignalLab.ElementSize Size
	{
		get	{ return __m_VCL_Size; }
		set
		{
			Ixvotix.SignalLab.ElementSize VCLComplexProperty = __m_VCL_Size;
			Remove_VCL_Child(__m_VCL_Size);
			__m_VCL_Size = new ElementSize( this, "Size", value );
			Vcl.VclProperty.DisposeElement(ref VCLComplexProperty);
			value.Dispose();
		}
	}
private  Ixvotix.SignalLab.ElementSize __m_VCL_Size;
public override void VCL_DestroyIntStorge()
{
	__m_VCL_Size.VCL_DestroyIntStorge();
	base.VCL_DestroyIntStorge();
}
/// <summary>
/// Maps the native class name to this managed type in TGlobalMap. ____ForceInit____ has an empty
/// body, but calling it makes the runtime run this static constructor first.
/// </summary>
static ControlFont()
{
	Vcl.TGlobalMap.RegisterVclName( "TULControlFont", "Ixvotix.SignalLab.ControlFont" );
}
public static new void ____ForceInit____()
{
}
	/// <summary>
	/// With other, the new Size copies other.Size; without it, Size starts with its defaults.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.SignalLab.ControlFont other )
	{
		if( other != null )
		{
			__m_VCL_Size = new ElementSize( this, "Size", other.Size );
		}
		else
		{
			__m_VCL_Size = new ElementSize( this, "Size" );
		}
	}

	public ControlFont() : 
		base()
	{
		_VCL_InitMembers( null, null );
	}
	public ControlFont( Vcl.IVclContainer container ) : 
		base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public ControlFont( Vcl.IVclContainer container, string property_name ) : 
		base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	public ControlFont( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.ControlFont other ) : 
		base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	public ControlFont( Vcl.IVclContainer container, IntPtr handle ) : 
		base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	public ControlFont( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.ControlFont other ) : 
		base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}
	public ControlFont( IntPtr handle ) : 
		base( handle )
	{
		_VCL_InitMembers( null, null );
	}
 // Ixvotix.SignalLab.ControlFont
	~ControlFont()
	{
	   Dispose( false );
	}

protected override void __INT_Disposed( bool disposing )
{
	Vcl.VclProperty.DisposeElement(ref __m_VCL_Size);
	base.__INT_Disposed( disposing );
}
/// <summary>
/// Rebuilds Size as a default ElementSize after the base update. The previous child is disposed
/// only once the new one is in place.
/// </summary>
public override void VCLUpdate()
{
	base.VCLUpdate();
	System.IDisposable VCLComplexProperty0 = __m_VCL_Size;
	Remove_VCL_Child(__m_VCL_Size);
	__m_VCL_Size = new ElementSize( this, "Size" );
	Vcl.VclProperty.DisposeElement(ref VCLComplexProperty0);
} // Ixvotix::TULControlFont::VCLUpdate

} // Ixvotix.SignalLab.ControlFont
namespace LocalImports
{
	class ControlFont
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULControlFont_o_GetProperty_o_Size", SetLastError=true )]
		public static extern IntPtr ULBasicControl_o_TULControlFont_o_GetProperty_o_Size( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULControlFont_o_SetProperty_o_Size", SetLastError=true )]
		public static extern void ULBasicControl_o_TULControlFont_o_SetProperty_o_Size( IntPtr _Instance, IntPtr _Value );
	}
}
} // Ixvotix.SignalLab
