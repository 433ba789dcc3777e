using System;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Watcher
{
	[global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
	sealed class programFeatures
	{
		public static void cycleVideo(string CameraNumber)
		{
			string strFolder;
			double dblLimit;
			FileInfo[] arrVideos;
			long lngTotal = 0;
			int i;

			//with cycle video on, the oldest videos of the camera go while its videos take more than the disk space usage (MB)
			strFolder = Conversions.ToString(configurationsettings.accessINIValue("SaveLocation")) + "\\Camera " + CameraNumber;
			if (!My.MyProject.Forms.frmMain.chkCycleVideo.Checked || !Directory.Exists(strFolder))
				return;
			dblLimit = Conversion.Val(configurationsettings.accessINIValue("DiskSpaceUsage")) * 1048576;
			arrVideos = new DirectoryInfo(strFolder).GetFiles("*.avi");
			Array.Sort(arrVideos, (a, b) => a.LastWriteTime.CompareTo(b.LastWriteTime));
			foreach (FileInfo oVideo in arrVideos)
				lngTotal += oVideo.Length;
			for (i = 0; i < arrVideos.Length && lngTotal > dblLimit; i++) {
				lngTotal -= arrVideos[i].Length;
				arrVideos[i].Delete();
			}
		}
	}
}
