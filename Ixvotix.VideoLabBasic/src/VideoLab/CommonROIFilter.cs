/*
 * Adds a WorkArea region child to the pins of CommonFilter. The parameterless constructor goes
 * through the base's protected constructor, which applies no defaults. It then runs this class's
 * _VCL_InitializeDefaults, which calls the base version for the pins and then creates WorkArea, so
 * setup happens only once.
 */
using System;
using System.ComponentModel;
using Vcl;

// Written from its callers: the base of the Region Of Interest filters.
namespace Ixvotix.VideoLab
{
	[ToolboxItem(false)]
	[Description("Abstract base class for video filters with Region Of Interest.")]
	public class CommonROIFilter : CommonFilter
	{
		static CommonROIFilter()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLCommonROIFilter", "Ixvotix.VideoLab.CommonROIFilter" );
		}

		public static new void ____ForceInit____()
		{
		}

		private OptionalRectRegion __m_VCL_WorkArea;

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
		[Description( "The region of interest the filter works on." )]
		public virtual OptionalRectRegion WorkArea
		{
			get
			{
				return __m_VCL_WorkArea;
			}

			set
			{
				IDisposable ToDestroy = __m_VCL_WorkArea;
				Remove_VCL_Child( __m_VCL_WorkArea );
				// The assigned region is copied into a new child and then disposed, so the
				// caller's object is consumed and must not be null.
				__m_VCL_WorkArea = new OptionalRectRegion( this, "WorkArea", value );
				VclProperty.DisposeElement( ref ToDestroy );
				value.Dispose();
			}
		}

		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_WorkArea.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		protected new void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// Unlike the base, this passes Opened through unchanged.
			base._VCL_InitializeDefaults( FormInitSection, Opened );
			IDisposable ToDestroy = __m_VCL_WorkArea;
			Remove_VCL_Child( __m_VCL_WorkArea );
			__m_VCL_WorkArea = new OptionalRectRegion( this, "WorkArea" );
			VclProperty.DisposeElement( ref ToDestroy );
		}

		public CommonROIFilter() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		protected CommonROIFilter( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
	}
}
