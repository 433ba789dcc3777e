/*
 * Exposes a native image object and an application-handle property as managed wrappers. Each class
 * has a static constructor that registers a native class name against its managed type name with
 * TGlobalMap. Most GPImage members forward to a function exported by the native package and pass
 * the wrapper's handle from Get_Own_Handle. The LocalImports class holds the P/Invoke declarations
 * those calls use. SetApplicationHandle adds no members of its own; its constructors only pass
 * their arguments to the base class.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using System.Drawing.Design;

namespace Ixvotix.SignalLab
{
[ToolboxItem( false )]
public class SetApplicationHandle : Vcl.VclProperty
{
	static SetApplicationHandle()
	{
		// The static constructor runs before the type's first use, so the name pair is registered
		// before any instance or static member is touched.
		Vcl.TGlobalMap.RegisterVclName( "TLPSetApplicationHandle", "Ixvotix.SignalLab.SetApplicationHandle" );
	}

	/// <summary>
	/// The body is empty on purpose: calling any static member makes the runtime run the static
	/// constructor first, so this call only forces the registration.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	public SetApplicationHandle()
	{
	}

	public SetApplicationHandle( Vcl.IVclContainer container ) : base( container )
	{
	}

	public SetApplicationHandle( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
	}

	/// <summary>
	/// Every argument goes straight to the base constructor; this class adds nothing to how `other`
	/// is handled.
	/// </summary>
	public SetApplicationHandle( Vcl.IVclContainer container, string property_name, SetApplicationHandle other ) : base( container, property_name, other )
	{
	}

	public SetApplicationHandle( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
	}

	public SetApplicationHandle( Vcl.IVclContainer container, IntPtr handle, SetApplicationHandle other ) : base( container, handle, other )
	{
	}

	public SetApplicationHandle( IntPtr handle ) : base( handle )
	{
	}
}
}

namespace Ixvotix.SignalLab
{
[Description("GDI+ image properties class.")]
[ToolboxItem( false )]
public class GPImage : Vcl.VclProperty
{
	static GPImage()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPImage", "Ixvotix.SignalLab.GPImage" );
	}

	public static new void ____ForceInit____()
	{
	}

	[Description("Returns the Height of the image.")]
	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual int Height
	{
		get
		{
			// Nothing is cached. Each read calls into the native package, so the value reflects
			// any load, clear or conversion done since the last read.
			return LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Height( Get_Own_Handle() );
		}
	}

	[Description("Returns the Width of the image.")]
	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual int Width
	{
		get
		{
			return LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Width( Get_Own_Handle() );
		}
	}

	/// <summary>
	/// The designer may serialize this, but it is hidden from the property grid. With
	/// DefaultValue(null), a null value is not written out. The setter goes through
	/// __VCL_SetBinaryDataProperty instead of the base setter.
	/// </summary>
	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[DefaultValue( null )]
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

	public void FromBitmap( System.Drawing.Bitmap AValue )
	{
		// GetHbitmap creates a new GDI bitmap that this method owns and must free. A null AValue
		// throws here, before any native call is made.
		IntPtr ImageHandle = AValue.GetHbitmap();
		// The handle is passed by reference, so the native side gets the address of ImageHandle.
		// DeleteObject then frees whatever value the variable holds after this call returns.
		LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_FromBitmap_o_TBitmap( Get_Own_Handle(), ref ImageHandle );
		Vcl.Imports.DeleteObject( ImageHandle );
	}

	public void LoadFromFile( string FileName )
	{
		LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_LoadFromFile_o_String( Get_Own_Handle(), FileName );
	}

	/// <summary>
	/// This overload passes an explicit format string. The one-argument overload below calls a
	/// separate export with no format.
	/// </summary>
	public void SaveToFile( string FileName, string Format )
	{
		LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String_o_String( Get_Own_Handle(), FileName, Format );
	}

	public void SaveToFile( string FileName )
	{
		LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String( Get_Own_Handle(), FileName );
	}

	public void GetFormats( Vcl.Strings AFormats )
	{
		// Only the native handle of AFormats is passed, so the native side writes the format names
		// straight into that Strings object.
		LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_GetFormats_o_TStrings( Get_Own_Handle(), AFormats.Get_VCL_Handle() );
	}

	public bool IsEmpty()
	{
		// With default marshalling, the native return value is read as a 4-byte Win32 BOOL, where
		// nonzero means true.
		return LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_IsEmpty( Get_Own_Handle() );
	}

	public void Clear()
	{
		LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_Clear( Get_Own_Handle() );
	}

	/// <summary>
	/// This constructor takes no container or handle; everything is left to the base class's
	/// parameterless constructor.
	/// </summary>
	public GPImage()
	{
	}

	public GPImage( Vcl.IVclContainer container ) : base( container )
	{
	}

	public GPImage( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
	}

	public GPImage( Vcl.IVclContainer container, string property_name, GPImage other ) : base( container, property_name, other )
	{
	}

	public GPImage( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
	}

	public GPImage( Vcl.IVclContainer container, IntPtr handle, GPImage other ) : base( container, handle, other )
	{
	}

	/// <summary>
	/// Only the handle is given, with no container, and the base constructor does all the work.
	/// </summary>
	public GPImage( IntPtr handle ) : base( handle )
	{
	}
}
}

namespace Ixvotix.SignalLab.LocalImports { 
////////////////////////////////////////////////////////////////////////////////////////////////////
// Imports

internal class GPImage
{
	/// <summary>
	/// SetLastError = true keeps the thread's Win32 error code after the call, so
	/// Marshal.GetLastWin32Error can read it.
	/// </summary>
	[DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Height", SetLastError = true )]
	public static extern int LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Height( IntPtr _Instance );

	[DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Width", SetLastError = true )]
	public static extern int LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Width( IntPtr _Instance );

	[DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_Method_o_FromBitmap_o_TBitmap", SetLastError = true )]
	public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_FromBitmap_o_TBitmap( IntPtr _Instance, ref IntPtr AValue );

	[DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_Method_o_LoadFromFile_o_String", SetLastError = true )]
	public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_LoadFromFile_o_String( IntPtr _Instance, [MarshalAs( UnmanagedType.LPWStr )] string FileName );

	[DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String_o_String", SetLastError = true )]
	public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String_o_String( IntPtr _Instance, [MarshalAs( UnmanagedType.LPWStr )] string FileName, [MarshalAs( UnmanagedType.LPWStr )] string Format );

	[DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String", SetLastError = true )]
	public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String( IntPtr _Instance, [MarshalAs( UnmanagedType.LPWStr )] string FileName );

	[DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_Method_o_GetFormats_o_TStrings", SetLastError = true )]
	public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_GetFormats_o_TStrings( IntPtr _Instance, IntPtr AFormats );

	/// <summary>
	/// The same default BOOL marshalling applies here, since no MarshalAs is given for the return
	/// value.
	/// </summary>
	[DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_Method_o_IsEmpty", SetLastError = true )]
	public static extern bool LPGDIPlusProperties_o_TLPGPImage_o_Method_o_IsEmpty( IntPtr _Instance );

	[DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPImage_o_Method_o_Clear", SetLastError = true )]
	public static extern void LPGDIPlusProperties_o_TLPGPImage_o_Method_o_Clear( IntPtr _Instance );
}
////////////////////////////////////////////////////////////////////////////////////////////////////

}

namespace Ixvotix.SignalLab
{
}

namespace Ixvotix.SignalLab.LocalImports { 
////////////////////////////////////////////////////////////////////////////////////////////////////
// Imports

////////////////////////////////////////////////////////////////////////////////////////////////////

}

namespace Ixvotix.SignalLab
{
}
