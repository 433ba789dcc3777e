/*
 * Wraps a native histogram-equalize filter as a designer component with no properties of its own.
 * It registers its native class name, and it opens the native TVLHistogramEqualize object during
 * construction or in MakeVCLInstance. Storage, pins and other state are left to CommonFilter.
 */
using System;

namespace Ixvotix
{
	namespace VideoLab
	{
		[System.ComponentModel.Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" )]
		[System.ComponentModel.Description( "Equalizes the image histogram." )]
		[System.ComponentModel.ToolboxItem( true )]
		[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
		[global::System.Drawing.ToolboxBitmapAttribute( typeof( global::LPResFinder ), "Ixvotix.VideoLab.HistogramEqualize.bmp")]
		public class HistogramEqualize : CommonFilter
		{
			/// <summary>
			/// Maps the native class name TVLHistogramEqualize to this managed type, once per type.
			/// </summary>
			static HistogramEqualize()
			{
				Vcl.TGlobalMap.RegisterVclName("TVLHistogramEqualize", "Ixvotix.VideoLab.HistogramEqualize");
			}
			
			/// <summary>
			/// Has no body, but calling it runs the static constructor first, which guarantees the
			/// registration above.
			/// </summary>
			public static new void ____ForceInit____()
			{
			}

			/// <summary>
			/// Opens the native object only when m_InUpdate is 0. Unless the call comes from
			/// AddRange, it then discards the base's staged values.
			/// </summary>
			public override void MakeVCLInstance( Boolean FromAddRange )
			{
				if( m_InUpdate == 0 )
				{
					_VCL_InitializeDefaults( false, false );
					if( !FromAddRange )
						VCL_DestroyIntStorage();
				}
			}

      /// <summary>
      /// Passes from_default as true to the base, then opens with FormInitSection false.
      /// </summary>
      public HistogramEqualize()
        : base( null, null, true )
      {
				_VCL_InitializeDefaults( false, false );
      }
      
      /// <summary>
      /// Raising m_InUpdate during initialization makes OpenVcl's third argument equal to
      /// m_FromDesignMode.
      /// </summary>
      public HistogramEqualize( System.ComponentModel.IComponent root )
        : base( null, root, false )
      {
				m_InUpdate++;
				_VCL_InitializeDefaults( !( root == null ), false );
				m_InUpdate--;
      }

      public HistogramEqualize( System.ComponentModel.IContainer container )
        : base( container, null, false )
      {
				m_InUpdate++;
				_VCL_InitializeDefaults( !( container == null ), false );
				m_InUpdate--;
      }

      public HistogramEqualize( System.Boolean FormInitSection )
        : base( null, null, false )
      {
				_VCL_InitializeDefaults( FormInitSection, false );
      }

      /// <summary>
      /// Passes whether root is non-null as FormInitSection, and raises m_InLayerUpdate rather than
      /// m_InUpdate.
      /// </summary>
      public HistogramEqualize( System.ComponentModel.IComponent root, System.Boolean FormInitSection )
        : base( null, root, false )
      {
				m_InLayerUpdate++;
				_VCL_InitializeDefaults( !( root == null ), false );
				m_InLayerUpdate--;
      }
      
			protected HistogramEqualize( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
				: base( container, root, from_default )
			{
			}
			
			private static System.IntPtr _LoadVCLLibrary_()
			{
				return Package.Get_Package();
			}
			
			/// <summary>
			/// Opens the native object unless Opened is true, then calls the base with Opened true.
			/// </summary>
			protected void _VCL_InitializeDefaults( System.Boolean FormInitSection, System.Boolean Opened )
			{
				System.IntPtr hPackageLibrary = _LoadVCLLibrary_();
				if( !Opened )
					OpenVcl( "TVLHistogramEqualize", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
				base._VCL_InitializeDefaults( FormInitSection, true );
			}
		}
	}
}
