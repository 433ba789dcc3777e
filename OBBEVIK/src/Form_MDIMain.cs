/*
 * The program's main window, written from its callers (the converted sources lack it): the MDI
 * container that every other form names as its MdiParent, centres itself on and closes. On load it
 * takes the application's title and opens Form_Main inside itself.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace OBBEVIK
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Form_MDIMain : System.Windows.Forms.Form
	{
		public Form_MDIMain()
		{
			Load += Form_MDIMain_Load;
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

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			//Form_MDIMain
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size(1000, 750);
			this.IsMdiContainer = true;
			this.Name = "Form_MDIMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}

		private void Form_MDIMain_Load(object sender, EventArgs e)
		{
			Text = My.Resources.Resources.App_Title;
			BackgroundImage = My.Resources.Resources.title;
			//被験者一覧を子画面として開く
			My.MyProject.Forms.Form_Main.MdiParent = this;
			My.MyProject.Forms.Form_Main.Text = My.Resources.Resources.F_Main_Title;
			My.MyProject.Forms.Form_Main.Show();
		}
	}
}
