/*
 * Starts and stops AVI recording for four cameras through the main form's video loggers, and sets
 * their compression from a checkbox. WriteVideo builds a file path from the saved "SaveLocation"
 * setting, a "Camera N" subfolder and the current time, then enables that camera's logger.
 * CloseVideo turns the logger off, closes it, turns that camera's motion detector back on and then
 * calls programFeatures.cycleVideo with the camera number as text.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Watcher
{
	[global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
	sealed class cameraOperation
	{
		public static int CameraTimeout1 = 0;
		public static int CameraTimeout2 = 0;
		public static int CameraTimeout3 = 0;
		public static int CameraTimeout4 = 0;
		public static void WriteVideo(int CameraNumber)
		{
			string strNowTime;
			DateTime timNow;

			// Camera numbers above 4 or at most 0 return at once, with no message and no
			// recording.
			if (CameraNumber > 4 | CameraNumber <= 0) {
			} else {
				timNow = DateTime.Now;
				// The format gives month-day-year, a literal space, an escaped second space, then
				// hour.minute with dots, so no colon reaches the file name.
				strNowTime = timNow.ToString("MM-dd-yyyy \\ HH.mm");

				if (CameraNumber == 1) {
					//assign the file names 
					//THIS IS IMPORTANT WHEN REFEREING TO A TIME THE OBJECT WAS SET!
					My.MyProject.Forms.frmMain.MotionDetect1.Enabled = false;
					// accessINIValue opens the config file on every call, so that file must
					// already exist with its seven lines; the result reads like
					// SaveLocation\Camera 1\time.avi.
					My.MyProject.Forms.frmMain.DsVideoLogger1.FileName = Conversions.ToString(configurationsettings.accessINIValue("SaveLocation") + "\\" + "Camera 1\\" + strNowTime + ".avi");
					My.MyProject.Forms.frmMain.DsVideoLogger1.Enabled = true;
				} else if (CameraNumber == 2) {
					My.MyProject.Forms.frmMain.DsVideoLogger2.FileName = Conversions.ToString(configurationsettings.accessINIValue("SaveLocation") + "\\" + "Camera 2\\" + strNowTime + ".avi");
					My.MyProject.Forms.frmMain.DsVideoLogger2.Enabled = true;
				} else if (CameraNumber == 3) {
					My.MyProject.Forms.frmMain.DsVideoLogger3.FileName = Conversions.ToString(configurationsettings.accessINIValue("SaveLocation") + "\\" + "Camera 3\\" + strNowTime + ".avi");
					My.MyProject.Forms.frmMain.DsVideoLogger3.Enabled = true;
				} else if (CameraNumber == 4) {
					My.MyProject.Forms.frmMain.DsVideoLogger4.FileName = Conversions.ToString(configurationsettings.accessINIValue("SaveLocation") + "\\" + "Camera 4\\" + strNowTime + ".avi");
					My.MyProject.Forms.frmMain.DsVideoLogger4.Enabled = true;
				} else {
					Interaction.MsgBox("Incorrect Camera Number");
				}
			}
		}
		/// <summary>
		/// Any number, valid or not, still reaches cycleVideo after the branch.
		/// </summary>
		public static void CloseVideo(int CameraNumber)
		{
			if (CameraNumber == 1) {
				My.MyProject.Forms.frmMain.DsVideoLogger1.Enabled = false;
				My.MyProject.Forms.frmMain.DsVideoLogger1.Close();
				My.MyProject.Forms.frmMain.MotionDetect1.Enabled = true;
			} else if (CameraNumber == 2) {
				My.MyProject.Forms.frmMain.DsVideoLogger2.Enabled = false;
				My.MyProject.Forms.frmMain.DsVideoLogger2.Close();
				My.MyProject.Forms.frmMain.MotionDetect2.Enabled = true;
			} else if (CameraNumber == 3) {
				My.MyProject.Forms.frmMain.DsVideoLogger3.Enabled = false;
				My.MyProject.Forms.frmMain.DsVideoLogger3.Close();
				My.MyProject.Forms.frmMain.MotionDetect3.Enabled = true;
			} else if (CameraNumber == 4) {
				My.MyProject.Forms.frmMain.DsVideoLogger4.Enabled = false;
				My.MyProject.Forms.frmMain.DsVideoLogger4.Close();
				My.MyProject.Forms.frmMain.MotionDetect4.Enabled = true;
			} else {
				Interaction.MsgBox("Incorrect Camera Number");
			}
			//sort numbered videos
			programFeatures.cycleVideo(Conversions.ToString(CameraNumber));
		}
		/// <summary>
		/// The recorder's compression follows chkCompress for all four loggers at once; since the
		/// two tests are opposite, exactly one branch runs.
		/// </summary>
		public static void CompressVideo()
		{
			if (!My.MyProject.Forms.frmMain.chkCompress.Checked) {
				My.MyProject.Forms.frmMain.DsVideoLogger1.VideoCompression.Enabled = false;
				My.MyProject.Forms.frmMain.DsVideoLogger2.VideoCompression.Enabled = false;
				My.MyProject.Forms.frmMain.DsVideoLogger3.VideoCompression.Enabled = false;
				My.MyProject.Forms.frmMain.DsVideoLogger4.VideoCompression.Enabled = false;
			} else if (My.MyProject.Forms.frmMain.chkCompress.Checked) {
				My.MyProject.Forms.frmMain.DsVideoLogger1.VideoCompression.Enabled = true;
				My.MyProject.Forms.frmMain.DsVideoLogger2.VideoCompression.Enabled = true;
				My.MyProject.Forms.frmMain.DsVideoLogger3.VideoCompression.Enabled = true;
				My.MyProject.Forms.frmMain.DsVideoLogger4.VideoCompression.Enabled = true;
			}
		}
	}
}
