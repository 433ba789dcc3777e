/*
 * Builds one form with two displays and then, section by section, creates sources, sinks and
 * processing components, links their pins through one helper and prints each Connect result
 * together with the settings read back. Several chains end in the same display input. The AVI
 * player's output feeds seven recorders and outputs, the filter chain and the compositing chain,
 * so one source pin carries many links. Only DSCapture, the AVI player and JaehneGen are started,
 * each stopped straight away; the form is shown and closed at the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OpenWire.Proxy;
using Ixvotix.VideoLab;
using Size = System.Drawing.Size;

namespace Examples
{
	// VideoLab (033, 032, 031): one chain per purpose (capture, play, display, record/output, codecs,
	// filters, compositing, analysis/timing/generators) built as a caller would; settings and
	// connections are read back and printed.
	public static class VideoLab
	{
		/// <summary>
		/// Prints the Connect result and then whether IsConnectedTo confirms it; every link below
		/// goes through here.
		/// </summary>
		static void Link( string name, SourcePin from, SinkPin to )
		{
			Console.WriteLine( name + ": " + from.Connect( to ) + ", connected " + from.IsConnectedTo( to ) );
		}

		public static void Run( string[] args )
		{
			// Display video: both displays sit on a form and are fed by the chains below.
			Form form = new Form { Text = "VideoLab", ClientSize = new Size( 640, 240 ) };
			// Left half of the 640 x 240 form; DSImageDisplay takes the right half.
			ImageDisplay display = new ImageDisplay { Bounds = new Rectangle( 0, 0, 320, 240 ), Stretch = true, Proportional = true };
			display.AspectRatio.Width = 16;
			display.AspectRatio.Height = 9;
			DSImageDisplay dsDisplay = new DSImageDisplay { Bounds = new Rectangle( 320, 0, 320, 240 ), UseVMR = true };
			form.Controls.AddRange( new Control[] { display, dsDisplay } );
			Console.WriteLine( "ImageDisplay: Stretch " + display.Stretch + ", Proportional " + display.Proportional + ", AspectRatio "
				+ display.AspectRatio.Width + ":" + display.AspectRatio.Height + "; DSImageDisplay: UseVMR " + dsDisplay.UseVMR );

			// Capture video.
			Capture capture = new Capture { DriverIndex = 0, FramesPerSecond = 25 };
			DSCapture dsCapture = new DSCapture { CaptureFromPreview = true };
			ScreenCapture screen = new ScreenCapture { FrameRate = 10, RecordCursor = true };
			IPCamera camera = new IPCamera { URL = "http://camera/video.mjpg", Timeout = 5000 };
			AxisCapture axis = new AxisCapture { URL = "http://axis/mjpg", FrameRate = 15 };
			// Uses the same share name as SharedMemoryOut below.
			SharedMemoryIn shareIn = new SharedMemoryIn { ShareName = "VideoShare", Timeout = 1000 };
			// Six capture sources link into the same display input, one after another.
			Link( "Capture -> ImageDisplay", capture.OutputPin, display.InputPin );
			Link( "DSCapture -> DSImageDisplay", dsCapture.OutputPin, dsDisplay.InputPin );
			Link( "ScreenCapture -> ImageDisplay", screen.OutputPin, display.InputPin );
			Link( "IPCamera -> ImageDisplay", camera.OutputPin, display.InputPin );
			Link( "AxisCapture -> ImageDisplay", axis.OutputPin, display.InputPin );
			Link( "SharedMemoryIn -> ImageDisplay", shareIn.OutputPin, display.InputPin );
			Console.WriteLine( "Capture: driver " + capture.DriverIndex + ", " + capture.FramesPerSecond + " fps; DSCapture CaptureFromPreview " + dsCapture.CaptureFromPreview
				+ "; ScreenCapture " + screen.FrameRate + " fps, cursor " + screen.RecordCursor + "; IPCamera " + camera.URL + " (" + camera.Timeout + " ms); AxisCapture "
				+ axis.URL + " " + axis.FrameRate + " fps; SharedMemoryIn " + shareIn.ShareName );
			// DSCapture is the only capture source started here, and it is stopped at once.
			dsCapture.Start(); dsCapture.Stop();

			// Play a file or a DVD.
			AVIPlayer avi = new AVIPlayer { FileName = "in.avi", Loop = true };
			ASFPlayer asf = new ASFPlayer { FileName = "in.wmv" };
			DSVideoPlayer dsPlayer = new DSVideoPlayer { FileName = "in.mp4", ExtractRawVideo = false };
			DVDPlayer dvd = new DVDPlayer { Path = "D:\\VIDEO_TS" };
			// The file players are split between the displays: AVI and ASF go to ImageDisplay,
			// DSVideoPlayer and DVDPlayer to DSImageDisplay.
			Link( "AVIPlayer -> ImageDisplay", avi.OutputPin, display.InputPin );
			Link( "ASFPlayer -> ImageDisplay", asf.OutputPin, display.InputPin );
			Link( "DSVideoPlayer -> DSImageDisplay", dsPlayer.OutputPin, dsDisplay.InputPin );
			Link( "DVDPlayer -> DSImageDisplay", dvd.OutputPin, dsDisplay.InputPin );
			Console.WriteLine( "AVIPlayer " + avi.FileName + " Loop " + avi.Loop + "; ASFPlayer " + asf.FileName + "; DSVideoPlayer " + dsPlayer.FileName + "; DVDPlayer " + dvd.Path );
			// The AVI player is started and stopped before the recorders, filters and compositing
			// below are linked to it.
			avi.Start(); avi.Stop();

			// Record, stream and output.
			AVILogger aviLog = new AVILogger { FileName = "out.avi" };
			ASFLogger asfLog = new ASFLogger { FileName = "out.wmv", LiveSource = true };
			DSVideoLogger dsLog = new DSVideoLogger { FileName = "out.mp4" };
			LAVVideoLogger lavLog = new LAVVideoLogger { FileName = "out.mkv" };
			ASFBroadcast broadcast = new ASFBroadcast { MaxClients = 8 };
			DSVideoOut videoOut = new DSVideoOut();
			SharedMemoryOut shareOut = new SharedMemoryOut { ShareName = "VideoShare" };
			// The AVI player's single output pin fans out to all seven recorders and outputs in
			// this section.
			Link( "AVIPlayer -> AVILogger", avi.OutputPin, aviLog.InputPin );
			Link( "AVIPlayer -> ASFLogger", avi.OutputPin, asfLog.InputPin );
			Link( "AVIPlayer -> DSVideoLogger", avi.OutputPin, dsLog.InputPin );
			Link( "AVIPlayer -> LAVVideoLogger", avi.OutputPin, lavLog.InputPin );
			Link( "AVIPlayer -> ASFBroadcast", avi.OutputPin, broadcast.InputPin );
			Link( "AVIPlayer -> DSVideoOut", avi.OutputPin, videoOut.InputPin );
			Link( "AVIPlayer -> SharedMemoryOut", avi.OutputPin, shareOut.InputPin );
			Console.WriteLine( "loggers: " + aviLog.FileName + ", " + asfLog.FileName + " (live " + asfLog.LiveSource + "), " + dsLog.FileName + ", " + lavLog.FileName
				+ "; ASFBroadcast MaxClients " + broadcast.MaxClients + "; SharedMemoryOut " + shareOut.ShareName );

			// Compress and decompress.
			VideoCompressor comp = new VideoCompressor();
			VideoDecompressor decomp = new VideoDecompressor { Width = 640, Height = 480 };
			DSVideoCompressor dsComp = new DSVideoCompressor();
			DSVideoDecompressor dsDecomp = new DSVideoDecompressor();
			LAVVideoCompressor lavComp = new LAVVideoCompressor();
			LAVVideoDecompressor lavDecomp = new LAVVideoDecompressor();
			// Each compressor feeds the decompressor of its own family; only the plain
			// decompressor is given a 640 x 480 size.
			Link( "VideoCompressor -> VideoDecompressor", comp.OutputPin, decomp.InputPin );
			Link( "DSVideoCompressor -> DSVideoDecompressor", dsComp.OutputPin, dsDecomp.InputPin );
			Link( "LAVVideoCompressor -> LAVVideoDecompressor", lavComp.OutputPin, lavDecomp.InputPin );
			Console.WriteLine( "VideoDecompressor " + decomp.Width + "x" + decomp.Height + "; compressions " + comp.Compressions.Count + ", DS compressions " + dsComp.Compressions.Count );

			// Filter and transform images: a chain from the AVI player to the display.
			ImageAdjust adjust = new ImageAdjust { Brightness = 0.1f, Contrast = 1.2f };
			GrayScale gray = new GrayScale();
			Threshold threshold = new Threshold();
			BoxFilter box = new BoxFilter();
			MorphFilter morph = new MorphFilter { MorphType = MorphType.Erode };
			WienerFilter wiener = new WienerFilter();
			Crop crop = new Crop();
			Resize resize = new Resize { Width = 320, Height = 240 };
			// Rotate turns by 30 degrees with SmoothEdge on; Resize targets 320 x 240, half of the
			// decompressor's 640 x 480.
			Rotate rotate = new Rotate { Angle = 30, SmoothEdge = true };
			Warp warp = new Warp { WarpType = WarpType.Bilinear };
			FishEye fishEye = new FishEye { Curvature = 0.5 };
			Ripple ripple = new Ripple { DampingFactor = 0.9f };
			// Array order is the processing order; every entry is a CommonFilter, so InputPin and
			// OutputPin are reached through the shared type.
			CommonFilter[] chain = { adjust, gray, threshold, box, morph, wiener, crop, resize, rotate, warp, fishEye, ripple };
			Link( "AVIPlayer -> " + chain[ 0 ].GetType().Name, avi.OutputPin, chain[ 0 ].InputPin );
			// Links each filter to the next, eleven links for twelve filters; i = 1 links
			// ImageAdjust to GrayScale, labelled from the type names.
			for( int i = 1; i < chain.Length; ++i )
				Link( chain[ i - 1 ].GetType().Name + " -> " + chain[ i ].GetType().Name, chain[ i - 1 ].OutputPin, chain[ i ].InputPin );
			// Ripple is the last entry, so this closes the chain into the display.
			Link( "Ripple -> ImageDisplay", ripple.OutputPin, display.InputPin );
			Console.WriteLine( "ImageAdjust Brightness " + adjust.Brightness + " Contrast " + adjust.Contrast + "; MorphFilter " + morph.MorphType + "; Resize " + resize.Width + "x" + resize.Height
				+ "; Rotate " + rotate.Angle + " deg, SmoothEdge " + rotate.SmoothEdge + "; Warp " + warp.WarpType + "; FishEye Curvature " + fishEye.Curvature + "; Ripple Damping " + ripple.DampingFactor );

			// Composite.
			Combine combine = new Combine { CombineOperation = CombineOperation.Add, Coefficient1 = 0.5, Coefficient2 = 0.5 };
			ApplyAlpha alpha = new ApplyAlpha();
			ApplyMask mask = new ApplyMask { Stretched = true };
			VideoMixer mixer = new VideoMixer { StartIfNotAllRunning = true };
			Draw draw = new Draw();
			Link( "AVIPlayer -> ApplyAlpha", avi.OutputPin, alpha.InputPin );
			// ApplyAlpha takes two inputs: the AVI frames on InputPin and the screen capture on
			// AlphaInputPin.
			Link( "ScreenCapture -> ApplyAlpha (alpha)", screen.OutputPin, alpha.AlphaInputPin );
			Link( "ApplyAlpha -> ApplyMask", alpha.OutputPin, mask.InputPin );
			Link( "ApplyMask -> Draw", mask.OutputPin, draw.InputPin );
			Link( "Draw -> ImageDisplay", draw.OutputPin, display.InputPin );
			// Combine and VideoMixer get only their outputs linked here; their input pin counts
			// are printed instead.
			Link( "Combine -> DSImageDisplay", combine.OutputPin, dsDisplay.InputPin );
			Link( "VideoMixer -> DSImageDisplay", mixer.OutputPin, dsDisplay.InputPin );
			Console.WriteLine( "Combine " + combine.CombineOperation + " " + combine.Coefficient1 + "/" + combine.Coefficient2 + ", input pins " + combine.InputPins.Count
				+ "; ApplyMask Stretched " + mask.Stretched + "; VideoMixer StartIfNotAllRunning " + mixer.StartIfNotAllRunning + ", input pins " + mixer.InputPins.Count );

			// Analyse, time and generate.
			JaehneGen jaehne = new JaehneGen { FrameRate = 25 };
			jaehne.ImageSize.Width = 320;
			jaehne.ImageSize.Height = 240;
			ImageGen imageGen = new ImageGen { FrameRate = 5 };
			Histogram histogram = new Histogram { LowerLevel = 10, UpperLevel = 240 };
			// 12.5 fps is half the generator's 25 fps; the reduced stream then passes Delay (3
			// frames) and a disabled Switch on its way to the display.
			ChangeRate rate = new ChangeRate { FrameRate = 12.5, UseBlending = true };
			Delay delay = new Delay { FrameDelay = 3 };
			Switch gate = new Switch { Enabled = false };
			VideoSynchronize sync = new VideoSynchronize();
			sync.Channels.Add( 2 );
			Link( "JaehneGen -> Histogram", jaehne.OutputPin, histogram.InputPin );
			Link( "JaehneGen -> ChangeRate", jaehne.OutputPin, rate.InputPin );
			Link( "ChangeRate -> Delay", rate.OutputPin, delay.InputPin );
			Link( "Delay -> Switch", delay.OutputPin, gate.InputPin );
			Link( "Switch -> ImageDisplay", gate.OutputPin, display.InputPin );
			Link( "ImageGen -> DSImageDisplay", imageGen.OutputPin, dsDisplay.InputPin );
			// Histogram's ColorMode is not set here, so its default is what prints.
			Console.WriteLine( "JaehneGen " + jaehne.ImageSize.Width + "x" + jaehne.ImageSize.Height + " at " + jaehne.FrameRate + " fps; ImageGen " + imageGen.FrameRate + " fps; Histogram "
				+ histogram.LowerLevel + ".." + histogram.UpperLevel + " " + histogram.ColorMode + "; ChangeRate " + rate.FrameRate + " fps, blending " + rate.UseBlending
				+ "; Delay " + delay.FrameDelay + " frames; Switch Enabled " + gate.Enabled + "; VideoSynchronize channels " + sync.Channels.Count );
			// Started and stopped at once, like the capture and player above.
			jaehne.Start(); jaehne.Stop();

			// The form is shown and its pending messages processed so both displays exist before
			// the control count (2) is printed.
			form.Show();
			Application.DoEvents();
			Console.WriteLine( "Form shows " + form.Controls.Count + " controls" );
			form.Close();
		}
	}
}
