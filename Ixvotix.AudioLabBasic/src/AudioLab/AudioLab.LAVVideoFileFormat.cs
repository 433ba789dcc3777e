using System;
using System.Collections.Generic;
using System.ComponentModel;
#if IXVOTIX_BINDING_TEST
#endif // IXVOTIX_BINDING_TEST
using Ixvotix;
using Ixvotix.BasicLab;
using Ixvotix.SignalLab;
using Vcl;

namespace Ixvotix.AudioLab
{
	namespace LocalImports
	{
		class LAVVideoFileFormat
		{
			[global::System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TVLLAVVideoFileFormat_o_GetProperty_o_DefaultVideoCompression",  SetLastError = true)]
			public static extern IntPtr MLLAVSupport_o_TVLLAVVideoFileFormat_o_GetProperty_o_DefaultVideoCompression( IntPtr _Instance );

			[global::System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TVLLAVVideoFileFormat_o_GetProperty_o_VideoCompressions",  SetLastError = true)]
			public static extern IntPtr MLLAVSupport_o_TVLLAVVideoFileFormat_o_GetProperty_o_VideoCompressions( IntPtr _Instance );

		}
	}

	[ToolboxItem(false)]
	[Description("Video file format properties class.")]
	public class LAVVideoFileFormat : LAVFileFormat
	{
		static LAVVideoFileFormat()
		{
			TGlobalMap.RegisterVclName( "TVLLAVVideoFileFormat", "Ixvotix.AudioLab.LAVVideoFileFormat" );
		}

		public static new void ____ForceInit____()
		{
		}

		LAVVideoCompression __m_VCL_DefaultVideoCompression;
		LAVVideoCompressions __m_VCL_VideoCompressions;

		public override void VCL_PopulateFromStorage()
		{
			IntPtr LHandle = Get_Own_Handle();
			if( LHandle != IntPtr.Zero )
			{
				IDisposable LObjectToDelete = __m_VCL_DefaultVideoCompression;
				Remove_VCL_Child( __m_VCL_DefaultVideoCompression );
				__m_VCL_DefaultVideoCompression = new LAVVideoCompression( this, LocalImports.LAVVideoFileFormat.MLLAVSupport_o_TVLLAVVideoFileFormat_o_GetProperty_o_DefaultVideoCompression( LHandle ), __m_VCL_DefaultVideoCompression );
				VclProperty.DisposeElement<IDisposable>( ref LObjectToDelete );
				LObjectToDelete = __m_VCL_VideoCompressions;
				Remove_VCL_Child( __m_VCL_VideoCompressions );
				__m_VCL_VideoCompressions = new LAVVideoCompressions( this, LocalImports.LAVVideoFileFormat.MLLAVSupport_o_TVLLAVVideoFileFormat_o_GetProperty_o_VideoCompressions( LHandle ), __m_VCL_VideoCompressions );
				VclProperty.DisposeElement<IDisposable>( ref LObjectToDelete );
			}

			base.VCL_PopulateFromStorage();
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Returns the default video compression.")]
		public virtual LAVVideoCompression DefaultVideoCompression
		{
			get { return __m_VCL_DefaultVideoCompression; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("List of video compressions.")]
		public virtual LAVVideoCompressions VideoCompressions
		{
			get { return __m_VCL_VideoCompressions; }
		}

		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_DefaultVideoCompression.VCL_DestroyIntStorage();
			__m_VCL_VideoCompressions.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		void _VCL_InitMembers( IVclContainer container, LAVVideoFileFormat other )
		{
			if( other != null )
			{
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_DefaultVideoCompression = new LAVVideoCompression( this, LocalImports.LAVVideoFileFormat.MLLAVSupport_o_TVLLAVVideoFileFormat_o_GetProperty_o_DefaultVideoCompression( Get_Own_Handle() ), other.DefaultVideoCompression );
				else
					__m_VCL_DefaultVideoCompression = new LAVVideoCompression( this, IntPtr.Zero, other.DefaultVideoCompression );
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_VideoCompressions = new LAVVideoCompressions( this, LocalImports.LAVVideoFileFormat.MLLAVSupport_o_TVLLAVVideoFileFormat_o_GetProperty_o_VideoCompressions( Get_Own_Handle() ), other.VideoCompressions );
				else
					__m_VCL_VideoCompressions = new LAVVideoCompressions( this, IntPtr.Zero, other.VideoCompressions );
			}
			else
			{
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_DefaultVideoCompression = new LAVVideoCompression( this, LocalImports.LAVVideoFileFormat.MLLAVSupport_o_TVLLAVVideoFileFormat_o_GetProperty_o_DefaultVideoCompression( Get_Own_Handle() ) );
				else
					__m_VCL_DefaultVideoCompression = new LAVVideoCompression( this, IntPtr.Zero );
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_VideoCompressions = new LAVVideoCompressions( this, LocalImports.LAVVideoFileFormat.MLLAVSupport_o_TVLLAVVideoFileFormat_o_GetProperty_o_VideoCompressions( Get_Own_Handle() ) );
				else
					__m_VCL_VideoCompressions = new LAVVideoCompressions( this, IntPtr.Zero );
			}
		}

		public LAVVideoFileFormat()
		{
			_VCL_InitMembers( null, null );
		}
		public LAVVideoFileFormat( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public LAVVideoFileFormat( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public LAVVideoFileFormat( IVclContainer container, string property_name, LAVVideoFileFormat other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public LAVVideoFileFormat( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public LAVVideoFileFormat( IVclContainer container, IntPtr handle, LAVVideoFileFormat other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public LAVVideoFileFormat( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~LAVVideoFileFormat()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_DefaultVideoCompression );
			VclProperty.DisposeElement( ref __m_VCL_VideoCompressions );
			base.__INT_Disposed( disposing );
		}
	}
}
