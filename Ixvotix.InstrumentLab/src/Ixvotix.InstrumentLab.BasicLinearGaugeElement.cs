/*
 * Declares the common gauge element class that the element types below derive from. Its static
 * constructor records the native class name with the global name map. Each constructor passes
 * container, root and a from-default flag to the base and then, except for the protected one, runs
 * default initialization.
 */
namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description(@"Abstract base class for linear gauge component elements.")]
	public class BasicLinearGaugeElement : BasicLinearGauge
	{
		/// <summary>
		/// A static constructor runs once, before first use of the type, so the name is mapped
		/// before any instance is built.
		/// </summary>
		static BasicLinearGaugeElement()
		{
			Vcl.TGlobalMap.RegisterVclName("TILBasicLinearGaugeElement", "Ixvotix.InstrumentLab.BasicLinearGaugeElement" );
		}
		
		/// <summary>
		/// Calling this empty static method is enough to trigger the static constructor and its
		/// registration.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		protected override int GetIntColorType()
		{
			return 2;
		}

		public BasicLinearGaugeElement() : base(null, null, true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// m_InUpdate is kept above zero only for the span of initialization, so MakeVCLInstance
		/// overrides that test this counter return early during that span.
		/// </summary>
		public BasicLinearGaugeElement(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}														 

		public BasicLinearGaugeElement(System.ComponentModel.IContainer container) : base(container, null, false)
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}																																				 

		public BasicLinearGaugeElement(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}															 

		/// <summary>
		/// Unlike the root-only constructor, this one raises m_InLayerUpdate, and the form-init
		/// flag handed on is root != null.
		/// </summary>
		public BasicLinearGaugeElement(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}
		
		/// <summary>
		/// Does no initialization of its own; derived constructors chain through it and run their
		/// own default initialization afterwards.
		/// </summary>
		protected BasicLinearGaugeElement(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, 
			bool from_default) : base(container, root, from_default)
		{
		}
		
	}
}
