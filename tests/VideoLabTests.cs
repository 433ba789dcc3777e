/*
 * Builds VideoLab components for each job (capture, play, display, record, compress, filter,
 * composite, analyse), sets their properties and asserts that the values read back and that pins
 * connect. The later tests check narrower rules: what DVFormat and FilterAutoSizebleOutput store
 * in their enum arrays, that values set between BeginInit and EndInit survive EndInit, and that a
 * VideoBuffer round-tripped through BinaryFormatter still answers GetDateTime. Numeric asserts use
 * the property's own type, such as 700u for a uint or 8.0 for a double, because xUnit compares
 * with that type.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Ixvotix.VideoLab;
using Xunit;

namespace Tests
{
	// VideoLab (033, 032, 031): one test per job through the components, then the rules of the
	// persisted enum settings of the DV format and the auto-sized output.
	public class VideoLabTests
	{
		[Fact]
		public void CaptureVideo()
		{
			Capture capture = new Capture { DriverIndex = 1, FramesPerSecond = 30 };
			ScreenCapture screen = new ScreenCapture { FrameRate = 12, RecordCursor = true };
			IPCamera camera = new IPCamera { URL = "http://cam", ReconnectTimeout = 700 };
			AxisCapture axis = new AxisCapture { URL = "http://axis", FrameRate = 8 };
			SharedMemoryIn shareIn = new SharedMemoryIn { ShareName = "share", Timeout = 20 };
			Assert.Equal(1, capture.DriverIndex);
			Assert.Equal(30, capture.FramesPerSecond);
			Assert.Equal(12f, screen.FrameRate);
			Assert.True(screen.RecordCursor);
			Assert.Equal("http://cam", camera.URL);
			Assert.Equal(700u, camera.ReconnectTimeout);
			Assert.Equal(8.0, axis.FrameRate);
			Assert.Equal("share", shareIn.ShareName);
			// A new DSCapture already has a VideoCaptureDevice object, so no setup is needed
			// before reading it.
			Assert.NotNull(new DSCapture().VideoCaptureDevice);
		}

		[Fact]
		public void PlayFileOrDvd()
		{
			AVIPlayer avi = new AVIPlayer { FileName = "a.avi", Loop = true, InitialFrame = 4 };
			DSVideoPlayer ds = new DSVideoPlayer { FileName = "b.mp4" };
			DVDPlayer dvd = new DVDPlayer { Path = "dvd" };
			Assert.Equal("a.avi", avi.FileName);
			Assert.True(avi.Loop);
			Assert.Equal(4u, avi.InitialFrame);
			Assert.Equal("b.mp4", ds.FileName);
			Assert.Equal("c.wmv", new ASFPlayer { FileName = "c.wmv" }.FileName);
			Assert.Equal("dvd", dvd.Path);
			Assert.NotNull(dvd.Menu);
			// Start and Stop run back to back; the test only checks that they do not throw.
			avi.Start();
			avi.Stop();
		}

		[Fact]
		public void DisplayVideo()
		{
			ImageDisplay display = new ImageDisplay { Stretch = true, Center = true };
			display.AspectRatio.Width = 4;
			display.AspectRatio.Height = 3;
			DSImageDisplay dsDisplay = new DSImageDisplay { ShowCursor = true };
			Assert.True(display.Stretch);
			Assert.True(display.Center);
			Assert.Equal(4u, display.AspectRatio.Width);
			Assert.Equal(3u, display.AspectRatio.Height);
			Assert.True(dsDisplay.ShowCursor);
			// An AVIPlayer output feeding the display input shows the display accepts a video
			// source.
			Assert.True(new AVIPlayer().OutputPin.Connect(display.InputPin));
			Exception failure = null;
			// Exceptions raised in message handlers during DoEvents go to
			// Application.ThreadException rather than reaching the test, so the handler records
			// them for the assert.
			ThreadExceptionEventHandler record = (sender, e) => failure = e.Exception;
			Application.ThreadException += record;
			using (Form form = new Form())
			{
				form.Controls.AddRange(new Control[] { display, dsDisplay });
				form.Show();
				// DoEvents pumps the pending messages so the controls create their handles and
				// paint while the form is shown.
				Application.DoEvents();
				// The static event is unsubscribed before asserting, so the handler is detached
				// even when the assert fails.
				Application.ThreadException -= record;
				Assert.Null(failure);
				Assert.True(display.Visible);
				Assert.True(dsDisplay.Visible);
			}
		}

		[Fact]
		public void RecordStreamAndOutput()
		{
			AVILogger avi = new AVILogger { FileName = "a.avi" };
			LAVVideoLogger lav = new LAVVideoLogger { FileName = "b.mkv" };
			ASFBroadcast broadcast = new ASFBroadcast { MaxClients = 3 };
			SharedMemoryOut shareOut = new SharedMemoryOut { ShareName = "out", Timeout = 9 };
			Assert.Equal("a.avi", avi.FileName);
			Assert.Equal("b.mkv", lav.FileName);
			Assert.Equal("c.wmv", new ASFLogger { FileName = "c.wmv" }.FileName);
			Assert.Equal("d.mp4", new DSVideoLogger { FileName = "d.mp4" }.FileName);
			Assert.Equal(3u, broadcast.MaxClients);
			Assert.Equal(9, shareOut.Timeout);
			// A generator feeding DSVideoOut shows the output component accepts a live source
			// without a player.
			Assert.True(new JaehneGen().OutputPin.Connect(new DSVideoOut().InputPin));
		}

		[Fact]
		public void CompressAndDecompress()
		{
			VideoDecompressor decomp = new VideoDecompressor { Width = 320, Height = 200 };
			Assert.Equal(320, decomp.Width);
			Assert.Equal(200, decomp.Height);
			Assert.NotNull(new VideoCompressor().Compressions);
			Assert.NotNull(new DSVideoCompressor().Compressions);
			Assert.NotNull(new DSVideoDecompressor().Decompressions);
			Assert.NotNull(new LAVVideoCompressor().VideoCompression);
			// Two separate LAVVideoCompressor instances are created: one supplies VideoCompression
			// for the null check, the other the output pin.
			Assert.True(new LAVVideoCompressor().OutputPin.Connect(new LAVVideoDecompressor().InputPin));
		}

		[Fact]
		public void FilterAndTransformImages()
		{
			ImageAdjust adjust = new ImageAdjust { Saturation = 0.5f, Hue = 10 };
			Resize resize = new Resize { Width = 64, Height = 48, SizeMode = ResizeMode.Aspect };
			Rotate rotate = new Rotate { Angle = 90 };
			Crop crop = new Crop();
			Assert.Equal(0.5f, adjust.Saturation);
			Assert.Equal(10f, adjust.Hue);
			Assert.Equal(64u, resize.Width);
			Assert.Equal(ResizeMode.Aspect, resize.SizeMode);
			Assert.Equal(90.0, rotate.Angle);
			Assert.Equal(0.25, new FishEye { Curvature = 0.25 }.Curvature);
			Assert.Equal(WarpType.Perspective, new Warp { WarpType = WarpType.Perspective }.WarpType);
			Assert.Equal(MorphType.Dilate, new MorphFilter { MorphType = MorphType.Dilate }.MorphType);
			Assert.True(adjust.OutputPin.Connect(crop.InputPin));
			Assert.True(crop.OutputPin.Connect(rotate.InputPin));
			// Connect returning true is cross-checked with IsConnectedTo on the crop-to-rotate
			// link.
			Assert.True(crop.OutputPin.IsConnectedTo(rotate.InputPin));
		}

		[Fact]
		public void Composite()
		{
			Combine combine = new Combine { CombineOperation = CombineOperation.Subtract, Coefficient2 = 2 };
			ApplyAlpha alpha = new ApplyAlpha();
			VideoMixer mixer = new VideoMixer { StartIfNotAllRunning = true };
			Assert.Equal(CombineOperation.Subtract, combine.CombineOperation);
			Assert.Equal(2.0, combine.Coefficient2);
			Assert.True(mixer.StartIfNotAllRunning);
			Assert.True(new ApplyMask { Stretched = true }.Stretched);
			Assert.NotNull(new Draw().Layers);
			Assert.True(combine.OutputPin.Connect(alpha.AlphaInputPin));
			Assert.True(mixer.OutputPin.Connect(new ImageDisplay().InputPin));
		}

		[Fact]
		public void AnalyseTimeAndGenerate()
		{
			Histogram histogram = new Histogram { LowerLevel = 5, UpperLevel = 250, ColorMode = ColorMode.YUV };
			ChangeRate rate = new ChangeRate { FrameRate = 7.5, OnlyTimestamps = true };
			Delay delay = new Delay { FrameDelay = 2 };
			Switch gate = new Switch { ResetOnEnable = true };
			JaehneGen jaehne = new JaehneGen { FrameRate = 20 };
			VideoSynchronize sync = new VideoSynchronize();
			// Channels.Add(3) yields a Count of 3, so the argument is a number of channels to add,
			// not a single channel.
			sync.Channels.Add(3);
			Assert.Equal((ushort)250, histogram.UpperLevel);
			Assert.Equal(ColorMode.YUV, histogram.ColorMode);
			Assert.Equal(7.5, rate.FrameRate);
			Assert.True(rate.OnlyTimestamps);
			Assert.Equal(2, delay.FrameDelay);
			Assert.True(gate.ResetOnEnable);
			Assert.Equal(3, sync.Channels.Count);
			Assert.Equal(5f, new ImageGen { FrameRate = 5 }.FrameRate);
			Assert.True(jaehne.OutputPin.Connect(histogram.InputPin));
			jaehne.Start();
			jaehne.Stop();
		}

		[Fact]
		public void DvFormatStoresItsEnumsOnlyWhenOneIsNotTheDefault()
		{
			DVFormat format = new DVFormat();
			// A new DVFormat returns null because all three of its enums still hold their
			// defaults.
			Assert.Null(format.GetEnumsData());
			format.Resolution = DSDVOutResolution.dvr180;
			// The array order is Format, Encoding, Resolution; once Resolution changes, the
			// unchanged Format and Encoding are written as 0.
			Assert.Equal(new[] { 0, 0, (int)DSDVOutResolution.dvr180 }, format.GetEnumsData());
		}

		[Fact]
		public void DvFormatReadsAsManyEnumsAsTheArrayHolds()
		{
			DVFormat format = new DVFormat();
			// Two entries from offset 0 set Format and Encoding only; Resolution keeps dvr720, the
			// value a new DVFormat has.
			format.SetEnumsData(new[] { (int)DSDVFormat.PAL, (int)DSDVEncoding.DVSL }, 0);
			Assert.Equal(DSDVFormat.PAL, format.Format);
			Assert.Equal(DSDVEncoding.DVSL, format.Encoding);
			Assert.Equal(DSDVOutResolution.dvr720, format.Resolution);
			// The offset 3 equals the array length, so no element is read and Encoding stays DVSL.
			format.SetEnumsData(new[] { 1, 1, 1 }, 3);
			Assert.Equal(DSDVEncoding.DVSL, format.Encoding);
		}

		[Fact]
		public void AutoSizeModeIsStoredOnlyWhenNotBoundingRect()
		{
			FilterAutoSizebleOutput size = new FilterAutoSizebleOutput();
			// A fresh output with its default mode stores nothing.
			Assert.Null(size.GetEnumsData());
			size.SetEnumsData(new[] { (int)AutoSizebleMode.InputSize }, 0);
			Assert.Equal(AutoSizebleMode.InputSize, size.Mode);
			// After the mode changes to InputSize, the array holds that single value.
			Assert.Equal(new[] { (int)AutoSizebleMode.InputSize }, size.GetEnumsData());
		}

		[Fact]
		public void PlayersKeepSeekPositionSetDuringInit()
		{
			DSVideoPlayer ds = new DSVideoPlayer();
			ASFPlayer asf = new ASFPlayer();
			AVIPlayer avi = new AVIPlayer();
			DVDPlayer dvd = new DVDPlayer();
			// Each player enters initialisation before its position is set; the asserts show the
			// positions survive EndInit rather than being reset by it.
			ds.BeginInit();
			asf.BeginInit();
			avi.BeginInit();
			dvd.BeginInit();
			ds.CurrentTime = 5000;
			asf.CurrentFrame = 12;
			avi.CurrentFrame = 7;
			dvd.CurrentTime = 1234;
			ds.EndInit();
			asf.EndInit();
			avi.EndInit();
			dvd.EndInit();
			// The position types differ per player: long for DSVideoPlayer and ASFPlayer, uint for
			// AVIPlayer's frame, int for DVDPlayer's time.
			Assert.Equal(5000L, ds.CurrentTime);
			Assert.Equal(12L, asf.CurrentFrame);
			Assert.Equal(7u, avi.CurrentFrame);
			Assert.Equal(1234, dvd.CurrentTime);
		}

		[Fact]
		public void DeserializedVideoBufferHasItsHelpers()
		{
			var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			var stream = new System.IO.MemoryStream();
			// The buffer is serialized into memory and the stream rewound to 0 so Deserialize
			// reads it from the start.
			formatter.Serialize(stream, new VideoBuffer());
			stream.Position = 0;
			VideoBuffer copy = (VideoBuffer)formatter.Deserialize(stream);
			// GetDateTime is called on the deserialized copy, showing the call works there and
			// gives a non-null value, not only on a freshly constructed buffer.
			Assert.NotNull(copy.GetDateTime());
		}

		[Fact]
		public void CaptureSettingsSetDuringInitReachTheNativeObjects()
		{
			DSCapture capture = new DSCapture();
			// DigitalVideo and AudioPreview values are set while initialising; the asserts after
			// EndInit show they are still there, including the negative volume.
			capture.BeginInit();
			capture.DigitalVideo.Mode = DSDigitalVideoMode.Record;
			capture.AudioPreview.Balance = 30;
			capture.AudioPreview.Volume = -200;
			capture.EndInit();
			Assert.Equal(DSDigitalVideoMode.Record, capture.DigitalVideo.Mode);
			Assert.Equal(30, capture.AudioPreview.Balance);
			Assert.Equal(-200, capture.AudioPreview.Volume);
		}
	}
}
