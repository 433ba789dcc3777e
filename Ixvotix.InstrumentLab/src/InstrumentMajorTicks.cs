/*
 * Describes the major ticks of a scale. Through InstrumentLabeledTicks it carries a label-text
 * child, and it adds two InstrumentEndTick children for the first and last tick, each of which
 * owns a tick-label child in turn. The LocalImports class declares native get and set entry points
 * for both end ticks. Both children share one lifecycle: they are made in _VCL_InitMembers after
 * the base constructor, replaced by their setters, reached by VCL_DestroyIntStorage and disposed
 * in __INT_Disposed. Each of these steps handles MinTick before MaxTick and both before the base
 * class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vcl;
using System.Runtime.InteropServices;
using Ixvotix.InstrumentLab.LocalImports;

namespace Ixvotix.InstrumentLab
{
namespace LocalImports
{
	internal class InstrumentMajorTicks
	{
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static IntPtr ILAnalogInstrument_o_TILInstrumentMajorTicks_o_GetProperty_o_MinTick(IntPtr _Instance);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void ILAnalogInstrument_o_TILInstrumentMajorTicks_o_SetProperty_o_MinTick(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static IntPtr ILAnalogInstrument_o_TILInstrumentMajorTicks_o_GetProperty_o_MaxTick(IntPtr _Instance);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void ILAnalogInstrument_o_TILInstrumentMajorTicks_o_SetProperty_o_MaxTick(IntPtr _Instance, IntPtr _Value);

	}
}

[ToolboxItem(false)]
[Description( "Major ticks properties class.")]
public class InstrumentMajorTicks : InstrumentLabeledTicks
{
	/// <summary>
	/// These are separate objects, each named for its own side, so assigning one end tick never
	/// touches the other.
	/// </summary>
	InstrumentEndTick m_VCL_MinTick;
	InstrumentEndTick m_VCL_MaxTick;

#region VCL

static InstrumentMajorTicks()
{
	Vcl.TGlobalMap.RegisterVclName( "TILInstrumentMajorTicks", "Ixvotix.InstrumentLab.InstrumentMajorTicks" );
}

public static new void ____ForceInit____() { }

[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
[Browsable(true)]
[Description( "Specifies the settings of the min tick of the scale.")]
public virtual InstrumentEndTick MinTick
{
	get { return m_VCL_MinTick; }
	set
	{
		IDisposable temp = m_VCL_MinTick;
		Remove_VCL_Child( m_VCL_MinTick );
		// Copies the settings of the assigned end tick into a new child named "MinTick". The old
		// child is disposed next and the assigned one after it, so the assigned object must not be
		// used again.
		m_VCL_MinTick = new InstrumentEndTick( this, "MinTick", value);
		VclProperty.DisposeElement( ref temp );
		((VclProperty)value).Dispose();
	}
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
[Browsable(true)]
[Description( "Specifies the settings of the max tick of the scale.")]
public virtual InstrumentEndTick MaxTick
{
	get { return m_VCL_MaxTick; }
	set
	{
		IDisposable temp = m_VCL_MaxTick;
		Remove_VCL_Child( m_VCL_MaxTick );
		m_VCL_MaxTick = new InstrumentEndTick( this, "MaxTick", value);
		VclProperty.DisposeElement( ref temp );
		((VclProperty)value).Dispose();
	}
}

/// <summary>
/// Passes the request to both end ticks and then to the base, which passes it on to the labels
/// child.
/// </summary>
public override void VCL_DestroyIntStorage()
{
	((VclProperty)m_VCL_MinTick).VCL_DestroyIntStorage();
	((VclProperty)m_VCL_MaxTick).VCL_DestroyIntStorage();
	base.VCL_DestroyIntStorage();
}

void _VCL_InitMembers( IVclContainer container, InstrumentMajorTicks other )
{
	if( other != null )
	{
		m_VCL_MinTick = new InstrumentEndTick( this, "MinTick", other.MinTick);
		m_VCL_MaxTick = new InstrumentEndTick( this, "MaxTick", other.MaxTick);
	}

	else
	{
		// With no other object to copy, both end ticks start with default settings from the
		// two-argument constructor.
		m_VCL_MinTick = new InstrumentEndTick( this, "MinTick");
		m_VCL_MaxTick = new InstrumentEndTick( this, "MaxTick");
	}
}

public InstrumentMajorTicks() : base()
{
	_VCL_InitMembers( null, null );
}

public InstrumentMajorTicks( IVclContainer container ) : base(container)
{
	_VCL_InitMembers( container, null );
}

public InstrumentMajorTicks( IVclContainer container, string property_name ) : base(container, property_name)
{
	_VCL_InitMembers( container, null );
}

public InstrumentMajorTicks( IVclContainer container, string property_name, InstrumentMajorTicks other ) : base(container, property_name, other)
{
	_VCL_InitMembers( container, other );
}

public InstrumentMajorTicks( IVclContainer container, IntPtr handle ) : base( container, handle )
{
	_VCL_InitMembers( container, null );
}

public InstrumentMajorTicks( IVclContainer container, IntPtr handle, InstrumentMajorTicks other ) : base( container, handle, other )
{
	_VCL_InitMembers( container, other );
}

public InstrumentMajorTicks( IntPtr handle ) : base( handle )
{
	_VCL_InitMembers( null, null );
}

~InstrumentMajorTicks()
{
	Dispose(false);
}

protected override void __INT_Disposed( bool disposing )
{
	// Each child is disposed through DisposeElement, which takes the field by reference. The base
	// then releases the labels child.
	VclProperty.DisposeElement( ref m_VCL_MinTick );
	VclProperty.DisposeElement( ref m_VCL_MaxTick );
	base.__INT_Disposed( disposing );
}


#endregion
};
} // Namespace
