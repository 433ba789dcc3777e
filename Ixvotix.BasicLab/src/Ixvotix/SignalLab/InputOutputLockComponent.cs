/*
 * Wraps a native component class as a managed component type. The static constructor registers the
 * native class name against this type's full name. Each constructor passes a container or root to
 * the base and then applies defaults through _VCL_InitializeDefaults. The constructors differ in
 * what they pass as container, root and the from_default flag, and in whether a counter is raised
 * around the defaults call.
 */
using System.ComponentModel;

namespace Ixvotix.SignalLab
{
	[ToolboxItem( false ), Description( "Base abstract class for the data processing components." )]
	public class InputOutputLockComponent : Vcl.VclComponent
	{
		/// <summary>
		/// Calling this empty method runs the static constructor first if it has not yet run, and
		/// that constructor performs the name registration.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		static InputOutputLockComponent()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPInputOutputLockComponent", "Ixvotix.SignalLab.InputOutputLockComponent" );
		}

		public InputOutputLockComponent() : base( (System.ComponentModel.IContainer)null /* container */, (System.ComponentModel.IComponent)null /* root */, true /*from_default*/ )
		{
			_VCL_InitializeDefaults( false /* no_deep */, false /* form_init_section */ );
		}

		public InputOutputLockComponent( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer)null /* container */, root /* root */, false /*from_default*/ )
		{
			// The counter is raised only for the defaults call and lowered straight after it, so
			// it returns to its earlier value. The first argument is true whenever a root was
			// given.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false /* form_init_section */ );
			--m_InUpdate;
		}

		public InputOutputLockComponent( System.ComponentModel.IContainer container ) : base( container /* container */, (System.ComponentModel.IComponent)null /* root */, false /*from_default*/ )
		{
			++m_InUpdate;
			// The first argument is true only when a container was supplied.
			_VCL_InitializeDefaults( ( container != null ), false /* form_init_section */ );
			--m_InUpdate;
		}

		public InputOutputLockComponent( bool FormInitSection ) : base( (System.ComponentModel.IContainer)null /* container */, (System.ComponentModel.IComponent)null /* root */, false /*from_default*/ )
		{
			_VCL_InitializeDefaults( FormInitSection, false /* form_init_section */ );
		}

		public InputOutputLockComponent( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer)null /* container */, root /* root */, false /*from_default*/ )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false /* form_init_section */ );
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Passes all three values straight to the base and does not call _VCL_InitializeDefaults,
		/// so no defaults are applied here.
		/// </summary>
		protected InputOutputLockComponent( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
	}
}
