/*
 * Wraps a native generator that produces video from a still image, registered as TVLImageGen.
 * Picture lives in a managed field that is updated on every set and pushed to the native object
 * whenever a handle exists; VCL_PopulateFromStorage pushes it again once a handle appears.
 * _VCL_InitializeDefaults opens the native object and rebuilds the image input pin and the
 * Transparency sub-object. SetImageBuffer hands a buffer's native proxy directly to the native
 * object.
 */
using System;
using System.Drawing;
using Vcl;
using System.Drawing.Design;
using System.ComponentModel;
using System.Linq;
using OpenWire.Proxy;
using Ixvotix.VideoLab.LocalImports;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab
{
// Type: Ixvotix.VideoLab.ImageGen
[Designer(@"Ixvotix.Design.VideoLabAdditional.LocalComponentDesigner, Ixvotix.VideoLabAdditional.Design")]
[TypeConverter(typeof(VCLCopmonentConverter))]
[ToolboxBitmap(typeof(LPResFinder), @"Ixvotix.VideoLabAdditional.ImageGen.bmp")]
[Description(@"Generates video from image.")]
[ToolboxItem(true)]
public class ImageGen : CommonGen
{

	OpenWire.Proxy.SinkPin __m_VCL_ImageInputPin;
	/// <summary>
	/// Kept on the managed side whether or not a handle exists, so VCL_PopulateFromStorage can send
	/// it again; null by default.
	/// </summary>
	System.Drawing.Image __m_VCL_Picture = null;
	[Browsable(true)]
	[DescriptionAttribute(@"The Image Video Input Pin of the filter.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Category("OpenWire")]
	public virtual OpenWire.Proxy.SinkPin ImageInputPin
	{
		get { return __m_VCL_ImageInputPin; }
		set
		{
			// The replacement pin is registered before the old one is disposed.
			OpenWire.Proxy.SinkPin oldValue = ImageInputPin;
			__m_VCL_ImageInputPin = new OpenWire.Proxy.SinkPin( this, @"ImageInputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ImageInputPin );
			oldValue.Dispose();
		} // ImageInputPin
	}

	/// <summary>
	/// No temporary store is needed here: the picture field, null included, is sent again whenever
	/// a handle exists.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Handle = this.Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			Vcl.Imports.VCL_AssignPictureProperty( Handle, "Picture", __m_VCL_Picture );
		
		base.VCL_PopulateFromStorage();
	}

	[DescriptionAttribute(@"Image to be used for image generation.")]
	[DefaultValue(typeof(Image),null)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	public virtual System.Drawing.Image Picture
	{
		get { return __m_VCL_Picture; }
		// The field is written first so the value is kept even when there is no handle yet.
		set {
			__m_VCL_Picture = value;
			if( ( this.Get_Own_Handle() != IntPtr.Zero ) )
				Vcl.Imports.VCL_AssignPictureProperty( this.Get_Own_Handle(), "Picture", value );
		} // Picture
	
	}
	Transparency __m_VCL_Transparency;
	[Editor(@"Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
	[Description(@"Specifies how the image transparency will be selected.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	public virtual Transparency Transparency
	{
		get { return __m_VCL_Transparency; }
		// Detaches and rebuilds the child from the supplied value, then disposes both the old
		// child and the supplied object.
		set
		{
			System.IDisposable oldValue = __m_VCL_Transparency;
			this.Remove_VCL_Child( __m_VCL_Transparency );
			__m_VCL_Transparency = new Transparency( this, "Transparency", value );
			VclProperty.DisposeElement( ref oldValue );
			value.Dispose();
		} // Transparency
	}
	static ImageGen()
	{
		Vcl.TGlobalMap.RegisterVclName(@"TVLImageGen", @"Ixvotix.VideoLab.ImageGen");

	}

	new public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Makes no handle check. A null Avalue throws NullReferenceException before any native call.
	/// </summary>
	public void SetImageBuffer( Ixvotix.VideoLab.VideoBuffer Avalue )
	{
		Ixvotix.VideoLab.LocalImports.ImageGen.VLImageGen_o_TVLImageGen_o_Method_o_SetImageBuffer_o_IVLImageBuffer( this.Get_Own_Handle(), Avalue.GetDelphiProxy() );
	}

	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ImageInputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ImageInputPin );
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Only Transparency is reset here; Picture is left as set.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__m_VCL_Transparency.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Does nothing while m_InUpdate is nonzero.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				this.VCL_DestroyIntStorage();
		}
	}
	
	public ImageGen() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public ImageGen( System.ComponentModel.IComponent root ): base( null, root, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public ImageGen( System.ComponentModel.IContainer container ): base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
	
	public ImageGen( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	
	public ImageGen( System.ComponentModel.IComponent root, bool FormInitSection ): base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}
	
	protected ImageGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ): base( container, root, from_default )
	{
	}
	static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VideoLabAdditional.Package.Get_Package();
	}

	/// <summary>
	/// Rebuilds the pin and Transparency only after the base has initialized against the opened
	/// native object, disposing each replaced instance.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( ! Opened )
			OpenVcl( @"TVLImageGen", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
		
		base._VCL_InitializeDefaults( FormInitSection, true );
		VclProperty.DisposeElement( ref __m_VCL_ImageInputPin );
		__m_VCL_ImageInputPin = new OpenWire.Proxy.SinkPin( this, "ImageInputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ImageInputPin );
		System.IDisposable __VCL__localVar__Transparency = __m_VCL_Transparency;
		this.Remove_VCL_Child( __m_VCL_Transparency );
		__m_VCL_Transparency = new Transparency( this, "Transparency" );
		VclProperty.DisposeElement( ref __VCL__localVar__Transparency );
	}

	~ImageGen()
	{
		this.Dispose( false );
	}
	/// <summary>
	/// The pin is released through OpenWire before its field is disposed.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ImageInputPin );
		VclProperty.DisposeElement( ref __m_VCL_ImageInputPin );
		VclProperty.DisposeElement( ref __m_VCL_Transparency );
		base.__INT_Disposed( disposing );
	}

}
}
