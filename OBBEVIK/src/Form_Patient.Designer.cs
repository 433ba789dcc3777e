using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace OBBEVIK
{
	[DesignerGenerated()]
	public partial class Form_Patient : System.Windows.Forms.Form
	{
	 //Form 再定義をクリーンアップするために dispose をオーバーライドします。
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Windows フォーム デザイナーで必要です。
		private System.ComponentModel.IContainer components;

		// メモ: 以下のプロシージャは Windows フォーム デザイナーで必要です。
		// Windows フォーム デザイナーを使用して変更できます。
		// コード エディタを使って変更しないでください。
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Patient));
			Ixvotix.VideoLab.DSAdjustment DsAdjustment1 = new Ixvotix.VideoLab.DSAdjustment();
			Ixvotix.VideoLab.DSBooleanAdjustmentProperty DsBooleanAdjustmentProperty1 = new Ixvotix.VideoLab.DSBooleanAdjustmentProperty();
			Ixvotix.VideoLab.DSBooleanAdjustmentProperty DsBooleanAdjustmentProperty2 = new Ixvotix.VideoLab.DSBooleanAdjustmentProperty();
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty DsIntegerAdjustmentProperty1 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty DsIntegerAdjustmentProperty2 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty DsIntegerAdjustmentProperty3 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty DsIntegerAdjustmentProperty4 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty DsIntegerAdjustmentProperty5 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty DsIntegerAdjustmentProperty6 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty DsIntegerAdjustmentProperty7 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			Ixvotix.VideoLab.DSIntegerAdjustmentProperty DsIntegerAdjustmentProperty8 = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty();
			Ixvotix.VideoLab.DSVLAudioCaptureDevice DsvlAudioCaptureDevice1 = new Ixvotix.VideoLab.DSVLAudioCaptureDevice();
			Ixvotix.AudioLab.DSAudioLatency DsAudioLatency1 = new Ixvotix.AudioLab.DSAudioLatency();
			Ixvotix.AudioLab.AudioFormatBasic AudioFormatBasic1 = new Ixvotix.AudioLab.AudioFormatBasic();
			OpenWire.Proxy.SourcePin SourcePin1 = new OpenWire.Proxy.SourcePin();
			Ixvotix.VideoLab.DSAudioPreview DsAudioPreview1 = new Ixvotix.VideoLab.DSAudioPreview();
			Ixvotix.AudioLab.DSSwitches DsSwitches1 = new Ixvotix.AudioLab.DSSwitches();
			Ixvotix.VideoLab.DSCameraControl DsCameraControl1 = new Ixvotix.VideoLab.DSCameraControl();
			Ixvotix.VideoLab.DSCameraControlProperty DsCameraControlProperty1 = new Ixvotix.VideoLab.DSCameraControlProperty();
			Ixvotix.VideoLab.DSCameraControlProperty DsCameraControlProperty2 = new Ixvotix.VideoLab.DSCameraControlProperty();
			Ixvotix.VideoLab.DSCameraControlProperty DsCameraControlProperty3 = new Ixvotix.VideoLab.DSCameraControlProperty();
			Ixvotix.VideoLab.DSCameraControlProperty DsCameraControlProperty4 = new Ixvotix.VideoLab.DSCameraControlProperty();
			Ixvotix.VideoLab.DSCameraControlProperty DsCameraControlProperty5 = new Ixvotix.VideoLab.DSCameraControlProperty();
			Ixvotix.VideoLab.DSCameraControlProperty DsCameraControlProperty6 = new Ixvotix.VideoLab.DSCameraControlProperty();
			Ixvotix.VideoLab.DSCameraControlProperty DsCameraControlProperty7 = new Ixvotix.VideoLab.DSCameraControlProperty();
			OpenWire.Proxy.SourcePin SourcePin2 = new OpenWire.Proxy.SourcePin();
			Ixvotix.VideoLab.ClosedCaptions ClosedCaptions1 = new Ixvotix.VideoLab.ClosedCaptions();
			OpenWire.Proxy.StatePin StatePin1 = new OpenWire.Proxy.StatePin();
			Ixvotix.VideoLab.CaptureFrameRate CaptureFrameRate1 = new Ixvotix.VideoLab.CaptureFrameRate();
			Ixvotix.VideoLab.DSCaptureGraph DsCaptureGraph1 = new Ixvotix.VideoLab.DSCaptureGraph();
			OpenWire.Proxy.SourcePin SourcePin3 = new OpenWire.Proxy.SourcePin();
			OpenWire.Proxy.SourcePin SourcePin4 = new OpenWire.Proxy.SourcePin();
			Ixvotix.VideoLab.DSTVTuner DstvTuner1 = new Ixvotix.VideoLab.DSTVTuner();
			Ixvotix.VideoLab.DSVideoCaptureDevice DsVideoCaptureDevice1 = new Ixvotix.VideoLab.DSVideoCaptureDevice();
			Ixvotix.VideoLab.DSVideoPreview DsVideoPreview1 = new Ixvotix.VideoLab.DSVideoPreview();
			OpenWire.Proxy.SourcePin SourcePin5 = new OpenWire.Proxy.SourcePin();
			Ixvotix.VideoLab.OptionalVideoSize OptionalVideoSize1 = new Ixvotix.VideoLab.OptionalVideoSize();
			Ixvotix.AudioLab.DSSwitches DsSwitches2 = new Ixvotix.AudioLab.DSSwitches();
			OpenWire.Proxy.SinkPin SinkPin1 = new OpenWire.Proxy.SinkPin();
			OpenWire.Proxy.SinkPin SinkPin2 = new OpenWire.Proxy.SinkPin();
			OpenWire.Proxy.SourcePin SourcePin6 = new OpenWire.Proxy.SourcePin();
			OpenWire.Proxy.MultiSinkPin SinkPin3 = new OpenWire.Proxy.MultiSinkPin();
			Ixvotix.BasicLab.Threading Threading1 = new Ixvotix.BasicLab.Threading();
			Ixvotix.BasicLab.ThreadingQueue ThreadingQueue1 = new Ixvotix.BasicLab.ThreadingQueue();
			OpenWire.Proxy.SinkPin SinkPin4 = new OpenWire.Proxy.SinkPin();
			OpenWire.Proxy.SinkPin SinkPin5 = new OpenWire.Proxy.SinkPin();
			OpenWire.Proxy.SourcePin SourcePin7 = new OpenWire.Proxy.SourcePin();
			Ixvotix.BasicLab.Threading Threading2 = new Ixvotix.BasicLab.Threading();
			Ixvotix.BasicLab.ThreadingQueue ThreadingQueue2 = new Ixvotix.BasicLab.ThreadingQueue();
			OpenWire.Proxy.SinkPin SinkPin6 = new OpenWire.Proxy.SinkPin();
			Label13 = new System.Windows.Forms.Label();
			Label10 = new System.Windows.Forms.Label();
			Label8 = new System.Windows.Forms.Label();
			Label9 = new System.Windows.Forms.Label();
			Label3 = new System.Windows.Forms.Label();
			Label1 = new System.Windows.Forms.Label();
			Label2 = new System.Windows.Forms.Label();
			Label4 = new System.Windows.Forms.Label();
			Label5 = new System.Windows.Forms.Label();
			Label6 = new System.Windows.Forms.Label();
			Label7 = new System.Windows.Forms.Label();
			TextBox_PatientID = new System.Windows.Forms.TextBox();
			TextBoxPatientName = new System.Windows.Forms.TextBox();
			ComboBox_Gender = new System.Windows.Forms.ComboBox();
			ComboBox_Dominant = new System.Windows.Forms.ComboBox();
			ComboBox_Involved = new System.Windows.Forms.ComboBox();
			TextBox_Disease = new System.Windows.Forms.TextBox();
			TextBox_Diagnosis = new System.Windows.Forms.TextBox();
			TextBox_Group = new System.Windows.Forms.TextBox();
			TextBox_Memo = new System.Windows.Forms.TextBox();
			Button1 = new System.Windows.Forms.Button();
			Button2 = new System.Windows.Forms.Button();
			DateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			Patient_Pic = new System.Windows.Forms.PictureBox();
			TextBox_Birthday = new System.Windows.Forms.TextBox();
			Panel1 = new System.Windows.Forms.Panel();
			Button_Close = new System.Windows.Forms.Button();
			Button_Save = new System.Windows.Forms.Button();
			Label11 = new System.Windows.Forms.Label();
			TextBox_Video = new System.Windows.Forms.TextBox();
			OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			Pic_Img = new System.Windows.Forms.PictureBox();
			Button3 = new System.Windows.Forms.Button();
			Button4 = new System.Windows.Forms.Button();
			GroupBox1 = new System.Windows.Forms.GroupBox();
			RectangleShape1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			LineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			RectangleShape2 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			Label12 = new System.Windows.Forms.Label();
			DsCapture1 = new Ixvotix.VideoLab.DSCapture(components);
			Snapshot1 = new Ixvotix.VideoLab.Snapshot(components);
			GenericFilter1 = new Ixvotix.VideoLab.GenericFilter(components);
			DsVideoPreviewDock1 = new Ixvotix.VideoLab.DSVideoPreviewDock(components);
			((System.ComponentModel.ISupportInitialize)Patient_Pic).BeginInit();
			Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Pic_Img).BeginInit();
			GroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)DsCapture1).BeginInit();
			((System.ComponentModel.ISupportInitialize)Snapshot1).BeginInit();
			((System.ComponentModel.ISupportInitialize)GenericFilter1).BeginInit();
			((System.ComponentModel.ISupportInitialize)DsVideoPreviewDock1).BeginInit();
			SuspendLayout();
			//
			//Label13
			//
			Label13.BackColor = System.Drawing.Color.White;
			Label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Label13.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			Label13.Location = new System.Drawing.Point(66, 187);
			Label13.Margin = new System.Windows.Forms.Padding(0);
			Label13.Name = "Label13";
			Label13.Size = new System.Drawing.Size(128, 19);
			Label13.TabIndex = 26;
			Label13.Text = "診断名";
			Label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//Label10
			//
			Label10.BackColor = System.Drawing.Color.White;
			Label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Label10.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			Label10.Location = new System.Drawing.Point(66, 168);
			Label10.Margin = new System.Windows.Forms.Padding(0);
			Label10.Name = "Label10";
			Label10.Size = new System.Drawing.Size(128, 19);
			Label10.TabIndex = 25;
			Label10.Text = "疾患名";
			Label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//Label8
			//
			Label8.BackColor = System.Drawing.Color.White;
			Label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Label8.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			Label8.Location = new System.Drawing.Point(66, 130);
			Label8.Margin = new System.Windows.Forms.Padding(0);
			Label8.Name = "Label8";
			Label8.Size = new System.Drawing.Size(128, 19);
			Label8.TabIndex = 23;
			Label8.Text = "利き側";
			Label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//Label9
			//
			Label9.BackColor = System.Drawing.Color.White;
			Label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Label9.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			Label9.Location = new System.Drawing.Point(66, 149);
			Label9.Margin = new System.Windows.Forms.Padding(0);
			Label9.Name = "Label9";
			Label9.Size = new System.Drawing.Size(128, 19);
			Label9.TabIndex = 24;
			Label9.Text = "患側";
			Label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//Label3
			//
			Label3.BackColor = System.Drawing.Color.White;
			Label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Label3.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			Label3.Location = new System.Drawing.Point(66, 111);
			Label3.Margin = new System.Windows.Forms.Padding(0);
			Label3.Name = "Label3";
			Label3.Size = new System.Drawing.Size(128, 19);
			Label3.TabIndex = 22;
			Label3.Text = "性別";
			Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//Label1
			//
			Label1.BackColor = System.Drawing.Color.White;
			Label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Label1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			Label1.Location = new System.Drawing.Point(66, 73);
			Label1.Margin = new System.Windows.Forms.Padding(0);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(128, 19);
			Label1.TabIndex = 20;
			Label1.Text = "被験者ID(※)";
			Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//Label2
			//
			Label2.BackColor = System.Drawing.Color.White;
			Label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Label2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			Label2.Location = new System.Drawing.Point(66, 92);
			Label2.Margin = new System.Windows.Forms.Padding(0);
			Label2.Name = "Label2";
			Label2.Size = new System.Drawing.Size(128, 19);
			Label2.TabIndex = 21;
			Label2.Text = "被験者名(※)";
			Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//Label4
			//
			Label4.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			Label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Label4.Location = new System.Drawing.Point(82, 44);
			Label4.Margin = new System.Windows.Forms.Padding(0);
			Label4.Name = "Label4";
			Label4.Size = new System.Drawing.Size(128, 19);
			Label4.TabIndex = 27;
			Label4.Text = "生年月日(※)";
			Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//Label5
			//
			Label5.BackColor = System.Drawing.Color.White;
			Label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Label5.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			Label5.Location = new System.Drawing.Point(66, 206);
			Label5.Margin = new System.Windows.Forms.Padding(0);
			Label5.Name = "Label5";
			Label5.Size = new System.Drawing.Size(128, 19);
			Label5.TabIndex = 28;
			Label5.Text = "グループ名";
			Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//Label6
			//
			Label6.BackColor = System.Drawing.Color.White;
			Label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Label6.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			Label6.Location = new System.Drawing.Point(66, 224);
			Label6.Margin = new System.Windows.Forms.Padding(0);
			Label6.Name = "Label6";
			Label6.Size = new System.Drawing.Size(128, 161);
			Label6.TabIndex = 29;
			Label6.Text = "メモ";
			Label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//Label7
			//
			Label7.BackColor = System.Drawing.Color.White;
			Label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Label7.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			Label7.Location = new System.Drawing.Point(66, 385);
			Label7.Margin = new System.Windows.Forms.Padding(0);
			Label7.Name = "Label7";
			Label7.Size = new System.Drawing.Size(128, 254);
			Label7.TabIndex = 30;
			Label7.Text = "写真";
			Label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//TextBox_PatientID
			//
			TextBox_PatientID.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			TextBox_PatientID.Location = new System.Drawing.Point(194, 73);
			TextBox_PatientID.MaxLength = 50;
			TextBox_PatientID.Name = "TextBox_PatientID";
			TextBox_PatientID.Size = new System.Drawing.Size(268, 22);
			TextBox_PatientID.TabIndex = 32;
			//TextBoxPatientName
			//
			TextBoxPatientName.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			TextBoxPatientName.Location = new System.Drawing.Point(194, 92);
			TextBoxPatientName.MaxLength = 50;
			TextBoxPatientName.Name = "TextBoxPatientName";
			TextBoxPatientName.Size = new System.Drawing.Size(268, 22);
			TextBoxPatientName.TabIndex = 33;
			//ComboBox_Gender
			//
			ComboBox_Gender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ComboBox_Gender.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			ComboBox_Gender.FormattingEnabled = true;
			ComboBox_Gender.Location = new System.Drawing.Point(194, 111);
			ComboBox_Gender.Name = "ComboBox_Gender";
			ComboBox_Gender.Size = new System.Drawing.Size(268, 23);
			ComboBox_Gender.TabIndex = 34;
			//ComboBox_Dominant
			//
			ComboBox_Dominant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ComboBox_Dominant.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			ComboBox_Dominant.FormattingEnabled = true;
			ComboBox_Dominant.Location = new System.Drawing.Point(194, 129);
			ComboBox_Dominant.Name = "ComboBox_Dominant";
			ComboBox_Dominant.Size = new System.Drawing.Size(268, 23);
			ComboBox_Dominant.TabIndex = 36;
			//ComboBox_Involved
			//
			ComboBox_Involved.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ComboBox_Involved.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			ComboBox_Involved.FormattingEnabled = true;
			ComboBox_Involved.Location = new System.Drawing.Point(194, 149);
			ComboBox_Involved.Name = "ComboBox_Involved";
			ComboBox_Involved.Size = new System.Drawing.Size(268, 23);
			ComboBox_Involved.TabIndex = 37;
			//TextBox_Disease
			//
			TextBox_Disease.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			TextBox_Disease.Location = new System.Drawing.Point(194, 168);
			TextBox_Disease.MaxLength = 50;
			TextBox_Disease.Name = "TextBox_Disease";
			TextBox_Disease.Size = new System.Drawing.Size(268, 22);
			TextBox_Disease.TabIndex = 38;
			//TextBox_Diagnosis
			//
			TextBox_Diagnosis.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			TextBox_Diagnosis.Location = new System.Drawing.Point(194, 187);
			TextBox_Diagnosis.MaxLength = 50;
			TextBox_Diagnosis.Name = "TextBox_Diagnosis";
			TextBox_Diagnosis.Size = new System.Drawing.Size(268, 22);
			TextBox_Diagnosis.TabIndex = 39;
			//TextBox_Group
			//
			TextBox_Group.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			TextBox_Group.Location = new System.Drawing.Point(194, 206);
			TextBox_Group.MaxLength = 50;
			TextBox_Group.Name = "TextBox_Group";
			TextBox_Group.Size = new System.Drawing.Size(268, 22);
			TextBox_Group.TabIndex = 40;
			//TextBox_Memo
			//
			TextBox_Memo.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			TextBox_Memo.Location = new System.Drawing.Point(194, 225);
			TextBox_Memo.MaxLength = 50;
			TextBox_Memo.Multiline = true;
			TextBox_Memo.Name = "TextBox_Memo";
			TextBox_Memo.Size = new System.Drawing.Size(268, 160);
			TextBox_Memo.TabIndex = 41;
			//Button1
			//
			Button1.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			Button1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			Button1.ForeColor = System.Drawing.Color.Black;
			Button1.Location = new System.Drawing.Point(213, 601);
			Button1.Name = "Button1";
			Button1.Size = new System.Drawing.Size(100, 38);
			Button1.TabIndex = 42;
			Button1.Text = "参照";
			Button1.UseVisualStyleBackColor = false;
			//Button2
			//
			Button2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			Button2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			Button2.ForeColor = System.Drawing.Color.Black;
			Button2.Location = new System.Drawing.Point(319, 601);
			Button2.Name = "Button2";
			Button2.Size = new System.Drawing.Size(100, 38);
			Button2.TabIndex = 43;
			Button2.Text = "カメラで撮影";
			Button2.UseVisualStyleBackColor = false;
			//DateTimePicker1
			//
			DateTimePicker1.Location = new System.Drawing.Point(128, -12);
			DateTimePicker1.Name = "DateTimePicker1";
			DateTimePicker1.Size = new System.Drawing.Size(18, 20);
			DateTimePicker1.TabIndex = 45;
			//Patient_Pic
			//
			Patient_Pic.BackColor = System.Drawing.Color.Transparent;
			Patient_Pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Patient_Pic.Location = new System.Drawing.Point(194, 385);
			Patient_Pic.Margin = new System.Windows.Forms.Padding(0);
			Patient_Pic.Name = "Patient_Pic";
			Patient_Pic.Size = new System.Drawing.Size(268, 197);
			Patient_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			Patient_Pic.TabIndex = 46;
			Patient_Pic.TabStop = false;
			//TextBox_Birthday
			//
			TextBox_Birthday.BackColor = System.Drawing.Color.White;
			TextBox_Birthday.Location = new System.Drawing.Point(61, 13);
			TextBox_Birthday.Name = "TextBox_Birthday";
			TextBox_Birthday.ReadOnly = true;
			TextBox_Birthday.Size = new System.Drawing.Size(41, 20);
			TextBox_Birthday.TabIndex = 47;
			//Panel1
			//
			Panel1.Controls.Add(Button_Close);
			Panel1.Controls.Add(Button_Save);
			Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			Panel1.Location = new System.Drawing.Point(0, 676);
			Panel1.Name = "Panel1";
			Panel1.Size = new System.Drawing.Size(987, 35);
			Panel1.TabIndex = 48;
			//Button_Close
			//
			Button_Close.BackColor = System.Drawing.Color.FromArgb(0, 154, 91);
			Button_Close.Dock = System.Windows.Forms.DockStyle.Left;
			Button_Close.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			Button_Close.ForeColor = System.Drawing.Color.White;
			Button_Close.Location = new System.Drawing.Point(0, 0);
			Button_Close.Margin = new System.Windows.Forms.Padding(0);
			Button_Close.Name = "Button_Close";
			Button_Close.Size = new System.Drawing.Size(150, 35);
			Button_Close.TabIndex = 1;
			Button_Close.Text = "キャンセル";
			Button_Close.UseVisualStyleBackColor = false;
			//Button_Save
			//
			Button_Save.BackColor = System.Drawing.Color.FromArgb(0, 154, 91);
			Button_Save.Dock = System.Windows.Forms.DockStyle.Right;
			Button_Save.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			Button_Save.ForeColor = System.Drawing.Color.White;
			Button_Save.Location = new System.Drawing.Point(837, 0);
			Button_Save.Margin = new System.Windows.Forms.Padding(0);
			Button_Save.Name = "Button_Save";
			Button_Save.Size = new System.Drawing.Size(150, 35);
			Button_Save.TabIndex = 0;
			Button_Save.Text = "保存";
			Button_Save.UseVisualStyleBackColor = false;
			//Label11
			//
			Label11.AutoSize = true;
			Label11.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
			Label11.Location = new System.Drawing.Point(326, 46);
			Label11.Name = "Label11";
			Label11.Size = new System.Drawing.Size(136, 15);
			Label11.TabIndex = 49;
			Label11.Text = "(※)は必須入力項目";
			//TextBox_Video
			//
			TextBox_Video.Location = new System.Drawing.Point(16, 18);
			TextBox_Video.Name = "TextBox_Video";
			TextBox_Video.Size = new System.Drawing.Size(141, 20);
			TextBox_Video.TabIndex = 51;
			TextBox_Video.Visible = false;
			//Pic_Img
			//
			Pic_Img.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Pic_Img.Location = new System.Drawing.Point(610, 340);
			Pic_Img.Name = "Pic_Img";
			Pic_Img.Size = new System.Drawing.Size(320, 240);
			Pic_Img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			Pic_Img.TabIndex = 52;
			Pic_Img.TabStop = false;
			Pic_Img.Visible = false;
			//Button3
			//
			Button3.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			Button3.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			Button3.ForeColor = System.Drawing.Color.Black;
			Button3.Location = new System.Drawing.Point(714, 603);
			Button3.Name = "Button3";
			Button3.Size = new System.Drawing.Size(100, 35);
			Button3.TabIndex = 53;
			Button3.Text = "撮影";
			Button3.UseVisualStyleBackColor = false;
			Button3.Visible = false;
			//Button4
			//
			Button4.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			Button4.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			Button4.ForeColor = System.Drawing.Color.Black;
			Button4.Location = new System.Drawing.Point(820, 603);
			Button4.Name = "Button4";
			Button4.Size = new System.Drawing.Size(100, 35);
			Button4.TabIndex = 54;
			Button4.Text = "終了";
			Button4.UseVisualStyleBackColor = false;
			Button4.Visible = false;
			//GroupBox1
			//
			GroupBox1.Controls.Add(TextBox_Birthday);
			GroupBox1.Controls.Add(Label4);
			GroupBox1.Controls.Add(DateTimePicker1);
			GroupBox1.Controls.Add(TextBox_Video);
			GroupBox1.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			GroupBox1.Location = new System.Drawing.Point(560, 27);
			GroupBox1.Name = "GroupBox1";
			GroupBox1.Size = new System.Drawing.Size(85, 26);
			GroupBox1.TabIndex = 55;
			GroupBox1.TabStop = false;
			GroupBox1.Text = "被験者情報";
			GroupBox1.Visible = false;
			//RectangleShape1
			//
			RectangleShape1.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			RectangleShape1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			RectangleShape1.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			RectangleShape1.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			RectangleShape1.CornerRadius = 10;
			RectangleShape1.Location = new System.Drawing.Point(7, 5);
			RectangleShape1.Name = "RectangleShape1";
			RectangleShape1.Size = new System.Drawing.Size(971, 662);
			//ShapeContainer1
			//
			ShapeContainer1.Location = new System.Drawing.Point(0, 0);
			ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			ShapeContainer1.Name = "ShapeContainer1";
			ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
			LineShape1,
			RectangleShape2,
			RectangleShape1
		});
			ShapeContainer1.Size = new System.Drawing.Size(987, 711);
			ShapeContainer1.TabIndex = 56;
			ShapeContainer1.TabStop = false;
			//LineShape1
			//
			LineShape1.Name = "LineShape1";
			LineShape1.X1 = 66;
			LineShape1.X2 = 188;
			LineShape1.Y1 = 56;
			LineShape1.Y2 = 56;
			//RectangleShape2
			//
			RectangleShape2.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			RectangleShape2.BorderColor = System.Drawing.Color.White;
			RectangleShape2.CornerRadius = 10;
			RectangleShape2.Location = new System.Drawing.Point(22, 15);
			RectangleShape2.Name = "RectangleShape2";
			RectangleShape2.Size = new System.Drawing.Size(944, 636);
			//Label12
			//
			Label12.BackColor = System.Drawing.Color.White;
			Label12.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12f);
			Label12.Location = new System.Drawing.Point(63, 34);
			Label12.Margin = new System.Windows.Forms.Padding(0);
			Label12.Name = "Label12";
			Label12.Size = new System.Drawing.Size(128, 19);
			Label12.TabIndex = 57;
			Label12.Text = "被験者情報";
			Label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//DsCapture1
			//
			DsBooleanAdjustmentProperty1.Value = false;
			DsAdjustment1.BacklightCompensation = DsBooleanAdjustmentProperty1;
			DsIntegerAdjustmentProperty1.Value = 0;
			DsAdjustment1.Brightness = DsIntegerAdjustmentProperty1;
			DsBooleanAdjustmentProperty2.Value = false;
			DsAdjustment1.ColorEnable = DsBooleanAdjustmentProperty2;
			DsIntegerAdjustmentProperty2.Value = 0;
			DsAdjustment1.Contrast = DsIntegerAdjustmentProperty2;
			DsIntegerAdjustmentProperty3.Value = 0;
			DsAdjustment1.Gain = DsIntegerAdjustmentProperty3;
			DsIntegerAdjustmentProperty4.Value = 0;
			DsAdjustment1.Gamma = DsIntegerAdjustmentProperty4;
			DsIntegerAdjustmentProperty5.Value = 0;
			DsAdjustment1.Hue = DsIntegerAdjustmentProperty5;
			DsIntegerAdjustmentProperty6.Value = 0;
			DsAdjustment1.Saturation = DsIntegerAdjustmentProperty6;
			DsIntegerAdjustmentProperty7.Value = 0;
			DsAdjustment1.Sharpness = DsIntegerAdjustmentProperty7;
			DsIntegerAdjustmentProperty8.Value = 0;
			DsAdjustment1.WhiteBalance = DsIntegerAdjustmentProperty8;
			DsCapture1.Adjustment = DsAdjustment1;
			((Ixvotix.AudioLab.DSDevice)DsvlAudioCaptureDevice1).DeviceName = "None";
			((Ixvotix.AudioLab.DSAudioCaptureDevice)DsvlAudioCaptureDevice1).Latency = DsAudioLatency1;
			DsCapture1.AudioCaptureDevice = DsvlAudioCaptureDevice1;
			AudioFormatBasic1.Bits = 16U;
			AudioFormatBasic1.Channels = 2U;
			AudioFormatBasic1.InternalData = (Vcl.VclBinaryData)resources.GetObject("AudioFormatBasic1.InternalData");
			AudioFormatBasic1.SampleRate = 11025U;
			DsCapture1.AudioFormat = AudioFormatBasic1;
			SourcePin1.ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin1.ConnectionData");
			DsCapture1.AudioOutputPin = SourcePin1;
			DsCapture1.AudioPreview = DsAudioPreview1;
			DsSwitches1.InternalData = (Vcl.VclBinaryData)resources.GetObject("DsSwitches1.InternalData");
			DsSwitches1.LinkRelated = true;
			DsCapture1.AudioSources = DsSwitches1;
			DsCameraControlProperty1.Value = 0;
			DsCameraControl1.Exposure = DsCameraControlProperty1;
			DsCameraControlProperty2.Value = 0;
			DsCameraControl1.Focus = DsCameraControlProperty2;
			DsCameraControlProperty3.Value = 0;
			DsCameraControl1.Iris = DsCameraControlProperty3;
			DsCameraControlProperty4.Value = 0;
			DsCameraControl1.Pan = DsCameraControlProperty4;
			DsCameraControlProperty5.Value = 0;
			DsCameraControl1.Roll = DsCameraControlProperty5;
			DsCameraControlProperty6.Value = 0;
			DsCameraControl1.Tilt = DsCameraControlProperty6;
			DsCameraControlProperty7.Value = 0;
			DsCameraControl1.Zoom = DsCameraControlProperty7;
			DsCapture1.CameraControl = DsCameraControl1;
			SourcePin2.ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin2.ConnectionData");
			DsCapture1.CaptionOutputPin = SourcePin2;
			DsCapture1.ClosedCaptions = ClosedCaptions1;
			DsCapture1.Enabled = false;
			StatePin1.ConnectionData = (OpenWire.PinConnections)resources.GetObject("StatePin1.ConnectionData");
			DsCapture1.EnablePin = StatePin1;
			CaptureFrameRate1.Rate = 30d;
			DsCapture1.FrameRate = CaptureFrameRate1;
			SourcePin3.ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin3.ConnectionData");
			((Ixvotix.AudioLab.DSGraph)DsCaptureGraph1).GraphPin = SourcePin3;
			DsCapture1.Graph = DsCaptureGraph1;
			SourcePin4.ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin4.ConnectionData");
			DsCapture1.OutputPin = SourcePin4;
			DstvTuner1.Channel = -1;
			DstvTuner1.CountryCode = -1;
			DstvTuner1.InputIndex = -1;
			DstvTuner1.TuningSpace = -1;
			DsCapture1.TVTuner = DstvTuner1;
			((Ixvotix.AudioLab.DSDevice)DsVideoCaptureDevice1).DeviceName = "Default";
			DsCapture1.VideoCaptureDevice = DsVideoCaptureDevice1;
			SourcePin5.ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin5.ConnectionData");
			((Ixvotix.VideoLab.DSBasicVideoPreview)DsVideoPreview1).PreviewPin = SourcePin5;
			DsCapture1.VideoPreview = DsVideoPreview1;
			((Ixvotix.VideoLab.VideoSize)OptionalVideoSize1).Height = 240U;
			((Ixvotix.VideoLab.VideoSize)OptionalVideoSize1).Width = 320U;
			DsCapture1.VideoSize = OptionalVideoSize1;
			DsSwitches2.InternalData = (Vcl.VclBinaryData)resources.GetObject("DsSwitches2.InternalData");
			DsSwitches2.LinkRelated = true;
			DsCapture1.VideoSources = DsSwitches2;
			//
			//Snapshot1
			//
			SinkPin1.ConnectionData = (OpenWire.PinConnections)resources.GetObject("SinkPin1.ConnectionData");
			((Ixvotix.BasicLab.BasicTypedThreadedEnableFilter)Snapshot1).EnablePin = SinkPin1;
			SinkPin2.ConnectionData = (OpenWire.PinConnections)resources.GetObject("SinkPin2.ConnectionData");
			((Ixvotix.VideoLab.CommonFilter)Snapshot1).InputPin = SinkPin2;
			SourcePin6.ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin6.ConnectionData");
			((Ixvotix.VideoLab.CommonFilter)Snapshot1).OutputPin = SourcePin6;
			SinkPin3.ConnectionData = (OpenWire.PinConnections)resources.GetObject("SinkPin3.ConnectionData");
			Snapshot1.SnapshotPin = SinkPin3;
			ThreadingQueue1.Size = 15U;
			Threading1.Queue = ThreadingQueue1;
			((Ixvotix.BasicLab.BasicTypedThreadedFilter)Snapshot1).Threading = Threading1;
			//
			//GenericFilter1
			//
			SinkPin4.ConnectionData = (OpenWire.PinConnections)resources.GetObject("SinkPin4.ConnectionData");
			((Ixvotix.BasicLab.BasicTypedThreadedEnableFilter)GenericFilter1).EnablePin = SinkPin4;
			SinkPin5.ConnectionData = (OpenWire.PinConnections)resources.GetObject("SinkPin5.ConnectionData");
			((Ixvotix.VideoLab.CommonFilter)GenericFilter1).InputPin = SinkPin5;
			SourcePin7.ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin7.ConnectionData");
			((Ixvotix.VideoLab.CommonFilter)GenericFilter1).OutputPin = SourcePin7;
			ThreadingQueue2.Size = 15U;
			Threading2.Queue = ThreadingQueue2;
			((Ixvotix.BasicLab.BasicTypedThreadedFilter)GenericFilter1).Threading = Threading2;
			//
			//DsVideoPreviewDock1
			//
			DsVideoPreviewDock1.BackColor = System.Drawing.SystemColors.Control;
			((Ixvotix.BasicLab.CustomControlItem)DsVideoPreviewDock1).InternalData = (Vcl.VclBinaryData)resources.GetObject("DsVideoPreviewDock1.InternalData");
			DsVideoPreviewDock1.Location = new System.Drawing.Point(610, 70);
			DsVideoPreviewDock1.Name = "DsVideoPreviewDock1";
			SinkPin6.ConnectionData = (OpenWire.PinConnections)resources.GetObject("SinkPin6.ConnectionData");
			DsVideoPreviewDock1.PreviewPin = SinkPin6;
			DsVideoPreviewDock1.Size = new System.Drawing.Size(320, 240);
			DsVideoPreviewDock1.Stretch = true;
			DsVideoPreviewDock1.TabIndex = 58;
			DsVideoPreviewDock1.Text = "DsVideoPreviewDock1";
			((Ixvotix.BasicLab.CustomControl)DsVideoPreviewDock1).Visible = false;
			//Form_Patient
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(987, 711);
			ControlBox = false;
			Controls.Add(DsVideoPreviewDock1);
			Controls.Add(Pic_Img);
			Controls.Add(Button2);
			Controls.Add(Button1);
			Controls.Add(Label11);
			Controls.Add(Patient_Pic);
			Controls.Add(Label7);
			Controls.Add(Label1);
			Controls.Add(Label5);
			Controls.Add(Label6);
			Controls.Add(Label13);
			Controls.Add(TextBox_PatientID);
			Controls.Add(Label10);
			Controls.Add(TextBox_Memo);
			Controls.Add(TextBoxPatientName);
			Controls.Add(TextBox_Group);
			Controls.Add(Label8);
			Controls.Add(ComboBox_Gender);
			Controls.Add(TextBox_Diagnosis);
			Controls.Add(Label9);
			Controls.Add(ComboBox_Dominant);
			Controls.Add(TextBox_Disease);
			Controls.Add(Label3);
			Controls.Add(Label2);
			Controls.Add(ComboBox_Involved);
			Controls.Add(Label12);
			Controls.Add(Button4);
			Controls.Add(Button3);
			Controls.Add(Panel1);
			Controls.Add(GroupBox1);
			Controls.Add(ShapeContainer1);
			ForeColor = System.Drawing.Color.Black;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Name = "Form_Patient";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)Patient_Pic).EndInit();
			Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)Pic_Img).EndInit();
			GroupBox1.ResumeLayout(false);
			GroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)DsCapture1).EndInit();
			((System.ComponentModel.ISupportInitialize)Snapshot1).EndInit();
			((System.ComponentModel.ISupportInitialize)GenericFilter1).EndInit();
			((System.ComponentModel.ISupportInitialize)DsVideoPreviewDock1).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}
		internal virtual System.Windows.Forms.Label Label13 {
			get { return _Label13; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label13 = value; }
		}
		private System.Windows.Forms.Label _Label13;
		internal virtual System.Windows.Forms.Label Label10 {
			get { return _Label10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label10 = value; }
		}
		private System.Windows.Forms.Label _Label10;

		internal virtual System.Windows.Forms.Label Label8 {
			get { return _Label8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label8 = value; }
		}
		private System.Windows.Forms.Label _Label8;

		internal virtual System.Windows.Forms.Label Label9 {
			get { return _Label9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label9 = value; }
		}
		private System.Windows.Forms.Label _Label9;

		internal virtual System.Windows.Forms.Label Label3 {
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label3 = value; }
		}
		private System.Windows.Forms.Label _Label3;

		internal virtual System.Windows.Forms.Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		private System.Windows.Forms.Label _Label1;

		internal virtual System.Windows.Forms.Label Label2 {
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
		private System.Windows.Forms.Label _Label2;

		internal virtual System.Windows.Forms.Label Label4 {
			get { return _Label4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label4 = value; }
		}
		private System.Windows.Forms.Label _Label4;

		internal virtual System.Windows.Forms.Label Label5 {
			get { return _Label5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label5 = value; }
		}
		private System.Windows.Forms.Label _Label5;

		internal virtual System.Windows.Forms.Label Label6 {
			get { return _Label6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label6 = value; }
		}
		private System.Windows.Forms.Label _Label6;

		internal virtual System.Windows.Forms.Label Label7 {
			get { return _Label7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label7 = value; }
		}
		private System.Windows.Forms.Label _Label7;

		internal virtual System.Windows.Forms.TextBox TextBox_PatientID {
			get { return _TextBox_PatientID; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox_PatientID = value; }
		}
		private System.Windows.Forms.TextBox _TextBox_PatientID;

		internal virtual System.Windows.Forms.TextBox TextBoxPatientName {
			get { return _TextBoxPatientName; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBoxPatientName = value; }
		}
		private System.Windows.Forms.TextBox _TextBoxPatientName;

		internal virtual System.Windows.Forms.ComboBox ComboBox_Gender {
			get { return _ComboBox_Gender; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler value_SelectedIndexChanged = ComboBox_Gender_SelectedIndexChanged;
				if (_ComboBox_Gender != null) {
					_ComboBox_Gender.SelectedIndexChanged -= value_SelectedIndexChanged;
				}
				_ComboBox_Gender = value;
				if (_ComboBox_Gender != null) {
					_ComboBox_Gender.SelectedIndexChanged += value_SelectedIndexChanged;
				}
			}
		}
		private System.Windows.Forms.ComboBox _ComboBox_Gender;
		internal virtual System.Windows.Forms.ComboBox ComboBox_Dominant {
			get { return _ComboBox_Dominant; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ComboBox_Dominant = value; }
		}
		private System.Windows.Forms.ComboBox _ComboBox_Dominant;

		internal virtual System.Windows.Forms.ComboBox ComboBox_Involved {
			get { return _ComboBox_Involved; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ComboBox_Involved = value; }
		}
		private System.Windows.Forms.ComboBox _ComboBox_Involved;

		internal virtual System.Windows.Forms.TextBox TextBox_Disease {
			get { return _TextBox_Disease; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox_Disease = value; }
		}
		private System.Windows.Forms.TextBox _TextBox_Disease;
		internal virtual System.Windows.Forms.TextBox TextBox_Diagnosis {
			get { return _TextBox_Diagnosis; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox_Diagnosis = value; }
		}
		private System.Windows.Forms.TextBox _TextBox_Diagnosis;

		internal virtual System.Windows.Forms.TextBox TextBox_Group {
			get { return _TextBox_Group; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox_Group = value; }
		}
		private System.Windows.Forms.TextBox _TextBox_Group;

		internal virtual System.Windows.Forms.TextBox TextBox_Memo {
			get { return _TextBox_Memo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler value_TextChanged = TextBox_Memo_TextChanged;
				if (_TextBox_Memo != null) {
					_TextBox_Memo.TextChanged -= value_TextChanged;
				}
				_TextBox_Memo = value;
				if (_TextBox_Memo != null) {
					_TextBox_Memo.TextChanged += value_TextChanged;
				}
			}
		}
		private System.Windows.Forms.TextBox _TextBox_Memo;

		internal virtual System.Windows.Forms.Button Button1 {
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler value_Click = Button1_Click;
				if (_Button1 != null) {
					_Button1.Click -= value_Click;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += value_Click;
				}
			}
		}
		private System.Windows.Forms.Button _Button1;

		internal virtual System.Windows.Forms.Button Button2 {
			get { return _Button2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler value_Click = Button2_Click;
				if (_Button2 != null) {
					_Button2.Click -= value_Click;
				}
				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += value_Click;
				}
			}
		}
		private System.Windows.Forms.Button _Button2;

		internal virtual System.Windows.Forms.DateTimePicker DateTimePicker1 {
			get { return _DateTimePicker1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler value_ValueChanged = DateTimePicker1_ValueChanged;
				System.EventHandler value_CloseUp = DateTimePicker1_CloseUp;
				if (_DateTimePicker1 != null) {
					_DateTimePicker1.ValueChanged -= value_ValueChanged;
					_DateTimePicker1.CloseUp -= value_CloseUp;
				}
				_DateTimePicker1 = value;
				if (_DateTimePicker1 != null) {
					_DateTimePicker1.ValueChanged += value_ValueChanged;
					_DateTimePicker1.CloseUp += value_CloseUp;
				}
			}
		}
		private System.Windows.Forms.DateTimePicker _DateTimePicker1;
		internal virtual System.Windows.Forms.PictureBox Patient_Pic {
			get { return _Patient_Pic; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Patient_Pic = value; }
		}
		private System.Windows.Forms.PictureBox _Patient_Pic;

		internal virtual System.Windows.Forms.TextBox TextBox_Birthday {
			get { return _TextBox_Birthday; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox_Birthday = value; }
		}
		private System.Windows.Forms.TextBox _TextBox_Birthday;

		internal virtual System.Windows.Forms.Panel Panel1 {
			get { return _Panel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel1 = value; }
		}
		private System.Windows.Forms.Panel _Panel1;

		internal virtual System.Windows.Forms.Button Button_Close {
			get { return _Button_Close; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler value_Click = Button_Close_Click_1;
				if (_Button_Close != null) {
					_Button_Close.Click -= value_Click;
				}
				_Button_Close = value;
				if (_Button_Close != null) {
					_Button_Close.Click += value_Click;
				}
			}
		}
		private System.Windows.Forms.Button _Button_Close;

		internal virtual System.Windows.Forms.Button Button_Save {
			get { return _Button_Save; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler value_Click = Button_Save_Click;
				if (_Button_Save != null) {
					_Button_Save.Click -= value_Click;
				}
				_Button_Save = value;
				if (_Button_Save != null) {
					_Button_Save.Click += value_Click;
				}
			}
		}
		private System.Windows.Forms.Button _Button_Save;

		internal virtual System.Windows.Forms.Label Label11 {
			get { return _Label11; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label11 = value; }
		}
		private System.Windows.Forms.Label _Label11;

		internal virtual System.Windows.Forms.TextBox TextBox_Video {
			get { return _TextBox_Video; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox_Video = value; }
		}
		private System.Windows.Forms.TextBox _TextBox_Video;

		internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog {
			get { return _OpenFileDialog; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _OpenFileDialog = value; }
		}
		private System.Windows.Forms.OpenFileDialog _OpenFileDialog;

		internal virtual System.Windows.Forms.PictureBox Pic_Img {
			get { return _Pic_Img; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Pic_Img = value; }
		}
		private System.Windows.Forms.PictureBox _Pic_Img;

		internal virtual System.Windows.Forms.Button Button3 {
			get { return _Button3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler value_Click = Button3_Click;
				if (_Button3 != null) {
					_Button3.Click -= value_Click;
				}
				_Button3 = value;
				if (_Button3 != null) {
					_Button3.Click += value_Click;
				}
			}
		}
		private System.Windows.Forms.Button _Button3;

		internal virtual System.Windows.Forms.Button Button4 {
			get { return _Button4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler value_Click = Button4_Click;
				if (_Button4 != null) {
					_Button4.Click -= value_Click;
				}
				_Button4 = value;
				if (_Button4 != null) {
					_Button4.Click += value_Click;
				}
			}
		}
		private System.Windows.Forms.Button _Button4;

		internal virtual System.Windows.Forms.GroupBox GroupBox1 {
			get { return _GroupBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _GroupBox1 = value; }
		}
		private System.Windows.Forms.GroupBox _GroupBox1;

		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape1 {
			get { return _RectangleShape1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _RectangleShape1 = value; }
		}
		private Microsoft.VisualBasic.PowerPacks.RectangleShape _RectangleShape1;

		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1 {
			get { return _ShapeContainer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ShapeContainer1 = value; }
		}
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;

		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape2 {
			get { return _RectangleShape2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _RectangleShape2 = value; }
		}
		private Microsoft.VisualBasic.PowerPacks.RectangleShape _RectangleShape2;

		internal virtual System.Windows.Forms.Label Label12 {
			get { return _Label12; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label12 = value; }
		}
		private System.Windows.Forms.Label _Label12;

		internal virtual Microsoft.VisualBasic.PowerPacks.LineShape LineShape1 {
			get { return _LineShape1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LineShape1 = value; }
		}
		private Microsoft.VisualBasic.PowerPacks.LineShape _LineShape1;

		internal virtual Ixvotix.VideoLab.DSCapture DsCapture1 {
			get { return _DsCapture1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DsCapture1 = value; }
		}
		private Ixvotix.VideoLab.DSCapture _DsCapture1;

		internal virtual Ixvotix.VideoLab.Snapshot Snapshot1 {
			get { return _Snapshot1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Snapshot1 = value; }
		}
		private Ixvotix.VideoLab.Snapshot _Snapshot1;

		internal virtual Ixvotix.VideoLab.GenericFilter GenericFilter1 {
			get { return _GenericFilter1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				Ixvotix.VideoLab.ProcessVideoNotify value_ProcessData = GenericFilter1_ProcessData;
				if (_GenericFilter1 != null) {
					_GenericFilter1.ProcessData -= value_ProcessData;
				}
				_GenericFilter1 = value;
				if (_GenericFilter1 != null) {
					_GenericFilter1.ProcessData += value_ProcessData;
				}
			}
		}
		private Ixvotix.VideoLab.GenericFilter _GenericFilter1;

		internal virtual Ixvotix.VideoLab.DSVideoPreviewDock DsVideoPreviewDock1 {
			get { return _DsVideoPreviewDock1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DsVideoPreviewDock1 = value; }
		}
		private Ixvotix.VideoLab.DSVideoPreviewDock _DsVideoPreviewDock1;
	}
}
