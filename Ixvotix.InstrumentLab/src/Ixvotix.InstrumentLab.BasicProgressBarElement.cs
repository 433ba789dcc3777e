/*
 * Defines a progress bar element type that adds nothing to BasicProgressBar except registering its
 * native class name and running the inherited default initialization from each constructor.
 */
namespace Ixvotix.InstrumentLab
{
	/// <summary>
	/// Abstract base class for progress bar component elements.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Abstract base class for progress bar component elements." )]
	public class BasicProgressBarElement : BasicProgressBar
	{
		/// <summary>
		/// Runs once per type, before first use, and records the mapping from the native class name
		/// to this .NET type in the global name map.
		/// </summary>
		static BasicProgressBarElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILBasicProgressBarElement", "Ixvotix.InstrumentLab.BasicProgressBarElement" );
		}

		/// <summary>
		/// A static member that does nothing: calling it makes the runtime run the static
		/// constructor, so the name registration takes place.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// Returns the same constant 2 as every other progress bar class in this namespace.
		/// </summary>
		protected override int GetIntColorType()
		{
			return 2;
		}

		public BasicProgressBarElement() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// m_InUpdate is raised only while initialization runs and is lowered afterwards, so code
		/// that checks it for zero treats this as an update in progress.
		/// </summary>
		public BasicProgressBarElement( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InUpdate;
		}

		public BasicProgressBarElement( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( container != null ), false );
			--m_InUpdate;
		}

		public BasicProgressBarElement( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false);
		}

		/// <summary>
		/// Unlike the other constructors, this one raises m_InLayerUpdate, not m_InUpdate; the flag
		/// passed on is root != null.
		/// </summary>
		public BasicProgressBarElement( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InLayerUpdate;
		}

		protected BasicProgressBarElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
	}
}
