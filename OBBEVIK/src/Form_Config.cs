/*
 * Lets the user edit the program's settings and saves them both to the INI file and to the shared
 * Module_Public.OBBEVIK_INI object. On load it fills the language, encoder and camera-extension
 * lists, reads the INI through Module_Public.LoadIniFile and copies the stored values into the
 * controls. The camera section is a cascade that runs through the single Capture1 instance gCam:
 * ticking the checkbox fills the device list, choosing a device fills the output pins, and
 * choosing a pin fills the formats, so each level can only be set after the one above it. OK runs
 * CheckData, writes everything and closes, and every close releases gCam.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OBBEVIK.My.Resources;

namespace OBBEVIK
{
    /// <summary>
    /// Borderless form with no control box, so the user leaves it through the OK and Cancel
    /// buttons; FormClosing refuses a close caused by the MDI parent closing.
    /// </summary>
    [DesignerGenerated]
    public class Form_Config : Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label_Facility;
        internal System.Windows.Forms.TextBox TextBox_Facility;
        internal System.Windows.Forms.Label Label_Language;
        internal System.Windows.Forms.ComboBox Combo_Language;
        internal System.Windows.Forms.Label Label_DBname;
        internal System.Windows.Forms.TextBox TextBox_DBName;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog;
        internal System.Windows.Forms.Button Button_SelectDBFile;
        internal System.Windows.Forms.Label Label_Format1;
        internal System.Windows.Forms.Label Label_Output1;
        internal System.Windows.Forms.Label Label_Camera1;
        /// <summary>
        /// Item indexes map one to one onto gCam.mDevList, gCam.mPinList and gCam.mFmtList, and
        /// those indexes are what the INI stores for device, pin and format.
        /// </summary>
        internal System.Windows.Forms.ComboBox ComboBox_Camera1;
        internal System.Windows.Forms.ComboBox ComboBox_Output1;
        internal System.Windows.Forms.ComboBox ComboBox_Format1;
        internal System.Windows.Forms.CheckBox CheckBox_Camera1;
        internal System.Windows.Forms.Label Label_Encoder;
        /// <summary>
        /// Item index equals the position in the CEncoder list, so the saved Encoder index and the
        /// display text Encoder_Str describe the same entry.
        /// </summary>
        internal System.Windows.Forms.ComboBox ComboBox_Encorder;
        internal System.Windows.Forms.Button Button_OK;
        internal System.Windows.Forms.Button Button_Cancel;
        internal System.Windows.Forms.Label Label_CamEXT;
        /// <summary>
        /// Holds the numbers 0 to 10 in order, so the saved SelectedIndex equals the chosen number.
        /// </summary>
        internal System.Windows.Forms.ComboBox ComboBox_CamEXT;
        /// <summary>
        /// Video folder path, written as VideoFolder; TextBox2 below holds the picture folder,
        /// written as PictureFolder.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox TextBox2;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Button Button1;
        internal System.Windows.Forms.Button Button2;
        internal System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape1;
        internal Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1;
        internal Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape2;
        internal System.Windows.Forms.Label Label12;
        internal Microsoft.VisualBasic.PowerPacks.LineShape LineShape2;
        internal Microsoft.VisualBasic.PowerPacks.LineShape LineShape1;
        internal System.Windows.Forms.Button Button3;
        internal System.Windows.Forms.Button Button4;
        internal System.Windows.Forms.ColorDialog ColorDialog1;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        /// <summary>
        /// Colour swatches: Panel2 is right-hand data, Panel3 left-hand data, Panel5 right-hand
        /// comparison and Panel4 left-hand comparison, matching the columns headed by Label6 and
        /// Label7 and the rows labelled by Label4 and Label5.
        /// </summary>
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel Panel3;
        internal System.Windows.Forms.Panel Panel4;
        internal System.Windows.Forms.Panel Panel5;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label7;

        /// <summary>
        /// One capture object for the form's lifetime; it holds the current device filter and the
        /// device, pin and format lists the combos read from, and FormClosed closes it.
        /// </summary>
        public Capture1 gCam;
        /// <summary>
        /// Stays false while Load restores selections in code, so the unusable-entry warnings stay
        /// silent until Shown sets it.
        /// </summary>
        bool mShow;

        /// <summary>
        /// When true, FormClosing lets every close through, including one caused by the MDI parent
        /// closing.
        /// </summary>
        public bool mCloseOK;
        public Form_Config()
        {
            Load += new System.EventHandler(Form_Config_Load);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form_Config_FormClosing);
            Shown += new System.EventHandler(Form_Config_Shown);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(Form_Config_FormClosed);
            // Created before any handler can run, because the camera handlers and FormClosed all
            // use it without a null check.
            gCam = new Capture1();
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // gCam is not disposed here; it is closed in Form_Config_FormClosed.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Designer layout. GroupBox1, which holds the language combo, and Button3 and Button4 are
        /// created with Visible false. ShapeContainer1 is added last, so it sits at the back of the
        /// z-order and its rounded rectangles are drawn behind the other controls.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.Label_Facility = new System.Windows.Forms.Label();
            this.TextBox_Facility = new System.Windows.Forms.TextBox();
            this.Label_Language = new System.Windows.Forms.Label();
            this.Combo_Language = new System.Windows.Forms.ComboBox();
            this.Label_DBname = new System.Windows.Forms.Label();
            this.TextBox_DBName = new System.Windows.Forms.TextBox();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Button_SelectDBFile = new System.Windows.Forms.Button();
            this.Label_Format1 = new System.Windows.Forms.Label();
            this.Label_Output1 = new System.Windows.Forms.Label();
            this.Label_Camera1 = new System.Windows.Forms.Label();
            this.ComboBox_Camera1 = new System.Windows.Forms.ComboBox();
            this.ComboBox_Output1 = new System.Windows.Forms.ComboBox();
            this.ComboBox_Format1 = new System.Windows.Forms.ComboBox();
            this.CheckBox_Camera1 = new System.Windows.Forms.CheckBox();
            this.Label_Encoder = new System.Windows.Forms.Label();
            this.ComboBox_Encorder = new System.Windows.Forms.ComboBox();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Label_CamEXT = new System.Windows.Forms.Label();
            this.ComboBox_CamEXT = new System.Windows.Forms.ComboBox();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.RectangleShape1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.LineShape2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.LineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.RectangleShape2 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.Label12 = new System.Windows.Forms.Label();
            this.Button3 = new System.Windows.Forms.Button();
            this.Button4 = new System.Windows.Forms.Button();
            this.ColorDialog1 = new System.Windows.Forms.ColorDialog();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Panel1.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // Label_Facility
            //
            this.Label_Facility.BackColor = System.Drawing.Color.White;
            this.Label_Facility.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label_Facility.Location = new System.Drawing.Point(43, 104);
            this.Label_Facility.Name = "Label_Facility";
            this.Label_Facility.Size = new System.Drawing.Size(108, 19);
            this.Label_Facility.TabIndex = 0;
            this.Label_Facility.Text = "Label_Facility";
            this.Label_Facility.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // TextBox_Facility
            //
            this.TextBox_Facility.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TextBox_Facility.Location = new System.Drawing.Point(151, 104);
            this.TextBox_Facility.Name = "TextBox_Facility";
            this.TextBox_Facility.Size = new System.Drawing.Size(423, 22);
            this.TextBox_Facility.TabIndex = 1;
            //
            // Label_Language
            //
            this.Label_Language.BackColor = System.Drawing.Color.LemonChiffon;
            this.Label_Language.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Language.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label_Language.Location = new System.Drawing.Point(-53, 13);
            this.Label_Language.Name = "Label_Language";
            this.Label_Language.Size = new System.Drawing.Size(108, 19);
            this.Label_Language.TabIndex = 2;
            this.Label_Language.Text = "Label_Language";
            this.Label_Language.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Combo_Language
            //
            this.Combo_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combo_Language.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Combo_Language.FormattingEnabled = true;
            this.Combo_Language.Location = new System.Drawing.Point(55, 13);
            this.Combo_Language.Name = "Combo_Language";
            this.Combo_Language.Size = new System.Drawing.Size(156, 21);
            this.Combo_Language.TabIndex = 3;
            this.Combo_Language.SelectedIndexChanged += new System.EventHandler(this.Combo_Language_SelectedIndexChanged);
            //
            // Label_DBname
            //
            this.Label_DBname.BackColor = System.Drawing.Color.White;
            this.Label_DBname.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label_DBname.Location = new System.Drawing.Point(43, 151);
            this.Label_DBname.Name = "Label_DBname";
            this.Label_DBname.Size = new System.Drawing.Size(108, 19);
            this.Label_DBname.TabIndex = 4;
            this.Label_DBname.Text = "Label_DBname";
            this.Label_DBname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // TextBox_DBName
            //
            this.TextBox_DBName.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TextBox_DBName.Location = new System.Drawing.Point(151, 151);
            this.TextBox_DBName.Multiline = true;
            this.TextBox_DBName.Name = "TextBox_DBName";
            this.TextBox_DBName.Size = new System.Drawing.Size(348, 19);
            this.TextBox_DBName.TabIndex = 5;
            this.TextBox_DBName.TextChanged += new System.EventHandler(this.TextBox_DBName_TextChanged);
            //
            // Button_SelectDBFile
            //
            this.Button_SelectDBFile.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.Button_SelectDBFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_SelectDBFile.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button_SelectDBFile.ForeColor = System.Drawing.Color.Black;
            this.Button_SelectDBFile.Location = new System.Drawing.Point(502, 151);
            this.Button_SelectDBFile.Name = "Button_SelectDBFile";
            this.Button_SelectDBFile.Size = new System.Drawing.Size(69, 19);
            this.Button_SelectDBFile.TabIndex = 6;
            this.Button_SelectDBFile.Text = "Button_SelectDBFile";
            this.Button_SelectDBFile.UseVisualStyleBackColor = false;
            this.Button_SelectDBFile.Click += new System.EventHandler(this.Button_SelectDBFile_Click);
            //
            // Label_Format1
            //
            this.Label_Format1.BackColor = System.Drawing.Color.White;
            this.Label_Format1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label_Format1.Location = new System.Drawing.Point(42, 305);
            this.Label_Format1.Name = "Label_Format1";
            this.Label_Format1.Size = new System.Drawing.Size(108, 19);
            this.Label_Format1.TabIndex = 9;
            this.Label_Format1.Text = "Label_Format1";
            this.Label_Format1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Label_Output1
            //
            this.Label_Output1.BackColor = System.Drawing.Color.White;
            this.Label_Output1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label_Output1.Location = new System.Drawing.Point(42, 281);
            this.Label_Output1.Name = "Label_Output1";
            this.Label_Output1.Size = new System.Drawing.Size(108, 19);
            this.Label_Output1.TabIndex = 8;
            this.Label_Output1.Text = "Label_Output1";
            this.Label_Output1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Label_Camera1
            //
            this.Label_Camera1.BackColor = System.Drawing.Color.White;
            this.Label_Camera1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label_Camera1.Location = new System.Drawing.Point(42, 259);
            this.Label_Camera1.Name = "Label_Camera1";
            this.Label_Camera1.Size = new System.Drawing.Size(108, 19);
            this.Label_Camera1.TabIndex = 7;
            this.Label_Camera1.Text = "Label_Camera1";
            this.Label_Camera1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ComboBox_Camera1
            //
            this.ComboBox_Camera1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Camera1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ComboBox_Camera1.FormattingEnabled = true;
            this.ComboBox_Camera1.Location = new System.Drawing.Point(150, 259);
            this.ComboBox_Camera1.Name = "ComboBox_Camera1";
            this.ComboBox_Camera1.Size = new System.Drawing.Size(156, 23);
            this.ComboBox_Camera1.TabIndex = 10;
            this.ComboBox_Camera1.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Camera1_SelectedIndexChanged);
            //
            // ComboBox_Output1
            //
            this.ComboBox_Output1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Output1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ComboBox_Output1.FormattingEnabled = true;
            this.ComboBox_Output1.Location = new System.Drawing.Point(150, 281);
            this.ComboBox_Output1.Name = "ComboBox_Output1";
            this.ComboBox_Output1.Size = new System.Drawing.Size(156, 23);
            this.ComboBox_Output1.TabIndex = 15;
            this.ComboBox_Output1.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Output1_SelectedIndexChanged);
            //
            // ComboBox_Format1
            //
            this.ComboBox_Format1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Format1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ComboBox_Format1.FormattingEnabled = true;
            this.ComboBox_Format1.Location = new System.Drawing.Point(150, 305);
            this.ComboBox_Format1.Name = "ComboBox_Format1";
            this.ComboBox_Format1.Size = new System.Drawing.Size(156, 23);
            this.ComboBox_Format1.TabIndex = 17;
            this.ComboBox_Format1.SelectedValueChanged += new System.EventHandler(this.ComboBox_Format1_SelectedValueChanged);
            //
            // CheckBox_Camera1
            //
            this.CheckBox_Camera1.AutoSize = true;
            this.CheckBox_Camera1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckBox_Camera1.Location = new System.Drawing.Point(43, 239);
            this.CheckBox_Camera1.Name = "CheckBox_Camera1";
            this.CheckBox_Camera1.Size = new System.Drawing.Size(151, 19);
            this.CheckBox_Camera1.TabIndex = 19;
            this.CheckBox_Camera1.Text = "CheckBox_Camera1";
            this.CheckBox_Camera1.UseVisualStyleBackColor = true;
            this.CheckBox_Camera1.CheckedChanged += new System.EventHandler(this.CheckBox_Camera1_CheckedChanged);
            //
            // Label_Encoder
            //
            this.Label_Encoder.BackColor = System.Drawing.Color.White;
            this.Label_Encoder.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label_Encoder.Location = new System.Drawing.Point(43, 353);
            this.Label_Encoder.Name = "Label_Encoder";
            this.Label_Encoder.Size = new System.Drawing.Size(108, 19);
            this.Label_Encoder.TabIndex = 21;
            this.Label_Encoder.Text = "Label_Encoder";
            this.Label_Encoder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ComboBox_Encorder
            //
            this.ComboBox_Encorder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Encorder.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ComboBox_Encorder.FormattingEnabled = true;
            this.ComboBox_Encorder.Location = new System.Drawing.Point(151, 349);
            this.ComboBox_Encorder.Name = "ComboBox_Encorder";
            this.ComboBox_Encorder.Size = new System.Drawing.Size(423, 23);
            this.ComboBox_Encorder.TabIndex = 22;
            this.ComboBox_Encorder.SelectedValueChanged += new System.EventHandler(this.ComboBox_Encorder_SelectedValueChanged);
            //
            // Button_OK
            //
            this.Button_OK.BackColor = System.Drawing.Color.FromArgb(0, 154, 91);
            this.Button_OK.Dock = System.Windows.Forms.DockStyle.Right;
            this.Button_OK.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button_OK.ForeColor = System.Drawing.Color.White;
            this.Button_OK.Location = new System.Drawing.Point(839, 0);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(150, 35);
            this.Button_OK.TabIndex = 23;
            this.Button_OK.Text = "Button_OK";
            this.Button_OK.UseVisualStyleBackColor = false;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            //
            // Button_Cancel
            //
            this.Button_Cancel.BackColor = System.Drawing.Color.FromArgb(0, 154, 91);
            this.Button_Cancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Cancel.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button_Cancel.ForeColor = System.Drawing.Color.White;
            this.Button_Cancel.Location = new System.Drawing.Point(0, 0);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(150, 35);
            this.Button_Cancel.TabIndex = 24;
            this.Button_Cancel.Text = "Button_Cancel";
            this.Button_Cancel.UseVisualStyleBackColor = false;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            //
            // Label_CamEXT
            //
            this.Label_CamEXT.BackColor = System.Drawing.Color.White;
            this.Label_CamEXT.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label_CamEXT.Location = new System.Drawing.Point(43, 375);
            this.Label_CamEXT.Name = "Label_CamEXT";
            this.Label_CamEXT.Size = new System.Drawing.Size(108, 19);
            this.Label_CamEXT.TabIndex = 25;
            this.Label_CamEXT.Text = "Label_CamEXT";
            this.Label_CamEXT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ComboBox_CamEXT
            //
            this.ComboBox_CamEXT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_CamEXT.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ComboBox_CamEXT.FormattingEnabled = true;
            this.ComboBox_CamEXT.Location = new System.Drawing.Point(151, 374);
            this.ComboBox_CamEXT.Name = "ComboBox_CamEXT";
            this.ComboBox_CamEXT.Size = new System.Drawing.Size(156, 23);
            this.ComboBox_CamEXT.TabIndex = 26;
            //
            // TextBox1
            //
            this.TextBox1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TextBox1.Location = new System.Drawing.Point(151, 173);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(348, 19);
            this.TextBox1.TabIndex = 28;
            //
            // Label1
            //
            this.Label1.BackColor = System.Drawing.Color.White;
            this.Label1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label1.Location = new System.Drawing.Point(43, 173);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(108, 19);
            this.Label1.TabIndex = 27;
            this.Label1.Text = "ビデオ保存先";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // TextBox2
            //
            this.TextBox2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TextBox2.Location = new System.Drawing.Point(151, 195);
            this.TextBox2.Multiline = true;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(348, 19);
            this.TextBox2.TabIndex = 30;
            //
            // Label2
            //
            this.Label2.BackColor = System.Drawing.Color.White;
            this.Label2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label2.Location = new System.Drawing.Point(43, 195);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(108, 19);
            this.Label2.TabIndex = 29;
            this.Label2.Text = "写真保存先";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Button1
            //
            this.Button1.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button1.ForeColor = System.Drawing.Color.Black;
            this.Button1.Location = new System.Drawing.Point(502, 173);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(69, 19);
            this.Button1.TabIndex = 31;
            this.Button1.Text = "参照";
            this.Button1.UseVisualStyleBackColor = false;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            //
            // Button2
            //
            this.Button2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button2.ForeColor = System.Drawing.Color.Black;
            this.Button2.Location = new System.Drawing.Point(502, 195);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(69, 19);
            this.Button2.TabIndex = 32;
            this.Button2.Text = "参照";
            this.Button2.UseVisualStyleBackColor = false;
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            //
            // Panel1
            //
            this.Panel1.Controls.Add(this.Button_OK);
            this.Panel1.Controls.Add(this.Button_Cancel);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel1.Location = new System.Drawing.Point(0, 678);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(989, 35);
            this.Panel1.TabIndex = 33;
            //
            // GroupBox1
            //
            this.GroupBox1.Controls.Add(this.Label_Language);
            this.GroupBox1.Controls.Add(this.Combo_Language);
            this.GroupBox1.Location = new System.Drawing.Point(673, 205);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(248, 39);
            this.GroupBox1.TabIndex = 34;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "設定";
            this.GroupBox1.Visible = false;
            //
            // RectangleShape1
            //
            this.RectangleShape1.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.RectangleShape1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.RectangleShape1.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.RectangleShape1.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.RectangleShape1.CornerRadius = 10;
            this.RectangleShape1.Location = new System.Drawing.Point(8, 7);
            this.RectangleShape1.Name = "RectangleShape1";
            this.RectangleShape1.Size = new System.Drawing.Size(971, 662);
            //
            // ShapeContainer1
            //
            this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
                this.LineShape2,
                this.LineShape1,
                this.RectangleShape2,
                this.RectangleShape1});
            this.ShapeContainer1.Size = new System.Drawing.Size(989, 713);
            this.ShapeContainer1.TabIndex = 35;
            this.ShapeContainer1.TabStop = false;
            //
            // LineShape2
            //
            this.LineShape2.Name = "LineShape2";
            this.LineShape2.X1 = 441;
            this.LineShape2.X2 = 563;
            this.LineShape2.Y1 = 364;
            this.LineShape2.Y2 = 364;
            //
            // LineShape1
            //
            this.LineShape1.Name = "LineShape1";
            this.LineShape1.X1 = 53;
            this.LineShape1.X2 = 175;
            this.LineShape1.Y1 = 65;
            this.LineShape1.Y2 = 65;
            //
            // RectangleShape2
            //
            this.RectangleShape2.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.RectangleShape2.BorderColor = System.Drawing.Color.White;
            this.RectangleShape2.CornerRadius = 10;
            this.RectangleShape2.Location = new System.Drawing.Point(20, 17);
            this.RectangleShape2.Name = "RectangleShape2";
            this.RectangleShape2.Size = new System.Drawing.Size(944, 636);
            //
            // Label12
            //
            this.Label12.BackColor = System.Drawing.Color.White;
            this.Label12.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12F);
            this.Label12.Location = new System.Drawing.Point(43, 42);
            this.Label12.Margin = new System.Windows.Forms.Padding(0);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(128, 19);
            this.Label12.TabIndex = 58;
            this.Label12.Text = "設定";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Button3
            //
            this.Button3.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button3.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button3.ForeColor = System.Drawing.Color.Black;
            this.Button3.Location = new System.Drawing.Point(329, 259);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(69, 19);
            this.Button3.TabIndex = 59;
            this.Button3.Text = "詳細";
            this.Button3.UseVisualStyleBackColor = false;
            this.Button3.Visible = false;
            this.Button3.Click += new System.EventHandler(this.Button3_Click);
            //
            // Button4
            //
            this.Button4.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.Button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button4.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button4.ForeColor = System.Drawing.Color.Black;
            this.Button4.Location = new System.Drawing.Point(329, 281);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(69, 19);
            this.Button4.TabIndex = 60;
            this.Button4.Text = "詳細";
            this.Button4.UseVisualStyleBackColor = false;
            this.Button4.Visible = false;
            this.Button4.Click += new System.EventHandler(this.Button4_Click);
            //
            // Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label3.Location = new System.Drawing.Point(42, 440);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(99, 15);
            this.Label3.TabIndex = 61;
            this.Label3.Text = "レポート色設定";
            //
            // Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label4.Location = new System.Drawing.Point(80, 483);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(61, 15);
            this.Label4.TabIndex = 62;
            this.Label4.Text = "データ色";
            //
            // Label5
            //
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label5.Location = new System.Drawing.Point(50, 505);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(91, 15);
            this.Label5.TabIndex = 63;
            this.Label5.Text = "比較データ色";
            //
            // Panel2
            //
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Location = new System.Drawing.Point(160, 480);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(121, 20);
            this.Panel2.TabIndex = 64;
            this.Panel2.Click += new System.EventHandler(this.Panel2_Click);
            //
            // Panel3
            //
            this.Panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel3.Location = new System.Drawing.Point(300, 480);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(121, 20);
            this.Panel3.TabIndex = 65;
            this.Panel3.Click += new System.EventHandler(this.Panel3_Click);
            //
            // Panel4
            //
            this.Panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel4.Location = new System.Drawing.Point(300, 502);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(121, 20);
            this.Panel4.TabIndex = 67;
            this.Panel4.Click += new System.EventHandler(this.Panel4_Click);
            //
            // Panel5
            //
            this.Panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel5.Location = new System.Drawing.Point(160, 502);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(121, 20);
            this.Panel5.TabIndex = 66;
            this.Panel5.Click += new System.EventHandler(this.Panel5_Click);
            //
            // Label6
            //
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label6.Location = new System.Drawing.Point(202, 460);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(37, 15);
            this.Label6.TabIndex = 68;
            this.Label6.Text = "右手";
            this.Label6.Click += new System.EventHandler(this.Label6_Click);
            //
            // Label7
            //
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label7.Location = new System.Drawing.Point(342, 460);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(37, 15);
            this.Label7.TabIndex = 69;
            this.Label7.Text = "左手";
            //
            // Form_Config
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(989, 713);
            this.ControlBox = false;
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Panel4);
            this.Controls.Add(this.Panel5);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Button_SelectDBFile);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.CheckBox_Camera1);
            this.Controls.Add(this.Label_Output1);
            this.Controls.Add(this.ComboBox_CamEXT);
            this.Controls.Add(this.Label_Format1);
            this.Controls.Add(this.Label_Camera1);
            this.Controls.Add(this.ComboBox_Camera1);
            this.Controls.Add(this.Label_CamEXT);
            this.Controls.Add(this.ComboBox_Output1);
            this.Controls.Add(this.ComboBox_Format1);
            this.Controls.Add(this.Label_Encoder);
            this.Controls.Add(this.ComboBox_Encorder);
            this.Controls.Add(this.Label_Facility);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.TextBox_DBName);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Label_DBname);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.TextBox_Facility);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.ShapeContainer1);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Panel1.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Form_Config_Load(object sender, System.EventArgs e)
        {
            {
                // Item order fixes the meaning of the index: 0 is Japanese and 1 is English. This
                // matches the cases in Combo_Language_SelectedIndexChanged and the Language value
                // saved to the INI.
                var withBlock = Combo_Language;
                withBlock.Items.Clear();
                withBlock.Items.Add("日本語");
                withBlock.Items.Add("English");
            }

            // Labels are set from the resources of the current UI culture before the lists are
            // built.
            SetString();
            CreateEncoderCombo();
            // Ticking and then unticking makes sure CheckedChanged fires on the second assignment
            // even if the box was already clear. The camera combos therefore end disabled and
            // empty before SetIniInfo restores them.
            CheckBox_Camera1.Checked = true;
            CheckBox_Camera1.Checked = false;
            ComboBox_CamEXT.Items.Clear();
            // Adds 0 through 10 inclusive, 11 items, so the index equals the number shown.
            for (int i = 0, loopTo = 10; i <= loopTo; i++)
                ComboBox_CamEXT.Items.Add(i);

            // The INI is read again here, so a Cancel after earlier edits still shows the stored
            // values.
            Module_Public.LoadIniFile();
            SetIniInfo();

            mShow = false;
        }


        /// <summary>
        /// Copies OBBEVIK_INI into the controls. Several assignments fire handlers: the language index
        /// switches the culture, and the camera values drive the device, pin and format cascade.
        /// </summary>
        private void SetIniInfo()
        {
            var df = Module_Public.OBBEVIK_INI;
            TextBox_Facility.Text = df.INI_Facility;
            TextBox_DBName.Text = df.INI_DBName;
            TextBox1.Text = df.INI_VideoName;
            TextBox2.Text = df.INI_PictureName;
            // Setting the index fires Combo_Language_SelectedIndexChanged, which changes the UI
            // culture and relabels the form. The stored value must be -1, 0 or 1, or the
            // assignment throws.
            Combo_Language.SelectedIndex = df.INI_Language;
            Panel2.BackColor = df.INI_Right_Data_Color;
            Panel3.BackColor = df.INI_Left_Data_Color;
            Panel4.BackColor = df.INI_Left_Reff_Color;
            Panel5.BackColor = df.INI_Right_Reff_Color;
            try
            {
                // Ticking fills the device list. The device index then loads the pins and selects
                // pin 0, which loads the formats. The stored pin and format indexes then override
                // those defaults. Any index outside its list throws, and the catch unticks the
                // box, which disables and clears the camera section.
                if (df.INI_Camera1 == 1)
                {
                    CheckBox_Camera1.Checked = true;
                    ComboBox_Camera1.SelectedIndex = df.INI_Device1;
                    ComboBox_Output1.SelectedIndex = df.INI_Output1;
                    ComboBox_Format1.SelectedIndex = df.INI_Format1;
                }
                else
                {
                    CheckBox_Camera1.Checked = false;
                }
            }
            catch
            {
                CheckBox_Camera1.Checked = false;
            }

            // A stored index at or beyond the item count is skipped and leaves no encoder
            // selected, which CheckData reports when the camera is ticked.
            if (ComboBox_Encorder.Items.Count > df.INI_Encorder)
            {
                ComboBox_Encorder.SelectedIndex = df.INI_Encorder;
            }

            // This is outside the try, so the stored value must be -1 to 10 or the assignment
            // throws out of Load.
            ComboBox_CamEXT.SelectedIndex = df.INI_CameraEXT;
        }

        /// <summary>
        /// Only the device list is reloaded; pins and formats stay empty until a device is
        /// selected.
        /// </summary>
        private void EnableCamera1()
        {
            ComboBox_Camera1.Enabled = true;
            ComboBox_Output1.Enabled = true;
            ComboBox_Format1.Enabled = true;
            UpdateDeviceList1();
        }

        /// <summary>
        /// Clearing the items resets each SelectedIndex to -1, so a later OK saves -1 for device,
        /// pin and format.
        /// </summary>
        private void DisableCamera1()
        {
            ComboBox_Camera1.Enabled = false;
            ComboBox_Output1.Enabled = false;
            ComboBox_Format1.Enabled = false;
            ComboBox_Camera1.Items.Clear();
            ComboBox_Output1.Items.Clear();
            ComboBox_Format1.Items.Clear();
        }
        /// <summary>
        /// Rebuilds the device combo from gCam.GetDeviceList in list order, so a combo index is
        /// also a gCam.mDevList index.
        /// </summary>
        void UpdateDeviceList1()
        {
            {
                var withBlock = ComboBox_Camera1;
                withBlock.BeginUpdate();
                withBlock.Items.Clear();

                int lCount;
                try
                {
                    lCount = gCam.GetDeviceList();
                    for (int i = 0, loopTo = lCount - 1; i <= loopTo; i++)
                        withBlock.Items.Add(gCam.mDevList[i].Name);
                }
                catch (Exception)
                {
                    // The error box appears only when gCam.mDevList has entries; with no devices
                    // the combo is simply left empty.
                    if (gCam.mDevList.Count != 0)
                        Interaction.MsgBox("デバイス一覧の取得に失敗しました。", MsgBoxStyle.Critical);
                }

                withBlock.EndUpdate();
            }
        }

        private void CreateEncoderCombo()
        {
            // A local CEncoder is used only to read the list; nothing of it is kept after the
            // combo is filled.
            CEncoder gEncoder = new CEncoder();
            {
                var withBlock = ComboBox_Encorder;
                withBlock.BeginUpdate();
                try
                {
                    int lCount = gEncoder.GetEncoderList();
                    withBlock.Items.Clear();
                    for (int i = 0, loopTo = lCount - 1; i <= loopTo; i++)
                    {
                        // Entries with an empty CLSID are still listed, to keep indexes aligned,
                        // but they get the 【使用不可】 prefix, which
                        // ComboBox_Encorder_SelectedValueChanged refuses.
                        if (Operators.CompareString(gEncoder.pEncoderList[i].CLSID, "", false) == 0)
                            withBlock.Items.Add("【使用不可】" + gEncoder.pEncoderList[i].Name);
                        else
                            withBlock.Items.Add(gEncoder.pEncoderList[i].Name);
                    }
                }
                catch (Exception)
                {
                    Interaction.MsgBox("圧縮形式情報の取得に失敗しました。" + "圧縮形式は選択できません。", MsgBoxStyle.Critical);
                }

                withBlock.EndUpdate();
            }
        }
        /// <summary>
        /// Reads the captions from Resources, so the result follows the UI culture set in
        /// Combo_Language_SelectedIndexChanged. Only these captions change; the other labels keep
        /// their designer text.
        /// </summary>
        private void SetString()
        {
            Label_Facility.Text = Resources.F_Config_Facility;
            Label_Language.Text = Resources.F_Config_Language;
            Label_DBname.Text = Resources.F_Config_DBName;
            {
                var withBlock = Button_SelectDBFile;
                withBlock.Text = Resources.F_Config_Btn_SelectFile;
                withBlock.Cursor = Cursors.Hand;
            }
            Label_Camera1.Text = Resources.F_Config_Camera1;
            Label_Output1.Text = Resources.F_Config_Output1;
            Label_Format1.Text = Resources.F_Config_Format1;
            CheckBox_Camera1.Text = Resources.F_Config_Check_Camera1;
            Label_Encoder.Text = Resources.F_Comfig_Combo_Encoder;
            Label_CamEXT.Text = Resources.FConfig_CamEXT;
            {
                var withBlock1 = Button_OK;
                withBlock1.Text = Resources.F_Config_OK;
                withBlock1.Cursor = Cursors.Hand;
            }
            {
                var withBlock2 = Button_Cancel;
                withBlock2.Text = Resources.F_Config_Cancel;
                withBlock2.Cursor = Cursors.Hand;
            }
        }

        private void Button_SelectDBFile_Click(object sender, System.EventArgs e)
        {
            string path = "";
            {
                var withBlock = OpenFileDialog;
                if (Operators.CompareString(TextBox_DBName.Text, "", false) != 0)
                {
                    // InStrRev gives the 1-based position of the last backslash, and Left keeps
                    // everything up to it. For example, C:\data\a.mdb has its last backslash at
                    // position 8, giving C:\data\. With no backslash, the position is 0 and the
                    // path becomes empty.
                    int lPoint = Strings.InStrRev(TextBox_DBName.Text, @"\");
                    path = Strings.Left(TextBox_DBName.Text, lPoint);
                }
                else
                {
                    path = OBBEVIK.My.MyProject.Application.Info.DirectoryPath;
                }

                withBlock.InitialDirectory = path;
                withBlock.Filter = "MDB files (*.mdb)|*.mdb|All files (*.*)|*.*";
                withBlock.FilterIndex = 1;
                // The process working directory is restored after the dialog closes, so browsing
                // does not change relative-path resolution elsewhere.
                withBlock.RestoreDirectory = true;
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    TextBox_DBName.Text = OpenFileDialog.FileName;
                }
            }
        }

        private void Combo_Language_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (Combo_Language.SelectedIndex)
            {
                // An empty culture name selects the invariant culture, so the default resources
                // are used; any other index, such as -1, keeps the current culture but still
                // relabels.
                case 0: // 日本語
                    {
                        OBBEVIK.My.MyProject.Application.ChangeUICulture("");
                        break;
                    }

                case 1: // 英語
                    {
                        OBBEVIK.My.MyProject.Application.ChangeUICulture("en");
                        break;
                    }
            }

            SetString();
        }

        private void Button_Cancel_Click(object sender, System.EventArgs e)
        {
            // Closes without writing anything to the INI or to OBBEVIK_INI.
            Close();
        }

        private void ComboBox_Camera1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int lCamNo = ComboBox_Camera1.SelectedIndex;
            // -1 arrives when the items are cleared and again after the catch below resets the
            // selection, so this early return stops that re-entry.
            if (lCamNo < 0)
            {
                return;
            }

            try
            {
                int lOutNo = ComboBox_Camera1.SelectedIndex;
                // Drops the previously loaded device before the new device's pins are read, and
                // the pin and format lists are emptied to match.
                gCam.ClearFilter();
                ComboBox_Output1.Items.Clear();
                ComboBox_Format1.Items.Clear();
                UpdatePinList1(lCamNo);
                // This throws when UpdatePinList1 added no pins, which sends control to the catch.
                // When it succeeds, it fires ComboBox_Output1_SelectedIndexChanged, which loads
                // the formats.
                ComboBox_Output1.SelectedIndex = 0;
            }
            catch (Exception)
            {
                Interaction.MsgBox("選択されたデバイスは使用できません。", MsgBoxStyle.Question);
                // The device is released and the selection reset, so an unusable device is never
                // left half loaded.
                gCam.ClearFilter();
                ComboBox_Camera1.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Pins are added in gCam.mPinList order, so a combo index is also a pin index. On failure
        /// the output combo stays empty.
        /// </summary>
        void UpdatePinList1(int aNo)
        {
            try
            {
                int lCount = gCam.GetPinList(aNo);
                for (int i = 0, loopTo = lCount - 1; i <= loopTo; i++)
                    ComboBox_Output1.Items.Add(gCam.mPinList[i].Name);
            }
            catch (Exception)
            {
                Interaction.MsgBox("ピン一覧の取得に失敗しました。", MsgBoxStyle.Critical);
            }
        }

        private void ComboBox_Output1_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // Returns early when gCam holds no device filter, so formats are only read for a
            // loaded device.
            if ((object)gCam.gGrpInfo.Filter == null)
                return;

            int lOutNo = ComboBox_Output1.SelectedIndex;
            if (lOutNo < 0)
            {
                return;
            }

            try
            {
                // Errors here are swallowed and leave the format combo empty, which CheckData
                // later reports as an invalid format.
                gCam.ClearPin();
                ComboBox_Format1.Items.Clear();
                UpdateFormatList1(lOutNo);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// gCam.GetFormatList returns the count and writes into j, by reference, the index this
        /// method preselects.
        /// </summary>
        void UpdateFormatList1(int aPinNo)
        {
            DShowLib.DSUtility.FORMATINFORMATION lFormat;
            int lCount;
            int j = default;
            try
            {
                lCount = gCam.GetFormatList(aPinNo, ref j);
                {
                    var withBlock = ComboBox_Format1;
                    withBlock.BeginUpdate();
                    for (int i = 0, loopTo = lCount - 1; i <= loopTo; i++)
                    {
                        lFormat = gCam.mFmtList[i];
                        var lSb = new StringBuilder();
                        // Formats accepted by CompGUIDString1 show as the media type name, a colon
                        // and the size, for example "name : 640 x 480". The others show only
                        // 【使用不可】 but stay in the list, so indexes still match gCam.mFmtList.
                        if (gCam.CompGUIDString1(lFormat.FormatType.ToString()))
                        {
                            lSb.AppendFormat("{0} : ", gCam.GetMediaTypeName1(lFormat.SubType.ToString()));
                            lSb.AppendFormat("{0} x {1}", lFormat.VideoSize.Width, lFormat.VideoSize.Height);
                        }
                        else
                        {
                            lSb.AppendFormat("【使用不可】");
                        }

                        withBlock.Items.Add(lSb.ToString());
                    }

                    // Selecting j fires ComboBox_Format1_SelectedValueChanged, which clears the
                    // selection again if that entry is unusable.
                    withBlock.SelectedIndex = j;
                }
            }
            catch (Exception)
            {
                Interaction.MsgBox("フォーマット情報の取得に失敗しました。" + "フォーマットは選択できません。", MsgBoxStyle.Critical);
                // An empty format list after a failure makes CheckData refuse the settings while
                // the camera is ticked.
                ComboBox_Format1.Items.Clear();
            }

            ComboBox_Format1.EndUpdate();
        }

        private void CheckBox_Camera1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (CheckBox_Camera1.Checked == true)
            {
                // If Module_Cam.IsCameraChk(false) returns false, the box stays ticked but the
                // combos stay disabled and empty, so OK will fail validation.
                if (Module_Cam.IsCameraChk(false))
                {
                    EnableCamera1();
                }
                else
                {
                    DisableCamera1();
                }
            }
            else
            {
                DisableCamera1();
            }
        }

        /// <summary>
        /// Collects every problem into one message instead of stopping at the first. FileSystem.Dir
        /// returns an empty string when nothing matches the path. The method returns true only when
        /// no problem was found.
        /// </summary>
        public bool CheckData()
        {
            bool functionReturnValue;
            string lBuf = "";

            if (Operators.CompareString(TextBox_DBName.Text, "", false) == 0 || Operators.CompareString(FileSystem.Dir(TextBox_DBName.Text, FileAttribute.Normal), "", false) == 0)
            {
                lBuf = lBuf + Label_DBname.Text + "がありません" + "\r";
            }

            if (Operators.CompareString(TextBox1.Text, "", false) == 0 || Operators.CompareString(FileSystem.Dir(TextBox1.Text, FileAttribute.Directory), "", false) == 0)
            {
                lBuf = lBuf + "ビデオ保存先がありません" + "\r";
            }

            if (Operators.CompareString(TextBox2.Text, "", false) == 0 || Operators.CompareString(FileSystem.Dir(TextBox2.Text, FileAttribute.Directory), "", false) == 0)
            {
                lBuf = lBuf + "写真保存先がありません" + "\r";
            }

            // Camera, pin, format and encoder are validated only when the camera is ticked;
            // otherwise empty selections are accepted and saved as -1.
            if (CheckBox_Camera1.Checked)
            {
                if (Operators.CompareString(ComboBox_Camera1.Text, "", false) == 0)
                {
                    lBuf = lBuf + Label_Camera1.Text + "の値が無効です" + "\r";
                }

                if (Operators.CompareString(ComboBox_Output1.Text, "", false) == 0)
                {
                    lBuf = lBuf + Label_Output1.Text + "の値が無効です" + "\r";
                }

                if (Operators.CompareString(ComboBox_Format1.Text, "", false) == 0)
                {
                    lBuf = lBuf + Label_Format1.Text + "の値が無効です" + "\r";
                }

                if (Operators.CompareString(ComboBox_Encorder.Text, "", false) == 0)
                {
                    lBuf = lBuf + Label_Encoder.Text + "の値が無効です" + "\r";
                }
            }

            if (Operators.CompareString(lBuf, "", false) == 0)
            {
                functionReturnValue = true;
            }
            else
            {
                functionReturnValue = false;
                // Problems are separated by carriage returns, giving one line each in the box.
                Interaction.MsgBox(lBuf, MsgBoxStyle.Critical, "入力エラー");
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Saves only after CheckData passes. It writes the General, Camera1, Encode and Color
        /// sections to the INI named by OBBEVIK_INI.FileName, then mirrors the same values into
        /// OBBEVIK_INI and closes.
        /// </summary>
        private void Button_OK_Click(object sender, System.EventArgs e)
        {
            if (!CheckData()) return;
            Module_Public.WritePrivateProfileString("General", "FacilityName", TextBox_Facility.Text, Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("General", "DBName", TextBox_DBName.Text, Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("General", "Language", Conversions.ToString(Combo_Language.SelectedIndex), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("General", "VideoFolder", TextBox1.Text, Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("General", "PictureFolder", TextBox2.Text, Module_Public.OBBEVIK_INI.FileName);

            if (CheckBox_Camera1.Checked)
            {
                // The 1/0 flag is the value SetIniInfo tests in INI_Camera1 to decide whether to
                // tick the box.
                Module_Public.WritePrivateProfileString("Camera1", "Camera1", Conversions.ToString(1), Module_Public.OBBEVIK_INI.FileName);
            }
            else
            {
                Module_Public.WritePrivateProfileString("Camera1", "Camera1", Conversions.ToString(0), Module_Public.OBBEVIK_INI.FileName);
            }

            // Written even when the camera is unticked, in which case the indexes are -1 and the
            // name is empty, because DisableCamera1 cleared the lists.
            Module_Public.WritePrivateProfileString("Camera1", "Camera1_DEV", Conversions.ToString(ComboBox_Camera1.SelectedIndex), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Camera1", "Camera1_DEVName", ComboBox_Camera1.Text, Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Camera1", "Camera1_PIN", Conversions.ToString(ComboBox_Output1.SelectedIndex), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Camera1", "Camera1_FMT", Conversions.ToString(ComboBox_Format1.SelectedIndex), Module_Public.OBBEVIK_INI.FileName);

            // The picture size for the chosen format index comes from gCam. It is saved as
            // Pic_Height and Pic_Width and copied into INI_PIC_SIZE.
            Size lSize = gCam.SetSize(ComboBox_Format1.SelectedIndex);
            Module_Public.WritePrivateProfileString("Camera1", "Pic_Height", Conversions.ToString(lSize.Height), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Camera1", "Pic_Width", Conversions.ToString(lSize.Width), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Encode", "Encoder", Conversions.ToString(ComboBox_Encorder.SelectedIndex), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Encode", "CameraEXT", Conversions.ToString(ComboBox_CamEXT.SelectedIndex), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Encode", "Encoder_Str", ComboBox_Encorder.Text, Module_Public.OBBEVIK_INI.FileName);
            // Each swatch is stored as three 0 to 255 components and the alpha is not kept; a
            // swatch of (255, 0, 0) writes Right_Data_R=255, Right_Data_G=0 and Right_Data_B=0.
            Module_Public.WritePrivateProfileString("Color", "Right_Data_R", Conversions.ToString(Panel2.BackColor.R), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Color", "Right_Data_G", Conversions.ToString(Panel2.BackColor.G), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Color", "Right_Data_B", Conversions.ToString(Panel2.BackColor.B), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Color", "Left_Data_R", Conversions.ToString(Panel3.BackColor.R), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Color", "Left_Data_G", Conversions.ToString(Panel3.BackColor.G), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Color", "Left_Data_B", Conversions.ToString(Panel3.BackColor.B), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Color", "Right_Reff_R", Conversions.ToString(Panel5.BackColor.R), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Color", "Right_Reff_G", Conversions.ToString(Panel5.BackColor.G), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Color", "Right_Reff_B", Conversions.ToString(Panel5.BackColor.B), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Color", "Left_Reff_R", Conversions.ToString(Panel4.BackColor.R), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Color", "Left_Reff_G", Conversions.ToString(Panel4.BackColor.G), Module_Public.OBBEVIK_INI.FileName);
            Module_Public.WritePrivateProfileString("Color", "Left_Reff_B", Conversions.ToString(Panel4.BackColor.B), Module_Public.OBBEVIK_INI.FileName);
            // The in-memory copy is updated after the file so the rest of the program sees the new
            // values without rereading the INI.
            Module_Public.OBBEVIK_INI.INI_Facility = TextBox_Facility.Text;
            Module_Public.OBBEVIK_INI.INI_DBName = TextBox_DBName.Text;
            Module_Public.OBBEVIK_INI.INI_Language = Combo_Language.SelectedIndex;
            if (CheckBox_Camera1.Checked)
            {
                Module_Public.OBBEVIK_INI.INI_Camera1 = 1;
            }
            else
            {
                Module_Public.OBBEVIK_INI.INI_Camera1 = 0;
            }

            Module_Public.OBBEVIK_INI.INI_Device1 = ComboBox_Camera1.SelectedIndex;
            Module_Public.OBBEVIK_INI.INI_Device1_Str = ComboBox_Camera1.Text;
            Module_Public.OBBEVIK_INI.INI_Output1 = ComboBox_Output1.SelectedIndex;
            Module_Public.OBBEVIK_INI.INI_Format1 = ComboBox_Format1.SelectedIndex;
            Module_Public.OBBEVIK_INI.INI_PIC_SIZE.Height = lSize.Height;
            Module_Public.OBBEVIK_INI.INI_PIC_SIZE.Width = lSize.Width;
            Module_Public.OBBEVIK_INI.INI_Encorder = ComboBox_Encorder.SelectedIndex;
            Module_Public.OBBEVIK_INI.INI_Encorder_Str = ComboBox_Encorder.Text;
            Module_Public.OBBEVIK_INI.INI_Right_Data_Color = Panel2.BackColor;
            Module_Public.OBBEVIK_INI.INI_Left_Data_Color = Panel3.BackColor;
            Module_Public.OBBEVIK_INI.INI_Left_Reff_Color = Panel4.BackColor;
            Module_Public.OBBEVIK_INI.INI_Right_Reff_Color = Panel5.BackColor;
            Close();
        }

        private void Button1_Click(object sender, System.EventArgs e)
        {
            {
                // Both folder buttons share FolderBrowserDialog1, so SelectedPath is set on every
                // open to stop the other field's choice from carrying over. An empty field starts
                // at c:\.
                var withBlock = FolderBrowserDialog1;
                if (Operators.CompareString(TextBox1.Text, "", false) != 0)
                {
                    withBlock.SelectedPath = TextBox1.Text;
                }
                else
                {
                    withBlock.SelectedPath = @"c:\";
                }

                // Without a new-folder button, only folders that already exist can be picked,
                // which fits the existence check in CheckData.
                withBlock.ShowNewFolderButton = false;
                withBlock.Description = "下記から希望のプログラムのフォルダを選択して下さい。";
                if (withBlock.ShowDialog() == DialogResult.OK)
                {
                    TextBox1.Text = withBlock.SelectedPath;
                }
            }
        }

        private void Button2_Click(object sender, System.EventArgs e)
        {
            {
                // Same as Button1_Click but for the picture folder in TextBox2.
                var withBlock = FolderBrowserDialog1;
                if (Operators.CompareString(TextBox2.Text, "", false) != 0)
                {
                    withBlock.SelectedPath = TextBox2.Text;
                }
                else
                {
                    withBlock.SelectedPath = @"c:\";
                }

                withBlock.ShowNewFolderButton = false;
                withBlock.Description = "下記から希望のプログラムのフォルダを選択して下さい。";
                if (withBlock.ShowDialog() == DialogResult.OK)
                {
                    TextBox2.Text = withBlock.SelectedPath;
                }
            }
        }

        private void ComboBox_Format1_SelectedValueChanged(object sender, System.EventArgs e)
        {
            int lLen = Strings.Len(ComboBox_Format1.Text);
            // Takes the first six characters, and 【使用不可】 is exactly six characters long, so any
            // entry starting with it matches. Resetting to -1 fires this handler again with empty
            // text, which does not match, so there is no loop.
            string lName = Strings.Mid(ComboBox_Format1.Text, 1, 6);
            if (Operators.CompareString(lName, "【使用不可】", false) == 0)
            {
                // Silent while Load restores a stored format; the selection is still cleared.
                if (mShow == true)
                {
                    Interaction.MsgBox("その圧縮形式は使用不可なので選択できません！", MsgBoxStyle.Critical, "圧縮形式選択エラー");
                }

                ComboBox_Format1.SelectedIndex = -1;
            }
        }

        private void ComboBox_Encorder_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Same test as the format combo, aimed at the encoder entries that CreateEncoderCombo
            // marked because their CLSID was empty.
            string lName = Strings.Mid(ComboBox_Encorder.Text, 1, 6);
            if (Operators.CompareString(lName, "【使用不可】", false) == 0)
            {
                if (mShow == true)
                {
                    Interaction.MsgBox("その圧縮形式は使用不可なので選択できません！", MsgBoxStyle.Critical, "圧縮形式選択エラー");
                }

                ComboBox_Encorder.SelectedIndex = -1;
            }
        }

        private void TextBox_DBName_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void Form_Config_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set by code outside this form to let any close through.
            if (mCloseOK)
            {
                return;
            }

            // Only a close caused by the MDI parent closing is refused, with a message pointing to
            // the buttons; Close() from OK or Cancel passes.
            if (e.CloseReason == CloseReason.MdiFormClosing)
            {
                Interaction.MsgBox("[キャンセル]または[更新]ボタンで最初の画面に戻って終了して下さい", MsgBoxStyle.Critical, "ここでは[x]は有効ではありません");
                e.Cancel = true;
            }
        }

        private void Button3_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(ComboBox_Camera1.Text, "", false) == 0)
            {
                return;
            }
        }

        private void Button4_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(ComboBox_Output1.Text, "", false) == 0)
            {
                return;
            }
        }

        private void Form_Config_Shown(object sender, System.EventArgs e)
        {
            // From here on, choosing an unusable format or encoder shows a warning.
            mShow = true;
        }

        private void Form_Config_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after every close, whether from OK or Cancel, so the capture device is always
            // released.
            gCam.close();
        }

        private void Button5_Click(object sender, EventArgs e)
        {
        }

        private void Label6_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The dialog opens on the swatch's current colour, and that colour is returned unchanged
        /// when the user cancels.
        /// </summary>
        Color SetColor(Color aColor)
        {
            {
                var withBlock = ColorDialog1;
                Color lColor = aColor;
                withBlock.Color = aColor;
                if (ColorDialog1.ShowDialog() == DialogResult.OK)
                {
                    lColor = withBlock.Color;
                }

                return lColor;
            }
        }

        private void Panel2_Click(object sender, EventArgs e)
        {
            // Right-hand data colour, saved as Right_Data_R, G and B.
            Panel2.BackColor = SetColor(Panel2.BackColor);
        }

        private void Panel3_Click(object sender, EventArgs e)
        {
            // Left-hand data colour, saved as Left_Data_R, G and B.
            Panel3.BackColor = SetColor(Panel3.BackColor);
        }

        private void Panel5_Click(object sender, EventArgs e)
        {
            // Right-hand comparison colour, saved as Right_Reff_R, G and B.
            Panel5.BackColor = SetColor(Panel5.BackColor);
        }

        private void Panel4_Click(object sender, EventArgs e)
        {
            // Left-hand comparison colour, saved as Left_Reff_R, G and B.
            Panel4.BackColor = SetColor(Panel4.BackColor);
        }
    }
}
