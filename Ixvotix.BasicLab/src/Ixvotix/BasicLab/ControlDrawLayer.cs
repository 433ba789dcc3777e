/*
 * Registers a layer type that inherits CustomControlItem's Index buffering and handle handling and
 * adds no members of its own; its constructors repeat the base class's initialization pattern.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;

using Microsoft.Win32;

using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;


using Ixvotix.BasicLab.LocalImports;


namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Control-based layer type with no state beyond what CustomControlItem provides.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Base abstract class for control draw collection items.")]
	public class ControlDrawLayer : CustomControlItem
	{
		public ControlDrawLayer() : base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}
		public ControlDrawLayer(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(root != null, false);
            --m_InUpdate;
		}
		public ControlDrawLayer(System.ComponentModel.IContainer container) : base(container, null, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(container != null, false);
			--m_InUpdate;
		}

		public ControlDrawLayer(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		/// <summary>
		/// Raises m_InLayerUpdate, and the first flag is taken from root != null rather than
		/// FormInitSection.
		/// </summary>
		public ControlDrawLayer(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults(root != null, false);
			--m_InLayerUpdate;
		}

		protected ControlDrawLayer(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
		{
		}

		/// <summary>
		/// Maps the native type name to this type when the type is first used.
		/// </summary>
		static ControlDrawLayer()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPControlDrawLayer", "Ixvotix.BasicLab.ControlDrawLayer");
		}


		/// <summary>
		/// Empty; calling it runs the static constructor.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
	}
}
