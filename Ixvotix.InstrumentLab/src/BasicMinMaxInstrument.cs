/*
 * Base component for min/max instruments. It adds no properties and only chooses how the inherited
 * control sets its defaults.
 */
using System.ComponentModel;
using Vcl;

namespace Ixvotix.InstrumentLab
{
	[Description("Base class for Min/Max instrument components.")]
	[ToolboxItem(false)]
	public class BasicMinMaxInstrument: Ixvotix.BasicLab.BasicControl
	{
		new public static void ____ForceInit____()
		{
		}

		static BasicMinMaxInstrument()
		{
			TGlobalMap.RegisterVclName("TILBasicMinMaxInstrument", "Ixvotix.InstrumentLab.BasicMinMaxInstrument");
		}

		public BasicMinMaxInstrument() :
			base( null, null, true )
		{
			// The only public constructor that passes from_default as true to the base.
			_VCL_InitializeDefaults(false, false);
		}

		public BasicMinMaxInstrument(IComponent root) :
			base( null, root, false )
		{
			// The update counter is raised around default initialization and lowered after it, and
			// the first flag is true only when a root was supplied.
			++m_InUpdate;
			_VCL_InitializeDefaults(root != null, false);
			--m_InUpdate;
		}

		public BasicMinMaxInstrument(IContainer container) :
			base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(container != null, false);
			--m_InUpdate;
		}
		public BasicMinMaxInstrument(bool FormInitSection) :
			base( null, null, false )
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		public BasicMinMaxInstrument(IComponent root, bool FormInitSection) :
			base( null, root, false )
		{
			// This overload brackets initialization with the layer update counter instead.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults(root != null, false);
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Runs no default initialization of its own.
		/// </summary>
		protected BasicMinMaxInstrument( IContainer container, IComponent root, bool from_default ) :
			base( container, root, from_default )
		{
		}
	}
}
