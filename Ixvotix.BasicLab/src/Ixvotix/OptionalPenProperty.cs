/*
 * Adds a Pen setting to the optional-visibility property and holds it as a VclPen child named
 * "Pen" that this object creates, replaces and disposes. Constructors build the pen from a
 * source's Pen or as a new pen. The setter swaps in a new wrapper. Destroying internal storage and
 * disposal both reach the pen before the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using System.Windows.Forms;
using Vcl;

using Ixvotix.SignalLab;
namespace Ixvotix
{
namespace SignalLab
{
namespace LocalImports
{
internal class OptionalPenProperty
{
    [DllImport(@"VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPControl_o_TLPOptionalPenProperty_o_GetProperty_o_Pen", SetLastError = true)]
    public static extern IntPtr LPControl_o_TLPOptionalPenProperty_o_GetProperty_o_Pen(IntPtr _Instance);

    [DllImport(@"VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPControl_o_TLPOptionalPenProperty_o_SetProperty_o_Pen", SetLastError = true)]
    public static extern void LPControl_o_TLPOptionalPenProperty_o_SetProperty_o_Pen(IntPtr _Instance, IntPtr _Value);
}
}

[Description(@"Optional pen properties class.")]
[ToolboxItem(false)]
public partial class OptionalPenProperty : OptionalVisibilityProperty
{
	/// <summary>
	/// Set in every constructor through _VCL_InitMembers; the getter and VCL_DestroyIntStorge use
	/// it without a null check.
	/// </summary>
	private VclPen __m_VCL_Pen = null;

	static OptionalPenProperty()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPOptionalPenProperty", "Ixvotix.SignalLab.OptionalPenProperty" );
	}

	public static void ____ForceInit____()
	{
	}

	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description(@"Specifies the Pen settings.")]
	[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ))]
	public virtual VclPen Pen
	{
		get
		{
			return __m_VCL_Pen;
		}
		set
		{
			// The old pen is unhooked from the child list, and the new one is built from value
			// before the old one is disposed. Value itself is disposed last, so the object passed
			// in must not be used after it is assigned.
			IDisposable OldValue__ = __m_VCL_Pen;
			Remove_VCL_Child( __m_VCL_Pen );
			__m_VCL_Pen = new Vcl.VclPen( this, "Pen", value );
			VclProperty.DisposeElement<IDisposable>( ref OldValue__ );
			value.Dispose();
		}
	}

	public override void VCL_DestroyIntStorge()
	{
		// Forwards to the pen before the base class runs its own.
		__m_VCL_Pen.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}

	private void _VCL_InitMembers( Vcl.IVclContainer container, OptionalPenProperty other )
	{
		/* component initialization code { */
		if( other != null )
		{
			__m_VCL_Pen = new VclPen( this, "Pen", other.Pen );
		}
		else
		{
			__m_VCL_Pen = new VclPen( this, "Pen" );
		}
		/* } component initialization code */
	}

	public OptionalPenProperty() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public OptionalPenProperty(Vcl.IVclContainer container) : base(container)
	{
		_VCL_InitMembers( container, null );
	}

	public OptionalPenProperty(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
		_VCL_InitMembers( container, null );
	}

	public OptionalPenProperty(Vcl.IVclContainer container, string property_name, OptionalPenProperty other) : base(container, property_name, other)
	{
		_VCL_InitMembers( container, other );
	}

	public OptionalPenProperty(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers( container, null );
	}

	public OptionalPenProperty(Vcl.IVclContainer container, IntPtr handle, OptionalPenProperty other) : base(container, handle, other)
	{
		_VCL_InitMembers( container, other );
	}

	public OptionalPenProperty(IntPtr handle) : base(handle)
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// On the finalizer path, Dispose(false) leads to __INT_Disposed, which releases the pen and
	/// then calls the base.
	/// </summary>
	~OptionalPenProperty()
	{
		Dispose( false );
	}

	protected override void __INT_Disposed(bool disposing)
	{
		VclProperty.DisposeElement<Vcl.VclPen>( ref __m_VCL_Pen );
		base.__INT_Disposed(disposing);
	}
}

}
}
