/*
 * Adds a read-only SampleRate to the common filter, hidden from the designer and from
 * serialization. The constructor set matches its bases.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Base abstract class for data filters.")]
	public class CommonFilter : BasicCommonFilter
	{
		static CommonFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLCommonFilter", "Ixvotix.SignalLab.CommonFilter");
		}
		
		public static void ____ForceInit____()
		{
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description("The current sample rate.")]
		public virtual double SampleRate
		{
			get
			{
				// Queried from the native object on every read. Unlike Enabled, there is no
				// temporary store, so the result always comes from the current handle.
				return LocalImports.CommonFilter.SLCommonFilter_o_TSLCommonFilter_o_GetProperty_o_SampleRate( Get_Own_Handle() );
			}
		}
		
		/// <summary>
		/// The parameterless constructor passes from_default true down the chain, and the others
		/// pass false. Defaults are initialized once here, because the protected constructor they
		/// reach does no initialization.
		/// </summary>
		public CommonFilter() : base( (System.ComponentModel.IContainer)(null), (System.ComponentModel.IComponent)(null), true ) { 
			_VCL_InitializeDefaults( false, false );
		}
		public CommonFilter(System.ComponentModel.IComponent root) : base( null, root, false) {
			++m_InUpdate; _VCL_InitializeDefaults( root != null, false );--m_InUpdate; 
		}
		public CommonFilter(System.ComponentModel.IContainer container) : base( container, null, false) {
			++m_InUpdate; _VCL_InitializeDefaults( container != null, false );--m_InUpdate; 
		}
		public CommonFilter(bool FormInitSection) : base( null, null, false) { 
			_VCL_InitializeDefaults( FormInitSection, false ); 
		}

		public CommonFilter(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false) {
			++m_InLayerUpdate; _VCL_InitializeDefaults( root != null, false );--m_InLayerUpdate; 
		}
		protected CommonFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default) {
		}
	}
}
