/*
 * Declares gauge hand types: two component element classes stacked on DrawComponentElement and a
 * property class over AngularHand. Each registers its native class name with TGlobalMap in a
 * static constructor. The element constructors do not open a native object under their own name.
 * Instead they call the inherited _VCL_InitializeDefaults with Opened false and leave the rest to
 * it.
 */
using System;
using System.ComponentModel;
using Ixvotix.BasicLab;
using Vcl;

namespace Ixvotix.InstrumentLab
{
[Description("Abstract base class for gauge hand component elements.")]
[ToolboxItem(false)]
public class BasicGaugeHand : Ixvotix.BasicLab.DrawComponentElement
{
static BasicGaugeHand()
{
	TGlobalMap.RegisterVclName( "TILBasicGaugeHand", "Ixvotix.InstrumentLab.BasicGaugeHand");
}

/// <summary>
/// The three-argument base constructor with from_default true runs first, and initialization then
/// follows with no form init section.
/// </summary>
public BasicGaugeHand():base( null, null, true )
{
	base._VCL_InitializeDefaults( false, false );
}

public BasicGaugeHand(IComponent root):base( null, root, false )
{
	m_InUpdate++;
	base._VCL_InitializeDefaults( root != null, false );
	m_InUpdate--;
}

/// <summary>
/// Raises m_InUpdate around initialization and treats a non-null container as a form init section;
/// for example, a null container passes false.
/// </summary>
public BasicGaugeHand(IContainer container):base( container, null, false )
{
	m_InUpdate++;
	base._VCL_InitializeDefaults( container != null, false );
	m_InUpdate--;
}

public BasicGaugeHand(bool FormInitSection):base( null, null, false )
{
	base._VCL_InitializeDefaults( FormInitSection, false );
}

/// <summary>
/// Counts m_InLayerUpdate instead of m_InUpdate, and the section flag comes from root.
/// </summary>
public BasicGaugeHand(IComponent root, bool FormInitSection):base( null, root, false )
{
	m_InLayerUpdate++;
	base._VCL_InitializeDefaults( root != null, false );
	m_InLayerUpdate--;
}

protected BasicGaugeHand( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ):base( container, root, from_default )
{
}

/// <summary>
/// Has no body, but calling it forces the static constructor to run and register the name.
/// </summary>
public static void ____ForceInit____()
{
}

}

[Description("Abstract base class for gauge hand component elements.")]
[ToolboxItem(false)]
public class BasicGaugeHandElement : Ixvotix.InstrumentLab.BasicGaugeHand
{
static BasicGaugeHandElement()
{
	global::Vcl.TGlobalMap.RegisterVclName( "TILBasicGaugeHandElement", "Ixvotix.InstrumentLab.BasicGaugeHandElement");
}

/// <summary>
/// base(null, null, true) resolves to the protected BasicGaugeHand constructor, which does no
/// initialization of its own, so this body's call is the only one.
/// </summary>
public BasicGaugeHandElement():base( null, null, true )
{
	base._VCL_InitializeDefaults( false, false );
}

public BasicGaugeHandElement(IComponent root):base( null, root, false )
{
	m_InUpdate++;
	base._VCL_InitializeDefaults( root != null, false );
	m_InUpdate--;
}

public BasicGaugeHandElement(IContainer container):base( container, null, false )
{
	m_InUpdate++;
	base._VCL_InitializeDefaults( container != null, false );
	m_InUpdate--;
}

public BasicGaugeHandElement(bool FormInitSection):base( null, null, false )
{
	base._VCL_InitializeDefaults( FormInitSection, false );
}

public BasicGaugeHandElement(IComponent root, bool FormInitSection):base( null, root, false )
{
	m_InLayerUpdate++;
	base._VCL_InitializeDefaults( root != null, false );
	m_InLayerUpdate--;
}

protected BasicGaugeHandElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ):base( container, root, from_default )
{
}

public static void ____ForceInit____()
{
}

}

[Description("Angular gauge hand properties class.")]
[ToolboxItem(false)]
public class AngularGaugeHand : Ixvotix.InstrumentLab.AngularHand
{
static AngularGaugeHand()
{
	TGlobalMap.RegisterVclName( "TILAngularGaugeHand", "Ixvotix.InstrumentLab.AngularGaugeHand");
}

/// <summary>
/// Every AngularGaugeHand constructor forwards its arguments unchanged to AngularHand, so the class
/// adds only the name registration.
/// </summary>
public AngularGaugeHand():base()
{
}

public AngularGaugeHand(IVclContainer container):base( container )
{
}

public AngularGaugeHand(IVclContainer container, string property_name):base( container, property_name )
{
}

public AngularGaugeHand(IVclContainer container, string property_name, AngularGaugeHand other):base( container, property_name, other )
{
}

public AngularGaugeHand(IVclContainer container, IntPtr handle):base( container, handle )
{
}

public AngularGaugeHand(IVclContainer container, IntPtr handle, AngularGaugeHand other):base( container, handle, other )
{
}

public AngularGaugeHand(IntPtr handle):base( handle )
{
}

public static void ____ForceInit____()
{
}

}

}
