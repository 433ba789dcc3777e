/*
 * Wraps a native brush object as a designer-editable property. Four scalar settings (brush type,
 * colour, wrap mode, linear gradient mode) are held in a private buffer until a native handle
 * exists, and after that they go straight to the native library. The texture is always kept in a
 * field and is also pushed to the native object whenever a handle is present. The gradient, hatch,
 * blend and interpolation-colour sub-objects are child properties that the brush owns and
 * disposes. VCL_PopulateStorage snapshots native values into the buffer, VCL_PopulateFromStorage
 * replays them onto a handle, and GetEnumsData/SetEnumsData pack the three enum settings into an
 * int array.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Vcl;


namespace Ixvotix.SignalLab
{
[Description("GDI+ brush properties class.")]
[ToolboxItem(false)]
public class GPBrush : VclProperty
{
	/// <summary>
	/// Holds values set while no native handle exists; each slot records whether it was assigned,
	/// so only assigned slots are replayed later.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<PenType> BrushType;
		public VclTmpStorage<Color> Color;
		public VclTmpStorage<WrapMode> WrapMode;
		public VclTmpStorage<GPLinerGradientBrushMode> LinearGradientMode;
	}

	/// <summary>
	/// Null means reads and writes go to the native object; non-null means they go to this buffer,
	/// even when a handle exists.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	/// <summary>
	/// Texture is not part of the temporary buffer; this field always holds the last value so it
	/// can be pushed whenever a handle is present.
	/// </summary>
	private System.Drawing.Image __m_VCL_Texture;
	/// <summary>
	/// The four sub-object fields are children of this brush: created in _VCL_InitMembers, replaced
	/// by the property setters and VCLUpdate, and disposed in __INT_Disposed.
	/// </summary>
	private GPGradient __m_VCL_Gradient;
	private GPHatch __m_VCL_Hatch;
	private GPBlend __m_VCL_Blend;
	private GPInterpolationColors __m_VCL_InterpolationColors;

	/// <summary>
	/// Maps the native class name to this managed type name in the global registry, once per type
	/// load.
	/// </summary>
	static GPBrush()
	{
		TGlobalMap.RegisterVclName( "TLPGPBrush", "Ixvotix.SignalLab.GPBrush" );
	}

	/// <summary>
	/// Calling this empty static method forces the static constructor, and so the registration
	/// above, to run.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	/// <summary>
	/// True while values are being buffered locally rather than held by the native object.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		// Only the first call builds the buffer; later calls leave values already buffered
		// untouched.
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__();
			IntPtr LocalHandle = Get_Own_Handle();
			// With a handle, the current native values are copied in, so nothing is lost once
			// reads and writes switch to the buffer; without one the buffer starts with no slot
			// assigned.
			if( LocalHandle != IntPtr.Zero )
			{
				NewStorage.BrushType.Set(BrushType);
				NewStorage.Color.Set(Color);
				NewStorage.WrapMode.Set(WrapMode);
				NewStorage.LinearGradientMode.Set(LinearGradientMode);
			}

			// Assigned only after filling, because the getters used above must still read the
			// native object, which they do only while this field is null.
			__VCL_TMP_Storage__ = NewStorage;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Pushes local values onto the native object; without a handle nothing is pushed and the
	/// buffer is left in place.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr LocalHandle = Get_Own_Handle();
		if( LocalHandle != IntPtr.Zero )
		{
			{
				// The texture is pushed on every call, whether or not anything was buffered.
				Imports.VCL_AssignPictureProperty( LocalHandle, "Texture", __m_VCL_Texture );
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				// The buffer is detached before replaying, so each setter below sees a null buffer
				// and a live handle and calls the native library instead of writing back into the
				// buffer.
				__VCL_TMP_Storage__ = null;
				// Unassigned slots are skipped, leaving the native object's own value in place.
				if( Storage.BrushType.IsAssigned() )
					BrushType = Storage.BrushType.Get();
				if( Storage.Color.IsAssigned() )
					Color = Storage.Color.Get();
				if( Storage.WrapMode.IsAssigned() )
					WrapMode = Storage.WrapMode.Get();
				if( Storage.LinearGradientMode.IsAssigned() )
					LinearGradientMode = Storage.LinearGradientMode.Get();
			}
		}

		base.VCL_PopulateFromStorage();
	}

	[Description("Specifies the texture of the brush.")]
	[DefaultValue(null)]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual System.Drawing.Image Texture
	{
		get
		{
			return __m_VCL_Texture;
		}

		set
		{
			// Stored locally first so the getter answers without a handle; the native copy is
			// updated only while a handle exists.
			__m_VCL_Texture = value;
			if( Get_Own_Handle() != IntPtr.Zero )
				Imports.VCL_AssignPictureProperty( Get_Own_Handle(), "Texture", value );
		}
	}

	[Description("Specifies the gradient of the brush.")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual GPGradient Gradient
	{
		get
		{
			return __m_VCL_Gradient;
		}

		set
		{
			// The old child is detached and disposed only after its replacement is built from
			// value; value itself is then disposed, so the caller must not use it afterwards and
			// the property always holds an instance it owns.
			IDisposable OldValue = __m_VCL_Gradient;
			Remove_VCL_Child( __m_VCL_Gradient );
			__m_VCL_Gradient = new GPGradient( this, "Gradient", value );
			DisposeElement<IDisposable>( ref OldValue );
			value.Dispose();
		}
	}

	[Description("Specifies the hatch of the brush.")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual GPHatch Hatch
	{
		get
		{
			return __m_VCL_Hatch;
		}

		set
		{
			// Same replace-then-dispose sequence as Gradient: value is consumed and disposed.
			IDisposable OldValue = __m_VCL_Hatch;
			Remove_VCL_Child( __m_VCL_Hatch );
			__m_VCL_Hatch = new GPHatch( this, "Hatch", value );
			DisposeElement<IDisposable>( ref OldValue );
			value.Dispose();
		}
	}

	[Description("Specifies the blend of the brush.")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual GPBlend Blend
	{
		get
		{
			return __m_VCL_Blend;
		}

		set
		{
			// Same replace-then-dispose sequence as Gradient: value is consumed and disposed.
			IDisposable OldValue = __m_VCL_Blend;
			Remove_VCL_Child( __m_VCL_Blend );
			__m_VCL_Blend = new GPBlend( this, "Blend", value );
			DisposeElement<IDisposable>( ref OldValue );
			value.Dispose();
		}
	}

	[Description("Specifies the interpolation colors of the brush.")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual GPInterpolationColors InterpolationColors
	{
		get
		{
			return __m_VCL_InterpolationColors;
		}

		set
		{
			// Same replace-then-dispose sequence as Gradient: value is consumed and disposed.
			IDisposable OldValue = __m_VCL_InterpolationColors;
			Remove_VCL_Child( __m_VCL_InterpolationColors );
			__m_VCL_InterpolationColors = new GPInterpolationColors( this, "InterpolationColors", value );
			DisposeElement<IDisposable>( ref OldValue );
			value.Dispose();
		}
	}

	[Description("Specifies the brush type of the brush.")]
	[DefaultValue(System.Drawing.Drawing2D.PenType.SolidColor)]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual PenType BrushType
	{
		// With neither a buffer nor a handle the getter returns SolidColor, which matches the
		// DefaultValue attribute.
		get { return __VCL_Getter_BrushType( PenType.SolidColor ); }
		// Without a handle a buffer is created on demand; once a buffer exists it takes precedence
		// over the handle, so a value reaches the native object only when the buffer is null and a
		// handle is present.
		set { 
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.BrushType.Set( value );
				else
					Ixvotix.SignalLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_BrushType( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Reads follow the same precedence as the setter: buffer first, then the native object, then
	/// the supplied default.
	/// </summary>
	protected PenType __VCL_Getter_BrushType( PenType _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return	__VCL_TMP_Storage__.BrushType.Get();
		else
			if( Get_Own_Handle() != IntPtr.Zero )
				return	Ixvotix.SignalLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_BrushType( Get_Own_Handle() );
			else
				return _default_value_;
	}

	[Description("Specifies the color of the brush.")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Vcl.VclAlphaColorEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual Color Color
	{
		// Color.FromArgb(0, 0, 0) is opaque black, with alpha 255.
		get { return __VCL_Getter_Color( Color.FromArgb(0, 0, 0) ); }
		set { 
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// The native side takes a packed 32-bit ARGB value: alpha in bits 24–31, red
				// 16–23, green 8–15 and blue 0–7. For example, A=255, R=0x10, G=0x20, B=0x30 gives
				// 0xFF102030. A<<24 can overflow int, and in the default unchecked context the
				// cast keeps the same bit pattern.
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Color.Set( value );
				else
					Ixvotix.SignalLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Color( Get_Own_Handle(), ( UInt32 )( value.B | ( value.G << 8 ) | ( value.R << 16 ) | ( value.A << 24 ) ) );
		}
	}

	/// <summary>
	/// Same buffer/native/default precedence; the native value arrives as a packed UInt32 and is
	/// converted back to a Color.
	/// </summary>
	protected Color __VCL_Getter_Color( Color _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return	__VCL_TMP_Storage__.Color.Get();
		else
			if( Get_Own_Handle() != IntPtr.Zero )
				return	Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.SignalLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Color( Get_Own_Handle() ) );
			else
				return _default_value_;
	}

	[Description("Specifies the wrap mode of the brush.")]
	[DefaultValue(typeof(WrapMode), "Clamp")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual WrapMode WrapMode
	{
		// Default is Clamp, matching the DefaultValue attribute; the setter follows the same
		// buffer-or-native rule as BrushType.
		get { return __VCL_Getter_WrapMode( WrapMode.Clamp ); }
		set { 
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.WrapMode.Set( value );
				else
					Ixvotix.SignalLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_WrapMode( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Buffer, then native object, then default.
	/// </summary>
	protected WrapMode __VCL_Getter_WrapMode( WrapMode _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return	__VCL_TMP_Storage__.WrapMode.Get();
		else
			if( Get_Own_Handle() != IntPtr.Zero )
				return	Ixvotix.SignalLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_WrapMode( Get_Own_Handle() );
			else
				return _default_value_;
	}

	[Description("Specifies the linear gradient mode for the brush.")]
	[DefaultValue(typeof(GPLinerGradientBrushMode), "Horizontal")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual GPLinerGradientBrushMode LinearGradientMode
	{
		// Default is Horizontal, matching the DefaultValue attribute; the setter follows the same
		// buffer-or-native rule as BrushType.
		get { return __VCL_Getter_LinearGradientMode( GPLinerGradientBrushMode.Horizontal ); }
		set { 
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.LinearGradientMode.Set( value );
				else
					Ixvotix.SignalLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_LinearGradientMode( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Buffer, then native object, then default.
	/// </summary>
	protected GPLinerGradientBrushMode __VCL_Getter_LinearGradientMode( GPLinerGradientBrushMode _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return	__VCL_TMP_Storage__.LinearGradientMode.Get();
		else
			if( Get_Own_Handle() != IntPtr.Zero )
				return	Ixvotix.SignalLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_LinearGradientMode( Get_Own_Handle() );
			else
				return _default_value_;
	}

	/// <summary>
	/// Hidden from the property grid but still serialized; assignments go through
	/// __VCL_SetBinaryDataProperty rather than the base setter.
	/// </summary>
	[DefaultValue(null)]
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public override Vcl.VclBinaryData InternalData
	{
		get
		{
			return	base.InternalData;
		}

		set
		{
			__VCL_SetBinaryDataProperty( value );
		}
	}

	/// <summary>
	/// Packs BrushType, WrapMode and LinearGradientMode into slots 0–2 and copies the base class's
	/// values after them; Color and Texture are not included.
	/// </summary>
	public override int[] GetEnumsData()
	{
		int[] base_enums = base.GetEnumsData();
		int SubCount = 3;
		if( base_enums != null )
			SubCount += base_enums.Length;

		int[] sub_items = new int[ SubCount ];
		bool IsDefault = true;

		sub_items[0] = (int)this.BrushType;
		if( this.BrushType != PenType.SolidColor )
			IsDefault = false;
		sub_items[1] = (int)this.WrapMode;
		if( this.WrapMode != WrapMode.Clamp )
			IsDefault = false;
		sub_items[2] = (int)this.LinearGradientMode;
		if( this.LinearGradientMode != GPLinerGradientBrushMode.Horizontal )
			IsDefault = false;
		
		// Returns null only when the base has no values and all three settings equal their
		// defaults. For example, SolidColor/Clamp/Horizontal with a null base gives null, while
		// WrapMode Tile gives {0, 0, (int)Horizontal}.
		if( base_enums == null )
		{
			if( IsDefault )
				return null;
		}
		else
			for( int i = 0; i < base_enums.Length; ++ i )
				sub_items[ 3 + i ] = base_enums[ i ];

		return sub_items;
	}

	/// <summary>
	/// Reads the three values in the order GetEnumsData writes them, starting at start_index, and
	/// hands the rest to the base class at start_index + 3.
	/// </summary>
	public override void SetEnumsData(int[] enums, int start_index)
	{
		// Each step stops when the array runs out, and the base class is called only when all
		// three values are present. For example, length 2 with start_index 0 sets BrushType and
		// WrapMode and then returns.
		if( start_index >= enums.Length )
			return;

		this.BrushType = (PenType)enums[ start_index ];
		if( start_index + 1 >= enums.Length )
			return;
		this.WrapMode = (WrapMode)enums[ start_index + 1 ];
		if( start_index + 2 >= enums.Length )
			return;
		this.LinearGradientMode = (GPLinerGradientBrushMode)enums[ start_index + 2 ];

		base.SetEnumsData( enums, start_index + 3 );
	}

	/// <summary>
	/// Discards buffered values without applying them, then does the same for each sub-object and
	/// for the base.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_Gradient.VCL_DestroyIntStorge();
		__m_VCL_Hatch.VCL_DestroyIntStorge();
		__m_VCL_Blend.VCL_DestroyIntStorge();
		__m_VCL_InterpolationColors.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Creates a buffer when the container is buffering, then builds the four sub-objects either
	/// from other's or as fresh defaults.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, GPBrush other )
	{
		if( container != null )
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if( other != null )
		{
			__m_VCL_Gradient = new GPGradient( this, "Gradient", other.Gradient );
			__m_VCL_Hatch = new GPHatch( this, "Hatch", other.Hatch );
			__m_VCL_Blend = new GPBlend( this, "Blend", other.Blend );
			__m_VCL_InterpolationColors = new GPInterpolationColors( this, "InterpolationColors", other.InterpolationColors );
			// other's buffer is preferred: only its assigned slots are copied, through the
			// setters, so they land in this brush's buffer or native object.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.BrushType.IsAssigned() )
					BrushType = other.__VCL_TMP_Storage__.BrushType.Get();
				if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
					Color = other.__VCL_TMP_Storage__.Color.Get();
				if( other.__VCL_TMP_Storage__.WrapMode.IsAssigned() )
					WrapMode = other.__VCL_TMP_Storage__.WrapMode.Get();
				if( other.__VCL_TMP_Storage__.LinearGradientMode.IsAssigned() )
					LinearGradientMode = other.__VCL_TMP_Storage__.LinearGradientMode.Get();
			}
			else
				if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
				{
					BrushType = other.BrushType;
					Color = other.Color;
					WrapMode = other.WrapMode;
					LinearGradientMode = other.LinearGradientMode;
				}

		}
		else
		{
			__m_VCL_Gradient = new GPGradient( this, "Gradient" );
			__m_VCL_Hatch = new GPHatch( this, "Hatch" );
			__m_VCL_Blend = new GPBlend( this, "Blend" );
			__m_VCL_InterpolationColors = new GPInterpolationColors( this, "InterpolationColors" );
		}
	}

	/// <summary>
	/// A brush with no container always starts with a buffer, so values set before any handle
	/// exists are kept locally.
	/// </summary>
	public GPBrush() : base()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public GPBrush( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public GPBrush( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public GPBrush( Vcl.IVclContainer container, string property_name, GPBrush other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public GPBrush( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public GPBrush( Vcl.IVclContainer container, IntPtr handle, GPBrush other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public GPBrush( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	~GPBrush()
	{
		Dispose( false );
	}

	/// <summary>
	/// Releases the four child properties, then lets the base class finish disposal.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		DisposeElement<GPGradient>( ref __m_VCL_Gradient );
		DisposeElement<GPHatch>( ref __m_VCL_Hatch );
		DisposeElement<GPBlend>( ref __m_VCL_Blend );
		DisposeElement<GPInterpolationColors>( ref __m_VCL_InterpolationColors );
		base.__INT_Disposed( disposing );
	}

	/// <summary>
	/// After the base update, each sub-object is swapped for a freshly constructed default one
	/// owned by this brush. The old child is detached and then disposed, and settings held in it
	/// are not carried over.
	/// </summary>
	public override void VCLUpdate()
	{
		base.VCLUpdate();

		IDisposable OldGradient = __m_VCL_Gradient;
		Remove_VCL_Child( __m_VCL_Gradient );
		__m_VCL_Gradient = new GPGradient( this, "Gradient" );
		DisposeElement<IDisposable>( ref OldGradient );

		IDisposable OldHatch = __m_VCL_Hatch;
		Remove_VCL_Child( __m_VCL_Hatch );
		__m_VCL_Hatch = new GPHatch( this, "Hatch" );
		DisposeElement<IDisposable>( ref OldHatch );

		IDisposable OldBlend = __m_VCL_Blend;
		Remove_VCL_Child( __m_VCL_Blend );
		__m_VCL_Blend = new GPBlend( this, "Blend" );
		DisposeElement<IDisposable>( ref OldBlend );

		IDisposable OldInterpolationColors = __m_VCL_InterpolationColors;
		Remove_VCL_Child( __m_VCL_InterpolationColors );
		__m_VCL_InterpolationColors = new GPInterpolationColors( this, "InterpolationColors" );
		DisposeElement<IDisposable>( ref OldInterpolationColors );
	}

}
}

namespace Ixvotix.SignalLab.LocalImports
{
/// <summary>
/// P/Invoke entry points into the native package, one getter/setter pair per property, each taking
/// the native instance handle first. Texture and the sub-object accessors exchange IntPtr values,
/// and Color travels as a packed UInt32. SetLastError lets callers read the native error through
/// Marshal.GetLastWin32Error.
/// </summary>
internal class GPBrush {

	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern IntPtr LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Texture( IntPtr _Instance );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Texture( IntPtr _Instance, IntPtr _Value );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern IntPtr LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Gradient( IntPtr _Instance );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Gradient( IntPtr _Instance, IntPtr _Value );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern IntPtr LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Hatch( IntPtr _Instance );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Hatch( IntPtr _Instance, IntPtr _Value );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern IntPtr LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Blend( IntPtr _Instance );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Blend( IntPtr _Instance, IntPtr _Value );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern IntPtr LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_InterpolationColors( IntPtr _Instance );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_InterpolationColors( IntPtr _Instance, IntPtr _Value );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern PenType LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_BrushType( IntPtr _Instance );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_BrushType( IntPtr _Instance, PenType _Value );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern UInt32 LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Color( IntPtr _Instance );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Color( IntPtr _Instance, UInt32 _Value );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern WrapMode LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_WrapMode( IntPtr _Instance );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_WrapMode( IntPtr _Instance, WrapMode _Value );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern GPLinerGradientBrushMode LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_LinearGradientMode( IntPtr _Instance );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_LinearGradientMode( IntPtr _Instance, GPLinerGradientBrushMode _Value );
}
}
