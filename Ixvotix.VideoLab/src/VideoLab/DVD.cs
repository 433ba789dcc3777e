/*
 * Declares the value types, enumerations and event delegate signatures for DVD playback. It holds
 * no logic, shared state or required call order. Enumerations without explicit values are numbered
 * from zero in declaration order.
 */
namespace Ixvotix.VideoLab
{
	/// <summary>
	/// Each notify delegate takes the sender and an args object of the matching NotifyArgs type.
	/// </summary>
	public delegate void DVDErrorNotify( object Sender, DVDErrorNotifyArgs Args );
    public delegate void DVDFloatChangeNotify( object Sender, DVDFloatChangeNotifyArgs Args );
    public delegate void DVDIntegerChangeNotify( object Sender, DVDIntegerChangeNotifyArgs Args );
	/// <summary>
	/// With no explicit values, LR is 0 and LRM12 is 5.
	/// </summary>
	public enum DVDKaraokeAssignment{ LR, LRM, LR1, LRM1, LR12, LRM12 };
	public struct DVDKaraokeAttributes
	{
		public byte Version;
		public bool MasterOfCeremoniesInGuideVocal1;
		public bool Duet;
		public DVDKaraokeAssignment ChannelAssignment;
		/// <summary>
		/// In a default struct value this array reference is null. Copying the struct copies only
		/// the reference, so both copies share one array.
		/// </summary>
		public ushort [] ChannelContents;
		
	}
	public enum DVDKaraokeModes{ Channel2Left, Channel3Left, Channel4Left, Channel2Right, Channel3Right, Channel4Right };		
	public enum DVDLangExtension{NotSpecified, Captions, VisuallyImpaired, DirectorComments1, DirectorComments2};
    public delegate void DVDOptionsChangeNotify( object Sender, DVDOptionsChangeNotifyArgs Args );
	/// <summary>
	/// Level1 is 0 and Level8 is 7, so a one-based level number must be offset by one when cast.
	/// </summary>
	public enum DVDParentalLevels{ Level1, Level2, Level3, Level4, Level5, Level6, Level7, Level8 };
    public delegate void DVDPlayStoppedNotify( object Sender, DVDPlayStoppedNotifyArgs Args );
	/// <summary>
	/// Copying a position also copies the nested Time struct by value.
	/// </summary>
	public struct DVDPosition
	{
		public uint TitleNum;
		public uint ChapterNum;
		public DVDTime Time;
	}
	/// <summary>
	/// The explicit values 0 through 3 keep each member's number fixed even if the members are
	/// reordered.
	/// </summary>
	public enum DVDPreferredDisplayMode { Default=0, pdm16x9 = 1, pdm4x3Panscan = 2, pdm4x3Letterbox = 3 };
	public enum DVDSide { A, B };
	public enum DVDSubMenu { Title, Root, SubPicture, Audio, Angle, Chapter};
	public struct DVDSubPictureAttributes
	{
		public DVDSubPictureType SubPictureType;
		public DVDSubPictureEncoding CodingMode;
		public uint Language;
		public DVDSubPictureLangExtetnsions LanguageExtension;
	}
    public delegate void DVDSubPictureChangeNotify( object Sender, DVDSubPictureChangeNotifyArgs Args );
	public enum DVDSubPictureEncoding{ RunLength, Extended, Other };
	public enum DVDSubPictureLangExtetnsions{NotSpecified, Caption_Normal, Caption_Big, Caption_Children, CC_Normal, CC_Big, CC_Children, Forced, DirectorComments_Normal, DirectorComments_Big, DirectorComments_Children };
	public enum DVDSubPictureType { NotSpecified, Language, Other };
	public enum DVDTextCharSet{ Unicode, ISO646, JIS_Roman_Kanji, ISO8859_1, ShiftJISKanjiRomanKatakana };
	public enum DVDTextStringType{StructVolume, StructTitle, StructParentalID, StructPartOfTitle, StructCell, StreamAudio, StreamSubpicture, StreamAngle, ChannelAudio, GeneralName, GeneralComments, TitleSeries, TitleMovie, TitleVideo, TitleAlbum, TitleSong, TitleOther, TitleSubSeries, TitleSubMovie, TitleSubVideo, TitleSubAlbum, TitleSubSong, TitleSubOther, TitleOrigSeries, TitleOrigMovie, TitleOrigVideo, TitleOrigAlbum, TitleOrigSong, TitleOrigOther, OtherScene, OtherCut, OtherTake};	
	/// <summary>
	/// Each field is a byte holding 0 to 255. Nothing here limits minutes, seconds or frames to
	/// smaller ranges, so range checks fall to whatever fills them.
	/// </summary>
	public struct DVDTime
	{
		public byte Hours;
		public byte Minutes;
		public byte Seconds;
		public byte Frames;
	}
    public delegate void DVDWarningNotify( object Sender, DVDWarningNotifyArgs Args );
    /// <summary>
    /// Names shared between these enums carry different numbers. InvalidDVD1_0Disc is 2 here but 0
    /// in DVDWarning, so casting one enum to another by value does not keep the name.
    /// </summary>
    public enum DVDError{ Unexpected, CopyProtectFail, InvalidDVD1_0Disc, InvalidDiscRegion, LowParentalLevel, MacrovisionFail, IncompatibleSystemAndDecoderRegions, IncompatibleDiscAndDecoderRegions};
	/// <summary>
	/// Other is 0, so a default DVDPBStopped value reads as Other.
	/// </summary>
	public enum DVDPBStopped{ Other, NoBranch, NoFirstPlayDomain, StopCommand, Reset, DiscEjected, IllegalNavCommand, PlayPeriodAutoStop, PlayChapterAutoStop, ParentalFailure, RegionFailure, MacrovisionFailure, DiscReadError, CopyProtectFailure };
	public enum DVDWarning{ InvalidDVD1_0Disc, FormatNotSupported, IllegalNavCommand, Open, Seek, Read };

}
