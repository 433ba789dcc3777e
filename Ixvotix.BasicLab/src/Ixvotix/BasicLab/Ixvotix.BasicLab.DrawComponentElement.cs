/*
 * Element type that derives from ComponentElement, so it inherits the cached Visible property, and
 * adds only name registration and constructors.
 */
using Vcl;

namespace Ixvotix.BasicLab
{
	// 'Component Element'
	[System.ComponentModel.ToolboxItem(false), System.ComponentModel.Description("Collection of component elements.")]
	public class DrawComponentElement : Ixvotix.BasicLab.ComponentElement
	{

		/// <summary>
		/// Registers TLPDrawComponentElement against this type's full name the first time the type
		/// is touched.
		/// </summary>
		static DrawComponentElement()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPDrawComponentElement", "Ixvotix.BasicLab.DrawComponentElement");
		}

		public static void ____ForceInit____() {}
		#region Constructor/Destructor
		/// <summary>
		/// Every constructor chains to the protected base constructor, which applies no defaults,
		/// and then runs the inherited _VCL_InitializeDefaults itself.
		/// </summary>
		public DrawComponentElement() : base(null, null, true) { _VCL_InitializeDefaults(false, false); }

		public DrawComponentElement(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

		public DrawComponentElement(System.ComponentModel.IContainer container) : base(container, null, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
		}

		public DrawComponentElement(bool FormInitSection) : base(null, null, false) {_VCL_InitializeDefaults(FormInitSection, false);}
		/// <summary>
		/// Unlike the root-only overload, this one raises m_InLayerUpdate around the call.
		/// </summary>
		public DrawComponentElement(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

		protected DrawComponentElement(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default) { }
		#endregion Constructor/Destructor

	}
}
