/*
 * Registers a native class name for this type and supplies the usual constructor set for LED
 * elements. Each public constructor passes the container or root to BasicLevelLed and then runs
 * the inherited _VCL_InitializeDefaults.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
//---------------------------------------------------------------------------


[System.ComponentModel.Description("Abstract base class for LED component elements.")]
[System.ComponentModel.ToolboxItem(false)]
public class BasicLevelLedElement : Ixvotix.InstrumentLab.BasicLevelLed
{
	/// <summary>
	/// The runtime runs this once, before the type is first used, to pair the native name with the
	/// .NET type name in the global map.
	/// </summary>
	static BasicLevelLedElement()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILBasicLevelLedElement", "Ixvotix.InstrumentLab.BasicLevelLedElement" );
	}

	/// <summary>
	/// The body is empty, but calling it makes the runtime run the static constructor first, so
	/// callers can force the name registration early.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

/// <summary>
/// This is the only public constructor that passes true as from_default to the base.
/// </summary>
public	BasicLevelLedElement() : base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}

public	BasicLevelLedElement( System.ComponentModel.IContainer container): base(container, null, false)
	{
		// The update counter is raised while initialisation runs and is put back afterwards.
		m_InUpdate++;

		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate--;
	}

public	BasicLevelLedElement( System.ComponentModel.IComponent root): base(null, root, false)
	{
		m_InUpdate++;

		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate--;
	}

public	BasicLevelLedElement( bool FormInitSection): base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

public	BasicLevelLedElement( System.ComponentModel.IComponent root, bool FormInitSection): base(null, root, false)
	{
		// This overload raises m_InLayerUpdate instead of m_InUpdate. It takes the initialisation
		// flag from whether root is non-null, not from FormInitSection.
		m_InLayerUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate--;
	}

	protected BasicLevelLedElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	#region Ancestor Visibilty


	#endregion Ancestor Visibility

	#region Properties
	#endregion Properties
} //---------------------------------------------------------------------------
}}
