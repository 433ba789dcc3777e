using Microsoft.VisualBasic.CompilerServices;
namespace OBBEVIK
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form_Test : System.Windows.Forms.Form
	{
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Ixvotix.AudioLab.AudioFormatBasic withEventsField_AudioFormatBasic1;
			Ixvotix.VideoLab.CaptureFrameRate withEventsField_DsCaptureFrameRate1;
			Ixvotix.VideoLab.ClosedCaptions withEventsField_DsClosedCaptions1;
			Ixvotix.VideoLab.DSAdjustment withEventsField_DsAdjustment1 = new Ixvotix.VideoLab.DSAdjustment();
			Ixvotix.AudioLab.DSAudioCompression withEventsField_DsAudioCompression1;
			Ixvotix.AudioLab.DSAudioLatency withEventsField_DsAudioLatency1;
			Ixvotix.VideoLab.DSAudioPreview withEventsField_DsAudioPreview1;
			Ixvotix.VideoLab.DSBooleanAdjustmentProperty withEventsField_DsBacklightCompensation1 = new Ixvotix.VideoLab.DSBooleanAdjustmentProperty();
			Ixvotix.VideoLab.DSBooleanAdjustmentProperty withEventsField_DsColorEnable1;
			Ixvotix.VideoLab.DSCameraControl withEventsField_DsCameraControl1;
			Ixvotix.VideoLab.DSCameraControlProperty withEventsField_DsExposure1;
			Ixvotix.VideoLab.DSCameraControlProperty withEventsField_DsFocus1;
			Ixvotix.VideoLab.DSCameraControlProperty withEventsField_DsIris1;
			Ixvotix.VideoLab.DSCameraControlProperty withEventsField_DsPan1;
			Ixvotix.VideoLab.DSCameraControlProperty withEventsField_DsRoll1;
			Ixvotix.VideoLab.DSCameraControlProperty withEventsField_DsTilt1;
			Ixvotix.VideoLab.DSCameraControlProperty withEventsField_DsZoom1;
			Ixvotix.VideoLab.DSCaptureGraph withEventsField_DsCaptureGraph1;
			Ixvotix.AudioLab.DSGraph withEventsField_DsGraph1;
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty withEventsField_DsBrightness1 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			withEventsField_DsColorEnable1 = new Ixvotix.VideoLab.DSBooleanAdjustmentProperty();
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty withEventsField_DsContrast1 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty withEventsField_DsGain1 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty withEventsField_DsGamma1 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty withEventsField_DsHue1 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty withEventsField_DsSaturation1 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty withEventsField_DsSharpness1 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty withEventsField_DsWhiteBalance1 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			Ixvotix.AudioLab.DSSwitches withEventsField_DsAudioSources;
			Ixvotix.AudioLab.DSSwitches withEventsField_DsVideoSources;
			Ixvotix.VideoLab.DSTVTuner withEventsField_DsTVTuner1;
			Ixvotix.VideoLab.DSVideoCaptureDevice withEventsField_DsVideoCaptureDevice1;
			Ixvotix.VideoLab.DSVideoCompression withEventsField_DsVideoCompression1;
			Ixvotix.VideoLab.DSVideoPreview withEventsField_DsVideoPreview1;
			Ixvotix.VideoLab.DSVLAudioCaptureDevice withEventsField_DsVLAudioCaptureDevice1 = new Ixvotix.VideoLab.DSVLAudioCaptureDevice();
			withEventsField_DsAudioLatency1 = new Ixvotix.AudioLab.DSAudioLatency();
			withEventsField_AudioFormatBasic1 = new Ixvotix.AudioLab.AudioFormatBasic();
			Ixvotix.VideoLab.OptionalRectRegion withEventsField_ROISize1;
			Ixvotix.VideoLab.OptionalVideoSize withEventsField_VideoSize1;
			Ixvotix.VideoLab.OutputRegion withEventsField_OutputRegion1;
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Test));
			OpenWire.Proxy.SinkPin withEventsField_SinkPin1;
			OpenWire.Proxy.SinkPin withEventsField_SinkPin2;
			OpenWire.Proxy.SinkPin withEventsField_SinkPin3;
			OpenWire.Proxy.SinkPin withEventsField_SinkPin4;
			OpenWire.Proxy.SinkPin withEventsField_SinkPin5;
			OpenWire.Proxy.SinkPin withEventsField_SinkPin6;
			OpenWire.Proxy.SinkPin withEventsField_SinkPin7;
			OpenWire.Proxy.SinkPin withEventsField_SinkPin8;
			OpenWire.Proxy.SourcePin withEventsField_SourcePin1 = new OpenWire.Proxy.SourcePin();
			withEventsField_DsAudioPreview1 = new Ixvotix.VideoLab.DSAudioPreview();
			withEventsField_DsAudioSources = new Ixvotix.AudioLab.DSSwitches();
			withEventsField_DsCameraControl1 = new Ixvotix.VideoLab.DSCameraControl();
			withEventsField_DsExposure1 = new Ixvotix.VideoLab.DSCameraControlProperty();
			withEventsField_DsFocus1 = new Ixvotix.VideoLab.DSCameraControlProperty();
			withEventsField_DsIris1 = new Ixvotix.VideoLab.DSCameraControlProperty();
			withEventsField_DsPan1 = new Ixvotix.VideoLab.DSCameraControlProperty();
			withEventsField_DsRoll1 = new Ixvotix.VideoLab.DSCameraControlProperty();
			withEventsField_DsTilt1 = new Ixvotix.VideoLab.DSCameraControlProperty();
			withEventsField_DsZoom1 = new Ixvotix.VideoLab.DSCameraControlProperty();
			OpenWire.Proxy.SourcePin withEventsField_SourcePin2 = new OpenWire.Proxy.SourcePin();
			withEventsField_DsClosedCaptions1 = new Ixvotix.VideoLab.ClosedCaptions();
			OpenWire.Proxy.SourcePin withEventsField_SourcePin3;
			OpenWire.Proxy.SourcePin withEventsField_SourcePin4;
			OpenWire.Proxy.SourcePin withEventsField_SourcePin5;
			OpenWire.Proxy.SourcePin withEventsField_SourcePin6;
			OpenWire.Proxy.SourcePin withEventsField_SourcePin7;
			OpenWire.Proxy.StatePin withEventsField_StatePin1 = new OpenWire.Proxy.StatePin();
			withEventsField_DsCaptureFrameRate1 = new Ixvotix.VideoLab.CaptureFrameRate();
			withEventsField_DsCaptureGraph1 = new Ixvotix.VideoLab.DSCaptureGraph();
			withEventsField_SourcePin3 = new OpenWire.Proxy.SourcePin();
			withEventsField_SourcePin4 = new OpenWire.Proxy.SourcePin();
			withEventsField_DsTVTuner1 = new Ixvotix.VideoLab.DSTVTuner();
			withEventsField_DsVideoCaptureDevice1 = new Ixvotix.VideoLab.DSVideoCaptureDevice();
			withEventsField_DsVideoPreview1 = new Ixvotix.VideoLab.DSVideoPreview();
			withEventsField_SourcePin5 = new OpenWire.Proxy.SourcePin();
			withEventsField_VideoSize1 = new Ixvotix.VideoLab.OptionalVideoSize();
			withEventsField_DsVideoSources = new Ixvotix.AudioLab.DSSwitches();
			withEventsField_DsAudioCompression1 = new Ixvotix.AudioLab.DSAudioCompression();
			withEventsField_SinkPin1 = new OpenWire.Proxy.SinkPin();
			withEventsField_SinkPin2 = new OpenWire.Proxy.SinkPin();
			withEventsField_SinkPin3 = new OpenWire.Proxy.SinkPin();
			withEventsField_DsGraph1 = new Ixvotix.AudioLab.DSGraph();
			withEventsField_SourcePin6 = new OpenWire.Proxy.SourcePin();
			withEventsField_SinkPin4 = new OpenWire.Proxy.SinkPin();
			withEventsField_SinkPin5 = new OpenWire.Proxy.SinkPin();
			Ixvotix.BasicLab.Threading withEventsField_Threading1 = new Ixvotix.BasicLab.Threading();
			Ixvotix.BasicLab.Threading withEventsField_Threading2;
			Ixvotix.BasicLab.ThreadingQueue withEventsField_ThreadingQueue1 = new Ixvotix.BasicLab.ThreadingQueue();
			withEventsField_DsVideoCompression1 = new Ixvotix.VideoLab.DSVideoCompression();
			withEventsField_SinkPin6 = new OpenWire.Proxy.SinkPin();
			withEventsField_SinkPin7 = new OpenWire.Proxy.SinkPin();
			withEventsField_SinkPin8 = new OpenWire.Proxy.SinkPin();
			withEventsField_SourcePin7 = new OpenWire.Proxy.SourcePin();
			withEventsField_OutputRegion1 = new Ixvotix.VideoLab.OutputRegion();
			withEventsField_Threading2 = new Ixvotix.BasicLab.Threading();
			Ixvotix.BasicLab.ThreadingQueue withEventsField_ThreadingQueue2 = new Ixvotix.BasicLab.ThreadingQueue();
			withEventsField_ROISize1 = new Ixvotix.VideoLab.OptionalRectRegion();
			this.Button_Close = new System.Windows.Forms.Button();
			this.GroupBoxTimer = new System.Windows.Forms.GroupBox();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.ComboBox_TestSEQ = new System.Windows.Forms.ComboBox();
			this.Label28 = new System.Windows.Forms.Label();
			this.Label_Sec = new System.Windows.Forms.Label();
			this.Text_Time = new System.Windows.Forms.TextBox();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.TextBox_TestTime = new System.Windows.Forms.TextBox();
			this.ComboBox1 = new System.Windows.Forms.ComboBox();
			this.Label23 = new System.Windows.Forms.Label();
			this.TextBox_PatInfo2 = new System.Windows.Forms.TextBox();
			this.TextBox_PatInfo3 = new System.Windows.Forms.TextBox();
			this.TextBox_PatInfo4 = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.ListView_Result = new System.Windows.Forms.ListView();
			this.ComboBox_TestSide = new System.Windows.Forms.ComboBox();
			this.ComboBox_TextNo = new System.Windows.Forms.ComboBox();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.Timer_FormStart = new System.Windows.Forms.Timer(this.components);
			this.Button_Start = new System.Windows.Forms.Button();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Timer2 = new System.Windows.Forms.Timer(this.components);
			this.Timer3 = new System.Windows.Forms.Timer(this.components);
			this.TextBox6 = new System.Windows.Forms.TextBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.Label22 = new System.Windows.Forms.Label();
			this.Label_Fail20 = new System.Windows.Forms.Label();
			this.Label_Fail19 = new System.Windows.Forms.Label();
			this.Label_Fail18 = new System.Windows.Forms.Label();
			this.Label_Fail17 = new System.Windows.Forms.Label();
			this.Label_Fail16 = new System.Windows.Forms.Label();
			this.Label_Fail15 = new System.Windows.Forms.Label();
			this.Label_Fail14 = new System.Windows.Forms.Label();
			this.Label_Fail13 = new System.Windows.Forms.Label();
			this.Label_Fail12 = new System.Windows.Forms.Label();
			this.Label_Fail11 = new System.Windows.Forms.Label();
			this.Label_Fail10 = new System.Windows.Forms.Label();
			this.Label_Fail09 = new System.Windows.Forms.Label();
			this.Label_Fail08 = new System.Windows.Forms.Label();
			this.Label_Fail07 = new System.Windows.Forms.Label();
			this.Label_Fail06 = new System.Windows.Forms.Label();
			this.Label_Fail05 = new System.Windows.Forms.Label();
			this.Label_Fail04 = new System.Windows.Forms.Label();
			this.Label_Fail03 = new System.Windows.Forms.Label();
			this.Label_Fail02 = new System.Windows.Forms.Label();
			this.Label_Fail01 = new System.Windows.Forms.Label();
			this.Label24 = new System.Windows.Forms.Label();
			this.Label_Left20 = new System.Windows.Forms.Label();
			this.Label_Left19 = new System.Windows.Forms.Label();
			this.Label_Left18 = new System.Windows.Forms.Label();
			this.Label_Left17 = new System.Windows.Forms.Label();
			this.Label_Left16 = new System.Windows.Forms.Label();
			this.Label_Left15 = new System.Windows.Forms.Label();
			this.Label_Left14 = new System.Windows.Forms.Label();
			this.Label_Left13 = new System.Windows.Forms.Label();
			this.Label_Left12 = new System.Windows.Forms.Label();
			this.Label_Left11 = new System.Windows.Forms.Label();
			this.Label_Left10 = new System.Windows.Forms.Label();
			this.Label_Left9 = new System.Windows.Forms.Label();
			this.Label_Left8 = new System.Windows.Forms.Label();
			this.Label_Left7 = new System.Windows.Forms.Label();
			this.Label_Left6 = new System.Windows.Forms.Label();
			this.Label_Left5 = new System.Windows.Forms.Label();
			this.Label_Left4 = new System.Windows.Forms.Label();
			this.Label_Left3 = new System.Windows.Forms.Label();
			this.Label_Left2 = new System.Windows.Forms.Label();
			this.Label_Left1 = new System.Windows.Forms.Label();
			this.Label21 = new System.Windows.Forms.Label();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.Button_Test1 = new System.Windows.Forms.Button();
			this.Button_Test2 = new System.Windows.Forms.Button();
			this.Button_Test3 = new System.Windows.Forms.Button();
			this.Button_Test4 = new System.Windows.Forms.Button();
			this.Button_Test5 = new System.Windows.Forms.Button();
			this.Button_Test6 = new System.Windows.Forms.Button();
			this.Button_Test7 = new System.Windows.Forms.Button();
			this.Button_Test8 = new System.Windows.Forms.Button();
			this.Button_Test9 = new System.Windows.Forms.Button();
			this.Button_Test10 = new System.Windows.Forms.Button();
			this.Button_Test11 = new System.Windows.Forms.Button();
			this.Button_Test12 = new System.Windows.Forms.Button();
			this.Button_Test13 = new System.Windows.Forms.Button();
			this.Button_Test14 = new System.Windows.Forms.Button();
			this.Button_Test15 = new System.Windows.Forms.Button();
			this.Button_Test16 = new System.Windows.Forms.Button();
			this.Button_Test17 = new System.Windows.Forms.Button();
			this.Button_Test18 = new System.Windows.Forms.Button();
			this.Button_Test19 = new System.Windows.Forms.Button();
			this.Button_Test20 = new System.Windows.Forms.Button();
			this.Label102 = new System.Windows.Forms.Label();
			this.Label16 = new System.Windows.Forms.Label();
			this.Label106 = new System.Windows.Forms.Label();
			this.Label99 = new System.Windows.Forms.Label();
			this.Label101 = new System.Windows.Forms.Label();
			this.Label103 = new System.Windows.Forms.Label();
			this.Label105 = new System.Windows.Forms.Label();
			this.Label_Time20 = new System.Windows.Forms.Label();
			this.Label_Time19 = new System.Windows.Forms.Label();
			this.Label_Test20 = new System.Windows.Forms.Label();
			this.Label_Test19 = new System.Windows.Forms.Label();
			this.Label95 = new System.Windows.Forms.Label();
			this.Label96 = new System.Windows.Forms.Label();
			this.Label97 = new System.Windows.Forms.Label();
			this.Label98 = new System.Windows.Forms.Label();
			this.PictureBox10 = new System.Windows.Forms.PictureBox();
			this.Label_Time18 = new System.Windows.Forms.Label();
			this.Label_Time17 = new System.Windows.Forms.Label();
			this.Label_Test18 = new System.Windows.Forms.Label();
			this.Label_Test17 = new System.Windows.Forms.Label();
			this.Label87 = new System.Windows.Forms.Label();
			this.Label88 = new System.Windows.Forms.Label();
			this.Label89 = new System.Windows.Forms.Label();
			this.Label90 = new System.Windows.Forms.Label();
			this.PictureBox9 = new System.Windows.Forms.PictureBox();
			this.Label_Time16 = new System.Windows.Forms.Label();
			this.Label_Time15 = new System.Windows.Forms.Label();
			this.Label_Test16 = new System.Windows.Forms.Label();
			this.Label_Test15 = new System.Windows.Forms.Label();
			this.Label79 = new System.Windows.Forms.Label();
			this.Label80 = new System.Windows.Forms.Label();
			this.Label81 = new System.Windows.Forms.Label();
			this.Label82 = new System.Windows.Forms.Label();
			this.PictureBox8 = new System.Windows.Forms.PictureBox();
			this.Label_Time14 = new System.Windows.Forms.Label();
			this.Label_Time13 = new System.Windows.Forms.Label();
			this.Label_Test14 = new System.Windows.Forms.Label();
			this.Label_Test13 = new System.Windows.Forms.Label();
			this.Label71 = new System.Windows.Forms.Label();
			this.Label72 = new System.Windows.Forms.Label();
			this.Label73 = new System.Windows.Forms.Label();
			this.Label74 = new System.Windows.Forms.Label();
			this.PictureBox7 = new System.Windows.Forms.PictureBox();
			this.Label_Time12 = new System.Windows.Forms.Label();
			this.Label_Time11 = new System.Windows.Forms.Label();
			this.Label_Test12 = new System.Windows.Forms.Label();
			this.Label_Test11 = new System.Windows.Forms.Label();
			this.Label63 = new System.Windows.Forms.Label();
			this.Label64 = new System.Windows.Forms.Label();
			this.Label65 = new System.Windows.Forms.Label();
			this.Label66 = new System.Windows.Forms.Label();
			this.PictureBox6 = new System.Windows.Forms.PictureBox();
			this.Label_Time10 = new System.Windows.Forms.Label();
			this.Label_Time9 = new System.Windows.Forms.Label();
			this.Label_Test10 = new System.Windows.Forms.Label();
			this.Label_Test9 = new System.Windows.Forms.Label();
			this.Label55 = new System.Windows.Forms.Label();
			this.Label56 = new System.Windows.Forms.Label();
			this.Label57 = new System.Windows.Forms.Label();
			this.Label58 = new System.Windows.Forms.Label();
			this.PictureBox5 = new System.Windows.Forms.PictureBox();
			this.Label_Time8 = new System.Windows.Forms.Label();
			this.Label_Time7 = new System.Windows.Forms.Label();
			this.Label_Test8 = new System.Windows.Forms.Label();
			this.Label_Test7 = new System.Windows.Forms.Label();
			this.Label47 = new System.Windows.Forms.Label();
			this.Label48 = new System.Windows.Forms.Label();
			this.Label49 = new System.Windows.Forms.Label();
			this.Label50 = new System.Windows.Forms.Label();
			this.PictureBox4 = new System.Windows.Forms.PictureBox();
			this.Label_Time6 = new System.Windows.Forms.Label();
			this.Label_Time5 = new System.Windows.Forms.Label();
			this.Label_Test6 = new System.Windows.Forms.Label();
			this.Label_Test5 = new System.Windows.Forms.Label();
			this.Label39 = new System.Windows.Forms.Label();
			this.Label40 = new System.Windows.Forms.Label();
			this.Label41 = new System.Windows.Forms.Label();
			this.Label42 = new System.Windows.Forms.Label();
			this.Label_Time4 = new System.Windows.Forms.Label();
			this.Label_Time3 = new System.Windows.Forms.Label();
			this.Label_Test4 = new System.Windows.Forms.Label();
			this.Label_Test3 = new System.Windows.Forms.Label();
			this.Label31 = new System.Windows.Forms.Label();
			this.Label32 = new System.Windows.Forms.Label();
			this.Label33 = new System.Windows.Forms.Label();
			this.Label34 = new System.Windows.Forms.Label();
			this.Label_Time2 = new System.Windows.Forms.Label();
			this.Label_Time1 = new System.Windows.Forms.Label();
			this.Label_Test2 = new System.Windows.Forms.Label();
			this.Label_Test1 = new System.Windows.Forms.Label();
			this.Label19 = new System.Windows.Forms.Label();
			this.Label20 = new System.Windows.Forms.Label();
			this.Label18 = new System.Windows.Forms.Label();
			this.Label17 = new System.Windows.Forms.Label();
			this.Label14 = new System.Windows.Forms.Label();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.Button2 = new System.Windows.Forms.Button();
			this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.RectangleShape4 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.RectangleShape3 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.LineShape5 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.LineShape4 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.LineShape3 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.LineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.RectangleShape2 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.RectangleShape1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.Label26 = new System.Windows.Forms.Label();
			this.Label27 = new System.Windows.Forms.Label();
			this.Label29 = new System.Windows.Forms.Label();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.TextBox3 = new System.Windows.Forms.TextBox();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.PictureBox2 = new System.Windows.Forms.PictureBox();
			this.PictureBox3 = new System.Windows.Forms.PictureBox();
			this.DsCapture1 = new Ixvotix.VideoLab.DSCapture(this.components);
			this.DsVideoLogger1 = new Ixvotix.VideoLab.DSVideoLogger(this.components);
			this.DsVideoPreviewDock1 = new Ixvotix.VideoLab.DSVideoPreviewDock(this.components);
			this.Resize1 = new Ixvotix.VideoLab.Resize(this.components);
			this.GroupBoxTimer.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			this.Panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.PictureBox10).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox9).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox8).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox7).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox6).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox5).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox4).BeginInit();
			this.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.PictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox3).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.DsCapture1).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.DsVideoLogger1).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.DsVideoPreviewDock1).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.Resize1).BeginInit();
			this.SuspendLayout();
			// 
			// 終了Btn
			// 
			this.Button_Close.BackColor = System.Drawing.Color.FromArgb(0, 154, 91);
			this.Button_Close.Dock = System.Windows.Forms.DockStyle.Left;
			this.Button_Close.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12, System.Drawing.FontStyle.Bold);
			this.Button_Close.ForeColor = System.Drawing.Color.White;
			this.Button_Close.Location = new System.Drawing.Point(0, 0);
			this.Button_Close.Name = "Button_Close";
			this.Button_Close.Size = new System.Drawing.Size(150, 35);
			this.Button_Close.TabIndex = 3;
			this.Button_Close.Text = "Button_Close";
			this.Button_Close.UseVisualStyleBackColor = false;
			// 
			// GroupBoxTimer
			// 
			this.GroupBoxTimer.Controls.Add(this.GroupBox1);
			this.GroupBoxTimer.Location = new System.Drawing.Point(561, 34);
			this.GroupBoxTimer.Margin = new System.Windows.Forms.Padding(2);
			this.GroupBoxTimer.Name = "GroupBoxTimer";
			this.GroupBoxTimer.Padding = new System.Windows.Forms.Padding(2);
			this.GroupBoxTimer.Size = new System.Drawing.Size(130, 10);
			this.GroupBoxTimer.TabIndex = 39;
			this.GroupBoxTimer.TabStop = false;
			this.GroupBoxTimer.Text = "測定時間";
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add(this.ComboBox_TestSEQ);
			this.GroupBox1.Controls.Add(this.Label28);
			this.GroupBox1.Location = new System.Drawing.Point(49, 107);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(121, 73);
			this.GroupBox1.TabIndex = 40;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "被験者情報";
			// 
			// ComboBox_TestSEQ
			// 
			this.ComboBox_TestSEQ.FormattingEnabled = true;
			this.ComboBox_TestSEQ.Location = new System.Drawing.Point(38, 541);
			this.ComboBox_TestSEQ.Name = "ComboBox_TestSEQ";
			this.ComboBox_TestSEQ.Size = new System.Drawing.Size(169, 20);
			this.ComboBox_TestSEQ.TabIndex = 68;
			this.ComboBox_TestSEQ.TabStop = false;
			// 
			// Label28
			// 
			this.Label28.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.Label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label28.Location = new System.Drawing.Point(10, 112);
			this.Label28.Margin = new System.Windows.Forms.Padding(0);
			this.Label28.Name = "Label28";
			this.Label28.Size = new System.Drawing.Size(68, 19);
			this.Label28.TabIndex = 70;
			this.Label28.Text = "計測順序";
			this.Label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Sec
			// 
			this.Label_Sec.AutoSize = true;
			this.Label_Sec.BackColor = System.Drawing.SystemColors.WindowFrame;
			this.Label_Sec.Font = new System.Drawing.Font("MS UI Gothic", 20.25f);
			this.Label_Sec.ForeColor = System.Drawing.Color.Gold;
			this.Label_Sec.Location = new System.Drawing.Point(901, 143);
			this.Label_Sec.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.Label_Sec.Name = "Label_Sec";
			this.Label_Sec.Size = new System.Drawing.Size(52, 27);
			this.Label_Sec.TabIndex = 5;
			this.Label_Sec.Text = "sec";
			// 
			// Text_Time
			// 
			this.Text_Time.BackColor = System.Drawing.SystemColors.WindowFrame;
			this.Text_Time.Font = new System.Drawing.Font("Arial", 54.75f, System.Drawing.FontStyle.Bold);
			this.Text_Time.ForeColor = System.Drawing.Color.Red;
			this.Text_Time.Location = new System.Drawing.Point(639, 93);
			this.Text_Time.Multiline = true;
			this.Text_Time.Name = "Text_Time";
			this.Text_Time.Size = new System.Drawing.Size(321, 91);
			this.Text_Time.TabIndex = 0;
			this.Text_Time.TabStop = false;
			this.Text_Time.Text = "00.0";
			this.Text_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// GroupBox2
			// 
			this.GroupBox2.Controls.Add(this.TextBox_TestTime);
			this.GroupBox2.Location = new System.Drawing.Point(6, 198);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(40, 30);
			this.GroupBox2.TabIndex = 41;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "計測情報";
			// 
			// TextBox_TestTime
			// 
			this.TextBox_TestTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBox_TestTime.Location = new System.Drawing.Point(78, 15);
			this.TextBox_TestTime.Margin = new System.Windows.Forms.Padding(0);
			this.TextBox_TestTime.Name = "TextBox_TestTime";
			this.TextBox_TestTime.Size = new System.Drawing.Size(180, 19);
			this.TextBox_TestTime.TabIndex = 44;
			this.TextBox_TestTime.TabStop = false;
			// 
			// ComboBox1
			// 
			this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
			this.ComboBox1.FormattingEnabled = true;
			this.ComboBox1.Location = new System.Drawing.Point(834, 24);
			this.ComboBox1.Name = "ComboBox1";
			this.ComboBox1.Size = new System.Drawing.Size(104, 23);
			this.ComboBox1.TabIndex = 11;
			this.ComboBox1.TabStop = false;
			// 
			// Label23
			// 
			this.Label23.BackColor = System.Drawing.Color.White;
			this.Label23.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
			this.Label23.Location = new System.Drawing.Point(745, 27);
			this.Label23.Margin = new System.Windows.Forms.Padding(0);
			this.Label23.Name = "Label23";
			this.Label23.Size = new System.Drawing.Size(100, 19);
			this.Label23.TabIndex = 71;
			this.Label23.Text = "計測順序";
			this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TextBox_PatInfo2
			// 
			this.TextBox_PatInfo2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextBox_PatInfo2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
			this.TextBox_PatInfo2.Location = new System.Drawing.Point(109, 27);
			this.TextBox_PatInfo2.Margin = new System.Windows.Forms.Padding(0);
			this.TextBox_PatInfo2.Name = "TextBox_PatInfo2";
			this.TextBox_PatInfo2.Size = new System.Drawing.Size(138, 15);
			this.TextBox_PatInfo2.TabIndex = 22;
			this.TextBox_PatInfo2.TabStop = false;
			// 
			// TextBox_PatInfo3
			// 
			this.TextBox_PatInfo3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextBox_PatInfo3.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
			this.TextBox_PatInfo3.Location = new System.Drawing.Point(356, 29);
			this.TextBox_PatInfo3.Margin = new System.Windows.Forms.Padding(0);
			this.TextBox_PatInfo3.Name = "TextBox_PatInfo3";
			this.TextBox_PatInfo3.Size = new System.Drawing.Size(158, 15);
			this.TextBox_PatInfo3.TabIndex = 23;
			this.TextBox_PatInfo3.TabStop = false;
			// 
			// TextBox_PatInfo4
			// 
			this.TextBox_PatInfo4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextBox_PatInfo4.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
			this.TextBox_PatInfo4.Location = new System.Drawing.Point(626, 27);
			this.TextBox_PatInfo4.Margin = new System.Windows.Forms.Padding(0);
			this.TextBox_PatInfo4.Name = "TextBox_PatInfo4";
			this.TextBox_PatInfo4.Size = new System.Drawing.Size(107, 15);
			this.TextBox_PatInfo4.TabIndex = 24;
			this.TextBox_PatInfo4.TabStop = false;
			// 
			// Label3
			// 
			this.Label3.BackColor = System.Drawing.Color.White;
			this.Label3.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
			this.Label3.Location = new System.Drawing.Point(526, 27);
			this.Label3.Margin = new System.Windows.Forms.Padding(0);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(100, 19);
			this.Label3.TabIndex = 27;
			this.Label3.Text = "性別";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label1
			// 
			this.Label1.BackColor = System.Drawing.Color.White;
			this.Label1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
			this.Label1.Location = new System.Drawing.Point(29, 27);
			this.Label1.Margin = new System.Windows.Forms.Padding(0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(80, 19);
			this.Label1.TabIndex = 25;
			this.Label1.Text = "被験者ID";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label2
			// 
			this.Label2.BackColor = System.Drawing.Color.White;
			this.Label2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
			this.Label2.Location = new System.Drawing.Point(256, 27);
			this.Label2.Margin = new System.Windows.Forms.Padding(0);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(100, 19);
			this.Label2.TabIndex = 26;
			this.Label2.Text = "被験者名";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ListView_Result
			// 
			this.ListView_Result.Location = new System.Drawing.Point(6, 380);
			this.ListView_Result.Name = "ListView_Result";
			this.ListView_Result.Size = new System.Drawing.Size(151, 15);
			this.ListView_Result.TabIndex = 0;
			this.ListView_Result.TabStop = false;
			this.ListView_Result.UseCompatibleStateImageBehavior = false;
			this.ListView_Result.Visible = false;
			// 
			// ComboBox_TestSide
			// 
			this.ComboBox_TestSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_TestSide.FormattingEnabled = true;
			this.ComboBox_TestSide.Location = new System.Drawing.Point(27, 319);
			this.ComboBox_TestSide.Name = "ComboBox_TestSide";
			this.ComboBox_TestSide.Size = new System.Drawing.Size(41, 20);
			this.ComboBox_TestSide.TabIndex = 31;
			this.ComboBox_TestSide.Visible = false;
			// 
			// ComboBox_TextNo
			// 
			this.ComboBox_TextNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox_TextNo.FormattingEnabled = true;
			this.ComboBox_TextNo.Location = new System.Drawing.Point(180, -2);
			this.ComboBox_TextNo.Name = "ComboBox_TextNo";
			this.ComboBox_TextNo.Size = new System.Drawing.Size(96, 20);
			this.ComboBox_TextNo.TabIndex = 30;
			this.ComboBox_TextNo.Visible = false;
			// 
			// Label9
			// 
			this.Label9.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label9.Location = new System.Drawing.Point(29, 274);
			this.Label9.Margin = new System.Windows.Forms.Padding(0);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(68, 19);
			this.Label9.TabIndex = 27;
			this.Label9.Text = "測定側";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label8
			// 
			this.Label8.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label8.Location = new System.Drawing.Point(29, 255);
			this.Label8.Margin = new System.Windows.Forms.Padding(0);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(39, 19);
			this.Label8.TabIndex = 26;
			this.Label8.Text = "テスト番号";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Timer_FormStart
			// 
			this.Timer_FormStart.Interval = 200;
			// 
			// Button_Start
			// 
			this.Button_Start.Location = new System.Drawing.Point(220, 0);
			this.Button_Start.Name = "Button_Start";
			this.Button_Start.Size = new System.Drawing.Size(89, 35);
			this.Button_Start.TabIndex = 43;
			this.Button_Start.Text = "Button_Start";
			this.Button_Start.UseVisualStyleBackColor = true;
			this.Button_Start.Visible = false;
			// 
			// Timer2
			// 
			this.Timer2.Interval = 10000;
			// 
			// Timer3
			// 
			this.Timer3.Interval = 3000;
			// 
			// TextBox6
			// 
			this.TextBox6.Font = new System.Drawing.Font("MS UI Gothic", 9);
			this.TextBox6.Location = new System.Drawing.Point(297, 6);
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.Size = new System.Drawing.Size(32, 19);
			this.TextBox6.TabIndex = 45;
			this.TextBox6.TabStop = false;
			this.TextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.TextBox6.Visible = false;
			// 
			// Button1
			// 
			this.Button1.BackColor = System.Drawing.Color.FromArgb(0, 154, 91);
			this.Button1.Dock = System.Windows.Forms.DockStyle.Right;
			this.Button1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12, System.Drawing.FontStyle.Bold);
			this.Button1.ForeColor = System.Drawing.Color.White;
			this.Button1.Location = new System.Drawing.Point(839, 0);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(150, 35);
			this.Button1.TabIndex = 73;
			this.Button1.Text = "保存";
			this.Button1.UseVisualStyleBackColor = false;
			// 
			// GroupBox3
			// 
			this.GroupBox3.Location = new System.Drawing.Point(737, 117);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(21, 36);
			this.GroupBox3.TabIndex = 76;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "カメラ";
			// 
			// GroupBox4
			// 
			this.GroupBox4.BackColor = System.Drawing.Color.White;
			this.GroupBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.GroupBox4.Controls.Add(this.TextBox6);
			this.GroupBox4.Controls.Add(this.GroupBox2);
			this.GroupBox4.Controls.Add(this.Label22);
			this.GroupBox4.Controls.Add(this.ListView_Result);
			this.GroupBox4.Controls.Add(this.ComboBox_TextNo);
			this.GroupBox4.Controls.Add(this.Label8);
			this.GroupBox4.Controls.Add(this.Label9);
			this.GroupBox4.Controls.Add(this.ComboBox_TestSide);
			this.GroupBox4.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9);
			this.GroupBox4.Location = new System.Drawing.Point(193, 137);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new System.Drawing.Size(108, 60);
			this.GroupBox4.TabIndex = 77;
			this.GroupBox4.TabStop = false;
			this.GroupBox4.Text = "結果記録";
			// 
			// Label22
			// 
			this.Label22.AutoSize = true;
			this.Label22.BackColor = System.Drawing.Color.White;
			this.Label22.Location = new System.Drawing.Point(64, 532);
			this.Label22.Name = "Label22";
			this.Label22.Size = new System.Drawing.Size(291, 12);
			this.Label22.TabIndex = 213;
			this.Label22.Text = "* 検査方法の画像をクリックするとヘルプ画面が開きます。";
			// 
			// Label_Fail20
			// 
			this.Label_Fail20.BackColor = System.Drawing.Color.White;
			this.Label_Fail20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail20.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail20.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail20.Location = new System.Drawing.Point(547, 628);
			this.Label_Fail20.Name = "Label_Fail20";
			this.Label_Fail20.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail20.TabIndex = 234;
			this.Label_Fail20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail19
			// 
			this.Label_Fail19.BackColor = System.Drawing.Color.White;
			this.Label_Fail19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail19.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail19.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail19.Location = new System.Drawing.Point(547, 602);
			this.Label_Fail19.Name = "Label_Fail19";
			this.Label_Fail19.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail19.TabIndex = 233;
			this.Label_Fail19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail18
			// 
			this.Label_Fail18.BackColor = System.Drawing.Color.White;
			this.Label_Fail18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail18.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail18.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail18.Location = new System.Drawing.Point(547, 576);
			this.Label_Fail18.Name = "Label_Fail18";
			this.Label_Fail18.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail18.TabIndex = 232;
			this.Label_Fail18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail17
			// 
			this.Label_Fail17.BackColor = System.Drawing.Color.White;
			this.Label_Fail17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail17.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail17.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail17.Location = new System.Drawing.Point(547, 550);
			this.Label_Fail17.Name = "Label_Fail17";
			this.Label_Fail17.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail17.TabIndex = 231;
			this.Label_Fail17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail16
			// 
			this.Label_Fail16.BackColor = System.Drawing.Color.White;
			this.Label_Fail16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail16.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail16.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail16.Location = new System.Drawing.Point(547, 524);
			this.Label_Fail16.Name = "Label_Fail16";
			this.Label_Fail16.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail16.TabIndex = 230;
			this.Label_Fail16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail15
			// 
			this.Label_Fail15.BackColor = System.Drawing.Color.White;
			this.Label_Fail15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail15.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail15.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail15.Location = new System.Drawing.Point(547, 498);
			this.Label_Fail15.Name = "Label_Fail15";
			this.Label_Fail15.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail15.TabIndex = 229;
			this.Label_Fail15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail14
			// 
			this.Label_Fail14.BackColor = System.Drawing.Color.White;
			this.Label_Fail14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail14.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail14.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail14.Location = new System.Drawing.Point(547, 472);
			this.Label_Fail14.Name = "Label_Fail14";
			this.Label_Fail14.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail14.TabIndex = 228;
			this.Label_Fail14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail13
			// 
			this.Label_Fail13.BackColor = System.Drawing.Color.White;
			this.Label_Fail13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail13.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail13.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail13.Location = new System.Drawing.Point(547, 446);
			this.Label_Fail13.Name = "Label_Fail13";
			this.Label_Fail13.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail13.TabIndex = 227;
			this.Label_Fail13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail12
			// 
			this.Label_Fail12.BackColor = System.Drawing.Color.White;
			this.Label_Fail12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail12.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail12.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail12.Location = new System.Drawing.Point(547, 420);
			this.Label_Fail12.Name = "Label_Fail12";
			this.Label_Fail12.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail12.TabIndex = 226;
			this.Label_Fail12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail11
			// 
			this.Label_Fail11.BackColor = System.Drawing.Color.White;
			this.Label_Fail11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail11.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail11.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail11.Location = new System.Drawing.Point(547, 394);
			this.Label_Fail11.Name = "Label_Fail11";
			this.Label_Fail11.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail11.TabIndex = 225;
			this.Label_Fail11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail10
			// 
			this.Label_Fail10.BackColor = System.Drawing.Color.White;
			this.Label_Fail10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail10.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail10.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail10.Location = new System.Drawing.Point(547, 368);
			this.Label_Fail10.Name = "Label_Fail10";
			this.Label_Fail10.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail10.TabIndex = 224;
			this.Label_Fail10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail09
			// 
			this.Label_Fail09.BackColor = System.Drawing.Color.White;
			this.Label_Fail09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail09.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail09.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail09.Location = new System.Drawing.Point(547, 342);
			this.Label_Fail09.Name = "Label_Fail09";
			this.Label_Fail09.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail09.TabIndex = 223;
			this.Label_Fail09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail08
			// 
			this.Label_Fail08.BackColor = System.Drawing.Color.White;
			this.Label_Fail08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail08.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail08.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail08.Location = new System.Drawing.Point(547, 316);
			this.Label_Fail08.Name = "Label_Fail08";
			this.Label_Fail08.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail08.TabIndex = 222;
			this.Label_Fail08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail07
			// 
			this.Label_Fail07.BackColor = System.Drawing.Color.White;
			this.Label_Fail07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail07.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail07.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail07.Location = new System.Drawing.Point(547, 290);
			this.Label_Fail07.Name = "Label_Fail07";
			this.Label_Fail07.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail07.TabIndex = 221;
			this.Label_Fail07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail06
			// 
			this.Label_Fail06.BackColor = System.Drawing.Color.White;
			this.Label_Fail06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail06.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail06.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail06.Location = new System.Drawing.Point(547, 264);
			this.Label_Fail06.Name = "Label_Fail06";
			this.Label_Fail06.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail06.TabIndex = 220;
			this.Label_Fail06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail05
			// 
			this.Label_Fail05.BackColor = System.Drawing.Color.White;
			this.Label_Fail05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail05.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail05.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail05.Location = new System.Drawing.Point(547, 238);
			this.Label_Fail05.Name = "Label_Fail05";
			this.Label_Fail05.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail05.TabIndex = 219;
			this.Label_Fail05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail04
			// 
			this.Label_Fail04.BackColor = System.Drawing.Color.White;
			this.Label_Fail04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail04.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail04.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail04.Location = new System.Drawing.Point(547, 212);
			this.Label_Fail04.Name = "Label_Fail04";
			this.Label_Fail04.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail04.TabIndex = 218;
			this.Label_Fail04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail03
			// 
			this.Label_Fail03.BackColor = System.Drawing.Color.White;
			this.Label_Fail03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail03.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail03.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail03.Location = new System.Drawing.Point(547, 186);
			this.Label_Fail03.Name = "Label_Fail03";
			this.Label_Fail03.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail03.TabIndex = 217;
			this.Label_Fail03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail02
			// 
			this.Label_Fail02.BackColor = System.Drawing.Color.White;
			this.Label_Fail02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail02.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail02.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail02.Location = new System.Drawing.Point(547, 160);
			this.Label_Fail02.Name = "Label_Fail02";
			this.Label_Fail02.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail02.TabIndex = 216;
			this.Label_Fail02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Fail01
			// 
			this.Label_Fail01.BackColor = System.Drawing.Color.White;
			this.Label_Fail01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Fail01.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label_Fail01.ForeColor = System.Drawing.Color.Blue;
			this.Label_Fail01.Location = new System.Drawing.Point(547, 134);
			this.Label_Fail01.Name = "Label_Fail01";
			this.Label_Fail01.Size = new System.Drawing.Size(50, 26);
			this.Label_Fail01.TabIndex = 215;
			this.Label_Fail01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label24
			// 
			this.Label24.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label24.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label24.Location = new System.Drawing.Point(547, 82);
			this.Label24.Name = "Label24";
			this.Label24.Size = new System.Drawing.Size(50, 52);
			this.Label24.TabIndex = 214;
			this.Label24.Text = "失敗   回数";
			this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left20
			// 
			this.Label_Left20.BackColor = System.Drawing.Color.White;
			this.Label_Left20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left20.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left20.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left20.Location = new System.Drawing.Point(412, 628);
			this.Label_Left20.Name = "Label_Left20";
			this.Label_Left20.Size = new System.Drawing.Size(55, 26);
			this.Label_Left20.TabIndex = 212;
			this.Label_Left20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left19
			// 
			this.Label_Left19.BackColor = System.Drawing.Color.White;
			this.Label_Left19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left19.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left19.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left19.Location = new System.Drawing.Point(412, 602);
			this.Label_Left19.Name = "Label_Left19";
			this.Label_Left19.Size = new System.Drawing.Size(55, 26);
			this.Label_Left19.TabIndex = 211;
			this.Label_Left19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left18
			// 
			this.Label_Left18.BackColor = System.Drawing.Color.White;
			this.Label_Left18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left18.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left18.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left18.Location = new System.Drawing.Point(412, 576);
			this.Label_Left18.Name = "Label_Left18";
			this.Label_Left18.Size = new System.Drawing.Size(55, 26);
			this.Label_Left18.TabIndex = 210;
			this.Label_Left18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left17
			// 
			this.Label_Left17.BackColor = System.Drawing.Color.White;
			this.Label_Left17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left17.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left17.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left17.Location = new System.Drawing.Point(412, 550);
			this.Label_Left17.Name = "Label_Left17";
			this.Label_Left17.Size = new System.Drawing.Size(55, 26);
			this.Label_Left17.TabIndex = 209;
			this.Label_Left17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left16
			// 
			this.Label_Left16.BackColor = System.Drawing.Color.White;
			this.Label_Left16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left16.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left16.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left16.Location = new System.Drawing.Point(412, 524);
			this.Label_Left16.Name = "Label_Left16";
			this.Label_Left16.Size = new System.Drawing.Size(55, 26);
			this.Label_Left16.TabIndex = 208;
			this.Label_Left16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left15
			// 
			this.Label_Left15.BackColor = System.Drawing.Color.White;
			this.Label_Left15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left15.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left15.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left15.Location = new System.Drawing.Point(412, 498);
			this.Label_Left15.Name = "Label_Left15";
			this.Label_Left15.Size = new System.Drawing.Size(55, 26);
			this.Label_Left15.TabIndex = 207;
			this.Label_Left15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left14
			// 
			this.Label_Left14.BackColor = System.Drawing.Color.White;
			this.Label_Left14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left14.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left14.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left14.Location = new System.Drawing.Point(412, 472);
			this.Label_Left14.Name = "Label_Left14";
			this.Label_Left14.Size = new System.Drawing.Size(55, 26);
			this.Label_Left14.TabIndex = 206;
			this.Label_Left14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left13
			// 
			this.Label_Left13.BackColor = System.Drawing.Color.White;
			this.Label_Left13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left13.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left13.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left13.Location = new System.Drawing.Point(412, 446);
			this.Label_Left13.Name = "Label_Left13";
			this.Label_Left13.Size = new System.Drawing.Size(55, 26);
			this.Label_Left13.TabIndex = 205;
			this.Label_Left13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left12
			// 
			this.Label_Left12.BackColor = System.Drawing.Color.White;
			this.Label_Left12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left12.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left12.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left12.Location = new System.Drawing.Point(412, 420);
			this.Label_Left12.Name = "Label_Left12";
			this.Label_Left12.Size = new System.Drawing.Size(55, 26);
			this.Label_Left12.TabIndex = 204;
			this.Label_Left12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left11
			// 
			this.Label_Left11.BackColor = System.Drawing.Color.White;
			this.Label_Left11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left11.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left11.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left11.Location = new System.Drawing.Point(412, 394);
			this.Label_Left11.Name = "Label_Left11";
			this.Label_Left11.Size = new System.Drawing.Size(55, 26);
			this.Label_Left11.TabIndex = 203;
			this.Label_Left11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left10
			// 
			this.Label_Left10.BackColor = System.Drawing.Color.White;
			this.Label_Left10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left10.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left10.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left10.Location = new System.Drawing.Point(412, 368);
			this.Label_Left10.Name = "Label_Left10";
			this.Label_Left10.Size = new System.Drawing.Size(55, 26);
			this.Label_Left10.TabIndex = 202;
			this.Label_Left10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left9
			// 
			this.Label_Left9.BackColor = System.Drawing.Color.White;
			this.Label_Left9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left9.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left9.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left9.Location = new System.Drawing.Point(412, 342);
			this.Label_Left9.Name = "Label_Left9";
			this.Label_Left9.Size = new System.Drawing.Size(55, 26);
			this.Label_Left9.TabIndex = 201;
			this.Label_Left9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left8
			// 
			this.Label_Left8.BackColor = System.Drawing.Color.White;
			this.Label_Left8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left8.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left8.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left8.Location = new System.Drawing.Point(412, 316);
			this.Label_Left8.Name = "Label_Left8";
			this.Label_Left8.Size = new System.Drawing.Size(55, 26);
			this.Label_Left8.TabIndex = 200;
			this.Label_Left8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left7
			// 
			this.Label_Left7.BackColor = System.Drawing.Color.White;
			this.Label_Left7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left7.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left7.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left7.Location = new System.Drawing.Point(412, 290);
			this.Label_Left7.Name = "Label_Left7";
			this.Label_Left7.Size = new System.Drawing.Size(55, 26);
			this.Label_Left7.TabIndex = 199;
			this.Label_Left7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left6
			// 
			this.Label_Left6.BackColor = System.Drawing.Color.White;
			this.Label_Left6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left6.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left6.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left6.Location = new System.Drawing.Point(412, 264);
			this.Label_Left6.Name = "Label_Left6";
			this.Label_Left6.Size = new System.Drawing.Size(55, 26);
			this.Label_Left6.TabIndex = 198;
			this.Label_Left6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left5
			// 
			this.Label_Left5.BackColor = System.Drawing.Color.White;
			this.Label_Left5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left5.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left5.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left5.Location = new System.Drawing.Point(412, 238);
			this.Label_Left5.Name = "Label_Left5";
			this.Label_Left5.Size = new System.Drawing.Size(55, 26);
			this.Label_Left5.TabIndex = 197;
			this.Label_Left5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left4
			// 
			this.Label_Left4.BackColor = System.Drawing.Color.White;
			this.Label_Left4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left4.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left4.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left4.Location = new System.Drawing.Point(412, 212);
			this.Label_Left4.Name = "Label_Left4";
			this.Label_Left4.Size = new System.Drawing.Size(55, 26);
			this.Label_Left4.TabIndex = 196;
			this.Label_Left4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left3
			// 
			this.Label_Left3.BackColor = System.Drawing.Color.White;
			this.Label_Left3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left3.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left3.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left3.Location = new System.Drawing.Point(412, 186);
			this.Label_Left3.Name = "Label_Left3";
			this.Label_Left3.Size = new System.Drawing.Size(55, 26);
			this.Label_Left3.TabIndex = 195;
			this.Label_Left3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left2
			// 
			this.Label_Left2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left2.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left2.Location = new System.Drawing.Point(412, 160);
			this.Label_Left2.Name = "Label_Left2";
			this.Label_Left2.Size = new System.Drawing.Size(55, 26);
			this.Label_Left2.TabIndex = 194;
			this.Label_Left2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Left1
			// 
			this.Label_Left1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Left1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Left1.ForeColor = System.Drawing.Color.Blue;
			this.Label_Left1.Location = new System.Drawing.Point(412, 134);
			this.Label_Left1.Name = "Label_Left1";
			this.Label_Left1.Size = new System.Drawing.Size(55, 26);
			this.Label_Left1.TabIndex = 193;
			this.Label_Left1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label21
			// 
			this.Label21.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label21.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label21.Location = new System.Drawing.Point(287, 82);
			this.Label21.Name = "Label21";
			this.Label21.Size = new System.Drawing.Size(55, 52);
			this.Label21.TabIndex = 192;
			this.Label21.Text = "得点";
			this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Panel3
			// 
			this.Panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel3.Controls.Add(this.Button_Test1);
			this.Panel3.Controls.Add(this.Button_Test2);
			this.Panel3.Controls.Add(this.Button_Test3);
			this.Panel3.Controls.Add(this.Button_Test4);
			this.Panel3.Controls.Add(this.Button_Test5);
			this.Panel3.Controls.Add(this.Button_Test6);
			this.Panel3.Controls.Add(this.Button_Test7);
			this.Panel3.Controls.Add(this.Button_Test8);
			this.Panel3.Controls.Add(this.Button_Test9);
			this.Panel3.Controls.Add(this.Button_Test10);
			this.Panel3.Controls.Add(this.Button_Test11);
			this.Panel3.Controls.Add(this.Button_Test12);
			this.Panel3.Controls.Add(this.Button_Test13);
			this.Panel3.Controls.Add(this.Button_Test14);
			this.Panel3.Controls.Add(this.Button_Test15);
			this.Panel3.Controls.Add(this.Button_Test16);
			this.Panel3.Controls.Add(this.Button_Test17);
			this.Panel3.Controls.Add(this.Button_Test18);
			this.Panel3.Controls.Add(this.Button_Test19);
			this.Panel3.Controls.Add(this.Button_Test20);
			this.Panel3.Location = new System.Drawing.Point(467, 134);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(80, 520);
			this.Panel3.TabIndex = 191;
			// 
			// Button_Test1
			// 
			this.Button_Test1.BackColor = System.Drawing.Color.White;
			this.Button_Test1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test1.Location = new System.Drawing.Point(2, 2);
			this.Button_Test1.Name = "Button_Test1";
			this.Button_Test1.Size = new System.Drawing.Size(74, 23);
			this.Button_Test1.TabIndex = 0;
			this.Button_Test1.Text = "開始";
			this.Button_Test1.UseVisualStyleBackColor = false;
			// 
			// Button_Test2
			// 
			this.Button_Test2.BackColor = System.Drawing.Color.White;
			this.Button_Test2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test2.Location = new System.Drawing.Point(2, 26);
			this.Button_Test2.Name = "Button_Test2";
			this.Button_Test2.Size = new System.Drawing.Size(74, 23);
			this.Button_Test2.TabIndex = 1;
			this.Button_Test2.Text = "開始";
			this.Button_Test2.UseVisualStyleBackColor = false;
			// 
			// Button_Test3
			// 
			this.Button_Test3.BackColor = System.Drawing.Color.White;
			this.Button_Test3.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test3.Location = new System.Drawing.Point(2, 52);
			this.Button_Test3.Name = "Button_Test3";
			this.Button_Test3.Size = new System.Drawing.Size(74, 23);
			this.Button_Test3.TabIndex = 2;
			this.Button_Test3.Text = "開始";
			this.Button_Test3.UseVisualStyleBackColor = false;
			// 
			// Button_Test4
			// 
			this.Button_Test4.BackColor = System.Drawing.Color.White;
			this.Button_Test4.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test4.Location = new System.Drawing.Point(2, 78);
			this.Button_Test4.Name = "Button_Test4";
			this.Button_Test4.Size = new System.Drawing.Size(74, 23);
			this.Button_Test4.TabIndex = 3;
			this.Button_Test4.Text = "開始";
			this.Button_Test4.UseVisualStyleBackColor = false;
			// 
			// Button_Test5
			// 
			this.Button_Test5.BackColor = System.Drawing.Color.White;
			this.Button_Test5.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test5.Location = new System.Drawing.Point(2, 104);
			this.Button_Test5.Name = "Button_Test5";
			this.Button_Test5.Size = new System.Drawing.Size(74, 23);
			this.Button_Test5.TabIndex = 4;
			this.Button_Test5.Text = "開始";
			this.Button_Test5.UseVisualStyleBackColor = false;
			// 
			// Button_Test6
			// 
			this.Button_Test6.BackColor = System.Drawing.Color.White;
			this.Button_Test6.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test6.Location = new System.Drawing.Point(2, 130);
			this.Button_Test6.Name = "Button_Test6";
			this.Button_Test6.Size = new System.Drawing.Size(74, 23);
			this.Button_Test6.TabIndex = 5;
			this.Button_Test6.Text = "開始";
			this.Button_Test6.UseVisualStyleBackColor = false;
			// 
			// Button_Test7
			// 
			this.Button_Test7.BackColor = System.Drawing.Color.White;
			this.Button_Test7.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test7.Location = new System.Drawing.Point(2, 155);
			this.Button_Test7.Name = "Button_Test7";
			this.Button_Test7.Size = new System.Drawing.Size(74, 23);
			this.Button_Test7.TabIndex = 6;
			this.Button_Test7.Text = "開始";
			this.Button_Test7.UseVisualStyleBackColor = false;
			// 
			// Button_Test8
			// 
			this.Button_Test8.BackColor = System.Drawing.Color.White;
			this.Button_Test8.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test8.Location = new System.Drawing.Point(2, 182);
			this.Button_Test8.Name = "Button_Test8";
			this.Button_Test8.Size = new System.Drawing.Size(74, 23);
			this.Button_Test8.TabIndex = 7;
			this.Button_Test8.Text = "開始";
			this.Button_Test8.UseVisualStyleBackColor = false;
			// 
			// Button_Test9
			// 
			this.Button_Test9.BackColor = System.Drawing.Color.White;
			this.Button_Test9.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test9.Location = new System.Drawing.Point(2, 208);
			this.Button_Test9.Name = "Button_Test9";
			this.Button_Test9.Size = new System.Drawing.Size(74, 23);
			this.Button_Test9.TabIndex = 8;
			this.Button_Test9.Text = "開始";
			this.Button_Test9.UseVisualStyleBackColor = false;
			// 
			// Button_Test10
			// 
			this.Button_Test10.BackColor = System.Drawing.Color.White;
			this.Button_Test10.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test10.Location = new System.Drawing.Point(2, 234);
			this.Button_Test10.Name = "Button_Test10";
			this.Button_Test10.Size = new System.Drawing.Size(74, 23);
			this.Button_Test10.TabIndex = 9;
			this.Button_Test10.Text = "開始";
			this.Button_Test10.UseVisualStyleBackColor = false;
			// 
			// Button_Test11
			// 
			this.Button_Test11.BackColor = System.Drawing.Color.White;
			this.Button_Test11.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test11.Location = new System.Drawing.Point(2, 260);
			this.Button_Test11.Name = "Button_Test11";
			this.Button_Test11.Size = new System.Drawing.Size(74, 23);
			this.Button_Test11.TabIndex = 10;
			this.Button_Test11.Text = "開始";
			this.Button_Test11.UseVisualStyleBackColor = false;
			// 
			// Button_Test12
			// 
			this.Button_Test12.BackColor = System.Drawing.Color.White;
			this.Button_Test12.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test12.Location = new System.Drawing.Point(2, 286);
			this.Button_Test12.Name = "Button_Test12";
			this.Button_Test12.Size = new System.Drawing.Size(74, 23);
			this.Button_Test12.TabIndex = 11;
			this.Button_Test12.Text = "開始";
			this.Button_Test12.UseVisualStyleBackColor = false;
			// 
			// Button_Test13
			// 
			this.Button_Test13.BackColor = System.Drawing.Color.White;
			this.Button_Test13.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test13.Location = new System.Drawing.Point(2, 312);
			this.Button_Test13.Name = "Button_Test13";
			this.Button_Test13.Size = new System.Drawing.Size(74, 23);
			this.Button_Test13.TabIndex = 12;
			this.Button_Test13.Text = "開始";
			this.Button_Test13.UseVisualStyleBackColor = false;
			// 
			// Button_Test14
			// 
			this.Button_Test14.BackColor = System.Drawing.Color.White;
			this.Button_Test14.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test14.Location = new System.Drawing.Point(2, 338);
			this.Button_Test14.Name = "Button_Test14";
			this.Button_Test14.Size = new System.Drawing.Size(74, 23);
			this.Button_Test14.TabIndex = 13;
			this.Button_Test14.Text = "開始";
			this.Button_Test14.UseVisualStyleBackColor = false;
			// 
			// Button_Test15
			// 
			this.Button_Test15.BackColor = System.Drawing.Color.White;
			this.Button_Test15.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test15.Location = new System.Drawing.Point(2, 364);
			this.Button_Test15.Name = "Button_Test15";
			this.Button_Test15.Size = new System.Drawing.Size(74, 23);
			this.Button_Test15.TabIndex = 14;
			this.Button_Test15.Text = "開始";
			this.Button_Test15.UseVisualStyleBackColor = false;
			// 
			// Button_Test16
			// 
			this.Button_Test16.BackColor = System.Drawing.Color.White;
			this.Button_Test16.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test16.Location = new System.Drawing.Point(2, 390);
			this.Button_Test16.Name = "Button_Test16";
			this.Button_Test16.Size = new System.Drawing.Size(74, 23);
			this.Button_Test16.TabIndex = 15;
			this.Button_Test16.Text = "開始";
			this.Button_Test16.UseVisualStyleBackColor = false;
			// 
			// Button_Test17
			// 
			this.Button_Test17.BackColor = System.Drawing.Color.White;
			this.Button_Test17.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test17.Location = new System.Drawing.Point(2, 416);
			this.Button_Test17.Name = "Button_Test17";
			this.Button_Test17.Size = new System.Drawing.Size(74, 23);
			this.Button_Test17.TabIndex = 16;
			this.Button_Test17.Text = "開始";
			this.Button_Test17.UseVisualStyleBackColor = false;
			// 
			// Button_Test18
			// 
			this.Button_Test18.BackColor = System.Drawing.Color.White;
			this.Button_Test18.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test18.Location = new System.Drawing.Point(2, 442);
			this.Button_Test18.Name = "Button_Test18";
			this.Button_Test18.Size = new System.Drawing.Size(74, 23);
			this.Button_Test18.TabIndex = 17;
			this.Button_Test18.Text = "開始";
			this.Button_Test18.UseVisualStyleBackColor = false;
			// 
			// Button_Test19
			// 
			this.Button_Test19.BackColor = System.Drawing.Color.White;
			this.Button_Test19.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test19.Location = new System.Drawing.Point(2, 468);
			this.Button_Test19.Name = "Button_Test19";
			this.Button_Test19.Size = new System.Drawing.Size(74, 23);
			this.Button_Test19.TabIndex = 18;
			this.Button_Test19.Text = "開始";
			this.Button_Test19.UseVisualStyleBackColor = false;
			// 
			// Button_Test20
			// 
			this.Button_Test20.BackColor = System.Drawing.Color.White;
			this.Button_Test20.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Button_Test20.Location = new System.Drawing.Point(2, 494);
			this.Button_Test20.Name = "Button_Test20";
			this.Button_Test20.Size = new System.Drawing.Size(74, 23);
			this.Button_Test20.TabIndex = 19;
			this.Button_Test20.Text = "開始";
			this.Button_Test20.UseVisualStyleBackColor = false;
			// 
			// Label102
			// 
			this.Label102.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label102.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label102.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label102.Location = new System.Drawing.Point(467, 82);
			this.Label102.Name = "Label102";
			this.Label102.Size = new System.Drawing.Size(80, 52);
			this.Label102.TabIndex = 190;
			this.Label102.Text = "計測";
			this.Label102.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label16
			// 
			this.Label16.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label16.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label16.Location = new System.Drawing.Point(67, 82);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(120, 52);
			this.Label16.TabIndex = 160;
			this.Label16.Text = "検査方法";
			this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label106
			// 
			this.Label106.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label106.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label106.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label106.Location = new System.Drawing.Point(12, 82);
			this.Label106.Name = "Label106";
			this.Label106.Size = new System.Drawing.Size(55, 52);
			this.Label106.TabIndex = 159;
			this.Label106.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label99
			// 
			this.Label99.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label99.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label99.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label99.Location = new System.Drawing.Point(412, 82);
			this.Label99.Name = "Label99";
			this.Label99.Size = new System.Drawing.Size(55, 52);
			this.Label99.TabIndex = 157;
			this.Label99.Text = "時間外\u3000個数";
			this.Label99.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label101
			// 
			this.Label101.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label101.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label101.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f);
			this.Label101.Location = new System.Drawing.Point(342, 82);
			this.Label101.Name = "Label101";
			this.Label101.Size = new System.Drawing.Size(70, 52);
			this.Label101.TabIndex = 155;
			this.Label101.Text = "所要時間    (秒)";
			this.Label101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label103
			// 
			this.Label103.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label103.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label103.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label103.Location = new System.Drawing.Point(237, 82);
			this.Label103.Name = "Label103";
			this.Label103.Size = new System.Drawing.Size(50, 52);
			this.Label103.TabIndex = 153;
			this.Label103.Text = "制限\u3000時間";
			this.Label103.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label105
			// 
			this.Label105.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label105.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label105.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label105.Location = new System.Drawing.Point(187, 82);
			this.Label105.Name = "Label105";
			this.Label105.Size = new System.Drawing.Size(50, 52);
			this.Label105.TabIndex = 151;
			this.Label105.Text = "検手";
			this.Label105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Time20
			// 
			this.Label_Time20.BackColor = System.Drawing.Color.White;
			this.Label_Time20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time20.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time20.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time20.Location = new System.Drawing.Point(342, 628);
			this.Label_Time20.Name = "Label_Time20";
			this.Label_Time20.Size = new System.Drawing.Size(70, 26);
			this.Label_Time20.TabIndex = 149;
			this.Label_Time20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Time19
			// 
			this.Label_Time19.BackColor = System.Drawing.Color.White;
			this.Label_Time19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time19.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time19.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time19.Location = new System.Drawing.Point(342, 602);
			this.Label_Time19.Name = "Label_Time19";
			this.Label_Time19.Size = new System.Drawing.Size(70, 26);
			this.Label_Time19.TabIndex = 148;
			this.Label_Time19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test20
			// 
			this.Label_Test20.BackColor = System.Drawing.Color.White;
			this.Label_Test20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test20.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test20.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test20.Location = new System.Drawing.Point(287, 628);
			this.Label_Test20.Name = "Label_Test20";
			this.Label_Test20.Size = new System.Drawing.Size(55, 26);
			this.Label_Test20.TabIndex = 147;
			this.Label_Test20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test19
			// 
			this.Label_Test19.BackColor = System.Drawing.Color.White;
			this.Label_Test19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test19.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test19.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test19.Location = new System.Drawing.Point(287, 602);
			this.Label_Test19.Name = "Label_Test19";
			this.Label_Test19.Size = new System.Drawing.Size(55, 26);
			this.Label_Test19.TabIndex = 146;
			this.Label_Test19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label95
			// 
			this.Label95.BackColor = System.Drawing.Color.White;
			this.Label95.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label95.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label95.Location = new System.Drawing.Point(237, 628);
			this.Label95.Name = "Label95";
			this.Label95.Size = new System.Drawing.Size(50, 26);
			this.Label95.TabIndex = 145;
			this.Label95.Text = "70秒";
			this.Label95.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label96
			// 
			this.Label96.BackColor = System.Drawing.Color.White;
			this.Label96.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label96.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label96.Location = new System.Drawing.Point(237, 602);
			this.Label96.Name = "Label96";
			this.Label96.Size = new System.Drawing.Size(50, 26);
			this.Label96.TabIndex = 144;
			this.Label96.Text = "70秒";
			this.Label96.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label97
			// 
			this.Label97.BackColor = System.Drawing.Color.White;
			this.Label97.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label97.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label97.Location = new System.Drawing.Point(187, 628);
			this.Label97.Name = "Label97";
			this.Label97.Size = new System.Drawing.Size(50, 26);
			this.Label97.TabIndex = 143;
			this.Label97.Text = "左";
			this.Label97.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label98
			// 
			this.Label98.BackColor = System.Drawing.Color.White;
			this.Label98.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label98.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label98.Location = new System.Drawing.Point(187, 602);
			this.Label98.Name = "Label98";
			this.Label98.Size = new System.Drawing.Size(50, 26);
			this.Label98.TabIndex = 142;
			this.Label98.Text = "右";
			this.Label98.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PictureBox10
			// 
			this.PictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PictureBox10.Image = (System.Drawing.Image) global::OBBEVIK.My.Resources.Resources.検査101;
			this.PictureBox10.Location = new System.Drawing.Point(67, 602);
			this.PictureBox10.Margin = new System.Windows.Forms.Padding(0);
			this.PictureBox10.Name = "PictureBox10";
			this.PictureBox10.Size = new System.Drawing.Size(120, 52);
			this.PictureBox10.TabIndex = 141;
			this.PictureBox10.TabStop = false;
			// 
			// Label_Time18
			// 
			this.Label_Time18.BackColor = System.Drawing.Color.White;
			this.Label_Time18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time18.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time18.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time18.Location = new System.Drawing.Point(342, 576);
			this.Label_Time18.Name = "Label_Time18";
			this.Label_Time18.Size = new System.Drawing.Size(70, 26);
			this.Label_Time18.TabIndex = 140;
			this.Label_Time18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Time17
			// 
			this.Label_Time17.BackColor = System.Drawing.Color.White;
			this.Label_Time17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time17.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time17.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time17.Location = new System.Drawing.Point(342, 550);
			this.Label_Time17.Name = "Label_Time17";
			this.Label_Time17.Size = new System.Drawing.Size(70, 26);
			this.Label_Time17.TabIndex = 139;
			this.Label_Time17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test18
			// 
			this.Label_Test18.BackColor = System.Drawing.Color.White;
			this.Label_Test18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test18.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test18.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test18.Location = new System.Drawing.Point(287, 576);
			this.Label_Test18.Name = "Label_Test18";
			this.Label_Test18.Size = new System.Drawing.Size(55, 26);
			this.Label_Test18.TabIndex = 138;
			this.Label_Test18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test17
			// 
			this.Label_Test17.BackColor = System.Drawing.Color.White;
			this.Label_Test17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test17.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test17.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test17.Location = new System.Drawing.Point(287, 550);
			this.Label_Test17.Name = "Label_Test17";
			this.Label_Test17.Size = new System.Drawing.Size(55, 26);
			this.Label_Test17.TabIndex = 137;
			this.Label_Test17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label87
			// 
			this.Label87.BackColor = System.Drawing.Color.White;
			this.Label87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label87.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label87.Location = new System.Drawing.Point(237, 576);
			this.Label87.Name = "Label87";
			this.Label87.Size = new System.Drawing.Size(50, 26);
			this.Label87.TabIndex = 136;
			this.Label87.Text = "60秒";
			this.Label87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label88
			// 
			this.Label88.BackColor = System.Drawing.Color.White;
			this.Label88.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label88.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label88.Location = new System.Drawing.Point(237, 550);
			this.Label88.Name = "Label88";
			this.Label88.Size = new System.Drawing.Size(50, 26);
			this.Label88.TabIndex = 135;
			this.Label88.Text = "60秒";
			this.Label88.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label89
			// 
			this.Label89.BackColor = System.Drawing.Color.White;
			this.Label89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label89.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label89.Location = new System.Drawing.Point(187, 576);
			this.Label89.Name = "Label89";
			this.Label89.Size = new System.Drawing.Size(50, 26);
			this.Label89.TabIndex = 134;
			this.Label89.Text = "左";
			this.Label89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label90
			// 
			this.Label90.BackColor = System.Drawing.Color.White;
			this.Label90.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label90.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label90.Location = new System.Drawing.Point(187, 550);
			this.Label90.Name = "Label90";
			this.Label90.Size = new System.Drawing.Size(50, 26);
			this.Label90.TabIndex = 133;
			this.Label90.Text = "右";
			this.Label90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PictureBox9
			// 
			this.PictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBox9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PictureBox9.Image = (System.Drawing.Image) global::OBBEVIK.My.Resources.Resources.検査9;
			this.PictureBox9.Location = new System.Drawing.Point(67, 550);
			this.PictureBox9.Margin = new System.Windows.Forms.Padding(0);
			this.PictureBox9.Name = "PictureBox9";
			this.PictureBox9.Size = new System.Drawing.Size(120, 52);
			this.PictureBox9.TabIndex = 132;
			this.PictureBox9.TabStop = false;
			// 
			// Label_Time16
			// 
			this.Label_Time16.BackColor = System.Drawing.Color.White;
			this.Label_Time16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time16.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time16.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time16.Location = new System.Drawing.Point(342, 524);
			this.Label_Time16.Name = "Label_Time16";
			this.Label_Time16.Size = new System.Drawing.Size(70, 26);
			this.Label_Time16.TabIndex = 131;
			this.Label_Time16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Time15
			// 
			this.Label_Time15.BackColor = System.Drawing.Color.White;
			this.Label_Time15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time15.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time15.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time15.Location = new System.Drawing.Point(342, 498);
			this.Label_Time15.Name = "Label_Time15";
			this.Label_Time15.Size = new System.Drawing.Size(70, 26);
			this.Label_Time15.TabIndex = 130;
			this.Label_Time15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test16
			// 
			this.Label_Test16.BackColor = System.Drawing.Color.White;
			this.Label_Test16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test16.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test16.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test16.Location = new System.Drawing.Point(287, 524);
			this.Label_Test16.Name = "Label_Test16";
			this.Label_Test16.Size = new System.Drawing.Size(55, 26);
			this.Label_Test16.TabIndex = 129;
			this.Label_Test16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test15
			// 
			this.Label_Test15.BackColor = System.Drawing.Color.White;
			this.Label_Test15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test15.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test15.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test15.Location = new System.Drawing.Point(287, 498);
			this.Label_Test15.Name = "Label_Test15";
			this.Label_Test15.Size = new System.Drawing.Size(55, 26);
			this.Label_Test15.TabIndex = 128;
			this.Label_Test15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label79
			// 
			this.Label79.BackColor = System.Drawing.Color.White;
			this.Label79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label79.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label79.Location = new System.Drawing.Point(237, 524);
			this.Label79.Name = "Label79";
			this.Label79.Size = new System.Drawing.Size(50, 26);
			this.Label79.TabIndex = 127;
			this.Label79.Text = "60秒";
			this.Label79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label80
			// 
			this.Label80.BackColor = System.Drawing.Color.White;
			this.Label80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label80.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label80.Location = new System.Drawing.Point(237, 498);
			this.Label80.Name = "Label80";
			this.Label80.Size = new System.Drawing.Size(50, 26);
			this.Label80.TabIndex = 126;
			this.Label80.Text = "60秒";
			this.Label80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label81
			// 
			this.Label81.BackColor = System.Drawing.Color.White;
			this.Label81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label81.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label81.Location = new System.Drawing.Point(187, 524);
			this.Label81.Name = "Label81";
			this.Label81.Size = new System.Drawing.Size(50, 26);
			this.Label81.TabIndex = 125;
			this.Label81.Text = "左";
			this.Label81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label82
			// 
			this.Label82.BackColor = System.Drawing.Color.White;
			this.Label82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label82.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label82.Location = new System.Drawing.Point(187, 498);
			this.Label82.Name = "Label82";
			this.Label82.Size = new System.Drawing.Size(50, 26);
			this.Label82.TabIndex = 124;
			this.Label82.Text = "右";
			this.Label82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PictureBox8
			// 
			this.PictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PictureBox8.Image = (System.Drawing.Image) global::OBBEVIK.My.Resources.Resources.検査8;
			this.PictureBox8.Location = new System.Drawing.Point(67, 498);
			this.PictureBox8.Margin = new System.Windows.Forms.Padding(0);
			this.PictureBox8.Name = "PictureBox8";
			this.PictureBox8.Size = new System.Drawing.Size(120, 52);
			this.PictureBox8.TabIndex = 123;
			this.PictureBox8.TabStop = false;
			// 
			// Label_Time14
			// 
			this.Label_Time14.BackColor = System.Drawing.Color.White;
			this.Label_Time14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time14.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time14.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time14.Location = new System.Drawing.Point(342, 472);
			this.Label_Time14.Name = "Label_Time14";
			this.Label_Time14.Size = new System.Drawing.Size(70, 26);
			this.Label_Time14.TabIndex = 122;
			this.Label_Time14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Time13
			// 
			this.Label_Time13.BackColor = System.Drawing.Color.White;
			this.Label_Time13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time13.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time13.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time13.Location = new System.Drawing.Point(342, 446);
			this.Label_Time13.Name = "Label_Time13";
			this.Label_Time13.Size = new System.Drawing.Size(70, 26);
			this.Label_Time13.TabIndex = 121;
			this.Label_Time13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test14
			// 
			this.Label_Test14.BackColor = System.Drawing.Color.White;
			this.Label_Test14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test14.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test14.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test14.Location = new System.Drawing.Point(287, 472);
			this.Label_Test14.Name = "Label_Test14";
			this.Label_Test14.Size = new System.Drawing.Size(55, 26);
			this.Label_Test14.TabIndex = 120;
			this.Label_Test14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test13
			// 
			this.Label_Test13.BackColor = System.Drawing.Color.White;
			this.Label_Test13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test13.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test13.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test13.Location = new System.Drawing.Point(287, 446);
			this.Label_Test13.Name = "Label_Test13";
			this.Label_Test13.Size = new System.Drawing.Size(55, 26);
			this.Label_Test13.TabIndex = 119;
			this.Label_Test13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label71
			// 
			this.Label71.BackColor = System.Drawing.Color.White;
			this.Label71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label71.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label71.Location = new System.Drawing.Point(237, 472);
			this.Label71.Name = "Label71";
			this.Label71.Size = new System.Drawing.Size(50, 26);
			this.Label71.TabIndex = 118;
			this.Label71.Text = "30秒";
			this.Label71.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label72
			// 
			this.Label72.BackColor = System.Drawing.Color.White;
			this.Label72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label72.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label72.Location = new System.Drawing.Point(237, 446);
			this.Label72.Name = "Label72";
			this.Label72.Size = new System.Drawing.Size(50, 26);
			this.Label72.TabIndex = 117;
			this.Label72.Text = "30秒";
			this.Label72.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label73
			// 
			this.Label73.BackColor = System.Drawing.Color.White;
			this.Label73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label73.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label73.Location = new System.Drawing.Point(187, 472);
			this.Label73.Name = "Label73";
			this.Label73.Size = new System.Drawing.Size(50, 26);
			this.Label73.TabIndex = 116;
			this.Label73.Text = "左";
			this.Label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label74
			// 
			this.Label74.BackColor = System.Drawing.Color.White;
			this.Label74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label74.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label74.Location = new System.Drawing.Point(187, 446);
			this.Label74.Name = "Label74";
			this.Label74.Size = new System.Drawing.Size(50, 26);
			this.Label74.TabIndex = 115;
			this.Label74.Text = "右";
			this.Label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PictureBox7
			// 
			this.PictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PictureBox7.Image = (System.Drawing.Image) global::OBBEVIK.My.Resources.Resources.検査7;
			this.PictureBox7.Location = new System.Drawing.Point(67, 446);
			this.PictureBox7.Margin = new System.Windows.Forms.Padding(0);
			this.PictureBox7.Name = "PictureBox7";
			this.PictureBox7.Size = new System.Drawing.Size(120, 52);
			this.PictureBox7.TabIndex = 114;
			this.PictureBox7.TabStop = false;
			// 
			// Label_Time12
			// 
			this.Label_Time12.BackColor = System.Drawing.Color.White;
			this.Label_Time12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time12.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time12.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time12.Location = new System.Drawing.Point(342, 420);
			this.Label_Time12.Name = "Label_Time12";
			this.Label_Time12.Size = new System.Drawing.Size(70, 26);
			this.Label_Time12.TabIndex = 113;
			this.Label_Time12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Time11
			// 
			this.Label_Time11.BackColor = System.Drawing.Color.White;
			this.Label_Time11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time11.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time11.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time11.Location = new System.Drawing.Point(342, 394);
			this.Label_Time11.Name = "Label_Time11";
			this.Label_Time11.Size = new System.Drawing.Size(70, 26);
			this.Label_Time11.TabIndex = 112;
			this.Label_Time11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test12
			// 
			this.Label_Test12.BackColor = System.Drawing.Color.White;
			this.Label_Test12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test12.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test12.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test12.Location = new System.Drawing.Point(287, 420);
			this.Label_Test12.Name = "Label_Test12";
			this.Label_Test12.Size = new System.Drawing.Size(55, 26);
			this.Label_Test12.TabIndex = 111;
			this.Label_Test12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test11
			// 
			this.Label_Test11.BackColor = System.Drawing.Color.White;
			this.Label_Test11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test11.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test11.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test11.Location = new System.Drawing.Point(287, 394);
			this.Label_Test11.Name = "Label_Test11";
			this.Label_Test11.Size = new System.Drawing.Size(55, 26);
			this.Label_Test11.TabIndex = 110;
			this.Label_Test11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label63
			// 
			this.Label63.BackColor = System.Drawing.Color.White;
			this.Label63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label63.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label63.Location = new System.Drawing.Point(237, 420);
			this.Label63.Name = "Label63";
			this.Label63.Size = new System.Drawing.Size(50, 26);
			this.Label63.TabIndex = 109;
			this.Label63.Text = "30秒";
			this.Label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label64
			// 
			this.Label64.BackColor = System.Drawing.Color.White;
			this.Label64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label64.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label64.Location = new System.Drawing.Point(237, 394);
			this.Label64.Name = "Label64";
			this.Label64.Size = new System.Drawing.Size(50, 26);
			this.Label64.TabIndex = 108;
			this.Label64.Text = "30秒";
			this.Label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label65
			// 
			this.Label65.BackColor = System.Drawing.Color.White;
			this.Label65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label65.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label65.Location = new System.Drawing.Point(187, 420);
			this.Label65.Name = "Label65";
			this.Label65.Size = new System.Drawing.Size(50, 26);
			this.Label65.TabIndex = 107;
			this.Label65.Text = "左";
			this.Label65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label66
			// 
			this.Label66.BackColor = System.Drawing.Color.White;
			this.Label66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label66.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label66.Location = new System.Drawing.Point(187, 394);
			this.Label66.Name = "Label66";
			this.Label66.Size = new System.Drawing.Size(50, 26);
			this.Label66.TabIndex = 106;
			this.Label66.Text = "右";
			this.Label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PictureBox6
			// 
			this.PictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PictureBox6.Image = (System.Drawing.Image) global::OBBEVIK.My.Resources.Resources.検査6;
			this.PictureBox6.Location = new System.Drawing.Point(67, 394);
			this.PictureBox6.Margin = new System.Windows.Forms.Padding(0);
			this.PictureBox6.Name = "PictureBox6";
			this.PictureBox6.Size = new System.Drawing.Size(120, 52);
			this.PictureBox6.TabIndex = 105;
			this.PictureBox6.TabStop = false;
			// 
			// Label_Time10
			// 
			this.Label_Time10.BackColor = System.Drawing.Color.White;
			this.Label_Time10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time10.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time10.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time10.Location = new System.Drawing.Point(342, 368);
			this.Label_Time10.Name = "Label_Time10";
			this.Label_Time10.Size = new System.Drawing.Size(70, 26);
			this.Label_Time10.TabIndex = 104;
			this.Label_Time10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Time9
			// 
			this.Label_Time9.BackColor = System.Drawing.Color.White;
			this.Label_Time9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time9.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time9.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time9.Location = new System.Drawing.Point(342, 342);
			this.Label_Time9.Name = "Label_Time9";
			this.Label_Time9.Size = new System.Drawing.Size(70, 26);
			this.Label_Time9.TabIndex = 103;
			this.Label_Time9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test10
			// 
			this.Label_Test10.BackColor = System.Drawing.Color.White;
			this.Label_Test10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test10.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test10.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test10.Location = new System.Drawing.Point(287, 368);
			this.Label_Test10.Name = "Label_Test10";
			this.Label_Test10.Size = new System.Drawing.Size(55, 26);
			this.Label_Test10.TabIndex = 102;
			this.Label_Test10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test9
			// 
			this.Label_Test9.BackColor = System.Drawing.Color.White;
			this.Label_Test9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test9.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test9.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test9.Location = new System.Drawing.Point(287, 342);
			this.Label_Test9.Name = "Label_Test9";
			this.Label_Test9.Size = new System.Drawing.Size(55, 26);
			this.Label_Test9.TabIndex = 101;
			this.Label_Test9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label55
			// 
			this.Label55.BackColor = System.Drawing.Color.White;
			this.Label55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label55.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label55.Location = new System.Drawing.Point(237, 368);
			this.Label55.Name = "Label55";
			this.Label55.Size = new System.Drawing.Size(50, 26);
			this.Label55.TabIndex = 100;
			this.Label55.Text = "30秒";
			this.Label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label56
			// 
			this.Label56.BackColor = System.Drawing.Color.White;
			this.Label56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label56.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label56.Location = new System.Drawing.Point(237, 342);
			this.Label56.Name = "Label56";
			this.Label56.Size = new System.Drawing.Size(50, 26);
			this.Label56.TabIndex = 99;
			this.Label56.Text = "30秒";
			this.Label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label57
			// 
			this.Label57.BackColor = System.Drawing.Color.White;
			this.Label57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label57.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label57.Location = new System.Drawing.Point(187, 368);
			this.Label57.Name = "Label57";
			this.Label57.Size = new System.Drawing.Size(50, 26);
			this.Label57.TabIndex = 98;
			this.Label57.Text = "左";
			this.Label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label58
			// 
			this.Label58.BackColor = System.Drawing.Color.White;
			this.Label58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label58.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label58.Location = new System.Drawing.Point(187, 342);
			this.Label58.Name = "Label58";
			this.Label58.Size = new System.Drawing.Size(50, 26);
			this.Label58.TabIndex = 97;
			this.Label58.Text = "右";
			this.Label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PictureBox5
			// 
			this.PictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PictureBox5.Image = (System.Drawing.Image) global::OBBEVIK.My.Resources.Resources.検査5;
			this.PictureBox5.Location = new System.Drawing.Point(67, 342);
			this.PictureBox5.Margin = new System.Windows.Forms.Padding(0);
			this.PictureBox5.Name = "PictureBox5";
			this.PictureBox5.Size = new System.Drawing.Size(120, 52);
			this.PictureBox5.TabIndex = 96;
			this.PictureBox5.TabStop = false;
			// 
			// Label_Time8
			// 
			this.Label_Time8.BackColor = System.Drawing.Color.White;
			this.Label_Time8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time8.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time8.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time8.Location = new System.Drawing.Point(342, 316);
			this.Label_Time8.Name = "Label_Time8";
			this.Label_Time8.Size = new System.Drawing.Size(70, 26);
			this.Label_Time8.TabIndex = 95;
			this.Label_Time8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Time7
			// 
			this.Label_Time7.BackColor = System.Drawing.Color.White;
			this.Label_Time7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time7.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time7.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time7.Location = new System.Drawing.Point(342, 290);
			this.Label_Time7.Name = "Label_Time7";
			this.Label_Time7.Size = new System.Drawing.Size(70, 26);
			this.Label_Time7.TabIndex = 94;
			this.Label_Time7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test8
			// 
			this.Label_Test8.BackColor = System.Drawing.Color.White;
			this.Label_Test8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test8.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test8.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test8.Location = new System.Drawing.Point(287, 316);
			this.Label_Test8.Name = "Label_Test8";
			this.Label_Test8.Size = new System.Drawing.Size(55, 26);
			this.Label_Test8.TabIndex = 93;
			this.Label_Test8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test7
			// 
			this.Label_Test7.BackColor = System.Drawing.Color.White;
			this.Label_Test7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test7.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test7.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test7.Location = new System.Drawing.Point(287, 290);
			this.Label_Test7.Name = "Label_Test7";
			this.Label_Test7.Size = new System.Drawing.Size(55, 26);
			this.Label_Test7.TabIndex = 92;
			this.Label_Test7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label47
			// 
			this.Label47.BackColor = System.Drawing.Color.White;
			this.Label47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label47.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label47.Location = new System.Drawing.Point(237, 316);
			this.Label47.Name = "Label47";
			this.Label47.Size = new System.Drawing.Size(50, 26);
			this.Label47.TabIndex = 91;
			this.Label47.Text = "30秒";
			this.Label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label48
			// 
			this.Label48.BackColor = System.Drawing.Color.White;
			this.Label48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label48.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label48.Location = new System.Drawing.Point(237, 290);
			this.Label48.Name = "Label48";
			this.Label48.Size = new System.Drawing.Size(50, 26);
			this.Label48.TabIndex = 90;
			this.Label48.Text = "30秒";
			this.Label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label49
			// 
			this.Label49.BackColor = System.Drawing.Color.White;
			this.Label49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label49.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label49.Location = new System.Drawing.Point(187, 316);
			this.Label49.Name = "Label49";
			this.Label49.Size = new System.Drawing.Size(50, 26);
			this.Label49.TabIndex = 89;
			this.Label49.Text = "左";
			this.Label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label50
			// 
			this.Label50.BackColor = System.Drawing.Color.White;
			this.Label50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label50.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label50.Location = new System.Drawing.Point(187, 290);
			this.Label50.Name = "Label50";
			this.Label50.Size = new System.Drawing.Size(50, 26);
			this.Label50.TabIndex = 88;
			this.Label50.Text = "右";
			this.Label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PictureBox4
			// 
			this.PictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PictureBox4.Image = (System.Drawing.Image) global::OBBEVIK.My.Resources.Resources.検査4;
			this.PictureBox4.Location = new System.Drawing.Point(67, 290);
			this.PictureBox4.Margin = new System.Windows.Forms.Padding(0);
			this.PictureBox4.Name = "PictureBox4";
			this.PictureBox4.Size = new System.Drawing.Size(120, 52);
			this.PictureBox4.TabIndex = 87;
			this.PictureBox4.TabStop = false;
			// 
			// Label_Time6
			// 
			this.Label_Time6.BackColor = System.Drawing.Color.White;
			this.Label_Time6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time6.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time6.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time6.Location = new System.Drawing.Point(342, 264);
			this.Label_Time6.Name = "Label_Time6";
			this.Label_Time6.Size = new System.Drawing.Size(70, 26);
			this.Label_Time6.TabIndex = 86;
			this.Label_Time6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Time5
			// 
			this.Label_Time5.BackColor = System.Drawing.Color.White;
			this.Label_Time5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time5.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time5.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time5.Location = new System.Drawing.Point(342, 238);
			this.Label_Time5.Name = "Label_Time5";
			this.Label_Time5.Size = new System.Drawing.Size(70, 26);
			this.Label_Time5.TabIndex = 85;
			this.Label_Time5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test6
			// 
			this.Label_Test6.BackColor = System.Drawing.Color.White;
			this.Label_Test6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test6.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test6.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test6.Location = new System.Drawing.Point(287, 264);
			this.Label_Test6.Name = "Label_Test6";
			this.Label_Test6.Size = new System.Drawing.Size(55, 26);
			this.Label_Test6.TabIndex = 84;
			this.Label_Test6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test5
			// 
			this.Label_Test5.BackColor = System.Drawing.Color.White;
			this.Label_Test5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test5.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test5.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test5.Location = new System.Drawing.Point(287, 238);
			this.Label_Test5.Name = "Label_Test5";
			this.Label_Test5.Size = new System.Drawing.Size(55, 26);
			this.Label_Test5.TabIndex = 83;
			this.Label_Test5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label39
			// 
			this.Label39.BackColor = System.Drawing.Color.White;
			this.Label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label39.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label39.Location = new System.Drawing.Point(237, 264);
			this.Label39.Name = "Label39";
			this.Label39.Size = new System.Drawing.Size(50, 26);
			this.Label39.TabIndex = 82;
			this.Label39.Text = "40秒";
			this.Label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label40
			// 
			this.Label40.BackColor = System.Drawing.Color.White;
			this.Label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label40.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label40.Location = new System.Drawing.Point(237, 238);
			this.Label40.Name = "Label40";
			this.Label40.Size = new System.Drawing.Size(50, 26);
			this.Label40.TabIndex = 81;
			this.Label40.Text = "40秒";
			this.Label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label41
			// 
			this.Label41.BackColor = System.Drawing.Color.White;
			this.Label41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label41.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label41.Location = new System.Drawing.Point(187, 264);
			this.Label41.Name = "Label41";
			this.Label41.Size = new System.Drawing.Size(50, 26);
			this.Label41.TabIndex = 80;
			this.Label41.Text = "左";
			this.Label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label42
			// 
			this.Label42.BackColor = System.Drawing.Color.White;
			this.Label42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label42.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label42.Location = new System.Drawing.Point(187, 238);
			this.Label42.Name = "Label42";
			this.Label42.Size = new System.Drawing.Size(50, 26);
			this.Label42.TabIndex = 79;
			this.Label42.Text = "右";
			this.Label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Time4
			// 
			this.Label_Time4.BackColor = System.Drawing.Color.White;
			this.Label_Time4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time4.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time4.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time4.Location = new System.Drawing.Point(342, 212);
			this.Label_Time4.Name = "Label_Time4";
			this.Label_Time4.Size = new System.Drawing.Size(70, 26);
			this.Label_Time4.TabIndex = 77;
			this.Label_Time4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Time3
			// 
			this.Label_Time3.BackColor = System.Drawing.Color.White;
			this.Label_Time3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time3.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time3.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time3.Location = new System.Drawing.Point(342, 186);
			this.Label_Time3.Name = "Label_Time3";
			this.Label_Time3.Size = new System.Drawing.Size(70, 26);
			this.Label_Time3.TabIndex = 76;
			this.Label_Time3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test4
			// 
			this.Label_Test4.BackColor = System.Drawing.Color.White;
			this.Label_Test4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test4.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test4.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test4.Location = new System.Drawing.Point(287, 212);
			this.Label_Test4.Name = "Label_Test4";
			this.Label_Test4.Size = new System.Drawing.Size(55, 26);
			this.Label_Test4.TabIndex = 75;
			this.Label_Test4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test3
			// 
			this.Label_Test3.BackColor = System.Drawing.Color.White;
			this.Label_Test3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test3.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test3.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test3.Location = new System.Drawing.Point(287, 186);
			this.Label_Test3.Name = "Label_Test3";
			this.Label_Test3.Size = new System.Drawing.Size(55, 26);
			this.Label_Test3.TabIndex = 74;
			this.Label_Test3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label31
			// 
			this.Label31.BackColor = System.Drawing.Color.White;
			this.Label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label31.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label31.Location = new System.Drawing.Point(237, 212);
			this.Label31.Name = "Label31";
			this.Label31.Size = new System.Drawing.Size(50, 26);
			this.Label31.TabIndex = 73;
			this.Label31.Text = "30秒";
			this.Label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label32
			// 
			this.Label32.BackColor = System.Drawing.Color.White;
			this.Label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label32.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label32.Location = new System.Drawing.Point(237, 186);
			this.Label32.Name = "Label32";
			this.Label32.Size = new System.Drawing.Size(50, 26);
			this.Label32.TabIndex = 72;
			this.Label32.Text = "30秒";
			this.Label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label33
			// 
			this.Label33.BackColor = System.Drawing.Color.White;
			this.Label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label33.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label33.Location = new System.Drawing.Point(187, 212);
			this.Label33.Name = "Label33";
			this.Label33.Size = new System.Drawing.Size(50, 26);
			this.Label33.TabIndex = 71;
			this.Label33.Text = "左";
			this.Label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label34
			// 
			this.Label34.BackColor = System.Drawing.Color.White;
			this.Label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label34.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label34.Location = new System.Drawing.Point(187, 186);
			this.Label34.Name = "Label34";
			this.Label34.Size = new System.Drawing.Size(50, 26);
			this.Label34.TabIndex = 70;
			this.Label34.Text = "右";
			this.Label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Time2
			// 
			this.Label_Time2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time2.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time2.Location = new System.Drawing.Point(342, 160);
			this.Label_Time2.Name = "Label_Time2";
			this.Label_Time2.Size = new System.Drawing.Size(70, 26);
			this.Label_Time2.TabIndex = 67;
			this.Label_Time2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Time1
			// 
			this.Label_Time1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Time1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Time1.ForeColor = System.Drawing.Color.Blue;
			this.Label_Time1.Location = new System.Drawing.Point(342, 134);
			this.Label_Time1.Name = "Label_Time1";
			this.Label_Time1.Size = new System.Drawing.Size(70, 26);
			this.Label_Time1.TabIndex = 66;
			this.Label_Time1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test2
			// 
			this.Label_Test2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test2.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test2.Location = new System.Drawing.Point(287, 160);
			this.Label_Test2.Name = "Label_Test2";
			this.Label_Test2.Size = new System.Drawing.Size(55, 26);
			this.Label_Test2.TabIndex = 65;
			this.Label_Test2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_Test1
			// 
			this.Label_Test1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_Test1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label_Test1.ForeColor = System.Drawing.Color.Blue;
			this.Label_Test1.Location = new System.Drawing.Point(287, 134);
			this.Label_Test1.Name = "Label_Test1";
			this.Label_Test1.Size = new System.Drawing.Size(55, 26);
			this.Label_Test1.TabIndex = 64;
			this.Label_Test1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label19
			// 
			this.Label19.BackColor = System.Drawing.Color.White;
			this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label19.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label19.Location = new System.Drawing.Point(237, 160);
			this.Label19.Name = "Label19";
			this.Label19.Size = new System.Drawing.Size(50, 26);
			this.Label19.TabIndex = 63;
			this.Label19.Text = "30秒";
			this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label20
			// 
			this.Label20.BackColor = System.Drawing.Color.White;
			this.Label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label20.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label20.Location = new System.Drawing.Point(237, 134);
			this.Label20.Name = "Label20";
			this.Label20.Size = new System.Drawing.Size(50, 26);
			this.Label20.TabIndex = 62;
			this.Label20.Text = "30秒";
			this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label18
			// 
			this.Label18.BackColor = System.Drawing.Color.White;
			this.Label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label18.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label18.Location = new System.Drawing.Point(187, 160);
			this.Label18.Name = "Label18";
			this.Label18.Size = new System.Drawing.Size(50, 26);
			this.Label18.TabIndex = 61;
			this.Label18.Text = "左";
			this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label17
			// 
			this.Label17.BackColor = System.Drawing.Color.White;
			this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label17.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label17.Location = new System.Drawing.Point(187, 134);
			this.Label17.Name = "Label17";
			this.Label17.Size = new System.Drawing.Size(50, 26);
			this.Label17.TabIndex = 60;
			this.Label17.Text = "右";
			this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label14
			// 
			this.Label14.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label14.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label14.Location = new System.Drawing.Point(12, 602);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(55, 52);
			this.Label14.TabIndex = 57;
			this.Label14.Text = "検査10\r\n(ピン)";
			this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label15
			// 
			this.Label15.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label15.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label15.Location = new System.Drawing.Point(12, 550);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(55, 52);
			this.Label15.TabIndex = 56;
			this.Label15.Text = "検査9\r\n(小球)";
			this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label12
			// 
			this.Label12.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label12.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label12.Location = new System.Drawing.Point(12, 498);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(55, 52);
			this.Label12.TabIndex = 55;
			this.Label12.Text = "検査8\r\n(金円板)";
			this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label13
			// 
			this.Label13.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label13.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label13.Location = new System.Drawing.Point(12, 446);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(55, 52);
			this.Label13.TabIndex = 54;
			this.Label13.Text = "検査7\r\n(布)";
			this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label10
			// 
			this.Label10.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label10.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label10.Location = new System.Drawing.Point(12, 394);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(55, 52);
			this.Label10.TabIndex = 53;
			this.Label10.Text = "検査6\r\n(小立方)";
			this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label11
			// 
			this.Label11.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label11.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label11.Location = new System.Drawing.Point(12, 342);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(55, 52);
			this.Label11.TabIndex = 52;
			this.Label11.Text = "検査5\r\n(木円板)";
			this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label6
			// 
			this.Label6.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label6.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label6.Location = new System.Drawing.Point(12, 290);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(55, 52);
			this.Label6.TabIndex = 51;
			this.Label6.Text = "検査4\r\n(中立方)";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label7
			// 
			this.Label7.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label7.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label7.Location = new System.Drawing.Point(12, 238);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(55, 52);
			this.Label7.TabIndex = 50;
			this.Label7.Text = "検査3\r\n(大直方)";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label5
			// 
			this.Label5.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label5.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label5.Location = new System.Drawing.Point(12, 186);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(55, 52);
			this.Label5.TabIndex = 49;
			this.Label5.Text = "検査2\r\n(中球)";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label4
			// 
			this.Label4.BackColor = System.Drawing.Color.LavenderBlush;
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label4.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9f);
			this.Label4.Location = new System.Drawing.Point(12, 134);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(55, 52);
			this.Label4.TabIndex = 48;
			this.Label4.Text = "検査1\r\n(大球)";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Panel2
			// 
			this.Panel2.Controls.Add(this.Button2);
			this.Panel2.Controls.Add(this.Button1);
			this.Panel2.Controls.Add(this.Button_Start);
			this.Panel2.Controls.Add(this.Button_Close);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel2.Location = new System.Drawing.Point(0, 678);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(989, 35);
			this.Panel2.TabIndex = 78;
			// 
			// Button2
			// 
			this.Button2.BackColor = System.Drawing.Color.FromArgb(0, 154, 91);
			this.Button2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12, System.Drawing.FontStyle.Bold);
			this.Button2.ForeColor = System.Drawing.Color.White;
			this.Button2.Location = new System.Drawing.Point(419, 0);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(150, 35);
			this.Button2.TabIndex = 74;
			this.Button2.Text = "検査手順参照";
			this.Button2.UseVisualStyleBackColor = false;
			// 
			// ShapeContainer1
			// 
			this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer1.Name = "ShapeContainer1";
			this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {this.RectangleShape4, this.RectangleShape3, this.LineShape5, this.LineShape4, this.LineShape3, this.LineShape1, this.RectangleShape2, this.RectangleShape1});
			this.ShapeContainer1.Size = new System.Drawing.Size(989, 713);
			this.ShapeContainer1.TabIndex = 79;
			this.ShapeContainer1.TabStop = false;
			// 
			// RectangleShape4
			// 
			this.RectangleShape4.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			this.RectangleShape4.BorderColor = System.Drawing.Color.White;
			this.RectangleShape4.CornerRadius = 10;
			this.RectangleShape4.Location = new System.Drawing.Point(626, 82);
			this.RectangleShape4.Name = "RectangleShape4";
			this.RectangleShape4.Size = new System.Drawing.Size(343, 575);
			// 
			// RectangleShape3
			// 
			this.RectangleShape3.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			this.RectangleShape3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.RectangleShape3.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			this.RectangleShape3.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			this.RectangleShape3.CornerRadius = 10;
			this.RectangleShape3.Location = new System.Drawing.Point(615, 73);
			this.RectangleShape3.Name = "RectangleShape3";
			this.RectangleShape3.Size = new System.Drawing.Size(364, 594);
			// 
			// LineShape5
			// 
			this.LineShape5.Name = "LineShape5";
			this.LineShape5.X1 = 761;
			this.LineShape5.X2 = 952;
			this.LineShape5.Y1 = 47;
			this.LineShape5.Y2 = 47;
			// 
			// LineShape4
			// 
			this.LineShape4.Name = "LineShape4";
			this.LineShape4.X1 = 561;
			this.LineShape4.X2 = 732;
			this.LineShape4.Y1 = 46;
			this.LineShape4.Y2 = 46;
			// 
			// LineShape3
			// 
			this.LineShape3.Name = "LineShape3";
			this.LineShape3.X1 = 275;
			this.LineShape3.X2 = 515;
			this.LineShape3.Y1 = 46;
			this.LineShape3.Y2 = 46;
			// 
			// LineShape1
			// 
			this.LineShape1.Name = "LineShape1";
			this.LineShape1.X1 = 32;
			this.LineShape1.X2 = 254;
			this.LineShape1.Y1 = 46;
			this.LineShape1.Y2 = 46;
			// 
			// RectangleShape2
			// 
			this.RectangleShape2.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			this.RectangleShape2.BorderColor = System.Drawing.Color.White;
			this.RectangleShape2.CornerRadius = 10;
			this.RectangleShape2.Location = new System.Drawing.Point(19, 21);
			this.RectangleShape2.Name = "RectangleShape2";
			this.RectangleShape2.Size = new System.Drawing.Size(944, 31);
			// 
			// RectangleShape1
			// 
			this.RectangleShape1.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			this.RectangleShape1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.RectangleShape1.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			this.RectangleShape1.BorderColor = System.Drawing.Color.Transparent;
			this.RectangleShape1.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			this.RectangleShape1.CornerRadius = 10;
			this.RectangleShape1.Location = new System.Drawing.Point(10, 10);
			this.RectangleShape1.Name = "RectangleShape1";
			this.RectangleShape1.Size = new System.Drawing.Size(971, 55);
			// 
			// Label26
			// 
			this.Label26.BackColor = System.Drawing.Color.White;
			this.Label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label26.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
			this.Label26.Location = new System.Drawing.Point(638, 481);
			this.Label26.Margin = new System.Windows.Forms.Padding(0);
			this.Label26.Name = "Label26";
			this.Label26.Size = new System.Drawing.Size(92, 170);
			this.Label26.TabIndex = 83;
			this.Label26.Text = "観察事項";
			this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label27
			// 
			this.Label27.BackColor = System.Drawing.Color.White;
			this.Label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label27.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
			this.Label27.Location = new System.Drawing.Point(638, 462);
			this.Label27.Margin = new System.Windows.Forms.Padding(0);
			this.Label27.Name = "Label27";
			this.Label27.Size = new System.Drawing.Size(92, 19);
			this.Label27.TabIndex = 81;
			this.Label27.Text = "検査者";
			this.Label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label29
			// 
			this.Label29.BackColor = System.Drawing.Color.White;
			this.Label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label29.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
			this.Label29.Location = new System.Drawing.Point(638, 443);
			this.Label29.Margin = new System.Windows.Forms.Padding(0);
			this.Label29.Name = "Label29";
			this.Label29.Size = new System.Drawing.Size(92, 19);
			this.Label29.TabIndex = 80;
			this.Label29.Text = "検査時年齢";
			this.Label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TextBox1
			// 
			this.TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBox1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.TextBox1.Location = new System.Drawing.Point(729, 462);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(231, 19);
			this.TextBox1.TabIndex = 1;
			// 
			// TextBox2
			// 
			this.TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBox2.Location = new System.Drawing.Point(729, 443);
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Size = new System.Drawing.Size(231, 19);
			this.TextBox2.TabIndex = 0;
			// 
			// TextBox3
			// 
			this.TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBox3.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.TextBox3.Location = new System.Drawing.Point(729, 481);
			this.TextBox3.Multiline = true;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Size = new System.Drawing.Size(231, 170);
			this.TextBox3.TabIndex = 2;
			// 
			// PictureBox1
			// 
			this.PictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PictureBox1.Image = (System.Drawing.Image) global::OBBEVIK.My.Resources.Resources.検査1;
			this.PictureBox1.Location = new System.Drawing.Point(67, 134);
			this.PictureBox1.Margin = new System.Windows.Forms.Padding(0);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(120, 52);
			this.PictureBox1.TabIndex = 235;
			this.PictureBox1.TabStop = false;
			// 
			// PictureBox2
			// 
			this.PictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PictureBox2.Image = (System.Drawing.Image) global::OBBEVIK.My.Resources.Resources.検査2;
			this.PictureBox2.Location = new System.Drawing.Point(67, 186);
			this.PictureBox2.Margin = new System.Windows.Forms.Padding(0);
			this.PictureBox2.Name = "PictureBox2";
			this.PictureBox2.Size = new System.Drawing.Size(120, 52);
			this.PictureBox2.TabIndex = 236;
			this.PictureBox2.TabStop = false;
			// 
			// PictureBox3
			// 
			this.PictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PictureBox3.Image = (System.Drawing.Image) global::OBBEVIK.My.Resources.Resources.検査3;
			this.PictureBox3.Location = new System.Drawing.Point(67, 238);
			this.PictureBox3.Margin = new System.Windows.Forms.Padding(0);
			this.PictureBox3.Name = "PictureBox3";
			this.PictureBox3.Size = new System.Drawing.Size(120, 52);
			this.PictureBox3.TabIndex = 237;
			this.PictureBox3.TabStop = false;
			// 
			// DsCapture1
			// 
			withEventsField_DsBacklightCompensation1.Value = true;
			withEventsField_DsAdjustment1.BacklightCompensation = withEventsField_DsBacklightCompensation1;
			withEventsField_DsBrightness1.Value = 0;
			withEventsField_DsAdjustment1.Brightness = withEventsField_DsBrightness1;
			withEventsField_DsColorEnable1.Value = false;
			withEventsField_DsAdjustment1.ColorEnable = withEventsField_DsColorEnable1;
			withEventsField_DsContrast1.Value = 64;
			withEventsField_DsAdjustment1.Contrast = withEventsField_DsContrast1;
			withEventsField_DsGain1.Value = 0;
			withEventsField_DsAdjustment1.Gain = withEventsField_DsGain1;
			withEventsField_DsGamma1.Value = 100;
			withEventsField_DsAdjustment1.Gamma = withEventsField_DsGamma1;
			withEventsField_DsHue1.Value = 0;
			withEventsField_DsAdjustment1.Hue = withEventsField_DsHue1;
			withEventsField_DsSaturation1.Value = 64;
			withEventsField_DsAdjustment1.Saturation = withEventsField_DsSaturation1;
			withEventsField_DsSharpness1.Value = 8;
			withEventsField_DsAdjustment1.Sharpness = withEventsField_DsSharpness1;
			withEventsField_DsWhiteBalance1.Value = 5200;
			withEventsField_DsAdjustment1.WhiteBalance = withEventsField_DsWhiteBalance1;
			this.DsCapture1.Adjustment = withEventsField_DsAdjustment1;
			withEventsField_DsVLAudioCaptureDevice1.DeviceName = "None";
			withEventsField_DsVLAudioCaptureDevice1.Latency = withEventsField_DsAudioLatency1;
			this.DsCapture1.AudioCaptureDevice = withEventsField_DsVLAudioCaptureDevice1;
			withEventsField_AudioFormatBasic1.Bits = 16U;
			withEventsField_AudioFormatBasic1.Channels = 2U;
			withEventsField_AudioFormatBasic1.InternalData = (Vcl.VclBinaryData) resources.GetObject("AudioFormatBasic1.InternalData");
			withEventsField_AudioFormatBasic1.SampleRate = 11025U;
			this.DsCapture1.AudioFormat = withEventsField_AudioFormatBasic1;
			withEventsField_SourcePin1.ConnectionData = (OpenWire.PinConnections) resources.GetObject("SourcePin1.ConnectionData");
			this.DsCapture1.AudioOutputPin = withEventsField_SourcePin1;
			this.DsCapture1.AudioPreview = withEventsField_DsAudioPreview1;
			withEventsField_DsAudioSources.InternalData = (Vcl.VclBinaryData) resources.GetObject("DsSwitches1.InternalData");
			withEventsField_DsAudioSources.LinkRelated = true;
			this.DsCapture1.AudioSources = withEventsField_DsAudioSources;
			withEventsField_DsExposure1.Value = -4;
			withEventsField_DsCameraControl1.Exposure = withEventsField_DsExposure1;
			withEventsField_DsFocus1.Value = 0;
			withEventsField_DsCameraControl1.Focus = withEventsField_DsFocus1;
			withEventsField_DsIris1.Value = 0;
			withEventsField_DsCameraControl1.Iris = withEventsField_DsIris1;
			withEventsField_DsPan1.Value = 0;
			withEventsField_DsCameraControl1.Pan = withEventsField_DsPan1;
			withEventsField_DsRoll1.Value = 0;
			withEventsField_DsCameraControl1.Roll = withEventsField_DsRoll1;
			withEventsField_DsTilt1.Value = 0;
			withEventsField_DsCameraControl1.Tilt = withEventsField_DsTilt1;
			withEventsField_DsZoom1.Value = 0;
			withEventsField_DsCameraControl1.Zoom = withEventsField_DsZoom1;
			this.DsCapture1.CameraControl = withEventsField_DsCameraControl1;
			withEventsField_SourcePin2.ConnectionData = (OpenWire.PinConnections) resources.GetObject("SourcePin2.ConnectionData");
			this.DsCapture1.CaptionOutputPin = withEventsField_SourcePin2;
			this.DsCapture1.ClosedCaptions = withEventsField_DsClosedCaptions1;
			this.DsCapture1.Enabled = false;
			withEventsField_StatePin1.ConnectionData = (OpenWire.PinConnections) resources.GetObject("StatePin1.ConnectionData");
			this.DsCapture1.EnablePin = withEventsField_StatePin1;
			withEventsField_DsCaptureFrameRate1.UseCurrent = false;
			withEventsField_DsCaptureFrameRate1.Rate = 30;
			withEventsField_DsCaptureFrameRate1.VariableRate = true;
			this.DsCapture1.FrameRate = withEventsField_DsCaptureFrameRate1;
			withEventsField_SourcePin3.ConnectionData = (OpenWire.PinConnections) resources.GetObject("SourcePin3.ConnectionData");
			withEventsField_DsCaptureGraph1.GraphPin = withEventsField_SourcePin3;
			this.DsCapture1.Graph = withEventsField_DsCaptureGraph1;
			this.DsCapture1.InternalData = (Vcl.VclBinaryData) resources.GetObject("DsCapture1.InternalData");
			withEventsField_SourcePin4.ConnectionData = (OpenWire.PinConnections) resources.GetObject("SourcePin4.ConnectionData");
			this.DsCapture1.OutputPin = withEventsField_SourcePin4;
			withEventsField_DsTVTuner1.Channel = -1;
			withEventsField_DsTVTuner1.CountryCode = -1;
			withEventsField_DsTVTuner1.InputIndex = -1;
			withEventsField_DsTVTuner1.TuningSpace = -1;
			this.DsCapture1.TVTuner = withEventsField_DsTVTuner1;
			withEventsField_DsVideoCaptureDevice1.DeviceName = "Default";
			this.DsCapture1.VideoCaptureDevice = withEventsField_DsVideoCaptureDevice1;
			withEventsField_DsVideoPreview1.Enabled = true;
			withEventsField_SourcePin5.ConnectionData = (OpenWire.PinConnections) resources.GetObject("SourcePin5.ConnectionData");
			withEventsField_DsVideoPreview1.PreviewPin = withEventsField_SourcePin5;
			this.DsCapture1.VideoPreview = withEventsField_DsVideoPreview1;
			withEventsField_VideoSize1.Height = 240U;
			withEventsField_VideoSize1.Width = 320U;
			this.DsCapture1.VideoSize = withEventsField_VideoSize1;
			withEventsField_DsVideoSources.InternalData = (Vcl.VclBinaryData) resources.GetObject("DsSwitches2.InternalData");
			withEventsField_DsVideoSources.LinkRelated = true;
			this.DsCapture1.VideoSources = withEventsField_DsVideoSources;
			// 
			// DsVideoLogger1
			// 
			this.DsVideoLogger1.AudioCompression = withEventsField_DsAudioCompression1;
			withEventsField_SinkPin1.ConnectionData = (OpenWire.PinConnections) resources.GetObject("SinkPin1.ConnectionData");
			this.DsVideoLogger1.AudioInputPin = withEventsField_SinkPin1;
			this.DsVideoLogger1.Enabled = false;
			withEventsField_SinkPin2.ConnectionData = (OpenWire.PinConnections) resources.GetObject("SinkPin2.ConnectionData");
			this.DsVideoLogger1.EnablePin = withEventsField_SinkPin2;
			withEventsField_SinkPin3.ConnectionData = (OpenWire.PinConnections) resources.GetObject("SinkPin3.ConnectionData");
			this.DsVideoLogger1.FileNamePin = withEventsField_SinkPin3;
			withEventsField_SourcePin6.ConnectionData = (OpenWire.PinConnections) resources.GetObject("SourcePin6.ConnectionData");
			withEventsField_DsGraph1.GraphPin = withEventsField_SourcePin6;
			this.DsVideoLogger1.Graph = withEventsField_DsGraph1;
			withEventsField_SinkPin4.ConnectionData = (OpenWire.PinConnections) resources.GetObject("SinkPin4.ConnectionData");
			this.DsVideoLogger1.InputPin = withEventsField_SinkPin4;
			withEventsField_SinkPin5.ConnectionData = (OpenWire.PinConnections) resources.GetObject("SinkPin5.ConnectionData");
			this.DsVideoLogger1.TextInputPin = withEventsField_SinkPin5;
			withEventsField_Threading1.Enabled = true;
			withEventsField_Threading1.InternalData = (Vcl.VclBinaryData) resources.GetObject("Threading1.InternalData");
			withEventsField_ThreadingQueue1.Size = 2000U;
			withEventsField_Threading1.Queue = withEventsField_ThreadingQueue1;
			this.DsVideoLogger1.Threading = withEventsField_Threading1;
			withEventsField_DsVideoCompression1.Enabled = true;
			this.DsVideoLogger1.VideoCompression = withEventsField_DsVideoCompression1;
			// 
			// DsVideoPreviewDock1
			// 
			this.DsVideoPreviewDock1.BackColor = System.Drawing.SystemColors.WindowFrame;
			this.DsVideoPreviewDock1.InternalData = (Vcl.VclBinaryData) resources.GetObject("DsVideoPreviewDock1.InternalData");
			this.DsVideoPreviewDock1.Location = new System.Drawing.Point(639, 190);
			this.DsVideoPreviewDock1.Name = "DsVideoPreviewDock1";
			withEventsField_SinkPin6.ConnectionData = (OpenWire.PinConnections) resources.GetObject("SinkPin6.ConnectionData");
			this.DsVideoPreviewDock1.PreviewPin = withEventsField_SinkPin6;
			this.DsVideoPreviewDock1.Size = new System.Drawing.Size(320, 240);
			this.DsVideoPreviewDock1.Stretch = true;
			this.DsVideoPreviewDock1.TabIndex = 0;
			this.DsVideoPreviewDock1.Text = "DsVideoPreviewDock1";
			// 
			// Resize1
			// 
			this.Resize1.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
			withEventsField_SinkPin7.ConnectionData = (OpenWire.PinConnections) resources.GetObject("SinkPin7.ConnectionData");
			this.Resize1.EnablePin = withEventsField_SinkPin7;
			this.Resize1.Height = 180U;
			withEventsField_SinkPin8.ConnectionData = (OpenWire.PinConnections) resources.GetObject("SinkPin8.ConnectionData");
			this.Resize1.InputPin = withEventsField_SinkPin8;
			withEventsField_SourcePin7.ConnectionData = (OpenWire.PinConnections) resources.GetObject("SourcePin7.ConnectionData");
			this.Resize1.OutputPin = withEventsField_SourcePin7;
			withEventsField_OutputRegion1.Height = 180;
			withEventsField_OutputRegion1.Left = 0;
			withEventsField_OutputRegion1.Top = 0;
			withEventsField_OutputRegion1.Width = 240;
			this.Resize1.OutputRegion = withEventsField_OutputRegion1;
			withEventsField_Threading2.Enabled = true;
			withEventsField_Threading2.InternalData = (Vcl.VclBinaryData) resources.GetObject("Threading2.InternalData");
			withEventsField_ThreadingQueue2.Size = 2000U;
			withEventsField_Threading2.Queue = withEventsField_ThreadingQueue2;
			this.Resize1.Threading = withEventsField_Threading2;
			this.Resize1.Width = 240U;
			withEventsField_ROISize1.Height = 50;
			withEventsField_ROISize1.Left = 0;
			withEventsField_ROISize1.Top = 0;
			withEventsField_ROISize1.Width = 50;
			this.Resize1.WorkArea = withEventsField_ROISize1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(989, 713);
			this.ControlBox = false;
			this.Controls.Add(this.DsVideoPreviewDock1);
			this.Controls.Add(this.PictureBox3);
			this.Controls.Add(this.PictureBox2);
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.TextBox3);
			this.Controls.Add(this.TextBox2);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.Label99);
			this.Controls.Add(this.Label102);
			this.Controls.Add(this.Label_Fail20);
			this.Controls.Add(this.Panel3);
			this.Controls.Add(this.Label_Fail19);
			this.Controls.Add(this.Label_Left1);
			this.Controls.Add(this.Label_Fail18);
			this.Controls.Add(this.Label_Left2);
			this.Controls.Add(this.Label_Fail17);
			this.Controls.Add(this.Label_Left3);
			this.Controls.Add(this.Label_Fail16);
			this.Controls.Add(this.Label_Left4);
			this.Controls.Add(this.Label_Fail15);
			this.Controls.Add(this.Label_Left5);
			this.Controls.Add(this.Label_Fail14);
			this.Controls.Add(this.Label_Left6);
			this.Controls.Add(this.Label_Fail13);
			this.Controls.Add(this.Label_Left7);
			this.Controls.Add(this.Label_Fail12);
			this.Controls.Add(this.Label_Left8);
			this.Controls.Add(this.Label_Fail11);
			this.Controls.Add(this.Label_Left9);
			this.Controls.Add(this.Label_Fail10);
			this.Controls.Add(this.Label_Left10);
			this.Controls.Add(this.Label_Fail09);
			this.Controls.Add(this.Label_Left11);
			this.Controls.Add(this.Label_Fail08);
			this.Controls.Add(this.Label_Left12);
			this.Controls.Add(this.Label_Fail07);
			this.Controls.Add(this.Label_Left13);
			this.Controls.Add(this.Label_Fail06);
			this.Controls.Add(this.Label_Left14);
			this.Controls.Add(this.Label_Fail05);
			this.Controls.Add(this.Label_Left15);
			this.Controls.Add(this.Label_Fail04);
			this.Controls.Add(this.Label_Left16);
			this.Controls.Add(this.Label_Fail03);
			this.Controls.Add(this.Label_Left17);
			this.Controls.Add(this.Label_Fail02);
			this.Controls.Add(this.Label_Left18);
			this.Controls.Add(this.Label_Fail01);
			this.Controls.Add(this.Label_Left19);
			this.Controls.Add(this.Label24);
			this.Controls.Add(this.Label_Left20);
			this.Controls.Add(this.Label21);
			this.Controls.Add(this.Label_Test1);
			this.Controls.Add(this.Label_Test2);
			this.Controls.Add(this.Label_Time1);
			this.Controls.Add(this.Label_Time2);
			this.Controls.Add(this.Label_Test3);
			this.Controls.Add(this.Label_Test4);
			this.Controls.Add(this.Label_Time3);
			this.Controls.Add(this.Label_Time4);
			this.Controls.Add(this.Label_Test5);
			this.Controls.Add(this.Label_Test6);
			this.Controls.Add(this.Label_Time5);
			this.Controls.Add(this.Label_Time6);
			this.Controls.Add(this.Label_Test7);
			this.Controls.Add(this.Label_Test8);
			this.Controls.Add(this.Label_Time7);
			this.Controls.Add(this.Label_Time8);
			this.Controls.Add(this.Label_Test9);
			this.Controls.Add(this.Label_Test10);
			this.Controls.Add(this.Label_Time9);
			this.Controls.Add(this.Label_Time10);
			this.Controls.Add(this.Label_Test11);
			this.Controls.Add(this.Label_Test12);
			this.Controls.Add(this.Label_Time11);
			this.Controls.Add(this.Label_Time12);
			this.Controls.Add(this.Label_Test13);
			this.Controls.Add(this.Label_Test14);
			this.Controls.Add(this.Label_Time13);
			this.Controls.Add(this.Label_Time14);
			this.Controls.Add(this.Label_Test15);
			this.Controls.Add(this.Label_Test16);
			this.Controls.Add(this.Label_Time15);
			this.Controls.Add(this.Label_Time16);
			this.Controls.Add(this.Label_Test17);
			this.Controls.Add(this.Label_Test18);
			this.Controls.Add(this.Label_Time17);
			this.Controls.Add(this.Label_Time18);
			this.Controls.Add(this.Label_Test19);
			this.Controls.Add(this.Label_Test20);
			this.Controls.Add(this.Label_Time19);
			this.Controls.Add(this.Label_Time20);
			this.Controls.Add(this.Label101);
			this.Controls.Add(this.Label105);
			this.Controls.Add(this.Label17);
			this.Controls.Add(this.Label18);
			this.Controls.Add(this.Label20);
			this.Controls.Add(this.Label19);
			this.Controls.Add(this.Label34);
			this.Controls.Add(this.Label33);
			this.Controls.Add(this.Label32);
			this.Controls.Add(this.Label31);
			this.Controls.Add(this.Label42);
			this.Controls.Add(this.Label41);
			this.Controls.Add(this.Label40);
			this.Controls.Add(this.Label39);
			this.Controls.Add(this.Label50);
			this.Controls.Add(this.Label49);
			this.Controls.Add(this.Label48);
			this.Controls.Add(this.Label47);
			this.Controls.Add(this.Label58);
			this.Controls.Add(this.Label57);
			this.Controls.Add(this.Label56);
			this.Controls.Add(this.Label55);
			this.Controls.Add(this.Label66);
			this.Controls.Add(this.Label65);
			this.Controls.Add(this.Label64);
			this.Controls.Add(this.Label63);
			this.Controls.Add(this.Label74);
			this.Controls.Add(this.Label73);
			this.Controls.Add(this.Label72);
			this.Controls.Add(this.Label71);
			this.Controls.Add(this.Label82);
			this.Controls.Add(this.Label81);
			this.Controls.Add(this.Label80);
			this.Controls.Add(this.Label79);
			this.Controls.Add(this.Label90);
			this.Controls.Add(this.Label89);
			this.Controls.Add(this.Label88);
			this.Controls.Add(this.Label87);
			this.Controls.Add(this.Label98);
			this.Controls.Add(this.Label97);
			this.Controls.Add(this.Label96);
			this.Controls.Add(this.Label95);
			this.Controls.Add(this.Label103);
			this.Controls.Add(this.Label16);
			this.Controls.Add(this.PictureBox4);
			this.Controls.Add(this.PictureBox5);
			this.Controls.Add(this.PictureBox6);
			this.Controls.Add(this.PictureBox7);
			this.Controls.Add(this.PictureBox8);
			this.Controls.Add(this.PictureBox9);
			this.Controls.Add(this.PictureBox10);
			this.Controls.Add(this.Label106);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.Label11);
			this.Controls.Add(this.Label10);
			this.Controls.Add(this.Label13);
			this.Controls.Add(this.Label12);
			this.Controls.Add(this.Label15);
			this.Controls.Add(this.Label14);
			this.Controls.Add(this.Label26);
			this.Controls.Add(this.Label27);
			this.Controls.Add(this.Label29);
			this.Controls.Add(this.Label_Sec);
			this.Controls.Add(this.Text_Time);
			this.Controls.Add(this.ComboBox1);
			this.Controls.Add(this.TextBox_PatInfo2);
			this.Controls.Add(this.TextBox_PatInfo4);
			this.Controls.Add(this.TextBox_PatInfo3);
			this.Controls.Add(this.Label23);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.GroupBoxTimer);
			this.Controls.Add(this.GroupBox3);
			this.Controls.Add(this.GroupBox4);
			this.Controls.Add(this.ShapeContainer1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_Test";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.GroupBoxTimer.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox4.PerformLayout();
			this.Panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.PictureBox10).EndInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox9).EndInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox8).EndInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox7).EndInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox6).EndInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox5).EndInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox4).EndInit();
			this.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.PictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox2).EndInit();
			((System.ComponentModel.ISupportInitialize) this.PictureBox3).EndInit();
			((System.ComponentModel.ISupportInitialize) this.DsCapture1).EndInit();
			((System.ComponentModel.ISupportInitialize) this.DsVideoLogger1).EndInit();
			((System.ComponentModel.ISupportInitialize) this.DsVideoPreviewDock1).EndInit();
			((System.ComponentModel.ISupportInitialize) this.Resize1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
