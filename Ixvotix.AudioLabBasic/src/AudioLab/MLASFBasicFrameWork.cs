/*
 * Declares the handler delegate types and the integer-backed enumerations used by the audio
 * components, with no state or logic of their own. Every enum member carries an explicit number,
 * so the integer sent across to native code comes from that number and not from declaration order.
 * Reordering members in source therefore leaves their values unchanged. Each delegate takes the
 * raising object plus a typed argument object and returns nothing.
 */
using System;
using System.ComponentModel;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Handlers return void, so anything a handler must hand back to the raiser can only travel
	/// through the Args object.
	/// </summary>
	public delegate void AudioBufferNotify( Object Sender, AudioBufferNotifyArgs Args );

	/// <summary>
	/// Numeric values are fixed and must stay in step with the native side that receives them as
	/// integers.
	/// </summary>
	public enum CompressionInfo
	{
		/// <summary>
		/// Both is a separate value and not a flag combination: Code | Description is 0 | 1 = 1,
		/// which equals Description, so Both cannot be built by OR-ing the other two.
		/// </summary>
		Code = 0,
		Description = 1,
		Both = 2,
	}

	public enum DMOCurveType
	{
		/// <summary>
		/// Jump is 0, so an unassigned DMOCurveType field reads as Jump.
		/// </summary>
		Jump = 0,
		Linear = 1,
		Square = 2,
		InvSquare = 3,
		Sine = 4,
	}

	public enum DMOEnvilopeStartMode
	{
		StartValue = 0,
		CurrentValue = 1,
		DefaultValue = 2,
	}

	public enum DMOTimeMode
	{
		Current = 0,
		Music = 1,
		Reference = 2,
		Samples = 3,
	}

	public enum DSCaptureDialog
	{
		AudioCapture = 0,
		TVAudio = 1,
		AudioCapturePin = 2,
	}

	public enum DSDriverInfo
	{
		/// <summary>
		/// As with CompressionInfo, Both = 2 is its own choice: DisplayName | DriverName gives 1,
		/// which is DriverName, not Both.
		/// </summary>
		DisplayName = 0,
		DriverName = 1,
		Both = 2,
	}

	public enum LAVDCTAlgorithm
	{
		/// <summary>
		/// Auto is 0 and therefore what default(LAVDCTAlgorithm) yields.
		/// </summary>
		Auto = 0,
		FastInteger = 1,
		Integer = 2,
		Mmx = 3,
		MLib = 4,
		Altivec = 5,
		Faan = 6,
	}

	public enum LAVIDCTAlgorithm
	{
		Auto = 0,
		Integer = 1,
		Simple = 2,
		SimpleMmx = 3,
		LibMpeg2Mmx = 4,
		Arm = 5,
		Altivec = 6,
		Sh4 = 7,
		SimpleArm = 8,
		H264 = 9,
		Vp3 = 10,
		Ipp = 11,
		XVidMmx = 12,
		Cavs = 13,
		SimpleArmV5Te = 14,
		SimpleArmV6 = 15,
		SimpleVis = 16,
		Wmv2 = 17,
		Faan = 18,
		Ea = 19,
		SimpleNeon = 20,
		SimpleAlpha = 21,
		Bink = 22,
	}

	public enum LAVParameterMode
	{
		/// <summary>
		/// Default is 0, which is also the value of a zero-initialised LAVParameterMode.
		/// </summary>
		Default = 0,
		Custom = 1,
	}

	public enum LAVSkipCompareFunction
	{
		AbsDifferences = 0,
		SquaredErrors = 1,
		HadamardTransformDifferences = 2,
		DCTDifferences = 3,
		SquaredQuantizationErrors = 4,
		Bits = 5,
		RateDistortion = 6,
		Zero = 7,
		AbsoluteVerticalDifferences = 8,
		SquaredVerticalDifferences = 9,
		NoisePreservingSquaredDifferences = 10,
		Wavelet53 = 11,
		Wavelet97 = 12,
		DCTMax = 13,
		DCT264 = 14,
		Chroma = 15,
	}

	public enum LAVVideoCoderType
	{
		Vlc = 0,
		Ac = 1,
		Raw = 2,
		Rle = 3,
		Deflate = 4,
	}

	/// <summary>
	/// Same shape as AudioBufferNotify but with a different argument type, so a handler written for
	/// one cannot be attached to the other.
	/// </summary>
	public delegate void ProcessAudioNotify( Object Sender, ProcessAudioNotifyArgs Args );

	/// <summary>
	/// Values are ordinal positions starting at 0, not bit flags.
	/// </summary>
	public enum Speaker
	{
		/// <summary>
		/// FrontLeft is 0, which is what default(Speaker) yields.
		/// </summary>
		FrontLeft = 0,
		FrontRight = 1,
		FrontCenter = 2,
		Subwoofer = 3,
		BackLeft = 4,
		BackRight = 5,
		FrontLeftOfCenter = 6,
		FrontRightOfCenter = 7,
		BackCenter = 8,
		SideLeft = 9,
		SideRight = 10,
		TopCenter = 11,
		TopFrontLeft = 12,
		TopFrontCenter = 13,
		TopFrontRight = 14,
		TopBackLeft = 15,
		TopBackCenter = 16,
		TopBackRight = 17,
	}

	/// <summary>
	/// Values are compared with codes raised by the native component, so existing numbers must not
	/// be renumbered or reordered; new ones go at the end.
	/// </summary>
	public enum WMFStatus
	{
		/// <summary>
		/// Error is 0, so a zero-filled or unassigned WMFStatus reads as Error rather than as a
		/// real event.
		/// </summary>
		Error = 0,
		Opened = 1,
		BufferingStarted = 2,
		BufferingStopped = 3,
		EndOfFile = 4,
		EndOfSegment = 5,
		EndOfStreaming = 6,
		Locating = 7,
		Connecting = 8,
		NoRights = 9,
		MissingCodec = 10,
		Started = 11,
		Stopped = 12,
		Closed = 13,
		Striding = 14,
		Timer = 15,
		IndexProgress = 16,
		SaveAsStart = 17,
		SaveAsStop = 18,
		NewSourceFlags = 19,
		NewMetaData = 20,
		BackupRestoreBegin = 21,
		SourceSwitch = 22,
		AcquireLicence = 23,
		Individualize = 24,
		NeedsIndividualization = 25,
		NoRightsEx = 26,
		BackupRestoreEnd = 27,
		BackupRestoreConnecting = 28,
		BackupRestoreDisconnecting = 29,
		ErrorWithUrl = 30,
		RestrictedLicence = 31,
		ClientConnect = 32,
		ClientDisconnect = 33,
		NativeOutputPropsChanged = 34,
		ReconnectStart = 35,
		ReconnectEnd = 36,
		ClientConnectEx = 37,
		ClientDisconnectEx = 38,
		SetFECSpan = 39,
		PrerollReady = 40,
		PrerollComplete = 41,
		ClientProperties = 42,
		LicenceUrlSignatureState = 43,
	}

	/// <summary>
	/// Handler signature used by ASFBaseBroadcast.Status.
	/// </summary>
	public delegate void WMFStatusEvent( Object Sender, WMFStatusEventArgs Args );
}
