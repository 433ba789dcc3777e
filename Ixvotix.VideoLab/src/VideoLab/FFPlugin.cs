/*
 * Enumerations for plugin kind, supported features and optimization mode.
 */
namespace Ixvotix.VideoLab
{
	public enum FFPluginKind { Effect, Source };
	public enum FFSupport { st16Bit, st24Bit, st32Bit, FrameCopy, OpenGL, SetTime };
	public enum FFOptimizedFor {None, InPlace, Copy, Both}
}
