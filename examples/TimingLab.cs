/*
 * Builds three independent groups of components: timing parts clocked by one generator, two text
 * filters in series, and a media filter whose graph is shown in a view. In each group the handlers
 * and properties are set and the pins linked before anything is started or sent. Every setting and
 * Connect result is printed back.
 */
using System;
using Ixvotix.BasicLab;
using Ixvotix.TimingLab;
using Ixvotix.TextLab;
using Ixvotix.MediaLab;

namespace Examples
{
	// TimingLab (015), TextLab (030), MediaLab (022, 023): a clock drives the timing components, user code
	// processes data and text between pins; settings and connections are read back and printed.
	public static class TimingLab
	{
		public static void Run(string[] args)
		{
			// The 100 Hz clock is the one time source; the meter and stopwatch set ClockSource
			// External and take it through the pins linked below.
			ClockGen clock = new ClockGen { Rate = 100f, Mode = ClockMode.RelaxedTime, Priority = Vcl.ThreadPriority.Higher };
			Counter counter = new Counter();
			FrequencyMeter meter = new FrequencyMeter { ClockSource = ClockSource.External };
			StopWatch watch = new StopWatch { ClockSource = ClockSource.External, SynchronizeType = SynchronizeType.Queue };
			Synchronize sync = new Synchronize();
			ThreadEvent thread = new ThreadEvent { Priority = Vcl.ThreadPriority.Lowest };
			MainThreadEvent main = new MainThreadEvent { Blocking = true };
			WatchDogTimer dog = new WatchDogTimer { Interval = 250, Repeating = true };
			GenericFilter filter = new GenericFilter { SynchronizeType = SynchronizeType.Queue };
			counter.Result += (s, e) => Console.WriteLine("Counter result");
			filter.ProcessData += (s, e) => e.SendOutputData = true;
			thread.Notify += (s, e) => Console.WriteLine("ThreadEvent notified");
			dog.Timer += (s, e) => Console.WriteLine("WatchDog timeout");

			Console.WriteLine("ClockGen -> Counter: " + clock.OutputPin.Connect(counter.ClockInputPin) + ", connected " + clock.OutputPin.IsConnectedTo(counter.ClockInputPin));
			Console.WriteLine("ClockGen -> FrequencyMeter: " + clock.OutputPin.Connect(meter.ExternalClockPin));
			Console.WriteLine("ClockGen -> StopWatch: " + clock.OutputPin.Connect(watch.ClockPin));
			Console.WriteLine("Counter -> Synchronize: " + counter.OutputPin.Connect(sync.InputPin));
			Console.WriteLine("ClockGen: Rate " + clock.Rate + ", Mode " + clock.Mode + ", Priority " + clock.Priority);
			Console.WriteLine("FrequencyMeter: ClockSource " + meter.ClockSource);
			Console.WriteLine("StopWatch: ClockSource " + watch.ClockSource + ", SynchronizeType " + watch.SynchronizeType
				+ ", PrecisionTimer available " + watch.PrecisionTimer.Available + " at " + watch.PrecisionTimer.Frequency + " Hz");
			Console.WriteLine("ThreadEvent: Priority " + thread.Priority + "; MainThreadEvent: Blocking " + main.Blocking);
			Console.WriteLine("WatchDogTimer: Interval " + dog.Interval + ", Repeating " + dog.Repeating);
			Console.WriteLine("GenericFilter: SynchronizeType " + filter.SynchronizeType);
			// The clock and stopwatch are started and stopped with only the fire and reset calls
			// in between, so they run for just that short span.
			clock.Start(); watch.Start(); thread.Fire(); main.Fire(); dog.Reset(); counter.Reset();
			clock.Stop(); watch.Stop();

			// Queue and SingleBuffer are SynchronizeType values chosen per component; this
			// filter's value is printed next to the default that upper keeps.
			GenericTextFilter text = new GenericTextFilter { SynchronizeType = SynchronizeType.SingleBuffer };
			GenericTextFilter upper = new GenericTextFilter();
			// Turns "hello" into "HELLO".
			upper.ProcessData += (s, e) => e.Text = e.Text.ToUpper();
			upper.Started += (s, e) => Console.WriteLine("text started");
			upper.Stopped += (s, e) => Console.WriteLine("text stopped");
			Console.WriteLine("GenericTextFilter -> GenericTextFilter: " + text.OutputPin.Connect(upper.InputPin) + ", connected " + text.OutputPin.IsConnectedTo(upper.InputPin));
			Console.WriteLine("GenericTextFilter: SynchronizeType " + text.SynchronizeType + " / " + upper.SynchronizeType);
			// These calls go to the first filter only; upper, which holds the handlers, sits after
			// it on the linked pin.
			text.SendStartCommand(); text.SendData("hello"); text.SendStopCommand();

			DSMediaFilter media = new DSMediaFilter();
			DSGraphView view = new DSGraphView { Size = new System.Drawing.Size(320, 200) };
			view.Filters.Color = System.Drawing.Color.LightYellow;
			view.Connections.Color = System.Drawing.Color.Navy;
			// Register is set before the graph pin is linked to the view and is read back
			// afterwards.
			media.Graph.Register = true;
			Console.WriteLine("DSMediaFilter.Graph -> DSGraphView: " + media.Graph.GraphPin.Connect(view.GraphPin) + ", connected " + media.Graph.GraphPin.IsConnectedTo(view.GraphPin));
			Console.WriteLine("DSMediaFilter: Graph.Register " + media.Graph.Register + ", input pins " + media.InputPins.Count + ", output pins " + media.OutputPins.Count);
			Console.WriteLine("DSGraphView: Filters.Color " + view.Filters.Color.Name + ", Connections.Color " + view.Connections.Color.Name);
			// The bitmap takes the view's 320 x 200 size, and using disposes it once the copy is
			// measured.
			using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(view.Width, view.Height))
			{
				view.CopyToBitmap(bitmap);
				Console.WriteLine("DSGraphView.CopyToBitmap: " + bitmap.Width + " x " + bitmap.Height);
			}
		}
	}
}
