/*
 * Wraps a native bitmap object through the package's exported functions, exposing its pixel
 * format, height and width, plus resize, set-size, save-to-file and copy-out calls. Each of the
 * three values lives either in a private temporary store or on the native object. While the store
 * exists, getters and setters use it; otherwise they use the native object through the handle.
 * VCL_PopulateStorage moves the current values into a new store, and VCL_PopulateFromStorage
 * writes them back and drops the store. The public constructor creates the native object.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Drawing;

namespace Ixvotix.SignalLab
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;
	using System.Windows.Forms;

	[Description( "Bitmap wrapper class for thread safe bitmap access.")]
	[ToolboxItem( false ) ]
	public class BasicBitmap : Vcl.VclProperty
	{
		/// <summary>
		/// A non-null value means PixelFormat, Height and Width are held here rather than on the
		/// native object, and every getter reads this first.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static BasicBitmap()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLBasicBitmap", "Ixvotix.SignalLab.BasicBitmap" );
		}
		
		public static void ____ForceInit____() {}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ VCL_TMP_STORAGE = new __T_VCL_TMP_STORAGE__();
				// The values are read through the getters before the field is assigned, since
				// afterwards the getters would read the new, empty store. With no handle this
				// stores the defaults pfDevice, 0 and 0.
				VCL_TMP_STORAGE.PixelFormat.Set( PixelFormat );
				VCL_TMP_STORAGE.Height.Set( Height );
				VCL_TMP_STORAGE.Width.Set( Width );
				__VCL_TMP_Storage__ = VCL_TMP_STORAGE;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr LOwnHandle = Get_Own_Handle();
			// Acts only when there is a native object to receive the values; otherwise the store
			// is kept. The writes call the imports directly rather than the setters, so clearing
			// the field afterwards is safe here.
			if( LOwnHandle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				Ixvotix.SignalLab.LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_PixelFormat( LOwnHandle, __VCL_TMP_Storage__.PixelFormat.Get() );
				Ixvotix.SignalLab.LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_Height( LOwnHandle, __VCL_TMP_Storage__.Height.Get() );
				Ixvotix.SignalLab.LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_Width( LOwnHandle, __VCL_TMP_Storage__.Width.Get() );
				__VCL_TMP_Storage__ = null;
			}
			base.VCL_PopulateFromStorage();
		}

		[Browsable(false)]
		[Description( "Specifies the pixel format of the bitmap.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Vcl.PixelFormat PixelFormat { get { return __VCL_Getter_PixelFormat(Vcl.PixelFormat.pfDevice); } set { if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null ) { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); } if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.PixelFormat.Set(value); } else { Ixvotix.SignalLab.LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_PixelFormat(Get_Own_Handle(), value ); } } }

		/// <summary>
		/// The lookup order is store, then native object, then the default. For example, with no
		/// store and no handle, PixelFormat gives pfDevice and Height and Width give 0.
		/// </summary>
		protected Vcl.PixelFormat __VCL_Getter_PixelFormat( Vcl.PixelFormat _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.PixelFormat.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			{
				Vcl.PixelFormat VCL_RESULT = Ixvotix.SignalLab.LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_GetProperty_o_PixelFormat(Get_Own_Handle());
				return VCL_RESULT;
			}

			return _default_value_;
		}

		[Description( "The Height of the Bitmap.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual int Height { get { return __VCL_Getter_Height(0); } set { if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null ) { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); } if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Height.Set(value); } else { Ixvotix.SignalLab.LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_Height(Get_Own_Handle(), value ); } } }

		protected int __VCL_Getter_Height( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Height.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			{
				int VCL_RESULT = Ixvotix.SignalLab.LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_GetProperty_o_Height(Get_Own_Handle());
				return VCL_RESULT;
			}

			return _default_value_;
		}

		[Description( "The Width of the Bitmap.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual int Width { get { return __VCL_Getter_Width(0); } set { if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null ) { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); } if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Width.Set(value); } else { Ixvotix.SignalLab.LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_SetProperty_o_Width(Get_Own_Handle(), value ); } } }

		protected int __VCL_Getter_Width( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Width.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			{
				int VCL_RESULT = Ixvotix.SignalLab.LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_GetProperty_o_Width(Get_Own_Handle());
				return VCL_RESULT;
			}

			return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[DefaultValue(null)]
		public override Vcl.VclBinaryData InternalData { get { return base.InternalData; } set { __VCL_SetBinaryDataProperty(value); } }

		/// <summary>
		/// Puts PixelFormat at index 0 and shifts the base entries up by one. For example, if the
		/// base returns [5, 7], the result is [PixelFormat, 5, 7], and a null base result gives a
		/// one-element array.
		/// </summary>
		public override Int32[] GetEnumsData()
		{
			Int32[] e = base.GetEnumsData();
			int LEnumsLength = 1;
			if( e != null )
				LEnumsLength += e.Length;

			Int32[] VCL_Enums = new Int32[LEnumsLength];
			VCL_Enums[0] = (Int32)PixelFormat;
			if( e != null )
				for( int n = 0; n < e.Length; ++n )
					VCL_Enums[n+1] = e[n];

			return VCL_Enums;
        }
        public override void SetEnumsData( Int32[] enums, int start_index )
        {
			// Reads in the same layout GetEnumsData writes: this level takes enums[start_index] as
			// PixelFormat and passes start_index + 1 on to the base. A start index past the end
			// changes nothing.
			if( start_index >= enums.Length )
				return;

			PixelFormat = (Vcl.PixelFormat)enums[start_index];
			base.SetEnumsData( enums, start_index + 1 );
        }

		/// <summary>
		/// Resize and SetSize call the native methods on the current handle directly and never go
		/// through the store.
		/// </summary>
		public void Resize( int AWidth, int AHeight )
		{
			Ixvotix.SignalLab.LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_Resize_o_Integer_o_Integer( Get_Own_Handle(), AWidth, AHeight );
		}

		public void SetSize( int AWidth, int AHeight )
		{
			Ixvotix.SignalLab.LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_SetSize_o_Integer_o_Integer( Get_Own_Handle(), AWidth, AHeight );
		}

		public void SaveToFile( string Filename )
		{
			Ixvotix.SignalLab.LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_SaveToFile_o_String( Get_Own_Handle(), Filename );
		}

		public void ToBitmap( System.Drawing.Bitmap ABitmap )
		{
			// GetHbitmap creates a new GDI bitmap from ABitmap. The native call may replace it
			// through the ref parameter, and the result is drawn back onto ABitmap. DeleteObject
			// then releases whichever handle LABitmap holds.
			IntPtr LABitmap = ABitmap.GetHbitmap();
			Ixvotix.SignalLab.LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_Method_o_ToBitmap_o_TBitmap( Get_Own_Handle(), ref LABitmap );
			using( System.Drawing.Bitmap LResult = System.Drawing.Image.FromHbitmap( LABitmap ) )
			using( System.Drawing.Graphics LGraphics = System.Drawing.Graphics.FromImage( ABitmap ) )
			{
				// SourceCopy overwrites the destination pixels, alpha included, instead of
				// blending them.
				LGraphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
				LGraphics.DrawImageUnscaled( LResult, 0, 0 );
			}
			Vcl.Imports.DeleteObject( LABitmap );
		}

		/// <summary>
		/// Discards the store without writing its values to the native object.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Passes from_default as true to the base, then creates the native object in
		/// _VCL_InitializeDefaults.
		/// </summary>
		public BasicBitmap()
			: base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		protected BasicBitmap( Object _unused1, Object _unused2, bool from_default )
			: base( _unused1, _unused2, from_default )
		{
		}

		private static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.BasicLab.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// The native constructor's handle is stored in m_Handle before the base
			// initialization, which is passed Opened as true.
			m_Handle = Ixvotix.SignalLab.LocalImports.BasicBitmap.VLBasicBitmap_o_TVLBasicBitmap_o_Constructor();

			base._VCL_InitializeDefaults( FormInitSection, true );
		}

		/// <summary>
		/// Has one VclTmpStorage slot for each value this class passes to the native side.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<Vcl.PixelFormat> PixelFormat;
			public Vcl.VclTmpStorage<int> Height;
			public Vcl.VclTmpStorage<int> Width;
		}
	}
}
