/*
 * Wraps a video compression settings object that owns one VideoCompressionItems collection as a
 * child named Compressions. The collection is created in _VCL_InitMembers at the end of every
 * constructor: it is copied from another instance when one is given and is empty otherwise.
 * Assigning Compressions builds a fresh collection from the value and disposes both the old
 * collection and the value. Storage teardown reaches the collection before the base, and disposal
 * releases the collection before the base cleanup.
 */
using System;

using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[System.ComponentModel.Description("Video compression settings class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class VideoCompression : EnabledPersistent
    {
        private  VideoCompressionItems __m_VCL_Compressions;

        static VideoCompression()
        {
            TGlobalMap.RegisterVclName("TVLVideoCompression", "Ixvotix.VideoLab.VideoCompression");
        }

        public static void ____ForceInit____()
        {
        }

        [System.ComponentModel.Description("Collection of video compressions.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public virtual VideoCompressionItems Compressions
        {
            get
            {
                return __m_VCL_Compressions;
            }
            // value must be non-null and must not be used afterwards, because it is disposed once
            // its contents have been copied.
            set
            {
                IDisposable vOldValue = __m_VCL_Compressions;
                Remove_VCL_Child(__m_VCL_Compressions);
                __m_VCL_Compressions = new VideoCompressionItems(this, "Compressions", value);
                VclProperty.DisposeElement(ref vOldValue);
                value.Dispose();
            }
        }

		public override void VCL_DestroyIntStorage()
        {
            __m_VCL_Compressions.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// other's Compressions is read through its getter, so other must already be fully
        /// constructed.
        /// </summary>
        private void _VCL_InitMembers(IVclContainer container, VideoCompression other)
        {
            if(other != null)
            {
                __m_VCL_Compressions = new VideoCompressionItems(this, "Compressions", other.Compressions);
                return;
            }

            __m_VCL_Compressions = new VideoCompressionItems(this, "Compressions");
        }

        public VideoCompression() : base()
        {
            _VCL_InitMembers(null, null);
        }

        public VideoCompression(IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }

		public VideoCompression( IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers(container, null);
        }

        public VideoCompression(IVclContainer container, string property_name, VideoCompression other) : base(container, property_name, other)
        {
			_VCL_InitMembers(container, other);
        }

        public VideoCompression(IVclContainer container, IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }

        public VideoCompression(IVclContainer container, IntPtr handle, VideoCompression other) : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }

        public VideoCompression(IntPtr handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }

		~VideoCompression()
        {
            Dispose(false);
        }

        protected override void __INT_Disposed(bool disposing)
        {
            VclProperty.DisposeElement(ref __m_VCL_Compressions);
			base.__INT_Disposed(disposing);
        }
	}
}
