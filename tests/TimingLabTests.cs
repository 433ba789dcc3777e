/*
 * Builds TimingLab, TextLab and MediaLab components, sets their properties through object
 * initialisers and asserts that each value reads back. Some tests also connect pins, run start,
 * data and stop commands, or copy a view into a bitmap, and pass as long as nothing throws.
 * ClockEnumsAreOmittedOnlyWhenDefault tracks how ClockGen packs Mode and Priority into its enum
 * array.
 */
using System.Drawing;
using Ixvotix.BasicLab;
using Ixvotix.MediaLab;
using Ixvotix.TextLab;
using Ixvotix.TimingLab;
using Xunit;

namespace Tests
{
	// TimingLab (015), TextLab (030), MediaLab (022, 023): the components keep their settings through the
	// native stand-in, and the clock's enum persistence follows its own rules.
	public class TimingLabTests
	{
		[Fact]
		public void ClockCountMeasureAndTime()
		{
			ClockGen clock = new ClockGen { Rate = 250f, Mode = ClockMode.FullSpeed };
			Counter counter = new Counter();
			FrequencyMeter meter = new FrequencyMeter { ClockSource = ClockSource.External };
			StopWatch watch = new StopWatch { SynchronizeType = SynchronizeType.TryCriticalSection };
			Assert.Equal(250f, clock.Rate);
			Assert.Equal(ClockMode.FullSpeed, clock.Mode);
			Assert.NotNull(counter.ClockInputPin);
			Assert.Equal(ClockSource.External, meter.ClockSource);
			Assert.Equal(SynchronizeType.TryCriticalSection, watch.SynchronizeType);
			Assert.NotNull(watch.PrecisionTimer);
			// The meter's own clock pin assigned back to it keeps its saved connections.
			Assert.True(clock.OutputPin.Connect(meter.ExternalClockPin));
			// The connection data is captured before the self-assignment so Assert.Same can show
			// the setter kept the same object rather than building a new one.
			OpenWire.PinConnections connections = meter.ExternalClockPin.ConnectionData;
			meter.ExternalClockPin = meter.ExternalClockPin;
			Assert.Same(connections, meter.ExternalClockPin.ConnectionData);
		}

		[Fact]
		public void SynchronizeAndWatchThreads()
		{
			ThreadEvent thread = new ThreadEvent { Priority = Vcl.ThreadPriority.Highest };
			MainThreadEvent main = new MainThreadEvent { Blocking = true };
			WatchDogTimer dog = new WatchDogTimer { Interval = 40, Repeating = true };
			GenericFilter filter = new GenericFilter { SynchronizeType = SynchronizeType.NoSync };
			Assert.NotNull(new Synchronize().OutputPin);
			Assert.Equal(Vcl.ThreadPriority.Highest, thread.Priority);
			Assert.True(main.Blocking);
			Assert.Equal(40u, dog.Interval);
			Assert.True(dog.Repeating);
			Assert.Equal(SynchronizeType.NoSync, filter.SynchronizeType);
		}

		[Fact]
		public void ClockEnumsAreOmittedOnlyWhenDefault()
		{
			ClockGen clock = new ClockGen { Mode = ClockMode.PreciseTime, Priority = Vcl.ThreadPriority.Normal };
			// With Mode PreciseTime and Priority Normal the result is null, so this pair counts as
			// the default and nothing is stored.
			Assert.Null(clock.GetEnumsData());
			clock.Mode = ClockMode.External;
			// One changed value makes both enums stored, in the order Mode then Priority.
			Assert.Equal(new[] { (int)ClockMode.External, (int)Vcl.ThreadPriority.Normal }, clock.GetEnumsData());
			// A one-element array read from offset 0 sets only Mode; Priority, absent from the
			// array, still reads Normal afterwards.
			clock.SetEnumsData(new[] { (int)ClockMode.RelaxedTime }, 0);
			Assert.Equal(ClockMode.RelaxedTime, clock.Mode);
			Assert.Equal(Vcl.ThreadPriority.Normal, clock.Priority);
		}

		[Fact]
		public void ProcessTextBetweenPins()
		{
			GenericTextFilter text = new GenericTextFilter { SynchronizeType = SynchronizeType.Crossthread };
			// The handler upper-cases the text on each ProcessData call; the test asserts nothing
			// about the result, only that the commands below run without throwing.
			text.ProcessData += (s, e) => e.Text = e.Text.ToUpper();
			Assert.Equal(SynchronizeType.Crossthread, text.SynchronizeType);
			Assert.NotNull(text.InputPin);
			text.SendStartCommand();
			text.SendData("hello");
			text.SendStopCommand();
		}

		[Fact]
		public void FilterMediaAndShowTheGraph()
		{
			DSMediaFilter media = new DSMediaFilter();
			media.Graph.Register = true;
			DSGraphView view = new DSGraphView();
			view.Filters.Color = Color.LightYellow;
			Assert.True(media.Graph.Register);
			// ToArgb is compared because Color equality also compares whether a colour is a named
			// one, so equal ARGB values alone would not make the colours equal.
			Assert.Equal(Color.LightYellow.ToArgb(), view.Filters.Color.ToArgb());
			// The bitmap is sized to the view and disposed by using; the test only checks that
			// CopyToBitmap does not throw.
			using (Bitmap bitmap = new Bitmap(view.Width, view.Height))
				view.CopyToBitmap(bitmap);
		}
	}
}
