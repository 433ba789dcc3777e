/*
 * Adds the matrix layer variant on top of ExternalAnalogClockElement without new properties. Its
 * constructors use the parent's protected constructor, which does nothing, and then run this
 * class's _VCL_InitializeDefaults. That method opens TILExternalAnalogClockMatrixLayer and calls
 * the parent's initializer with Opened true, which skips a second open but still rebuilds Position
 * and Size.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using Ixvotix.BasicLab;
using Vcl;


namespace Ixvotix.InstrumentLab
{
[Description("Matrix layer drawing analog clock.")]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.ExternalAnalogClockMatrixLayer.bmp")]
[ToolboxItem(false)]
[TypeConverter(typeof(VCLCopmonentConverter))]
public class ExternalAnalogClockMatrixLayer : Ixvotix.InstrumentLab.ExternalAnalogClockElement
{
static ExternalAnalogClockMatrixLayer()
{
	global::Vcl.TGlobalMap.RegisterVclName( "TILExternalAnalogClockMatrixLayer", "Ixvotix.InstrumentLab.ExternalAnalogClockMatrixLayer");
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

/// <summary>
/// Same rule as the parent: nothing happens while m_InUpdate is nonzero, and stored state is
/// destroyed only outside AddRange.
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
		OpenVcl("TILExternalAnalogClockMatrixLayer", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true);
	base._VCL_InitializeDefaults( FormInitSection, true );
	// The native TabStop is read again here because this class opened its own object. fInInit is
	// restored afterwards to its earlier value.
	if( Get_VCL_Handle() != IntPtr.Zero )
	{
	bool _OldInit; _OldInit = fInInit;
	TabStop = ( global::Vcl.Imports.VCL_GetIntegerProperty(Get_VCL_Handle(), "TabStop") != 0 );
	fInInit = _OldInit;
	}
}            

public ExternalAnalogClockMatrixLayer():base( null, null, true )
{
	_VCL_InitializeDefaults( false, false );
}

public ExternalAnalogClockMatrixLayer(IComponent root):base( null, root, false )
{
	m_InUpdate++;
	_VCL_InitializeDefaults( root != null, false );
	m_InUpdate--;
}

public ExternalAnalogClockMatrixLayer(bool FormInitSection):base( null, null, false )
{
	_VCL_InitializeDefaults( FormInitSection, false );
}

/// <summary>
/// Uses m_InLayerUpdate for the bracket and passes root != null as the section flag.
/// </summary>
public ExternalAnalogClockMatrixLayer(IComponent root, bool FormInitSection):base( null, root, false )
{
	m_InLayerUpdate++;
	_VCL_InitializeDefaults( root != null, false );
	m_InLayerUpdate--;
}

protected ExternalAnalogClockMatrixLayer( IContainer container, IComponent root, bool from_default ):base( container, root, from_default )
{
}

static IntPtr _LoadVCLLibrary_()
{
	return Ixvotix.InstrumentLab.Package.Get_Package();
}

}

}
