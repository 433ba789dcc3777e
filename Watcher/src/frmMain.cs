/*
 * Records each of four cameras while it sees motion. Loading makes the settings folder, shows free
 * space on the save drive and loads the INI settings; Save writes them and reads them back. The
 * four motion handlers and the timer share per-camera timeout counters on cameraOperation, passed
 * by ref: MotionEvent starts a recording when a counter is zero and sets it to 10, and CountDown
 * lowers it each tick, closing the video when it reaches zero.
 */
using System;
using System.IO;
using Microsoft.VisualBasic.CompilerServices;

namespace Watcher
{
	partial class frmMain
	{
		public frmMain()
		{
			InitializeComponent();
		}

		private void frmMain_Load(object sender, EventArgs e)
		{
			//the config.ini folder is made on the first run
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ZaldeRex\\Watcher");
			freediskspace();
			configurationsettings.loadFromINI();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			configurationsettings.updateINI();
			configurationsettings.loadFromINI();
		}

		//shows the free space of the drive that holds the save location
		public void freediskspace()
		{
			// A relative save location is resolved against the working directory before its root
			// is taken; a rooted one passes through Path.Combine unchanged.
			DriveInfo oDrive = new DriveInfo(Path.GetPathRoot(Path.Combine(Environment.CurrentDirectory, txtSaveLocation.Text)));
			// 1048576 bytes make one MB, and the long division truncates, so 5,500,000 free bytes
			// show as 5 MB.
			lblFreeSpace.Text = "Free Disk Space: " + (oDrive.AvailableFreeSpace / 1048576).ToString() + " MB";
		}

		private void chkCompress_CheckedChanged(object sender, EventArgs e)
		{
			cameraOperation.CompressVideo();
		}

		private void MotionDetect1_MotionDetected(object sender, Ixvotix.VisionLab.MotionDetectEventArgs e)
		{
			MotionEvent(1, ref cameraOperation.CameraTimeout1);
		}

		private void MotionDetect2_MotionDetected(object sender, Ixvotix.VisionLab.MotionDetectEventArgs e)
		{
			MotionEvent(2, ref cameraOperation.CameraTimeout2);
		}

		private void MotionDetect3_MotionDetected(object sender, Ixvotix.VisionLab.MotionDetectEventArgs e)
		{
			MotionEvent(3, ref cameraOperation.CameraTimeout3);
		}

		private void MotionDetect4_MotionDetected(object sender, Ixvotix.VisionLab.MotionDetectEventArgs e)
		{
			MotionEvent(4, ref cameraOperation.CameraTimeout4);
		}

		//while events are counted, motion starts the camera's recording and keeps it for ten more seconds
		private void MotionEvent(int CameraNumber, ref int CameraTimeout)
		{
			if (!tmrEventCount.Enabled)
				return;
			if (CameraTimeout == 0) {
				Directory.CreateDirectory(Conversions.ToString(configurationsettings.accessINIValue("SaveLocation")) + "\\Camera " + CameraNumber);
				cameraOperation.WriteVideo(CameraNumber);
			}
			// Motion during a recording resets the count too, so steady motion keeps the one
			// recording going instead of starting another.
			CameraTimeout = 10;
		}

		//every second the timeouts count down; at zero the camera's recording stops
		private void tmrEventCount_Tick(object sender, EventArgs e)
		{
			CountDown(1, ref cameraOperation.CameraTimeout1);
			CountDown(2, ref cameraOperation.CameraTimeout2);
			CountDown(3, ref cameraOperation.CameraTimeout3);
			CountDown(4, ref cameraOperation.CameraTimeout4);
		}

		private static void CountDown(int CameraNumber, ref int CameraTimeout)
		{
			// A count already at zero is left alone, so idle cameras never go negative; a count of
			// 1 drops to 0 and closes that camera's video.
			if (CameraTimeout > 0 && --CameraTimeout == 0)
				cameraOperation.CloseVideo(CameraNumber);
		}
	}
}
