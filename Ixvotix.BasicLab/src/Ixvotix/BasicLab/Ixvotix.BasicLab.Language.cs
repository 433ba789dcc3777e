/*
 * Exposes read-only details of a native language object: its numeric ID and its localized name.
 * Both are read from the native instance on each access. There is no pending storage, so without a
 * handle no values are held.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Ixvotix.BasicLab
{
	namespace LocalImports
	{
		internal class Language
		{
			[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
			public static extern System.UInt32 LPComponent_o_TLPLanguage_o_GetProperty_o_ID(IntPtr _Instance);
			[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
			public static extern IntPtr LPComponent_o_TLPLanguage_o_GetProperty_o_LocalizedName(IntPtr _Instance);

		}

	}
	
	/// <summary>
	/// Language properties class.
	/// </summary>
	[DescriptionAttribute(@"Language properties class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class Language : Vcl.VclProperty
	{
		static Language()
		{
			// Registers the native class name for this type in Vcl.TGlobalMap.
			Vcl.TGlobalMap.RegisterVclName("TLPLanguage", "Ixvotix.BasicLab.Language");
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Returns the ID of the language.
		/// </summary>
		[BrowsableAttribute(false)]
		[DescriptionAttribute(@"Returns the ID of the language.")]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual uint ID
		{
			get
			{
				// Passes the own handle to the native getter as it is, on every read.
				return LocalImports.Language.LPComponent_o_TLPLanguage_o_GetProperty_o_ID(Get_Own_Handle());
			}
		}

		[BrowsableAttribute(false)]
		[DescriptionAttribute(@"Returns the localized name of the language.")]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string LocalizedName
		{
			get
			{
				return __VCL_Getter_LocalizedName();
			}
		}
		protected string __VCL_Getter_LocalizedName()
		{
			System.IntPtr _Own_Handle = Get_Own_Handle();
			// Without a native instance, the name is an empty string.
			if((_Own_Handle == IntPtr.Zero))
				return "";
			// The native getter returns a pointer, which
			// Vcl.Imports.VCL_GetStringFromInstance_Release turns into the returned .NET string.
			return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.Language.LPComponent_o_TLPLanguage_o_GetProperty_o_LocalizedName(_Own_Handle));
		}

		/// <summary>
		/// Unlike MasterPumping, construction sets up no holder; every read depends on the handle
		/// returned by Get_Own_Handle.
		/// </summary>
		public Language() : base()
		{
		}

		public Language(Vcl.IVclContainer container) : base(container)
		{
		}

		public Language(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
		}

		public Language(Vcl.IVclContainer container, string property_name, Language other) : base(container, property_name, other)
		{
		}

		public Language(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
		{
		}

		public Language(Vcl.IVclContainer container, IntPtr handle, Language other) : base(container, handle, other)
		{
		}

		public Language(IntPtr handle) : base(handle)
		{
		}
	}
}
