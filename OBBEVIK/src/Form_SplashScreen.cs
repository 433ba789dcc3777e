using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace OBBEVIK
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public sealed class Form_SplashScreen : System.Windows.Forms.Form
    {

        [DebuggerNonUserCode()]
        public Form_SplashScreen()
        {
            // Subscribed before InitializeComponent, but the handler only runs at Load, after the
            // labels exist.
            Load += SplashScreen1_Load;
            InitializeComponent();
        }

        // フォームはコンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
        [DebuggerNonUserCode()]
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

        // Windows フォーム デザイナーで必要です。
        private System.ComponentModel.IContainer components;

        // メモ : 以下のプロシージャは Windows フォーム デザイナーで必要です。
        // 修正するには、Windows フォーム デザイナーを使用してください。  
        // コード エディターを使って修正しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Copyright = new System.Windows.Forms.Label();
            this.Version = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            //Copyright
            //
            this.Copyright.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Copyright.BackColor = System.Drawing.Color.Transparent;
            this.Copyright.Font = new System.Drawing.Font("HGSｺﾞｼｯｸE", 10f, System.Drawing.FontStyle.Regular);
            this.Copyright.ForeColor = System.Drawing.Color.White;
            this.Copyright.Location = new System.Drawing.Point(173, 235);
            this.Copyright.Name = "Copyright";
            this.Copyright.Size = new System.Drawing.Size(193, 18);
            this.Copyright.TabIndex = 4;
            this.Copyright.Text = "著作権";
            //
            //Version
            //
            this.Version.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Version.BackColor = System.Drawing.Color.Transparent;
            this.Version.Font = new System.Drawing.Font("HGSｺﾞｼｯｸE", 10f, System.Drawing.FontStyle.Regular);
            this.Version.ForeColor = System.Drawing.Color.White;
            this.Version.Location = new System.Drawing.Point(173, 215);
            this.Version.Name = "Version";
            this.Version.Size = new System.Drawing.Size(186, 20);
            this.Version.TabIndex = 3;
            this.Version.Text = "バージョン {0}.{1:00}";
            //
            //Form_SplashScreen
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = My.Resources.Resources.ステフ画面_03;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(496, 350);
            this.ControlBox = false;
            this.Controls.Add(this.Copyright);
            this.Controls.Add(this.Version);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_SplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }
        internal System.Windows.Forms.Label Copyright;
        internal System.Windows.Forms.Label Version;
        #region "ChangeLog"	
        //タイプ: イベント	 
        //目的: フォーム読込み	 
        //所属: formSplashScreen
        #endregion

        private void SplashScreen1_Load(System.Object sender, System.EventArgs e)
        {
            // The designer text is the format template, so major 1 and minor 5 give バージョン 1.05,
            // with the minor padded to two digits.
            Version.Text = string.Format(Version.Text, OBBEVIK.My.MyProject.Application.Info.Version.Major, OBBEVIK.My.MyProject.Application.Info.Version.Minor);
            Copyright.Text = OBBEVIK.My.MyProject.Application.Info.Copyright;
            // The file name must be assigned before LoadIniFile runs.
            Module_Public.OBBEVIK_INI.FileName = OBBEVIK.My.MyProject.Application.Info.DirectoryPath + "\\OBBEVIK.ini";
            Module_Public.LoadIniFile();
        }

        private void PictureBox2_Click(System.Object sender, System.EventArgs e)
        {
        }

        private void PictureBox3_Click(System.Object sender, System.EventArgs e)
        {
        }
    }
}
