/*
 * Exposes a native still-image capture object to .NET. The inner LocalImports class declares two
 * entry points in the native package, and the public class forwards its Available property and
 * TakeSnapshot method to them, passing the instance handle from Get_Own_Handle. The static
 * constructor registers the native class name against this type's full name. Every constructor
 * only passes its arguments on to the base class.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab
{
    namespace LocalImports
    {
		class DSCaptureStillImage
		{
			/// <summary>
			/// I1 marshalling reads the native result as a single byte; the default marshalling for
			/// bool expects a four-byte value, which would misread it.
			/// </summary>
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCaptureStillImage_o_GetProperty_o_Available", SetLastError=true)]
			[return:MarshalAs(UnmanagedType.I1)]
			public static extern bool VLDSCapture_o_TVLDSCaptureStillImage_o_GetProperty_o_Available( IntPtr _Instance );
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSCaptureStillImage_o_Method_o_TakeSnapshot", SetLastError=true)]
			[return:MarshalAs(UnmanagedType.I1)]
			public static extern bool VLDSCapture_o_TVLDSCaptureStillImage_o_Method_o_TakeSnapshot( IntPtr _Instance );
		}
    }

    [ToolboxItem(false)]
    [Description("Still image properties class.")]
    public class DSCaptureStillImage : DSOptionalCaptureProperty
    {
	    static DSCaptureStillImage()
	    {
		    Vcl.TGlobalMap.RegisterVclName( "TVLDSCaptureStillImage", "Ixvotix.VideoLab.DSCaptureStillImage");
	    }

	    /// <summary>
	    /// The body is empty, but calling it makes C# run the static constructor first, so callers
	    /// can force the name registration above without creating an instance.
	    /// </summary>
	    public static new void ____ForceInit____()
	    {
	    }		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Returns True if Snapshot functionality is available.")]
        public virtual bool Available
		{
			get
			{
				return LocalImports.DSCaptureStillImage.VLDSCapture_o_TVLDSCaptureStillImage_o_GetProperty_o_Available( this.Get_Own_Handle() );
			}
		}
		
		/// <summary>
		/// Returns the native call's result directly; no state is kept on the .NET side between
		/// snapshots.
		/// </summary>
		public bool TakeSnapshot()
		{
			return LocalImports.DSCaptureStillImage.VLDSCapture_o_TVLDSCaptureStillImage_o_Method_o_TakeSnapshot( this.Get_Own_Handle() );
		}
        

        public DSCaptureStillImage()
			: base()
		{
		}
		
		public DSCaptureStillImage( Vcl.IVclContainer container )
			: base(container)
		{
		}
		
		public DSCaptureStillImage( Vcl.IVclContainer container, String property_name )
			: base(container, property_name)
		{
		}
		
		public DSCaptureStillImage( Vcl.IVclContainer container, String property_name, DSCaptureStillImage other )
			: base(container, property_name, other)
		{
		}
		
		public DSCaptureStillImage( Vcl.IVclContainer container, IntPtr handle )
			: base(container, handle)
		{
		}
		
		public DSCaptureStillImage( Vcl.IVclContainer container, IntPtr handle, DSCaptureStillImage other )
			: base(container, handle, other)
		{
		}
		
		public DSCaptureStillImage( IntPtr handle )
			: base(handle)
		{
		}

    }
}
