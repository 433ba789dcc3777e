/*
 * Exposes the read-only description of one class offered by a VST 3 plug-in as .NET properties,
 * each read from a native instance through the P/Invoke entry points in
 * LocalImports.VST3ClassInfo. Nothing is cached, so every property get makes a fresh native call
 * using the handle from Get_Own_Handle. The string getters check that handle first and return an
 * empty string when it is zero. Flags, Cardinality, SubCategories and ID pass the handle to native
 * code without that check. The ID getter rebuilds a System.Guid from eleven separate out values.
 */
namespace Ixvotix.AudioLab
{
	/// <summary>
	/// ToolboxItem(false) keeps this type out of a designer's toolbox.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Basic Information about a class provided by the VST 3 Plug-in." )]
	public class VST3ClassInfo : Vcl.VclProperty
	{
		/// <summary>
		/// Runs once, before the type is first used, and records in Vcl.TGlobalMap that the native
		/// name TALVST3ClassInfo pairs with this .NET type name.
		/// </summary>
		static VST3ClassInfo()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALVST3ClassInfo", "Ixvotix.AudioLab.VST3ClassInfo" );
		}
		
		/// <summary>
		/// The empty body is enough: calling any static member makes the runtime run the static
		/// constructor first, so the name registration can be triggered at a chosen moment. The new
		/// modifier hides the base member of the same name.
		/// </summary>
		public static new void ____ForceInit____() {}


		/// <summary>
		/// Browsable(false) together with Hidden serialization keeps this get-only, natively
		/// sourced value out of the property grid and out of designer-generated code.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Returns the SDK version used to build this class." )]
		public virtual string SdkVersion
		{
			get
			{
				// The virtual property only forwards to the protected getter, so an override can
				// still reach the native read through __VCL_Getter_SdkVersion.
				return __VCL_Getter_SdkVersion();
			}
		}
		
		protected string __VCL_Getter_SdkVersion()
		{
		  // The handle is read once so that the zero check and the native call use the same value.
		  System.IntPtr HF_ResultHandle = Get_Own_Handle();
		  // A zero handle means no native instance is attached, and the native getter is not
		  // called at all in that case.
		  if( HF_ResultHandle == System.IntPtr.Zero )		
		    return "";
			// The native getter returns a pointer, and
			// Vcl.Imports.VCL_GetStringFromInstance_Release turns it into the managed string.
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VST3ClassInfo.ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_SdkVersion( HF_ResultHandle ) );
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Returns the Version string of the class." )]
		public virtual string Version
		{
			get
			{
				return __VCL_Getter_Version();
			}
		}
		
		protected string __VCL_Getter_Version()
		{
		  // Uses the same zero-handle guard and pointer-to-string conversion as SdkVersion, and so
		  // do Vendor, Name and Category below.
		  System.IntPtr HF_ResultHandle = Get_Own_Handle();
		  if( HF_ResultHandle == System.IntPtr.Zero )		
		    return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VST3ClassInfo.ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_Version( HF_ResultHandle ) );
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Returns the Vendor string of the class." )]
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
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VST3ClassInfo.ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_Vendor( HF_ResultHandle ) );
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Returns the flags of the class." )]
		public virtual uint Flags
		{
			get
			{
				// Returns the raw 32-bit flag word exactly as native code gives it, with no
				// decoding into named values here.
				return LocalImports.VST3ClassInfo.ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_Flags( Get_Own_Handle() );
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Returns the module specific sub categories." )]
		public virtual string[] SubCategories
		{
			get
			{
			  Ixvotix.IStringArrayList  _temp_SubCategories;
			  LocalImports.VST3ClassInfo.ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_SubCategories( Get_Own_Handle(), out _temp_SubCategories );
				return __VCL_Getter_SubCategories();
			}
		}
		
		protected string[] __VCL_Getter_SubCategories()
		{
		  // Native code hands the list back through an out interface reference, not as a return
		  // value.
		  Ixvotix.IStringArrayList  _temp_SubCategories;
		  LocalImports.VST3ClassInfo.ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_SubCategories( Get_Own_Handle(), out _temp_SubCategories );
			// Ixvotix.StringArrayList.GetStrings converts the native string list into the string[]
			// that callers see.
			return Ixvotix.StringArrayList.GetStrings( _temp_SubCategories );
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Returns the name of the class." )]
		public virtual string Name
		{
			get
			{
				return __VCL_Getter_Name();
			}
		}
		
		protected string __VCL_Getter_Name()
		{
		  System.IntPtr HF_ResultHandle = Get_Own_Handle();
		  if( HF_ResultHandle == System.IntPtr.Zero )		
		    return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VST3ClassInfo.ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_Name( HF_ResultHandle ) );
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Returns the category of the class." )]
		public virtual string Category
		{
			get
			{
				return __VCL_Getter_Category();
			}
		}
		
		protected string __VCL_Getter_Category()
		{
		  System.IntPtr HF_ResultHandle = Get_Own_Handle();
		  if( HF_ResultHandle == System.IntPtr.Zero )		
		    return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VST3ClassInfo.ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_Category( HF_ResultHandle ) );
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Returns the cardinality of the class." )]
		public virtual int Cardinality
		{
			get
			{
				// Passed through as a plain int from native code, with no range check on this
				// side.
				return LocalImports.VST3ClassInfo.ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_Cardinality( Get_Own_Handle() );
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Returns the class ID." )]
		public virtual System.Guid ID
		{
			get
			{
				return __VCL_Getter_ID();
			}
		}
		
		/// <summary>
		/// Native code writes the identifier as the eleven System.Guid constructor parts, and this
		/// method reassembles them. For example, a=1, b=2, c=3 and d through k equal to 4 through
		/// 11 give the Guid 00000001-0002-0003-0405-060708090a0b.
		/// </summary>
		protected System.Guid __VCL_Getter_ID()
		{
		  uint  _temp_a;
		  ushort  _temp_b;
		  ushort  _temp_c;
		  byte  _temp_d;
		  byte  _temp_e;
		  byte  _temp_f;
		  byte  _temp_g;
		  byte  _temp_h;
		  byte  _temp_i;
		  byte  _temp_j;
		  byte  _temp_k;
		  // The out arguments must stay in this order (uint, two ushorts, eight bytes) because it
		  // matches both the import signature and the Guid constructor on the next line.
		  LocalImports.VST3ClassInfo.ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_ID( Get_Own_Handle(), out _temp_a, out _temp_b, out _temp_c, out _temp_d, out _temp_e, out _temp_f, out _temp_g, out _temp_h, out _temp_i, out _temp_j, out _temp_k );
			return new System.Guid( _temp_a, _temp_b, _temp_c, _temp_d, _temp_e, _temp_f, _temp_g, _temp_h, _temp_i, _temp_j, _temp_k );
		}

	    /// <summary>
	    /// Each constructor overload forwards its container, property name, native handle or copy
	    /// source to Vcl.VclProperty and adds no work of its own.
	    /// </summary>
	    public VST3ClassInfo() : base()
	    {
	    }
	    
	    public VST3ClassInfo( Vcl.IVclContainer container ) : base( container )
	    {
	    }

	    public VST3ClassInfo( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	    {
	    }

	    public VST3ClassInfo( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.VST3ClassInfo other ) : base( container, property_name, other )
	    {
	    }

	    public VST3ClassInfo( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	    {
	    }
		
	    public VST3ClassInfo( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.AudioLab.VST3ClassInfo other ) : base( container, handle, other )
	    {
	    }

	    public VST3ClassInfo( System.IntPtr handle ) : base( handle )
	    {
	    }
	}
}
namespace Ixvotix.AudioLab.LocalImports
{
	/* This submodule contains PInvoke imports from the local module */
	class VST3ClassInfo
	{
		/// <summary>
		/// SetLastError = true makes the runtime save the thread's last Win32 error after each
		/// call, so Marshal.GetLastWin32Error can read it afterwards. Each entry point takes the
		/// native instance pointer as its first argument.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_SdkVersion(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_Version(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_Vendor(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern uint ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_Flags(System.IntPtr _Instance);
		/// <summary>
		/// Has no return value and fills AResult instead, which the caller converts with
		/// StringArrayList.GetStrings.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_SubCategories(System.IntPtr _Instance, out Ixvotix.IStringArrayList AResult);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_Name(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_Category(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern int ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_Cardinality(System.IntPtr _Instance);
		/// <summary>
		/// Returns the identifier split into the field layout of the System.Guid(uint, ushort,
		/// ushort, byte×8) constructor.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALVST3Host_o_TALVST3ClassInfo_o_GetProperty_o_ID(System.IntPtr _Instance, out uint  a, out ushort  b, out ushort  c, out byte  d, out byte  e, out byte  f, out byte  g, out byte  h, out byte  i, out byte  j, out byte  k);
	}
}
