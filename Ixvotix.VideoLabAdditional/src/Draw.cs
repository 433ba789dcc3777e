/*
 * Wraps a native video filter that draws layers over frames, registered under the native name
 * TVLDraw, as a designer component. Every constructor goes through _VCL_InitializeDefaults, which
 * opens the native object and then rebuilds the user-control input pin and the Layers, Generator
 * and AspectRatio sub-objects. While no native handle exists, BackgroundColor is kept in a private
 * temporary store. VCL_PopulateStorage and VCL_PopulateFromStorage move that value between the
 * store and the native object. Start, Stop and the color accessors pass the component's own handle
 * to native exports.
 */
using System;
using System.Drawing;
using Vcl;
using System.Drawing.Design;
using System.ComponentModel;
using OpenWire.Proxy;
using Ixvotix.VideoLab.LocalImports;
using Ixvotix.VideoLab;
using Ixvotix.BasicLab;
using Ixvotix.AudioLab;

namespace Ixvotix.VideoLab
{
// Type: Ixvotix.VideoLab.Draw
[Designer(@"Ixvotix.Design.VideoLabAdditional.LocalComponentDesigner, Ixvotix.VideoLabAdditional.Design")]
[TypeConverter(typeof(VCLCopmonentConverter))]
[ToolboxBitmap(typeof(LPResFinder), @"Ixvotix.VideoLabAdditional.Draw.bmp")]
[Description(@"Applies(draws) graphical layers over the video frames.")]
[ToolboxItem(true)]
public class Draw : CommonFilter
{

	/// <summary>
	/// Temporary store for values that cannot reach the native object yet. Each member holds a
	/// value and whether it was assigned, which is how the getter tells a stored value from an
	/// empty slot.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<Color> BackgroundColor;

	}

	OpenWire.Proxy.MultiSinkPin __m_VCL_UserControlInputPin;
	/// <summary>
	/// While this is null, BackgroundColor reads and writes go straight to the native object. While
	/// it is set, writes are kept here until VCL_PopulateFromStorage replays them.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;


	[DescriptionAttribute(@"The mouse and keyboard user control input pin.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Category("OpenWire")]
	[Browsable(true)]
	public virtual OpenWire.Proxy.MultiSinkPin UserControlInputPin
	{
		get { return __m_VCL_UserControlInputPin; }
		// Wraps the incoming pin in a new MultiSinkPin owned by this component and registers it
		// before the replaced pin is disposed.
		set
		{
			OpenWire.Proxy.MultiSinkPin oldValue = UserControlInputPin;
			__m_VCL_UserControlInputPin = new OpenWire.Proxy.MultiSinkPin( this, @"UserControlInputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_UserControlInputPin );
			oldValue.Dispose();
		} // UserControlInputPin
	}
	Ixvotix.BasicLab.DrawLayers __m_VCL_Layers;
	[Browsable(true)]
	[Description(@"Collection of layers to be drawn over the frames.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	public virtual Ixvotix.BasicLab.DrawLayers Layers
	{
		get { return __m_VCL_Layers; }
		// Detaches the current child and builds a new one owned by this component from the
		// supplied value. It then disposes both the old child and the supplied object, so callers
		// must not keep using what they passed in.
		set
		{
			System.IDisposable oldValue = __m_VCL_Layers;
			this.Remove_VCL_Child( __m_VCL_Layers );
			__m_VCL_Layers = new Ixvotix.BasicLab.DrawLayers( this, "Layers", value );
			VclProperty.DisposeElement( ref oldValue );
			value.Dispose();
		} // Layers
	}
	Generator __m_VCL_Generator;
	[Editor(@"Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	[DescriptionAttribute(@"Specifies the generator settings for filter when used as generator.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual Generator Generator
	{
		get { return __m_VCL_Generator; }
		set
		{
			System.IDisposable oldValue = __m_VCL_Generator;
			this.Remove_VCL_Child( __m_VCL_Generator );
			__m_VCL_Generator = new Generator( this, "Generator", value );
			VclProperty.DisposeElement( ref oldValue );
			value.Dispose();
		} // Generator
	}
	AspectRatio __m_VCL_AspectRatio;
	[Editor(@"Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	[DescriptionAttribute(@"Specifies the aspect ratio settings.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual AspectRatio AspectRatio
	{
		get { return __m_VCL_AspectRatio; }
		set
		{
			System.IDisposable oldValue = __m_VCL_AspectRatio;
			this.Remove_VCL_Child( __m_VCL_AspectRatio );
			__m_VCL_AspectRatio = new AspectRatio( this, "AspectRatio", value );
			VclProperty.DisposeElement( ref oldValue );
			value.Dispose();
		} // AspectRatio
	}

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Creates the store only if none exists, copying the live color from the native object when a
	/// handle is present. With no handle the slot stays unassigned and the getter falls back to its
	/// default. An existing store is left alone so earlier kept values are not overwritten.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ TmpStorage = new __T_VCL_TMP_STORAGE__();
			if( this.Get_Own_Handle() != IntPtr.Zero )
			{
				TmpStorage.BackgroundColor.Set( BackgroundColor );
			}

			__VCL_TMP_Storage__ = TmpStorage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// The store is detached before the write so the BackgroundColor setter finds it null and calls
	/// the native setter instead of storing the value again.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Handle = this.Get_Own_Handle();
		if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ TmpStorage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			
			if( TmpStorage.BackgroundColor.IsAssigned() )
				BackgroundColor = TmpStorage.BackgroundColor.Get();
		}
		base.VCL_PopulateFromStorage();
	}
	static Draw()
	{
		Vcl.TGlobalMap.RegisterVclName(@"TVLDraw", @"Ixvotix.VideoLab.Draw");

	}

	new public static void ____ForceInit____()
	{
	}

	[DescriptionAttribute(@"Specifies the background color of the frames.")]
	[Editor(@"Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
	[DefaultValue(typeof(KnownColor), @"Transparent")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	public virtual Color BackgroundColor
	{
		get { return __VCL_Getter_BackgroundColor( Color.Transparent ); }
		set
		{
			// A store is created on demand when there is no handle. Whenever a store exists, even
			// one taken as a snapshot while a handle is live, the value is kept there and the
			// native object is not touched.
			if(( this.Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.BackgroundColor.Set( value );
				return;
			}
			
			// Packs the color as 32-bit ARGB, alpha in the top byte and blue in the bottom; A=255,
			// R=0x10, G=0x20, B=0x30 gives 0xFF102030.
			Ixvotix.VideoLab.LocalImports.Draw.VLDraw_o_TVLDraw_o_SetProperty_o_BackgroundColor( this.Get_Own_Handle(), (uint)( value.B + (value.G<<8) + (value.R<<16) + (value.A<<24) ) );
		} // BackgroundColor
	}

	/// <summary>
	/// Lookup order: an assigned stored value first, then the native value converted by
	/// GetFromAlphaColorVCL, then the caller's default when there is neither.
	/// </summary>
	protected Color __VCL_Getter_BackgroundColor( Color _default_value_ )
	{
		if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.BackgroundColor.IsAssigned()))
			return __VCL_TMP_Storage__.BackgroundColor.Get();
		
		if( this.Get_Own_Handle() != IntPtr.Zero )
		  return Vcl.Imports.GetFromAlphaColorVCL(Ixvotix.VideoLab.LocalImports.Draw.VLDraw_o_TVLDraw_o_GetProperty_o_BackgroundColor( this.Get_Own_Handle() ));
		
		return _default_value_;
	}

	public void Start()
	{
		Ixvotix.VideoLab.LocalImports.Draw.VLDraw_o_TVLDraw_o_Method_o_Start( this.Get_Own_Handle() );
	}

	public void Stop()
	{
		Ixvotix.VideoLab.LocalImports.Draw.VLDraw_o_TVLDraw_o_Method_o_Stop( this.Get_Own_Handle() );
	}

	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_UserControlInputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_UserControlInputPin );
		base._VCL_UnRegisterPins();
	}

	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_Layers.VCL_DestroyIntStorage();
		__m_VCL_Generator.VCL_DestroyIntStorage();
		__m_VCL_AspectRatio.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Does nothing while m_InUpdate is nonzero. Otherwise it reinitializes and, unless called from
	/// AddRange, drops temporary storage so old stored values are not replayed onto the new native
	/// object.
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
	
	/// <summary>
	/// The root and container overloads raise m_InUpdate during initialization, which makes the
	/// third OpenVcl argument false unless m_FromDesignMode is set.
	/// </summary>
	public Draw() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public Draw( System.ComponentModel.IComponent root ): base( null, root, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public Draw( System.ComponentModel.IContainer container ): base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
	
	public Draw( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	
	public Draw( System.ComponentModel.IComponent root, bool FormInitSection ): base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}
	
	protected Draw( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ): base( container, root, from_default )
	{
	}
	static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VideoLabAdditional.Package.Get_Package();
	}

	/// <summary>
	/// Opens TVLDraw unless Opened says it is already open, then passes Opened=true to the base so
	/// it does not open a second instance. Each old pin or child is detached before its replacement
	/// is built and disposed afterwards, so repeated calls replace rather than duplicate.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( ! Opened )
			OpenVcl( @"TVLDraw", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
		
		base._VCL_InitializeDefaults( FormInitSection, true );
		VclProperty.DisposeElement( ref __m_VCL_UserControlInputPin );
		__m_VCL_UserControlInputPin = new OpenWire.Proxy.MultiSinkPin( this, "UserControlInputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_UserControlInputPin );
		System.IDisposable __VCL__localVar__Layers = __m_VCL_Layers;
		this.Remove_VCL_Child( __m_VCL_Layers );
		__m_VCL_Layers = new Ixvotix.BasicLab.DrawLayers( this, "Layers" );
		VclProperty.DisposeElement( ref __VCL__localVar__Layers );
		System.IDisposable __VCL__localVar__Generator = __m_VCL_Generator;
		this.Remove_VCL_Child( __m_VCL_Generator );
		__m_VCL_Generator = new Generator( this, "Generator" );
		VclProperty.DisposeElement( ref __VCL__localVar__Generator );
		System.IDisposable __VCL__localVar__AspectRatio = __m_VCL_AspectRatio;
		this.Remove_VCL_Child( __m_VCL_AspectRatio );
		__m_VCL_AspectRatio = new AspectRatio( this, "AspectRatio" );
		VclProperty.DisposeElement( ref __VCL__localVar__AspectRatio );
	}

	~Draw()
	{
		this.Dispose( false );
	}
	/// <summary>
	/// The pin is released through OpenWire before its field and the sub-objects are disposed and
	/// the base cleanup runs.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_UserControlInputPin );
		VclProperty.DisposeElement( ref __m_VCL_UserControlInputPin );
		VclProperty.DisposeElement( ref __m_VCL_Layers );
		VclProperty.DisposeElement( ref __m_VCL_Generator );
		VclProperty.DisposeElement( ref __m_VCL_AspectRatio );
		base.__INT_Disposed( disposing );
	}

}
}
