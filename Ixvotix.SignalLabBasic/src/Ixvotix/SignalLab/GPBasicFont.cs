/*
 * Exposes a native font's name and style as designer properties. Both values use the same
 * buffering: with no handle, or while local storage exists, they live in a private storage object,
 * with Style held as the int from FontStyles.AsInt. VCL_PopulateStorage captures them from the
 * native object. VCL_PopulateFromStorage drops the storage and sends the assigned values to the
 * native setters. GetEnumsData and SetEnumsData carry Style as the first entry of an int array,
 * ahead of the base class's entries.
 */
using System;
using System.ComponentModel;
using Vcl;

using System.Runtime.InteropServices;
using System.Drawing.Design;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description("GDI+ basic font properties class.")]
	public class GPBasicFont : Vcl.VclProperty
	{
		static GPBasicFont() 
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPGPBasicFont", "Ixvotix.SignalLab.GPBasicFont" );
		}

		public static void ____ForceInit____()
		{
		}
	
		// VCL Init
		#region VCL

		class __T_VCL_TMP_STORAGE__	// VCL Temp Storage for any kind of non published members
		{
			public Vcl.VclTmpStorage<string> Name;
			public Vcl.VclTmpStorage<int> Style;
		};

		/// <summary>
		/// Non-null switches Name and Style to local buffering; the setters keep writing here even
		/// after a handle appears, until VCL_PopulateFromStorage clears it.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// When a handle exists, both current values are read into the new storage first, so
		/// switching to buffering keeps them; Style is saved in its int form.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Stor = new __T_VCL_TMP_STORAGE__();
				// Save existing Properties to Storage if Handle Created
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					Stor.Name.Set( Name );
					Stor.Style.Set( Style.AsInt() );
				}

				__VCL_TMP_Storage__ = Stor;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr InstHandle = Get_Own_Handle();
			if( InstHandle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ Stor = __VCL_TMP_Storage__;
					// Detaching first matters: the Name and Style setters write to storage while
					// it is non-null, so clearing it sends the assignments below to the native
					// object. Entries never assigned stay as the native object has them.
					__VCL_TMP_Storage__ = null;

					// Restore Properties from Storage that is not cleared automatically
					if( Stor.Name.IsAssigned() ) Name = Stor.Name.Get();
					if( Stor.Style.IsAssigned() ) Style = new FontStyles( Stor.Style.Get() );
				}
			}

			base.VCL_PopulateFromStorage();
		}
		#endregion

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("Specifies the font name.")]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ) )]
		public virtual string Name
		{
			get
			{
				// An empty string is returned when there is neither storage nor a handle, which
				// matches the DefaultValue attribute.
				return this.__VCL_Getter_Name("");
			}

			set
			{
				#region VCL_SETTER 
				// The first write without a handle creates storage; for example, setting Name to
				// "Mono" on an unattached font buffers it, and a later read returns "Mono" from
				// storage.
				if( this.Get_Own_Handle() == System.IntPtr.Zero )
					if( this.__VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Name.Set( value );
				else LocalImports.GPBasicFont.LPGDIPlusProperties_o_TLPGPBasicFont_o_SetProperty_o_Name(this.Get_Own_Handle(),value );
				#endregion
			}
		}

		protected string __VCL_Getter_Name(string _default_value_)
		{
				if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Name.Get(); 
				// Turns the pointer returned by the native getter into the result string through
				// Vcl.Imports.VCL_GetStringFromInstance_Release.
				if( this.Get_Own_Handle() != System.IntPtr.Zero ) return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.GPBasicFont.LPGDIPlusProperties_o_TLPGPBasicFont_o_GetProperty_o_Name(this.Get_Own_Handle()));
				return _default_value_;
		}

		[Browsable(true)]
		[Description("Specifies the font style - Bold, Italic etc.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ) )]
		public virtual Vcl.FontStyles Style
		{
			get
			{
				return this.__VCL_Getter_Style(new Vcl.FontStyles(0));
			}

			set
			{
				#region VCL_SETTER 
				if( this.Get_Own_Handle() == System.IntPtr.Zero )
					if( this.__VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// Storage holds the int from AsInt, and the getter builds a new FontStyles from
				// it, so a read returns a new FontStyles rather than the one assigned.
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Style.Set( value.AsInt() );
				else LocalImports.GPBasicFont.LPGDIPlusProperties_o_TLPGPBasicFont_o_SetProperty_o_Style(this.Get_Own_Handle(),value.AsInt() );
				#endregion
			}
		}

		protected Vcl.FontStyles __VCL_Getter_Style(Vcl.FontStyles _default_value_)
		{
				if( __VCL_TMP_Storage__ != null ) return new Vcl.FontStyles(__VCL_TMP_Storage__.Style.Get()); 
				if( this.Get_Own_Handle() != System.IntPtr.Zero ) return new Vcl.FontStyles( LocalImports.GPBasicFont.LPGDIPlusProperties_o_TLPGPBasicFont_o_GetProperty_o_Style(this.Get_Own_Handle()));
				return _default_value_;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue(null)]
		public override Vcl.VclBinaryData InternalData
		{
			set
			{
				__VCL_SetBinaryDataProperty(value);
			}
			get
			{
				return base.InternalData;
			}
		}

		#region __VCL_GET_ENUMS_DATA
		public override int[] GetEnumsData( )
		{
			// Style is placed at index 0 and the base entries move up by one. For example, base
			// [4, 9] gives [s, 4, 9], and a null base gives [s], where s is Style.AsInt().
			int[] __Tmp113 = (int[])(base.GetEnumsData());
			int ArrIdx = __Tmp113 == null ? 1 : __Tmp113.Length + 1;
			int[] Result = new int[ArrIdx];
			Result[0] = Style.AsInt();
			if( __Tmp113 != null )
				for( int idx =0; idx < __Tmp113.Length; ++idx )
					Result[idx + 1] = __Tmp113[idx];
			return Result;
		}

		public override void SetEnumsData( int[] enums, int start_index )
		{
			// Reads in the order GetEnumsData writes: the entry at start_index becomes Style, and
			// the base continues at start_index + 1. An index past the end sets nothing and skips
			// the base call.
			if( start_index >= enums.Length )
				return;

			Style = new Vcl.FontStyles(enums[start_index]);
			base.SetEnumsData( enums, start_index + 1 );
		}
		#endregion
		#region "VCL Destroy"


		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorge();
		}
		#endregion

		#region VCL Constructors
		/// <summary>
		/// A container that has storage gives this font storage too. When copying, only the
		/// assigned entries of the other's storage are taken; if it has no storage, values are read
		/// through its getters when it has a handle or reports storage.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, GPBasicFont other )
		{
			// Optimize with a flag to speed up Access 
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();


			if( other != null ) 
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Name.IsAssigned() ) this.Name = other.__VCL_TMP_Storage__.Name.Get();
					if( other.__VCL_TMP_Storage__.Style.IsAssigned() ) this.Style = new Vcl.FontStyles(other.__VCL_TMP_Storage__.Style.Get());
				}
				else
					if( other.Get_Has_Storage() || (other.Get_Own_Handle() != System.IntPtr.Zero) ) 
				{
					Name = other.Name;
					Style = other.Style;
				}
		}
		
		
        /// <summary>
        /// Constructor
        /// </summary>
        public GPBasicFont() : base()
		{
            // Created up front, so values set on a font with no container or handle are buffered
            // from the start.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null,  null );
		}

        public GPBasicFont(IVclContainer container) : base(container)
		{
			_VCL_InitMembers( container,  null );
		}

        public GPBasicFont(IVclContainer container, string property_name ) : base(container, property_name )
		{
			_VCL_InitMembers( container,  null );
		}

		
        public GPBasicFont(IVclContainer container, string property_name, GPBasicFont other ) : base(container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		// NoRec
        public GPBasicFont(IVclContainer container, System.IntPtr handle ) : base(container, handle)
		{
			_VCL_InitMembers( container,  null );
		}

		// NoRec
        public GPBasicFont(IVclContainer container, System.IntPtr handle, GPBasicFont other ) : base(container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

        public GPBasicFont(System.IntPtr handle) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}
		#endregion
	}
}
namespace Ixvotix.SignalLab.LocalImports
{
	class GPBasicFont
	{
	
		#region Imports
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint="LPGDIPlusProperties_o_TLPGPBasicFont_o_GetProperty_o_Name"	,SetLastError=true)]extern public static System.IntPtr	LPGDIPlusProperties_o_TLPGPBasicFont_o_GetProperty_o_Name(System.IntPtr _Instance);
		/// <summary>
		/// The name is marshalled as a null-terminated UTF-16 string.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint="LPGDIPlusProperties_o_TLPGPBasicFont_o_SetProperty_o_Name"	,SetLastError=true)]extern public static void	LPGDIPlusProperties_o_TLPGPBasicFont_o_SetProperty_o_Name(System.IntPtr _Instance,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string	_Value);
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint="LPGDIPlusProperties_o_TLPGPBasicFont_o_GetProperty_o_Style"	,SetLastError=true)]extern public static int	LPGDIPlusProperties_o_TLPGPBasicFont_o_GetProperty_o_Style(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint="LPGDIPlusProperties_o_TLPGPBasicFont_o_SetProperty_o_Style"	,SetLastError=true)]extern public static void	LPGDIPlusProperties_o_TLPGPBasicFont_o_SetProperty_o_Style(System.IntPtr _Instance, int _Value);
		#endregion
	}
}
