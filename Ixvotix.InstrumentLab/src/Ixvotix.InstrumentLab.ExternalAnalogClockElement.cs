/*
 * Wraps a native clock element that draws external data, built on AnalogClock. It handles Position
 * and Size wrappers the same way as the internal-data element and also reads TabStop back from the
 * native object. Construction runs _VCL_InitializeDefaults, which opens
 * TILExternalAnalogClockElement, hands the rest to the base with Opened set, copies TabStop while
 * a handle exists, and rebuilds both wrappers.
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
[Description("Component element drawing external data analog clock.")]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.ExternalAnalogClockElement.bmp")]
[ToolboxItem(false)]
[TypeConverter(typeof(VCLCopmonentConverter))]
public class ExternalAnalogClockElement : Ixvotix.InstrumentLab.AnalogClock
{
	private Ixvotix.SignalLab.ElementOffsets Fm_VCL_Position;
	private Ixvotix.BasicLab.Element2DSize Fm_VCL_Size;

static ExternalAnalogClockElement()
{
	global::Vcl.TGlobalMap.RegisterVclName( "TILExternalAnalogClockElement", "Ixvotix.InstrumentLab.ExternalAnalogClockElement");
}

public static void ____ForceInit____()
{
}

protected override bool GetIntHasTabStop()
{
	return true;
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
		// Same replacement as Position: a new Size wrapper is built from value and bound to this
		// element, the previous one is detached and disposed, and the passed value is disposed
		// last, so it must not be reused.
		IDisposable _OldProp;
		_OldProp = Fm_VCL_Size;
		this.Remove_VCL_Child(Fm_VCL_Size);
		Fm_VCL_Size = new Element2DSize(this, "Size", value);
		VclProperty.DisposeElement(ref _OldProp);
		value.Dispose();
	}
}

public override void VCL_DestroyIntStorage()
{
	((VclProperty)(Fm_VCL_Position)).VCL_DestroyIntStorage();
	((VclProperty)(Fm_VCL_Size)).VCL_DestroyIntStorage();
	base.VCL_DestroyIntStorage();
}
 
/// <summary>
/// Skipped entirely while m_InUpdate is nonzero. Otherwise defaults and wrappers are rebuilt, and
/// outside AddRange the stored state gathered so far is also destroyed.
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
		OpenVcl("TILExternalAnalogClockElement", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true);
	// Opened is true here, so the base initialization does not open a second native object over
	// the one just opened.
	base._VCL_InitializeDefaults( FormInitSection, true );
	// TabStop is read only when the open produced a non-zero handle. The native integer becomes
	// true for any non-zero value: 1 gives true and 0 gives false.
	if( Get_VCL_Handle() != IntPtr.Zero )
	{
	bool _OldInit; _OldInit = fInInit;
	TabStop = ( global::Vcl.Imports.VCL_GetIntegerProperty(Get_VCL_Handle(), "TabStop") != 0 );
	// Puts fInInit back to the value it had before the TabStop assignment.
	fInInit = _OldInit;
	}
	{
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

public ExternalAnalogClockElement():base( null, null, true )
{
	_VCL_InitializeDefaults( false, false );
}

/// <summary>
/// m_InUpdate is raised to 1 around initialization, so outside design mode the native open gets
/// false as its third argument. A non-null root counts as a form init section.
/// </summary>
public ExternalAnalogClockElement(IComponent root):base( null, root, false )
{
	m_InUpdate++;
	_VCL_InitializeDefaults( root != null, false );
	m_InUpdate--;
}

public ExternalAnalogClockElement(bool FormInitSection):base( null, null, false )
{
	_VCL_InitializeDefaults( FormInitSection, false );
}

public ExternalAnalogClockElement(IComponent root, bool FormInitSection):base( null, root, false )
{
	m_InLayerUpdate++;
	_VCL_InitializeDefaults( root != null, false );
	m_InLayerUpdate--;
}

/// <summary>
/// Performs no initialization. ExternalAnalogClockMatrixLayer uses it and then reaches this class's
/// _VCL_InitializeDefaults through its own initializer, with Opened true.
/// </summary>
protected ExternalAnalogClockElement( IContainer container, IComponent root, bool from_default ):base( container, root, from_default )
{
}

static IntPtr _LoadVCLLibrary_()
{
	return Ixvotix.InstrumentLab.Package.Get_Package();
}

~ExternalAnalogClockElement()
{
	Dispose( false );
}

/// <summary>
/// Releases both wrappers, then lets the base class dispose the rest of the element.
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
/// Native get and set entry points for the Position and Size sub-objects, keyed by instance
/// pointer. SetLastError keeps the native error code for Marshal.GetLastWin32Error.
/// </summary>
class ExternalAnalogClockElement
{
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern IntPtr		ILAnalogClock_o_TILExternalAnalogClockElement_o_GetProperty_o_Position( IntPtr _Instance );
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void		ILAnalogClock_o_TILExternalAnalogClockElement_o_SetProperty_o_Position(
		IntPtr _Instance,
		System.IntPtr _Value );

	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern IntPtr		ILAnalogClock_o_TILExternalAnalogClockElement_o_GetProperty_o_Size( IntPtr _Instance );
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void		ILAnalogClock_o_TILExternalAnalogClockElement_o_SetProperty_o_Size(
		IntPtr _Instance,
		System.IntPtr _Value );
}

}
