/*
 * The base type for analog clock hands, built on DrawComponentElement, whose public constructors
 * call _VCL_InitializeDefaults after the base constructor runs. The static constructor registers
 * the VCL name mapping for this type.
 */
using System.ComponentModel;
using System.Windows.Forms;
using OpenWire;
using Vcl;
using Ixvotix;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	[Description("Abstract base class for analog clock hands.")]
	[ToolboxItem( false )]
	public class BasicClockHand : Ixvotix.BasicLab.DrawComponentElement
	{
		public BasicClockHand() : base( null, null, true )
		{
			this._VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// The update counter is raised only for the duration of the defaults call and restored
		/// afterwards, so it is left unchanged once construction finishes.
		/// </summary>
		public BasicClockHand( IComponent root ) : base( null, root, false )
		{
			m_InUpdate++;
			this._VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}

		public BasicClockHand( IContainer container ) : base( container, null, false )
		{
			m_InUpdate++;
			this._VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}

		public BasicClockHand( bool FormInitSection ) : base( null, null, false )
		{
			this._VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// This overload raises m_InLayerUpdate rather than m_InUpdate around the defaults call,
		/// and it ignores FormInitSection in favour of whether root is set.
		/// </summary>
		public BasicClockHand( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate++;
			this._VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		protected BasicClockHand( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		static BasicClockHand()
		{
			TGlobalMap.RegisterVclName("TILBasicClockHand", "Ixvotix.InstrumentLab.BasicClockHand");
		}

		/// <summary>
		/// This method is empty, but calling it runs the static constructor first, so the name
		/// registration happens before any instance is created.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

	}
}
