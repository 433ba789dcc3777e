/*
 * Checks with xUnit that AudioLab components keep what is set on them. Most tests assign
 * properties in object initialisers and read each one back, or only check that a pin or collection
 * is not null; two also run Start and Stop once. The later tests cover persistence: what
 * TypedSetting and DCTAlgorithmSetting write through GetEnumsData and read back through
 * SetEnumsData, and that values set before or between BeginInit and EndInit are still there
 * afterwards. Each test builds its own components, so no state is shared between tests.
 */
using System;
using Ixvotix.AudioLab;
using Xunit;

namespace Tests
{
	// AudioLab (018, 012, 017): one test per job through the components, then the persistence rules of
	// the LAV settings and the deferred native objects.
	public class AudioLabTests
	{
		[Fact]
		public void CaptureFromAndPlayToDevices()
		{
			AudioIn audioIn = new AudioIn { PumpPriority = 3 };
			audioIn.AudioFormat.SampleRate = 22050;
			audioIn.AudioFormat.Bits = 16;
			AudioOut audioOut = new AudioOut { PrefillInterval = 40 };
			DSAudioOut dsOut = new DSAudioOut { Volume = -1000 };
			// The u suffixes match the unsigned type these properties return, so both arguments of
			// Assert.Equal have the same type.
			Assert.Equal(22050u, audioIn.AudioFormat.SampleRate);
			Assert.Equal(16u, audioIn.AudioFormat.Bits);
			Assert.Equal(3u, audioIn.PumpPriority);
			Assert.Equal(40u, audioOut.PrefillInterval);
			Assert.Equal(-1000, dsOut.Volume);
			Assert.NotNull(new DSAudioIn().OutputPin);
			Assert.NotNull(new ASIOAudioDevice().InputPins);
			// Start and Stop run back to back with nothing asserted: the test fails only if one of
			// them throws.
			audioIn.Start();
			audioIn.Stop();
		}

		[Fact]
		public void VstProgramNameSetDuringInitReachesNativeProgram()
		{
			VSTHost vst = new VSTHost();
			vst.BeginInit();
			// The name is set after BeginInit, so the assertion after EndInit checks that ending
			// initialisation does not lose or reset it.
			vst.CurrentProgram.Name = "Warm Pad";
			vst.EndInit();
			Assert.Equal("Warm Pad", vst.CurrentProgram.Name);
		}

		[Fact]
		public void PlayAndRecordFiles()
		{
			WavePlayer wave = new WavePlayer { FileName = "a.wav" };
			WaveLogger logger = new WaveLogger { FileName = "b.wav", FileMode = LoggerFileMode.Append };
			OggPlayer ogg = new OggPlayer { Loop = true };
			LAVAudioPlayer lav = new LAVAudioPlayer { FileName = "c.mp3" };
			ASFPlayer asf = new ASFPlayer { FileName = "d.wma" };
			Assert.Equal("a.wav", wave.FileName);
			Assert.Equal(LoggerFileMode.Append, logger.FileMode);
			Assert.True(ogg.Loop);
			Assert.Equal("c.mp3", lav.FileName);
			Assert.Equal("d.wma", asf.FileName);
			Assert.Equal("e.raw", new RawLogger { FileName = "e.raw" }.FileName);
			Assert.Equal(5u, new ASFBroadcast { MaxClients = 5 }.MaxClients);
			wave.Start();
			wave.Stop();
		}

		[Fact]
		public void CompressAndDecompress()
		{
			VorbisCompressor vorbis = new VorbisCompressor { Quality = 0.3 };
			Assert.Equal(0.3, vorbis.Quality);
			Assert.NotNull(new AudioCompressor().Compressions);
			Assert.NotNull(new DSAudioCompressor().Compressions);
			Assert.NotNull(new LAVAudioCompressor().AudioCompression);
			Assert.NotNull(new LAVAudioDecompressor().OutputPin);
			Assert.NotNull(new VorbisDecompressor().AudioFormat);
			Assert.NotNull(new SpeexDecompressor().InputPin);
			// The decompressor's own output pin assigned back to it keeps its saved connections.
			LAVAudioDecompressor decompressor = new LAVAudioDecompressor();
			// Connect returns true for the new link, so the pin has saved connection data to
			// compare before and after.
			Assert.True(decompressor.OutputPin.Connect(new RMSMeter().InputPin));
			OpenWire.PinConnections connections = decompressor.OutputPin.ConnectionData;
			decompressor.OutputPin = decompressor.OutputPin;
			// Assert.Same checks that the very same PinConnections object comes back, not just an
			// equal one.
			Assert.Same(connections, decompressor.OutputPin.ConnectionData);
		}

		[Fact]
		public void GenerateSignals()
		{
			SignalGen tone = new SignalGen { SignalType = SignalType.Triangle, Frequency = 1000, Amplitude = 500 };
			RandomGen random = new RandomGen { Low = -10, High = 10 };
			GaussGen gauss = new GaussGen { StdDev = 42 };
			Assert.Equal(SignalType.Triangle, tone.SignalType);
			Assert.Equal(1000, tone.Frequency);
			Assert.Equal(500, tone.Amplitude);
			Assert.Equal(-10, random.Low);
			Assert.Equal(10, random.High);
			Assert.Equal(42, gauss.StdDev);
			Assert.NotNull(new GenericGen().OutputPin);
		}

		[Fact]
		public void FilterAndApplyEffects()
		{
			BandPass band = new BandPass { FreqLow = 100, FreqHigh = 200 };
			DynamicRangeCompressor drc = new DynamicRangeCompressor { CompressRatio = 3 };
			VSTHost vst = new VSTHost { Bypass = true };
			Assert.Equal(100, band.FreqLow);
			Assert.Equal(200, band.FreqHigh);
			Assert.Equal(3, drc.CompressRatio);
			Assert.True(vst.Bypass);
			Assert.Equal(0.25, new Amplifier { Coefficient = 0.25 }.Coefficient);
			Assert.Equal(50, new HighPass { Frequency = 50 }.Frequency);
			Assert.Equal(32, new GraphicEqualizer { Order = 32 }.Order);
			Assert.Equal("Echo", new DMOEffect { DMOName = "Echo" }.DMOName);
			Assert.NotNull(new BandStop().InputPin);
			Assert.NotNull(new RemoveDC().OutputPin);
			Assert.NotNull(new DSAudioFilter().InputPins);
			Assert.NotNull(new GenericFilter().OutputPin);
		}

		[Fact]
		public void MeasureAndAnalyse()
		{
			Assert.Equal(25u, new VUMeter { Period = 25 }.Period);
			Assert.Equal(700, new PPMMeter { HalfLife = 700 }.HalfLife);
			Assert.NotNull(new RMSMeter().InputPin);
			Assert.Equal(9, new Spectrum { Order = 9 }.Order);
			Assert.Equal(GoniometerVectorMode.Polar, new Goniometer { Mode = GoniometerVectorMode.Polar }.Mode);
		}

		[Fact]
		public void RouteConvertAndMix()
		{
			BufferQueue queue = new BufferQueue { Min = 1, Max = 4 };
			Assert.Equal(1u, queue.Min);
			Assert.Equal(4u, queue.Max);
			Assert.Equal(3, new ChannelSplitter { CountChannels = 3 }.CountChannels);
			Assert.NotNull(new ChannelMerger().InputPins);
			Assert.True(new AudioToReal { Normalize = true }.Normalize);
			Assert.True(new RealToAudio { Normalize = true }.Normalize);
			Assert.False(new Switch { Enabled = false }.Enabled);
			Assert.Equal(1, new SystemMixer { MixerID = 1 }.MixerID);
			Assert.Equal(2u, new MasterVolume { NumChannels = 2 }.NumChannels);
			// The converter's own output pin assigned back to it keeps its saved connections.
			RealToAudio toAudio = new RealToAudio();
			Assert.True(toAudio.OutputPin.Connect(new RMSMeter().InputPin));
			OpenWire.PinConnections connections = toAudio.OutputPin.ConnectionData;
			toAudio.OutputPin = toAudio.OutputPin;
			Assert.Same(connections, toAudio.OutputPin.ConnectionData);
		}

		[Fact]
		public void LavComponentsOpenTheirNativeObjectWhenCreatedInCode()
		{
			// Each of the five components is constructed with no BeginInit or EndInit, and each
			// must still report a handle other than IntPtr.Zero.
			Assert.NotEqual(IntPtr.Zero, new LAVAudioPlayer().Get_Own_Handle());
			Assert.NotEqual(IntPtr.Zero, new LAVAudioLogger().Get_Own_Handle());
			Assert.NotEqual(IntPtr.Zero, new LAVAudioDecompressor().Get_Own_Handle());
			Assert.NotEqual(IntPtr.Zero, new GraphicEqualizer().Get_Own_Handle());
			Assert.NotEqual(IntPtr.Zero, new SystemMixer().Get_Own_Handle());
		}

		[Fact]
		public void TypedSettingStoresModeOnlyWhenNotDefault()
		{
			TypedSetting setting = new TypedSetting();
			// While Mode is at its default, nothing is stored and the data is null. After Mode
			// becomes Custom, one int, the mode's value, is stored.
			Assert.Null(setting.GetEnumsData());
			setting.Mode = LAVParameterMode.Custom;
			Assert.Equal(new[] { (int)LAVParameterMode.Custom }, setting.GetEnumsData());
			// An empty array gives nothing to read, so Mode keeps the Custom value set above
			// rather than going back to its default.
			setting.SetEnumsData(new int[0], 0);
			Assert.Equal(LAVParameterMode.Custom, setting.Mode);
		}

		[Fact]
		public void DctSettingAlwaysStoresValueThenMode()
		{
			DCTAlgorithmSetting setting = new DCTAlgorithmSetting();
			// Unlike TypedSetting, a fresh DCT setting already stores one int, the Auto value,
			// even though the mode was never changed.
			Assert.Equal(new[] { (int)LAVDCTAlgorithm.Auto }, setting.GetEnumsData());
			// The data is read in the order value, then mode: {Faan, Custom} gives Value = Faan
			// and Mode = Custom, and GetEnumsData writes the two back in that same order.
			setting.SetEnumsData(new[] { (int)LAVDCTAlgorithm.Faan, (int)LAVParameterMode.Custom }, 0);
			Assert.Equal(LAVDCTAlgorithm.Faan, setting.Value);
			Assert.Equal(LAVParameterMode.Custom, setting.Mode);
			Assert.Equal(new[] { (int)LAVDCTAlgorithm.Faan, (int)LAVParameterMode.Custom }, setting.GetEnumsData());
		}

		[Fact]
		public void AudioFormatKeepsValuesWithoutNativeObject()
		{
			AudioFormat format = new AudioFormat();
			// 1024 is the default read back with no native object behind the format, and the later
			// 4096 must also come back, which Get_Has_Storage confirms is held on the managed
			// side.
			Assert.Equal(1024u, format.BufferSize);
			format.BufferSize = 4096;
			Assert.Equal(4096u, format.BufferSize);
			Assert.True(format.Get_Has_Storage());
		}

		[Fact]
		public void SystemMixerKeepsMixerIdWhenRecreated()
		{
			// MixerID is set before BeginInit, and the assertion after EndInit checks that the
			// value outlives the BeginInit and EndInit pair.
			SystemMixer mixer = new SystemMixer { MixerID = 3 };
			mixer.BeginInit();
			mixer.EndInit();
			Assert.Equal(3, mixer.MixerID);
		}

		[Fact]
		public void FirFilterKeepsDefaultsOfSettingsNotSetDuringInit()
		{
			// The cast to IContainer picks the constructor overload that takes a container,
			// passing null.
			CommonFIRFilter filter = new CommonFIRFilter((System.ComponentModel.IContainer)null);
			filter.BeginInit();
			filter.Alpha = 0.5;
			// Alpha was set during init, but WindowType (Blackman) and NumTaps (41) were not, so
			// they must still read as their defaults.
			Assert.Equal(Ixvotix.SignalLab.WindowType.Blackman, filter.WindowType);
			Assert.Equal(41, filter.NumTaps);
			filter.WindowType = Ixvotix.SignalLab.WindowType.Hamming;
			// Setting WindowType after Alpha must leave Alpha at 0.5, so one setting changed
			// during init does not disturb another.
			Assert.Equal(0.5, filter.Alpha);
			filter.EndInit();
		}

		[Fact]
		public void DSAudioOutKeepsVolumeAndBalanceAcrossInit()
		{
			DSAudioOut audioOut = new DSAudioOut { Volume = -1000 };
			audioOut.BeginInit();
			// Volume comes from the initialiser before BeginInit, while Balance is set during
			// init; after EndInit both must read back as set.
			audioOut.Balance = 500;
			audioOut.EndInit();
			Assert.Equal(-1000, audioOut.Volume);
			Assert.Equal(500, audioOut.Balance);
		}
	}
}
