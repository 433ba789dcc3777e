/*
 * Event handlers for the test form. Numbered Enter and Leave handlers forward their button number
 * to the shared Button_Test_Enter and Button_Test_Leave routines, and three text boxes set the
 * IsSaveData flag on any edit. TextBox2 accepts only digits and backspace. Closing is refused
 * while the MDI parent is closing, and a close that goes ahead shuts whichever capture and logger
 * components are enabled. The start button opens the capture component's video source dialog, with
 * the component disabled while the dialog is shown.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Ixvotix.VideoLab;
using ADODB;
namespace OBBEVIK
{
	public partial class Form_Test : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each of these handlers passes a fixed number to the shared routine, so that number must
		/// match the button the handler is wired to. Button_Test5 and Button_Test6 attach their
		/// Enter and Leave handlers in their property setters.
		/// </summary>
		private void Button_Test5_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(5);
		}
		private void Button_Test6_Enter(System.Object sender, System.EventArgs e)
		{
			Button_Test_Enter(6);
		}
		private void Button_Test6_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(6);
		}
		private void Button_Test7_Enter(System.Object sender, System.EventArgs e)
		{
			Button_Test_Enter(7);
		}
		private void Button_Test7_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(7);
		}
		private void Button_Test8_Enter(System.Object sender, System.EventArgs e)
		{
			Button_Test_Enter(8);
		}
		private void Button_Test8_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(8);
		}
		private void Button_Test9_Enter(System.Object sender, System.EventArgs e)
		{
			Button_Test_Enter(9);
		}
		private void Button_Test9_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(9);
		}
		private void Button_Test10_Enter(System.Object sender, System.EventArgs e)
		{
			Button_Test_Enter(10);
		}
		private void Button_Test10_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(10);
		}
		private void Button_Test11_Enter(System.Object sender, System.EventArgs e)
		{
			Button_Test_Enter(11);
		}
		private void Button_Test11_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(11);
		}
		private void Button_Test12_Enter(System.Object sender, System.EventArgs e)
		{
			Button_Test_Enter(12);
		}
		private void Button_Test12_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(12);
		}
		private void Button_Test13_Enter(System.Object sender, System.EventArgs e)
		{
			Button_Test_Enter(13);
		}
		private void Button_Test13_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(13);
		}
		private void Button_Test14_Enter(System.Object sender, System.EventArgs e)
		{
			Button_Test_Enter(14);
		}
		private void Button_Test14_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(14);
		}
		private void Button_Test15_Enter(System.Object sender, System.EventArgs e)
		{
			Button_Test_Enter(15);
		}
		private void Button_Test15_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(15);
		}
		private void Button_Test16_Enter(System.Object sender, System.EventArgs e)
		{
			Button_Test_Enter(16);
		}
		private void Button_Test16_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(16);
		}
		private void Button_Test17_Enter(System.Object sender, System.EventArgs e)
		{
			Button_Test_Enter(17);
		}
		private void Button_Test17_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(17);
		}
		private void Button_Test18_Enter(System.Object sender, System.EventArgs e)
		{
			Button_Test_Enter(18);
		}
		private void Button_Test18_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(18);
		}
		private void Button_Test19_Enter(System.Object sender, System.EventArgs e)
		{
			Button_Test_Enter(19);
		}
		private void Button_Test19_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(19);
		}
		private void Button_Test20_Enter(System.Object sender, System.EventArgs e)
		{
			Button_Test_Enter(20);
		}
		private void Button_Test20_Leave(System.Object sender, System.EventArgs e)
		{
			Button_Test_Leave(20);
		}
		private void Form_Test_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			
			// Each component is closed only while its Enabled flag is true, so a component that is
			// still disabled when the form closes is not closed here.
			if (DsCapture1.Enabled == true)
			{
				DsCapture1.Close(true);
			}
			if (DsVideoLogger1.Enabled == true)
			{
				DsVideoLogger1.Close();
			}
			
		}
		private void TextBox2_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The bitwise | and & on bools evaluate both sides but give the same result as || and
			// &&. For example, '7' is inside the range and passes, while 'x' is outside 0-9 and is
			// not backspace, so Handled blocks it. Backspace passes, so digits can still be
			// deleted.
			if ((e.KeyChar < '0' | e.KeyChar > '9') & e.KeyChar.ToString() != "\b")
			{
				e.Handled = true;
			}
		}
		private void Form_Test_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Only a close caused by the MDI parent closing is cancelled, with a critical message
			// box telling the user to go back through the exit button. A close for any other
			// reason goes ahead.
			if (e.CloseReason == CloseReason.MdiFormClosing)
			{
				Interaction.MsgBox("[終了]ボタンで最初の画面に戻って終了して下さい", MsgBoxStyle.Critical, "ここでは[x]は有効ではありません");
				e.Cancel = true;
			}
		}
		/// <summary>
		/// TextChanged also fires when Text is set from code, so loading values into any of these
		/// three boxes sets IsSaveData as well as typing does.
		/// </summary>
		private void TextBox2_TextChanged(System.Object sender, System.EventArgs e)
		{
			IsSaveData = true;
		}
		private void TextBox1_TextChanged(System.Object sender, System.EventArgs e)
		{
			IsSaveData = true;
		}
		private void TextBox3_TextChanged(System.Object sender, System.EventArgs e)
		{
			IsSaveData = true;
		}
		private void Button_Start_Click(System.Object sender, System.EventArgs e)
		{
			// Enabled stays false while the dialog is shown and is set back to true after it
			// returns, whatever result it gives. If ShowVideoDialog throws, the reset is not
			// reached, and FormClosed would then skip closing the component.
			DsCapture1.Enabled = false;
			var result = DsCapture1.ShowVideoDialog(DSCaptureDialog.VideoSource);
			DsCapture1.Enabled = true;
		}
        private void Form_Test_Paint(object sender, PaintEventArgs e)
        {
                    
        }

        private void Form_Test_SizeChanged(object sender, EventArgs e)
        {

        }
    }
}
