/*
 * Asks, when a sub-test's time has run out, how many objects were left; written from its caller
 * (the converted sources lack it). Form_Test shows it modally and reads mOutNo afterwards.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace OBBEVIK
{
	/// <summary>
	/// A modal prompt for a whole count from 0 to 99; its caller reads mOutNo only after ShowDialog
	/// returns.
	/// </summary>
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Form_OutNumber : System.Windows.Forms.Form
	{
		/// <summary>
		/// The number of objects left, set when OK is pressed.
		/// </summary>
		public int mOutNo;

		public Form_OutNumber()
		{
			VisibleChanged += Form_OutNumber_VisibleChanged;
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
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.NumericUpDown NumericUpDown_Out;
		internal System.Windows.Forms.Button Button_OK;

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.NumericUpDown_Out = new System.Windows.Forms.NumericUpDown();
			this.Button_OK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)this.NumericUpDown_Out).BeginInit();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(12, 15);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(290, 36);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "時間切れです。" + "\r\n" + "残った個数を入力してください。";
			//
			//NumericUpDown_Out
			//
			this.NumericUpDown_Out.Location = new System.Drawing.Point(14, 64);
			this.NumericUpDown_Out.Maximum = new decimal(99);
			this.NumericUpDown_Out.Name = "NumericUpDown_Out";
			this.NumericUpDown_Out.Size = new System.Drawing.Size(120, 19);
			this.NumericUpDown_Out.TabIndex = 1;
			//
			//Button_OK
			//
			this.Button_OK.Location = new System.Drawing.Point(202, 58);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(100, 30);
			this.Button_OK.TabIndex = 2;
			this.Button_OK.Text = "OK";
			this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
			//
			//Form_OutNumber
			//
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(316, 120);
			this.ControlBox = false;
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.NumericUpDown_Out);
			this.Controls.Add(this.Button_OK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "Form_OutNumber";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "残り個数";
			((System.ComponentModel.ISupportInitialize)this.NumericUpDown_Out).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The reset runs each time the form becomes visible, so a reused instance starts again at
		/// 0 instead of showing the count from the last time-out. Focus goes to the number box, and
		/// Enter triggers OK through AcceptButton.
		/// </summary>
		private void Form_OutNumber_VisibleChanged(object sender, EventArgs e)
		{
			//毎回 0 から入力する
			if (Visible)
			{
				NumericUpDown_Out.Value = 0;
				NumericUpDown_Out.Select();
			}
		}

		/// <summary>
		/// Typed text is clamped to the range before being taken: "120" becomes 99, and text that
		/// does not parse leaves Value as it was.
		/// </summary>
		private void Button_OK_Click(object sender, EventArgs e)
		{
			// What was typed, within the control's Minimum/Maximum: Mono may not have taken it into Value yet.
			if (decimal.TryParse(NumericUpDown_Out.Text, out decimal typed))
				NumericUpDown_Out.Value = Math.Max(NumericUpDown_Out.Minimum, Math.Min(NumericUpDown_Out.Maximum, typed));
			mOutNo = (int)NumericUpDown_Out.Value;
			// Setting DialogResult on a form shown with ShowDialog closes it and makes ShowDialog
			// return OK.
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}
	}
}
