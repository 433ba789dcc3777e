/*
 * Declares an enum choosing code, description or both for compression info, plus plain float point
 * and size pairs.
 */
namespace Ixvotix.VideoLab
{
    public enum CompressionInfo
    {
        Code = 0,
        Description = 1,
        Both = 2,
    }
}
namespace Ixvotix.VideoLab
{
    public struct FloatPoint
    {
        public float X;
        public float Y;
    }
}
namespace Ixvotix.VideoLab
{
    public struct FloatSize
    {
        public float Width;
        public float Height;
    }
}
