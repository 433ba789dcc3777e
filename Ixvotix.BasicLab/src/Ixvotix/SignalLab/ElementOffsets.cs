/*
 * Holds a horizontal and a vertical offset, each an ElementOffsetSize sub-property named X and Y,
 * on a property object bound to the native element-offset class. _VCL_InitMembers creates both
 * wrappers together from every constructor, either fresh or copied from another instance. Storage
 * teardown and disposal destroy them together. The X and Y setters follow one pattern: detach the
 * current wrapper, build a copy of the assigned value, then dispose the old wrapper and the
 * assigned object. The nested LocalImports class declares native getter and setter entry points
 * for both offsets.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

using Vcl;

#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
[System.ComponentModel.Description( "Control element offset properties class." )]
[System.ComponentModel.ToolboxItem( false )]
public class ElementOffsets : Ixvotix.SignalLab.BasicControlProperty
{
	/// <summary>
	/// X and Y are always separate objects, created and replaced independently, so assigning one
	/// never touches the other.
	/// </summary>
	ElementOffsetSize __m_VCL_X;

	ElementOffsetSize __m_VCL_Y;

	static ElementOffsets()
	{
		TGlobalMap.RegisterVclName( "TULElementOffsets", "Ixvotix.SignalLab.ElementOffsets" );
	}

	/// <summary>
	/// Calling this empty method triggers the static constructor and therefore the registration
	/// above it.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description("Specifies the desired X position of the element." )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual ElementOffsetSize X
	{
		get
		{
			return __m_VCL_X;
		}

		set
		{
			// After this setter returns, the passed ElementOffsetSize has been disposed and X
			// refers to a new copy. Any code still holding the previous X reference holds a
			// disposed object. The Y setter behaves the same way.
			IDisposable LOldValue = __m_VCL_X;
			Remove_VCL_Child( __m_VCL_X );
			__m_VCL_X = new ElementOffsetSize( this, "X", value );
			VclProperty.DisposeElement( ref LOldValue );
			value.Dispose();
		}
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description("Specifies the desired Y position of the element." )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual ElementOffsetSize Y
	{
		get
		{
			return __m_VCL_Y;
		}

		set
		{
			IDisposable LOldValue = __m_VCL_Y;
			Remove_VCL_Child( __m_VCL_Y );
			__m_VCL_Y = new ElementOffsetSize( this, "Y", value );
			VclProperty.DisposeElement( ref LOldValue );
			value.Dispose();
		}
	}

	/// <summary>
	/// X is cleared before Y, and both before the base class, in the same order that __INT_Disposed
	/// uses.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__m_VCL_X.VCL_DestroyIntStorge();
		__m_VCL_Y.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}
	/// <summary>
	/// The copy constructors pass other, so each offset is duplicated from other.X and other.Y.
	/// Every other path gets default offsets.
	/// </summary>
	void _VCL_InitMembers( IVclContainer container, ElementOffsets other )
	{
		if( other != null )
		{
			__m_VCL_X = new ElementOffsetSize( this, "X", other.X );
			__m_VCL_Y = new ElementOffsetSize( this, "Y", other.Y );
		}
		else
		{
			__m_VCL_X = new ElementOffsetSize( this, "X" );
			__m_VCL_Y = new ElementOffsetSize( this, "Y" );
		}
	}

	public ElementOffsets() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public ElementOffsets( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public ElementOffsets( IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public ElementOffsets( IVclContainer container, string property_name, ElementOffsets other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public ElementOffsets( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public ElementOffsets( IVclContainer container, IntPtr handle, ElementOffsets other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	/// <summary>
	/// Built from a native handle alone with no container, so both offsets start as defaults.
	/// </summary>
	public ElementOffsets( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	~ElementOffsets()
	{
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		VclProperty.DisposeElement( ref __m_VCL_X );
		VclProperty.DisposeElement( ref __m_VCL_Y );

		base.__INT_Disposed( disposing );
	}
} // ElementOffsets

namespace LocalImports
{
  internal class ElementOffsets
  {
    /// <summary>
    /// Each getter returns the native sub-object handle for the given instance, and each setter
    /// takes the instance handle and a value handle. SetLastError lets callers read the native
    /// error code through Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULElementOffsets_o_GetProperty_o_X", SetLastError = true )]
	[ResourceExposure( ResourceScope.Process )]
    public static extern IntPtr ULBasicControl_o_TULElementOffsets_o_GetProperty_o_X( IntPtr _Instance );

		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULElementOffsets_o_SetProperty_o_X", SetLastError = true )]
		[ResourceExposure( ResourceScope.Process )]
        public static extern void ULBasicControl_o_TULElementOffsets_o_SetProperty_o_X( IntPtr _Instance, IntPtr _Value );

    [DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULElementOffsets_o_GetProperty_o_Y", SetLastError = true )]
	[ResourceExposure( ResourceScope.Process )]
    public static extern IntPtr ULBasicControl_o_TULElementOffsets_o_GetProperty_o_Y( IntPtr _Instance );

		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULElementOffsets_o_SetProperty_o_Y", SetLastError = true )]
		[ResourceExposure( ResourceScope.Process )]
        public static extern void ULBasicControl_o_TULElementOffsets_o_SetProperty_o_Y( IntPtr _Instance, IntPtr _Value );
  }
}

} // namespace Ixvotix.SignalLab
