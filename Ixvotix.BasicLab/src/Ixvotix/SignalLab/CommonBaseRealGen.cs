/*
 * Real-data generator base that adds no members of its own: it registers its native class name
 * with TGlobalMap and passes each constructor form on to CommonBufferGen, which runs the inherited
 * default initialization.
 */
using System.ComponentModel;
using System.Drawing.Design;
using OpenWire;
using Vcl;
using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[Description( "Base abstract class for real data generators." )]
	public class CommonBaseRealGen : Ixvotix.SignalLab.CommonBufferGen
	{

		static CommonBaseRealGen()
		{
			// Runs once, before the type is first used, and maps the native class name to this
			// .NET type name.
			TGlobalMap.RegisterVclName( "TSLCommonBaseRealGen", "Ixvotix.SignalLab.CommonBaseRealGen" );
		}
		/// <summary>
		/// Has an empty body, but calling it forces the static constructor, and so the name
		/// registration, to run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
		/// <summary>
		/// The parameterless form passes from_default true to the base and then initializes with
		/// FormInitSection false.
		/// </summary>
		public CommonBaseRealGen() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public CommonBaseRealGen( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			m_InUpdate++;
			// FormInitSection is true only when a root is given, and m_InUpdate is raised for the
			// length of the call and then restored.
			_VCL_InitializeDefaults( !( root is null ), false );
			m_InUpdate--;
		}
		public CommonBaseRealGen( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( !( container is null ), false );
			m_InUpdate--;
		}
		public CommonBaseRealGen( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public CommonBaseRealGen( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// This form raises m_InLayerUpdate instead of m_InUpdate, and it takes the flag from
			// root the same way the single-root form does.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( !( root is null ), false );
			m_InLayerUpdate--;
		}
		/// <summary>
		/// Chains to the base without running _VCL_InitializeDefaults.
		/// </summary>
		protected CommonBaseRealGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
		{
		}
	}
}
