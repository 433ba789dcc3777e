/*
 * Reads the factory-level details of a VST 3 plug-in, namely its flags, vendor e-mail, URL and
 * vendor name, from a native instance through the imports in LocalImports.VST3FactoryInfo. Each
 * get makes a new native call with the handle from Get_Own_Handle. The three string getters return
 * an empty string when that handle is zero. Flags wraps the raw native int in a VST3FactoryFlags
 * object without that check. Unlike VST3ClassInfo, this type derives from VST3HostClass.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "VST 3 Factory Info properties class." )]
	public class VST3FactoryInfo : Ixvotix.AudioLab.VST3HostClass
	{
		/// <summary>
		/// Registers the pairing of the native name TALVST3FactoryInfo with this .NET type once,
		/// before first use.
		/// </summary>
		static VST3FactoryInfo()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALVST3FactoryInfo", "Ixvotix.AudioLab.VST3FactoryInfo" );
		}
		
		/// <summary>
		/// Calling this empty method is enough to make the static constructor run; new hides the
		/// inherited member of the same name.
		/// </summary>
		public static new void ____ForceInit____() {}


		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description( "Returns the VST3 Plug-In's factory flags." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual Ixvotix.AudioLab.VST3FactoryFlags Flags
		{
			get
			{
				return __VCL_Getter_Flags();
			}
		}
		
		/// <summary>
		/// Every read builds a new VST3FactoryFlags from the int that native code returns, so two
		/// reads give two separate objects.
		/// </summary>
		protected Ixvotix.AudioLab.VST3FactoryFlags __VCL_Getter_Flags()
		{
			return new Ixvotix.AudioLab.VST3FactoryFlags( LocalImports.VST3FactoryInfo.ALVST3Host_o_TALVST3FactoryInfo_o_GetProperty_o_Flags( Get_Own_Handle() ) );
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Returns the VST3 Plug-In vendor's e-mail." )]
		public virtual string EMail
		{
			get
			{
				return __VCL_Getter_EMail();
			}
		}
		
		protected string __VCL_Getter_EMail()
		{
		  // The handle is fetched once so the zero test and the native call agree.
		  System.IntPtr HF_ResultHandle = Get_Own_Handle();
		  // With no native instance attached, an empty string is returned instead of making a
		  // native call; URL and Vendor below follow the same rule.
		  if( HF_ResultHandle == System.IntPtr.Zero )		
		    return "";
			// The native side returns a string pointer, and
			// Vcl.Imports.VCL_GetStringFromInstance_Release converts it into the managed string.
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VST3FactoryInfo.ALVST3Host_o_TALVST3FactoryInfo_o_GetProperty_o_EMail( HF_ResultHandle ) );
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Returns the VST3 Plug-In URL." )]
		public virtual string URL
		{
			get
			{
				return __VCL_Getter_URL();
			}
		}
		
		protected string __VCL_Getter_URL()
		{
		  System.IntPtr HF_ResultHandle = Get_Own_Handle();
		  if( HF_ResultHandle == System.IntPtr.Zero )		
		    return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VST3FactoryInfo.ALVST3Host_o_TALVST3FactoryInfo_o_GetProperty_o_URL( HF_ResultHandle ) );
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Returns the VST3 Plug-In vendor name." )]
		public virtual string Vendor
		{
			get
			{
				return __VCL_Getter_Vendor();
			}
		}
		
		protected string __VCL_Getter_Vendor()
		{
		  System.IntPtr HF_ResultHandle = Get_Own_Handle();
		  if( HF_ResultHandle == System.IntPtr.Zero )		
		    return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VST3FactoryInfo.ALVST3Host_o_TALVST3FactoryInfo_o_GetProperty_o_Vendor( HF_ResultHandle ) );
		}

	    /// <summary>
	    /// All constructor overloads pass their arguments straight to VST3HostClass and do nothing
	    /// more here.
	    /// </summary>
	    public VST3FactoryInfo() : base()
	    {
	    }
	    
	    public VST3FactoryInfo( Vcl.IVclContainer container ) : base( container )
	    {
	    }

	    public VST3FactoryInfo( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	    {
	    }

	    public VST3FactoryInfo( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.VST3FactoryInfo other ) : base( container, property_name, other )
	    {
	    }

	    public VST3FactoryInfo( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	    {
	    }
		
	    public VST3FactoryInfo( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.AudioLab.VST3FactoryInfo other ) : base( container, handle, other )
	    {
	    }

	    public VST3FactoryInfo( System.IntPtr handle ) : base( handle )
	    {
	    }
	}
}
namespace Ixvotix.AudioLab.LocalImports
{
	/* This submodule contains PInvoke imports from the local module */
	class VST3FactoryInfo
	{
		/// <summary>
		/// This entry point returns a signed int, whereas the class-info flags import returns a
		/// uint; the value is handed unchanged to the VST3FactoryFlags constructor.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern int ALVST3Host_o_TALVST3FactoryInfo_o_GetProperty_o_Flags(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALVST3Host_o_TALVST3FactoryInfo_o_GetProperty_o_EMail(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALVST3Host_o_TALVST3FactoryInfo_o_GetProperty_o_URL(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALVST3Host_o_TALVST3FactoryInfo_o_GetProperty_o_Vendor(System.IntPtr _Instance);
	}
}
