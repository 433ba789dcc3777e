/*
 * Exposes the date and time fields stored with an image buffer as get and set methods, each
 * forwarding straight to a native export with the wrapped buffer. Apart from the buffer reference,
 * no managed state is kept, so every read goes to the native side at the time of the call. The
 * constructor is internal, so only code in this assembly can create an instance for a given
 * buffer. Managed code checks no value range, and the availability flag is reached by its own pair
 * of calls, separate from the field accessors.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.Imports;

namespace Ixvotix.VideoLab
{
	/// <summary>
	/// Inside Ixvotix.VideoLab, the simple name DateTime resolves to this class rather than
	/// System.DateTime, even with the using System directive above, so code here must write
	/// System.DateTime to mean the framework type.
	/// </summary>
	public class DateTime
	{
		#region Remaping
		#region GetAvailable()
        /// <summary>
        /// SetLastError lets a caller read Marshal.GetLastWin32Error right after the call; a bool
        /// return with default marshaling is read as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern bool VLImageBuffer_DateTime_GetAvailable( IVLImageBuffer ABuffer );
		#endregion

		#region SetAvailable(Boolean AValue)
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern void VLImageBuffer_DateTime_SetAvailable( IVLImageBuffer ABuffer, bool AValue );
		#endregion

		#region GetMillisec()
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern int VLImageBuffer_DateTime_GetMillisec( IVLImageBuffer ABuffer );
		#endregion

		#region SetMillisec(Integer AValue)
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern void VLImageBuffer_DateTime_SetMillisec( IVLImageBuffer ABuffer, int AValue );
		#endregion

		#region GetSec()
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern int VLImageBuffer_DateTime_GetSec( IVLImageBuffer ABuffer );
		#endregion

		#region SetSec(Integer AValue)
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern void VLImageBuffer_DateTime_SetSec( IVLImageBuffer ABuffer, int AValue );
		#endregion

		#region GetMin()
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern int VLImageBuffer_DateTime_GetMin( IVLImageBuffer ABuffer );
		#endregion

		#region SetMin(Integer AValue)
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern void VLImageBuffer_DateTime_SetMin( IVLImageBuffer ABuffer, int AValue );
		#endregion

		#region GetHour()
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern int VLImageBuffer_DateTime_GetHour( IVLImageBuffer ABuffer );
		#endregion

		#region SetHour(Integer AValue)
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern void VLImageBuffer_DateTime_SetHour( IVLImageBuffer ABuffer, int AValue );
		#endregion

		#region GetDay()
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern int VLImageBuffer_DateTime_GetDay( IVLImageBuffer ABuffer );
		#endregion

		#region SetDay(Integer AValue)
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern void VLImageBuffer_DateTime_SetDay( IVLImageBuffer ABuffer, int AValue );
		#endregion

		#region GetMonth()
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern int VLImageBuffer_DateTime_GetMonth( IVLImageBuffer ABuffer );
		#endregion

		#region SetMonth(Integer AValue)
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern void VLImageBuffer_DateTime_SetMonth( IVLImageBuffer ABuffer, int AValue );
		#endregion

		#region GetYear()
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern int VLImageBuffer_DateTime_GetYear( IVLImageBuffer ABuffer );
		#endregion

		#region SetYear(Integer AValue)
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern void VLImageBuffer_DateTime_SetYear( IVLImageBuffer ABuffer, int AValue );
		#endregion

		#endregion

        // Public

        protected IVLImageBuffer pBuffer;

        /// <summary>
        /// Holds the buffer without checking it, so a null buffer is only seen when a later
        /// accessor passes it to native code.
        /// </summary>
        internal DateTime(IVLImageBuffer aBuffer)
        {
            pBuffer = aBuffer;
        }

        /// <summary>
        /// Reads the flag from the native buffer on each call; nothing is cached, so a change made
        /// elsewhere on the same buffer shows up on the next call.
        /// </summary>
        public bool GetAvailable()
        {
            return VLImageBuffer_DateTime_GetAvailable(pBuffer);
        }

        /// <summary>
        /// Writes only the flag, so the time fields keep whatever values the native buffer held
        /// before.
        /// </summary>
        public void SetAvailable(bool value)
        {
            VLImageBuffer_DateTime_SetAvailable(pBuffer, value);
        }
        public int GetMillisec()
        {
            return VLImageBuffer_DateTime_GetMillisec(pBuffer);
        }

        /// <summary>
        /// The value is passed through unchanged: SetMillisec(1500) reaches native code as 1500,
        /// and any clamping or carry into seconds would have to happen there.
        /// </summary>
        public void SetMillisec(int value)
        {
            VLImageBuffer_DateTime_SetMillisec(pBuffer, value);
        }

        /// <summary>
        /// Like every getter here, this returns the raw native int with no conversion or range
        /// check.
        /// </summary>
        public int GetSec()
        {
            return VLImageBuffer_DateTime_GetSec(pBuffer);
        }

        public void SetSec(int value)
        {
            VLImageBuffer_DateTime_SetSec(pBuffer, value);
        }
        public int GetMin()
        {
            return VLImageBuffer_DateTime_GetMin(pBuffer);
        }

        public void SetMin(int value)
        {
            VLImageBuffer_DateTime_SetMin(pBuffer, value);
        }
        public int GetHour()
        {
            return VLImageBuffer_DateTime_GetHour(pBuffer);
        }

        public void SetHour(int value)
        {
            VLImageBuffer_DateTime_SetHour(pBuffer, value);
        }
        public int GetDay()
        {
            return VLImageBuffer_DateTime_GetDay(pBuffer);
        }

        public void SetDay(int value)
        {
            VLImageBuffer_DateTime_SetDay(pBuffer, value);
        }
        public int GetMonth()
        {
            return VLImageBuffer_DateTime_GetMonth(pBuffer);
        }

        public void SetMonth(int value)
        {
            VLImageBuffer_DateTime_SetMonth(pBuffer, value);
        }
        public int GetYear()
        {
            return VLImageBuffer_DateTime_GetYear(pBuffer);
        }

        /// <summary>
        /// The fields are set one call at a time, so a reader of the same buffer between, for
        /// example, SetMonth and SetYear can see a mix of old and new parts.
        /// </summary>
        public void SetYear(int value)
        {
            VLImageBuffer_DateTime_SetYear(pBuffer, value);
        }
    }
}
