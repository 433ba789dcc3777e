/*
 * Drives the Watcher program in process through reflection: the default form instance is reached
 * through My.MyProject.Forms, private fields are read by name and event handlers are invoked
 * directly. Each test runs its job on a fresh STA thread through Run, which disposes that thread's
 * default form when the job ends. The static constructor points XDG_CONFIG_HOME at a temporary
 * folder and the instance constructor empties it, so each test starts without config.ini unless
 * WriteIni seeds one. FireMotion fetches the OnMotionDetected callback registered with the native
 * library and calls it, the way a detection would.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Ixvotix.VideoLab;
using Ixvotix.VisionLab;
using Xunit;
using DateTime = System.DateTime;
using Timer = System.Windows.Forms.Timer;

namespace Tests
{
	// Watcher (037) through its own start: the default instance My.MyProject.Forms.frmMain that its
	// modules use, its Load, Save button, timer and motion handlers. The settings folder is a temporary
	// one (XDG_CONFIG_HOME), so config.ini lands in <temp>/ZaldeRex/Watcher.
	public class WatcherTests
	{
		/// <summary>
		/// These flags reach non-public and static members, which the form's fields, its handlers
		/// and the My.MyProject members need.
		/// </summary>
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		static readonly string Config = Path.Combine(Path.GetTempPath(), "watcher-tests");
		static readonly string Ini = Path.Combine(Config, "ZaldeRex", "Watcher", "config.ini");
		static readonly string Videos = Path.Combine(Config, "videos");
		static readonly Assembly Program = typeof(Watcher.configurationsettings).Assembly;

		/// <summary>
		/// This runs once before any test of the class, so the variable is set before the program
		/// reads its settings folder.
		/// </summary>
		static WatcherTests()
		{
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Config);
		}

		public WatcherTests()
		{
			// xUnit creates a new instance for each test, so this deletion gives every test an
			// empty settings folder.
			if (Directory.Exists(Config))
				Directory.Delete(Config, true);
		}

		// My.MyProject.Forms.frmMain of the calling thread; setting null disposes it, as the program may.
		static object Forms { get { return Program.GetType("Watcher.My.MyProject").GetProperty("Forms", Any).GetValue(null); } }
		static Form Main { get { return (Form)Forms.GetType().GetProperty("frmMain").GetValue(Forms); } }
		static Form Restart()
		{
			// Disposing the default instance makes the next Main read create a new form, whose
			// Load runs again on Show and rereads config.ini.
			Forms.GetType().GetProperty("frmMain").SetValue(Forms, null);
			Main.Show();
			return Main;
		}
		/// <summary>
		/// Reads a form field by name, public or not; a wrong name or a wrong type throws.
		/// </summary>
		static T Get<T>(string name) { return (T)Main.GetType().GetField(name, Any).GetValue(Main); }
		/// <summary>
		/// Invokes a handler with a null sender and empty event args, the two arguments an event
		/// handler takes.
		/// </summary>
		static void Call(string name) { Main.GetType().GetMethod(name, Any).Invoke(Main, new object[] { null, EventArgs.Empty }); }

		static void Run(Action job)
		{
			Exception error = null;
			// Exceptions are caught on the worker thread and rethrown on the test thread, since
			// one escaping this thread would not fail the test; the finally disposes the thread's
			// default form in either case.
			Thread thread = new Thread(() => { try { job(); } catch (Exception e) { error = e; } finally { Forms.GetType().GetProperty("frmMain").SetValue(Forms, null); } });
			// Windows Forms controls need a single-threaded apartment.
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			// A hung job fails this assert after one minute instead of blocking the test run.
			Assert.True(thread.Join(TimeSpan.FromMinutes(1)));
			if (error != null)
				throw new Exception("job failed", error);
		}

		static void WriteIni(string cycle, string eventCount)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Ini));
			// The seeded values are fixed: save folder Videos, disk space usage 2, compression on,
			// low-light detection off, event-count reset on; cycle and event count come from the
			// caller.
			File.WriteAllLines(Ini, new[] { "SaveLocation=" + Videos, "DiskSpaceUsage=2", "CompressVideo=Checked", "CycleVideo=" + cycle,
				"LowLightMotionDetect=Unchecked", "ResetEventCount=Checked", "EnableEventCount=" + eventCount });
		}

		[DllImport("libixstub.so")]
		static extern int ix_get_cb(IntPtr handle, string key, out IntPtr fn, out IntPtr instance);

		// Calls the OnMotionDetected callback as the native detector would.
		static void FireMotion(MotionDetect detect)
		{
			IntPtr fn, instance;
			// The lookup must return 1, meaning a callback is registered under that name for this
			// detector's handle.
			Assert.Equal(1, ix_get_cb(detect.Get_Own_Handle(), "OnMotionDetected", out fn, out instance));
			// Mono hands back the delegate that was registered: (handler instance, sender).
			Marshal.GetDelegateForFunctionPointer(fn, typeof(Action)).DynamicInvoke(instance, detect.Get_Own_Handle());
		}

		[Fact]
		public void WindowOpensEmptyOnFirstRunThenWithTheSettings()
		{
			Run(() =>
			{
				Main.Show();
				Assert.True(Main.Visible);
				// On a first run without config.ini, the save location is empty and the
				// event-count timer is off.
				Assert.Equal("", Get<TextBox>("txtSaveLocation").Text);
				Assert.False(Get<Timer>("tmrEventCount").Enabled);
				// The capture-to-detector and detector-to-logger links already exist once the form
				// is shown.
				Assert.True(Get<DSCapture>("DsCapture1").OutputPin.IsConnectedTo(Get<MotionDetect>("MotionDetect1").InputPin));
				Assert.True(Get<MotionDetect>("MotionDetect4").OutputPin.IsConnectedTo(Get<DSVideoLogger>("DsVideoLogger4").InputPin));

				WriteIni("NotChecked", "1");
				Restart();
				Assert.Equal(Videos, Get<TextBox>("txtSaveLocation").Text);
				Assert.Equal("2", Get<TextBox>("txtDiskSpace").Text);
				Assert.True(Get<CheckBox>("chkCompress").Checked);
				Assert.True(Get<CheckBox>("chkResetEventCount").Checked);
				Assert.True(Get<Timer>("tmrEventCount").Enabled);
			});
		}

		[Fact]
		public void SaveWritesTheIniAndARestartReadsItBack()
		{
			Run(() =>
			{
				Main.Show();
				Get<TextBox>("txtSaveLocation").Text = Videos;
				Get<TextBox>("txtDiskSpace").Text = "750";
				Get<CheckBox>("chkCycleVideo").Checked = true;
				Call("btnSave_Click");
				// Save writes seven keys in a fixed order; unticked boxes are written as
				// Unchecked.
				Assert.Equal(new[] { "SaveLocation=" + Videos, "DiskSpaceUsage=750", "CompressVideo=Unchecked", "CycleVideo=Checked",
					"LowLightMotionDetect=Unchecked", "ResetEventCount=Unchecked", "EnableEventCount=1" }, File.ReadAllLines(Ini));

				Restart();
				Assert.Equal(Videos, Get<TextBox>("txtSaveLocation").Text);
				Assert.Equal("750", Get<TextBox>("txtDiskSpace").Text);
				Assert.True(Get<CheckBox>("chkCycleVideo").Checked);
				Assert.True(Get<Timer>("tmrEventCount").Enabled);
			});
		}

		[Fact]
		public void FreeDiskSpaceShows()
		{
			WriteIni("NotChecked", "1");
			Run(() =>
			{
				Main.Show();
				// The label must read "Free Disk Space: N MB"; the second argument puts the actual
				// text in the failure message.
				Match free = Regex.Match(Get<Label>("lblFreeSpace").Text, @"^Free Disk Space: (\d+) MB$");
				Assert.True(free.Success, Get<Label>("lblFreeSpace").Text);
				// N must lie between 1 and the root drive's total size in MB, that is bytes
				// divided by 1048576.
				Assert.InRange(long.Parse(free.Groups[1].Value), 1, new DriveInfo("/").TotalSize / 1048576);
			});
		}

		[Fact]
		public void MotionOnACameraRecordsItUntilItsTimeout()
		{
			WriteIni("NotChecked", "1");
			Run(() =>
			{
				Main.Show();
				DSVideoLogger logger = Get<DSVideoLogger>("DsVideoLogger2");
				// Motion on camera 2 enables only its own logger, with a file under the Camera 2
				// folder of the save location.
				FireMotion(Get<MotionDetect>("MotionDetect2"));
				Assert.True(logger.Enabled);
				Assert.StartsWith(Videos + "\\Camera 2\\", logger.FileName);
				Assert.False(Get<DSVideoLogger>("DsVideoLogger1").Enabled);
				// Nine ticks leave the logger recording and the tenth stops it, so recording lasts
				// ten ticks after the motion.
				for (int second = 1; second < 10; second++)
					Call("tmrEventCount_Tick");
				Assert.True(logger.Enabled);
				Call("tmrEventCount_Tick");
				Assert.False(logger.Enabled);
			});
		}

		[Fact]
		public void CompressBoxSwitchesTheLoggersCompression()
		{
			Run(() =>
			{
				Main.Show();
				// Setting both states in turn shows the box switches compression on and off for
				// all four loggers.
				foreach (bool compress in new[] { true, false })
				{
					Get<CheckBox>("chkCompress").Checked = compress;
					for (int camera = 1; camera <= 4; camera++)
						Assert.Equal(compress, Get<DSVideoLogger>("DsVideoLogger" + camera).VideoCompression.Enabled);
				}
			});
		}

		// CloseVideo cycles the camera's videos: with cycle video on the oldest go until the rest fit the
		// disk space usage (2 MB); with it off all stay.
		[Theory]
		[InlineData("Checked", new[] { "b.avi", "c.avi" })]
		[InlineData("NotChecked", new[] { "a.avi", "b.avi", "c.avi" })]
		public void ClosingAVideoCyclesTheCamerasOldestVideos(string cycle, string[] kept)
		{
			WriteIni(cycle, "1");
			string folder = Path.Combine(Videos, "Camera 3");
			Directory.CreateDirectory(folder);
			foreach (string name in new[] { "c.avi", "a.avi", "b.avi" })
			{
				// Each file holds 1048576 bytes, so the three together take 3 MB against the 2 MB
				// usage.
				File.WriteAllBytes(Path.Combine(folder, name), new byte[1048576]);
				// Write times are offset in days by the first letter's char code (a=97, b=98,
				// c=99), making a.avi the oldest despite being written second.
				File.SetLastWriteTime(Path.Combine(folder, name), new DateTime(2020, 1, 1).AddDays(name[0]));
			}
			Run(() =>
			{
				Main.Show();
				// CloseVideo is static and is invoked directly for camera 3, after Show, so the
				// form has already loaded the settings.
				Program.GetType("Watcher.cameraOperation").GetMethod("CloseVideo").Invoke(null, new object[] { 3 });
			});
			// The names are sorted before comparing; with cycling on only a.avi goes, which brings
			// the folder down to 2 MB.
			string[] left = Array.ConvertAll(Directory.GetFiles(folder), Path.GetFileName);
			Array.Sort(left);
			Assert.Equal(kept, left);
		}
	}
}
