/*
 * Exposes a native image object through its handle. Height and Width are read-only queries, and
 * the methods load from a file, save to a file, convert from a System.Drawing.Bitmap, list
 * formats, test for emptiness and clear the image. Every member passes Get_Own_Handle() straight
 * to a native entry point with no buffered storage, so it acts on whatever native object that
 * handle refers to. Constructors only forward to Vcl.VclProperty.
 */
namespace Ixvotix.SignalLab
{
/// <summary>GDI+ image properties class.</summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("GDI+ image properties class.")]
public class     GPImage : Vcl.VclProperty

	{
  /// <summary>
  /// Maps the native name TLPGPImage to this type when the class is first used.
  /// </summary>
  static     GPImage()
   {
   Vcl.TGlobalMap.RegisterVclName("TLPGPImage", "Ixvotix.SignalLab.GPImage");
   }
   new public static void ____ForceInit____()
	  {
	  }
/// <summary>Returns the Height of the image.</summary>
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Description("Returns the Height of the image.")]
    [System.ComponentModel.Browsable(false)]
	 public  virtual System.Int32 Height  
	{
	get {
		// Read on every access from the native image; nothing is cached on the .NET side.
		return Ixvotix.SignalLab.LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Height( Get_Own_Handle() );
		}
	}
/// <summary>Returns the Width of the image.</summary>
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Description("Returns the Width of the image.")]
    [System.ComponentModel.Browsable(false)]
	 public  virtual System.Int32 Width  
	{
	get {
		return Ixvotix.SignalLab.LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_GetProperty_o_Width( Get_Own_Handle() );
		}
	}
	/// <summary>
	/// The designer serializes this binary form of the image while Browsable(false) keeps it out of
	/// the property grid. Assignments go through __VCL_SetBinaryDataProperty.
	/// </summary>
	[System.ComponentModel.DefaultValue(null)]
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public   override Vcl.VclBinaryData InternalData  
	{
	get {
		return base.InternalData;
		}
		set {
		    __VCL_SetBinaryDataProperty( value );
		}
	}
	public  void FromBitmap(System.Drawing.Bitmap AValue)
	 {
	  // GetHbitmap creates a new GDI bitmap that the caller owns. It is passed by reference to the
	  // native call and deleted right after, so the handle is valid only during that call. A null
	  // AValue throws before any native call.
	  System.IntPtr l_AValue_Handle = AValue.GetHbitmap();
	 Ixvotix.SignalLab.LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_FromBitmap_o_TBitmap( Get_Own_Handle() , ref l_AValue_Handle );
	 Vcl.Imports.DeleteObject( l_AValue_Handle );
	  }

	public  void LoadFromFile(string FileName)
	 {
	 Ixvotix.SignalLab.LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_LoadFromFile_o_String( Get_Own_Handle() , FileName );
	 }

	/// <summary>
	/// This overload passes an explicit Format string. The one-argument overload below leaves the
	/// choice of format to the native side.
	/// </summary>
	public  void SaveToFile(string FileName, string Format)
	 {
	 Ixvotix.SignalLab.LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String_o_String( Get_Own_Handle() , FileName , Format );
	 }

	public  void SaveToFile(string FileName)
	 {
	 Ixvotix.SignalLab.LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_SaveToFile_o_String( Get_Own_Handle() , FileName );
	 }

	public  void GetFormats(Vcl.Strings AFormats)
	 {
	 // The native call fills the list through its VCL handle, so AFormats must be an existing
	 // Vcl.Strings object. A null argument throws before the call.
	 Ixvotix.SignalLab.LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_GetFormats_o_TStrings( Get_Own_Handle() , AFormats.Get_VCL_Handle() );
	 }

	public  System.Boolean IsEmpty()
	 {
	  return Ixvotix.SignalLab.LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_IsEmpty( Get_Own_Handle() );
	  }

	public void Clear()
	 {
	 // Acts directly on the native image; there is no .NET-side state to reset.
	 Ixvotix.SignalLab.LocalImports.GPImage.LPGDIPlusProperties_o_TLPGPImage_o_Method_o_Clear( Get_Own_Handle() );
	 }

	//////////  VCL INTERN /////////////////////////////////////////
public GPImage() 
{
   }
public GPImage(Vcl.IVclContainer container ) : base(container) {
}
public GPImage(Vcl.IVclContainer container, string property_name ) : base(container, property_name) {
}
public GPImage(Vcl.IVclContainer container, string property_name, GPImage other ) : base(container, property_name, other) {
}
public GPImage(Vcl.IVclContainer container, System.IntPtr handle ) : base(container, handle) {
}
public GPImage(Vcl.IVclContainer container, System.IntPtr handle, GPImage other ) : base(container, handle, other) {
}
public GPImage(System.IntPtr handle ) : base(handle) {
}
};}
