using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Watcher
{
	[global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
	public sealed class configurationsettings
	{
		private static string configFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ZaldeRex\\Watcher\\config" + ".ini";
		public static void updateINI()
		{
			string[] arrEntries;
			System.IO.StreamWriter oWriter;
			int i;

			//first we delete the file if it already exist
			//this will insure that we always have the most up to date file
			if (System.IO.File.Exists(configFilePath))
				System.IO.File.Delete(configFilePath);
			//now we create a new stream writer using our config file path
			oWriter = new System.IO.StreamWriter(configFilePath);
			arrEntries = new string[7];
			//arrEntries[0] is the save location for the video
			arrEntries[0] = "SaveLocation=" + My.MyProject.Forms.frmMain.txtSaveLocation.Text;
			//arrEntries[1] is the disk usage defined
			arrEntries[1] = "DiskSpaceUsage=" + My.MyProject.Forms.frmMain.txtDiskSpace.Text;
			//arrEntries[2] is the compress video checkbox state
			arrEntries[2] = "CompressVideo=" + My.MyProject.Forms.frmMain.chkCompress.CheckState.ToString();
			//arrEntries[3] is the cycle video checkbox state
			arrEntries[3] = "CycleVideo=" + My.MyProject.Forms.frmMain.chkCycleVideo.CheckState.ToString();
			//arrEntries[4] is the lowlight motion detect checkbox state
			arrEntries[4] = "LowLightMotionDetect=" + My.MyProject.Forms.frmMain.chkLowLight.CheckState.ToString();
			//arrEntries[5] is the reset event count every startup checkbox state
			arrEntries[5] = "ResetEventCount=" + My.MyProject.Forms.frmMain.chkResetEventCount.CheckState.ToString();
			//arrEntries[6] is the enable event count setting
			if (Operators.CompareString(My.MyProject.Forms.frmMain.txtSaveLocation.Text, "", false) != 0)
				arrEntries[6] = "EnableEventCount=1";
			else
			{
				arrEntries[6] = "EnableEventCount=0";
			}

			for (i = 0; i <= 6; i++) {
				oWriter.WriteLine(arrEntries[i]);
			}
			oWriter.Close();
		}
		public static void loadFromINI()
		{
			string[] arrEntries;
			string[] strSplit;
			System.IO.StreamReader oFile;
			int i;

			//open the file if it exist
			if (System.IO.File.Exists(configFilePath)) {
				oFile = new System.IO.StreamReader(configFilePath);
				arrEntries = new string[7];

				for (i = 0; i <= 6; i++) {
					//read the file line by line
					arrEntries[i] = oFile.ReadLine();
					//split the entries at the '='
					strSplit = arrEntries[i].Split(new char[] {
						'='
					});
					//take the second part of the strSplit variable, stick it into arrEntries
					arrEntries[i] = strSplit[1];
				}
				oFile.Close();
				//now arrEntries should be filled with the values from the file
				//first is the save location
				My.MyProject.Forms.frmMain.txtSaveLocation.Text = arrEntries[0];
				//we also need to free the disk space
				My.MyProject.Forms.frmMain.freediskspace();
				//second is the disk usage defined
				My.MyProject.Forms.frmMain.txtDiskSpace.Text = arrEntries[1];
				//third is the compress video check box setting
				if (Operators.CompareString(arrEntries[2], "Checked", false) == 0)
					My.MyProject.Forms.frmMain.chkCompress.Checked = true;
				//True
				else if (Operators.CompareString(arrEntries[2], "Unchecked", false) == 0)
					//False
					My.MyProject.Forms.frmMain.chkCompress.Checked = false;
				//fourth is the cycle video checkbox setting
				if (Operators.CompareString(arrEntries[3], "Checked", false) == 0)
					My.MyProject.Forms.frmMain.chkCycleVideo.Checked = true;
				//True
				else if (Operators.CompareString(arrEntries[3], "Unchecked", false) == 0)
					//False
					My.MyProject.Forms.frmMain.chkCycleVideo.Checked = false;
				//fifth is the lowlight motion detect checkbox setting
				if (Operators.CompareString(arrEntries[4], "Checked", false) == 0)
					My.MyProject.Forms.frmMain.chkLowLight.Checked = true;
				//True
				else if (Operators.CompareString(arrEntries[4], "Unchecked", false) == 0)
					//False
					My.MyProject.Forms.frmMain.chkLowLight.Checked = false;
				//sixth is the reset event count checkbox setting
				if (Operators.CompareString(arrEntries[5], "Checked", false) == 0)
					My.MyProject.Forms.frmMain.chkResetEventCount.Checked = true;
				//True
				else if (Operators.CompareString(arrEntries[5], "Unchecked", false) == 0)
					//False
					My.MyProject.Forms.frmMain.chkResetEventCount.Checked = false;
				//seventh is the enable event count setting and takes precedence over above if neccessary
				if (Operators.CompareString(arrEntries[6], "1", false) == 0)
					My.MyProject.Forms.frmMain.tmrEventCount.Enabled = true;
				else if (Operators.CompareString(arrEntries[6], "0", false) == 0)
					My.MyProject.Forms.frmMain.tmrEventCount.Enabled = false;
			}
		}

		public static object accessINIValue(string INIPropertyName)
		{
			string[] arrEntries;
			string vItem;
			string[] strSplit;
			System.IO.StreamReader oFile;
			int i;

			//this funtion lets the user specify an entry in the config.ini file and returns the value in that entry
			oFile = new System.IO.StreamReader(configFilePath);
			//reuse the same stuff
			arrEntries = new string[7];
			for (i = 0; i <= 6; i++) {
				//read the file line by line
				arrEntries[i] = oFile.ReadLine();
				//Split the entries at the '='
				strSplit = arrEntries[i].Split(new char[] {
					'='
				});
				//take the second part of the strSplit variable, stick it into arrEntries
				arrEntries[i] = strSplit[1];
			}
			oFile.Close();
			//using the INIPropertyName the function is told what string to return
			if (Operators.CompareString(INIPropertyName, "SaveLocation", false) == 0)
				vItem = arrEntries[0];
			else if (Operators.CompareString(INIPropertyName, "DiskSpaceUsage", false) == 0)
				vItem = arrEntries[1];
			else if (Operators.CompareString(INIPropertyName, "CompressVideo", false) == 0)
				vItem = arrEntries[2];
			else if (Operators.CompareString(INIPropertyName, "CycleVideo", false) == 0)
				vItem = arrEntries[3];
			else if (Operators.CompareString(INIPropertyName, "LowLightMotionDetect", false) == 0)
				vItem = arrEntries[4];
			else if (Operators.CompareString(INIPropertyName, "ResetEventCount", false) == 0)
				vItem = arrEntries[5];
			else if (Operators.CompareString(INIPropertyName, "EnableEventCount", false) == 0)
				vItem = arrEntries[6];
			else
			{
				vItem = "";
			}

			return vItem;
		}
	}
}
