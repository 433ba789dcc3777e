/*
 * Exposes a single Font sub-property on a property object bound to the native control-text class.
 * Every constructor creates the font wrapper through _VCL_InitMembers, and teardown releases it.
 * Assigning Font builds a new wrapper that copies the assigned object, then disposes both the
 * previous wrapper and the assigned object. The static constructor registers the native class name
 * against this type, and the nested LocalImports class declares the native entry points for Font.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

using Vcl;

#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
[System.ComponentModel.Description( "Control text properties class." )]
[System.ComponentModel.ToolboxItem( false )]
public class ControlText : Ixvotix.SignalLab.BasicControlProperty
{

	/// <summary>
	/// Owned font wrapper that every constructor assigns, which is why VCL_DestroyIntStorge can use
	/// it without a null check.
	/// </summary>
	ControlFont __m_VCL_Font;

	static ControlText()
	{
		TGlobalMap.RegisterVclName( "TULControlText", "Ixvotix.SignalLab.ControlText" );
	}

	/// <summary>
	/// The body is empty on purpose. Because the type has an explicit static constructor, any call
	/// to this method runs that constructor first and so forces the name registration.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description("Specifies the desired Font to be used for the text." )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual ControlFont Font
	{
		get
		{
			return __m_VCL_Font;
		}

		set
		{
			// The old wrapper is set aside and detached before the replacement is built, and it is
			// disposed only afterward, so the property always has a wrapper. The assigned object
			// is copied and then disposed, so callers must not use it after assigning it.
			IDisposable LOldValue = __m_VCL_Font;
			Remove_VCL_Child( __m_VCL_Font );
			__m_VCL_Font = new ControlFont( this, "Font", value );
			VclProperty.DisposeElement( ref LOldValue );
			value.Dispose();
		}
	}

	public override void VCL_DestroyIntStorge()
	{
		__m_VCL_Font.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}
	/// <summary>
	/// container is not used here. When other is given the font is copied from other.Font;
	/// otherwise a default font wrapper is created.
	/// </summary>
	void _VCL_InitMembers( IVclContainer container, ControlText other )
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

	public ControlText() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public ControlText( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public ControlText( IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public ControlText( IVclContainer container, string property_name, ControlText other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public ControlText( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public ControlText( IVclContainer container, IntPtr handle, ControlText other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public ControlText( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	~ControlText()
	{
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		VclProperty.DisposeElement( ref __m_VCL_Font );

		base.__INT_Disposed( disposing );
	}
} // ControlText

namespace LocalImports
{
  internal class ControlText
  {
    [DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULControlText_o_GetProperty_o_Font", SetLastError = true )]
	[ResourceExposure( ResourceScope.Process )]
    public static extern IntPtr ULBasicControl_o_TULControlText_o_GetProperty_o_Font( IntPtr _Instance );

		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULControlText_o_SetProperty_o_Font", SetLastError = true )]
		[ResourceExposure( ResourceScope.Process )]
        public static extern void ULBasicControl_o_TULControlText_o_SetProperty_o_Font( IntPtr _Instance, IntPtr _Value );
  }
}

} // namespace Ixvotix.SignalLab
