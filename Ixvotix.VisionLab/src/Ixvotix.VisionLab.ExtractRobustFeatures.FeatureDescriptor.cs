/*
 * Wraps one detected feature held by the native library as a component property. Hessian,
 * Direction, Size, Laplacian and Center are read from the native object on every access, so none
 * of them is cached. The descriptor works differently: a FeatureDescriptor wrapper is built in
 * every constructor and rebuilt in VCL_PopulateFromStorage. That wrapper is kept in one field and
 * released by VCL_DestroyIntStorge and __INT_Disposed. The feature list's get_Items also creates
 * these objects, one new wrapper per lookup.
 */
using System;
using System.ComponentModel;

using Vcl;

using OpenWire;
using OpenWire.Proxy;

using Ixvotix.VisionLab.LocalImports;

namespace Ixvotix.VisionLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description( "Detected robust feature." )]
    public class RobustFeature : Vcl.VclProperty
    {
        /// <summary>
        /// Rebuilds the descriptor wrapper against the native descriptor that this feature now
        /// reports. This happens only when a native object exists; with a zero handle the current
        /// wrapper stays. The old wrapper is saved, detached as a child and passed to the new
        /// wrapper as its source. It is disposed only after the field already points at the
        /// replacement, so the field never refers to a disposed wrapper.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
			System.IntPtr _own_Reff = Get_Own_Handle();
			if( _own_Reff != System.IntPtr.Zero )
			{
				System.IDisposable _old_Descriptor = __m_VCL_Descriptor;
				Remove_VCL_Child( __m_VCL_Descriptor );
				// VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Descriptor
				__m_VCL_Descriptor = new Ixvotix.VisionLab.FeatureDescriptor( this, Ixvotix.VisionLab.LocalImports.RobustFeature.VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Descriptor( _own_Reff ), __m_VCL_Descriptor );
				Vcl.VclProperty.DisposeElement( ref _old_Descriptor );
			}
			base.VCL_PopulateFromStorage();
        }

		[System.ComponentModel.Description("Returns the feature descriptor."),
		 System.ComponentModel.Browsable(false),
		 System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual
		Ixvotix.VisionLab.FeatureDescriptor Descriptor
		{
			get
			{
				return __m_VCL_Descriptor;
			}
		}

		/// <summary>
		/// Read straight from the native feature on each access with no managed copy, so the value
		/// follows whatever the native object holds at that moment; Direction, Size and Laplacian
		/// below work the same way.
		/// </summary>
		[System.ComponentModel.Description("Returns the value of the hessian."),
		 System.ComponentModel.Browsable(false),
		 System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual
		float Hessian
		{
			get
			{
				// VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Hessian
				return Ixvotix.VisionLab.LocalImports.RobustFeature.VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Hessian( Get_Own_Handle() );
			}
		}

		[System.ComponentModel.Description("Returns the angular direction of the feature."),
		 System.ComponentModel.Browsable(false),
		 System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual
		float Direction
		{
			get
			{
				// VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Direction
				return Ixvotix.VisionLab.LocalImports.RobustFeature.VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Direction( Get_Own_Handle() );
			}
		}

		[System.ComponentModel.Description("Returns the size of the feature."),
		 System.ComponentModel.Browsable(false),
		 System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual
		int Size
		{
			get
			{
				// VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Size
				return Ixvotix.VisionLab.LocalImports.RobustFeature.VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Size( Get_Own_Handle() );
			}
		}

		[System.ComponentModel.Description("Returns the sign of the laplacian at the center point."),
		 System.ComponentModel.Browsable(false),
		 System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual
		int Laplacian
		{
			get
			{
				// VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Laplacian
				return Ixvotix.VisionLab.LocalImports.RobustFeature.VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Laplacian( Get_Own_Handle() );
			}
		}

		[System.ComponentModel.Description("Returns the location of the center of the feature."),
		 System.ComponentModel.Browsable(false),
		 System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual
		Ixvotix.VideoLab.FloatPoint Center
		{
			get
			{
				return __VCL_Getter_Center();
			}
		}
		/// <summary>
		/// The native call fills the out struct directly, and the local is returned exactly as
		/// filled.
		/// </summary>
		protected Ixvotix.VideoLab.FloatPoint __VCL_Getter_Center()
		{
			Ixvotix.VideoLab.FloatPoint _ret_value_;
			// VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Center
			Ixvotix.VisionLab.LocalImports.RobustFeature.VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Center( Get_Own_Handle(), out _ret_value_ );
			return _ret_value_;
		}

        /// <summary>
        /// Hands the teardown to the descriptor wrapper before the base, so the child's internal
        /// storage is released first.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
			__m_VCL_Descriptor.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
        }
		/// <summary>
		/// Runs from every constructor so that the descriptor field is always set. With a native
		/// handle, the wrapper binds to the native descriptor; with a zero handle, the wrapper gets
		/// a zero handle too. When other is given, other.Descriptor becomes the wrapper's source,
		/// so copying a feature also carries its descriptor. The container argument is not used
		/// here.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.VisionLab.RobustFeature other )
		{
			if( other != null )
			{
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					// VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Descriptor
					__m_VCL_Descriptor = new Ixvotix.VisionLab.FeatureDescriptor( this, Ixvotix.VisionLab.LocalImports.RobustFeature.VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Descriptor( Get_Own_Handle() ), other.Descriptor );
				}
				else
					__m_VCL_Descriptor = new Ixvotix.VisionLab.FeatureDescriptor( this, System.IntPtr.Zero/*handle*/, other.Descriptor );
			}
			else
			{
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					// VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Descriptor
					__m_VCL_Descriptor = new Ixvotix.VisionLab.FeatureDescriptor( this, Ixvotix.VisionLab.LocalImports.RobustFeature.VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Descriptor( Get_Own_Handle() ) );
				}
				else
					__m_VCL_Descriptor = new Ixvotix.VisionLab.FeatureDescriptor( this, System.IntPtr.Zero/*handle*/ );
			}
		}

        public RobustFeature()
        {
            _VCL_InitMembers( (Vcl.IVclContainer)(null), null );
        }

        public RobustFeature(Vcl.IVclContainer container)
            : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public RobustFeature(Vcl.IVclContainer container, string property_name)
            : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public RobustFeature(Vcl.IVclContainer container, string property_name, RobustFeature other)
            : base( container, property_name, other )
        {
			_VCL_InitMembers( container, other );
        }

        public RobustFeature(Vcl.IVclContainer container, System.IntPtr handle)
            : base( container, handle )
        {
			_VCL_InitMembers( container, null );
        }

        public RobustFeature(Vcl.IVclContainer container, System.IntPtr handle, RobustFeature other)
            : base( container, handle, other )
        {
			_VCL_InitMembers( container, other );
        }

        /// <summary>
        /// Used by RobustFeatures.get_Items to wrap a native item pointer without any container.
        /// </summary>
        public RobustFeature(System.IntPtr handle)
            : base( handle )
        {
            _VCL_InitMembers( (Vcl.IVclContainer)(null), null );
        }

        ~RobustFeature()
        {
            Dispose(false);
        }
		/// <summary>
		/// Disposes the descriptor wrapper held in the field before passing on to the base cleanup.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Descriptor );
			base.__INT_Disposed( disposing );
		}
		/// <summary>
		/// Calling this empty static method makes the runtime run the static constructor first,
		/// which registers the name mapping.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Maps the native class name to this managed type name.
		/// </summary>
		static RobustFeature()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLRobustFeature", "Ixvotix.VisionLab.RobustFeature" );
		}

		/// <summary>
		/// Descriptor wrapper owned by this feature; it is replaced in VCL_PopulateFromStorage and
		/// released in __INT_Disposed.
		/// </summary>
		private Ixvotix.VisionLab.FeatureDescriptor __m_VCL_Descriptor;
	}
}
