/*
 * Defines the enumerations and event delegate types used by the VideoLab wrappers. Every enum
 * member carries an explicit integer, which matters wherever values cross to native code or into
 * integer arrays. CombineSizeMode, for example, is passed by value to the native SizeMode setter
 * and stored as an int by CombineFrameSize.GetEnumsData, so renumbering its members would change
 * what those calls see. The delegates all take a sender object plus a type-specific arguments
 * object.
 */
using Microsoft.Win32.SafeHandles;

namespace Ixvotix
{
namespace VideoLab
{
#region BoxFilterMode
	public enum BoxFilterMode
	{
		Average = 0,
		Min = 1,
		Max = 2,
		Median = 3
	}
#endregion

#region CaptureRegionMode
	public enum CaptureRegionMode
	{
		Screen = 0,
		Custom = 1,
		Cursor = 2,
		TopLeft = 3,
		TopCenter = 4,
		TopRight = 5,
		LeftCenter = 6,
		Center = 7,
		RightCenter = 8,
		BottomLeft = 9,
		BottomCenter = 10,
		BottomRight = 11
	}
#endregion

#region CaptureSizeMode
	public enum CaptureSizeMode
	{
		Screen = 0,
		Custom = 1
	}
#endregion

#region ColorLookupMode
	public enum ColorLookupMode
	{
		Step = 0,
		Linear = 1,
		Cubic = 2
	}
#endregion

#region CombineOperation
	/// <summary>
	/// Each operation keeps its explicit number from 0 to 8, so reordering these lines does not
	/// change the values stored or passed for them.
	/// </summary>
	public enum CombineOperation
	{
		/// <summary>Add</summary>
		Add = 0,
		/// <summary>Subtract</summary>
		Subtract = 1,
		/// <summary>Multiply</summary>
		Multiply = 2,
		/// <summary>Divide</summary>
		Divide = 3,
		/// <summary>Or</summary>
		Or = 4,
		/// <summary>And</summary>
		And = 5,
		/// <summary>XOr</summary>
		Xor = 6,
		/// <summary>AbsDiff</summary>
		AbsDiff = 7,
		/// <summary>Copy</summary>
		Copy = 8
	}
#endregion

#region CombineSizeMode
/// <summary>TVLCombineSizeMode enumerator.</summary>
	public enum CombineSizeMode
	{
		/// <summary>Intersect</summary>
		Intersect = 0,
		/// <summary>WrappingRect</summary>
		WrappingRect = 1,
		/// <summary>VerticalIntersect</summary>
		VerticalIntersect = 2,
		/// <summary>HorizontalIntersect</summary>
		HorizontalIntersect = 3,
		/// <summary>Custom</summary>
		Custom = 4
	}
#endregion

#region DSDVEncoding
	public enum DSDVEncoding
	{
		DVSD = 0,
		DVHD = 1,
		DVSL = 2
	}
#endregion

#region DSDVFormat
	public enum DSDVFormat
	{
		NTSC = 0,
		PAL = 1
	}
#endregion

#region DSDVOutResolution
	public enum DSDVOutResolution
	{
		dvr720 = 0,
		dvr360 = 1,
		dvr180 = 2,
		dvr88 = 3
	}
#endregion

#region DVDAudioFormat
	public enum DVDAudioFormat
	{
		AC3 = 0,
		MPEG1 = 1,
		MPEG1DRC = 2,
		MPEG2 = 3,
		MPEG2DRC = 4,
		LPCM = 5,
		DTS = 6,
		SDDS = 7,
		Other = 8
	}
#endregion

#region DVDAudioLangExtetnsion
	public enum DVDAudioLangExtetnsion
	{
		NotSpecified = 0,
		Captions = 1,
		VisuallyImpaired = 2,
		DirectorComments1 = 3,
		DirectorComments2 = 4
	}
#endregion

#region DVDAudioMode
	public enum DVDAudioMode
	{
		None = 0,
		Karaoke = 1,
		Surround = 2,
		Other = 3
	}
#endregion

#region DVDAvailableNotify
	/// <summary>
	/// Handlers receive the raising object as Sender and a DVDAvailableNotifyArgs instance as Args.
	/// </summary>
	public delegate void DVDAvailableNotify( object Sender, DVDAvailableNotifyArgs Args );
#endregion

#region DVDAvailableOption
	/// <summary>
	/// The values run without gaps from 0 to 24.
	/// </summary>
	public enum DVDAvailableOption
	{
		PlayTitleOrAtTime = 0,
		PlayChapter = 1,
		PlayTitle = 2,
		Stop = 3,
		ReturnFromSubMenu = 4,
		PlayChapterOrAtTime = 5,
		PlayPrevOrReplayChapter = 6,
		PlayNextChapter = 7,
		PlayForwards = 8,
		PlayBackwards = 9,
		ShowMenuTitle = 10,
		ShowMenuRoot = 11,
		ShowMenuSubPic = 12,
		ShowMenuAudio = 13,
		ShowMenuAngle = 14,
		ShowMenuChapter = 15,
		Resume = 16,
		SelectOrActivateButton = 17,
		StillOff = 18,
		PauseOn = 19,
		SelectAudioStream = 20,
		SelectSubPicStream = 21,
		SelectAngle = 22,
		SelectKaraokeAudioPresentationMode = 23,
		SelectVideoModePreference = 24
	}
#endregion

#region DVDChangeNotify
	/// <summary>
	/// Same sender-plus-arguments shape as DVDAvailableNotify, with DVDChangeNotifyArgs as the
	/// arguments type.
	/// </summary>
	public delegate void DVDChangeNotify( object Sender, DVDChangeNotifyArgs Args );
#endregion

#region DVDDomain
	public enum DVDDomain
	{
		Unknown = 0,
		FirstPlay = 1,
		VideoManagerMenu = 2,
		VideoTitleSetMenu = 3,
		Title = 4,
		Stop = 5
	}
#endregion

#region DVDDomainChangeNotify
	public delegate void DVDDomainChangeNotify( object Sender, DVDDomainChangeNotifyArgs Args );
#endregion

}
}
