/*
 * Adds no members to the threaded enable filter. It registers its native class name when the type
 * loads and offers the same constructor set as its bases. Each public constructor reaches the
 * protected three-argument base constructor, then runs the inherited defaults initializer once.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Base abstract class for data filters.")]
	public class BasicCommonFilter : BasicThreadedEnableFilter
	{
		static BasicCommonFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLBasicCommonFilter", "Ixvotix.SignalLab.BasicCommonFilter");
		}
		
		/// <summary>
		/// Empty on purpose. Calling it forces the static constructor, and so the name
		/// registration, to run before the type is otherwise used.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		public BasicCommonFilter() : base( (System.ComponentModel.IContainer)(null), (System.ComponentModel.IComponent)(null), true ) { 
			_VCL_InitializeDefaults( false, false );
		}
		public BasicCommonFilter(System.ComponentModel.IComponent root) : base( null, root, false) {
			// m_InUpdate is raised only while initialization runs. The flag passed on is whether a
			// root was given.
			++m_InUpdate; _VCL_InitializeDefaults( root != null, false );--m_InUpdate; 
		}
		public BasicCommonFilter(System.ComponentModel.IContainer container) : base( container, null, false) {
			++m_InUpdate; _VCL_InitializeDefaults( container != null, false );--m_InUpdate; 
		}
		public BasicCommonFilter(bool FormInitSection) : base( null, null, false) { 
			_VCL_InitializeDefaults( FormInitSection, false ); 
		}

		public BasicCommonFilter(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false) {
			++m_InLayerUpdate; _VCL_InitializeDefaults( root != null, false );--m_InLayerUpdate; 
		}
		protected BasicCommonFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default) {
		}
	}
}
