/*
 * Declares a non-toolbox element type. Its static constructor records the native class name in the
 * global map. Its constructors forward the container, root and default flag to the base and then
 * apply defaults. Some constructors raise an update counter before default setup and lower it
 * after, so setup runs while that counter is nonzero.
 */
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description(@"Collection of component elements.")]
	public class DrawComponentElement : ComponentElement
	{
		static DrawComponentElement()
		{
			TGlobalMap.RegisterVclName(@"TLPDrawComponentElement", @"Ixvotix.SignalLab.DrawComponentElement");
		}
		/// <summary>
		/// Calling this empty static method forces the static constructor, and so the name
		/// registration, to run.
		/// </summary>
		public static new void ____ForceInit____() {
		}
		public DrawComponentElement()
			: base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}
		public DrawComponentElement(IComponent root)
			: base(null, root, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}
		public DrawComponentElement(IContainer container)
			: base(container, null, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
		}
		public DrawComponentElement(bool FormInitSection)
			: base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}
		public DrawComponentElement(IComponent root, bool FormInitSection)
			: base(null, root, false)
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}
		protected DrawComponentElement(IContainer container, IComponent root, bool from_default)
			: base(container, root, from_default)
		{
		}
	}
}
