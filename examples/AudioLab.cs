/*
 * Sets up components of each kind from the audio library with object initializers, links a
 * producer's OutputPin to a consumer's InputPin through Link, and prints the settings read back.
 * The sections stand alone except that tone, the SignalGen made in the generator section, feeds
 * the filter chain, the meters and the routing section, so one output pin ends up with many sinks.
 * Several components are never linked and are made only so a property or pin count can be printed.
 * Three sources, audioIn, wave and tone, are started and stopped at once; nothing else is started.
 */
using System;
using OpenWire.Proxy;
using Ixvotix.AudioLab;

namespace Examples
{
	// AudioLab (018, 012, 017): one chain per purpose (devices, files, codecs, generators, filters,
	// meters, routing) built as a caller would; settings and connections are read back and printed.
	public static class AudioLab
	{
		static void Link( string name, SourcePin from, SinkPin to )
		{
			// The result of Connect is printed as returned, then IsConnectedTo checks the link
			// from the source side, so each line shows both the call's answer and the pin state
			// after it.
			Console.WriteLine( name + ": " + from.Connect( to ) + ", connected " + from.IsConnectedTo( to ) );
		}

		public static void Run( string[] args )
		{
			// Capture from and play to an audio device.
			AudioIn audioIn = new AudioIn { Enabled = true, PumpPriority = 2 };
			// Format fields live on the AudioFormat sub-object, so they are set after construction
			// rather than in the initializer, and are read back in the printout below.
			audioIn.AudioFormat.SampleRate = 48000;
			audioIn.AudioFormat.Channels = 2;
			AudioOut audioOut = new AudioOut { PrefillInterval = 100 };
			DSAudioIn dsIn = new DSAudioIn();
			DSAudioOut dsOut = new DSAudioOut { Volume = -600, Balance = 0 };
			// The ASIO device is not linked; only its input pin count is printed.
			ASIOAudioDevice asio = new ASIOAudioDevice();
			Link( "AudioIn -> AudioOut", audioIn.OutputPin, audioOut.InputPin );
			Link( "DSAudioIn -> DSAudioOut", dsIn.OutputPin, dsOut.InputPin );
			Console.WriteLine( "AudioIn: " + audioIn.AudioFormat.SampleRate + " Hz, " + audioIn.AudioFormat.Channels + " ch, PumpPriority " + audioIn.PumpPriority
				+ "; AudioOut: PrefillInterval " + audioOut.PrefillInterval + "; DSAudioOut: Volume " + dsOut.Volume + "; ASIO input pins " + asio.InputPins.Count );
			// Start is followed at once by Stop; the printout above was made before either call.
			audioIn.Start(); audioIn.Stop();

			// Play and record files and streams.
			WavePlayer wave = new WavePlayer { FileName = "in.wav" };
			WaveLogger waveLog = new WaveLogger { FileName = "out.wav", FileMode = LoggerFileMode.Append };
			OggPlayer ogg = new OggPlayer { FileName = "in.ogg", Loop = true };
			OggLogger oggLog = new OggLogger { FileName = "out.ogg" };
			ASFPlayer asf = new ASFPlayer { FileName = "in.wma" };
			ASFLogger asfLog = new ASFLogger { FileName = "out.wma" };
			LAVAudioPlayer lav = new LAVAudioPlayer { FileName = "in.mp3" };
			LAVAudioLogger lavLog = new LAVAudioLogger { FileName = "out.mp3" };
			RawLogger raw = new RawLogger { FileName = "out.raw" };
			ASFBroadcast broadcast = new ASFBroadcast { MaxClients = 4 };
			Link( "WavePlayer -> WaveLogger", wave.OutputPin, waveLog.InputPin );
			Link( "OggPlayer -> OggLogger", ogg.OutputPin, oggLog.InputPin );
			Link( "ASFPlayer -> ASFLogger", asf.OutputPin, asfLog.InputPin );
			Link( "LAVAudioPlayer -> LAVAudioLogger", lav.OutputPin, lavLog.InputPin );
			// lav.OutputPin gets a second sink here, after lavLog, so one player feeds both
			// loggers.
			Link( "LAVAudioPlayer -> RawLogger", lav.OutputPin, raw.InputPin );
			// asf's output likewise gets two sinks, asfLog and broadcast.
			Link( "ASFPlayer -> ASFBroadcast", asf.OutputPin, broadcast.InputPin );
			Console.WriteLine( "files: " + wave.FileName + " -> " + waveLog.FileName + " (" + waveLog.FileMode + "), " + ogg.FileName + " (Loop " + ogg.Loop + ") -> " + oggLog.FileName
				+ ", " + asf.FileName + " -> " + asfLog.FileName + ", " + lav.FileName + " -> " + lavLog.FileName + " / " + raw.FileName + "; ASFBroadcast MaxClients " + broadcast.MaxClients );
			// Of the four players only wave is started.
			wave.Start(); wave.Stop();

			// Compress and decompress.
			AudioCompressor acm = new AudioCompressor();
			AudioDecompressor unacm = new AudioDecompressor();
			DSAudioCompressor dsComp = new DSAudioCompressor();
			DSAudioDecompressor dsDecomp = new DSAudioDecompressor();
			LAVAudioCompressor lavComp = new LAVAudioCompressor();
			LAVAudioDecompressor lavDecomp = new LAVAudioDecompressor();
			VorbisCompressor vorbis = new VorbisCompressor { Quality = 0.6 };
			VorbisDecompressor unvorbis = new VorbisDecompressor();
			// speex is not linked; its AudioFormat is printed as it stands after construction,
			// since no rate is set here.
			SpeexDecompressor speex = new SpeexDecompressor();
			Link( "AudioCompressor -> AudioDecompressor", acm.OutputPin, unacm.InputPin );
			Link( "DSAudioCompressor -> DSAudioDecompressor", dsComp.OutputPin, dsDecomp.InputPin );
			Link( "LAVAudioCompressor -> LAVAudioDecompressor", lavComp.OutputPin, lavDecomp.InputPin );
			Link( "VorbisCompressor -> VorbisDecompressor", vorbis.OutputPin, unvorbis.InputPin );
			Console.WriteLine( "VorbisCompressor: Quality " + vorbis.Quality + "; SpeexDecompressor: " + speex.AudioFormat.SampleRate + " Hz" );

			// Generate signals.
			SignalGen tone = new SignalGen { SignalType = SignalType.Square, Frequency = 440, Amplitude = 8000 };
			RandomGen random = new RandomGen { Low = -1000, High = 1000, Seed = 7 };
			GaussGen gauss = new GaussGen { Mean = 0, StdDev = 300, Seed = 11 };
			GenericGen generic = new GenericGen();
			// GenericGen is neither linked nor started in Run; the handler is attached and its
			// sample rate printed.
			generic.Generate += ( s, e ) => Console.WriteLine( "GenericGen generated a buffer" );
			Console.WriteLine( "SignalGen: " + tone.SignalType + " " + tone.Frequency + " Hz, Amplitude " + tone.Amplitude + "; RandomGen: " + random.Low + ".." + random.High
				+ ", Seed " + random.Seed + "; GaussGen: Mean " + gauss.Mean + ", StdDev " + gauss.StdDev + "; GenericGen " + generic.AudioFormat.SampleRate + " Hz" );

			// Filter and apply effects: a chain of filters from the tone generator.
			Amplifier amp = new Amplifier { Coefficient = 0.5 };
			BandPass bandPass = new BandPass { FreqLow = 300, FreqHigh = 3000 };
			BandStop bandStop = new BandStop { FreqLow = 45, FreqHigh = 55 };
			HighPass highPass = new HighPass { Frequency = 20 };
			GraphicEqualizer eq = new GraphicEqualizer { Order = 64 };
			DynamicRangeCompressor drc = new DynamicRangeCompressor { Threshold = -20, CompressRatio = 4 };
			RemoveDC removeDC = new RemoveDC();
			DMOEffect dmo = new DMOEffect { DMOName = "Echo" };
			// dsFilter and vst stay outside the chain below; only their settings and pin count are
			// printed.
			DSAudioFilter dsFilter = new DSAudioFilter();
			VSTHost vst = new VSTHost { FileName = "plugin.dll", Bypass = true };
			GenericFilter userFilter = new GenericFilter();
			userFilter.ProcessData += ( s, e ) => Console.WriteLine( "GenericFilter processed a buffer" );
			// The chain runs tone, amp, bandPass, bandStop, highPass, eq, drc, removeDC, dmo,
			// userFilter, each stage's OutputPin to the next one's InputPin.
			Link( "SignalGen -> Amplifier", tone.OutputPin, amp.InputPin );
			Link( "Amplifier -> BandPass", amp.OutputPin, bandPass.InputPin );
			Link( "BandPass -> BandStop", bandPass.OutputPin, bandStop.InputPin );
			Link( "BandStop -> HighPass", bandStop.OutputPin, highPass.InputPin );
			Link( "HighPass -> GraphicEqualizer", highPass.OutputPin, eq.InputPin );
			Link( "GraphicEqualizer -> DynamicRangeCompressor", eq.OutputPin, drc.InputPin );
			Link( "DynamicRangeCompressor -> RemoveDC", drc.OutputPin, removeDC.InputPin );
			Link( "RemoveDC -> DMOEffect", removeDC.OutputPin, dmo.InputPin );
			Link( "DMOEffect -> GenericFilter", dmo.OutputPin, userFilter.InputPin );
			Console.WriteLine( "Amplifier " + amp.Coefficient + ", BandPass " + bandPass.FreqLow + ".." + bandPass.FreqHigh + " Hz, BandStop " + bandStop.FreqLow + ".." + bandStop.FreqHigh
				+ " Hz, HighPass " + highPass.Frequency + " Hz, GraphicEqualizer Order " + eq.Order + ", DRC Threshold " + drc.Threshold + " Ratio " + drc.CompressRatio
				+ ", DMOEffect " + dmo.DMOName + ", DSAudioFilter input pins " + dsFilter.InputPins.Count + ", VSTHost " + vst.FileName + " Bypass " + vst.Bypass );
			// tone is started and stopped after the chain is linked but before the meters and
			// routing are attached, so those later sinks are connected to a stopped source.
			tone.Start(); tone.Stop();

			// Measure and analyse.
			VUMeter vu = new VUMeter { Period = 50 };
			PPMMeter ppm = new PPMMeter { HalfLife = 1500 };
			RMSMeter rms = new RMSMeter();
			Spectrum spectrum = new Spectrum { Order = 10 };
			Goniometer gonio = new Goniometer { Mode = GoniometerVectorMode.Polar };
			// The handler is attached before vu is linked to tone.
			vu.ValueChange += ( s, e ) => Console.WriteLine( "VUMeter value changed" );
			// From here tone.OutputPin fans out further: amp plus the five meters, and then three
			// routing components.
			Link( "SignalGen -> VUMeter", tone.OutputPin, vu.InputPin );
			Link( "SignalGen -> PPMMeter", tone.OutputPin, ppm.InputPin );
			Link( "SignalGen -> RMSMeter", tone.OutputPin, rms.InputPin );
			Link( "SignalGen -> Spectrum", tone.OutputPin, spectrum.InputPin );
			Link( "SignalGen -> Goniometer", tone.OutputPin, gonio.InputPin );
			// rms.Mode and spectrum.Normalization are never set here, so their printed values are
			// whatever the components start with.
			Console.WriteLine( "VUMeter Period " + vu.Period + ", PPMMeter HalfLife " + ppm.HalfLife + ", RMSMeter " + rms.Mode + ", Spectrum Order " + spectrum.Order
				+ " " + spectrum.Normalization + ", Goniometer " + gonio.Mode );

			// Route, convert and mix.
			ChannelSplitter splitter = new ChannelSplitter { CountChannels = 2 };
			ChannelMerger merger = new ChannelMerger();
			AudioToReal toReal = new AudioToReal { Normalize = true };
			RealToAudio toAudio = new RealToAudio { Normalize = true };
			Switch gate = new Switch { Enabled = false };
			BufferQueue queue = new BufferQueue { Min = 2, Max = 8 };
			SystemMixer mixer = new SystemMixer { MixerID = 0 };
			MasterVolume master = new MasterVolume { NumChannels = 2, RefreshInterval = 100 };
			Link( "SignalGen -> ChannelSplitter", tone.OutputPin, splitter.InputPin );
			Link( "SignalGen -> AudioToReal", tone.OutputPin, toReal.InputPin );
			Link( "SignalGen -> Switch", tone.OutputPin, gate.InputPin );
			// queue is fed through gate, a Switch built with Enabled false, rather than straight
			// from tone.
			Link( "Switch -> BufferQueue", gate.OutputPin, queue.InputPin );
			Console.WriteLine( "ChannelSplitter " + splitter.CountChannels + " ch, " + splitter.OutputPins.Count + " output pins; ChannelMerger " + merger.InputPins.Count
				+ " input pins; AudioToReal Normalize " + toReal.Normalize + "; RealToAudio Normalize " + toAudio.Normalize + "; Switch Enabled " + gate.Enabled
				+ "; BufferQueue " + queue.Min + ".." + queue.Max + "; SystemMixer MixerID " + mixer.MixerID + "; MasterVolume " + master.NumChannels + " ch every " + master.RefreshInterval + " ms" );
		}
	}
}
