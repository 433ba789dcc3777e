/*
 * Shows a borderless, centered wait window with a single label. Each time the window is activated,
 * the label takes the text of the public mTitle field and the form repaints at once, so callers
 * set mTitle before showing it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using ADODB;

namespace OBBEVIK
{
	[DesignerGenerated()]
	public partial class Form_Wait : System.Windows.Forms.Form
	{
		[DebuggerNonUserCode()]
		public Form_Wait()
		{
			// Subscribed before InitializeComponent, so every activation, including the first,
			// replaces the designer text with mTitle.
			Activated += new System.EventHandler(Form_Wait_Activated);
			InitializeComponent();
		}
		//Form overrides dispose to clean up the component list.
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
		internal virtual System.Windows.Forms.Label Label1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				// The handler is removed from the old label before the new one is stored, so
				// swapping labels never leaves a stale subscription.
				System.EventHandler value_Click = new System.EventHandler(Label1_Click);
				if (_Label1 != null)
				{
					_Label1.Click -= value_Click;
				}
				_Label1 = value;
				if (_Label1 != null)
				{
					_Label1.Click += value_Click;
				}
			}
		}
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// Label1
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(128));
			this.Label1.Location = new System.Drawing.Point(98, 34);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(270, 16);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "データ保存中ですしばらくお待ちください";
			// Form_Wait
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.BackColor = SystemColors.ButtonHighlight;
			this.ClientSize = new System.Drawing.Size(558, 90);
			this.ControlBox = false;
			this.Controls.Add(this.Label1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Form_Wait";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "しばらくお待ちください";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.ComponentModel.IContainer components;
		[AccessedThroughProperty("Label1")]
		private System.Windows.Forms.Label _Label1;

		public string mTitle;
		private void Form_Wait_Activated(object sender, EventArgs e)
		{
			Label1.Text = mTitle;
            // Update paints the new text at once instead of waiting for the message loop.
            Update();

		}

		private void Label1_Click(System.Object sender, System.EventArgs e)
		{
		}
	}
}
