/*
 * Adds a read-only SampleRate to BasicCommonFilter and fetches it from the native object on each
 * read, never buffering it. The other members only register the type name and run the inherited
 * default setup under the same constructor scheme as the base classes.
 */
using Vcl;

using OpenWire;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.BasicLab
{
	[Description("Base abstract class for data filters.")]
	[ToolboxItem( false )]
	public class CommonFilter : BasicCommonFilter
	{
		/// <summary>
		/// Registers the native class name for this type on first use.
		/// </summary>
		static CommonFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLCommonFilter", "Ixvotix.BasicLab.CommonFilter");
		}

		static public void ____ForceInit____()
		{
		}

		/// <summary>
		/// Unlike Enabled, this has no buffered or default fallback: each read passes the current
		/// handle straight to the native getter.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("The current sample rate.")]
		[Browsable(false)]
		public virtual double SampleRate { get { return Ixvotix.BasicLab.LocalImports.CommonFilter.SLCommonFilter_o_TSLCommonFilter_o_GetProperty_o_SampleRate( Get_Own_Handle() ); } }

		/// <summary>
		/// Because this class declares no _VCL_InitializeDefaults, these calls resolve to the
		/// BasicCommonFilter version.
		/// </summary>
		public CommonFilter() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public CommonFilter(System.ComponentModel.IComponent root) : base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}
		public CommonFilter(System.ComponentModel.IContainer container) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}

		public CommonFilter(bool FormInitSection) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public CommonFilter(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
		{
			// Raises m_InLayerUpdate and derives the flag from root being non-null.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		protected CommonFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default)
		{
		}
	}
}
