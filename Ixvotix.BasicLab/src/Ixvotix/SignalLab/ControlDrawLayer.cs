/*
 * Declares ControlDrawLayer, a CustomControlItem subclass that adds no members of its own. A
 * static constructor maps the native name TLPControlDrawLayer to this .NET type. Each public
 * constructor forwards to the base and then runs _VCL_InitializeDefaults. The designer constructor
 * passes true as the base's from_default flag. The others pass false and take the initialization
 * flag from whether a root, a container or an explicit FormInitSection value was supplied.
 */
namespace Ixvotix.SignalLab
{
/// <summary>Base abstract class for control draw collection items.</summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Base abstract class for control draw collection items.")]
public class     ControlDrawLayer : CustomControlItem

	{
  static     ControlDrawLayer()
   {
   Vcl.TGlobalMap.RegisterVclName("TLPControlDrawLayer", "Ixvotix.SignalLab.ControlDrawLayer");
   }
   /// <summary>
   /// The body is empty, but calling any static member makes the runtime run the static constructor
   /// first, so this forces the name registration. The new modifier hides the base class's method
   /// of the same name.
   /// </summary>
   new public static void ____ForceInit____()
	  {
	  }

  //////////  VCL INTERN /////////////////////////////////////////

// for Designer
public ControlDrawLayer(): base( (System.ComponentModel.IContainer) null , (System.ComponentModel.IComponent) null, true )
 {
	 // Both flags are false here because the designer path has no root or container to initialize
	 // against.
	 _VCL_InitializeDefaults( false /* from_default */, false /* Form Init Section */);

 }
//////// PERSISTENT CLASS CONSTRUCTOR
public ControlDrawLayer(System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer) null, root, false ) {
	// m_InUpdate is raised for the duration of default initialization and lowered afterward, so it
	// ends at its prior value.
	++m_InUpdate;

	_VCL_InitializeDefaults( root != null, false);
	--m_InUpdate;
}
/// <summary>Standard Constructor with a parameter for the Owner Container.</summary>
public ControlDrawLayer(System.ComponentModel.IContainer container) : base( container , (System.ComponentModel.IComponent) null, false ) {
	++m_InUpdate;

	_VCL_InitializeDefaults( container != null, false);
	--m_InUpdate;
}
public ControlDrawLayer(bool FormInitSection) : base( (System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent) null, false)
 {
	 _VCL_InitializeDefaults( FormInitSection, false);

 }
//////// COMPONENT CONSTRUCTOR
public ControlDrawLayer(System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer) null, root, false ) {
	// Initialization depends only on whether root is non-null, and the bracketing counter here is
	// m_InLayerUpdate.
	++m_InLayerUpdate;

	_VCL_InitializeDefaults( root != null, false);
	--m_InLayerUpdate;
}
//////// DEFAULT CLASS CONSTRUCTOR
protected ControlDrawLayer(System.ComponentModel.IContainer container , System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default)
{
}
};}
