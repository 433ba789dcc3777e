/*
 * Declares a component class hidden from the toolbox that maps its native class name to this
 * managed type and sets itself up through inherited default initialization.
 */
using Vcl;
using OpenWire;
using System.ComponentModel;

namespace Ixvotix.BasicLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Base abstract class for the data processing components." )]
	public class InputOutputLockComponent : Vcl.VclComponent
	{
		/// <summary>
		/// Runs once before the type is first used, registering the native name against this
		/// managed type name.
		/// </summary>
		static InputOutputLockComponent()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPInputOutputLockComponent", "Ixvotix.BasicLab.InputOutputLockComponent" ); 

		}

        /// <summary>
        /// Empty; calling any static member forces the static constructor, and so the name
        /// registration, to run.
        /// </summary>
        public new static void ____ForceInit____()
        {
        }
		public InputOutputLockComponent() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public InputOutputLockComponent( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// m_InUpdate is raised only for the initialization call and restored afterwards, so
			// inherited code reading it during init sees that construction is in progress.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public InputOutputLockComponent( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public InputOutputLockComponent( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public InputOutputLockComponent( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// This overload brackets initialization with m_InLayerUpdate rather than m_InUpdate,
			// and passes whether root is set as the form-init flag.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

        /// <summary>
        /// Calls only the base constructor, so no default initialization runs here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected InputOutputLockComponent( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }
		
	}
}
