namespace OBBEVIK
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class Form_Main : System.Windows.Forms.Form
	{
		//誤って中身が空のコンストラクタを作成しないでください

		//フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
		[System.Diagnostics.DebuggerNonUserCode()]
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
				base.Dispose(disposing);
			}
		}

		//Windows フォーム デザイナで必要です。
		private System.ComponentModel.IContainer components;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.Btn_Config = new System.Windows.Forms.Button();
            this.Button_STEP = new System.Windows.Forms.Button();
            this.Button_Close = new System.Windows.Forms.Button();
            this.PatientView = new System.Windows.Forms.ListView();
            this.TextBox_PatInfo1 = new System.Windows.Forms.TextBox();
            this.TextBox_PatInfo2 = new System.Windows.Forms.TextBox();
            this.Group_Patient = new System.Windows.Forms.GroupBox();
            this.TextBox_PatInfo6 = new System.Windows.Forms.TextBox();
            this.TextBox_PatInfo5 = new System.Windows.Forms.TextBox();
            this.TextBox_PatInfo8 = new System.Windows.Forms.TextBox();
            this.TextBox_PatInfo7 = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.TextBox_PatInfo3 = new System.Windows.Forms.TextBox();
            this.TextBox_PatInfo4 = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Button_DeletePatient = new System.Windows.Forms.Button();
            this.Button_NewPatient = new System.Windows.Forms.Button();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.TextBox_Data5 = new System.Windows.Forms.TextBox();
            this.TextBox_Data4 = new System.Windows.Forms.TextBox();
            this.TextBox_Data3 = new System.Windows.Forms.TextBox();
            this.TextBox_Data2 = new System.Windows.Forms.TextBox();
            this.TextBox_Data1 = new System.Windows.Forms.TextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button_DeleteData = new System.Windows.Forms.Button();
            this.ResultView = new System.Windows.Forms.ListView();
            this.Button_EditData = new System.Windows.Forms.Button();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button_EditPatient = new System.Windows.Forms.Button();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.LineShape8 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.LineShape7 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.LineShape6 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.LineShape5 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.LineShape4 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.LineShape3 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.LineShape2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.RectangleShape2 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.RectangleShape1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.Patient_Pic = new System.Windows.Forms.PictureBox();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.Group_Patient.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Patient_Pic)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_Config
            // 
            this.Btn_Config.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(91)))));
            this.Btn_Config.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Config.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_Config.ForeColor = System.Drawing.Color.White;
            this.Btn_Config.Location = new System.Drawing.Point(510, 0);
            this.Btn_Config.Name = "Btn_Config";
            this.Btn_Config.Size = new System.Drawing.Size(150, 35);
            this.Btn_Config.TabIndex = 2;
            this.Btn_Config.Text = "Btn_Config";
            this.Btn_Config.UseVisualStyleBackColor = false;
            // 
            // Button_STEP
            // 
            this.Button_STEP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(91)))));
            this.Button_STEP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_STEP.Dock = System.Windows.Forms.DockStyle.Right;
            this.Button_STEP.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button_STEP.ForeColor = System.Drawing.Color.White;
            this.Button_STEP.Location = new System.Drawing.Point(837, 0);
            this.Button_STEP.Name = "Button_STEP";
            this.Button_STEP.Size = new System.Drawing.Size(150, 35);
            this.Button_STEP.TabIndex = 0;
            this.Button_STEP.Text = "Button_STEP";
            this.Button_STEP.UseVisualStyleBackColor = false;
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(91)))));
            this.Button_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_Close.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Close.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button_Close.ForeColor = System.Drawing.Color.White;
            this.Button_Close.Location = new System.Drawing.Point(0, 0);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(150, 35);
            this.Button_Close.TabIndex = 3;
            this.Button_Close.Text = "Button_Close";
            this.Button_Close.UseVisualStyleBackColor = false;
            // 
            // PatientView
            // 
            this.PatientView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PatientView.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PatientView.HideSelection = false;
            this.PatientView.Location = new System.Drawing.Point(17, 93);
            this.PatientView.Name = "PatientView";
            this.PatientView.Size = new System.Drawing.Size(958, 175);
            this.PatientView.TabIndex = 3;
            this.PatientView.UseCompatibleStateImageBehavior = false;
            // 
            // TextBox_PatInfo1
            // 
            this.TextBox_PatInfo1.Location = new System.Drawing.Point(21, 35);
            this.TextBox_PatInfo1.Name = "TextBox_PatInfo1";
            this.TextBox_PatInfo1.Size = new System.Drawing.Size(128, 19);
            this.TextBox_PatInfo1.TabIndex = 4;
            // 
            // TextBox_PatInfo2
            // 
            this.TextBox_PatInfo2.BackColor = System.Drawing.Color.White;
            this.TextBox_PatInfo2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_PatInfo2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TextBox_PatInfo2.Location = new System.Drawing.Point(108, 515);
            this.TextBox_PatInfo2.Margin = new System.Windows.Forms.Padding(0);
            this.TextBox_PatInfo2.Name = "TextBox_PatInfo2";
            this.TextBox_PatInfo2.Size = new System.Drawing.Size(202, 15);
            this.TextBox_PatInfo2.TabIndex = 5;
            // 
            // Group_Patient
            // 
            this.Group_Patient.Controls.Add(this.TextBox_PatInfo1);
            this.Group_Patient.Location = new System.Drawing.Point(58, 208);
            this.Group_Patient.Name = "Group_Patient";
            this.Group_Patient.Size = new System.Drawing.Size(71, 36);
            this.Group_Patient.TabIndex = 6;
            this.Group_Patient.TabStop = false;
            this.Group_Patient.Text = "被験者情報";
            // 
            // TextBox_PatInfo6
            // 
            this.TextBox_PatInfo6.BackColor = System.Drawing.Color.White;
            this.TextBox_PatInfo6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_PatInfo6.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TextBox_PatInfo6.Location = new System.Drawing.Point(108, 591);
            this.TextBox_PatInfo6.Margin = new System.Windows.Forms.Padding(0);
            this.TextBox_PatInfo6.Name = "TextBox_PatInfo6";
            this.TextBox_PatInfo6.Size = new System.Drawing.Size(202, 15);
            this.TextBox_PatInfo6.TabIndex = 17;
            // 
            // TextBox_PatInfo5
            // 
            this.TextBox_PatInfo5.BackColor = System.Drawing.Color.White;
            this.TextBox_PatInfo5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_PatInfo5.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TextBox_PatInfo5.Location = new System.Drawing.Point(108, 572);
            this.TextBox_PatInfo5.Margin = new System.Windows.Forms.Padding(0);
            this.TextBox_PatInfo5.Name = "TextBox_PatInfo5";
            this.TextBox_PatInfo5.Size = new System.Drawing.Size(202, 15);
            this.TextBox_PatInfo5.TabIndex = 16;
            // 
            // TextBox_PatInfo8
            // 
            this.TextBox_PatInfo8.BackColor = System.Drawing.Color.White;
            this.TextBox_PatInfo8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_PatInfo8.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TextBox_PatInfo8.Location = new System.Drawing.Point(108, 629);
            this.TextBox_PatInfo8.Margin = new System.Windows.Forms.Padding(0);
            this.TextBox_PatInfo8.Name = "TextBox_PatInfo8";
            this.TextBox_PatInfo8.Size = new System.Drawing.Size(202, 15);
            this.TextBox_PatInfo8.TabIndex = 21;
            // 
            // TextBox_PatInfo7
            // 
            this.TextBox_PatInfo7.BackColor = System.Drawing.Color.White;
            this.TextBox_PatInfo7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_PatInfo7.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TextBox_PatInfo7.Location = new System.Drawing.Point(110, 610);
            this.TextBox_PatInfo7.Margin = new System.Windows.Forms.Padding(0);
            this.TextBox_PatInfo7.Name = "TextBox_PatInfo7";
            this.TextBox_PatInfo7.Size = new System.Drawing.Size(202, 15);
            this.TextBox_PatInfo7.TabIndex = 20;
            // 
            // Label13
            // 
            this.Label13.BackColor = System.Drawing.Color.White;
            this.Label13.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label13.Location = new System.Drawing.Point(39, 629);
            this.Label13.Margin = new System.Windows.Forms.Padding(0);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(68, 18);
            this.Label13.TabIndex = 19;
            this.Label13.Text = "診断名";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label10
            // 
            this.Label10.BackColor = System.Drawing.Color.White;
            this.Label10.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label10.Location = new System.Drawing.Point(39, 610);
            this.Label10.Margin = new System.Windows.Forms.Padding(0);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(68, 18);
            this.Label10.TabIndex = 18;
            this.Label10.Text = "疾患名";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBox_PatInfo3
            // 
            this.TextBox_PatInfo3.BackColor = System.Drawing.Color.White;
            this.TextBox_PatInfo3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_PatInfo3.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TextBox_PatInfo3.Location = new System.Drawing.Point(108, 534);
            this.TextBox_PatInfo3.Margin = new System.Windows.Forms.Padding(0);
            this.TextBox_PatInfo3.Name = "TextBox_PatInfo3";
            this.TextBox_PatInfo3.Size = new System.Drawing.Size(202, 15);
            this.TextBox_PatInfo3.TabIndex = 6;
            // 
            // TextBox_PatInfo4
            // 
            this.TextBox_PatInfo4.BackColor = System.Drawing.Color.White;
            this.TextBox_PatInfo4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_PatInfo4.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TextBox_PatInfo4.Location = new System.Drawing.Point(108, 553);
            this.TextBox_PatInfo4.Margin = new System.Windows.Forms.Padding(0);
            this.TextBox_PatInfo4.Name = "TextBox_PatInfo4";
            this.TextBox_PatInfo4.Size = new System.Drawing.Size(202, 15);
            this.TextBox_PatInfo4.TabIndex = 7;
            // 
            // Label8
            // 
            this.Label8.BackColor = System.Drawing.Color.White;
            this.Label8.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label8.Location = new System.Drawing.Point(39, 572);
            this.Label8.Margin = new System.Windows.Forms.Padding(0);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(68, 18);
            this.Label8.TabIndex = 14;
            this.Label8.Text = "利き側";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label9
            // 
            this.Label9.BackColor = System.Drawing.Color.White;
            this.Label9.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label9.Location = new System.Drawing.Point(39, 591);
            this.Label9.Margin = new System.Windows.Forms.Padding(0);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(68, 18);
            this.Label9.TabIndex = 15;
            this.Label9.Text = "患側";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.Color.White;
            this.Label3.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label3.Location = new System.Drawing.Point(39, 553);
            this.Label3.Margin = new System.Windows.Forms.Padding(0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(68, 18);
            this.Label3.TabIndex = 10;
            this.Label3.Text = "性別";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.Color.White;
            this.Label1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label1.Location = new System.Drawing.Point(39, 515);
            this.Label1.Margin = new System.Windows.Forms.Padding(0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(68, 18);
            this.Label1.TabIndex = 8;
            this.Label1.Text = "被験者ID";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.Color.White;
            this.Label2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label2.Location = new System.Drawing.Point(39, 534);
            this.Label2.Margin = new System.Windows.Forms.Padding(0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(68, 18);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "被験者名";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_DeletePatient
            // 
            this.Button_DeletePatient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.Button_DeletePatient.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_DeletePatient.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button_DeletePatient.ForeColor = System.Drawing.Color.Black;
            this.Button_DeletePatient.Location = new System.Drawing.Point(855, 49);
            this.Button_DeletePatient.Name = "Button_DeletePatient";
            this.Button_DeletePatient.Size = new System.Drawing.Size(100, 35);
            this.Button_DeletePatient.TabIndex = 13;
            this.Button_DeletePatient.Text = "DeletePatie";
            this.Button_DeletePatient.UseVisualStyleBackColor = false;
            // 
            // Button_NewPatient
            // 
            this.Button_NewPatient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.Button_NewPatient.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button_NewPatient.ForeColor = System.Drawing.Color.Black;
            this.Button_NewPatient.Location = new System.Drawing.Point(643, 49);
            this.Button_NewPatient.Name = "Button_NewPatient";
            this.Button_NewPatient.Size = new System.Drawing.Size(100, 35);
            this.Button_NewPatient.TabIndex = 12;
            this.Button_NewPatient.Text = "NewPatient";
            this.Button_NewPatient.UseVisualStyleBackColor = false;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.TextBox_Data5);
            this.GroupBox2.Controls.Add(this.TextBox_Data4);
            this.GroupBox2.Controls.Add(this.TextBox_Data3);
            this.GroupBox2.Controls.Add(this.TextBox_Data2);
            this.GroupBox2.Controls.Add(this.TextBox_Data1);
            this.GroupBox2.Controls.Add(this.Label12);
            this.GroupBox2.Controls.Add(this.Label11);
            this.GroupBox2.Controls.Add(this.Label6);
            this.GroupBox2.Controls.Add(this.Label5);
            this.GroupBox2.Controls.Add(this.Label4);
            this.GroupBox2.Location = new System.Drawing.Point(354, 208);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(75, 26);
            this.GroupBox2.TabIndex = 7;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "結果";
            this.GroupBox2.Visible = false;
            // 
            // TextBox_Data5
            // 
            this.TextBox_Data5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox_Data5.Location = new System.Drawing.Point(76, 91);
            this.TextBox_Data5.Margin = new System.Windows.Forms.Padding(0);
            this.TextBox_Data5.Name = "TextBox_Data5";
            this.TextBox_Data5.Size = new System.Drawing.Size(128, 19);
            this.TextBox_Data5.TabIndex = 20;
            // 
            // TextBox_Data4
            // 
            this.TextBox_Data4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox_Data4.Location = new System.Drawing.Point(76, 72);
            this.TextBox_Data4.Margin = new System.Windows.Forms.Padding(0);
            this.TextBox_Data4.Name = "TextBox_Data4";
            this.TextBox_Data4.Size = new System.Drawing.Size(128, 19);
            this.TextBox_Data4.TabIndex = 19;
            // 
            // TextBox_Data3
            // 
            this.TextBox_Data3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox_Data3.Location = new System.Drawing.Point(76, 53);
            this.TextBox_Data3.Margin = new System.Windows.Forms.Padding(0);
            this.TextBox_Data3.Name = "TextBox_Data3";
            this.TextBox_Data3.Size = new System.Drawing.Size(128, 19);
            this.TextBox_Data3.TabIndex = 18;
            // 
            // TextBox_Data2
            // 
            this.TextBox_Data2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox_Data2.Location = new System.Drawing.Point(76, 34);
            this.TextBox_Data2.Margin = new System.Windows.Forms.Padding(0);
            this.TextBox_Data2.Name = "TextBox_Data2";
            this.TextBox_Data2.Size = new System.Drawing.Size(128, 19);
            this.TextBox_Data2.TabIndex = 17;
            // 
            // TextBox_Data1
            // 
            this.TextBox_Data1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox_Data1.Location = new System.Drawing.Point(76, 15);
            this.TextBox_Data1.Margin = new System.Windows.Forms.Padding(0);
            this.TextBox_Data1.Name = "TextBox_Data1";
            this.TextBox_Data1.Size = new System.Drawing.Size(128, 19);
            this.TextBox_Data1.TabIndex = 16;
            // 
            // Label12
            // 
            this.Label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label12.Location = new System.Drawing.Point(10, 91);
            this.Label12.Margin = new System.Windows.Forms.Padding(0);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(68, 19);
            this.Label12.TabIndex = 15;
            this.Label12.Text = "合計　左";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label11
            // 
            this.Label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label11.Location = new System.Drawing.Point(10, 72);
            this.Label11.Margin = new System.Windows.Forms.Padding(0);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(68, 19);
            this.Label11.TabIndex = 14;
            this.Label11.Text = "合計　右";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label6
            // 
            this.Label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label6.Location = new System.Drawing.Point(11, 53);
            this.Label6.Margin = new System.Windows.Forms.Padding(0);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(68, 19);
            this.Label6.TabIndex = 11;
            this.Label6.Text = "検査者";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label5
            // 
            this.Label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label5.Location = new System.Drawing.Point(11, 34);
            this.Label5.Margin = new System.Windows.Forms.Padding(0);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(68, 19);
            this.Label5.TabIndex = 10;
            this.Label5.Text = "計測時年齢";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label4.Location = new System.Drawing.Point(11, 15);
            this.Label4.Margin = new System.Windows.Forms.Padding(0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(68, 19);
            this.Label4.TabIndex = 9;
            this.Label4.Text = "計測日";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button1
            // 
            this.Button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button1.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button1.ForeColor = System.Drawing.Color.Black;
            this.Button1.Location = new System.Drawing.Point(643, 295);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(100, 35);
            this.Button1.TabIndex = 24;
            this.Button1.Text = "データ解析";
            this.Button1.UseVisualStyleBackColor = false;
            // 
            // Button_DeleteData
            // 
            this.Button_DeleteData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.Button_DeleteData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_DeleteData.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button_DeleteData.ForeColor = System.Drawing.Color.Black;
            this.Button_DeleteData.Location = new System.Drawing.Point(855, 295);
            this.Button_DeleteData.Name = "Button_DeleteData";
            this.Button_DeleteData.Size = new System.Drawing.Size(100, 35);
            this.Button_DeleteData.TabIndex = 23;
            this.Button_DeleteData.Text = "DeleteData";
            this.Button_DeleteData.UseVisualStyleBackColor = false;
            // 
            // ResultView
            // 
            this.ResultView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ResultView.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ResultView.HideSelection = false;
            this.ResultView.Location = new System.Drawing.Point(320, 333);
            this.ResultView.Name = "ResultView";
            this.ResultView.Size = new System.Drawing.Size(635, 314);
            this.ResultView.TabIndex = 0;
            this.ResultView.UseCompatibleStateImageBehavior = false;
            // 
            // Button_EditData
            // 
            this.Button_EditData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.Button_EditData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_EditData.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button_EditData.ForeColor = System.Drawing.Color.Black;
            this.Button_EditData.Location = new System.Drawing.Point(749, 295);
            this.Button_EditData.Name = "Button_EditData";
            this.Button_EditData.Size = new System.Drawing.Size(100, 35);
            this.Button_EditData.TabIndex = 22;
            this.Button_EditData.Text = "EditData";
            this.Button_EditData.UseVisualStyleBackColor = false;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.Button2);
            this.Panel1.Controls.Add(this.Btn_Config);
            this.Panel1.Controls.Add(this.Button_Close);
            this.Panel1.Controls.Add(this.Button_STEP);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel1.Location = new System.Drawing.Point(0, 676);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(987, 35);
            this.Panel1.TabIndex = 8;
            // 
            // Button2
            // 
            this.Button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(91)))));
            this.Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button2.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button2.ForeColor = System.Drawing.Color.White;
            this.Button2.Location = new System.Drawing.Point(354, 0);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(150, 35);
            this.Button2.TabIndex = 4;
            this.Button2.Text = "エクスポート";
            this.Button2.UseVisualStyleBackColor = false;
            // 
            // Button_EditPatient
            // 
            this.Button_EditPatient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.Button_EditPatient.Font = new System.Drawing.Font("HGPｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button_EditPatient.ForeColor = System.Drawing.Color.Black;
            this.Button_EditPatient.Location = new System.Drawing.Point(749, 49);
            this.Button_EditPatient.Name = "Button_EditPatient";
            this.Button_EditPatient.Size = new System.Drawing.Size(100, 35);
            this.Button_EditPatient.TabIndex = 14;
            this.Button_EditPatient.Text = "被験者編集";
            this.Button_EditPatient.UseVisualStyleBackColor = false;
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = global::OBBEVIK.My.Resources.Resources.STEFlogo21;
            this.PictureBox1.Location = new System.Drawing.Point(17, 5);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(402, 82);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox1.TabIndex = 25;
            this.PictureBox1.TabStop = false;
            // 
            // ShapeContainer1
            // 
            this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.LineShape8,
            this.LineShape7,
            this.LineShape6,
            this.LineShape5,
            this.LineShape4,
            this.LineShape3,
            this.LineShape2,
            this.RectangleShape2,
            this.RectangleShape1});
            this.ShapeContainer1.Size = new System.Drawing.Size(987, 711);
            this.ShapeContainer1.TabIndex = 27;
            this.ShapeContainer1.TabStop = false;
            // 
            // LineShape8
            // 
            this.LineShape8.Name = "LineShape8";
            this.LineShape8.X1 = 44;
            this.LineShape8.X2 = 310;
            this.LineShape8.Y1 = 646;
            this.LineShape8.Y2 = 646;
            // 
            // LineShape7
            // 
            this.LineShape7.Name = "LineShape7";
            this.LineShape7.X1 = 44;
            this.LineShape7.X2 = 309;
            this.LineShape7.Y1 = 627;
            this.LineShape7.Y2 = 627;
            // 
            // LineShape6
            // 
            this.LineShape6.Name = "LineShape6";
            this.LineShape6.X1 = 44;
            this.LineShape6.X2 = 308;
            this.LineShape6.Y1 = 608;
            this.LineShape6.Y2 = 608;
            // 
            // LineShape5
            // 
            this.LineShape5.Name = "LineShape5";
            this.LineShape5.X1 = 44;
            this.LineShape5.X2 = 309;
            this.LineShape5.Y1 = 589;
            this.LineShape5.Y2 = 589;
            // 
            // LineShape4
            // 
            this.LineShape4.Name = "LineShape4";
            this.LineShape4.X1 = 44;
            this.LineShape4.X2 = 308;
            this.LineShape4.Y1 = 570;
            this.LineShape4.Y2 = 570;
            // 
            // LineShape3
            // 
            this.LineShape3.Name = "LineShape3";
            this.LineShape3.X1 = 44;
            this.LineShape3.X2 = 308;
            this.LineShape3.Y1 = 551;
            this.LineShape3.Y2 = 551;
            // 
            // LineShape2
            // 
            this.LineShape2.Name = "LineShape2";
            this.LineShape2.X1 = 44;
            this.LineShape2.X2 = 308;
            this.LineShape2.Y1 = 532;
            this.LineShape2.Y2 = 532;
            // 
            // RectangleShape2
            // 
            this.RectangleShape2.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.RectangleShape2.BorderColor = System.Drawing.Color.White;
            this.RectangleShape2.CornerRadius = 10;
            this.RectangleShape2.Location = new System.Drawing.Point(29, 288);
            this.RectangleShape2.Name = "RectangleShape2";
            this.RectangleShape2.Size = new System.Drawing.Size(931, 367);
            // 
            // RectangleShape1
            // 
            this.RectangleShape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.RectangleShape1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.RectangleShape1.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.RectangleShape1.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.RectangleShape1.CornerRadius = 10;
            this.RectangleShape1.Location = new System.Drawing.Point(16, 276);
            this.RectangleShape1.Name = "RectangleShape1";
            this.RectangleShape1.Size = new System.Drawing.Size(957, 390);
            // 
            // Patient_Pic
            // 
            this.Patient_Pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Patient_Pic.Location = new System.Drawing.Point(44, 295);
            this.Patient_Pic.Margin = new System.Windows.Forms.Padding(0);
            this.Patient_Pic.Name = "Patient_Pic";
            this.Patient_Pic.Size = new System.Drawing.Size(267, 211);
            this.Patient_Pic.TabIndex = 11;
            this.Patient_Pic.TabStop = false;
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(987, 711);
            this.ControlBox = false;
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.TextBox_PatInfo2);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.TextBox_PatInfo3);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.TextBox_PatInfo7);
            this.Controls.Add(this.TextBox_PatInfo4);
            this.Controls.Add(this.Button_DeleteData);
            this.Controls.Add(this.TextBox_PatInfo8);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Button_EditData);
            this.Controls.Add(this.TextBox_PatInfo6);
            this.Controls.Add(this.TextBox_PatInfo5);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.ResultView);
            this.Controls.Add(this.Patient_Pic);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.Button_EditPatient);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Button_NewPatient);
            this.Controls.Add(this.Button_DeletePatient);
            this.Controls.Add(this.PatientView);
            this.Controls.Add(this.Group_Patient);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.ShapeContainer1);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Main";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Group_Patient.ResumeLayout(false);
            this.Group_Patient.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Patient_Pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		private System.Windows.Forms.Button _Btn_Config;

		private System.Windows.Forms.Button _Button_STEP;

		private System.Windows.Forms.Button _Button_Close;

		private System.Windows.Forms.ListView _PatientView;

		private System.Windows.Forms.TextBox _TextBox_PatInfo1;

		private System.Windows.Forms.TextBox _TextBox_PatInfo2;

		private System.Windows.Forms.GroupBox _Group_Patient;

		private System.Windows.Forms.TextBox _TextBox_PatInfo4;

		private System.Windows.Forms.TextBox _TextBox_PatInfo3;

		private System.Windows.Forms.Label _Label3;

		private System.Windows.Forms.Label _Label2;

		private System.Windows.Forms.Label _Label1;

		private System.Windows.Forms.Button _Button_DeletePatient;

		private System.Windows.Forms.Button _Button_NewPatient;

		private System.Windows.Forms.GroupBox _GroupBox2;

		private System.Windows.Forms.ListView _ResultView;

		private System.Windows.Forms.TextBox _TextBox_PatInfo6;

		private System.Windows.Forms.TextBox _TextBox_PatInfo5;

		private System.Windows.Forms.Label _Label8;

		private System.Windows.Forms.Label _Label9;

		private System.Windows.Forms.Label _Label5;

		private System.Windows.Forms.Label _Label4;

		private System.Windows.Forms.Label _Label6;

		private System.Windows.Forms.Label _Label12;

		private System.Windows.Forms.Label _Label11;

		private System.Windows.Forms.TextBox _TextBox_Data5;

		private System.Windows.Forms.TextBox _TextBox_Data4;

		private System.Windows.Forms.TextBox _TextBox_Data3;

		private System.Windows.Forms.TextBox _TextBox_Data2;

		private System.Windows.Forms.TextBox _TextBox_Data1;

		private System.Windows.Forms.Button _Button_DeleteData;

		private System.Windows.Forms.Button _Button_EditData;

		private System.Windows.Forms.TextBox _TextBox_PatInfo8;

		private System.Windows.Forms.TextBox _TextBox_PatInfo7;

		private System.Windows.Forms.Label _Label13;
		private System.Windows.Forms.Label _Label10;

		private System.Windows.Forms.Panel _Panel1;

		private System.Windows.Forms.Button _Button1;

		private System.Windows.Forms.Button _Button_EditPatient;

		private System.Windows.Forms.PictureBox _PictureBox1;

		private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape _RectangleShape2;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape _RectangleShape1;
		private System.Windows.Forms.PictureBox _Patient_Pic;

		private Microsoft.VisualBasic.PowerPacks.LineShape _LineShape4;
		private Microsoft.VisualBasic.PowerPacks.LineShape _LineShape3;
		private Microsoft.VisualBasic.PowerPacks.LineShape _LineShape2;
		private Microsoft.VisualBasic.PowerPacks.LineShape _LineShape8;
		private Microsoft.VisualBasic.PowerPacks.LineShape _LineShape7;
		private Microsoft.VisualBasic.PowerPacks.LineShape _LineShape6;
		private Microsoft.VisualBasic.PowerPacks.LineShape _LineShape5;

		private System.Windows.Forms.Button _Button2;

		private System.Windows.Forms.SaveFileDialog _SaveFileDialog;

		internal System.Windows.Forms.Button Btn_Config {
			get {
				return _Btn_Config;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler handler = this.Btn_Config_Click;
				if (_Btn_Config != null) {
					_Btn_Config.Click -= handler;
				}
				_Btn_Config = value;
				if (_Btn_Config != null) {
					_Btn_Config.Click += handler;
				}
			}
		}

		internal System.Windows.Forms.Button Button_STEP {
			get {
				return _Button_STEP;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler handler = this.Button_STEP_Click;
				if (_Button_STEP != null) {
					_Button_STEP.Click -= handler;
				}
				_Button_STEP = value;
				if (_Button_STEP != null) {
					_Button_STEP.Click += handler;
				}
			}
		}

		internal System.Windows.Forms.Button Button_Close {
			get {
				return _Button_Close;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler handler = this.Button_Close_Click;
				if (_Button_Close != null) {
					_Button_Close.Click -= handler;
				}
				_Button_Close = value;
				if (_Button_Close != null) {
					_Button_Close.Click += handler;
				}
			}
		}

		internal System.Windows.Forms.ListView PatientView {
			get {
				return _PatientView;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler handler = this.PatientView_SelectedIndexChanged;
				System.Windows.Forms.MouseEventHandler handler2 = this.PatientView_MouseDoubleClick;
				if (_PatientView != null) {
					_PatientView.SelectedIndexChanged -= handler;
					_PatientView.MouseDoubleClick -= handler2;
				}
				_PatientView = value;
				if (_PatientView != null) {
					_PatientView.SelectedIndexChanged += handler;
					_PatientView.MouseDoubleClick += handler2;
				}
			}
		}

		internal System.Windows.Forms.TextBox TextBox_PatInfo1 {
			get {
				return _TextBox_PatInfo1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBox_PatInfo1 = value;
			}
		}

		internal System.Windows.Forms.TextBox TextBox_PatInfo2 {
			get {
				return _TextBox_PatInfo2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBox_PatInfo2 = value;
			}
		}

		internal System.Windows.Forms.GroupBox Group_Patient {
			get {
				return _Group_Patient;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Group_Patient = value;
			}
		}

		internal System.Windows.Forms.TextBox TextBox_PatInfo4 {
			get {
				return _TextBox_PatInfo4;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBox_PatInfo4 = value;
			}
		}

		internal System.Windows.Forms.TextBox TextBox_PatInfo3 {
			get {
				return _TextBox_PatInfo3;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBox_PatInfo3 = value;
			}
		}

		internal System.Windows.Forms.Label Label3 {
			get {
				return _Label3;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Label3 = value;
			}
		}

		internal System.Windows.Forms.Label Label2 {
			get {
				return _Label2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Label2 = value;
			}
		}

		internal System.Windows.Forms.Label Label1 {
			get {
				return _Label1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Label1 = value;
			}
		}

		internal System.Windows.Forms.Button Button_DeletePatient {
			get {
				return _Button_DeletePatient;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler handler = this.Button_DeletePatient_Click;
				if (_Button_DeletePatient != null) {
					_Button_DeletePatient.Click -= handler;
				}
				_Button_DeletePatient = value;
				if (_Button_DeletePatient != null) {
					_Button_DeletePatient.Click += handler;
				}
			}
		}

		internal System.Windows.Forms.Button Button_NewPatient {
			get {
				return _Button_NewPatient;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler handler = this.Button_NewPatient_Click;
				if (_Button_NewPatient != null) {
					_Button_NewPatient.Click -= handler;
				}
				_Button_NewPatient = value;
				if (_Button_NewPatient != null) {
					_Button_NewPatient.Click += handler;
				}
			}
		}

		internal System.Windows.Forms.GroupBox GroupBox2 {
			get {
				return _GroupBox2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_GroupBox2 = value;
			}
		}

		internal System.Windows.Forms.ListView ResultView {
			get {
				return _ResultView;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler handler = this.ResultView_DoubleClick;
				System.EventHandler handler2 = this.ResultView_SelectedIndexChanged;
				if (_ResultView != null) {
					_ResultView.DoubleClick -= handler;
					_ResultView.SelectedIndexChanged -= handler2;
				}
				_ResultView = value;
				if (_ResultView != null) {
					_ResultView.DoubleClick += handler;
					_ResultView.SelectedIndexChanged += handler2;
				}
			}
		}

		internal System.Windows.Forms.TextBox TextBox_PatInfo6 {
			get {
				return _TextBox_PatInfo6;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBox_PatInfo6 = value;
			}
		}

		internal System.Windows.Forms.TextBox TextBox_PatInfo5 {
			get {
				return _TextBox_PatInfo5;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBox_PatInfo5 = value;
			}
		}

		internal System.Windows.Forms.Label Label8 {
			get {
				return _Label8;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Label8 = value;
			}
		}

		internal System.Windows.Forms.Label Label9 {
			get {
				return _Label9;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Label9 = value;
			}
		}

		internal System.Windows.Forms.Label Label5 {
			get {
				return _Label5;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Label5 = value;
			}
		}

		internal System.Windows.Forms.Label Label4 {
			get {
				return _Label4;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Label4 = value;
			}
		}

		internal System.Windows.Forms.Label Label6 {
			get {
				return _Label6;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Label6 = value;
			}
		}

		internal System.Windows.Forms.Label Label12 {
			get {
				return _Label12;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Label12 = value;
			}
		}

		internal System.Windows.Forms.Label Label11 {
			get {
				return _Label11;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Label11 = value;
			}
		}

		internal System.Windows.Forms.TextBox TextBox_Data5 {
			get {
				return _TextBox_Data5;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBox_Data5 = value;
			}
		}

		internal System.Windows.Forms.TextBox TextBox_Data4 {
			get {
				return _TextBox_Data4;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBox_Data4 = value;
			}
		}

		internal System.Windows.Forms.TextBox TextBox_Data3 {
			get {
				return _TextBox_Data3;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBox_Data3 = value;
			}
		}

		internal System.Windows.Forms.TextBox TextBox_Data2 {
			get {
				return _TextBox_Data2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBox_Data2 = value;
			}
		}

		internal System.Windows.Forms.TextBox TextBox_Data1 {
			get {
				return _TextBox_Data1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBox_Data1 = value;
			}
		}

		internal System.Windows.Forms.Button Button_DeleteData {
			get {
				return _Button_DeleteData;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler handler = this.Button_DeleteData_Click;
				if (_Button_DeleteData != null) {
					_Button_DeleteData.Click -= handler;
				}
				_Button_DeleteData = value;
				if (_Button_DeleteData != null) {
					_Button_DeleteData.Click += handler;
				}
			}
		}

		internal System.Windows.Forms.Button Button_EditData {
			get {
				return _Button_EditData;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler handler = this.Button_EditData_Click;
				if (_Button_EditData != null) {
					_Button_EditData.Click -= handler;
				}
				_Button_EditData = value;
				if (_Button_EditData != null) {
					_Button_EditData.Click += handler;
				}
			}
		}

		internal System.Windows.Forms.TextBox TextBox_PatInfo8 {
			get {
				return _TextBox_PatInfo8;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBox_PatInfo8 = value;
			}
		}

		internal System.Windows.Forms.TextBox TextBox_PatInfo7 {
			get {
				return _TextBox_PatInfo7;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBox_PatInfo7 = value;
			}
		}

		internal System.Windows.Forms.Label Label13 {
			get {
				return _Label13;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Label13 = value;
			}
		}

		internal System.Windows.Forms.Label Label10 {
			get {
				return _Label10;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Label10 = value;
			}
		}

		internal System.Windows.Forms.Panel Panel1 {
			get {
				return _Panel1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Panel1 = value;
			}
		}

		internal System.Windows.Forms.Button Button1 {
			get {
				return _Button1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler handler = this.Button1_Click;
				if (_Button1 != null) {
					_Button1.Click -= handler;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += handler;
				}
			}
		}

		internal System.Windows.Forms.Button Button_EditPatient {
			get {
				return _Button_EditPatient;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler handler = this.Button_EditPatient_Click;
				if (_Button_EditPatient != null) {
					_Button_EditPatient.Click -= handler;
				}
				_Button_EditPatient = value;
				if (_Button_EditPatient != null) {
					_Button_EditPatient.Click += handler;
				}
			}
		}

		internal System.Windows.Forms.PictureBox PictureBox1 {
			get {
				return _PictureBox1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_PictureBox1 = value;
			}
		}

		internal Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1 {
			get {
				return _ShapeContainer1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_ShapeContainer1 = value;
			}
		}

		internal Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape2 {
			get {
				return _RectangleShape2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_RectangleShape2 = value;
			}
		}

		internal Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape1 {
			get {
				return _RectangleShape1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_RectangleShape1 = value;
			}
		}

		internal System.Windows.Forms.PictureBox Patient_Pic {
			get {
				return _Patient_Pic;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Patient_Pic = value;
			}
		}

		internal Microsoft.VisualBasic.PowerPacks.LineShape LineShape4 {
			get {
				return _LineShape4;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_LineShape4 = value;
			}
		}

		internal Microsoft.VisualBasic.PowerPacks.LineShape LineShape3 {
			get {
				return _LineShape3;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_LineShape3 = value;
			}
		}

		internal Microsoft.VisualBasic.PowerPacks.LineShape LineShape2 {
			get {
				return _LineShape2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_LineShape2 = value;
			}
		}

		internal Microsoft.VisualBasic.PowerPacks.LineShape LineShape8 {
			get {
				return _LineShape8;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_LineShape8 = value;
			}
		}

		internal Microsoft.VisualBasic.PowerPacks.LineShape LineShape7 {
			get {
				return _LineShape7;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_LineShape7 = value;
			}
		}

		internal Microsoft.VisualBasic.PowerPacks.LineShape LineShape6 {
			get {
				return _LineShape6;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_LineShape6 = value;
			}
		}

		internal Microsoft.VisualBasic.PowerPacks.LineShape LineShape5 {
			get {
				return _LineShape5;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_LineShape5 = value;
			}
		}

		internal System.Windows.Forms.Button Button2 {
			get {
				return _Button2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				System.EventHandler handler = this.Button2_Click;
				if (_Button2 != null) {
					_Button2.Click -= handler;
				}
				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += handler;
				}
			}
		}

		internal System.Windows.Forms.SaveFileDialog SaveFileDialog {
			get {
				return _SaveFileDialog;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_SaveFileDialog = value;
			}
		}
	}
}
