/*
 * Sits directly over Vcl.VclComponent as the root of this component chain. It registers its native
 * class name when the type loads and supplies the constructor set its descendants mirror.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Base abstract class for the data processing components.")]
	public class InputOutputLockComponent : Vcl.VclComponent
	{
		static InputOutputLockComponent()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPInputOutputLockComponent", "Ixvotix.SignalLab.InputOutputLockComponent");
		}
		
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Only this constructor passes from_default true to the base. Each public constructor then
		/// runs the inherited defaults initializer once.
		/// </summary>
		public InputOutputLockComponent() : base( null, null, true ) { 
			_VCL_InitializeDefaults( false, false );
		}
		public InputOutputLockComponent(System.ComponentModel.IComponent root) : base( null, root, false) {
			++m_InUpdate; _VCL_InitializeDefaults( root != null, false );--m_InUpdate; 
		}
		public InputOutputLockComponent(System.ComponentModel.IContainer container) : base( container, null, false) {
			++m_InUpdate; _VCL_InitializeDefaults( container != null, false );--m_InUpdate; 
		}
		public InputOutputLockComponent(bool FormInitSection) : base( null, null, false) { 
			_VCL_InitializeDefaults( FormInitSection, false ); 
		}

		public InputOutputLockComponent(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false) {
			// Raises m_InLayerUpdate rather than m_InUpdate around initialization, and takes the
			// flag from whether a root was given.
			++m_InLayerUpdate; _VCL_InitializeDefaults( root != null, false );--m_InLayerUpdate; 
		}
		protected InputOutputLockComponent(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default) {
		}
	}
}
