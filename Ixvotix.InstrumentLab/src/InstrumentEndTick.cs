/*
 * Wraps a native end-tick object whose one managed child holds tick-label settings. The nested
 * LocalImports class declares the native get and set entry points for that label, and these take
 * and return raw pointers. Each constructor runs the base constructor and then _VCL_InitMembers to
 * build the child. The TickLabel setter swaps the child for a fresh copy, VCL_DestroyIntStorage
 * reaches the child before the base, and __INT_Disposed disposes the child before the base
 * disposes itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixvotix.BasicLab;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.InstrumentLab.LocalImports;
using System.Drawing.Design;

namespace Ixvotix.InstrumentLab
{
namespace LocalImports
{
	internal class InstrumentEndTick
	{
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static IntPtr ILAnalogInstrument_o_TILInstrumentEndTick_o_GetProperty_o_TickLabel(IntPtr _Instance);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void ILAnalogInstrument_o_TILInstrumentEndTick_o_SetProperty_o_TickLabel(IntPtr _Instance, IntPtr _Value);

	}
}

[ToolboxItem(false)]
[Description( "End tick properties class.")]
public class InstrumentEndTick : OptionalInstrumentProperty
{
	/// <summary>
	/// Always set once a constructor finishes, because every constructor ends in _VCL_InitMembers
	/// and both of its branches assign it.
	/// </summary>
	OptionalInstrumentProperty m_VCL_TickLabel;

#region VCL

static InstrumentEndTick()
{
	Vcl.TGlobalMap.RegisterVclName( "TILInstrumentEndTick", "Ixvotix.InstrumentLab.InstrumentEndTick" );
}

/// <summary>
/// Has no body. Calling it makes the runtime run the static constructor first, so the native class
/// name is registered before it is needed.
/// </summary>
public static new void ____ForceInit____() { }

[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
[Browsable(true)]
[Description( "Specifies the properties of the tick label.")]
public virtual OptionalInstrumentProperty TickLabel
{
	get { return m_VCL_TickLabel; }
	// The assigned object is not stored. A new child is built from its settings, the old child is
	// unlinked and then disposed, and the passed value is disposed last, so the caller's object
	// cannot be used afterward.
	set
	{
		IDisposable temp = m_VCL_TickLabel;
		Remove_VCL_Child( m_VCL_TickLabel );
		m_VCL_TickLabel = new OptionalInstrumentProperty( this, "TickLabel", value);
		VclProperty.DisposeElement( ref temp );
		((VclProperty)value).Dispose();
	}
}

public override void VCL_DestroyIntStorage()
{
	((VclProperty)m_VCL_TickLabel).VCL_DestroyIntStorage();
	base.VCL_DestroyIntStorage();
}

void _VCL_InitMembers( IVclContainer container, InstrumentEndTick other )
{
	if( other != null )
	{
		m_VCL_TickLabel = new OptionalInstrumentProperty( this, "TickLabel", other.TickLabel);
	}

	else
	{
		m_VCL_TickLabel = new OptionalInstrumentProperty( this, "TickLabel");
	}
}

public InstrumentEndTick() : base()
{
	_VCL_InitMembers( null, null );
}

public InstrumentEndTick( IVclContainer container ) : base(container)
{
	_VCL_InitMembers( container, null );
}

public InstrumentEndTick( IVclContainer container, string property_name ) : base(container, property_name)
{
	_VCL_InitMembers( container, null );
}

public InstrumentEndTick( IVclContainer container, string property_name, InstrumentEndTick other ) : base(container, property_name, other)
{
	_VCL_InitMembers( container, other );
}

public InstrumentEndTick( IVclContainer container, IntPtr handle ) : base( container, handle )
{
	_VCL_InitMembers( container, null );
}

public InstrumentEndTick( IVclContainer container, IntPtr handle, InstrumentEndTick other ) : base( container, handle, other )
{
	_VCL_InitMembers( container, other );
}

public InstrumentEndTick( IntPtr handle ) : base( handle )
{
	_VCL_InitMembers( null, null );
}

~InstrumentEndTick()
{
	// The finalizer passes false, so only __INT_Disposed and the base class decide what is
	// released on this path.
	Dispose(false);
}

protected override void __INT_Disposed( bool disposing )
{
	VclProperty.DisposeElement( ref m_VCL_TickLabel );
	base.__INT_Disposed( disposing );
}


#endregion
};
} // NameSpace
