/*
 * Adds a managed text-settings child for tick labels on top of the InstrumentTicks base, and
 * declares the native get and set entry points for that child in LocalImports. The child lives in
 * one field that _VCL_InitMembers fills after the base constructor runs. It is either a copy of
 * another object's labels or a new default child. The Labels setter replaces the child,
 * VCL_DestroyIntStorage reaches the child before the base class, and disposal releases the child
 * before the base.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Vcl;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab
{
namespace LocalImports
{
	internal class InstrumentLabeledTicks
	{
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static IntPtr ILAnalogInstrument_o_TILInstrumentLabeledTicks_o_GetProperty_o_Labels(IntPtr _Instance);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void ILAnalogInstrument_o_TILInstrumentLabeledTicks_o_SetProperty_o_Labels(IntPtr _Instance, IntPtr _Value);

	}
}

[ToolboxItem(false)]
[Description( "Labeled ticks properties class.")]
public class InstrumentLabeledTicks : InstrumentTicks
{
	/// <summary>
	/// Owned by this object and registered under the name "Labels". A caller of the getter sees
	/// this instance, never the one that was assigned.
	/// </summary>
	InstrumentTicksText m_VCL_Labels;

#region VCL

static InstrumentLabeledTicks()
{
	Vcl.TGlobalMap.RegisterVclName( "TILInstrumentLabeledTicks", "Ixvotix.InstrumentLab.InstrumentLabeledTicks" );
}

public static new void ____ForceInit____() { }

[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
[Browsable(true)]
[Description( "Specifies the settings of the tick labels.")]
public virtual InstrumentTicksText Labels
{
	get { return m_VCL_Labels; }
	set
	{
		// Holding the old child in a local lets it be disposed after the field already points at
		// its replacement, so the field never refers to a disposed object.
		IDisposable temp = m_VCL_Labels;
		Remove_VCL_Child( m_VCL_Labels );
		m_VCL_Labels = new InstrumentTicksText( this, "Labels", value);
		VclProperty.DisposeElement( ref temp );
		((VclProperty)value).Dispose();
	}
}

public override void VCL_DestroyIntStorage()
{
	((VclProperty)m_VCL_Labels).VCL_DestroyIntStorage();
	base.VCL_DestroyIntStorage();
}

void _VCL_InitMembers( IVclContainer container, InstrumentLabeledTicks other )
{
	if( other != null )
	{
		// Copy path: the new child takes its settings from the other object's Labels instead of
		// sharing that instance.
		m_VCL_Labels = new InstrumentTicksText( this, "Labels", other.Labels);
	}

	else
	{
		m_VCL_Labels = new InstrumentTicksText( this, "Labels");
	}
}

public InstrumentLabeledTicks() : base()
{
	_VCL_InitMembers( null, null );
}

public InstrumentLabeledTicks( IVclContainer container ) : base(container)
{
	_VCL_InitMembers( container, null );
}

public InstrumentLabeledTicks( IVclContainer container, string property_name ) : base(container, property_name)
{
	_VCL_InitMembers( container, null );
}

public InstrumentLabeledTicks( IVclContainer container, string property_name, InstrumentLabeledTicks other ) : base(container, property_name, other)
{
	_VCL_InitMembers( container, other );
}

public InstrumentLabeledTicks( IVclContainer container, IntPtr handle ) : base( container, handle )
{
	_VCL_InitMembers( container, null );
}

public InstrumentLabeledTicks( IVclContainer container, IntPtr handle, InstrumentLabeledTicks other ) : base( container, handle, other )
{
	_VCL_InitMembers( container, other );
}

public InstrumentLabeledTicks( IntPtr handle ) : base( handle )
{
	_VCL_InitMembers( null, null );
}

~InstrumentLabeledTicks()
{
	Dispose(false);
}

protected override void __INT_Disposed( bool disposing )
{
	VclProperty.DisposeElement( ref m_VCL_Labels );
	base.__INT_Disposed( disposing );
}


#endregion
};
} // NameSpace
