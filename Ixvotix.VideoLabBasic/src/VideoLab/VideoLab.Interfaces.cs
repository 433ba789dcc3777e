/*
 * Defines the video pixel formats, color bit depths and color models used across the video
 * library, plus three event signatures that each pass a sender and an argument object.
 */
using Ixvotix.BasicLab;

namespace Ixvotix.VideoLab
{
    /// <summary>
    /// Members take implicit values from 0 and reach native code as those numbers, so inserting one
    /// renumbers every member after it.
    /// </summary>
    public enum VideoFormat
    {
        RGB24,
        RGBA32,
        YUY2,
        UYVY,
        YV12,
        IYUV,
        RGB565,
        RGB555,
        GrayScale,
        Gray16
    }

	public enum ColorBits { Auto, cb8, cb16_555, cb16_565, cb24, cb32 }
    public enum ColorMode
    {
        RGB,
        HLS,
        HSV,
        YUV,
        LUV,
        XYZ,
        YCbCr,
        YCC,
        CIELab
    }

    #region Events
    public delegate void VideoBufferGenEvent(object Sender, VideoBufferGenEventArgs Args);
    #endregion


	public delegate void StartNotify( object Sender, StartNotifyArgs Args );
	public delegate void ProcessVideoNotify( object Sender, ProcessVideoNotifyArgs Args );
}
