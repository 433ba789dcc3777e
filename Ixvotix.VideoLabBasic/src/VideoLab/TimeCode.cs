/*
 * Exposes timecode fields (frame, second, minute and hour) stored with an image buffer, forwarding
 * each get and set to a native export together with the wrapped buffer. The only managed state is
 * that buffer reference, so values always come from the native side at the time of the call.
 * Instances are created only inside this assembly, through the internal constructor. An
 * availability flag travels with the fields but is read and written through its own calls.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.Imports;

namespace Ixvotix.VideoLab
{
    /// <summary>
    /// Unlike the date and time wrapper, this type has no day, month, year or millisecond fields;
    /// its smallest unit is the frame.
    /// </summary>
    public class TimeCode
    {
        #region Remaping
        #region GetAvailable()
        /// <summary>
        /// SetLastError lets a caller read Marshal.GetLastWin32Error after the call; the bool
        /// return is marshaled as a 4-byte BOOL by default.
        /// </summary>
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern bool VLImageBuffer_TimeCode_GetAvailable(IVLImageBuffer ABuffer);
        #endregion

        #region SetAvailable(Boolean AValue)
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern void VLImageBuffer_TimeCode_SetAvailable(IVLImageBuffer ABuffer, bool AValue);
        #endregion

        #region GetFrame()
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern int VLImageBuffer_TimeCode_GetFrame(IVLImageBuffer ABuffer);
        #endregion

        #region SetFrame(Integer AValue)
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern void VLImageBuffer_TimeCode_SetFrame(IVLImageBuffer ABuffer, int AValue);
        #endregion

        #region GetSec()
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern int VLImageBuffer_TimeCode_GetSec(IVLImageBuffer ABuffer);
        #endregion

        #region SetSec(Integer AValue)
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern void VLImageBuffer_TimeCode_SetSec(IVLImageBuffer ABuffer, int AValue);
        #endregion

        #region GetMin()
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern int VLImageBuffer_TimeCode_GetMin(IVLImageBuffer ABuffer);
        #endregion

        #region SetMin(Integer AValue)
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern void VLImageBuffer_TimeCode_SetMin(IVLImageBuffer ABuffer, int AValue);
        #endregion

        #region GetHour()
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern int VLImageBuffer_TimeCode_GetHour(IVLImageBuffer ABuffer);
        #endregion

        #region SetHour(Integer AValue)
        [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        private static extern void VLImageBuffer_TimeCode_SetHour(IVLImageBuffer ABuffer, int AValue);
        #endregion

        #endregion

        // Public

        protected IVLImageBuffer pBuffer;

        /// <summary>
        /// No null check is made, so a null buffer reaches native code only on the first accessor
        /// call.
        /// </summary>
        internal TimeCode(IVLImageBuffer aBuffer)
        {
            pBuffer = aBuffer;
        }

        public bool GetAvailable()
        {
            // Every call crosses into native code; reading several fields in a loop costs one
            // native call per field.
            return VLImageBuffer_TimeCode_GetAvailable(pBuffer);
        }

        public void SetAvailable(bool value)
        {
            VLImageBuffer_TimeCode_SetAvailable(pBuffer, value);
        }
        public int GetFrame()
        {
            return VLImageBuffer_TimeCode_GetFrame(pBuffer);
        }

        /// <summary>
        /// Frame numbers are passed through unchanged; managed code applies no frame-rate limit, so
        /// SetFrame(30) and SetFrame(300) are both forwarded as they are.
        /// </summary>
        public void SetFrame(int value)
        {
            VLImageBuffer_TimeCode_SetFrame(pBuffer, value);
        }

        public int GetSec()
        {
            return VLImageBuffer_TimeCode_GetSec(pBuffer);
        }

        public void SetSec(int value)
        {
            VLImageBuffer_TimeCode_SetSec(pBuffer, value);
        }
        public int GetMin()
        {
            return VLImageBuffer_TimeCode_GetMin(pBuffer);
        }

        public void SetMin(int value)
        {
            VLImageBuffer_TimeCode_SetMin(pBuffer, value);
        }
        public int GetHour()
        {
            return VLImageBuffer_TimeCode_GetHour(pBuffer);
        }

        /// <summary>
        /// Fields are written one by one, so setting hour, minute, second and frame takes four
        /// separate native calls, and other code can observe a partial update between them.
        /// </summary>
        public void SetHour(int value)
        {
            VLImageBuffer_TimeCode_SetHour(pBuffer, value);
        }
    }
}
