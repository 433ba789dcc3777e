namespace Watcher
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class frmMain : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null)
					components.Dispose();
			} finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblSaveLocation = new System.Windows.Forms.Label();
			this.txtSaveLocation = new System.Windows.Forms.TextBox();
			this.lblDiskSpace = new System.Windows.Forms.Label();
			this.txtDiskSpace = new System.Windows.Forms.TextBox();
			this.lblFreeSpace = new System.Windows.Forms.Label();
			this.chkCompress = new System.Windows.Forms.CheckBox();
			this.chkCycleVideo = new System.Windows.Forms.CheckBox();
			this.chkLowLight = new System.Windows.Forms.CheckBox();
			this.chkResetEventCount = new System.Windows.Forms.CheckBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.tmrEventCount = new System.Windows.Forms.Timer(this.components);
			this.DsCapture1 = new Ixvotix.VideoLab.DSCapture(this.components);
			this.DsCapture2 = new Ixvotix.VideoLab.DSCapture(this.components);
			this.DsCapture3 = new Ixvotix.VideoLab.DSCapture(this.components);
			this.DsCapture4 = new Ixvotix.VideoLab.DSCapture(this.components);
			this.MotionDetect1 = new Ixvotix.VisionLab.MotionDetect(this.components);
			this.MotionDetect2 = new Ixvotix.VisionLab.MotionDetect(this.components);
			this.MotionDetect3 = new Ixvotix.VisionLab.MotionDetect(this.components);
			this.MotionDetect4 = new Ixvotix.VisionLab.MotionDetect(this.components);
			this.DsVideoLogger1 = new Ixvotix.VideoLab.DSVideoLogger(this.components);
			this.DsVideoLogger2 = new Ixvotix.VideoLab.DSVideoLogger(this.components);
			this.DsVideoLogger3 = new Ixvotix.VideoLab.DSVideoLogger(this.components);
			this.DsVideoLogger4 = new Ixvotix.VideoLab.DSVideoLogger(this.components);
			((System.ComponentModel.ISupportInitialize)this.DsCapture1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DsCapture2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DsCapture3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DsCapture4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.MotionDetect1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.MotionDetect2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.MotionDetect3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.MotionDetect4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DsVideoLogger1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DsVideoLogger2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DsVideoLogger3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DsVideoLogger4).BeginInit();
			this.SuspendLayout();
			//
			//lblSaveLocation
			//
			this.lblSaveLocation.AutoSize = true;
			this.lblSaveLocation.Location = new System.Drawing.Point(12, 15);
			this.lblSaveLocation.Text = "Save Location:";
			//
			//txtSaveLocation
			//
			this.txtSaveLocation.Location = new System.Drawing.Point(150, 12);
			this.txtSaveLocation.Size = new System.Drawing.Size(260, 20);
			//
			//lblDiskSpace
			//
			this.lblDiskSpace.AutoSize = true;
			this.lblDiskSpace.Location = new System.Drawing.Point(12, 45);
			this.lblDiskSpace.Text = "Disk Space Usage (MB):";
			//
			//txtDiskSpace
			//
			this.txtDiskSpace.Location = new System.Drawing.Point(150, 42);
			this.txtDiskSpace.Size = new System.Drawing.Size(80, 20);
			//
			//lblFreeSpace
			//
			this.lblFreeSpace.AutoSize = true;
			this.lblFreeSpace.Location = new System.Drawing.Point(12, 75);
			//
			//chkCompress
			//
			this.chkCompress.AutoSize = true;
			this.chkCompress.Location = new System.Drawing.Point(12, 100);
			this.chkCompress.Text = "Compress Video";
			this.chkCompress.CheckedChanged += new System.EventHandler(this.chkCompress_CheckedChanged);
			//
			//chkCycleVideo
			//
			this.chkCycleVideo.AutoSize = true;
			this.chkCycleVideo.Location = new System.Drawing.Point(12, 125);
			this.chkCycleVideo.Text = "Cycle Video";
			//
			//chkLowLight
			//
			this.chkLowLight.AutoSize = true;
			this.chkLowLight.Location = new System.Drawing.Point(12, 150);
			this.chkLowLight.Text = "Low Light Motion Detect";
			//
			//chkResetEventCount
			//
			this.chkResetEventCount.AutoSize = true;
			this.chkResetEventCount.Location = new System.Drawing.Point(12, 175);
			this.chkResetEventCount.Text = "Reset Event Count Every Startup";
			//
			//btnSave
			//
			this.btnSave.Location = new System.Drawing.Point(12, 210);
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			//
			//tmrEventCount
			//
			this.tmrEventCount.Interval = 1000;
			this.tmrEventCount.Tick += new System.EventHandler(this.tmrEventCount_Tick);
			//
			//MotionDetect1..4
			//
			this.MotionDetect1.MotionDetected += this.MotionDetect1_MotionDetected;
			this.MotionDetect2.MotionDetected += this.MotionDetect2_MotionDetected;
			this.MotionDetect3.MotionDetected += this.MotionDetect3_MotionDetected;
			this.MotionDetect4.MotionDetected += this.MotionDetect4_MotionDetected;
			//
			//DsVideoLogger1..4
			//
			this.DsVideoLogger1.Enabled = false;
			this.DsVideoLogger2.Enabled = false;
			this.DsVideoLogger3.Enabled = false;
			this.DsVideoLogger4.Enabled = false;
			//
			//each camera: capture -> motion detect -> video logger
			//
			this.DsCapture1.OutputPin.Connect(this.MotionDetect1.InputPin);
			this.MotionDetect1.OutputPin.Connect(this.DsVideoLogger1.InputPin);
			this.DsCapture2.OutputPin.Connect(this.MotionDetect2.InputPin);
			this.MotionDetect2.OutputPin.Connect(this.DsVideoLogger2.InputPin);
			this.DsCapture3.OutputPin.Connect(this.MotionDetect3.InputPin);
			this.MotionDetect3.OutputPin.Connect(this.DsVideoLogger3.InputPin);
			this.DsCapture4.OutputPin.Connect(this.MotionDetect4.InputPin);
			this.MotionDetect4.OutputPin.Connect(this.DsVideoLogger4.InputPin);
			//
			//frmMain
			//
			this.ClientSize = new System.Drawing.Size(424, 245);
			this.Controls.Add(this.lblSaveLocation);
			this.Controls.Add(this.txtSaveLocation);
			this.Controls.Add(this.lblDiskSpace);
			this.Controls.Add(this.txtDiskSpace);
			this.Controls.Add(this.lblFreeSpace);
			this.Controls.Add(this.chkCompress);
			this.Controls.Add(this.chkCycleVideo);
			this.Controls.Add(this.chkLowLight);
			this.Controls.Add(this.chkResetEventCount);
			this.Controls.Add(this.btnSave);
			this.Name = "frmMain";
			this.Text = "Watcher";
			this.Load += new System.EventHandler(this.frmMain_Load);
			((System.ComponentModel.ISupportInitialize)this.DsCapture1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DsCapture2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DsCapture3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DsCapture4).EndInit();
			((System.ComponentModel.ISupportInitialize)this.MotionDetect1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.MotionDetect2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.MotionDetect3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.MotionDetect4).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DsVideoLogger1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DsVideoLogger2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DsVideoLogger3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DsVideoLogger4).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal System.Windows.Forms.Label lblSaveLocation;
		internal System.Windows.Forms.TextBox txtSaveLocation;
		internal System.Windows.Forms.Label lblDiskSpace;
		internal System.Windows.Forms.TextBox txtDiskSpace;
		internal System.Windows.Forms.Label lblFreeSpace;
		internal System.Windows.Forms.CheckBox chkCompress;
		internal System.Windows.Forms.CheckBox chkCycleVideo;
		internal System.Windows.Forms.CheckBox chkLowLight;
		internal System.Windows.Forms.CheckBox chkResetEventCount;
		internal System.Windows.Forms.Button btnSave;
		internal System.Windows.Forms.Timer tmrEventCount;
		internal Ixvotix.VideoLab.DSCapture DsCapture1;
		internal Ixvotix.VideoLab.DSCapture DsCapture2;
		internal Ixvotix.VideoLab.DSCapture DsCapture3;
		internal Ixvotix.VideoLab.DSCapture DsCapture4;
		internal Ixvotix.VisionLab.MotionDetect MotionDetect1;
		internal Ixvotix.VisionLab.MotionDetect MotionDetect2;
		internal Ixvotix.VisionLab.MotionDetect MotionDetect3;
		internal Ixvotix.VisionLab.MotionDetect MotionDetect4;
		internal Ixvotix.VideoLab.DSVideoLogger DsVideoLogger1;
		internal Ixvotix.VideoLab.DSVideoLogger DsVideoLogger2;
		internal Ixvotix.VideoLab.DSVideoLogger DsVideoLogger3;
		internal Ixvotix.VideoLab.DSVideoLogger DsVideoLogger4;
	}
}
