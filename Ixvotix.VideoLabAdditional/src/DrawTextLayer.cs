/*
 * Wraps a native text-drawing layer and exposes its Font, Background and Text to managed code and
 * the designer. Font and Background are managed wrapper objects that this layer creates, replaces
 * and disposes. Text is read and written through the native entry points declared in LocalImports.
 * While no native instance exists, or while temporary storage is active, Text is held in a managed
 * buffer instead: VCL_PopulateStorage fills that buffer from the native instance, and
 * VCL_PopulateFromStorage writes it back and clears it. _VCL_InitializeDefaults opens the native
 * instance before the Font and Background wrappers are rebuilt.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.VideoLab
{
////////////////////////////////////////////////////////////////////////////////
namespace LocalImports
{
/// <summary>
/// Each entry point takes the native instance handle as its first argument; Text is passed as a
/// wide string on set, and on get comes back as a pointer that
/// Imports.VCL_GetStringFromInstance_Release converts.
/// </summary>
internal class DrawTextLayer
{
	[DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawTextLayer_o_GetProperty_o_Font", SetLastError=true )]
	public static extern IntPtr VLBasicDrawLayers_o_TVLDrawTextLayer_o_GetProperty_o_Font( IntPtr _Instance );

	[DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawTextLayer_o_SetProperty_o_Font", SetLastError=true )]
	public static extern void VLBasicDrawLayers_o_TVLDrawTextLayer_o_SetProperty_o_Font( IntPtr _Instance, IntPtr _Value );

	[DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawTextLayer_o_GetProperty_o_Background", SetLastError=true )]
	public static extern IntPtr VLBasicDrawLayers_o_TVLDrawTextLayer_o_GetProperty_o_Background( IntPtr _Instance );

	[DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawTextLayer_o_SetProperty_o_Background", SetLastError=true )]
	public static extern void VLBasicDrawLayers_o_TVLDrawTextLayer_o_SetProperty_o_Background( IntPtr _Instance, IntPtr _Value );

	[DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawTextLayer_o_GetProperty_o_Text", SetLastError=true )]
	public static extern IntPtr VLBasicDrawLayers_o_TVLDrawTextLayer_o_GetProperty_o_Text( IntPtr _Instance );

	[DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawTextLayer_o_SetProperty_o_Text", SetLastError=true )]
	public static extern void VLBasicDrawLayers_o_TVLDrawTextLayer_o_SetProperty_o_Text( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)]System.String _Value );

}
////////////////////////////////////////////////////////////////////////////////
}
}
////////////////////////////////////////////////////////////////////////////////
namespace Ixvotix
{
namespace VideoLab
{
using Imports = Vcl.Imports;
////////////////////////////////////////////////////////////////////////////////
[System.ComponentModel.ToolboxItem(false)]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLabAdditional.DrawTextLayer.bmp")]
[System.ComponentModel.TypeConverterAttribute( typeof( Vcl.VCLCopmonentConverter ) )]
[System.ComponentModel.Description("Layer drawing text labels.")]
public class DrawTextLayer : Ixvotix.VideoLab.DrawXYLayer
{
/// <summary>
/// True only while the Text buffer exists, which is after a populate-storage call or a Text set
/// with no handle, and before the next write-back or storage teardown.
/// </summary>
public override bool Get_Has_Storage()
{
	return __VCL_TMP_Storage__ != null;
}
private class __T_VCL_TMP_STORAGE__
{
	public Vcl.VclTmpStorage<System.String> Text;
}
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
/// <summary>
/// Creates the buffer only if none exists, so a repeated call keeps values already buffered. With a
/// native handle, the current Text is captured before the buffer is assigned to the field, so the
/// getter reads the native value rather than an empty buffer. Without a handle, the buffer starts
/// unassigned.
/// </summary>
public override void VCL_PopulateStorage( bool InvalidateHandle )
{
	if( __VCL_TMP_Storage__ == null )
	{
		__T_VCL_TMP_STORAGE__ Result = new __T_VCL_TMP_STORAGE__();
		if( Get_Own_Handle() != IntPtr.Zero )
			Result.Text.Set( this.Text);
		__VCL_TMP_Storage__ = Result;
	}
	base.VCL_PopulateStorage( InvalidateHandle );
}

/// <summary>
/// Runs only when both a native handle and a buffer exist; otherwise the buffer is kept for a later
/// call. The base call runs in every case.
/// </summary>
public override void VCL_PopulateFromStorage()
{
	System.IntPtr Handle = Get_Own_Handle();
	if( Handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
	{
		__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
		// The buffer is cleared before Text is assigned. The setter then sees a handle and no
		// buffer, so it sends the value to the native instance instead of back into the buffer.
		__VCL_TMP_Storage__ = null;
		// An unassigned buffered Text leaves the native value untouched.
		if( Storage.Text.IsAssigned() )
			this.Text = Storage.Text.Get();
	}
	base.VCL_PopulateFromStorage();
}

/// <summary>
/// Maps the native class name to this managed type in the global registry.
/// </summary>
static DrawTextLayer()
{
	Vcl.TGlobalMap.RegisterVclName("TVLDrawTextLayer", "Ixvotix.VideoLab.DrawTextLayer");
}

/// <summary>
/// Empty; calling it runs the static constructor if it has not run yet, which registers the name
/// mapping.
/// </summary>
public new static void ____ForceInit____()
{
}

/// <summary>
/// Owned wrappers, replaced by the setters and by _VCL_InitializeDefaults, and disposed in
/// __INT_Disposed.
/// </summary>
private Ixvotix.BasicLab.GPFont __m_VCL_Font;
private Ixvotix.VideoLab.DrawTextLayerBackground __m_VCL_Background;
[System.ComponentModel.Description("Specifies the font of the label.")]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
public virtual Ixvotix.BasicLab.GPFont Font
{
	get
	{
		return __m_VCL_Font;
	}
	set
	{
		// The layer never keeps the caller's object. It builds its own wrapper from value,
		// detaches and disposes the previous one, then disposes value, so value must be non-null
		// and is unusable afterwards.
		IDisposable OldElement = __m_VCL_Font;
		Remove_VCL_Child( __m_VCL_Font );
		__m_VCL_Font = new Ixvotix.BasicLab.GPFont( this, "Font", value);
		Vcl.VclProperty.DisposeElement( ref OldElement );
		((Vcl.VclProperty)value).Dispose();
	}
}

[System.ComponentModel.Browsable(true)]
[System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[System.ComponentModel.Description("Specifies the background of the label.")]
public virtual Ixvotix.VideoLab.DrawTextLayerBackground Background
{
	get
	{
		return __m_VCL_Background;
	}
	set
	{
		// Same replace-and-dispose sequence as Font.
		IDisposable OldElement = __m_VCL_Background;
		Remove_VCL_Child( __m_VCL_Background );
		__m_VCL_Background = new DrawTextLayerBackground( this, "Background", value);
		Vcl.VclProperty.DisposeElement( ref OldElement );
		((Vcl.VclProperty)value).Dispose();
	}
}

/// <summary>
/// Lookup order: an assigned buffered value wins, then the native instance, then the default. So
/// with no handle and nothing buffered, Text reads as "".
/// </summary>
protected System.String __VCL_Getter_Text( System.String _default_value_ )
{
	if( this.__VCL_TMP_Storage__ != null )
		if( this.__VCL_TMP_Storage__.Text.IsAssigned() )
			return this.__VCL_TMP_Storage__.Text.Get();
	IntPtr Handle = Get_Own_Handle();
	if( Handle != IntPtr.Zero )
		return Imports.VCL_GetStringFromInstance_Release( LocalImports.DrawTextLayer.VLBasicDrawLayers_o_TVLDrawTextLayer_o_GetProperty_o_Text( Handle ) );
	return _default_value_;
}

[System.ComponentModel.Browsable(true)]
[System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
[System.ComponentModel.DefaultValue("")]
[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[System.ComponentModel.Description("Specifies the text of the label.")]
public virtual System.String Text
{
	get
	{
	return __VCL_Getter_Text("");
	}
	set
	{
		// Example: before the native instance is opened, setting Text to "A" creates the buffer
		// and stores "A". Once a buffer exists, writes go to it even if a handle is present, until
		// VCL_PopulateFromStorage pushes the value across. Only with a handle and no buffer does
		// the value go straight to the native setter.
		if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if( this.__VCL_TMP_Storage__ != null )
		{
			this.__VCL_TMP_Storage__.Text.Set( value);
  		}
  		else
		LocalImports.DrawTextLayer.VLBasicDrawLayers_o_TVLDrawTextLayer_o_SetProperty_o_Text( Get_Own_Handle(), value );
	}
}


/// <summary>
/// Discards the buffered Text without writing it to the native instance, then has Font and
/// Background drop their own temporary state before the base does the same.
/// </summary>
public override void VCL_DestroyIntStorage()
{
	this.__VCL_TMP_Storage__ = null;
	((Vcl.VclProperty)__m_VCL_Font).VCL_DestroyIntStorage();
	((Vcl.VclProperty)__m_VCL_Background).VCL_DestroyIntStorage();

	base.VCL_DestroyIntStorage();
}

/// <summary>
/// Does nothing while m_InUpdate is nonzero. Otherwise it calls OpenVcl again through
/// initialization and rebuilds Font and Background; outside an AddRange call it also discards
/// temporary storage, so Text buffered earlier is not carried over.
/// </summary>
public override void MakeVCLInstance( bool FromAddRange )
{
	if( m_InUpdate == 0 )
	{
		_VCL_InitializeDefaults( false, false );
		if( !FromAddRange )
			VCL_DestroyIntStorage();
	}
}


/// <summary>
/// Passes true as from_default to the base and initializes with FormInitSection false.
/// </summary>
public DrawTextLayer() : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true)
{
	_VCL_InitializeDefaults(false, false);
}

/// <summary>
/// Raising m_InUpdate around initialization makes OpenVcl's third argument false unless
/// m_FromDesignMode is set; root being non-null is passed as FormInitSection.
/// </summary>
public DrawTextLayer( System.ComponentModel.IComponent root ) : base((System.ComponentModel.IContainer)null, root, false)
{
	m_InUpdate++;
	_VCL_InitializeDefaults( root != null, false );
	m_InUpdate--;
}

public DrawTextLayer( bool FormInitSection ) : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
{
	_VCL_InitializeDefaults(FormInitSection, false);
}

/// <summary>
/// Brackets initialization with m_InLayerUpdate instead of m_InUpdate, so the m_InUpdate check in
/// _VCL_InitializeDefaults still sees its current value; root being non-null is passed as
/// FormInitSection.
/// </summary>
public DrawTextLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base((System.ComponentModel.IContainer)null, root, false)
{
	m_InLayerUpdate++;
	_VCL_InitializeDefaults( root != null, false );
	m_InLayerUpdate--;
}

/// <summary>
/// Unlike the public constructors, does not call _VCL_InitializeDefaults.
/// </summary>
protected DrawTextLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base(container, root, from_default)
{
}

private static IntPtr _LoadVCLLibrary_()
{
	return Ixvotix.VideoLabAdditional.Package.Get_Package();
}

/// <summary>
/// Hides the base method. It first gets the package and discards the returned handle, then opens
/// the native instance unless Opened says the caller already has. It tells the base that Opened is
/// true, so the base does not open the instance again.
/// </summary>
protected new void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
{
	_LoadVCLLibrary_();
	if( !Opened )
		OpenVcl("TVLDrawTextLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true);
	base._VCL_InitializeDefaults( FormInitSection, true );

	// Font and Background are rebuilt last, each previous wrapper detached and disposed, so
	// repeated calls replace the wrappers rather than adding to them.
	IDisposable OldElement0 = __m_VCL_Font;
	Remove_VCL_Child( __m_VCL_Font );
	__m_VCL_Font = new Ixvotix.BasicLab.GPFont( this, "Font");
	Vcl.VclProperty.DisposeElement( ref OldElement0 );

	IDisposable OldElement1 = __m_VCL_Background;
	Remove_VCL_Child( __m_VCL_Background );
	__m_VCL_Background = new DrawTextLayerBackground( this, "Background");
	Vcl.VclProperty.DisposeElement( ref OldElement1 );
}

/// <summary>
/// The finalizer path passes false to Dispose.
/// </summary>
~DrawTextLayer()
{
	Dispose( false );
}

/// <summary>
/// Disposes the owned Font and Background wrappers before the base tears down the layer itself.
/// </summary>
protected override void __INT_Disposed( bool disposing )
{
	Vcl.VclProperty.DisposeElement( ref __m_VCL_Font );
	Vcl.VclProperty.DisposeElement( ref __m_VCL_Background );

	base.__INT_Disposed( disposing );
}

}
////////////////////////////////////////////////////////////////////////////////
}
}
