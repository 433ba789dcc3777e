/*
 * Wraps a native analog clock element for the .NET component model and exposes its Position and
 * Size as wrapper objects it owns. Each public constructor runs _VCL_InitializeDefaults. That
 * method opens the native object under its own class name, lets the base class finish its defaults
 * without opening again, and then rebuilds both wrappers. The setters, VCL_DestroyIntStorage and
 * __INT_Disposed all act on those same two fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using Ixvotix.BasicLab;
using ElementOffsets = Ixvotix.SignalLab.ElementOffsets;
using Vcl;


namespace Ixvotix.InstrumentLab
{
[Description("Component element drawing internal data analog clock.")]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.AnalogClockElement.bmp")]
[ToolboxItem(false)]
[TypeConverter(typeof(VCLCopmonentConverter))]
public class AnalogClockElement : Ixvotix.InstrumentLab.BasicAnalogClockElement
{
	private Ixvotix.SignalLab.ElementOffsets Fm_VCL_Position;
	private Ixvotix.BasicLab.Element2DSize Fm_VCL_Size;

static AnalogClockElement()
{
	global::Vcl.TGlobalMap.RegisterVclName( "TILAnalogClockElement", "Ixvotix.InstrumentLab.AnalogClockElement");
}

/// <summary>
/// Has no body, but calling it still forces the static constructor, and so the name registration,
/// to run first.
/// </summary>
public static void ____ForceInit____()
{
}

protected override int GetIntColorType()
{
	return 2;
}

[Browsable(true)]
[Description("Specifies the X,Y position of the element.")]
[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
public virtual ElementOffsets Position
{ 
	get { return Fm_VCL_Position; }
	// The assigned object serves only as a source. A new wrapper bound to this element under the
	// name Position is built from it, the old wrapper is detached and disposed, and then value
	// itself is disposed, so callers must not use it after assigning it.
	set
	{
		IDisposable _OldProp;
		_OldProp = Fm_VCL_Position;
		this.Remove_VCL_Child(Fm_VCL_Position);
		Fm_VCL_Position = new ElementOffsets(this, "Position", value);
		VclProperty.DisposeElement(ref _OldProp);
		value.Dispose();
	}
}

[Browsable(true)]
[Description("Specifies the size of the element.")]
[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
public virtual Element2DSize Size
{ 
	get { return Fm_VCL_Size; }
	set
	{
		IDisposable _OldProp;
		_OldProp = Fm_VCL_Size;
		this.Remove_VCL_Child(Fm_VCL_Size);
		Fm_VCL_Size = new Element2DSize(this, "Size", value);
		VclProperty.DisposeElement(ref _OldProp);
		value.Dispose();
	}
}

/// <summary>
/// Both casts need the fields to be set, which the public constructors do through
/// _VCL_InitializeDefaults. The wrappers are cleared before the base class clears its own state.
/// </summary>
public override void VCL_DestroyIntStorage()
{
	((VclProperty)(Fm_VCL_Position)).VCL_DestroyIntStorage();
	((VclProperty)(Fm_VCL_Size)).VCL_DestroyIntStorage();
	base.VCL_DestroyIntStorage();
}
 
/// <summary>
/// Does nothing while m_InUpdate is nonzero. Otherwise it reruns initialization and, unless it is
/// called from AddRange, also destroys the stored state.
/// </summary>
public override void MakeVCLInstance( bool FromAddRange )
{
	if( m_InUpdate == 0 ) 
	{
		_VCL_InitializeDefaults( false, false );
		if( FromAddRange == false ) 
			VCL_DestroyIntStorage();
	}
}

protected new void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
{
	_LoadVCLLibrary_();
	if (! Opened)
		OpenVcl("TILAnalogClockElement", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true);
	base._VCL_InitializeDefaults( FormInitSection, true );
	if( Get_VCL_Handle() != IntPtr.Zero )
	{
	bool _OldInit; _OldInit = fInInit;
	fInInit = _OldInit;
	}
	{
		// Rebuilt after the base defaults, so each initialization leaves a fresh wrapper and
		// disposes any earlier one.
		IDisposable _OldProp;
		_OldProp = Fm_VCL_Position;
		this.Remove_VCL_Child(Fm_VCL_Position);
		Fm_VCL_Position = new ElementOffsets(this, "Position");
		VclProperty.DisposeElement(ref _OldProp);
	}
	{
		IDisposable _OldProp;
		_OldProp = Fm_VCL_Size;
		this.Remove_VCL_Child(Fm_VCL_Size);
		Fm_VCL_Size = new Element2DSize(this, "Size");
		VclProperty.DisposeElement(ref _OldProp);
	}
}            

public AnalogClockElement():base( null, null, true )
{
	_VCL_InitializeDefaults( false, false );
}

public AnalogClockElement(IComponent root):base( null, root, false )
{
	m_InUpdate++;
	_VCL_InitializeDefaults( root != null, false );
	m_InUpdate--;
}

public AnalogClockElement(bool FormInitSection):base( null, null, false )
{
	_VCL_InitializeDefaults( FormInitSection, false );
}

/// <summary>
/// Counts m_InLayerUpdate rather than m_InUpdate, so m_InUpdate stays unchanged for the open. The
/// section flag passed on is root != null.
/// </summary>
public AnalogClockElement(IComponent root, bool FormInitSection):base( null, root, false )
{
	m_InLayerUpdate++;
	_VCL_InitializeDefaults( root != null, false );
	m_InLayerUpdate--;
}

protected AnalogClockElement( IContainer container, IComponent root, bool from_default ):base( container, root, from_default )
{
}

static IntPtr _LoadVCLLibrary_()
{
	return Ixvotix.InstrumentLab.Package.Get_Package();
}

~AnalogClockElement()
{
	Dispose( false );
}

/// <summary>
/// Releases both wrappers before the base class disposes the element.
/// </summary>
protected override void __INT_Disposed(bool disposing)
{
	VclProperty.DisposeElement(ref Fm_VCL_Position);
	VclProperty.DisposeElement(ref Fm_VCL_Size);
	base.__INT_Disposed( disposing );
}

}

}


namespace Ixvotix.InstrumentLab.LocalImports
{

using System;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Native get and set entry points for the Position and Size sub-objects, each taking the instance
/// pointer as its first argument. SetLastError keeps the native error code available to
/// Marshal.GetLastWin32Error.
/// </summary>
class AnalogClockElement
{
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern IntPtr		ILAnalogClock_o_TILAnalogClockElement_o_GetProperty_o_Position( IntPtr _Instance );
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void		ILAnalogClock_o_TILAnalogClockElement_o_SetProperty_o_Position(
		IntPtr _Instance,
		System.IntPtr _Value );

	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern IntPtr		ILAnalogClock_o_TILAnalogClockElement_o_GetProperty_o_Size( IntPtr _Instance );
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void		ILAnalogClock_o_TILAnalogClockElement_o_SetProperty_o_Size(
		IntPtr _Instance,
		System.IntPtr _Value );

}

}
