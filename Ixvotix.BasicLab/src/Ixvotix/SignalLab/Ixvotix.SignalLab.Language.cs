/*
 * Read-only wrapper that exposes a native language object's ID and localized name through its
 * handle. It has no managed storage, so both values come from the native object on each read, and
 * nothing can be set before a handle exists. The static constructor registers the
 * native-to-managed name mapping, and the constructors only forward to VclProperty.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vcl;

#pragma warning disable 1591 // disable warnings on XML comments not being present    
#pragma warning disable 1573 // parameter has no matching param tag in the XML comment (but other parameters do)

namespace Ixvotix.SignalLab
{
	[Description("Language properties class.")]
	[ToolboxItem(false)]
	public class Language : VclProperty
	{
		static Language()
		{
			TGlobalMap.RegisterVclName("TLPLanguage", "Ixvotix.SignalLab.Language");
		}

		public new static void ____ForceInit____()
		{
		}

		[Description("Returns the ID of the language.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		public virtual uint ID
		{
			get
			{
				// Calls the native getter with the handle directly, with no check for a zero
				// handle.
				return Ixvotix.SignalLab.LocalImports.Language.LPComponent_o_TLPLanguage_o_GetProperty_o_ID(Get_Own_Handle());
			}
		}

		[Description("Returns the localized name of the language.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		public virtual string LocalizedName
		{
			get
			{
				return __VCL_Getter_LocalizedName();
			}
		}

		/// <summary>
		/// Returns an empty string when there is no native object, so callers never receive null
		/// from this path.
		/// </summary>
		protected string __VCL_Getter_LocalizedName()
		{
			IntPtr __Handle = Get_Own_Handle();
			if(__Handle == IntPtr.Zero)
				return "";

			// The native call returns a pointer to a string instance; the helper turns it into a
			// managed string and releases the native instance.
			return Vcl.Imports.VCL_GetStringFromInstance_Release(Ixvotix.SignalLab.LocalImports.Language.LPComponent_o_TLPLanguage_o_GetProperty_o_LocalizedName(__Handle));
		}

		public Language() : 
			base()
		{
		}

		public Language(IVclContainer container) : 
			base(container)
		{
		}

		public Language(IVclContainer container, string property_name) : 
			base(container, property_name)
		{
		}

		public Language(IVclContainer container, string property_name, Language other) : 
			base(container, property_name, (VclProperty)other)
		{
		}

		public Language(IVclContainer container, IntPtr handle) : 
			base(container, handle)
		{
		}

		public Language(IVclContainer container, IntPtr handle, Language other) : 
			base(container, handle, (VclProperty)other)
		{
		}

		public Language(IntPtr handle) : 
			base(handle)
		{
		}
	}
}
