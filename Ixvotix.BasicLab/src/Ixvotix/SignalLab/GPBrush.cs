////////////////////////////////////////////////////////////////////////////
//                                                                        //
// This is generated code!                                                //
// Manual changes to this file may cause unexpected behavior in your      //
// application.                                                           //
// Manual changes to this file will be lost when the code is regenerated. //
//                                                                        //
////////////////////////////////////////////////////////////////////////////
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Vcl;

namespace Ixvotix.SignalLab
{
namespace LocalImports
{
	/// <summary>
	/// Raw entry points into the native package for the brush object. Each takes the native
	/// instance handle as its first argument. Colors cross as a packed 32-bit value, and enums
	/// cross as their managed enum types. These declarations use the default P/Invoke calling
	/// convention.
	/// </summary>
	internal class GPBrush
	{
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Texture" )]
		public extern static IntPtr LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Texture(IntPtr _Instance);


		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Texture" )]
		public extern static void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Texture(IntPtr _Instance, IntPtr _Value);


		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Gradient" )]
		public extern static IntPtr LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Gradient(IntPtr _Instance);


		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Gradient" )]
		public extern static void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Gradient(IntPtr _Instance, IntPtr _Value);


		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Hatch" )]
		public extern static IntPtr LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Hatch(IntPtr _Instance);


		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Hatch" )]
		public extern static void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Hatch(IntPtr _Instance, IntPtr _Value);


		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Blend" )]
		public extern static IntPtr LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Blend(IntPtr _Instance);


		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Blend" )]
		public extern static void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Blend(IntPtr _Instance, IntPtr _Value);


		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_InterpolationColors" )]
		public extern static IntPtr LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_InterpolationColors(IntPtr _Instance);


		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_InterpolationColors" )]
		public extern static void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_InterpolationColors(IntPtr _Instance, IntPtr _Value);


		/// <summary>
		/// Brush type crosses as the PenType enum, the same enum the managed BrushType property
		/// exposes, so no conversion is needed.
		/// </summary>
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_BrushType" )]
		public extern static PenType LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_BrushType(IntPtr _Instance);


		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_BrushType" )]
		public extern static void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_BrushType(IntPtr _Instance, PenType _Value);


		/// <summary>
		/// Color comes back as a packed 32-bit value; the managed Color getter unpacks it through
		/// GetFromAlphaColorVCL.
		/// </summary>
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Color" )]
		public extern static UInt32 LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Color(IntPtr _Instance);


		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Color" )]
		public extern static void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Color(IntPtr _Instance, UInt32 _Value);


		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_WrapMode" )]
		public extern static WrapMode LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_WrapMode(IntPtr _Instance);


		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_WrapMode" )]
		public extern static void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_WrapMode(IntPtr _Instance, WrapMode _Value);


		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_LinearGradientMode" )]
		public extern static GPLinerGradientBrushMode LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_LinearGradientMode(IntPtr _Instance);


		[DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_LinearGradientMode" )]
		public extern static void LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_LinearGradientMode(IntPtr _Instance, GPLinerGradientBrushMode _Value);
	}

}

	/// <summary>
	/// Managed face of one native brush object. Texture and the four nested sub-objects live in
	/// managed fields. BrushType, Color, WrapMode and LinearGradientMode live in the native object,
	/// or in a private temporary storage while there is no native handle. That storage is later
	/// replayed onto the handle.
	/// </summary>
	[System.ComponentModel.Description("GDI+ brush properties class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class GPBrush : VclProperty

	{
		/// <summary>
		/// Runs once per type, before its first use, and records the pair of native class name and
		/// this type's full name in the global map.
		/// </summary>
		static GPBrush()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPGPBrush", "Ixvotix.SignalLab.GPBrush" );
		}


		/// <summary>
		/// Calling this empty method is enough to make the runtime run the static constructor, and
		/// with it the name registration.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}


		/// <summary>
		/// True while values are held in temporary storage instead of the native object.
		/// _VCL_InitMembers checks this on the source object when copying.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		/// <summary>
		/// Snapshots the four storable values so they outlive the native handle. It returns at once
		/// if a snapshot already exists, so pending values are never overwritten by a second call.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ != null )
				return;

			// The snapshot is filled in a local and attached only afterwards. While
			// __VCL_TMP_Storage__ is still null, the property getters read from the native handle.
			// Attaching the empty snapshot first would make them read from it instead.
			__T_VCL_TMP_STORAGE__ LData = new __T_VCL_TMP_STORAGE__();

			do
			{
				// With no handle there is nothing to read. The empty snapshot is still attached
				// below, so later setters record into it.
				if( Get_Own_Handle() == IntPtr.Zero )
					break;

				LData.BrushType.Set( BrushType );
				LData.Color.Set( Color );
				LData.WrapMode.Set( WrapMode );
				LData.LinearGradientMode.Set( LinearGradientMode );
			} while( false );

			__VCL_TMP_Storage__ = LData;

			// The base class handling runs only after this object's values are held in storage.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Reverse of VCL_PopulateStorage: once a native handle exists, pushes the texture and any
		/// recorded values onto it.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			do
			{
				IntPtr LOwnHandle =  Get_Own_Handle();
				if( LOwnHandle == IntPtr.Zero )
					break;

				// Texture is kept in a managed field, not in the snapshot. It is therefore
				// reassigned on every call that has a handle, even when no other values are
				// pending.
				Vcl.Imports.VCL_AssignPictureProperty( LOwnHandle, "Texture", __m_VCL_Texture );

				if( __VCL_TMP_Storage__ == null )
					break;

				// Storage is detached before the replay because the setters write into storage
				// whenever it is non-null. Left attached, each value would go back into storage
				// instead of to the handle.
				__T_VCL_TMP_STORAGE__ LData = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;

				// Only values that were actually set are replayed, so the native object keeps its
				// own values for the rest.
				if( LData.BrushType.IsAssigned() )
					BrushType = LData.BrushType.Get();

				if( LData.Color.IsAssigned() )
					Color = LData.Color.Get();

				if( LData.WrapMode.IsAssigned() )
					WrapMode = LData.WrapMode.Get();

				if( LData.LinearGradientMode.IsAssigned() )
					LinearGradientMode = LData.LinearGradientMode.Get();
			} while( false );

			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// One slot per value-type property. VclTmpStorage tracks whether each slot was assigned,
		/// so replay and copying can skip untouched ones.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<PenType> BrushType;
			public VclTmpStorage<System.Drawing.Color> Color;
			public VclTmpStorage<WrapMode> WrapMode;
			public VclTmpStorage<GPLinerGradientBrushMode> LinearGradientMode;
		}

		/// <summary>
		/// Non-null means values are being held here and not in the native object. Every getter and
		/// setter checks this before touching the handle.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		/// <summary>
		/// Managed copy of the texture. The getter always returns this field and never reads back
		/// from the native object.
		/// </summary>
		System.Drawing.Image   __m_VCL_Texture;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[DefaultValue(null)]
		[Description("Specifies the texture of the brush.")]
		virtual public System.Drawing.Image  Texture
		{
			get
			{
				return __m_VCL_Texture;
			}
			set
			{
				// The field is updated even with no handle, so VCL_PopulateFromStorage can push it
				// once a handle exists.
				__m_VCL_Texture = value;

				IntPtr LOwnHandle =  Get_Own_Handle();
				if( LOwnHandle != IntPtr.Zero )
					Vcl.Imports.VCL_AssignPictureProperty( LOwnHandle, "Texture", value );
			}
		}

		GPGradient  __m_VCL_Gradient;
		[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ) )]

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the gradient of the brush.")]
		virtual public GPGradient  Gradient
		{
			get
			{
				return __m_VCL_Gradient;
			}
			// Builds a new GPGradient owned by this brush from the assigned value, after removing
			// the old child from the child list. It then disposes both the previous child and the
			// passed-in object, so the caller's object must not be used after the assignment.
			set // Allocator
			{
				IDisposable LOldElement = __m_VCL_Gradient;
				Remove_VCL_Child( __m_VCL_Gradient );
				__m_VCL_Gradient = new GPGradient( this, "Gradient", value );
				DisposeElement<IDisposable>( ref LOldElement );
				value.Dispose();
			}
		}

		GPHatch  __m_VCL_Hatch;
		[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ) )]

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the hatch of the brush.")]
		virtual public GPHatch  Hatch
		{
			get
			{
				return __m_VCL_Hatch;
			}
			// Same ownership pattern as Gradient: a new owned GPHatch is built from the value,
			// then the old child and the passed-in object are disposed.
			set // Allocator
			{
				IDisposable LOldElement = __m_VCL_Hatch;
				Remove_VCL_Child( __m_VCL_Hatch );
				__m_VCL_Hatch = new GPHatch( this, "Hatch", value );
				DisposeElement<IDisposable>( ref LOldElement );
				value.Dispose();
			}
		}

		GPBlend  __m_VCL_Blend;
		[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ) )]

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the blend of the brush.")]
		virtual public GPBlend  Blend
		{
			get
			{
				return __m_VCL_Blend;
			}
			// Same ownership pattern as Gradient: the assigned GPBlend is consumed.
			set // Allocator
			{
				IDisposable LOldElement = __m_VCL_Blend;
				Remove_VCL_Child( __m_VCL_Blend );
				__m_VCL_Blend = new GPBlend( this, "Blend", value );
				DisposeElement<IDisposable>( ref LOldElement );
				value.Dispose();
			}
		}

		GPInterpolationColors  __m_VCL_InterpolationColors;
		[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ) )]

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the interpolation colors of the brush.")]
		virtual public GPInterpolationColors  InterpolationColors
		{
			get
			{
				return __m_VCL_InterpolationColors;
			}
			// Same ownership pattern as Gradient: the assigned GPInterpolationColors is consumed.
			set // Allocator
			{
				IDisposable LOldElement = __m_VCL_InterpolationColors;
				Remove_VCL_Child( __m_VCL_InterpolationColors );
				__m_VCL_InterpolationColors = new GPInterpolationColors( this, "InterpolationColors", value );
				DisposeElement<IDisposable>( ref LOldElement );
				value.Dispose();
			}
		}

		[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ) )]

		[Browsable(true)]
		[DefaultValue(PenType.SolidColor)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the brush type of the brush.")]
		virtual public PenType BrushType
		{
			get
			{
				// SolidColor matches the DefaultValue attribute. It is returned only when there is
				// neither storage nor a handle.
				return __VCL_Getter_BrushType( PenType.SolidColor );
			}
			set
			{
				// With no handle and no storage, storage is created on demand, so values set
				// before the native object exists are kept for replay. Once storage exists, every
				// set goes into it, even after a handle appears, until VCL_PopulateFromStorage
				// detaches it.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.BrushType.Set( value );
					return;
				}

				LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_BrushType(  Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order: temporary storage first, then the native object, then the supplied
		/// default.
		/// </summary>
		protected PenType __VCL_Getter_BrushType( PenType _default_value_ )
		{
			IntPtr THandle =  Get_Own_Handle();

			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.BrushType.Get();

			if( THandle != IntPtr.Zero )
				return LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_BrushType(  THandle );

			return _default_value_;
		}

		[Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ) )]

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the color of the brush.")]
		virtual public System.Drawing.Color  Color
		{
			get
			{
				// The fallback is opaque black, because FromArgb with three arguments sets alpha
				// to 255.
				return __VCL_Getter_Color( System.Drawing.Color.FromArgb( (int)0 , (int)0 , (int)0 ) );
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Color.Set( value );
					return;
				}

				// Packs ARGB with blue in the low byte and alpha in the high byte. For example,
				// A=255, R=16, G=32, B=48 gives 0xFF102030.
				UInt32 LValue = (UInt32)( value.B + ( value.G << 8 ) + ( value.R << 16 ) + ( value.A << 24 ) );

				LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Color(  Get_Own_Handle(), LValue );
			}
		}

		/// <summary>
		/// Same lookup order as BrushType. A value read from the native object is unpacked from its
		/// 32-bit form.
		/// </summary>
		protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
		{
			IntPtr THandle =  Get_Own_Handle();

			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Color.Get();

			if( THandle != IntPtr.Zero )
				return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Color(  THandle ) );

			return _default_value_;
		}

		[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ) )]

		[Browsable(true)]
		[DefaultValue(WrapMode.Clamp)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the wrap mode of the brush.")]
		virtual public WrapMode  WrapMode
		{
			get
			{
				// Clamp matches the DefaultValue attribute and applies only with no storage and no
				// handle.
				return __VCL_Getter_WrapMode( WrapMode.Clamp );
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.WrapMode.Set( value );
					return;
				}

				LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_WrapMode(  Get_Own_Handle(), value );
			}
		}

		protected WrapMode __VCL_Getter_WrapMode( WrapMode _default_value_ )
		{
			IntPtr THandle =  Get_Own_Handle();

			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.WrapMode.Get();

			if( THandle != IntPtr.Zero )
				return LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_WrapMode(  THandle );

			return _default_value_;
		}

		/// <summary>
		/// Hidden from designer serialization. It is the one value that GetEnumsData packs into its
		/// enum array.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(GPLinerGradientBrushMode.Horizontal)]
		[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ) )]

		[Browsable(true)]
		[Description("Specifies the linear gradient mode for the brush.")]
		virtual public GPLinerGradientBrushMode  LinearGradientMode
		{
			get
			{
				return __VCL_Getter_LinearGradientMode( GPLinerGradientBrushMode.Horizontal );
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.LinearGradientMode.Set( value );
					return;
				}

				LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_LinearGradientMode(  Get_Own_Handle(), value );
			}
		}

		protected GPLinerGradientBrushMode __VCL_Getter_LinearGradientMode( GPLinerGradientBrushMode _default_value_ )
		{
			IntPtr THandle =  Get_Own_Handle();

			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.LinearGradientMode.Get();

			if( THandle != IntPtr.Zero )
				return LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_LinearGradientMode(  THandle );

			return _default_value_;
		}

		/// <summary>
		/// Reading defers to the base. Writing goes through __VCL_SetBinaryDataProperty instead of
		/// the base setter.
		/// </summary>
		[Browsable(false)]
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

		public override VclBinaryData  InternalData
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
		/// Puts this class's enum block in front of the base class's block. Slot 0 holds
		/// LinearGradientMode and the base values follow. Example: base gives {3, 5} and the mode's
		/// value is 2, so the result is {2, 3, 5}. When the base gives null and the mode is
		/// Horizontal, the method returns null. When the base gives null and the mode differs, it
		/// returns a one-element array.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] LBaseValue = base.GetEnumsData();
			int LCount = 1;
			if( LBaseValue != null )
				LCount += LBaseValue.Length;

			int[] LResult = new int[ LCount ];

			bool LDefault = true;
			LResult[ 0 ] = (int)LinearGradientMode;
			if( LinearGradientMode != GPLinerGradientBrushMode.Horizontal )
				LDefault = false;

			if( LBaseValue == null )
			{
				if( LDefault )
					return null;
			}
			else
			for( int i = 0; i < LBaseValue.Length; ++i )
				LResult[ i + 1 ] = LBaseValue[ i ];

			return LResult;
		}

		/// <summary>
		/// Reads in the order GetEnumsData writes: one value at start_index for this class, then
		/// the base reads from start_index + 1. If start_index is past the end, it returns without
		/// calling the base.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;

			LinearGradientMode = (GPLinerGradientBrushMode)enums[ start_index ];
		    
			base.SetEnumsData( enums, start_index + 1 );
		}

		/// <summary>
		/// Drops pending values without replaying them, then does the same for the four nested
		/// children and the base. The children must already exist, which every constructor ensures.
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
		/// Shared tail of every constructor. Storage is created when the container reports storage
		/// of its own, so a child made while its owner has no native object also records values.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, GPBrush other )
		{
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other == null )
			{
				// With no source object, the four children start fresh, each named after its
				// property.
				__m_VCL_Gradient = new GPGradient( this, "Gradient");
				__m_VCL_Hatch = new GPHatch( this, "Hatch");
				__m_VCL_Blend = new GPBlend( this, "Blend");
				__m_VCL_InterpolationColors = new GPInterpolationColors( this, "InterpolationColors");
			}
			else
			{
				// The children are built from the source's children, not through the property
				// setters, so the source's children are not disposed.
				__m_VCL_Gradient = new GPGradient( this, "Gradient", other.Gradient );
				__m_VCL_Hatch = new GPHatch( this, "Hatch", other.Hatch );
				__m_VCL_Blend = new GPBlend( this, "Blend", other.Blend );
				__m_VCL_InterpolationColors = new GPInterpolationColors( this, "InterpolationColors", other.InterpolationColors );

				do
				{
					// If the source holds values in storage, only its assigned slots are copied
					// and its native object is not consulted.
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

						break;
					}

					// Otherwise the values are read through the source's getters, but only when it
					// has storage or a native handle. With neither, those getters would yield only
					// defaults.
					if( ! ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) ))
						break;

					BrushType = other.BrushType;
					Color = other.Color;
					WrapMode = other.WrapMode;
					LinearGradientMode = other.LinearGradientMode;
				} while( false );
			}
		}

		/// <summary>
		/// The parameterless constructor starts with storage in place, because there is no
		/// container or handle. Every property set afterwards is recorded until replayed.
		/// </summary>
		public GPBrush()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public GPBrush( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public GPBrush( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public GPBrush( IVclContainer container, string property_name, GPBrush other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public GPBrush( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public GPBrush( IVclContainer container, IntPtr handle, GPBrush other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// No container is passed, so _VCL_InitMembers creates no storage here.
		/// </summary>
		public GPBrush( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// The finalizer calls Dispose(false), the standard pattern's flag for cleanup that runs
		/// from the finalizer and not from an explicit Dispose.
		/// </summary>
		~GPBrush()
		{
			Dispose( false );
		}


		/// <summary>
		/// Disposes the four nested children before the base class does its own cleanup.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			DisposeElement<GPGradient>( ref __m_VCL_Gradient );
			DisposeElement<GPHatch>( ref __m_VCL_Hatch );
			DisposeElement<GPBlend>( ref __m_VCL_Blend );
			DisposeElement<GPInterpolationColors>( ref __m_VCL_InterpolationColors );

			base.__INT_Disposed( disposing );
		}
	}
}
