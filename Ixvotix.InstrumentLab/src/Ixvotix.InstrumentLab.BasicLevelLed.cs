/*
 * Wraps a native level-LED component and exposes its list of level colors as a managed Colors
 * wrapper bound to this instance. Each constructor runs _VCL_InitializeDefaults. That method lets
 * the base class initialize with Opened passed as true and never calls OpenVcl itself, then builds
 * a fresh Colors wrapper. The setter and the initializer both replace the wrapper the same way:
 * remember the old one, unlink it, build the new one, and only then dispose the old. Teardown
 * handles Colors first in VCL_DestroyIntStorage and __INT_Disposed, then hands on to the base.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.InstrumentLab
{
	[ToolboxItem(false)]
	[Description("Abstract base class for level LED components.")]
    public class BasicLevelLed : BasicInactiveColorLed
	{
		static BasicLevelLed()
		{
			TGlobalMap.RegisterVclName( "TILBasicLevelLed", "Ixvotix.InstrumentLab.BasicLevelLed" );
		}
		/// <summary>
		/// Calling any static member runs the static constructor once, so invoking this empty
		/// method is enough to make the name registration above take place.
		/// </summary>
		new public static void ____ForceInit____()
		{
		}
		
		BasicLab.GPColorItems			__m_VCL_Colors;

		[Description("Collection of LED level colors.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		public virtual BasicLab.GPColorItems Colors { 
			get
			{
				return __m_VCL_Colors;
			} 
			set
			{
			    // The old wrapper is held in a local so it is disposed only after its replacement
			    // exists.
			    IDisposable oldColors = __m_VCL_Colors;
				Remove_VCL_Child( __m_VCL_Colors );
				__m_VCL_Colors = new BasicLab.GPColorItems( this, "Colors", value );
				VclProperty.DisposeElement( ref oldColors );
				// The assigned collection is disposed once the new wrapper has been built from it,
				// so a caller must not keep using the object it assigned.
				value.Dispose();
			}
		}
		
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Colors.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		
		public BasicLevelLed():base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public BasicLevelLed( IComponent root ):base( null, root, false )
		{
			// m_InUpdate is raised only for the duration of default setup, and the decrement
			// returns the count to its previous value.
			m_InUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InUpdate--;
		}

		public BasicLevelLed( IContainer container ) : 
				base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( ( container != null ), false );
			m_InUpdate--;
		}

		public BasicLevelLed(bool FormInitSection):base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicLevelLed( IComponent root, bool FormInitSection ):base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InLayerUpdate--;
		}


		protected BasicLevelLed( IContainer container, IComponent root, bool from_default ) : 
				base( container, root, from_default )
		{
		}

		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults( FormInitSection, true );

			IDisposable oldColors = __m_VCL_Colors;
			Remove_VCL_Child( __m_VCL_Colors );
			__m_VCL_Colors = new BasicLab.GPColorItems( this, "Colors" );
			VclProperty.DisposeElement( ref oldColors );
		}
		
		~BasicLevelLed()
		{
			Dispose( false );
		}


		protected override void __INT_Disposed( bool disposing )
		{
			  VclProperty.DisposeElement<BasicLab.GPColorItems>( ref __m_VCL_Colors );  
  
			base.__INT_Disposed( disposing );
		}
	}
}
