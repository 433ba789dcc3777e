/*
 * Holds a pair of ElementOffsetSize children, X and Y, that give an element's offset position; it
 * serves as the Position member of matrix elements and caption items. Both children are created
 * together in _VCL_InitMembers at the end of every constructor, either copied from a source
 * ElementOffsets or with defaults. Each setter replaces one child independently. VCLUpdate
 * rebuilds both, __INT_Disposed releases both and VCL_DestroyIntStorge clears both, always X
 * before Y. LocalImports.ElementOffsets declares the native getters and setters for the two.
 */
using System;

namespace Ixvotix.SignalLab
{
//---------------------------------------------------------------------------
[System.ComponentModel.Description("Control element offset properties class.")]
[System.ComponentModel.ToolboxItem(false)]
public class ElementOffsets : BasicControlProperty
{
	/// <summary>
	/// Setting X leaves Y untouched. A new ElementOffsetSize named "X" is built from the value, the
	/// old one is disposed after the swap, and the passed value is disposed as well.
	/// </summary>
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the desired X position of the element.")]
	[System.ComponentModel.Browsable(true)]
	virtual public Ixvotix.SignalLab.ElementOffsetSize X
	{
		get	{ return __m_VCL_X; }
		set
		{
			Ixvotix.SignalLab.ElementOffsetSize VCLComplexProperty = __m_VCL_X;
			Remove_VCL_Child(__m_VCL_X);
			__m_VCL_X = new ElementOffsetSize( this, "X", value );
			Vcl.VclProperty.DisposeElement(ref VCLComplexProperty);
			value.Dispose();
		}
	}
private  Ixvotix.SignalLab.ElementOffsetSize __m_VCL_X;
	/// <summary>
	/// Mirrors X: the new child is named "Y", and the assigned object is disposed after being
	/// copied.
	/// </summary>
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the desired Y position of the element.")]
	[System.ComponentModel.Browsable(true)]
	virtual public Ixvotix.SignalLab.ElementOffsetSize Y
	{
		get	{ return __m_VCL_Y; }
		set
		{
			Ixvotix.SignalLab.ElementOffsetSize VCLComplexProperty = __m_VCL_Y;
			Remove_VCL_Child(__m_VCL_Y);
			__m_VCL_Y = new ElementOffsetSize( this, "Y", value );
			Vcl.VclProperty.DisposeElement(ref VCLComplexProperty);
			value.Dispose();
		}
	}
private  Ixvotix.SignalLab.ElementOffsetSize __m_VCL_Y;
/// <summary>
/// Clears the storage of X, then Y, then the base. Both children must exist, which every
/// constructor guarantees through _VCL_InitMembers.
/// </summary>
public override void VCL_DestroyIntStorge()
{
	__m_VCL_X.VCL_DestroyIntStorge();
	__m_VCL_Y.VCL_DestroyIntStorge();
	base.VCL_DestroyIntStorge();
}
static ElementOffsets()
{
	// Registers "TULElementOffsets" so the global map can resolve the native name to this type.
	Vcl.TGlobalMap.RegisterVclName( "TULElementOffsets", "Ixvotix.SignalLab.ElementOffsets" );
}
public static new void ____ForceInit____()
{
}
	/// <summary>
	/// Both branches always set X and Y together, so neither field is left null. A copy takes both
	/// coordinates from other.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.SignalLab.ElementOffsets other )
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

	public ElementOffsets() : 
		base()
	{
		_VCL_InitMembers( null, null );
	}
	public ElementOffsets( Vcl.IVclContainer container ) : 
		base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public ElementOffsets( Vcl.IVclContainer container, string property_name ) : 
		base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	public ElementOffsets( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.ElementOffsets other ) : 
		base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	public ElementOffsets( Vcl.IVclContainer container, IntPtr handle ) : 
		base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	public ElementOffsets( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.ElementOffsets other ) : 
		base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}
	public ElementOffsets( IntPtr handle ) : 
		base( handle )
	{
		_VCL_InitMembers( null, null );
	}
 // Ixvotix.SignalLab.ElementOffsets
	~ElementOffsets()
	{
	   Dispose( false );
	}

protected override void __INT_Disposed( bool disposing )
{
	Vcl.VclProperty.DisposeElement(ref __m_VCL_X);
	Vcl.VclProperty.DisposeElement(ref __m_VCL_Y);
	base.__INT_Disposed( disposing );
}
/// <summary>
/// Each coordinate is swapped in turn: the old X is kept in a local, replaced by a default element,
/// then disposed, and the same happens for Y. Any offsets set on the previous children are
/// therefore gone after this call.
/// </summary>
public override void VCLUpdate()
{
	base.VCLUpdate();
	System.IDisposable VCLComplexProperty0 = __m_VCL_X;
	Remove_VCL_Child(__m_VCL_X);
	__m_VCL_X = new ElementOffsetSize( this, "X" );
	Vcl.VclProperty.DisposeElement(ref VCLComplexProperty0);
	System.IDisposable VCLComplexProperty1 = __m_VCL_Y;
	Remove_VCL_Child(__m_VCL_Y);
	__m_VCL_Y = new ElementOffsetSize( this, "Y" );
	Vcl.VclProperty.DisposeElement(ref VCLComplexProperty1);
} // Ixvotix::TULElementOffsets::VCLUpdate

} // Ixvotix.SignalLab.ElementOffsets
namespace LocalImports
{
	/// <summary>
	/// The native accessors exchange element pointers. Each getter returns an IntPtr for X or Y of
	/// the given instance, and each setter takes the instance and a value pointer.
	/// </summary>
	class ElementOffsets
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULElementOffsets_o_GetProperty_o_X", SetLastError=true )]
		public static extern IntPtr ULBasicControl_o_TULElementOffsets_o_GetProperty_o_X( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULElementOffsets_o_SetProperty_o_X", SetLastError=true )]
		public static extern void ULBasicControl_o_TULElementOffsets_o_SetProperty_o_X( IntPtr _Instance, IntPtr _Value );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULElementOffsets_o_GetProperty_o_Y", SetLastError=true )]
		public static extern IntPtr ULBasicControl_o_TULElementOffsets_o_GetProperty_o_Y( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULElementOffsets_o_SetProperty_o_Y", SetLastError=true )]
		public static extern void ULBasicControl_o_TULElementOffsets_o_SetProperty_o_Y( IntPtr _Instance, IntPtr _Value );
	}
}
} // Ixvotix.SignalLab
