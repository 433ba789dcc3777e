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
		class LAVFileFormat
		{
			[global::System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_DefaultAudioCompression",  SetLastError = true)]
			public static extern IntPtr MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_DefaultAudioCompression( IntPtr _Instance );

			[global::System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_AudioCompressions",  SetLastError = true)]
			public static extern IntPtr MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_AudioCompressions( IntPtr _Instance );

			[global::System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_Name",  SetLastError = true)]
			public static extern IntPtr MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_Name( IntPtr _Instance );

			[global::System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVFileFormat_o_SetProperty_o_Name",  SetLastError = true)]
			public static extern void MLLAVSupport_o_TMLLAVFileFormat_o_SetProperty_o_Name( IntPtr _Instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value );

			[global ::System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_MimeType",  SetLastError = true)]
			public static extern IntPtr MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_MimeType( IntPtr _Instance );

			[global ::System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_Description",  SetLastError = true)]
			public static extern IntPtr MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_Description( IntPtr _Instance );

			[global::System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVFileFormat_o_Method_o_GetAvailableFormatNames_o_TMLCompressionInfo",  SetLastError = true)]
			public static extern void MLLAVSupport_o_TMLLAVFileFormat_o_Method_o_GetAvailableFormatNames_o_TMLCompressionInfo( IntPtr _Instance, CompressionInfo AInfo, out IStringArrayList _o_Result_ );

		}
	}

	[ToolboxItem(false)]
	[Description("File format properties class.")]
	public class LAVFileFormat : LAVLoggingElement
	{
		static LAVFileFormat()
		{
			TGlobalMap.RegisterVclName( "TMLLAVFileFormat", "Ixvotix.AudioLab.LAVFileFormat" );
		}

		public static new void ____ForceInit____()
		{
		}

		LAVAudioCompression __m_VCL_DefaultAudioCompression;
		LAVAudioCompressions __m_VCL_AudioCompressions;

		public override void VCL_PopulateFromStorage()
		{
			IntPtr LHandle = Get_Own_Handle();
			if( LHandle != IntPtr.Zero )
			{
				IDisposable LObjectToDelete = __m_VCL_DefaultAudioCompression;
				Remove_VCL_Child( __m_VCL_DefaultAudioCompression );
				__m_VCL_DefaultAudioCompression = new LAVAudioCompression( this, LocalImports.LAVFileFormat.MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_DefaultAudioCompression( LHandle ), __m_VCL_DefaultAudioCompression );
				VclProperty.DisposeElement<IDisposable>( ref LObjectToDelete );
				LObjectToDelete = __m_VCL_AudioCompressions;
				Remove_VCL_Child( __m_VCL_AudioCompressions );
				__m_VCL_AudioCompressions = new LAVAudioCompressions( this, LocalImports.LAVFileFormat.MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_AudioCompressions( LHandle ), __m_VCL_AudioCompressions );
				VclProperty.DisposeElement<IDisposable>( ref LObjectToDelete );
			}

			base.VCL_PopulateFromStorage();
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Returns the default audio compression.")]
		public virtual LAVAudioCompression DefaultAudioCompression
		{
			get { return __m_VCL_DefaultAudioCompression; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("List of video compressions.")]
		public virtual LAVAudioCompressions AudioCompressions
		{
			get { return __m_VCL_AudioCompressions; }
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue("")]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public override string Name
		{
			get { return __VCL_Getter_Name( "" ); }
			set { base.Name = value; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("The mime type of the file format.")]
		public virtual string MimeType
		{
			get { return __VCL_Getter_MimeType(); }
		}

		protected string __VCL_Getter_MimeType()
		{
			IntPtr LHandle = Get_Own_Handle();
			if( LHandle == IntPtr.Zero )
				return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.LAVFileFormat.MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_MimeType( LHandle ) );
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("The Description of the file format.")]
		public virtual string Description
		{
			get { return __VCL_Getter_Description(); }
		}

		protected string __VCL_Getter_Description()
		{
			IntPtr LHandle = Get_Own_Handle();
			if( LHandle == IntPtr.Zero )
				return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.LAVFileFormat.MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_Description( LHandle ) );
		}

		public string[] GetAvailableFormatNames( CompressionInfo AInfo )
		{
			IStringArrayList LOutput;
			LocalImports.LAVFileFormat.MLLAVSupport_o_TMLLAVFileFormat_o_Method_o_GetAvailableFormatNames_o_TMLCompressionInfo( Get_Own_Handle(), AInfo, out LOutput );
			return StringArrayList.GetStrings( LOutput );
		}

		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_DefaultAudioCompression.VCL_DestroyIntStorage();
			__m_VCL_AudioCompressions.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		void _VCL_InitMembers( IVclContainer container, LAVFileFormat other )
		{
			if( other != null )
			{
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_DefaultAudioCompression = new LAVAudioCompression( this, LocalImports.LAVFileFormat.MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_DefaultAudioCompression( Get_Own_Handle() ), other.DefaultAudioCompression );
				else
					__m_VCL_DefaultAudioCompression = new LAVAudioCompression( this, IntPtr.Zero, other.DefaultAudioCompression );
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_AudioCompressions = new LAVAudioCompressions( this, LocalImports.LAVFileFormat.MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_AudioCompressions( Get_Own_Handle() ), other.AudioCompressions );
				else
					__m_VCL_AudioCompressions = new LAVAudioCompressions( this, IntPtr.Zero, other.AudioCompressions );
			}
			else
			{
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_DefaultAudioCompression = new LAVAudioCompression( this, LocalImports.LAVFileFormat.MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_DefaultAudioCompression( Get_Own_Handle() ) );
				else
					__m_VCL_DefaultAudioCompression = new LAVAudioCompression( this, IntPtr.Zero );
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_AudioCompressions = new LAVAudioCompressions( this, LocalImports.LAVFileFormat.MLLAVSupport_o_TMLLAVFileFormat_o_GetProperty_o_AudioCompressions( Get_Own_Handle() ) );
				else
					__m_VCL_AudioCompressions = new LAVAudioCompressions( this, IntPtr.Zero );
			}
		}

		public LAVFileFormat()
		{
			_VCL_InitMembers( null, null );
		}
		public LAVFileFormat( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public LAVFileFormat( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public LAVFileFormat( IVclContainer container, string property_name, LAVFileFormat other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public LAVFileFormat( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public LAVFileFormat( IVclContainer container, IntPtr handle, LAVFileFormat other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public LAVFileFormat( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~LAVFileFormat()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_DefaultAudioCompression );
			VclProperty.DisposeElement( ref __m_VCL_AudioCompressions );
			base.__INT_Disposed( disposing );
		}
	}
}
