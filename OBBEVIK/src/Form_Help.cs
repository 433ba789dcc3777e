/*
 * The help window of the test screen, written from its callers (the converted sources lack it).
 * Form_Test sets Module_Public.TestInforNum and calls Show: 1 shows the moving-direction chart
 * (T01_移動方向), 2 to 11 show the instructions of sub-test 1 to 10 (Test01 to Test10). It is closed
 * with the test screen.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace OBBEVIK
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Form_Help : System.Windows.Forms.Form
	{
		public Form_Help()
		{
			InitializeComponent();
		}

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

		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.PictureBox PictureBox_Help;

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.PictureBox_Help = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)this.PictureBox_Help).BeginInit();
			this.SuspendLayout();
			//
			//PictureBox_Help
			//
			this.PictureBox_Help.BackColor = System.Drawing.Color.White;
			this.PictureBox_Help.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PictureBox_Help.Name = "PictureBox_Help";
			this.PictureBox_Help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PictureBox_Help.TabIndex = 0;
			this.PictureBox_Help.TabStop = false;
			//
			//Form_Help
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.Controls.Add(this.PictureBox_Help);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "Form_Help";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)this.PictureBox_Help).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Shows the help for Module_Public.TestInforNum; called again while open, it switches to the
		/// newly chosen help and brings the window to the front.
		/// </summary>
		public new void Show()
		{
			int num = Module_Public.TestInforNum;
			string name = num == 1 ? "T01_移動方向" : "Test" + (num - 1).ToString("00");
			PictureBox_Help.Image = (Image)My.Resources.Resources.ResourceManager.GetObject(name, My.Resources.Resources.Culture);
			Text = num == 1 ? My.Resources.Resources.FTest_Title : My.Resources.Resources.FTest_Title + " - " + Module_Public.TestNameSTR[num - 1];
			base.Show();
			Activate();
		}
	}
}
