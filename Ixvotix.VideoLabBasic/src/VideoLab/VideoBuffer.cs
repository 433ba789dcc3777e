/*
 * Wraps a native image buffer, reached through the IVLImageBuffer interop interface, as a managed
 * media buffer. It offers pixel access, per-channel views, in-place arithmetic and bitwise
 * operations, bitmap conversion and serialization. Every constructor first gets the native
 * interface, either from an exported factory function or from the caller, and then runs IntInit,
 * which builds the helper views and fills the cached size and format fields. Mutating operations
 * first call CheckPopulateCahces or CheckFormatPopulateCahces and then forward the work to the
 * native interface. VCLRelease gives up every runtime reference to the interface before handing
 * off to the base class.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Ixvotix.Imports;
using System.Drawing;
using System.Drawing.Imaging;
namespace Ixvotix.VideoLab
{
    /// <summary>
    /// Serialization writes width, height, format and raw bytes in GetObjectData and reads them
    /// back through the SerializationInfo constructor.
    /// </summary>
    [Serializable()]
    public class VideoBuffer: Ixvotix.AudioLab.MediaBuffer, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Native buffer that all operations forward to; VCLRelease sets it back to null.
        /// </summary>
        protected Ixvotix.Imports.IVLImageBuffer pPasBuffer = null;

        /// <summary>
        /// Factory exports from the native library; each fills its out parameter with a new native
        /// buffer that is empty, sized with a format, or built from another buffer.
        /// </summary>
        [DllImport(@"VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLImageBuffer_CreateZero", SetLastError = true)]
        private static extern void VLImageBuffer_CreateZero(out Imports.IVLImageBuffer ABuffer);

        [DllImport(@"VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLImageBuffer_CreateSize", SetLastError = true)]
        private static extern void VLImageBuffer_CreateSize(Int32 AWidth, Int32 AHeight, VideoFormat AFormat, out Imports.IVLImageBuffer ABuffer);

        [DllImport(@"VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLImageBuffer_CreateOther", SetLastError = true)]
        private static extern void VLImageBuffer_CreateOther(Ixvotix.Imports.IVLImageBuffer AOther, out Imports.IVLImageBuffer ABuffer);

        /// <summary>
        /// Loads pixels from a GDI bitmap handle into the given buffer; every caller in this class
        /// deletes the handle right afterwards.
        /// </summary>
        [DllImport(@"VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLImageBuffer_FromHBmp", SetLastError = true)]
        private static extern void VLImageBuffer_FromHBmp(Imports.IVLImageBuffer ABuffer, IntPtr ABitmap);

		/// <summary>
		/// Move pixel rows between the buffer and bitmap memory at ptr; stride is the byte distance
		/// between rows as reported by BitmapData.Stride.
		/// </summary>
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLImageBuffer_FromBitmapPtr", SetLastError = true)]
        private static extern void VLImageBuffer_FromBitmapPtr(Imports.IVLImageBuffer ABuffer, IntPtr ptr, Int32 stride);

		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLImageBuffer_ToBitmapPtr", SetLastError = true)]
        private static extern void VLImageBuffer_ToBitmapPtr(Imports.IVLImageBuffer ABuffer, IntPtr ptr, Int32 stride);

		/// <summary>
		/// Filled by PopulateCahces from the native buffer, so getters such as GetWidth and
		/// GetFormat avoid a native call; they keep their values until the next PopulateCahces
		/// call.
		/// </summary>
		protected uint FBytesPerPixel;
		protected uint FStep;
		protected uint FWidth;
		protected uint FHeight;
		protected VideoFormat FFormat;

        /// <summary>
        /// Pixel and channel views on this buffer, created once in IntInit.
        /// </summary>
        protected VideoPixels FPixels;
        protected VideoPixelColors FRed;
        protected VideoPixelColors FGreen;
        protected VideoPixelColors FBlue;
        protected VideoPixelColors FAlpha;

        /// <summary>
        /// Time code and date wrappers built over the native buffer in IntInit.
        /// </summary>
        protected Ixvotix.VideoLab.TimeCode FTimeCode;
        protected Ixvotix.VideoLab.DateTime FDateTime;

        /// <summary>
        /// Must run after pPasBuffer is set, because the time code, the date and the cache refresh
        /// all read it; the views are built first, then PopulateCahces fills the cached fields.
        /// </summary>
        void IntInit()
        {
            FPixels = new VideoPixels(this);
            // The channel views take a byte offset within a pixel: alpha 3, red 2, green 1 and
            // blue 0, which is a blue-first byte layout.
            FAlpha = new VideoPixelColors(this, 3);
            FRed = new VideoPixelColors(this, 2);
            FGreen = new VideoPixelColors(this, 1);
            FBlue = new VideoPixelColors(this, 0);

            FTimeCode = new TimeCode(pPasBuffer);
            FDateTime = new DateTime(pPasBuffer);

            PopulateCahces();
        }

        public VideoBuffer()
        {
            // Empty native buffer; the width, height and format are whatever the native side
            // reports when PopulateCahces runs.
            VLImageBuffer_CreateZero(out pPasBuffer);
            IntInit();
        }

        public VideoBuffer(Int32 width, Int32 height, VideoFormat AFormat)
        {
            VLImageBuffer_CreateSize(width, height, AFormat, out pPasBuffer);
            IntInit();
        }

        public VideoBuffer(System.Drawing.Bitmap ABitmap)
        {
            // Starts as an RGB24 buffer the size of the bitmap. FromBitmap then switches the
            // format to match the bitmap when its format is one of the four it maps, so a
            // Format32bppArgb bitmap ends up as an RGBA32 buffer.
            VLImageBuffer_CreateSize(ABitmap.Width, ABitmap.Height, VideoFormat.RGB24, out pPasBuffer);
            IntInit();
			FromBitmap( ABitmap );
        }

        public VideoBuffer(VideoBuffer other)
        {
            // The native side builds the new buffer from other's buffer; the two VideoBuffer
            // objects then hold separate interfaces.
            VLImageBuffer_CreateOther(other.pPasBuffer, out pPasBuffer);
            IntInit();
        }

        public VideoBuffer(IVLImageBuffer ABuffer)
        {
            // Adopts the interface as given, with no native copy; this object releases it in
            // VCLRelease. The channel getters such as GetRedChannel wrap their results through
            // this constructor.
            pPasBuffer = ABuffer;
            IntInit();
        }

        /// <summary>
        /// Rebuilds a buffer from GetObjectData's values. It creates a buffer of the stored size
        /// and format, copies all stored bytes to the pointer Write returns, and only then runs
        /// IntInit. The copy length is the stored array length, so the data must fit the native
        /// buffer created for that size and format.
        /// </summary>
        public VideoBuffer(SerializationInfo info, StreamingContext context) {
            UInt32 width = (UInt32)info.GetValue("Width", typeof(UInt32));
            UInt32 height = (UInt32)info.GetValue("Height", typeof(UInt32));
            UInt32 AFormat = (UInt32)info.GetValue("Format", typeof(UInt32));
            var data = (Byte[])info.GetValue("VideoData", typeof(Byte[]));
            var l = data.Length;
            VLImageBuffer_CreateSize((int)width, (int)height, (VideoFormat)AFormat, out pPasBuffer);
            Marshal.Copy(data, 0, this.Write(), l);
            IntInit();
        }

        /// <summary>
        /// Finalizer path, which calls the base class Dispose with false.
        /// </summary>
        ~VideoBuffer() {
            Dispose(false);
        }

        /// <summary>
        /// ReleaseComObject returns the count of references that remain on the runtime wrapper, so
        /// looping until zero drops every counted reference, not just one.
        /// </summary>
        protected override void VCLRelease()
        {
            if (pPasBuffer != null)
            {
                while (Marshal.ReleaseComObject(pPasBuffer) > 0)
                    ;
                pPasBuffer = null;
            }

            base.VCLRelease();
        }

        /// <summary>
        /// Column access by index; each get returns a new VideoColumn.
        /// </summary>
        public VideoColumn this[Int32 index]
        {
			get 
			{
				return new VideoColumn( this, index) ;
			}
        }

        /// <summary>
        /// In the default unchecked context the cast wraps values above Int32.MaxValue to
        /// negatives, so 3000000000 becomes -1294967296.
        /// </summary>
        public VideoColumn this[UInt32 index]
        {
			get 
			{
				return new VideoColumn( this, (Int32)index );
			}
        }
        /// <summary>
        /// Writes Width, Height, Format as UInt32, and the raw bytes. The array is sized by
        /// GetByteSize and filled from Read, so the bytes are taken as they are stored, with no
        /// MakeUnique step.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        virtual public void GetObjectData(SerializationInfo info, StreamingContext context) {
            info.AddValue("Width", GetWidth());
            info.AddValue("Height", GetHeight());
            info.AddValue("Format", (UInt32)GetFormat());
            var data = new Byte[GetByteSize()];
            Marshal.Copy(Read(), data, 0, (Int32)pPasBuffer.GetByteSize());
            info.AddValue("VideoData", data);
        }

        /// <summary>
        /// Returns the base class data pointer without any uniqueness call.
        /// </summary>
        public IntPtr Read()
		{
			return FDataPtr;
		}

        /// <summary>
        /// Write and Modify both call the base class Unique before handing out the pointer, with
        /// false and true respectively; Read skips that call.
        /// </summary>
        public IntPtr Write()
		{
 			this.Unique( false ) ;
			return FDataPtr;
		}

        public IntPtr Modify()
		{
			this.Unique( true ) ;
			return FDataPtr;
        }

        /// <summary>
        /// Like every other in-place operation below, Zero calls CheckPopulateCahces before the
        /// native call, so the cached fields are reloaded whenever MakeUnique(true) reports true.
        /// </summary>
        public void Zero()
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.Zero();
        }

        public void Set(System.Drawing.Color AColor)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.SetValue(AColor);
        }

        public void Set(System.Drawing.Color AColor, Byte AAlpha)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.SetValue(AColor, AAlpha);
        }

        public void Set(UInt32 AValue)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.SetValue(AValue);
        }

        /// <summary>
        /// Copies Src's content into this buffer through the native Assign method.
        /// </summary>
        public void Copy(VideoBuffer Src)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.Assign(Src.pPasBuffer);
        }

        public void Add(System.Drawing.Color AColor)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.AddValue(AColor);
        }

        public void Add(System.Drawing.Color AColor, Byte Alpha)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.AddValue(AColor, Alpha);
        }

        public void Add(VideoBuffer Src)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.Add(Src.pPasBuffer);
        }

        /// <summary>
        /// Two-source overloads pass both sources' native buffers to one native call, with this
        /// buffer as the target.
        /// </summary>
        public void Add(VideoBuffer Src1, VideoBuffer Src2)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.Add(Src1.pPasBuffer , Src2.pPasBuffer);
        }

        public void Add(UInt32 AValue)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.AddValue(AValue);
        }

        public void Subtract(System.Drawing.Color AColor)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.SubtractValue(AColor);
        }

        public void Subtract(System.Drawing.Color AColor, Byte Alpha)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.SubtractValue(AColor, Alpha);
        }

        public void Subtract(UInt32 AValue)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.SubtractValue(AValue);
        }

        public void Subtract(VideoBuffer Src)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.Subtract(Src.pPasBuffer);
        }

        public void Subtract(VideoBuffer Src1, VideoBuffer Src2)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.Subtract(Src1.pPasBuffer, Src2.pPasBuffer);
        }

        public void Multiply(System.Drawing.Color AColor)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.MultiplyValue(AColor);
        }

        public void Multiply(System.Drawing.Color AColor, Byte AAlpha)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.MultiplyValue(AColor, AAlpha);
        }
        
        public void Multiply(UInt32 AValue)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.MultiplyValue(AValue);
        }

        public void Multiply(VideoBuffer Src)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.Multiply(Src.pPasBuffer);
        }

        public void Multiply(VideoBuffer Src1, VideoBuffer Src2)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.Multiply(Src1.pPasBuffer, Src2.pPasBuffer);
        }

        public void MultiplyScale(System.Drawing.Color AColor)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.MultiplyScaleValue(AColor);
        }

        public void MultiplyScale(System.Drawing.Color AColor, Byte AAlpha)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.MultiplyScaleValue(AColor, AAlpha);
        }

        public void MultiplyScale(UInt32 AValue)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.MultiplyScaleValue(AValue);
        }

        public void MultiplyScale(VideoBuffer Src)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.MultiplyScale(Src.pPasBuffer);
        }

        public void MultiplyScale(VideoBuffer Src1, VideoBuffer Src2)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.MultiplyScale(Src1.pPasBuffer, Src2.pPasBuffer);
        }

        public void Divide(System.Drawing.Color AColor)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.DivideValue(AColor);
        }

        public void Divide(UInt32 AValue)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.DivideValue(AValue);
        }

        public void Divide(System.Drawing.Color AColor, Byte AAlpha)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.DivideValue(AColor, AAlpha);
        }

        public void Divide(VideoBuffer Src)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.Divide(Src.pPasBuffer);
        }

        public void Divide(VideoBuffer Src1, VideoBuffer Src2)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.Divide(Src1.pPasBuffer, Src2.pPasBuffer);
        }

        public void AbsDiff(VideoBuffer Src)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.AbsDiff(Src.pPasBuffer);
        }

        public void AbsDiff(VideoBuffer Src1, VideoBuffer Src2)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.AbsDiff(Src1.pPasBuffer, Src2.pPasBuffer);
        }

        /// <summary>
        /// Without an argument Sqr works on this buffer in place; with Src it passes Src's native
        /// buffer to the native call.
        /// </summary>
        public void Sqr()
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.Sqr();
        }

        public void Sqr(VideoBuffer Src)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.Sqr(Src.pPasBuffer);
        }

        public void LShift(System.Drawing.Color AColor)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LShiftValue(AColor);
        }

        public void LShift(System.Drawing.Color AColor, Byte AAlpha)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LShiftValue(AColor, AAlpha);
        }

        public void LShift(UInt32 AValue)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LShiftValue(AValue);
        }

        /// <summary>
        /// Copies Src into this buffer with Assign, then shifts it in place through the
        /// single-argument overload, which is where the cache check runs. RShift, And, Or and Xor
        /// use the same pattern for their source-and-value overloads.
        /// </summary>
        public void LShift(VideoBuffer Src, System.Drawing.Color AColor)
        {
            this.pPasBuffer.Assign(Src.pPasBuffer);
            this.LShift(AColor);
        }

        public void LShift(VideoBuffer Src, UInt32 AValue)
        {
            this.pPasBuffer.Assign(Src.pPasBuffer);
            this.LShift(AValue);
        }

        public void RShift(System.Drawing.Color AColor)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.RShiftValue(AColor);
        }

        public void RShift(System.Drawing.Color AColor, Byte AAlpha)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.RShiftValue(AColor, AAlpha);
        }

        public void RShift(UInt32 AValue)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.RShiftValue(AValue);
        }

        public void RShift(VideoBuffer Src, System.Drawing.Color AColor)
        {
            this.pPasBuffer.Assign(Src.pPasBuffer);
            this.RShift(AColor);
        }

        public void RShift(VideoBuffer Src, UInt32 AValue)
        {
            this.pPasBuffer.Assign(Src.pPasBuffer);
            this.RShift(AValue);
        }

        /// <summary>
        /// Not maps to the native LNot and has the same in-place and from-source forms.
        /// </summary>
        public void Not()
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LNot();
        }

        public void Not(VideoBuffer Src)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LNot(Src.pPasBuffer);
        }

        public void And(System.Drawing.Color AColor)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LAndValue(AColor);
        }

        public void And(UInt32 AValue)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LAndValue(AValue);
        }

        public void And(System.Drawing.Color AColor, Byte AAlpha)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LAndValue(AColor, AAlpha);
        }

        public void And(VideoBuffer Src, System.Drawing.Color AColor)
        {
            this.pPasBuffer.Assign(Src.pPasBuffer);
            this.And(AColor);
        }

        public void And(VideoBuffer Src, UInt32 AValue)
        {
            this.pPasBuffer.Assign(Src.pPasBuffer);
            this.And(AValue);
        }

        public void And(VideoBuffer Src)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LAnd(Src.pPasBuffer);
        }

        public void And(VideoBuffer Src1, VideoBuffer Src2)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LAnd(Src1.pPasBuffer, Src2.pPasBuffer);
        }

        public void Or(System.Drawing.Color AColor)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LOrValue(AColor);
        }

        public void Or(UInt32 AValue)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LOrValue(AValue);
        }

        public void Or(System.Drawing.Color AColor, Byte AAlpha)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LOrValue(AColor, AAlpha);
        }

        public void Or(VideoBuffer Src, System.Drawing.Color AColor)
        {
            this.pPasBuffer.Assign(Src.pPasBuffer);
            this.Or(AColor);
        }

        public void Or(VideoBuffer Src, UInt32 AValue)
        {
            this.pPasBuffer.Assign(Src.pPasBuffer);
            this.Or(AValue);
        }

        public void Or(VideoBuffer Src)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LOr(Src.pPasBuffer);
        }

        public void Or(VideoBuffer Src1, VideoBuffer Src2)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LOr(Src1.pPasBuffer, Src2.pPasBuffer);
        }

        public void Xor(System.Drawing.Color AColor)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LXorValue(AColor);
        }

        public void Xor(UInt32 AValue)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LXorValue(AValue);
        }

        public void Xor(System.Drawing.Color AColor, Byte AAlpha)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LXorValue(AColor, AAlpha);
        }

        public void Xor(VideoBuffer Src, System.Drawing.Color AColor)
        {
            this.pPasBuffer.Assign(Src.pPasBuffer);
            this.Xor(AColor);
        }

        public void Xor(VideoBuffer Src, UInt32 AValue)
        {
            this.pPasBuffer.Assign(Src.pPasBuffer);
            this.Xor(AValue);
        }

        public void Xor(VideoBuffer Src)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LXor(Src.pPasBuffer);
        }

        public void Xor(VideoBuffer Src1, VideoBuffer Src2)
        {
            this.CheckPopulateCahces();
            this.pPasBuffer.LXor(Src1.pPasBuffer, Src2.pPasBuffer);
        }
        
		/// <summary>
		/// Picks the GDI+ pixel format that matches the current format. Any other format, such as
		/// GrayScale or YUY2, is first converted in place to RGBA32, so calling ToBitmap can change
		/// this buffer.
		/// </summary>
		public System.Drawing.Bitmap ToBitmap() 
		{
			PixelFormat AFormat ;
            if( FFormat == VideoFormat.RGBA32 )
                AFormat = PixelFormat.Format32bppArgb;

            else if( FFormat == VideoFormat.RGB24 )
                AFormat = PixelFormat.Format24bppRgb;

            else if( FFormat == VideoFormat.RGB555 )
                AFormat = PixelFormat.Format16bppRgb555;

            else if( FFormat == VideoFormat.RGB565 )
                AFormat = PixelFormat.Format16bppRgb565;

			else
			{
				SetFormat( VideoFormat.RGBA32 );
            	AFormat = PixelFormat.Format32bppArgb;
			}

			// Uses the cached width and height, which SetFormat's PopulateCahces call has
			// refreshed in the conversion case.
			System.Drawing.Bitmap bm = new System.Drawing.Bitmap( GetWidth(), GetHeight(), AFormat );
			Rectangle r = new Rectangle( 0, 0, bm.Width, bm.Height );
			// WriteOnly lock: the native side writes from Scan0 using Stride as the row pitch, and
			// UnlockBits then commits the pixels to the bitmap.
			BitmapData mpd = bm.LockBits( r, ImageLockMode.WriteOnly, AFormat );
			IntPtr ptr = mpd.Scan0;
            VLImageBuffer_ToBitmapPtr(pPasBuffer, ptr, mpd.Stride);
			bm.UnlockBits( mpd );
            return bm;
        }

		/// <summary>
		/// For the four directly mapped pixel formats, the buffer's format and size are set to
		/// match before the rows are copied from locked bitmap memory. Any other pixel format, such
		/// as an indexed one, is loaded through an HBITMAP instead.
		/// </summary>
		public void FromBitmap(System.Drawing.Bitmap ABitmap)
		{
			if( ABitmap.PixelFormat == PixelFormat.Format32bppArgb )
				SetFormat( VideoFormat.RGBA32 );

			else if( ABitmap.PixelFormat == PixelFormat.Format24bppRgb )
				SetFormat( VideoFormat.RGB24 );

			else if( ABitmap.PixelFormat == PixelFormat.Format16bppRgb555 )
				SetFormat( VideoFormat.RGB555 );

			else if( ABitmap.PixelFormat == PixelFormat.Format16bppRgb565 )
				SetFormat( VideoFormat.RGB565 );
			
			else
			{
				// GetHbitmap creates a new GDI handle that the caller owns, so it is deleted right
				// after the native load.
				IntPtr ptr = ABitmap.GetHbitmap();
				VLImageBuffer_FromHBmp( pPasBuffer, ptr ) ;
				Vcl.Imports.DeleteObject( ptr );
				return ;
			}

			// The resize comes after the format is set, and both come before LockBits, so the
			// native copy sees a buffer of the bitmap's size and format.
			SetImageSize( ABitmap.Width, ABitmap.Height ) ;
			Rectangle AReactangle = new Rectangle( 0,  0,  ABitmap.Width, ABitmap.Height ) ;
			BitmapData mpd = ABitmap.LockBits( AReactangle, ImageLockMode.ReadOnly, ABitmap.PixelFormat );
			IntPtr ptr1 = mpd.Scan0;
            VLImageBuffer_FromBitmapPtr(pPasBuffer, ptr1, mpd.Stride);
			ABitmap.UnlockBits( mpd );
		}

		/// <summary>
		/// Takes ownership of the handle: it is deleted after loading, so the caller must not use
		/// it or delete it again.
		/// </summary>
		public void FromHBitmap(IntPtr ptr)
		{
            VLImageBuffer_FromHBmp(this.pPasBuffer, ptr);
			Vcl.Imports.DeleteObject( ptr );
		}
		
        public VideoFormat GetFormat()
		{
			return FFormat;
		}

        /// <summary>
        /// Compares with the cached FFormat, so an equal format skips the native call; otherwise
        /// the format is converted natively and the caches are reloaded.
        /// </summary>
        public void SetFormat(VideoFormat AValue)
		{
			if( AValue == FFormat )
				return ;

			
			pPasBuffer.SetFormat( AValue );
			PopulateCahces() ;
		}

        public DateTime GetDateTime()
        {
            return FDateTime;
        }
        /// <summary>
        /// Used before writes to a single colour channel. Gray and YUV formats (GrayScale, Gray16,
        /// YUY2, YV12, IYUV) are first turned into RGB24, and the caches are reloaded when
        /// MakeUnique(true) returns true or a conversion happens. For example, a Gray16 buffer
        /// given SetRed becomes RGB24 before the red byte is written, while an RGBA32 buffer keeps
        /// its format.
        /// </summary>
        protected void CheckFormatPopulateCahces()
        {
            if( pPasBuffer.MakeUnique( true ) )
            {
                if( FFormat == VideoFormat.GrayScale || FFormat == VideoFormat.Gray16 || FFormat == VideoFormat.YUY2 || FFormat == VideoFormat.YV12 || FFormat == VideoFormat.IYUV )
                    SetFormat(VideoFormat.RGB24);

                PopulateCahces();
            }

            else if( FFormat == VideoFormat.GrayScale || FFormat == VideoFormat.Gray16 || FFormat == VideoFormat.YUY2 || FFormat == VideoFormat.YV12 || FFormat == VideoFormat.IYUV )
            {
                SetFormat(VideoFormat.RGB24);
                PopulateCahces();
            }
        }

        /// <summary>
        /// Reloads the cached fields only when MakeUnique(true) returns true; otherwise the cached
        /// values stay as they are.
        /// </summary>
        protected void CheckPopulateCahces()
        {
            if( pPasBuffer.MakeUnique( true ) )
                PopulateCahces();
        }
        
        /// <summary>
        /// Reads call no MakeUnique and use the native buffer as it is.
        /// </summary>
        public System.Drawing.Color GetPixel(System.Drawing.Point point)
		{
			return this.GetPixel(point.X, point.Y);
		}

        public void SetPixel(System.Drawing.Point point, System.Drawing.Color AColor)
		{
            CheckPopulateCahces();
			// Coordinates are cast to UInt32 without a check, so a negative coordinate such as -1
			// reaches the native side as 4294967295.
			pPasBuffer.SetPixel((UInt32)point.X, (UInt32)point.Y, AColor);
		}

        public void SetPixel(System.Drawing.Point point, System.Drawing.Color AColor, Byte AAlpha)
		{
            CheckPopulateCahces();
			pPasBuffer.SetPixelAlpha((UInt32)point.X, (UInt32)point.Y, AColor, AAlpha);
		}
		
        public System.Drawing.Color GetPixel(Int32 x, Int32 y)
		{
			return pPasBuffer.GetPixel((UInt32)x, (UInt32)y);
		}
        
        public void SetPixel(Int32 x, Int32 y, System.Drawing.Color AColor)
		{
            CheckPopulateCahces();
			pPasBuffer.SetPixel((UInt32)x, (UInt32)y, AColor);
		}

        public void SetPixel(Int32 x, Int32 y, System.Drawing.Color AColor, Byte AAlpha)
		{
            CheckPopulateCahces();
			pPasBuffer.SetPixelAlpha((UInt32)x, (UInt32)y, AColor, AAlpha);
		}

        /// <summary>
        /// Channel numbering here is 0 red, 1 green, 2 blue and 3 alpha, unlike the byte offsets
        /// given to the channel views in IntInit; any other index returns 0.
        /// </summary>
        public Byte GetPixelChannel(Int32 x, Int32 y, Int32 AColorIndex) 
		{
			switch( AColorIndex )
			{
				case 0: return GetRed(x, y);
				case 1: return GetGreen(x, y);
				case 2: return GetBlue(x, y);
				case 3: return GetAlpha(x, y);
				default: return 0;
			}
		}

        /// <summary>
        /// Uses the same numbering as GetPixelChannel; an index outside 0 to 3 changes nothing.
        /// </summary>
        public void SetPixelChannel(Int32 x, Int32 y, Int32 AColorIndex, Byte AValue) 
		{
			switch( AColorIndex )
			{
				case 0: SetRed(x, y, AValue);	break;
				case 1: SetGreen(x, y, AValue);	break;
				case 2: SetBlue(x, y, AValue);	break;
				case 3: SetAlpha(x, y, AValue);	break;
			}
		}

        public Byte GetRed(Int32 x, Int32 y)
		{
            return pPasBuffer.GetRed((UInt32)x, (UInt32)y);
		}

        public void SetRed(Int32 x, Int32 y, Byte AValue)
		{
            // Makes sure the buffer has a format with colour channels before the red byte is
            // written.
            CheckFormatPopulateCahces();
			pPasBuffer.SetRed((UInt32)x, (UInt32)y, AValue);
		}

        public Byte GetGreen(Int32 x, Int32 y)
		{
            return pPasBuffer.GetGreen((UInt32)x, (UInt32)y);
		}

        public void SetGreen(Int32 x, Int32 y, Byte AValue)
		{
            CheckFormatPopulateCahces();
			pPasBuffer.SetGreen((UInt32)x, (UInt32)y, AValue);
		}

        public Byte GetBlue(Int32 x, Int32 y)
		{
            return pPasBuffer.GetBlue((UInt32)x, (UInt32)y);
		}

        public void SetBlue(Int32 x, Int32 y, Byte AValue)
		{
            CheckFormatPopulateCahces();
			pPasBuffer.SetBlue((UInt32)x, (UInt32)y, AValue);
		}

        public Byte GetAlpha(Int32 x, Int32 y)
		{
            return pPasBuffer.GetAlpha((UInt32)x, (UInt32)y);
		}

        public void SetAlpha(Int32 x, Int32 y, Byte AValue)
		{
            CheckFormatPopulateCahces();
			pPasBuffer.SetAlpha((UInt32)x, (UInt32)y, AValue);
		}

        public UInt16 GetGrayScale(Int32 x, Int32 y)
		{
            return pPasBuffer.GetGrayScale((UInt32)x, (UInt32)y);
		}

        /// <summary>
        /// Works like CheckFormatPopulateCahces but targets gray. RGBA32, RGB24, GrayScale and
        /// Gray16 keep their format, and any other format, such as RGB555 or YUY2, is converted to
        /// Gray16 before the value is written.
        /// </summary>
        public void SetGrayScale(Int32 x, Int32 y, UInt16 AValue)
		{
            if(pPasBuffer.MakeUnique(true))
            {
                if(
                    FFormat != VideoFormat.RGBA32 && FFormat != VideoFormat.RGB24 && 
                    FFormat != VideoFormat.GrayScale && FFormat != VideoFormat.Gray16 )
                    SetFormat(VideoFormat.Gray16);

                PopulateCahces();
            }

            else if(
                    FFormat != VideoFormat.RGBA32 && FFormat != VideoFormat.RGB24 && 
                    FFormat != VideoFormat.GrayScale && FFormat != VideoFormat.Gray16 ) 
            {
                SetFormat(VideoFormat.Gray16);
                PopulateCahces();
            }
            
			pPasBuffer.SetGrayScale((UInt32)x, (UInt32)y, AValue);
		}
        
        /// <summary>
        /// Whole-channel fills also convert gray and YUV formats to RGB24 first.
        /// </summary>
        public void SetRedChannel(Byte AValue)
		{
            CheckFormatPopulateCahces();
			pPasBuffer.SetRedChannel(AValue);
		}

        public void SetGreenChannel(Byte AValue)
		{
            CheckFormatPopulateCahces();
			pPasBuffer.SetGreenChannel(AValue);
		}

        public void SetBlueChannel(Byte AValue)
		{
            CheckFormatPopulateCahces();
			pPasBuffer.SetBlueChannel(AValue);
		}

        public void SetAlphaChannel(Byte AValue)
		{
            CheckFormatPopulateCahces();
			pPasBuffer.SetAlphaChannel(AValue);
		}

        /// <summary>
        /// Wraps the native buffer that GetRedChannel returns in a new VideoBuffer through the
        /// adopting constructor; the new object releases that interface separately from this one.
        /// </summary>
        public VideoBuffer GetRedChannel()
		{
			return new VideoBuffer(pPasBuffer.GetRedChannel());
		}

        public VideoBuffer GetGreenChannel()
		{
			return new VideoBuffer(pPasBuffer.GetGreenChannel());
		}

        public VideoBuffer GetBlueChannel()
		{
			return new VideoBuffer(pPasBuffer.GetBlueChannel());
		}

        public VideoBuffer GetAlphaChannel()
		{
			return new VideoBuffer(pPasBuffer.GetAlphaChannel());
		}
		
		/// <summary>
		/// Base caches first, then the image fields; it is called after native size or format
		/// changes so that the cached getters match.
		/// </summary>
		protected override void PopulateCahces()
		{
            base.PopulateCahces();
            FBytesPerPixel = pPasBuffer.GetBytesPerPixel();
            FStep = pPasBuffer.GetStep();
            FWidth = pPasBuffer.GetWidth();
            FHeight = pPasBuffer.GetHeight();
            FFormat = pPasBuffer.GetFormat();
		}

        /// <summary>
        /// GetCharSize and GetByteSize both ask the native buffer each time instead of using a
        /// cached value.
        /// </summary>
        public UInt32 GetCharSize()
        {
			return pPasBuffer.GetByteSize();
		}

        public UInt32 GetByteSize()
        {
			return pPasBuffer.GetByteSize();
		}

        public UInt32 GetBytesPerPixel()
        {
			return FBytesPerPixel;
		}

        public UInt32 GetStep()
        {
			return FStep;
		}

        /// <summary>
        /// Width and height are cached as uint and cast to int here.
        /// </summary>
        public Int32 GetHeight()
        {
			return (int)FHeight;
		}

        public Int32 GetWidth()
        {
			return (int)FWidth;
		}

        public bool GetIsKeyFrame()
        {
			return pPasBuffer.GetIsKeyFrame();
		}

        public void SetIsKeyFrame(bool AValue)
        {

            pPasBuffer.SetIsKeyFrame(AValue);
        }

        /// <summary>
        /// Resizes natively and refreshes the caches, so GetWidth and GetHeight report the new
        /// size.
        /// </summary>
        public void SetImageSize(Int32 AWidth, Int32 AHeight)
        {
            pPasBuffer.SetImageSize((UInt32)AWidth, (UInt32)AHeight);
            PopulateCahces();
        }

        /// <summary>
        /// Returns the wrapped interface itself, not a copy, so callers act on the same native
        /// buffer that VCLRelease later releases.
        /// </summary>
        public IVLImageBuffer GetDelphiProxy()
		{
			return pPasBuffer;
		}

        /// <summary>
        /// Gives the base class the same native object, typed as its generic buffer interface.
        /// </summary>
        protected override ISLGenericBuffer GetIntPasBuffer() 
		{
			return (ISLGenericBuffer)pPasBuffer;
		}
    }
}
