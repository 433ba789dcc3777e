/*
 * Loads one test session from the OBBEVIK database into a review screen, keeps the shared per-trial
 * arrays in Module_Public filled, and drives video playback and report output from them. Load
 * fills the header boxes and builds the result columns. Then, through the filter combo boxes, it
 * calls SetTestResult2, which reads OBBEVIK_Result rows into the list and copies passed trials into
 * Module_Public.OBBEVIK_Data. Selecting a row opens that row's camera file in a player and ties the
 * track bar and time box to the player's progress events. The report button redraws the chart
 * bitmaps from OBBEVIK_Data, and from OBBEVIK_Data_COMP when comparison is on, writes them as PNG files
 * and opens Form_Report. The two ADODB recordsets are shared fields, so every method opens and
 * closes them within one call.
 */
#pragma warning disable CS0109
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace OBBEVIK
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form_Analysis : System.Windows.Forms.Form
    {
        /// <summary>
        /// Hooks the form's lifecycle events and creates the recordsets and the Diff_STD table
        /// before InitializeComponent, so none of them is null when Load runs. Diff_STD is sized 11
        /// by 2 so that trial numbers 1 to 10 index it directly, with the side (0 or 1) as the
        /// second index; row 0 is left at zero.
        /// </summary>
        public Form_Analysis()
        {
            Shown += new System.EventHandler(Form_Analysis_Shown);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(Form_Analysis_FormClosed);
            Load += new System.EventHandler(Form_Analysis_Load);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form_Analysis_FormClosing);
            RsTest_Info = new ADODB.RecordsetClass();
            RsData = new ADODB.RecordsetClass();
            Diff_STD = new double[11, 2];
            // Chooses the player path; with false, row selection, seeking and play/pause all go to
            // DsVideoPlayer1, and AviPlayer1 is only closed, in FormClosed.
            UseAVIPlayer = false;
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Analysis));
            var SinkPin1 = new OpenWire.Proxy.SinkPin();
            var SinkPin2 = new OpenWire.Proxy.SinkPin();
            var SourcePin1 = new OpenWire.Proxy.SourcePin();
            var SourcePin2 = new OpenWire.Proxy.SourcePin();
            var SinkPin3 = new OpenWire.Proxy.MultiSinkPin();
            var StatePin1 = new OpenWire.Proxy.StatePin();
            var SinkPin4 = new OpenWire.Proxy.SinkPin();
            var SourcePin3 = new OpenWire.Proxy.SourcePin();
            var StatePin2 = new OpenWire.Proxy.StatePin();
            var AviPlayerSegment1 = new Ixvotix.VideoLab.AVIPlayerSegment();
            var StatePin3 = new OpenWire.Proxy.StatePin();
            var SourcePin4 = new OpenWire.Proxy.SourcePin();
            var DsAudioPreview1 = new Ixvotix.VideoLab.DSAudioPreview();
            var SinkPin5 = new OpenWire.Proxy.MultiSinkPin();
            var StatePin4 = new OpenWire.Proxy.StatePin();
            var SinkPin6 = new OpenWire.Proxy.SinkPin();
            var DsGraph1 = new Ixvotix.AudioLab.DSGraph();
            var SourcePin5 = new OpenWire.Proxy.SourcePin();
            var SourcePin6 = new OpenWire.Proxy.SourcePin();
            var StatePin5 = new OpenWire.Proxy.StatePin();
            var DsPlaybackPrefill1 = new Ixvotix.AudioLab.DSPlaybackPrefill();
            var DsPlaybackRate1 = new Ixvotix.AudioLab.DSPlaybackRate();
            var StatePin6 = new OpenWire.Proxy.StatePin();
            var SourcePin7 = new OpenWire.Proxy.SourcePin();
            var SourcePin8 = new OpenWire.Proxy.SourcePin();
            var SourcePin9 = new OpenWire.Proxy.SourcePin();
            var DsVideoPreview1 = new Ixvotix.VideoLab.DSVideoPreview();
            var SourcePin10 = new OpenWire.Proxy.SourcePin();
            _Label6 = new System.Windows.Forms.Label();
            _Label4 = new System.Windows.Forms.Label();
            _TextBox1 = new System.Windows.Forms.TextBox();
            _TextBox2 = new System.Windows.Forms.TextBox();
            _TextBox3 = new System.Windows.Forms.TextBox();
            _TextBox4 = new System.Windows.Forms.TextBox();
            _TextBox5 = new System.Windows.Forms.TextBox();
            _TextBox6 = new System.Windows.Forms.TextBox();
            _Label5 = new System.Windows.Forms.Label();
            _ResultView = new System.Windows.Forms.ListView();
            _ResultView.SelectedIndexChanged += new EventHandler(this.ResultView_SelectedIndexChanged);
            _TextBox7 = new System.Windows.Forms.TextBox();
            _TextBox8 = new System.Windows.Forms.TextBox();
            _TextBox8.KeyPress += new KeyPressEventHandler(this.TextBox8_KeyPress);
            _TextBox9 = new System.Windows.Forms.TextBox();
            _TextBox10 = new System.Windows.Forms.TextBox();
            _TextBox11 = new System.Windows.Forms.TextBox();
            _TextBox12 = new System.Windows.Forms.TextBox();
            _TextBox13 = new System.Windows.Forms.TextBox();
            _TextBox14 = new System.Windows.Forms.TextBox();
            _Trk_Pos = new System.Windows.Forms.TrackBar();
            _Trk_Pos.Move += new EventHandler(this.Trk_Pos_Move);
            _Trk_Pos.MouseUp += new MouseEventHandler(this.Trk_Pos_MouseUp);
            _Trk_Pos.Scroll += new EventHandler(this.Trk_Pos_Scroll);
            _Trk_Pos.MouseDown += new MouseEventHandler(this.Trk_Pos_MouseDown);
            _Trk_Pos.ValueChanged += new EventHandler(this.Trk_Pos_ValueChanged);
            _Btn_Play = new System.Windows.Forms.Button();
            _Btn_Play.Click += new EventHandler(this.Btn_Play_Click);
            _Timer1 = new System.Windows.Forms.Timer(components);
            _Timer1.Tick += new EventHandler(this.Timer1_Tick);
            _TextBox15 = new System.Windows.Forms.TextBox();
            _Button_Reprot = new System.Windows.Forms.Button();
            _Button_Reprot.Click += new EventHandler(this.Button_Reprot_Click);
            _Button_Close = new System.Windows.Forms.Button();
            _Button_Close.Click += new EventHandler(this.Button_Close_Click);
            _Btn_TextOut = new System.Windows.Forms.Button();
            _Btn_TextOut.Click += new EventHandler(this.Btn_TextOut_Click);
            _RadioButton1 = new System.Windows.Forms.RadioButton();
            _RadioButton1.CheckedChanged += new EventHandler(this.RadioButton1_CheckedChanged);
            _RadioButton2 = new System.Windows.Forms.RadioButton();
            _RadioButton2.CheckedChanged += new EventHandler(this.RadioButton2_CheckedChanged);
            _RadioButton3 = new System.Windows.Forms.RadioButton();
            _RadioButton3.CheckedChanged += new EventHandler(this.RadioButton3_CheckedChanged);
            _Label13 = new System.Windows.Forms.Label();
            _ComboBox1 = new System.Windows.Forms.ComboBox();
            _ComboBox1.SelectedIndexChanged += new EventHandler(this.ComboBox1_SelectedIndexChanged);
            _ComboBox2 = new System.Windows.Forms.ComboBox();
            _ComboBox2.SelectedIndexChanged += new EventHandler(this.ComboBox2_SelectedIndexChanged);
            _Panel1 = new System.Windows.Forms.Panel();
            _Pic_Chart = new System.Windows.Forms.PictureBox();
            _Pic_age = new System.Windows.Forms.PictureBox();
            _GroupBoxTimer = new System.Windows.Forms.GroupBox();
            _GroupBox3 = new System.Windows.Forms.GroupBox();
            _ComboBox3 = new System.Windows.Forms.ComboBox();
            _ComboBox3.SelectedIndexChanged += new EventHandler(this.ComboBox3_SelectedIndexChanged);
            _Label16 = new System.Windows.Forms.Label();
            _CheckBox1 = new System.Windows.Forms.CheckBox();
            _CheckBox1.CheckedChanged += new EventHandler(this.CheckBox1_CheckedChanged);
            _SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            _RectangleShape1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            _RectangleShape2 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            _ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            _RectangleShape6 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            _RectangleShape5 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            _RectangleShape4 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            _RectangleShape3 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            _Label23 = new System.Windows.Forms.Label();
            _Label17 = new System.Windows.Forms.Label();
            _Label18 = new System.Windows.Forms.Label();
            _Label19 = new System.Windows.Forms.Label();
            _Label1 = new System.Windows.Forms.Label();
            _Label2 = new System.Windows.Forms.Label();
            _Label3 = new System.Windows.Forms.Label();
            _Label7 = new System.Windows.Forms.Label();
            _ComboBox4 = new System.Windows.Forms.ComboBox();
            _Label8 = new System.Windows.Forms.Label();
            _Label9 = new System.Windows.Forms.Label();
            _Button2 = new System.Windows.Forms.Button();
            _Button2.Click += new EventHandler(this.Button2_Click);
            _PictureBox1 = new System.Windows.Forms.PictureBox();
            _AviPlayer1 = new Ixvotix.VideoLab.AVIPlayer(components);
            _AviPlayer1.CaptionText += new Ixvotix.BasicLab.TextCaptionEvent(this.AviPlayer1_CaptionText);
            _AviPlayer1.Progress += new Ixvotix.BasicLab.ProgressEvent(this.AviPlayer1_Progress);
            _ImageDisplay1 = new Ixvotix.VideoLab.ImageDisplay(components);
            _DsVideoPlayer1 = new Ixvotix.VideoLab.DSVideoPlayer(components);
            ((Ixvotix.AudioLab.DSPlayer)_DsVideoPlayer1).Progress += new Ixvotix.BasicLab.ProgressEvent(this.DsVideoPlayer1_Progress);
            _DsVideoPreviewDock1 = new Ixvotix.VideoLab.DSVideoPreviewDock(components);
            ((System.ComponentModel.ISupportInitialize)_Trk_Pos).BeginInit();
            _Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_Pic_Chart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_Pic_age).BeginInit();
            _GroupBoxTimer.SuspendLayout();
            _GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_DsVideoPreviewDock1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_ImageDisplay1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_PictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AviPlayer1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_DsVideoPlayer1).BeginInit();
            SuspendLayout();
            // 
            // Label6
            // 
            _Label6.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            _Label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Label6.Location = new System.Drawing.Point(104, 28);
            _Label6.Margin = new System.Windows.Forms.Padding(0);
            _Label6.Name = "Label6";
            _Label6.Size = new System.Drawing.Size(68, 19);
            _Label6.TabIndex = 29;
            _Label6.Text = "GlobalID";
            _Label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label4
            // 
            _Label4.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            _Label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Label4.Location = new System.Drawing.Point(211, 422);
            _Label4.Margin = new System.Windows.Forms.Padding(0);
            _Label4.Name = "Label4";
            _Label4.Size = new System.Drawing.Size(68, 19);
            _Label4.TabIndex = 30;
            _Label4.Text = "TESTID";
            _Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBox1
            // 
            _TextBox1.Location = new System.Drawing.Point(271, 142);
            _TextBox1.Margin = new System.Windows.Forms.Padding(0);
            _TextBox1.Name = "TextBox1";
            _TextBox1.Size = new System.Drawing.Size(128, 19);
            _TextBox1.TabIndex = 32;
            // 
            // TextBox2
            // 
            _TextBox2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
            _TextBox2.Location = new System.Drawing.Point(111, 33);
            _TextBox2.Margin = new System.Windows.Forms.Padding(0);
            _TextBox2.Name = "TextBox2";
            _TextBox2.ReadOnly = true;
            _TextBox2.Size = new System.Drawing.Size(141, 22);
            _TextBox2.TabIndex = 33;
            // 
            // TextBox3
            // 
            _TextBox3.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
            _TextBox3.Location = new System.Drawing.Point(330, 33);
            _TextBox3.Margin = new System.Windows.Forms.Padding(0);
            _TextBox3.Name = "TextBox3";
            _TextBox3.ReadOnly = true;
            _TextBox3.Size = new System.Drawing.Size(170, 22);
            _TextBox3.TabIndex = 34;
            // 
            // TextBox4
            // 
            _TextBox4.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
            _TextBox4.Location = new System.Drawing.Point(610, 34);
            _TextBox4.Margin = new System.Windows.Forms.Padding(0);
            _TextBox4.Name = "TextBox4";
            _TextBox4.ReadOnly = true;
            _TextBox4.Size = new System.Drawing.Size(89, 22);
            _TextBox4.TabIndex = 35;
            // 
            // TextBox5
            // 
            _TextBox5.Location = new System.Drawing.Point(271, 161);
            _TextBox5.Margin = new System.Windows.Forms.Padding(0);
            _TextBox5.Name = "TextBox5";
            _TextBox5.Size = new System.Drawing.Size(128, 19);
            _TextBox5.TabIndex = 36;
            // 
            // TextBox6
            // 
            _TextBox6.Location = new System.Drawing.Point(279, 422);
            _TextBox6.Margin = new System.Windows.Forms.Padding(0);
            _TextBox6.Name = "TextBox6";
            _TextBox6.Size = new System.Drawing.Size(128, 19);
            _TextBox6.TabIndex = 37;
            // 
            // Label5
            // 
            _Label5.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            _Label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Label5.Location = new System.Drawing.Point(104, 47);
            _Label5.Margin = new System.Windows.Forms.Padding(0);
            _Label5.Name = "Label5";
            _Label5.Size = new System.Drawing.Size(68, 19);
            _Label5.TabIndex = 38;
            _Label5.Text = "GlobalID";
            _Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ResultView
            // 
            _ResultView.Cursor = System.Windows.Forms.Cursors.Hand;
            _ResultView.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
            _ResultView.HideSelection = false;
            _ResultView.Location = new System.Drawing.Point(12, 196);
            _ResultView.Name = "ResultView";
            _ResultView.Size = new System.Drawing.Size(592, 470);
            _ResultView.TabIndex = 39;
            _ResultView.UseCompatibleStateImageBehavior = false;
            // 
            // TextBox7
            // 
            _TextBox7.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
            _TextBox7.Location = new System.Drawing.Point(761, 34);
            _TextBox7.Margin = new System.Windows.Forms.Padding(0);
            _TextBox7.Name = "TextBox7";
            _TextBox7.ReadOnly = true;
            _TextBox7.Size = new System.Drawing.Size(191, 22);
            _TextBox7.TabIndex = 51;
            // 
            // TextBox8
            // 
            _TextBox8.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
            _TextBox8.Location = new System.Drawing.Point(111, 63);
            _TextBox8.Margin = new System.Windows.Forms.Padding(0);
            _TextBox8.Name = "TextBox8";
            _TextBox8.Size = new System.Drawing.Size(141, 22);
            _TextBox8.TabIndex = 50;
            // 
            // TextBox9
            // 
            _TextBox9.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
            _TextBox9.Location = new System.Drawing.Point(330, 63);
            _TextBox9.Margin = new System.Windows.Forms.Padding(0);
            _TextBox9.Name = "TextBox9";
            _TextBox9.Size = new System.Drawing.Size(170, 22);
            _TextBox9.TabIndex = 49;
            // 
            // TextBox10
            // 
            _TextBox10.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
            _TextBox10.Location = new System.Drawing.Point(610, 65);
            _TextBox10.Margin = new System.Windows.Forms.Padding(0);
            _TextBox10.Name = "TextBox10";
            _TextBox10.ReadOnly = true;
            _TextBox10.Size = new System.Drawing.Size(44, 22);
            _TextBox10.TabIndex = 48;
            // 
            // TextBox11
            // 
            _TextBox11.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
            _TextBox11.Location = new System.Drawing.Point(655, 65);
            _TextBox11.Margin = new System.Windows.Forms.Padding(0);
            _TextBox11.Name = "TextBox11";
            _TextBox11.ReadOnly = true;
            _TextBox11.Size = new System.Drawing.Size(44, 22);
            _TextBox11.TabIndex = 47;
            // 
            // TextBox12
            // 
            _TextBox12.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
            _TextBox12.Location = new System.Drawing.Point(111, 94);
            _TextBox12.Margin = new System.Windows.Forms.Padding(0);
            _TextBox12.Multiline = true;
            _TextBox12.Name = "TextBox12";
            _TextBox12.Size = new System.Drawing.Size(648, 37);
            _TextBox12.TabIndex = 46;
            // 
            // TextBox13
            // 
            _TextBox13.Location = new System.Drawing.Point(409, 161);
            _TextBox13.Margin = new System.Windows.Forms.Padding(0);
            _TextBox13.Name = "TextBox13";
            _TextBox13.Size = new System.Drawing.Size(50, 19);
            _TextBox13.TabIndex = 53;
            // 
            // TextBox14
            // 
            _TextBox14.Location = new System.Drawing.Point(418, 142);
            _TextBox14.Margin = new System.Windows.Forms.Padding(0);
            _TextBox14.Name = "TextBox14";
            _TextBox14.Size = new System.Drawing.Size(41, 19);
            _TextBox14.TabIndex = 54;
            // 
            // Trk_Pos
            // 
            _Trk_Pos.AutoSize = false;
            _Trk_Pos.Cursor = System.Windows.Forms.Cursors.Default;
            _Trk_Pos.Enabled = false;
            _Trk_Pos.Location = new System.Drawing.Point(11, 302);
            _Trk_Pos.Maximum = 0;
            _Trk_Pos.Name = "Trk_Pos";
            _Trk_Pos.Size = new System.Drawing.Size(227, 30);
            _Trk_Pos.TabIndex = 6;
            _Trk_Pos.TickFrequency = 1000;
            _Trk_Pos.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // Btn_Play
            // 
            _Btn_Play.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            _Btn_Play.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _Btn_Play.ForeColor = System.Drawing.Color.Black;
            _Btn_Play.Location = new System.Drawing.Point(22, 331);
            _Btn_Play.Name = "Btn_Play";
            _Btn_Play.Size = new System.Drawing.Size(294, 30);
            _Btn_Play.TabIndex = 3;
            _Btn_Play.Text = "停止";
            _Btn_Play.UseVisualStyleBackColor = false;
            // 
            // Timer1
            // 
            _Timer1.Interval = 33;
            // 
            // TextBox15
            // 
            _TextBox15.Font = new System.Drawing.Font("MS UI Gothic", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _TextBox15.Location = new System.Drawing.Point(244, 302);
            _TextBox15.Name = "TextBox15";
            _TextBox15.ReadOnly = true;
            _TextBox15.Size = new System.Drawing.Size(74, 23);
            _TextBox15.TabIndex = 7;
            _TextBox15.TabStop = false;
            _TextBox15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Button_Reprot
            // 
            _Button_Reprot.BackColor = System.Drawing.Color.FromArgb(0, 154, 91);
            _Button_Reprot.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _Button_Reprot.ForeColor = System.Drawing.Color.White;
            _Button_Reprot.Location = new System.Drawing.Point(644, 586);
            _Button_Reprot.Name = "Button_Reprot";
            _Button_Reprot.Size = new System.Drawing.Size(150, 35);
            _Button_Reprot.TabIndex = 58;
            _Button_Reprot.Text = "レポート";
            _Button_Reprot.UseVisualStyleBackColor = false;
            // 
            // Button_Close
            // 
            _Button_Close.BackColor = System.Drawing.Color.FromArgb(0, 154, 91);
            _Button_Close.Dock = System.Windows.Forms.DockStyle.Left;
            _Button_Close.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _Button_Close.ForeColor = System.Drawing.Color.White;
            _Button_Close.Location = new System.Drawing.Point(0, 0);
            _Button_Close.Name = "Button_Close";
            _Button_Close.Size = new System.Drawing.Size(150, 35);
            _Button_Close.TabIndex = 59;
            _Button_Close.Text = "終了";
            _Button_Close.UseVisualStyleBackColor = false;
            // 
            // Btn_TextOut
            // 
            _Btn_TextOut.BackColor = System.Drawing.Color.FromArgb(0, 154, 91);
            _Btn_TextOut.Dock = System.Windows.Forms.DockStyle.Right;
            _Btn_TextOut.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _Btn_TextOut.ForeColor = System.Drawing.Color.White;
            _Btn_TextOut.Location = new System.Drawing.Point(837, 0);
            _Btn_TextOut.Name = "Btn_TextOut";
            _Btn_TextOut.Size = new System.Drawing.Size(150, 35);
            _Btn_TextOut.TabIndex = 57;
            _Btn_TextOut.Text = "テキスト出力";
            _Btn_TextOut.UseVisualStyleBackColor = false;
            // 
            // RadioButton1
            // 
            _RadioButton1.AutoSize = true;
            _RadioButton1.Location = new System.Drawing.Point(13, 28);
            _RadioButton1.Name = "RadioButton1";
            _RadioButton1.Size = new System.Drawing.Size(75, 16);
            _RadioButton1.TabIndex = 60;
            _RadioButton1.TabStop = true;
            _RadioButton1.Text = "成功データ";
            _RadioButton1.UseVisualStyleBackColor = true;
            // 
            // RadioButton2
            // 
            _RadioButton2.AutoSize = true;
            _RadioButton2.Location = new System.Drawing.Point(13, 50);
            _RadioButton2.Name = "RadioButton2";
            _RadioButton2.Size = new System.Drawing.Size(75, 16);
            _RadioButton2.TabIndex = 61;
            _RadioButton2.TabStop = true;
            _RadioButton2.Text = "失敗データ";
            _RadioButton2.UseVisualStyleBackColor = true;
            // 
            // RadioButton3
            // 
            _RadioButton3.AutoSize = true;
            _RadioButton3.Location = new System.Drawing.Point(78, 345);
            _RadioButton3.Name = "RadioButton3";
            _RadioButton3.Size = new System.Drawing.Size(82, 16);
            _RadioButton3.TabIndex = 62;
            _RadioButton3.TabStop = true;
            _RadioButton3.Text = "全てのデータ";
            _RadioButton3.UseVisualStyleBackColor = true;
            // 
            // Label13
            // 
            _Label13.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            _Label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Label13.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _Label13.ForeColor = System.Drawing.Color.Black;
            _Label13.Location = new System.Drawing.Point(11, 15);
            _Label13.Margin = new System.Windows.Forms.Padding(0);
            _Label13.Name = "Label13";
            _Label13.Size = new System.Drawing.Size(307, 27);
            _Label13.TabIndex = 63;
            _Label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ComboBox1
            // 
            _ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            _ComboBox1.FormattingEnabled = true;
            _ComboBox1.Location = new System.Drawing.Point(99, 168);
            _ComboBox1.Name = "ComboBox1";
            _ComboBox1.Size = new System.Drawing.Size(172, 20);
            _ComboBox1.TabIndex = 65;
            // 
            // ComboBox2
            // 
            _ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            _ComboBox2.FormattingEnabled = true;
            _ComboBox2.Location = new System.Drawing.Point(391, 168);
            _ComboBox2.Margin = new System.Windows.Forms.Padding(0);
            _ComboBox2.Name = "ComboBox2";
            _ComboBox2.Size = new System.Drawing.Size(131, 20);
            _ComboBox2.TabIndex = 67;
            // 
            // Panel1
            // 
            _Panel1.Controls.Add(_Btn_TextOut);
            _Panel1.Controls.Add(_Button_Close);
            _Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            _Panel1.Location = new System.Drawing.Point(0, 676);
            _Panel1.Name = "Panel1";
            _Panel1.Size = new System.Drawing.Size(987, 35);
            _Panel1.TabIndex = 68;
            // 
            // Pic_Chart
            // 
            _Pic_Chart.BackColor = System.Drawing.Color.Transparent;
            _Pic_Chart.Image = (System.Drawing.Image)resources.GetObject("Pic_Chart.Image");
            _Pic_Chart.Location = new System.Drawing.Point(19, 200);
            _Pic_Chart.Name = "Pic_Chart";
            _Pic_Chart.Size = new System.Drawing.Size(337, 248);
            _Pic_Chart.TabIndex = 69;
            _Pic_Chart.TabStop = false;
            _Pic_Chart.Visible = false;
            // 
            // Pic_age
            // 
            _Pic_age.BackColor = System.Drawing.Color.Transparent;
            _Pic_age.Image = My.Resources.Resources.OBBEVIK2;
            _Pic_age.Location = new System.Drawing.Point(10, 10);
            _Pic_age.Name = "Pic_age";
            _Pic_age.Size = new System.Drawing.Size(320, 272);
            _Pic_age.TabIndex = 70;
            _Pic_age.TabStop = false;
            _Pic_age.Visible = false;
            // 
            // GroupBoxTimer
            // 
            _GroupBoxTimer.Controls.Add(_RadioButton3);
            _GroupBoxTimer.Controls.Add(_Label4);
            _GroupBoxTimer.Controls.Add(_TextBox6);
            _GroupBoxTimer.Controls.Add(_Pic_age);
            _GroupBoxTimer.Controls.Add(_TextBox1);
            _GroupBoxTimer.Controls.Add(_TextBox13);
            _GroupBoxTimer.Controls.Add(_TextBox14);
            _GroupBoxTimer.Controls.Add(_TextBox5);
            _GroupBoxTimer.Controls.Add(_RadioButton1);
            _GroupBoxTimer.Controls.Add(_RadioButton2);
            _GroupBoxTimer.Controls.Add(_Label6);
            _GroupBoxTimer.Controls.Add(_Label5);
            _GroupBoxTimer.Location = new System.Drawing.Point(213, 319);
            _GroupBoxTimer.Margin = new System.Windows.Forms.Padding(2);
            _GroupBoxTimer.Name = "GroupBoxTimer";
            _GroupBoxTimer.Padding = new System.Windows.Forms.Padding(2);
            _GroupBoxTimer.Size = new System.Drawing.Size(169, 24);
            _GroupBoxTimer.TabIndex = 72;
            _GroupBoxTimer.TabStop = false;
            _GroupBoxTimer.Text = "ビデオ選択";
            // 
            // GroupBox3
            // 
            _GroupBox3.Controls.Add(_DsVideoPreviewDock1);
            _GroupBox3.Controls.Add(_ImageDisplay1);
            _GroupBox3.Controls.Add(_PictureBox1);
            _GroupBox3.Controls.Add(_Btn_Play);
            _GroupBox3.Controls.Add(_Label13);
            _GroupBox3.Controls.Add(_Trk_Pos);
            _GroupBox3.Controls.Add(_TextBox15);
            _GroupBox3.Location = new System.Drawing.Point(633, 168);
            _GroupBox3.Name = "GroupBox3";
            _GroupBox3.Size = new System.Drawing.Size(331, 369);
            _GroupBox3.TabIndex = 77;
            _GroupBox3.TabStop = false;
            // 
            // DsVideoPreviewDock1
            // 
            _DsVideoPreviewDock1.BackColor = System.Drawing.Color.Black;
            _DsVideoPreviewDock1.InternalData = (Vcl.VclBinaryData)resources.GetObject("DsVideoPreviewDock1.InternalData");
            _DsVideoPreviewDock1.Location = new System.Drawing.Point(11, 45);
            _DsVideoPreviewDock1.Name = "DsVideoPreviewDock1";
            ((OpenWire.Persistent)SinkPin1).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SinkPin1.ConnectionData");
            _DsVideoPreviewDock1.PreviewPin = SinkPin1;
            _DsVideoPreviewDock1.Size = new System.Drawing.Size(307, 230);
            _DsVideoPreviewDock1.Stretch = true;
            _DsVideoPreviewDock1.TabIndex = 93;
            _DsVideoPreviewDock1.Text = "DsVideoPreviewDock1";
            _DsVideoPreviewDock1.Visible = false;
            // 
            // ImageDisplay1
            // 
            var argAspectRatio = new Ixvotix.VideoLab.AspectRatio();
            argAspectRatio.Height = 3u;
            argAspectRatio.Width = 4u;
            _ImageDisplay1.AspectRatio = argAspectRatio;
            _ImageDisplay1.BackColor = System.Drawing.Color.Black;
            ((OpenWire.Persistent)SinkPin2).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SinkPin2.ConnectionData");
            _ImageDisplay1.InputPin = SinkPin2;
            _ImageDisplay1.InternalData = (Vcl.VclBinaryData)resources.GetObject("ImageDisplay1.InternalData");
            _ImageDisplay1.Location = new System.Drawing.Point(11, 45);
            _ImageDisplay1.Name = "ImageDisplay1";
            _ImageDisplay1.Size = new System.Drawing.Size(307, 230);
            _ImageDisplay1.Stretch = true;
            _ImageDisplay1.TabIndex = 91;
            _ImageDisplay1.TabStop = false;
            ((OpenWire.Persistent)SourcePin1).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin1.ConnectionData");
            _ImageDisplay1.UserControlOutputPin = SourcePin1;
            _ImageDisplay1.Visible = false;
            // 
            // PictureBox1
            // 
            _PictureBox1.BackColor = System.Drawing.Color.Black;
            _PictureBox1.Location = new System.Drawing.Point(11, 45);
            _PictureBox1.Name = "PictureBox1";
            _PictureBox1.Size = new System.Drawing.Size(307, 230);
            _PictureBox1.TabIndex = 92;
            _PictureBox1.TabStop = false;
            // 
            // ComboBox3
            // 
            _ComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            _ComboBox3.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
            _ComboBox3.FormattingEnabled = true;
            _ComboBox3.Location = new System.Drawing.Point(749, 625);
            _ComboBox3.Name = "ComboBox3";
            _ComboBox3.Size = new System.Drawing.Size(218, 23);
            _ComboBox3.TabIndex = 2;
            // 
            // Label16
            // 
            _Label16.AutoSize = true;
            _Label16.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
            _Label16.Location = new System.Drawing.Point(641, 628);
            _Label16.Name = "Label16";
            _Label16.Size = new System.Drawing.Size(106, 15);
            _Label16.TabIndex = 1;
            _Label16.Text = "比較データ選択";
            // 
            // CheckBox1
            // 
            _CheckBox1.AutoSize = true;
            _CheckBox1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
            _CheckBox1.Location = new System.Drawing.Point(813, 595);
            _CheckBox1.Name = "CheckBox1";
            _CheckBox1.Size = new System.Drawing.Size(138, 19);
            _CheckBox1.TabIndex = 0;
            _CheckBox1.Text = "比較を有効にする";
            _CheckBox1.UseVisualStyleBackColor = true;
            // 
            // RectangleShape1
            // 
            _RectangleShape1.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            _RectangleShape1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            _RectangleShape1.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            _RectangleShape1.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            _RectangleShape1.CornerRadius = 10;
            _RectangleShape1.Location = new System.Drawing.Point(9, 10);
            _RectangleShape1.Name = "RectangleShape1";
            _RectangleShape1.Size = new System.Drawing.Size(971, 142);
            // 
            // RectangleShape2
            // 
            _RectangleShape2.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            _RectangleShape2.BorderColor = System.Drawing.Color.White;
            _RectangleShape2.CornerRadius = 10;
            _RectangleShape2.Location = new System.Drawing.Point(19, 21);
            _RectangleShape2.Name = "RectangleShape2";
            _RectangleShape2.Size = new System.Drawing.Size(944, 118);
            // 
            // ShapeContainer1
            // 
            _ShapeContainer1.Location = new System.Drawing.Point(0, 0);
            _ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            _ShapeContainer1.Name = "ShapeContainer1";
            _ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { _RectangleShape6, _RectangleShape5, _RectangleShape4, _RectangleShape3, _RectangleShape2, _RectangleShape1 });
            _ShapeContainer1.Size = new System.Drawing.Size(987, 711);
            _ShapeContainer1.TabIndex = 78;
            _ShapeContainer1.TabStop = false;
            // 
            // RectangleShape6
            // 
            _RectangleShape6.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            _RectangleShape6.BorderColor = System.Drawing.Color.White;
            _RectangleShape6.CornerRadius = 10;
            _RectangleShape6.Location = new System.Drawing.Point(628, 572);
            _RectangleShape6.Name = "RectangleShape6";
            _RectangleShape6.Size = new System.Drawing.Size(343, 84);
            // 
            // RectangleShape5
            // 
            _RectangleShape5.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            _RectangleShape5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            _RectangleShape5.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            _RectangleShape5.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            _RectangleShape5.CornerRadius = 10;
            _RectangleShape5.Location = new System.Drawing.Point(617, 563);
            _RectangleShape5.Name = "RectangleShape5";
            _RectangleShape5.Size = new System.Drawing.Size(364, 102);
            // 
            // RectangleShape4
            // 
            _RectangleShape4.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            _RectangleShape4.BorderColor = System.Drawing.Color.White;
            _RectangleShape4.CornerRadius = 10;
            _RectangleShape4.Location = new System.Drawing.Point(626, 166);
            _RectangleShape4.Name = "RectangleShape4";
            _RectangleShape4.Size = new System.Drawing.Size(343, 381);
            // 
            // RectangleShape3
            // 
            _RectangleShape3.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            _RectangleShape3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            _RectangleShape3.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            _RectangleShape3.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            _RectangleShape3.CornerRadius = 10;
            _RectangleShape3.Location = new System.Drawing.Point(615, 158);
            _RectangleShape3.Name = "RectangleShape3";
            _RectangleShape3.Size = new System.Drawing.Size(364, 398);
            // 
            // Label23
            // 
            _Label23.BackColor = System.Drawing.Color.White;
            _Label23.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _Label23.Location = new System.Drawing.Point(708, 34);
            _Label23.Margin = new System.Windows.Forms.Padding(0);
            _Label23.Name = "Label23";
            _Label23.Size = new System.Drawing.Size(100, 19);
            _Label23.TabIndex = 82;
            _Label23.Text = "計測日";
            _Label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label17
            // 
            _Label17.BackColor = System.Drawing.Color.White;
            _Label17.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
            _Label17.Location = new System.Drawing.Point(514, 34);
            _Label17.Margin = new System.Windows.Forms.Padding(0);
            _Label17.Name = "Label17";
            _Label17.Size = new System.Drawing.Size(80, 19);
            _Label17.TabIndex = 81;
            _Label17.Text = "性別";
            _Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label18
            // 
            _Label18.BackColor = System.Drawing.Color.White;
            _Label18.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _Label18.Location = new System.Drawing.Point(260, 34);
            _Label18.Margin = new System.Windows.Forms.Padding(0);
            _Label18.Name = "Label18";
            _Label18.Size = new System.Drawing.Size(80, 19);
            _Label18.TabIndex = 80;
            _Label18.Text = "被験者名";
            _Label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label19
            // 
            _Label19.BackColor = System.Drawing.Color.White;
            _Label19.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _Label19.Location = new System.Drawing.Point(28, 34);
            _Label19.Margin = new System.Windows.Forms.Padding(0);
            _Label19.Name = "Label19";
            _Label19.Size = new System.Drawing.Size(80, 19);
            _Label19.TabIndex = 79;
            _Label19.Text = "被験者ID";
            _Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            _Label1.BackColor = System.Drawing.Color.White;
            _Label1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _Label1.Location = new System.Drawing.Point(260, 65);
            _Label1.Margin = new System.Windows.Forms.Padding(0);
            _Label1.Name = "Label1";
            _Label1.Size = new System.Drawing.Size(71, 19);
            _Label1.TabIndex = 84;
            _Label1.Text = "検査者";
            _Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            _Label2.BackColor = System.Drawing.Color.White;
            _Label2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _Label2.Location = new System.Drawing.Point(28, 65);
            _Label2.Margin = new System.Windows.Forms.Padding(0);
            _Label2.Name = "Label2";
            _Label2.Size = new System.Drawing.Size(90, 19);
            _Label2.TabIndex = 83;
            _Label2.Text = "計測時年齢";
            _Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            _Label3.BackColor = System.Drawing.Color.White;
            _Label3.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _Label3.Location = new System.Drawing.Point(514, 65);
            _Label3.Margin = new System.Windows.Forms.Padding(0);
            _Label3.Name = "Label3";
            _Label3.Size = new System.Drawing.Size(97, 19);
            _Label3.TabIndex = 85;
            _Label3.Text = "得点（右/左）";
            _Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            _Label7.BackColor = System.Drawing.Color.White;
            _Label7.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _Label7.Location = new System.Drawing.Point(28, 98);
            _Label7.Margin = new System.Windows.Forms.Padding(0);
            _Label7.Name = "Label7";
            _Label7.Size = new System.Drawing.Size(80, 19);
            _Label7.TabIndex = 86;
            _Label7.Text = "観察事項";
            _Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ComboBox4
            // 
            _ComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            _ComboBox4.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f);
            _ComboBox4.FormattingEnabled = true;
            _ComboBox4.Location = new System.Drawing.Point(655, 591);
            _ComboBox4.Name = "ComboBox4";
            _ComboBox4.Size = new System.Drawing.Size(53, 23);
            _ComboBox4.TabIndex = 87;
            _ComboBox4.Visible = false;
            // 
            // Label8
            // 
            _Label8.BackColor = System.Drawing.Color.White;
            _Label8.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _Label8.Location = new System.Drawing.Point(302, 168);
            _Label8.Margin = new System.Windows.Forms.Padding(0);
            _Label8.Name = "Label8";
            _Label8.Size = new System.Drawing.Size(80, 19);
            _Label8.TabIndex = 89;
            _Label8.Text = "検査手";
            _Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label9
            // 
            _Label9.BackColor = System.Drawing.Color.White;
            _Label9.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _Label9.Location = new System.Drawing.Point(16, 168);
            _Label9.Margin = new System.Windows.Forms.Padding(0);
            _Label9.Name = "Label9";
            _Label9.Size = new System.Drawing.Size(80, 19);
            _Label9.TabIndex = 88;
            _Label9.Text = "データ選択";
            _Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Button2
            // 
            _Button2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            _Button2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _Button2.ForeColor = System.Drawing.Color.Black;
            _Button2.Location = new System.Drawing.Point(772, 94);
            _Button2.Name = "Button2";
            _Button2.Size = new System.Drawing.Size(177, 37);
            _Button2.TabIndex = 90;
            _Button2.Text = "変更";
            _Button2.UseVisualStyleBackColor = false;
            // 
            // AviPlayer1
            // 
            _AviPlayer1.AudioBuffersAhead = 0u;
            ((OpenWire.Persistent)SourcePin2).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin2.ConnectionData");
            _AviPlayer1.AudioOutputPin = SourcePin2;
            ((OpenWire.Persistent)SinkPin3).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SinkPin3.ConnectionData");
            _AviPlayer1.ClockPin = SinkPin3;
            ((OpenWire.Persistent)StatePin1).ConnectionData = (OpenWire.PinConnections)resources.GetObject("StatePin1.ConnectionData");
            _AviPlayer1.EnablePin = StatePin1;
            ((OpenWire.Persistent)SinkPin4).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SinkPin4.ConnectionData");
            _AviPlayer1.FileNamePin = SinkPin4;
            _AviPlayer1.InitialFrame = 0u;
            ((OpenWire.Persistent)SourcePin3).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin3.ConnectionData");
            _AviPlayer1.OutputPin = SourcePin3;
            ((OpenWire.Persistent)StatePin2).ConnectionData = (OpenWire.PinConnections)resources.GetObject("StatePin2.ConnectionData");
            _AviPlayer1.PausePin = StatePin2;
            _AviPlayer1.PlaySegment = AviPlayerSegment1;
            ((OpenWire.Persistent)StatePin3).ConnectionData = (OpenWire.PinConnections)resources.GetObject("StatePin3.ConnectionData");
            _AviPlayer1.ProgressPin = StatePin3;
            // 
            // DsVideoPlayer1
            // 
            ((OpenWire.Persistent)SourcePin4).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin4.ConnectionData");
            _DsVideoPlayer1.AudioOutputPin = SourcePin4;
            _DsVideoPlayer1.AudioPreview = DsAudioPreview1;
            ((OpenWire.Persistent)SinkPin5).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SinkPin5.ConnectionData");
            ((Ixvotix.AudioLab.DSPlayer)_DsVideoPlayer1).ClockPin = SinkPin5;
            ((OpenWire.Persistent)StatePin4).ConnectionData = (OpenWire.PinConnections)resources.GetObject("StatePin4.ConnectionData");
            ((Ixvotix.AudioLab.DSPlayer)_DsVideoPlayer1).EnablePin = StatePin4;
            ((OpenWire.Persistent)SinkPin6).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SinkPin6.ConnectionData");
            ((Ixvotix.AudioLab.DSPlayer)_DsVideoPlayer1).FileNamePin = SinkPin6;
            ((OpenWire.Persistent)SourcePin5).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin5.ConnectionData");
            DsGraph1.GraphPin = SourcePin5;
            ((Ixvotix.AudioLab.DSPlayer)_DsVideoPlayer1).Graph = DsGraph1;
            ((OpenWire.Persistent)SourcePin6).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin6.ConnectionData");
            _DsVideoPlayer1.OutputPin = SourcePin6;
            ((OpenWire.Persistent)StatePin5).ConnectionData = (OpenWire.PinConnections)resources.GetObject("StatePin5.ConnectionData");
            ((Ixvotix.AudioLab.DSPlayer)_DsVideoPlayer1).PausePin = StatePin5;
            DsPlaybackPrefill1.Interval = 0L;
            ((Ixvotix.AudioLab.DSPlayer)_DsVideoPlayer1).PlaybackPrefill = DsPlaybackPrefill1;
            DsPlaybackRate1.Rate = 1d;
            ((Ixvotix.AudioLab.DSPlayer)_DsVideoPlayer1).PlaybackRate = DsPlaybackRate1;
            ((OpenWire.Persistent)StatePin6).ConnectionData = (OpenWire.PinConnections)resources.GetObject("StatePin6.ConnectionData");
            ((Ixvotix.AudioLab.DSPlayer)_DsVideoPlayer1).ProgressPin = StatePin6;
            ((OpenWire.Persistent)SourcePin7).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin7.ConnectionData");
            _DsVideoPlayer1.RawAudioOutputPin = SourcePin7;
            ((OpenWire.Persistent)SourcePin8).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin8.ConnectionData");
            _DsVideoPlayer1.RawOutputPin = SourcePin8;
            ((OpenWire.Persistent)SourcePin9).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin9.ConnectionData");
            ((Ixvotix.AudioLab.DSPlayer)_DsVideoPlayer1).TextOutputPin = SourcePin9;
            ((OpenWire.Persistent)SourcePin10).ConnectionData = (OpenWire.PinConnections)resources.GetObject("SourcePin10.ConnectionData");
            ((Ixvotix.VideoLab.DSBasicVideoPreview)DsVideoPreview1).PreviewPin = SourcePin10;
            _DsVideoPlayer1.VideoPreview = DsVideoPreview1;
            // 
            // Form_Analysis
            // 
            var argNewScale = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleDimensions = argNewScale;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(987, 711);
            this.ControlBox = false;
            this.Controls.Add(_Button2);
            this.Controls.Add(_Label8);
            this.Controls.Add(_Label9);
            this.Controls.Add(_Button_Reprot);
            this.Controls.Add(_ComboBox3);
            this.Controls.Add(_CheckBox1);
            this.Controls.Add(_Label16);
            this.Controls.Add(_ResultView);
            this.Controls.Add(_ComboBox1);
            this.Controls.Add(_ComboBox2);
            this.Controls.Add(_Label7);
            this.Controls.Add(_TextBox12);
            this.Controls.Add(_TextBox11);
            this.Controls.Add(_TextBox10);
            this.Controls.Add(_Label3);
            this.Controls.Add(_TextBox9);
            this.Controls.Add(_TextBox8);
            this.Controls.Add(_Label1);
            this.Controls.Add(_Label2);
            this.Controls.Add(_TextBox7);
            this.Controls.Add(_TextBox4);
            this.Controls.Add(_TextBox3);
            this.Controls.Add(_TextBox2);
            this.Controls.Add(_Label23);
            this.Controls.Add(_Label17);
            this.Controls.Add(_Label18);
            this.Controls.Add(_Label19);
            this.Controls.Add(_GroupBox3);
            this.Controls.Add(_GroupBoxTimer);
            this.Controls.Add(_Panel1);
            this.Controls.Add(_ComboBox4);
            this.Controls.Add(_Pic_Chart);
            this.Controls.Add(_ShapeContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form_Analysis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            ((System.ComponentModel.ISupportInitialize)_Trk_Pos).EndInit();
            _Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_Pic_Chart).EndInit();
            ((System.ComponentModel.ISupportInitialize)_Pic_age).EndInit();
            _GroupBoxTimer.ResumeLayout(false);
            _GroupBoxTimer.PerformLayout();
            _GroupBox3.ResumeLayout(false);
            _GroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_DsVideoPreviewDock1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_ImageDisplay1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_PictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AviPlayer1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_DsVideoPlayer1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Container that owns the timer and the video components created with it in
        /// InitializeComponent, so disposing it releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Each designer control sits behind a synchronized property. Plain ones just get and set
        /// the backing field, while the ones with handlers, such as ResultView below, detach from
        /// the old control and attach to the new one.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label6 = value;
            }
        }

        private System.Windows.Forms.Label _Label6;
        internal virtual System.Windows.Forms.Label Label4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label4 = value;
            }
        }

        private System.Windows.Forms.Label _Label4;
        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox1 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox1;
        internal virtual System.Windows.Forms.TextBox TextBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox2 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox2;
        internal virtual System.Windows.Forms.TextBox TextBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox3 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox3;
        internal virtual System.Windows.Forms.TextBox TextBox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox4 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox4;
        internal virtual System.Windows.Forms.TextBox TextBox5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox5 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox5;
        internal virtual System.Windows.Forms.TextBox TextBox6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox6 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox6;
        internal virtual System.Windows.Forms.Label Label5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label5 = value;
            }
        }

        private System.Windows.Forms.Label _Label5;
        internal virtual System.Windows.Forms.ListView ResultView
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _ResultView;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // The same delegate is removed from the outgoing list view and added to the
                // incoming one, so assigning a new control never leaves the handler on both or on
                // neither.
                EventHandler obj = this.ResultView_SelectedIndexChanged;
                if (_ResultView is not null)
                {
                    _ResultView.SelectedIndexChanged -= obj;
                }

                _ResultView = value;
                if (_ResultView is not null)
                {
                    _ResultView.SelectedIndexChanged += obj;
                }
            }
        }

        private System.Windows.Forms.ListView _ResultView;
        internal virtual System.Windows.Forms.TextBox TextBox7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox7 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox7;
        internal virtual System.Windows.Forms.TextBox TextBox8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // Keeps the digit-only key filter on whichever text box is assigned here, which is
                // the box whose age text Button2_Click saves.
                KeyPressEventHandler obj = this.TextBox8_KeyPress;
                if (_TextBox8 is not null)
                {
                    _TextBox8.KeyPress -= obj;
                }

                _TextBox8 = value;
                if (_TextBox8 is not null)
                {
                    _TextBox8.KeyPress += obj;
                }
            }
        }

        private System.Windows.Forms.TextBox _TextBox8;
        internal virtual System.Windows.Forms.TextBox TextBox9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox9 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox9;
        internal virtual System.Windows.Forms.TextBox TextBox10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox10 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox10;
        internal virtual System.Windows.Forms.TextBox TextBox11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox11 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox11;
        internal virtual System.Windows.Forms.TextBox TextBox12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox12 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox12;
        internal virtual System.Windows.Forms.TextBox TextBox13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox13 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox13;
        internal virtual System.Windows.Forms.TextBox TextBox14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox14 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox14;
        internal virtual System.Windows.Forms.TrackBar Trk_Pos
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Trk_Pos;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // All five track bar handlers are detached from the old control and attached to
                // the new one as a group, so seeking by mouse keeps working after a swap.
                EventHandler scrollHandler = new EventHandler(this.Trk_Pos_Scroll);
                MouseEventHandler mouseDownHandler = new MouseEventHandler(this.Trk_Pos_MouseDown);
                MouseEventHandler mouseUpHandler = new MouseEventHandler(this.Trk_Pos_MouseUp);
                EventHandler valueChangedHandler = new EventHandler(this.Trk_Pos_ValueChanged);
                EventHandler moveHandler = new EventHandler(this.Trk_Pos_Move);
                if (_Trk_Pos is not null)
                {
                    _Trk_Pos.Scroll -= scrollHandler;
                    _Trk_Pos.MouseDown -= mouseDownHandler;
                    _Trk_Pos.MouseUp -= mouseUpHandler;
                    _Trk_Pos.ValueChanged -= valueChangedHandler;
                    _Trk_Pos.Move -= moveHandler;
                }

                _Trk_Pos = value;
                if (_Trk_Pos is not null)
                {
                    _Trk_Pos.Scroll += scrollHandler;
                    _Trk_Pos.MouseDown += mouseDownHandler;
                    _Trk_Pos.MouseUp += mouseUpHandler;
                    _Trk_Pos.ValueChanged += valueChangedHandler;
                    _Trk_Pos.Move += moveHandler;
                }
            }
        }

        private System.Windows.Forms.TrackBar _Trk_Pos;
        internal virtual System.Windows.Forms.Button Btn_Play
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Btn_Play;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = this.Btn_Play_Click;
                if (_Btn_Play is not null)
                {
                    _Btn_Play.Click -= obj;
                }

                _Btn_Play = value;
                if (_Btn_Play is not null)
                {
                    _Btn_Play.Click += obj;
                }
            }
        }

        private System.Windows.Forms.Button _Btn_Play;
        internal virtual System.Windows.Forms.Timer Timer1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = this.Timer1_Tick;
                if (_Timer1 is not null)
                {
                    _Timer1.Tick -= obj;
                }

                _Timer1 = value;
                if (_Timer1 is not null)
                {
                    _Timer1.Tick += obj;
                }
            }
        }

        private System.Windows.Forms.Timer _Timer1;
        internal virtual System.Windows.Forms.TextBox TextBox15
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox15 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox15;
        internal virtual System.Windows.Forms.Button Button_Reprot
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Button_Reprot;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = this.Button_Reprot_Click;
                if (_Button_Reprot is not null)
                {
                    _Button_Reprot.Click -= obj;
                }

                _Button_Reprot = value;
                if (_Button_Reprot is not null)
                {
                    _Button_Reprot.Click += obj;
                }
            }
        }

        private System.Windows.Forms.Button _Button_Reprot;
        internal virtual System.Windows.Forms.Button Button_Close
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Button_Close;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = this.Button_Close_Click;
                if (_Button_Close is not null)
                {
                    _Button_Close.Click -= obj;
                }

                _Button_Close = value;
                if (_Button_Close is not null)
                {
                    _Button_Close.Click += obj;
                }
            }
        }

        private System.Windows.Forms.Button _Button_Close;
        internal virtual System.Windows.Forms.Button Btn_TextOut
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Btn_TextOut;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = this.Btn_TextOut_Click;
                if (_Btn_TextOut is not null)
                {
                    _Btn_TextOut.Click -= obj;
                }

                _Btn_TextOut = value;
                if (_Btn_TextOut is not null)
                {
                    _Btn_TextOut.Click += obj;
                }
            }
        }

        private System.Windows.Forms.Button _Btn_TextOut;
        internal virtual System.Windows.Forms.RadioButton RadioButton1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = this.RadioButton1_CheckedChanged;
                if (_RadioButton1 is not null)
                {
                    _RadioButton1.CheckedChanged -= obj;
                }

                _RadioButton1 = value;
                if (_RadioButton1 is not null)
                {
                    _RadioButton1.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton1;
        internal virtual System.Windows.Forms.RadioButton RadioButton2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = this.RadioButton2_CheckedChanged;
                if (_RadioButton2 is not null)
                {
                    _RadioButton2.CheckedChanged -= obj;
                }

                _RadioButton2 = value;
                if (_RadioButton2 is not null)
                {
                    _RadioButton2.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton2;
        internal virtual System.Windows.Forms.RadioButton RadioButton3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = this.RadioButton3_CheckedChanged;
                if (_RadioButton3 is not null)
                {
                    _RadioButton3.CheckedChanged -= obj;
                }

                _RadioButton3 = value;
                if (_RadioButton3 is not null)
                {
                    _RadioButton3.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton3;
        internal virtual System.Windows.Forms.Label Label13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Label13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label13 = value;
            }
        }

        private System.Windows.Forms.Label _Label13;
        internal virtual System.Windows.Forms.ComboBox ComboBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = this.ComboBox1_SelectedIndexChanged;
                if (_ComboBox1 is not null)
                {
                    _ComboBox1.SelectedIndexChanged -= obj;
                }

                _ComboBox1 = value;
                if (_ComboBox1 is not null)
                {
                    _ComboBox1.SelectedIndexChanged += obj;
                }
            }
        }

        private System.Windows.Forms.ComboBox _ComboBox1;
        internal virtual System.Windows.Forms.ComboBox ComboBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = this.ComboBox2_SelectedIndexChanged;
                if (_ComboBox2 is not null)
                {
                    _ComboBox2.SelectedIndexChanged -= obj;
                }

                _ComboBox2 = value;
                if (_ComboBox2 is not null)
                {
                    _ComboBox2.SelectedIndexChanged += obj;
                }
            }
        }

        private System.Windows.Forms.ComboBox _ComboBox2;
        internal virtual System.Windows.Forms.Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Panel1 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel1;
        internal virtual System.Windows.Forms.PictureBox Pic_Chart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Pic_Chart;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Pic_Chart = value;
            }
        }

        private System.Windows.Forms.PictureBox _Pic_Chart;
        internal virtual System.Windows.Forms.PictureBox Pic_age
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Pic_age;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Pic_age = value;
            }
        }

        private System.Windows.Forms.PictureBox _Pic_age;
        internal virtual System.Windows.Forms.GroupBox GroupBoxTimer
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBoxTimer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GroupBoxTimer = value;
            }
        }

        private System.Windows.Forms.GroupBox _GroupBoxTimer;
        internal virtual System.Windows.Forms.GroupBox GroupBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GroupBox3 = value;
            }
        }

        private System.Windows.Forms.GroupBox _GroupBox3;
        internal virtual System.Windows.Forms.ComboBox ComboBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = this.ComboBox3_SelectedIndexChanged;
                if (_ComboBox3 is not null)
                {
                    _ComboBox3.SelectedIndexChanged -= obj;
                }

                _ComboBox3 = value;
                if (_ComboBox3 is not null)
                {
                    _ComboBox3.SelectedIndexChanged += obj;
                }
            }
        }

        private System.Windows.Forms.ComboBox _ComboBox3;
        internal virtual System.Windows.Forms.Label Label16
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Label16;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label16 = value;
            }
        }

        private System.Windows.Forms.Label _Label16;
        internal virtual System.Windows.Forms.CheckBox CheckBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _CheckBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = this.CheckBox1_CheckedChanged;
                if (_CheckBox1 is not null)
                {
                    _CheckBox1.CheckedChanged -= obj;
                }

                _CheckBox1 = value;
                if (_CheckBox1 is not null)
                {
                    _CheckBox1.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.CheckBox _CheckBox1;
        internal virtual System.Windows.Forms.SaveFileDialog SaveFileDialog
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _SaveFileDialog;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _SaveFileDialog = value;
            }
        }

        private System.Windows.Forms.SaveFileDialog _SaveFileDialog;
        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _RectangleShape1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _RectangleShape1 = value;
            }
        }

        private Microsoft.VisualBasic.PowerPacks.RectangleShape _RectangleShape1;
        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _RectangleShape2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _RectangleShape2 = value;
            }
        }

        private Microsoft.VisualBasic.PowerPacks.RectangleShape _RectangleShape2;
        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _ShapeContainer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ShapeContainer1 = value;
            }
        }

        private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
        internal virtual System.Windows.Forms.Label Label23
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Label23;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label23 = value;
            }
        }

        private System.Windows.Forms.Label _Label23;
        internal virtual System.Windows.Forms.Label Label17
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Label17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label17 = value;
            }
        }

        private System.Windows.Forms.Label _Label17;
        internal virtual System.Windows.Forms.Label Label18
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Label18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label18 = value;
            }
        }

        private System.Windows.Forms.Label _Label18;
        internal virtual System.Windows.Forms.Label Label19
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Label19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label19 = value;
            }
        }

        private System.Windows.Forms.Label _Label19;
        internal virtual System.Windows.Forms.Label Label1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }

        private System.Windows.Forms.Label _Label1;
        internal virtual System.Windows.Forms.Label Label2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label2 = value;
            }
        }

        private System.Windows.Forms.Label _Label2;
        internal virtual System.Windows.Forms.Label Label3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label3 = value;
            }
        }

        private System.Windows.Forms.Label _Label3;
        internal virtual System.Windows.Forms.Label Label7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label7 = value;
            }
        }

        private System.Windows.Forms.Label _Label7;
        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _RectangleShape4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _RectangleShape4 = value;
            }
        }

        private Microsoft.VisualBasic.PowerPacks.RectangleShape _RectangleShape4;
        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _RectangleShape3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _RectangleShape3 = value;
            }
        }

        private Microsoft.VisualBasic.PowerPacks.RectangleShape _RectangleShape3;
        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _RectangleShape6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _RectangleShape6 = value;
            }
        }

        private Microsoft.VisualBasic.PowerPacks.RectangleShape _RectangleShape6;
        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _RectangleShape5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _RectangleShape5 = value;
            }
        }

        private Microsoft.VisualBasic.PowerPacks.RectangleShape _RectangleShape5;
        internal virtual System.Windows.Forms.ComboBox ComboBox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ComboBox4 = value;
            }
        }

        private System.Windows.Forms.ComboBox _ComboBox4;
        internal virtual System.Windows.Forms.Label Label8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Label8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label8 = value;
            }
        }

        private System.Windows.Forms.Label _Label8;
        internal virtual System.Windows.Forms.Label Label9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Label9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label9 = value;
            }
        }

        private System.Windows.Forms.Label _Label9;
        internal virtual System.Windows.Forms.Button Button2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = this.Button2_Click;
                if (_Button2 is not null)
                {
                    _Button2.Click -= obj;
                }

                _Button2 = value;
                if (_Button2 is not null)
                {
                    _Button2.Click += obj;
                }
            }
        }

        private System.Windows.Forms.Button _Button2;
        internal virtual System.Windows.Forms.PictureBox PictureBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _PictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _PictureBox1 = value;
            }
        }

        private System.Windows.Forms.PictureBox _PictureBox1;
        internal virtual Ixvotix.VideoLab.AVIPlayer AviPlayer1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _AviPlayer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // Both the caption and progress handlers follow the AVI player;
                // AviPlayer1_Progress is what moves the track bar and time box on that path.
                Ixvotix.BasicLab.TextCaptionEvent obj = this.AviPlayer1_CaptionText;
                Ixvotix.BasicLab.ProgressEvent progressHandler = this.AviPlayer1_Progress;
                if (_AviPlayer1 is not null)
                {
                    _AviPlayer1.CaptionText -= obj;
                    _AviPlayer1.Progress -= progressHandler;
                }

                _AviPlayer1 = value;
                if (_AviPlayer1 is not null)
                {
                    _AviPlayer1.CaptionText += obj;
                    _AviPlayer1.Progress += progressHandler;
                }
            }
        }

        private Ixvotix.VideoLab.AVIPlayer _AviPlayer1;
        internal virtual Ixvotix.VideoLab.ImageDisplay ImageDisplay1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _ImageDisplay1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ImageDisplay1 = value;
            }
        }

        private Ixvotix.VideoLab.ImageDisplay _ImageDisplay1;
        internal virtual Ixvotix.VideoLab.DSVideoPlayer DsVideoPlayer1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _DsVideoPlayer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // The handler is attached through the DSPlayer base type, as in
                // InitializeComponent; DsVideoPlayer1_Progress drives the time box and track bar
                // on the DirectShow path.
                Ixvotix.BasicLab.ProgressEvent obj = this.DsVideoPlayer1_Progress;
                if (_DsVideoPlayer1 is not null)
                {
                    ((Ixvotix.AudioLab.DSPlayer)_DsVideoPlayer1).Progress -= obj;
                }

                _DsVideoPlayer1 = value;
                if (_DsVideoPlayer1 is not null)
                {
                    ((Ixvotix.AudioLab.DSPlayer)_DsVideoPlayer1).Progress += obj;
                }
            }
        }

        private Ixvotix.VideoLab.DSVideoPlayer _DsVideoPlayer1;
        internal virtual Ixvotix.VideoLab.DSVideoPreviewDock DsVideoPreviewDock1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            get
            {
                return _DsVideoPreviewDock1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _DsVideoPreviewDock1 = value;
            }
        }

        private Ixvotix.VideoLab.DSVideoPreviewDock _DsVideoPreviewDock1;

        /// <summary>
        /// Shared recordset for OBBEVIK_TEST_INFO, opened and closed inside SetTestResult, EnableCheck
        /// and Button2_Click. ADO refuses to open a recordset that is already open, so those calls
        /// must not overlap.
        /// </summary>
        private ADODB.Recordset RsTest_Info;

        /// <summary>
        /// Shared recordset for OBBEVIK_Result. SetTestResult2 uses it for the current session and
        /// ComboBox3_SelectedIndexChanged for the comparison session, and each closes it before
        /// returning.
        /// </summary>
        private ADODB.Recordset RsData;
        /// <summary>
        /// Prefix for the LIKE test on Pass_Fail; a '%' is always appended, so 'P' matches values
        /// starting with P, 'F' those starting with F, and '%' becomes '%%', which matches any
        /// value.
        /// </summary>
        public string DataFilter;
        /// <summary>
        /// Extra SQL appended straight after the closing quote of the LIKE literal: empty for both
        /// sides, or 'and [testside]=0' or 'and [testside]=1'.
        /// </summary>
        public string SideFilter;
        /// <summary>
        /// Row of the age band highlighted on Pic_age: 0 to 16 from GetAgeColor, or -1 when the age
        /// is 0. The band is drawn at y = 16 × this value, so -1 puts it wholly above the bitmap.
        /// </summary>
        public int ID_AgeColor;
        /// <summary>
        /// True only after a player has opened the selected row's file. Play, and closing the old
        /// player on the next selection, depend on it.
        /// </summary>
        public bool VideoReady;

        /// <summary>
        /// Per-trial, per-side time-difference thresholds for the comparison chart, filled in Load
        /// for trials 1 to 10. SetPicture2 marks a trial when the two sessions' times differ by at
        /// least this much.
        /// </summary>
        public double[,] Diff_STD;
        /// <summary>
        /// Ratio of video duration to recorded trial time, so the time box shows trial time rather
        /// than clip time; it is 1 when the trial time is zero.
        /// </summary>
        private double mRate;
        /// <summary>
        /// Path of the last camera file handled by ResultView_SelectedIndexChanged; selecting a row
        /// with the same path returns early without touching the player.
        /// </summary>
        private string mSeletctDataBuff;
        /// <summary>
        /// Chart colours read from OBBEVIK_INI in Load: the Data colours draw the current session and
        /// the Reff colours draw the comparison session.
        /// </summary>
        private Color mR_Data_Color;
        private Color mL_Data_Color;
        private Color mR_Reff_Color;
        private Color mL_Reff_Color;
        /// <summary>
        /// True while Trk_Pos_MouseUp steps the DirectShow player to a frame;
        /// DsVideoPlayer1_Progress and Timer1_Tick check it so that progress updates stay out of
        /// the seek.
        /// </summary>
        private bool mSeek;
        private bool mSeeking;
        /// <summary>
        /// Track bar value at mouse down and again at mouse up; mSetSeekFrame is the target frame
        /// that the stepping loop runs to.
        /// </summary>
        private long mSeekFrame;
        private long mSetSeekFrame;
        /// <summary>
        /// Recorded trial time plus the INI camera extension, saved by both open methods alongside
        /// mRate.
        /// </summary>
        private double gSampTime;
        /// <summary>
        /// When set, the next DirectShow progress event outside a seek restores the default cursor
        /// and clears the flag.
        /// </summary>
        private bool mOkApp;
        private bool UseAVIPlayer;

        /// <summary>
        /// Doubles every single quote so the value can be placed inside a '...' SQL literal, and
        /// turns null into an empty string. Example: ab'c becomes ab''c.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Order matters here. The shared OBBEVIK_Data array is cleared before any rows are read, and
        /// SetResultView adds the columns before anything fills them. Setting ComboBox1 and
        /// ComboBox2 to index 0 fires their handlers, which set the filters and load the list. The
        /// '%' given to DataFilter below is replaced as soon as ComboBox1's handler checks
        /// RadioButton1.
        /// </summary>
        private void Form_Analysis_Load(object sender, EventArgs e)
        {
            mR_Data_Color = Module_Public.OBBEVIK_INI.INI_Right_Data_Color;
            mL_Data_Color = Module_Public.OBBEVIK_INI.INI_Left_Data_Color;
            mR_Reff_Color = Module_Public.OBBEVIK_INI.INI_Right_Reff_Color;
            mL_Reff_Color = Module_Public.OBBEVIK_INI.INI_Left_Reff_Color;

            // Set OBBEVIK_Data Array
            Module_Public.OBBEVIK_Data_Clear();

            // Get Test Result
            TextBox1.Text = Module_Public.CurrentPatient.GlobalID;
            TextBox2.Text = Module_Public.CurrentPatient.PatientID;
            TextBox3.Text = Module_Public.CurrentPatient.PatientName;
            // Gender is converted to an integer and used directly as an index into GenderSTR, so a
            // value outside that array's range throws here.
            TextBox4.Text = Module_Public.GenderSTR[Conversions.ToInteger(Module_Public.CurrentPatient.Gender)];
            TextBox5.Text = Module_Public.CurrentData.GlobalID;
            TextBox6.Text = Module_Public.CurrentData.TestID;
            // The entries are in the same order as the three radio buttons, so
            // ComboBox1_SelectedIndexChanged can map indexes 0, 1 and 2 onto RadioButton1, 2 and
            // 3.
            ComboBox1.Items.Clear();
            ComboBox1.Items.Add("成功データ");
            ComboBox1.Items.Add("失敗データ");
            ComboBox1.Items.Add("全てのデータ");
            // Index 0 shows both sides, 1 only side 0 and 2 only side 1, matching the SideFilter
            // strings set in ComboBox2_SelectedIndexChanged.
            ComboBox2.Items.Clear();
            ComboBox2.Items.Add("全て");
            ComboBox2.Items.Add("右側のみ");
            ComboBox2.Items.Add("左側のみ");
            // No video is open yet, so the play button does nothing until a row's file opens.
            VideoReady = false;
            SetButtons();
            SetResultView();
            SetTestResult();
            DataFilter = "%";
            SideFilter = "";
            ComboBox1.SelectedIndex = 0;
            ComboBox2.SelectedIndex = 0;
            // Comparison starts off: this disables its controls and clears
            // Module_Public.COMP_Report.
            DisableCheck();
            // Thresholds are in the same units as Test_Time and indexed [trial, side]. For
            // example, trial 3 needs a difference of at least 1.8 on side 0 and 2.0 on side 1
            // before SetPicture2 draws its marker.
            Diff_STD[1, 0] = 1.2;
            Diff_STD[1, 1] = 1.4;
            Diff_STD[2, 0] = 1.2;
            Diff_STD[2, 1] = 1.2;
            Diff_STD[3, 0] = 1.8;
            Diff_STD[3, 1] = 2.0;
            Diff_STD[4, 0] = 1.6;
            Diff_STD[4, 1] = 1.6;
            Diff_STD[5, 0] = 1.4;
            Diff_STD[5, 1] = 1.6;
            Diff_STD[6, 0] = 1.4;
            Diff_STD[6, 1] = 1.4;
            Diff_STD[7, 0] = 1.4;
            Diff_STD[7, 1] = 1.6;
            Diff_STD[8, 0] = 2.2;
            Diff_STD[8, 1] = 2.8;
            Diff_STD[9, 0] = 3.4;
            Diff_STD[9, 1] = 3.6;
            Diff_STD[10, 0] = 3.8;
            Diff_STD[10, 1] = 3.8;
        }

        private void SetButtons()
        {
            Button_Reprot.Cursor = Cursors.Hand;
            Btn_TextOut.Cursor = Cursors.Hand;
            Button_Close.Cursor = Cursors.Hand;
            Btn_Play.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Draws the single-session chart into a new 418×380 bitmap on Pic_Chart and the age band
        /// into a new 320×272 bitmap on Pic_age, and recounts Module_Public.Score_SUM from
        /// OBBEVIK_Data. Each trial from 1 to 10 gets two rows, each 19 pixels tall: side 0 on row
        /// 2I-2 and side 1 on row 2I-1. The x position falls as the score rises.
        /// </summary>
        private void SetPicture()
        {
            Brush brushRight;
            Font m_F;
            var g = default(Graphics);
            // Layout constants: 38 pixels per score step, 34 pixels pulled back to place a glyph,
            // and 19 pixels per row.
            int ScoreGap = 38;
            int ScoreOffset = 34;
            int TimeGap = 19;

            // Set ID_SUM
            int K = 0;
            // Score_SUM is a shared [score, side] tally for scores 0 to 10; it is zeroed here
            // before the loop below counts into it.
            do
            {
                int J = 0;
                do
                {
                    Module_Public.Score_SUM[K, J] = 0;
                    J = checked(J + 1);
                }
                while (J <= 1);
                K = checked(K + 1);
            }
            while (K <= 10);

            // Set New Bitmap
            Pic_Chart.Image = new Bitmap(418, 380);
            g = Graphics.FromImage(Pic_Chart.Image);
            m_F = new Font("ＭＳ Ｐゴシック", 16, FontStyle.Bold);

            // DrawPicture
            Brush brushRightData = new SolidBrush(mR_Data_Color);
            Brush brushLeftData = new SolidBrush(mL_Data_Color);
            int I = 1;
            do
            {
                // A zero TestTime means the slot holds no passed trial, so nothing is drawn.
                // Example for side 0: score 10 on trial 1 lands at x = (11-10)×38-34 = 4, y = 0,
                // and score 1 on trial 10 lands at x = 346, y = 342.
                if (Module_Public.OBBEVIK_Data[I, 0].TestTime != 0d)
                {
                    checked
                    {
                        g.DrawString("○", m_F, brushRightData, (float)((11 - Module_Public.OBBEVIK_Data[I, 0].TestScore) * ScoreGap - ScoreOffset), (float)((I - 1) * 2 * TimeGap));
                    }
                }

                // Side 1 sits one row lower: trial 1 at y = 19 and trial 10 at y = 361.
                if (Module_Public.OBBEVIK_Data[I, 1].TestTime != 0d)
                {
                    checked
                    {
                        g.DrawString("△", m_F, brushLeftData, (float)((11 - Module_Public.OBBEVIK_Data[I, 1].TestScore) * ScoreGap - ScoreOffset), (float)((I - 1) * 2 * TimeGap + TimeGap));
                    }
                }

                // Set Count 
                Module_Public.Score_SUM[Module_Public.OBBEVIK_Data[I, 0].TestScore, 0] = checked(Module_Public.Score_SUM[Module_Public.OBBEVIK_Data[I, 0].TestScore, 0] + 1);
                // Both sides are counted on every trial, even when TestTime is zero, so empty
                // slots add to the tally at whatever score they hold. A score above 10 would index
                // past the array and throw.
                Module_Public.Score_SUM[Module_Public.OBBEVIK_Data[I, 1].TestScore, 1] = checked(Module_Public.Score_SUM[Module_Public.OBBEVIK_Data[I, 1].TestScore, 1] + 1);
                I = checked(I + 1);
            }
            while (I <= 10);
            // Connecting lines join trial L to L+1 for L = 1 to 9. Their x uses 19 instead of 34
            // as the pull-back, so score 10 gives (11-10)×38-19 = 19. The side-0 segment runs from
            // y = 19(2L-1) to 19×2L, so for L = 1 it goes from 19 to 38.
            int L = 1;
            do
            {
                if (checked(!(Module_Public.OBBEVIK_Data[L + 1, 0].TestTime == 0d) & !(Module_Public.OBBEVIK_Data[L + 1, 0].TestTime == 0d)) & (!(Module_Public.OBBEVIK_Data[L, 0].TestScore == 0) & !(Module_Public.OBBEVIK_Data[L, 0].TestTime == 0d)))
                {
                    checked
                    {
                        using (var linePen = new Pen(mR_Data_Color, 3))
                            g.DrawLine(linePen, (11 - Module_Public.OBBEVIK_Data[L, 0].TestScore) * ScoreGap - (int)Math.Round(0.5d * ScoreGap), TimeGap * (L * 2 - 1), (11 - Module_Public.OBBEVIK_Data[L + 1, 0].TestScore) * ScoreGap - (int)Math.Round(0.5d * ScoreGap), TimeGap * (L * 2));
                    }
                }

                // Side-1 segments sit one row lower, from y = 19×2L to 19(2L+1), and need both
                // neighbouring trials to have a time.
                if (!(Module_Public.OBBEVIK_Data[checked(L + 1), 1].TestTime == 0d) & !(Module_Public.OBBEVIK_Data[L, 1].TestTime == 0d))
                {
                    checked
                    {
                        using (var linePen = new Pen(mL_Data_Color, 3))
                            g.DrawLine(linePen, (11 - Module_Public.OBBEVIK_Data[L, 1].TestScore) * ScoreGap - (int)Math.Round(0.5d * ScoreGap), TimeGap * (L * 2), (11 - Module_Public.OBBEVIK_Data[L + 1, 1].TestScore) * ScoreGap - (int)Math.Round(0.5d * ScoreGap), TimeGap * (L * 2 + 1));
                    }
                }

                L = checked(L + 1);
            }
            while (L <= 9);
            m_F.Dispose();
            g.Dispose();

            // Set New Bitmap
            Pic_age.Image = new Bitmap(320, 272);
            // A translucent orange band, 16 pixels tall, marks the age row at y = 16 ×
            // ID_AgeColor. Age 25 (band 10) fills y 160 to 176, and band -1 lands entirely above
            // the image.
            g = Graphics.FromImage(Pic_age.Image);
            brushRight = new SolidBrush(Color.FromArgb(100, 255, 192, 128));
            g.FillRectangle(brushRight, 0, checked(16 * ID_AgeColor), 320, 16);
            g.Dispose();
        }

        /// <summary>
        /// Uses the same layout as SetPicture on a wider 456×380 bitmap. It draws the comparison
        /// session from OBBEVIK_Data_COMP first and the current session from OBBEVIK_Data over it, so
        /// where both share a cell the current glyph is on top. It also recounts Score_SUM and
        /// Score_SUM_Comp, and adds a green circle in an extra right-hand column for trials whose
        /// scores and times both differ enough.
        /// </summary>
        private void SetPicture2()
        {
            Brush brushRight;
            Brush[] brush = new Brush[4];
            Color[] colorSet = new Color[4];
            Font m_F;
            var g = default(Graphics);
            int ScoreGap = 38;
            int ScoreOffset = 34;
            int TimeGap = 19;

            // SetPen Array
            Brush tempBrush;
            // brush and colorSet share one index: 0 and 1 are the comparison session's sides 0 and
            // 1, and 2 and 3 are the current session's.
            tempBrush = new SolidBrush(mR_Reff_Color);
            brush[0] = tempBrush;
            colorSet[0] = mR_Reff_Color;
            tempBrush = new SolidBrush(mL_Reff_Color);
            brush[1] = tempBrush;
            colorSet[1] = mL_Reff_Color;
            tempBrush = new SolidBrush(mR_Data_Color);
            brush[2] = tempBrush;
            colorSet[2] = mR_Data_Color;
            tempBrush = new SolidBrush(mL_Data_Color);
            brush[3] = tempBrush;
            colorSet[3] = mL_Data_Color;

            // Set Score Array
            int K = 0;
            do
            {
                int J = 0;
                do
                {
                    Module_Public.Score_SUM[K, J] = 0;
                    Module_Public.Score_SUM_Comp[K, J] = 0;
                    J = checked(J + 1);
                }
                while (J <= 1);
                K = checked(K + 1);
            }
            while (K <= 10);

            // Set New Bitmap
            Pic_Chart.Image = new Bitmap(456, 380);
            g = Graphics.FromImage(Pic_Chart.Image);
            m_F = new Font("ＭＳ Ｐゴシック", 16, FontStyle.Bold);

            // DrawPicture
            int I = 1;
            double tempTimeDif, tempTimeDif2;
            do
            {
                // The four glyph blocks draw in this order: comparison side 0, comparison side 1,
                // current side 0, current side 1, at the same positions SetPicture uses.
                if (Module_Public.OBBEVIK_Data_COMP[I, 0].TestTime != 0d)
                {
                    checked
                    {
                        g.DrawString("○", m_F, brush[0], (11 - Module_Public.OBBEVIK_Data_COMP[I, 0].TestScore) * ScoreGap - ScoreOffset, (I - 1) * 2 * TimeGap);
                    }
                }

                if (Module_Public.OBBEVIK_Data_COMP[I, 1].TestTime != 0d)
                {
                    checked
                    {
                        g.DrawString("△", m_F, brush[1], (11 - Module_Public.OBBEVIK_Data_COMP[I, 1].TestScore) * ScoreGap - ScoreOffset, (float)((I - 1) * 2 * TimeGap + TimeGap));
                    }
                }

                if (Module_Public.OBBEVIK_Data[I, 0].TestTime != 0d)
                {
                    checked
                    {
                        g.DrawString("○", m_F, brush[2], (float)((11 - Module_Public.OBBEVIK_Data[I, 0].TestScore) * ScoreGap - ScoreOffset), (I - 1) * 2 * TimeGap);
                    }
                }

                if (Module_Public.OBBEVIK_Data[I, 1].TestTime != 0d)
                {
                    checked
                    {
                        g.DrawString("△", m_F, brush[3], (float)((11 - Module_Public.OBBEVIK_Data[I, 1].TestScore) * ScoreGap - ScoreOffset), (float)((I - 1) * 2 * TimeGap + TimeGap));
                    }
                }

                // The green marker for side 0 needs three things: different scores, both times
                // non-zero, and a time gap of at least Diff_STD[I, 0]. Example: trial 5 with times
                // 4.0 and 5.5 gives a gap of 1.5, which passes the 1.4 threshold. The marker is
                // drawn at x = 12×38-34 = 422, just right of the score-1 column, where the wider
                // bitmap leaves room.
                if (!(Module_Public.OBBEVIK_Data[I, 0].TestScore == Module_Public.OBBEVIK_Data_COMP[I, 0].TestScore) & !(Module_Public.OBBEVIK_Data[I, 0].TestTime == 0d) & !(Module_Public.OBBEVIK_Data_COMP[I, 0].TestTime == 0d))
                {
                    tempTimeDif = Math.Abs(Module_Public.OBBEVIK_Data[I, 0].TestTime - Module_Public.OBBEVIK_Data_COMP[I, 0].TestTime);
                    if (tempTimeDif >= Diff_STD[I, 0])
                    {
                        checked
                        {
                            g.DrawString("○", m_F, Brushes.Green, 12 * ScoreGap - ScoreOffset, (I - 1) * 2 * TimeGap);
                        }
                    }
                }

                if (!(Module_Public.OBBEVIK_Data[I, 1].TestScore == Module_Public.OBBEVIK_Data_COMP[I, 1].TestScore) & !(Module_Public.OBBEVIK_Data[I, 1].TestTime == 0d) & !(Module_Public.OBBEVIK_Data_COMP[I, 1].TestTime == 0d))
                {
                    // Side 1 uses its own threshold column; trial 1, for example, needs a gap of
                    // 1.4 there rather than 1.2.
                    tempTimeDif2 = Math.Abs(Module_Public.OBBEVIK_Data[I, 1].TestTime - Module_Public.OBBEVIK_Data_COMP[I, 1].TestTime);
                    if (tempTimeDif2 >= Diff_STD[I, 1])
                    {
                        checked
                        {
                            g.DrawString("○", m_F, Brushes.Green, (float)(12 * ScoreGap - ScoreOffset), (float)((I - 1) * 2 * TimeGap + TimeGap));
                        }
                    }
                }

                // Set Count 
                Module_Public.Score_SUM[Module_Public.OBBEVIK_Data[I, 0].TestScore, 0] = checked(Module_Public.Score_SUM[Module_Public.OBBEVIK_Data[I, 0].TestScore, 0] + 1);
                Module_Public.Score_SUM[Module_Public.OBBEVIK_Data[I, 1].TestScore, 1] = checked(Module_Public.Score_SUM[Module_Public.OBBEVIK_Data[I, 1].TestScore, 1] + 1);
                // The comparison tally counts every comparison slot the same way, including empty
                // ones.
                Module_Public.Score_SUM_Comp[Module_Public.OBBEVIK_Data_COMP[I, 0].TestScore, 0] = checked(Module_Public.Score_SUM_Comp[Module_Public.OBBEVIK_Data_COMP[I, 0].TestScore, 0] + 1);
                Module_Public.Score_SUM_Comp[Module_Public.OBBEVIK_Data_COMP[I, 1].TestScore, 1] = checked(Module_Public.Score_SUM_Comp[Module_Public.OBBEVIK_Data_COMP[I, 1].TestScore, 1] + 1);
                I = checked(I + 1);
            }
            while (I <= 10);
            {
                // Lines are drawn for the comparison session first, then the current one, and each
                // is skipped when either end has no time.
                int L = 1;
                do
                {
                    if (!(Module_Public.OBBEVIK_Data_COMP[checked(L + 1), 0].TestTime == 0d) & !(Module_Public.OBBEVIK_Data_COMP[L, 0].TestTime == 0d))
                    {
                        checked
                        {
                            g.DrawLine(new Pen(colorSet[0], 3), (11 - Module_Public.OBBEVIK_Data_COMP[L, 0].TestScore) * ScoreGap - (int)Math.Round(0.5d * ScoreGap), TimeGap * (L * 2 - 1), (11 - Module_Public.OBBEVIK_Data_COMP[L + 1, 0].TestScore) * ScoreGap - (int)Math.Round(0.5d * ScoreGap), TimeGap * (L * 2));
                        }
                    }

                    if (!(Module_Public.OBBEVIK_Data_COMP[checked(L + 1), 1].TestTime == 0d) & !(Module_Public.OBBEVIK_Data_COMP[L, 1].TestTime == 0d))
                    {
                        checked
                        {
                            g.DrawLine(new Pen(colorSet[1], 3), (11 - Module_Public.OBBEVIK_Data_COMP[L, 1].TestScore) * ScoreGap - (int)Math.Round(0.5d * ScoreGap), TimeGap * (L * 2), (11 - Module_Public.OBBEVIK_Data_COMP[L + 1, 1].TestScore) * ScoreGap - (int)Math.Round(0.5d * ScoreGap), TimeGap * (L * 2 + 1));
                        }
                    }

                    if (!(Module_Public.OBBEVIK_Data[checked(L + 1), 0].TestTime == 0d) & !(Module_Public.OBBEVIK_Data[L, 0].TestTime == 0d))
                    {
                        checked
                        {
                            g.DrawLine(new Pen(colorSet[2], 3), (11 - Module_Public.OBBEVIK_Data[L, 0].TestScore) * ScoreGap - (int)Math.Round(0.5d * ScoreGap), TimeGap * (L * 2 - 1), (11 - Module_Public.OBBEVIK_Data[L + 1, 0].TestScore) * ScoreGap - (int)Math.Round(0.5d * ScoreGap), TimeGap * (L * 2));
                        }
                    }

                    if (!(Module_Public.OBBEVIK_Data[checked(L + 1), 1].TestTime == 0d) & !(Module_Public.OBBEVIK_Data[L, 1].TestTime == 0d))
                    {
                        checked
                        {
                            g.DrawLine(new Pen(colorSet[3], 3), (11 - Module_Public.OBBEVIK_Data[L, 1].TestScore) * ScoreGap - (int)Math.Round(0.5d * ScoreGap), TimeGap * (L * 2), (11 - Module_Public.OBBEVIK_Data[L + 1, 1].TestScore) * ScoreGap - (int)Math.Round(0.5d * ScoreGap), TimeGap * (L * 2 + 1));
                        }
                    }

                    L = checked(L + 1);
                }
                while (L <= 9);
            }
            m_F.Dispose();
            g.Dispose();
            {
                // Set New Bitmap
                Pic_age.Image = new Bitmap(320, 272);
                // Same age band as in SetPicture; it does not depend on the comparison session.
                var g2 = Graphics.FromImage(Pic_age.Image);
                brushRight = new SolidBrush(Color.FromArgb(100, 255, 192, 128));
                g2.FillRectangle(brushRight, 0, checked(16 * ID_AgeColor), 320, 16);
                g2.Dispose();
            }
        }

        /// <summary>
        /// Defines the 20 columns whose positions the rest of the class reads by index: 0 GlobalID,
        /// 1 test name, 2 side, 3 time, 4 score, 5 to 14 the marks for scores 10 down to 1, 15
        /// remaining, 16 and 17 camera files, 18 date, 19 pass/fail. Zero-width columns still hold
        /// row data but are not visible. Load calls it once; a second call would append another set
        /// of columns.
        /// </summary>
        private void SetResultView()
        {
            ListView RView = ResultView;
            RView.BeginUpdate();
            RView.View = View.Details;
            RView.FullRowSelect = true;
            RView.Columns.Add("GlobalID", 0, HorizontalAlignment.Left);
            RView.Columns.Add("テストNO", 130, HorizontalAlignment.Left);
            RView.Columns.Add("測定側", 60, HorizontalAlignment.Right);
            RView.Columns.Add("測定時間", 75, HorizontalAlignment.Right);
            RView.Columns.Add("得点", 50, HorizontalAlignment.Right);
            // One column per score from 10 down to 1; SETSCOREVIEW puts a mark in the column
            // matching the trial's score.
            RView.Columns.Add("10", 0, HorizontalAlignment.Center);
            RView.Columns.Add("9", 0, HorizontalAlignment.Center);
            RView.Columns.Add("8", 0, HorizontalAlignment.Center);
            RView.Columns.Add("7", 0, HorizontalAlignment.Center);
            RView.Columns.Add("6", 0, HorizontalAlignment.Center);
            RView.Columns.Add("5", 0, HorizontalAlignment.Center);
            RView.Columns.Add("4", 0, HorizontalAlignment.Center);
            RView.Columns.Add("3", 0, HorizontalAlignment.Center);
            RView.Columns.Add("2", 0, HorizontalAlignment.Center);
            RView.Columns.Add("1", 0, HorizontalAlignment.Center);
            RView.Columns.Add("残り", 50, HorizontalAlignment.Center);
            RView.Columns.Add("カメラ#1", 0, HorizontalAlignment.Center);
            RView.Columns.Add("カメラ#2", 0, HorizontalAlignment.Center);
            RView.Columns.Add("計測日時", 0, HorizontalAlignment.Center);
            RView.Columns.Add("成功/失敗", 100, HorizontalAlignment.Center);
            RView.EndUpdate();
            RView = null;
        }

        /// <summary>
        /// Reads the session header from OBBEVIK_TEST_INFO for the current patient and test into the
        /// text boxes, using the first record the query returns. The report button calls this
        /// again, so the header boxes are refreshed from the database, and unsaved edits replaced,
        /// each time a report is made.
        /// </summary>
        public void SetTestResult()
        {
            // Both keys go through QuoteSql, and the recordset is closed again before the method
            // returns so other methods can reopen it.
            RsTest_Info.Open("[OBBEVIK_TEST_INFO] where [globalID]='" + QuoteSql(Module_Public.CurrentPatient.GlobalID) + "' and [TestID]='" + QuoteSql(Module_Public.CurrentData.TestID) + "'", Module_Public.DB_OBBEVIK, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic, -1);
            TextBox7.Text = Conversions.ToString(RsTest_Info.Fields["testdate"].Value);
            object tempStr1 = Conversions.ToString(RsTest_Info.Fields["Age_at_Test"].Value);
            // The age goes through CheckNULL by reference before it is displayed.
            TextBox8.Text = Module_Public.CheckNULL(ref tempStr1);
            TextBox9.Text = Conversions.ToString(RsTest_Info.Fields["Inspector"].Value);
            TextBox10.Text = Conversions.ToString(RsTest_Info.Fields["Result_R"].Value);
            TextBox11.Text = Conversions.ToString(RsTest_Info.Fields["Result_L"].Value);
            TextBox12.Text = Conversions.ToString(RsTest_Info.Fields["MEMO"].Value);
            RsTest_Info.Close();
            // Conversions.ToInteger throws on an empty string, so an empty age becomes "0" first,
            // which GetAgeColor then maps to -1.
            if (Operators.CompareString(TextBox8.Text, "", false) == 0)
            {
                TextBox8.Text = "0";
            }

            // GetAgeColor takes the age by reference but only reads it.
            int intTemp = Conversions.ToInteger(TextBox8.Text);
            GetAgeColor(ref intTemp);
            // The memo is also kept in Module_Public.Rep_Memo, refreshed each time this method
            // runs.
            Module_Public.Rep_Memo = TextBox12.Text;
        }

        /// <summary>
        /// Rebuilds the result list from OBBEVIK_Result for the current patient and test, filtered by
        /// DataFilter on Pass_Fail and by SideFilter, in Testdate order. Every passed row is also
        /// copied into Module_Public.OBBEVIK_Data[TESTNO, TESTSIDE], which the chart methods read.
        /// That array is not cleared here, so passed rows loaded under an earlier filter stay in
        /// it.
        /// </summary>
        public void SetTestResult2()
        {
            ResultView.BeginUpdate();
            ResultView.Items.Clear();
            RsData.Open("[OBBEVIK_Result] where [globalID]='" + QuoteSql(Module_Public.CurrentPatient.GlobalID) + "' and [TestID]='" + QuoteSql(Module_Public.CurrentData.TestID) + "' and [Pass_Fail] like '" + DataFilter + "%'" + SideFilter + " order by [Testdate] ", Module_Public.DB_OBBEVIK, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic, -1);
            // L is the index of the item just added, and sub-items are appended to Items[L]; the
            // two line up because the list is cleared above.
            int L = 0;
            while (!RsData.EOF)
            {
                // Set Global ID
                ListView tempListView = ResultView;
                ListView.ListViewItemCollection tempListItem = tempListView.Items;
                // Each field goes through CheckNULL by reference, and the possibly changed value
                // is written back into the recordset field before the text is used.
                object TempVar = RuntimeHelpers.GetObjectValue(RsData.Fields["GlobalID"].Value);
                string TemStr = Module_Public.CheckNULL(ref TempVar);
                RsData.Fields["GlobalID"].Value = RuntimeHelpers.GetObjectValue(TempVar);
                tempListItem.Add(TemStr);

                // Set Test Number
                string[] locTestNameSTR = Module_Public.TestNameSTR;
                TempVar = RuntimeHelpers.GetObjectValue(RsData.Fields["TESTNO"].Value);
                // TESTNO and TESTSIDE are converted to integers and used as indexes into
                // TestNameSTR and SideSTR, so a number outside those arrays throws.
                string tempStr1 = locTestNameSTR[Conversions.ToInteger(Module_Public.CheckNULL(ref TempVar))];
                RsData.Fields["TESTNO"].Value = RuntimeHelpers.GetObjectValue(TempVar);
                tempListView.Items[L].SubItems.Add(tempStr1);

                // Set Side
                string[] locSideSTR = Module_Public.SideSTR;
                TempVar = RuntimeHelpers.GetObjectValue(RsData.Fields["TESTSIDE"].Value);
                string tempStr2 = locSideSTR[Conversions.ToInteger(Module_Public.CheckNULL(ref TempVar))];
                RsData.Fields["TESTSIDE"].Value = RuntimeHelpers.GetObjectValue(TempVar);
                tempListView.Items[L].SubItems.Add(tempStr2);

                // Set Test Time
                TempVar = RuntimeHelpers.GetObjectValue(RsData.Fields["Test_Time"].Value);
                string tempStr3 = Module_Public.CheckNULL2(ref TempVar);
                RsData.Fields["Test_Time"].Value = RuntimeHelpers.GetObjectValue(TempVar);
                tempListView.Items[L].SubItems.Add(tempStr3);

                // Set Test Score
                TempVar = RuntimeHelpers.GetObjectValue(RsData.Fields["Test_Score"].Value);
                string tempStr4 = Module_Public.CheckNULL(ref TempVar);
                RsData.Fields["Test_Score"].Value = RuntimeHelpers.GetObjectValue(TempVar);
                tempListView.Items[L].SubItems.Add(tempStr4);

                // Score and side are read again after the write-back and passed to SETSCOREVIEW
                // ten times, once per score column from 10 down to 1. Example: score 7 on side 1
                // puts '□' in the column for 7 and empty text in the other nine.
                int testScore = Conversions.ToInteger(RsData.Fields["Test_Score"].Value);
                int testSide = Conversions.ToInteger(RsData.Fields["TESTSIDE"].Value);
                tempListView.Items[L].SubItems.Add(SETSCOREVIEW(testScore, testSide, 10));
                tempListView.Items[L].SubItems.Add(SETSCOREVIEW(testScore, testSide, 9));
                tempListView.Items[L].SubItems.Add(SETSCOREVIEW(testScore, testSide, 8));
                tempListView.Items[L].SubItems.Add(SETSCOREVIEW(testScore, testSide, 7));
                tempListView.Items[L].SubItems.Add(SETSCOREVIEW(testScore, testSide, 6));
                tempListView.Items[L].SubItems.Add(SETSCOREVIEW(testScore, testSide, 5));
                tempListView.Items[L].SubItems.Add(SETSCOREVIEW(testScore, testSide, 4));
                tempListView.Items[L].SubItems.Add(SETSCOREVIEW(testScore, testSide, 3));
                tempListView.Items[L].SubItems.Add(SETSCOREVIEW(testScore, testSide, 2));
                tempListView.Items[L].SubItems.Add(SETSCOREVIEW(testScore, testSide, 1));

                // Set Test Left
                TempVar = RuntimeHelpers.GetObjectValue(RsData.Fields["Test_Number"].Value);
                string tempStr5 = Module_Public.CheckNULL(ref TempVar);
                RsData.Fields["Test_Number"].Value = RuntimeHelpers.GetObjectValue(TempVar);
                // A remaining count of "0" is shown as an empty cell; any other value is shown as
                // read.
                if (Operators.CompareString(tempStr5, "0", false) == 0)
                {
                    tempListView.Items[L].SubItems.Add("");
                }
                else
                {
                    TempVar = RuntimeHelpers.GetObjectValue(RsData.Fields["Test_Number"].Value);
                    string tempStr6 = Module_Public.CheckNULL(ref TempVar);
                    RsData.Fields["Test_Number"].Value = RuntimeHelpers.GetObjectValue(TempVar);
                    tempListView.Items[L].SubItems.Add(tempStr6);
                }

                // Set Cam Settings
                TempVar = RuntimeHelpers.GetObjectValue(RsData.Fields["Test_CAM1"].Value);
                // Camera #1's value is later used as the video file path when the row is selected;
                // camera #2 is only shown in TextBox14.
                string tempStr7 = Module_Public.CheckNULL(ref TempVar);
                RsData.Fields["Test_CAM1"].Value = RuntimeHelpers.GetObjectValue(TempVar);
                tempListView.Items[L].SubItems.Add(tempStr7);
                TempVar = RuntimeHelpers.GetObjectValue(RsData.Fields["Test_CAM2"].Value);
                string tempStr8 = Module_Public.CheckNULL(ref TempVar);
                RsData.Fields["Test_CAM2"].Value = RuntimeHelpers.GetObjectValue(TempVar);
                tempListView.Items[L].SubItems.Add(tempStr8);

                // Test Date
                TempVar = RuntimeHelpers.GetObjectValue(RsData.Fields["TestDate"].Value);
                string tempStr9 = Module_Public.CheckNULL(ref TempVar);
                RsData.Fields["TestDate"].Value = RuntimeHelpers.GetObjectValue(TempVar);
                tempListView.Items[L].SubItems.Add(tempStr9);

                // Pass / Fail
                if (Operators.CompareString(Conversions.ToString(RsData.Fields["Pass_Fail"].Value), "P", false) == 0)
                {
                    // Only rows whose Pass_Fail is exactly "P" reach the chart array, so with the
                    // failure filter none do. TESTNO and TESTSIDE index OBBEVIK_Data directly, so a
                    // later passed row for the same trial and side overwrites an earlier one; in
                    // Testdate order the newest wins.
                    int locTestNo = Conversions.ToInteger(RsData.Fields["TESTNO"].Value);
                    int locTestSide = Conversions.ToInteger(RsData.Fields["TESTSIDE"].Value);
                    {
                        ref var withBlock = ref Module_Public.OBBEVIK_Data[locTestNo, locTestSide];
                        withBlock.TestScore = Conversions.ToInteger(RsData.Fields["Test_Score"].Value);
                        withBlock.TestTime = Conversions.ToDouble(RsData.Fields["Test_time"].Value);
                        withBlock.TestLeft = Conversions.ToInteger(RsData.Fields["Test_number"].Value);
                    }

                    tempListView.Items[L].SubItems.Add("成功");
                }
                else
                {
                    tempListView.Items[L].SubItems.Add("失敗");
                }

                tempListView = null;
                RsData.MoveNext();
                L = checked(L + 1);
            }
            RsData.Close();
            ResultView.EndUpdate();
        }

        /// <summary>
        /// Maps an age in years to an age band row. An age of 3 or under gives 0, and ages 4 to 10
        /// each get their own row, 1 to 7. Then 11–13 gives 8, 14–19 gives 9, each decade from the
        /// 20s to the 70s gives 10 to 15, and 80 or over gives 16. Example: age 45 gives 12. Age 0
        /// first falls into the first branch and is then set to -1 by the last check, which moves
        /// the band out of view.
        /// </summary>
        private void GetAgeColor(ref int age)
        {
            if (age <= 3)
            {
                ID_AgeColor = 0;
            }
            else if (age == 4)
            {
                ID_AgeColor = 1;
            }
            else if (age == 5)
            {
                ID_AgeColor = 2;
            }
            else if (age == 6)
            {
                ID_AgeColor = 3;
            }
            else if (age == 7)
            {
                ID_AgeColor = 4;
            }
            else if (age == 8)
            {
                ID_AgeColor = 5;
            }
            else if (age == 9)
            {
                ID_AgeColor = 6;
            }
            else if (age == 10)
            {
                ID_AgeColor = 7;
            }
            else if (11 <= age & age <= 13)
            {
                ID_AgeColor = 8;
            }
            else if (14 <= age & age <= 19)
            {
                ID_AgeColor = 9;
            }
            else if (20 <= age & age <= 29)
            {
                ID_AgeColor = 10;
            }
            else if (30 <= age & age <= 39)
            {
                ID_AgeColor = 11;
            }
            else if (40 <= age & age <= 49)
            {
                ID_AgeColor = 12;
            }
            else if (50 <= age & age <= 59)
            {
                ID_AgeColor = 13;
            }
            else if (60 <= age & age <= 69)
            {
                ID_AgeColor = 14;
            }
            else if (70 <= age & age <= 79)
            {
                ID_AgeColor = 15;
            }
            else if (80 <= age)
            {
                ID_AgeColor = 16;
            }
            else
            {
                ID_AgeColor = -1;
            }

            if (age == 0)
            {
                ID_AgeColor = -1;
            }
        }

        /// <summary>
        /// Returns the mark for one score column: when the trial's score testScore equals the column's
        /// score columnScore, '○' for side 0 and '□' for any other side; otherwise an empty string.
        /// </summary>
        public string SETSCOREVIEW(int testScore, int testSide, int columnScore)
        {
            if (testScore == columnScore)
            {
                if (testSide == 0)
                {
                    return "○";
                }
                else
                {
                    return "□";
                }
            }
            else
            {
                return "";
            }
        }

        private bool AVIPlayerOpen(string mFilename, string mSampTimeStr)
        {
            long i;
            double tempDoub;
            int counter = 0;
            DsVideoPreviewDock1.Visible = false;
            ImageDisplay1.Visible = true;
            AviPlayer1.FileName = mFilename;
            // The output pin is connected to the display on each open so that frames reach
            // ImageDisplay1.
            AviPlayer1.OutputPin.Connect((OpenWire.Proxy.Pin)ImageDisplay1.InputPin);
            ImageDisplay1.Enabled = true;
            bool sw = AviPlayer1.Open();
            AviPlayer1.Loop = true;
            if (sw)
            {
                bool chk;
                chk = AviPlayer1.Opened;
                // The polling loop has no delay, so its 100 tries pass almost at once; if Opened
                // is still false after them, the method reports failure.
                while (!chk)
                {
                    chk = AviPlayer1.Opened;
                    counter = checked(counter + 1);
                    if (counter > 100)
                    {
                        return false;
                    }
                }
                AviPlayer1.Enabled = true;
                AviPlayer1.Start();
                i = AviPlayer1.FramesCount;
                // DurationTime divided by 1e7 gives the duration on the seconds scale the time box
                // uses.
                tempDoub = AviPlayer1.DurationTime / 1e7d;
                if (AviPlayer1.Paused)
                {
                    AviPlayer1.Resume();
                    Btn_Play.Text = "停止";
                }

                // The frame count becomes the track bar maximum; a count beyond int range would
                // throw in this checked cast.
                Trk_Pos.Maximum = checked((int)i);
                // The recorded time plus INI_CameraEXT is the span the clip covers. Example: a
                // 12.0 s clip for a 5.5 s trial with an extension of 0.5 gives mRate = 12 / 6 = 2,
                // so the time box counts from 0 to 6.0 over the clip.
                double tempSampTime = Conversions.ToDouble(mSampTimeStr) + Module_Public.OBBEVIK_INI.INI_CameraEXT;
                gSampTime = tempSampTime;
                // A zero span would divide by zero, so the rate falls back to 1 and the box shows
                // clip time.
                if (tempSampTime == 0d)
                {
                    mRate = 1d;
                }
                else
                {
                    mRate = tempDoub / tempSampTime;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// DirectShow counterpart of AVIPlayerOpen, with the same polling, looping, track bar and
        /// rate logic. The video goes to DsVideoPreviewDock1 through the player's preview pin, and
        /// ImageDisplay1 is hidden.
        /// </summary>
        private bool DSPlayerOpen(string mFilename, string mSampTimeStr)
        {
            long i;
            double tempDoub;
            int counter = 0;
            ImageDisplay1.Visible = false;
            DsVideoPreviewDock1.Visible = true;
            DsVideoPlayer1.FileName = mFilename;
            // The preview pin is connected to the dock on each open so the picture appears inside
            // the group box.
            DsVideoPlayer1.VideoPreview.PreviewPin.Connect((OpenWire.Proxy.Pin)DsVideoPreviewDock1.PreviewPin);
            DsVideoPlayer1.VideoPreview.Enabled = true;
            ImageDisplay1.Enabled = true;
            bool sw = DsVideoPlayer1.Open();
            DsVideoPlayer1.Loop = true;
            if (sw)
            {
                bool chk;
                chk = DsVideoPlayer1.Opened;
                while (!chk)
                {
                    chk = DsVideoPlayer1.Opened;
                    counter = checked(counter + 1);
                    if (counter > 100)
                    {
                        return false;
                    }
                }
                DsVideoPlayer1.Enabled = true;
                DsVideoPlayer1.Start();
                i = DsVideoPlayer1.FramesCount;
                tempDoub = DsVideoPlayer1.DurationTime / 1e7d;
                if (DsVideoPlayer1.Paused)
                {
                    DsVideoPlayer1.Resume();
                    Btn_Play.Text = "停止";
                }

                Trk_Pos.Maximum = checked((int)i);
                double tempSampTime = Conversions.ToDouble(mSampTimeStr) + Module_Public.OBBEVIK_INI.INI_CameraEXT;
                gSampTime = tempSampTime;
                if (tempSampTime == 0d)
                {
                    mRate = 1d;
                }
                else
                {
                    mRate = tempDoub / tempSampTime;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the selected row's camera #1 file into the active player. Column 16 holds the path
        /// and column 17 goes to TextBox14. Columns 1 and 18 form the caption, and column 3, the
        /// trial time, becomes the sample time for the rate. Any exception while closing or opening
        /// leaves VideoReady false, and the block at the end then resets the track bar, time box
        /// and play button and closes the player.
        /// </summary>
        private void ResultView_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool SelectedData;
            int SelectedCount;
            string SetsamTime;
            SelectedData = false;
            SelectedCount = 0;
            SetsamTime = "0";
            // With several rows selected, the last one's values win. Returning on an unchanged
            // path keeps the player as it is when a row with the same file is reselected. It also
            // means a file that failed to open is not retried by reselecting it.
            foreach (ListViewItem receive in ResultView.SelectedItems)
            {
                SelectedCount = checked(SelectedCount + 1);
                if (Operators.CompareString(mSeletctDataBuff, receive.SubItems[16].Text, false) == 0)
                {
                    return;
                }

                TextBox13.Text = receive.SubItems[16].Text;
                mSeletctDataBuff = TextBox13.Text;
                TextBox14.Text = receive.SubItems[17].Text;
                Label13.Text = receive.SubItems[1].Text + "  (" + receive.SubItems[18].Text + ")";
                SetsamTime = receive.SubItems[3].Text;
                SelectedData = true;
            }

            // The event also fires when a selection is removed; with nothing selected, the player
            // is left alone.
            if (SelectedCount == 0)
            {
                return;
            }

            try
            {
                // The previous video is stopped and closed only if one was opened, and the timer
                // is switched off with it.
                if (VideoReady)
                {
                    if (UseAVIPlayer)
                    {
                        AviPlayer1.Stop();
                        AviPlayer1.Close();
                    }
                    else
                    {
                        DsVideoPlayer1.Stop();
                        DsVideoPlayer1.Close();
                    }

                    Timer1.Enabled = false;
                }

                // The file is opened only when the path box is not empty and a row supplied it.
                // FileSystem.Dir returns an empty string when no normal file matches the path,
                // which counts as not ready.
                if (!(Operators.CompareString(TextBox13.Text, "", false) == 0) & SelectedData)
                {
                    if (UseAVIPlayer)
                    {
                        AviPlayer1.Close();
                    }
                    else
                    {
                        DsVideoPlayer1.Close();
                    }

                    if (Operators.CompareString(FileSystem.Dir(TextBox13.Text, FileAttribute.Normal), "", false) != 0)
                    {
                        if (UseAVIPlayer)
                        {
                            VideoReady = AVIPlayerOpen(TextBox13.Text, SetsamTime);
                        }
                        else
                        {
                            VideoReady = DSPlayerOpen(TextBox13.Text, SetsamTime);
                        }

                        // The play button is enabled whether or not the open succeeded; the check
                        // at the end disables it again on failure.
                        Btn_Play.Enabled = true;
                        Timer1.Enabled = false;
                    }
                    else
                    {
                        VideoReady = false;
                    }
                }
                else
                {
                    VideoReady = false;
                }
            }
            catch (Exception)
            {
                VideoReady = false;
            }

            // On the failure path the track bar is emptied and disabled and the time box shows the
            // no-value text. Both video surfaces are hidden, and the active player is stopped and
            // closed.
            if (!VideoReady)
            {
                Trk_Pos.Value = 0;
                Trk_Pos.Minimum = 0;
                Trk_Pos.Maximum = 0;
                Btn_Play.Enabled = false;
                TextBox15.Text = "---秒";
                Trk_Pos.Enabled = false;
                ImageDisplay1.Visible = false;
                DsVideoPreviewDock1.Visible = false;
                if (UseAVIPlayer)
                {
                    AviPlayer1.Stop();
                    AviPlayer1.Close();
                }
                else
                {
                    DsVideoPlayer1.Stop();
                    DsVideoPlayer1.Close();
                }

                Timer1.Enabled = false;
            }
        }

        private void Trk_Pos_Scroll(object sender, EventArgs e)
        {
            if (!VideoReady)
            {
                return;
            }
        }

        /// <summary>
        /// Runs every 33 ms while enabled and switches itself off once a seek is in progress.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (mSeek)
            {
                Timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Close raises FormClosing with a user close reason, which Form_Analysis_FormClosing lets
        /// through.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The three radio handlers run on every change of Checked, not only when a button becomes
        /// checked. Each sets its filter and reloads at once, so switching between two buttons
        /// reloads the list for both of them.
        /// </summary>
        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            DataFilter = "P";
            SetTestResult2();
        }

        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            DataFilter = "F";
            SetTestResult2();
        }

        private void RadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            DataFilter = "%";
            SetTestResult2();
        }

        /// <summary>
        /// Builds the report inputs and opens Form_Report. It reloads the header from the database,
        /// picks an output folder and draws either the comparison chart or the single chart. It
        /// then writes Pic_Chart to test.Png and Pic_age to test2.png in that folder, releases both
        /// images, and shows the report form centred over the main MDI window.
        /// </summary>
        private void Button_Reprot_Click(object sender, EventArgs e)
        {
            Form_Report newForm;
            string SaveFileName;
            string dirBuff;
            SetTestResult();
            // GetOS() == 1 selects the web root folder. Otherwise, or when FileSystem.Dir cannot
            // find that folder, the root of C: is used.
            if (Module_Public.GetOS() == 1)
            {
                dirBuff = @"C:\inetpub\wwwroot\";
            }
            else
            {
                dirBuff = @"c:\";
            }

            if (Operators.CompareString(FileSystem.Dir(dirBuff, FileAttribute.Directory), "", false) == 0)
            {
                dirBuff = @"c:\";
            }

            // With comparison on but no earlier session chosen, a message is shown and nothing is
            // drawn or saved.
            if (CheckBox1.Checked && ComboBox3.SelectedIndex == -1)
            {
                Interaction.MsgBox("比較データを選択してください。", MsgBoxStyle.Information, "比較データ選択");
                return;
            }

            if (CheckBox1.Checked)
            {
                SetPicture2();
            }
            else
            {
                SetPicture();
            }

            {
                var picBuff = Pic_Chart;
                // The image is saved only if it exists and the folder still resolves. Afterwards
                // it is disposed and set to null, so Pic_Chart holds no image until the next
                // report draws a new one.
                if (picBuff.Image is not null && Operators.CompareString(FileSystem.Dir(dirBuff, FileAttribute.Directory), "", false) != 0)
                {
                    SaveFileName = dirBuff + "test.Png";
                    picBuff.Image.Save(SaveFileName, System.Drawing.Imaging.ImageFormat.Png);
                    picBuff.Image.Dispose();
                    picBuff.Image = null;
                }
            }

            {
                var picBuff = Pic_age;
                if (picBuff.Image is not null && Operators.CompareString(FileSystem.Dir(dirBuff, FileAttribute.Directory), "", false) != 0)
                {
                    SaveFileName = dirBuff + "test2.png";
                    picBuff.Image.Save(SaveFileName, System.Drawing.Imaging.ImageFormat.Png);
                    picBuff.Image.Dispose();
                    picBuff.Image = null;
                }
            }

            newForm = new Form_Report();
            newForm.StartPosition = FormStartPosition.Manual;
            // Centres the report over the main window. With the main window at Left 100 and 1200
            // wide and a report 800 wide, Left = 100 + (1200-800)/2 = 300; Top is worked out the
            // same way from the heights.
            newForm.Left = checked(OBBEVIK.My.MyProject.Forms.Form_MDIMain.Left + (OBBEVIK.My.MyProject.Forms.Form_MDIMain.Width - newForm.Width) / 2);
            newForm.Top = checked(OBBEVIK.My.MyProject.Forms.Form_MDIMain.Top + (OBBEVIK.My.MyProject.Forms.Form_MDIMain.Height - newForm.Height) / 2);
            newForm.Show();
        }

        /// <summary>
        /// Routes the combo box choice through the radio buttons, whose CheckedChanged handlers set
        /// DataFilter and reload; an index of -1 changes nothing.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                {
                    RadioButton1.Checked = true;
                    break;
                }

                case 1:
                {
                    RadioButton2.Checked = true;
                    break;
                }

                case 2:
                {
                    RadioButton3.Checked = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Sets the side clause and reloads at once: index 1 keeps only side 0 and index 2 only
        /// side 1. The reload also runs for index -1, keeping the previous SideFilter.
        /// </summary>
        private void ComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (ComboBox2.SelectedIndex)
            {
                case 0:
                {
                    SideFilter = "";
                    break;
                }

                case 1:
                {
                    SideFilter = "and [testside]=0";
                    break;
                }

                case 2:
                {
                    SideFilter = "and [testside]=1";
                    break;
                }
            }
            SetTestResult2();
        }

        /// <summary>
        /// Unchecking turns comparison off, and checking rebuilds the list of earlier sessions to
        /// compare with.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            bool selectCheck = true;
            bool tempbool = CheckBox1.Checked;
            if (tempbool == false)
            {
                DisableCheck();
            }
            else if (tempbool == selectCheck)
            {
                EnableCheck();
            }
        }

        /// <summary>
        /// Disables the session picker and clears COMP_Report; comparison data already loaded into
        /// OBBEVIK_Data_COMP stays as it is.
        /// </summary>
        private void DisableCheck()
        {
            Label16.Enabled = false;
            ComboBox3.Enabled = false;
            Module_Public.COMP_Report = false;
        }

        /// <summary>
        /// Fills ComboBox3 with the test dates and the hidden ComboBox4 with the test IDs of every
        /// other session for this patient. Both lists gain an entry in the same step, so an index
        /// in one refers to the same session in the other. The current TestID is skipped.
        /// </summary>
        private void EnableCheck()
        {
            Label16.Enabled = true;
            ComboBox3.Enabled = true;
            Module_Public.COMP_Report = true;
            // Both lists are emptied first so repeated checking does not duplicate entries; any
            // earlier choice is lost.
            ComboBox3.Items.Clear();
            ComboBox4.Items.Clear();
            RsTest_Info.Open("[OBBEVIK_TEST_INFO] where [globalID]='" + QuoteSql(Module_Public.CurrentPatient.GlobalID) + "'", Module_Public.DB_OBBEVIK, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic, -1);
            while (!RsTest_Info.EOF)
            {
                if (Operators.CompareString(Module_Public.CurrentData.TestID, Conversions.ToString(RsTest_Info.Fields["TestID"].Value), false) != 0)
                {
                    ComboBox3.Items.Add(RuntimeHelpers.GetObjectValue(RsTest_Info.Fields["TestDate"].Value));
                    ComboBox4.Items.Add(RuntimeHelpers.GetObjectValue(RsTest_Info.Fields["TestID"].Value));
                }

                RsTest_Info.MoveNext();
            }
            RsTest_Info.Close();
        }

        /// <summary>
        /// Loads the chosen earlier session into Module_Public.OBBEVIK_Data_COMP. The hidden ComboBox4
        /// is moved to the same index so its text is that session's TestID. Unlike SetTestResult2,
        /// every row is read whatever its Pass_Fail value, and a later row for the same trial and
        /// side overwrites an earlier one.
        /// </summary>
        private void ComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first means slots that the chosen session lacks don't keep values from a
            // previous choice.
            Module_Public.OBBEVIK_Data_Comp_Clear();
            ComboBox4.SelectedIndex = ComboBox3.SelectedIndex;
            RsData.Open("[OBBEVIK_Result] where [globalID]='" + QuoteSql(Module_Public.CurrentPatient.GlobalID) + "' and [testID]='" + QuoteSql(ComboBox4.Text) + "'", System.Reflection.Missing.Value, ADODB.CursorTypeEnum.adOpenUnspecified, ADODB.LockTypeEnum.adLockUnspecified, -1);

            // TESTNO and TESTSIDE index OBBEVIK_Data_COMP directly, so values outside its bounds
            // throw.
            while (!RsData.EOF)
            {
                int locTestNo = Conversions.ToInteger(RsData.Fields["TESTNO"].Value);
                int locTestSide = Conversions.ToInteger(RsData.Fields["TESTSIDE"].Value);
                {
                    ref var withBlock1 = ref Module_Public.OBBEVIK_Data_COMP[locTestNo, locTestSide];
                    withBlock1.TestScore = Conversions.ToInteger(RsData.Fields["Test_Score"].Value);
                    withBlock1.TestTime = Conversions.ToDouble(RsData.Fields["Test_time"].Value);
                    withBlock1.TestLeft = Conversions.ToInteger(RsData.Fields["Test_number"].Value);
                }

                RsData.MoveNext();
            }
            RsData.Close();
        }

        /// <summary>
        /// Asks for a CSV path, starting in the application folder; cancelling leaves fileName
        /// empty and nothing is written.
        /// </summary>
        private void Btn_TextOut_Click(object sender, EventArgs e)
        {
            string fileName = "";
            var withBlock = SaveFileDialog;
            withBlock.InitialDirectory = OBBEVIK.My.MyProject.Application.Info.DirectoryPath;
            withBlock.Filter = "CSV ファイル (*.CSV)|*.csv|全てのファイル (*.*)|*.*";
            withBlock.FilterIndex = 1;
            withBlock.RestoreDirectory = true;
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = SaveFileDialog.FileName;
            }

            if (Operators.CompareString(fileName, "", false) != 0)
            {
                ExportData(fileName);
            }
        }

        /// <summary>
        /// Writes three blocks to the chosen file in Shift-JIS: the patient header, the session
        /// header from the text boxes, and one line per row now in ResultView. The current filters
        /// therefore decide which trials are exported. Values are joined with commas as they stand,
        /// without quoting. Any failure while opening or writing shows an error naming the file.
        /// </summary>
        private void ExportData(string F)
        {
            string ErrMsg;
            StreamWriter SW = null;
            try
            {

                // Open File
                SW = new StreamWriter(F, false, System.Text.Encoding.GetEncoding("Shift-JIS"));

                // Header Paragraph
                SW.WriteLine("被験者名,被験者ID,性別,利き側,患側,疾患,診断");
                // Gender and the dominant and involved sides are integers used as indexes into
                // GenderSTR and SideSTR; a value outside those arrays throws and ends in the error
                // message.
                SW.WriteLine(Module_Public.CurrentPatient.PatientName + "," + 
                             Module_Public.CurrentPatient.PatientID + "," +
                             Module_Public.GenderSTR[Conversions.ToInteger(Module_Public.CurrentPatient.Gender)] + "," +
                             Module_Public.SideSTR[Conversions.ToInteger(Module_Public.CurrentPatient.Dominant)] + "," +
                             Module_Public.SideSTR[Conversions.ToInteger(Module_Public.CurrentPatient.Involved)] + "," + 
                             Module_Public.CurrentPatient.Disease + "," + 
                             Module_Public.CurrentPatient.Diagnosis);
                SW.WriteLine("");

                // Test Infomation
                SW.WriteLine("計測日,計測時年令,計測者,右側点数,左側点数");
                // Session values come from the text boxes, so unsaved edits to age or inspector
                // are exported as typed.
                SW.WriteLine(TextBox7.Text + "," + 
                             TextBox8.Text + "," + 
                             TextBox9.Text + "," + 
                             TextBox10.Text + "," + 
                             TextBox11.Text);
                SW.WriteLine("");

                // Test Detail
                SW.WriteLine("テストNO,測定側,測定時間,得点,残り");
                int i;
                {
                    int loopTo = checked(ResultView.Items.Count - 1);
                    i = 0;
                    // Columns 1, 2, 3, 4 and 15 give test name, side, time, score and remaining,
                    // matching the header line above.
                    for (; i <= loopTo; i = checked(i + 1))
                        SW.WriteLine(ResultView.Items[i].SubItems[1].Text + "," + ResultView.Items[i].SubItems[2].Text + "," + ResultView.Items[i].SubItems[3].Text + "," + ResultView.Items[i].SubItems[4].Text + "," + ResultView.Items[i].SubItems[15].Text);
                }

                // Close and clean up
                SW.Close();
                // The success message appears only after the file has been closed.
                Interaction.MsgBox("データが作成されました。", MsgBoxStyle.Information, "テキストデータ作成");
            }
            catch (Exception)
            {
                SW?.Dispose();
                ErrMsg = F + "を開く事ができません!\rこのファイルを閉じてからもう一度操作を行てください";
                Interaction.MsgBox(ErrMsg, MsgBoxStyle.Critical, "ファイルオープンエラー");
            }
        }

        /// <summary>
        /// Refuses to close when the MDI parent is closing and tells the user to leave through the
        /// close button; other close reasons, including Close() from that button, go ahead.
        /// </summary>
        private void Form_Analysis_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.MdiFormClosing)
            {
                Interaction.MsgBox("[終了]ボタンで最初の画面に戻って終了して下さい", MsgBoxStyle.Critical, "ここでは[x]は有効ではありません");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Clearing the last path before selecting the first row makes
        /// ResultView_SelectedIndexChanged open that row's video rather than return early.
        /// </summary>
        private void Form_Analysis_Shown(object sender, EventArgs e)
        {
            mSeletctDataBuff = "";
            if (ResultView.Items.Count != 0)
                ResultView.Items[0].Selected = true;
        }

        /// <summary>
        /// Saves the editable header fields (age, inspector, memo) back to the current session's
        /// OBBEVIK_TEST_INFO record with a single Update, then closes the shared recordset.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            RsTest_Info.Open("[OBBEVIK_TEST_INFO] where [globalID]='" + QuoteSql(Module_Public.CurrentPatient.GlobalID) + "' and [TestID]='" + QuoteSql(Module_Public.CurrentData.TestID) + "'", Module_Public.DB_OBBEVIK, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic, -1);
            RsTest_Info.Fields["Age_at_Test"].Value = TextBox8.Text;
            RsTest_Info.Fields["Inspector"].Value = TextBox9.Text;
            RsTest_Info.Fields["MEMO"].Value = TextBox12.Text;
            RsTest_Info.Update();
            RsTest_Info.Close();
        }

        /// <summary>
        /// Marks any typed character outside '0' (48) to '9' (57) as handled, except backspace.
        /// Only key presses pass through this check, so text pasted into the box is not filtered.
        /// </summary>
        private void TextBox8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < (char)48 | e.KeyChar > (char)57) & !(Operators.CompareString(Conversions.ToString(e.KeyChar), Constants.vbBack, false) == 0))
            {
                // 数以外が押された場合は 【e.Handled】 に 【True】 をセット
                e.Handled = true;
            }
        }

        /// <summary>
        /// Both players are closed whichever one was in use.
        /// </summary>
        private void Form_Analysis_FormClosed(object sender, FormClosedEventArgs e)
        {
            AviPlayer1.Close();
            DsVideoPlayer1.Close();
        }

        private void Trk_Pos_Move(object sender, EventArgs e)
        {
        }

        private void Trk_Pos_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Seeks to the track bar position when the mouse is released; the AVI path sets
        /// CurrentFrame directly. The DirectShow path hides the preview and restarts at frame 0
        /// under pin clocking. It then advances one frame every 2 ms, pumping messages, until it
        /// reaches the target, returns to the internal clock, shows the preview and leaves the
        /// player paused there. Example: a target of 150 takes 150 steps, so at least about 300 ms.
        /// </summary>
        private void Trk_Pos_MouseUp(object sender, MouseEventArgs e)
        {
            if (UseAVIPlayer)
            {
                AviPlayer1.CurrentFrame = checked((uint)Trk_Pos.Value);
                mSeekFrame = Trk_Pos.Value;
            }
            else
            {
                // mSeek is raised before stepping so that DsVideoPlayer1_Progress skips its
                // updates and the timer stops while frames are advanced by hand. The track bar is
                // disabled so it cannot be moved mid-seek.
                mSeek = true;
                mSetSeekFrame = Trk_Pos.Value;
                mSeekFrame = Trk_Pos.Value;
                Trk_Pos.Enabled = false;
                DsVideoPlayer1.VideoPreview.Visible = false;
                DsVideoPlayer1.CurrentFrame = 0L;
                DsVideoPlayer1.ClockSource = Ixvotix.BasicLab.ClockSource.External;
                DsVideoPlayer1.Start();
                // The loop ends only on an exact match, counting up from 0; a target of 0 skips it
                // entirely.
                while (DsVideoPlayer1.CurrentFrame != mSetSeekFrame)
                {
                    Cursor = Cursors.WaitCursor;
                    DsVideoPlayer1.CurrentFrame = checked(DsVideoPlayer1.CurrentFrame + 1L);
                    System.Threading.Thread.Sleep(2);
                    Application.DoEvents();
                }

                // The short sleep after returning to the internal clock comes before progress
                // updates resume.
                DsVideoPlayer1.ClockSource = Ixvotix.BasicLab.ClockSource.Internal;
                System.Threading.Thread.Sleep(10);
                mSeek = false;
                DsVideoPlayer1.VideoPreview.Visible = true;
                Trk_Pos.Value = checked((int)mSetSeekFrame);
                DsVideoPlayer1.Pause();
                Trk_Pos.Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Records the starting position; MouseUp overwrites mSeekFrame with the release position.
        /// </summary>
        private void Trk_Pos_MouseDown(object sender, MouseEventArgs e)
        {
            mSeekFrame = Trk_Pos.Value;
        }

        /// <summary>
        /// Shows the current time divided by mRate with one decimal, so 8.0 s into a clip with
        /// mRate 2 shows 4.0. It also moves the track bar to the current frame.
        /// </summary>
        private void AviPlayer1_Progress(object Sender, Ixvotix.BasicLab.ProgressEventArgs Args)
        {
            TextBox15.Text = Strings.Format(AviPlayer1.CurrentTime / 1e7d / mRate, "0.0") + " 秒";
            double sn = AviPlayer1.CurrentFrame;
            Trk_Pos.Value = checked((int)Math.Round(sn));
        }

        private void AviPlayer1_CaptionText(object Sender, Ixvotix.BasicLab.TextCaptionEventArgs Args)
        {
        }

        /// <summary>
        /// Toggles play and pause, using the button caption as the state. '再生' means paused, so the
        /// click resumes and sets the caption to '停止'; any other caption pauses and sets '再生'.
        /// Nothing happens until a video is ready.
        /// </summary>
        private void Btn_Play_Click(object sender, EventArgs e)
        {
            if (VideoReady)
            {
                if (Operators.CompareString(Btn_Play.Text, "再生", false) == 0)
                {
                    if (UseAVIPlayer)
                    {
                        AviPlayer1.Resume();
                    }
                    else
                    {
                        // A seek can leave the DirectShow player on pin clocking, so it is
                        // switched back to the internal clock before resuming.
                        if (DsVideoPlayer1.ClockSource == Ixvotix.BasicLab.ClockSource.External)
                        {
                            DsVideoPlayer1.ClockSource = Ixvotix.BasicLab.ClockSource.Internal;
                        }

                        DsVideoPlayer1.Resume();
                    }

                    Btn_Play.Text = "停止";
                    Trk_Pos.Enabled = false;
                }
                else
                {
                    // The AVI path allows seeking by track bar while paused; on the DirectShow
                    // path the track bar stays disabled.
                    if (UseAVIPlayer)
                    {
                        AviPlayer1.Pause();
                        Trk_Pos.Enabled = true;
                    }
                    else
                    {
                        DsVideoPlayer1.Pause();
                        Trk_Pos.Enabled = false;
                    }

                    Btn_Play.Text = "再生";
                }
            }
        }

        /// <summary>
        /// During a manual seek nothing is updated. Otherwise the time box shows CurrentTime / 1e7
        /// / mRate, the track bar follows the sample number the event reports, and a pending mOkApp
        /// restores the cursor.
        /// </summary>
        private void DsVideoPlayer1_Progress(object Sender, Ixvotix.BasicLab.ProgressEventArgs Args)
        {
            if (mSeek)
            {
            }
            else
            {
                TextBox15.Text = Strings.Format(DsVideoPlayer1.CurrentTime / 1e7d / mRate, "0.0") + " 秒";
                if (!mSeek)
                {
                    double sn = Args.CurrentSample;
                    Trk_Pos.Value = checked((int)Math.Round(sn));
                }

                if (mOkApp)
                {
                    Cursor = Cursors.Default;
                    mOkApp = false;
                }
            }
        }
    }
}
