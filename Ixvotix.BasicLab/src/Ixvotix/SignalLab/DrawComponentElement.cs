/*
 * Declares an element type whose constructors differ only in how they reach the inherited
 * _VCL_InitializeDefaults: the base-constructor arguments they pass, the flag they derive, and
 * which update counter they hold raised during the call. The static constructor registers the
 * native class name.
 */
using Vcl;
using System.ComponentModel;

#region Ixvotix.SignalLab.DrawComponentElement

namespace Ixvotix.SignalLab
{
/// <summary>
/// Description: Collection of component elements.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Collection of component elements.")]
public class DrawComponentElement : Ixvotix.SignalLab.ComponentElement
{
	static DrawComponentElement()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPDrawComponentElement", "Ixvotix.SignalLab.DrawComponentElement" );
	}

	new public static void ____ForceInit____() {}

	/// <summary>
	/// Passes true as from_default to the base and initializes with a false flag, with no counter
	/// raised.
	/// </summary>
	public DrawComponentElement() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	public DrawComponentElement( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// m_InUpdate is raised only around the defaults call and lowered right after it, so it is
		// back at its prior value once the constructor returns.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}
	public DrawComponentElement( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
	public DrawComponentElement( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	public DrawComponentElement( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// This overload brackets the call with m_InLayerUpdate instead of m_InUpdate and passes
		// root != null as the flag.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}
	protected DrawComponentElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
} //class Ixvotix.SignalLab.DrawComponentElement
}
#endregion // Class Ixvotix.SignalLab.DrawComponentElement
