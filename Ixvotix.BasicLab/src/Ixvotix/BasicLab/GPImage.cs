/*
 * Exposes an image held by a native object as a property, with every member calling the native
 * side through Get_Own_Handle(). Unlike the item types, it keeps no buffer, so reads and calls go
 * straight to the native image. Height and Width are read-only queries. Load, save, clear and
 * emptiness checks are direct calls. GetFormats turns a native string list into a string array,
 * and FromBitmap passes a GDI bitmap handle made from a managed Bitmap and frees it afterwards.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Security.Permissions;

using Microsoft.Win32;

using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;


using Ixvotix.BasicLab.LocalImports;

namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Property-style wrapper around a native image; it holds no state beyond the handle kept by
	/// the base class.
	/// </summary>
	[System.ComponentModel.Description( "GDI+ image properties class." )]
	[System.ComponentModel.ToolboxItem(false)]
	public class GPImage : Vcl.VclProperty
	{
		public GPImage()
		{
		}

		public GPImage(Vcl.IVclContainer container) : base(container)
		{
		}

		public GPImage(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
		}

		public GPImage(Vcl.IVclContainer container, string property_name, GPImage other) : base(container, property_name, (Vcl.VclProperty)other)
		{
		}

		public GPImage(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
		{
		}

		public GPImage(Vcl.IVclContainer container, IntPtr handle, GPImage other) : base(container, handle, (Vcl.VclProperty)other)
		{
		}

		public GPImage(IntPtr handle) : base(handle)
		{
		}

		static GPImage()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPGPImage", "Ixvotix.BasicLab.GPImage");
		}

		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// Reads return the base value; writes go through __VCL_SetBinaryDataProperty.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DefaultValue((string)(null) )]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}

		/// <summary>
		/// Queried from the native image on every read; there is no cached or default value.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Description("Returns the Height of the image.")]
		[System.ComponentModel.Browsable(false)]
		public virtual int Height
		{
			get
			{
				return LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Height( Get_Own_Handle() );
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Description("Returns the Width of the image.")]
		[System.ComponentModel.Browsable(false)]
		public virtual int Width
		{
			get
			{
				return LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Width( Get_Own_Handle() );
			}
		}

		/// <summary>
		/// The file name is passed unchanged to the native loader.
		/// </summary>
		public void LoadFromFile( string AFileName )
		{
			LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_LoadFromFile_o_String( Get_Own_Handle(), AFileName );
		}

		/// <summary>
		/// The format string is passed through unchanged; the single-argument overload below omits
		/// it.
		/// </summary>
		public void SaveToFile(string AFileName, string AFormat)
		{
			LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String_o_String( Get_Own_Handle(), AFileName, AFormat );
		}

		public void SaveToFile(string AFileName)
		{
			LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String( Get_Own_Handle(), AFileName );
		}

		/// <summary>
		/// The native call fills an IStringArrayList through the out parameter, and
		/// StringArrayList.GetStrings converts it into the returned array.
		/// </summary>
		public string[] GetFormats()
		{
			IStringArrayList tempStringArrayList;
			LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_GetFormats( Get_Own_Handle(), out tempStringArrayList );
			return StringArrayList.GetStrings( tempStringArrayList );
		}

		public bool IsEmpty()
		{
			return LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_IsEmpty( Get_Own_Handle() );
		}

		public void Clear()
		{
			LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_Clear( Get_Own_Handle() );
		}

		/// <summary>
		/// GetHbitmap creates a new GDI bitmap that the caller owns. It is passed by reference to
		/// the native call and released with DeleteObject afterwards, so the native side must
		/// finish with it during the call.
		/// </summary>
		public void FromBitmap( System.Drawing.Bitmap AValue )
		{
			IntPtr tempBitmapHandle = AValue.GetHbitmap();
			LocalImports.GPImageHelper.VCL_DOT_Ixvotix_DOT_GDIPlusProperties_o_TLPGPImageHelper_o_Method_o_FromBitmap_o_TBitmap( Get_Own_Handle(), ref tempBitmapHandle );
			Vcl.Imports.DeleteObject( tempBitmapHandle );
		}

	}
}
