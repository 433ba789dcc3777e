/*
 * Part of the test form that wires designer controls to their event handlers, prepares the form
 * when it loads and is shown, and maps a row number from 1 to 20 onto that row's label or button.
 * Load clears the sample and test-ID buffers and the fail counters, fills the start-side combo box
 * from Module_Public.SideSTR, builds the result list columns, and picks the first combo entry
 * through SelectStartHand. It then either reloads a stored record through GetestData, or starts a
 * new test ID from the current time and blanks every row through the lookup methods. Shown runs
 * after Load, calls DIsableButton and starts Timer_FormStart. Activated closes the form once
 * Module_Public.DataSaved is set.
 */
using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;




namespace OBBEVIK
{
	public partial class Form_Test : System.Windows.Forms.Form
	{
		/// <summary>
		/// Plain wrapper over its backing field. The setter is marked Synchronized, so an
		/// assignment locks on the form instance, while the getter takes no lock. No handlers are
		/// attached, so setting it only swaps the stored reference.
		/// </summary>
		internal virtual System.Windows.Forms.Label Label_Fail04 {
			[DebuggerNonUserCode()]
			get { return _Label_Fail04; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_Fail04 = value; }
		}
		internal virtual System.Windows.Forms.Label Label_Fail03 {
			[DebuggerNonUserCode()]
			get { return _Label_Fail03; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_Fail03 = value; }
		}
		internal virtual System.Windows.Forms.Label Label_Fail02 {
			[DebuggerNonUserCode()]
			get { return _Label_Fail02; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_Fail02 = value; }
		}
		internal virtual System.Windows.Forms.Label Label_Fail01 {
			[DebuggerNonUserCode()]
			get { return _Label_Fail01; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_Fail01 = value; }
		}
		internal virtual System.Windows.Forms.Label Label24 {
			[DebuggerNonUserCode()]
			get { return _Label24; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label24 = value; }
		}
		/// <summary>
		/// The shape container and the shapes below follow the same plain pattern: the setter swaps
		/// the stored reference and attaches nothing.
		/// </summary>
		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1 {
			[DebuggerNonUserCode()]
			get { return _ShapeContainer1; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _ShapeContainer1 = value; }
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape1 {
			[DebuggerNonUserCode()]
			get { return _RectangleShape1; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _RectangleShape1 = value; }
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape2 {
			[DebuggerNonUserCode()]
			get { return _RectangleShape2; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _RectangleShape2 = value; }
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.LineShape LineShape5 {
			[DebuggerNonUserCode()]
			get { return _LineShape5; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _LineShape5 = value; }
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.LineShape LineShape4 {
			[DebuggerNonUserCode()]
			get { return _LineShape4; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _LineShape4 = value; }
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.LineShape LineShape3 {
			[DebuggerNonUserCode()]
			get { return _LineShape3; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _LineShape3 = value; }
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.LineShape LineShape1 {
			[DebuggerNonUserCode()]
			get { return _LineShape1; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _LineShape1 = value; }
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape4 {
			[DebuggerNonUserCode()]
			get { return _RectangleShape4; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _RectangleShape4 = value; }
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape RectangleShape3 {
			[DebuggerNonUserCode()]
			get { return _RectangleShape3; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _RectangleShape3 = value; }
		}
		internal virtual System.Windows.Forms.Label Label26 {
			[DebuggerNonUserCode()]
			get { return _Label26; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label26 = value; }
		}
		internal virtual System.Windows.Forms.Label Label27 {
			[DebuggerNonUserCode()]
			get { return _Label27; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label27 = value; }
		}
		internal virtual System.Windows.Forms.Label Label29 {
			[DebuggerNonUserCode()]
			get { return _Label29; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label29 = value; }
		}
		/// <summary>
		/// Setting this property moves the TextChanged subscription. The handler is detached from
		/// the control being replaced and then attached to the new one, so only the current control
		/// raises TextBox1_TextChanged. Assigning null just detaches it. Without the removal, the
		/// old control would still call the handler.
		/// </summary>
		internal virtual TextBox TextBox1 {
			[DebuggerNonUserCode()]
			get { return _TextBox1; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// A freshly created delegate for the same method still removes the earlier
				// subscription, because delegate equality compares target and method.
				EventHandler obj = TextBox1_TextChanged;
				if (_TextBox1 != null) {
					_TextBox1.TextChanged -= obj;
				}
				_TextBox1 = value;
				if (_TextBox1 != null) {
					_TextBox1.TextChanged += obj;
				}
			}
		}
		internal virtual TextBox TextBox2 {
			[DebuggerNonUserCode()]
			get { return _TextBox2; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = TextBox2_TextChanged;
				// This box carries two subscriptions, TextChanged and KeyPress. Both are moved
				// together on every assignment, so neither is left on a replaced control.
				KeyPressEventHandler obj2 = TextBox2_KeyPress;
				if (_TextBox2 != null) {
					_TextBox2.TextChanged -= obj;
					_TextBox2.KeyPress -= obj2;
				}
				_TextBox2 = value;
				if (_TextBox2 != null) {
					_TextBox2.TextChanged += obj;
					_TextBox2.KeyPress += obj2;
				}
			}
		}
		internal virtual TextBox TextBox3 {
			[DebuggerNonUserCode()]
			get { return _TextBox3; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = TextBox3_TextChanged;
				if (_TextBox3 != null) {
					_TextBox3.TextChanged -= obj;
				}
				_TextBox3 = value;
				if (_TextBox3 != null) {
					_TextBox3.TextChanged += obj;
				}
			}
		}
		/// <summary>
		/// Each picture box setter moves its Click handler the same way. A click on the current box
		/// reaches PictureBox1_Click, PictureBox2_Click or PictureBox3_Click respectively.
		/// </summary>
		internal virtual PictureBox PictureBox1 {
			[DebuggerNonUserCode()]
			get { return _PictureBox1; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = PictureBox1_Click;
				if (_PictureBox1 != null) {
					_PictureBox1.Click -= obj;
				}
				_PictureBox1 = value;
				if (_PictureBox1 != null) {
					_PictureBox1.Click += obj;
				}
			}
		}
		internal virtual PictureBox PictureBox2 {
			[DebuggerNonUserCode()]
			get { return _PictureBox2; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = PictureBox2_Click;
				if (_PictureBox2 != null) {
					_PictureBox2.Click -= obj;
				}
				_PictureBox2 = value;
				if (_PictureBox2 != null) {
					_PictureBox2.Click += obj;
				}
			}
		}
		internal virtual PictureBox PictureBox3 {
			[DebuggerNonUserCode()]
			get { return _PictureBox3; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = PictureBox3_Click;
				if (_PictureBox3 != null) {
					_PictureBox3.Click -= obj;
				}
				_PictureBox3 = value;
				if (_PictureBox3 != null) {
					_PictureBox3.Click += obj;
				}
			}
		}
		/// <summary>
		/// The video capture, logger, preview and resize components are stored with no event wiring
		/// in their setters.
		/// </summary>
		internal virtual Ixvotix.VideoLab.DSCapture DsCapture1 {
			[DebuggerNonUserCode()]
			get { return _DsCapture1; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _DsCapture1 = value; }
		}
		internal virtual Ixvotix.VideoLab.DSVideoLogger DsVideoLogger1 {
			[DebuggerNonUserCode()]
			get { return _DsVideoLogger1; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _DsVideoLogger1 = value; }
		}
		internal virtual Ixvotix.VideoLab.DSVideoPreviewDock DsVideoPreviewDock1 {
			[DebuggerNonUserCode()]
			get { return _DsVideoPreviewDock1; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _DsVideoPreviewDock1 = value; }
		}
		internal virtual Ixvotix.VideoLab.Resize Resize1 {
			[DebuggerNonUserCode()]
			get { return _Resize1; }
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Resize1 = value; }
		}
		/// <summary>
		/// Runs each time the form becomes active. When Module_Public.DataSaved is true, it
		/// disables Button1 and closes Form_Help and then this form. In every case it clears
		/// IsSamplingStart, so a reactivated form never comes back with sampling marked as started.
		/// </summary>
		private void Form_Test_Activated(object sender, System.EventArgs e)
		{
            if (Module_Public.DataSaved == true)
            {
                Button1.Enabled = false;
                if (Module_Public.OBBEVIK_INI.INI_Camera1 == 1)
                {
                }
				My.MyProject.Forms.Form_Help.Close();
				this.Close();
			}
			// Still executes on the saved path, because Close does not end the rest of this
			// method.
			IsSamplingStart = false;
		}

		/// <summary>
		/// Returns the combo index to start with, and only ever 0 or 1. The involved side decides
		/// first: SideSTR[0] gives 1 and SideSTR[1] gives 0. If it names SideSTR[2] or SideSTR[3],
		/// or matches none of them, the dominant side decides: SideSTR[0] or [2] gives 0, and
		/// SideSTR[1] or [3] gives 1. If that also matches nothing, the result falls back to 0.
		/// </summary>
		private int SelectStartHand()
		{
			int SelectStartHand = -1;

			string S1 = null;
			// Involved is converted to an integer and used as an index into SideSTR, so it must be
			// a valid index there or the lookup fails.
			S1 = Module_Public.SideSTR[Convert.ToInt32(Module_Public.CurrentPatient.Involved)];
			// StrComp with compare mode 0 is a binary, case-sensitive comparison, so a result of 0
			// means the two strings match exactly.
			if (Strings.StrComp(S1, Module_Public.SideSTR[0], 0) == 0) {
				SelectStartHand = 1;
			} else if (Strings.StrComp(S1, Module_Public.SideSTR[1], 0) == 0) {
				SelectStartHand = 0;
			} else if (Strings.StrComp(S1, Module_Public.SideSTR[2], 0) == 0) {
				SelectStartHand = -1;
			} else if (Strings.StrComp(S1, Module_Public.SideSTR[3], 0) == 0) {
				SelectStartHand = -1;
			}

			// Example: Involved maps to SideSTR[2], so the first block leaves -1. If Dominant then
			// maps to SideSTR[1], the result becomes 1.
			if (SelectStartHand == -1) {

				string S2 = null;
				S2 = Module_Public.SideSTR[Convert.ToInt32(Module_Public.CurrentPatient.Dominant)];

				if (Strings.StrComp(S2, Module_Public.SideSTR[0], 0) == 0) {
					SelectStartHand = 0;
				} else if (Strings.StrComp(S2, Module_Public.SideSTR[1], 0) == 0) {
					SelectStartHand = 1;
				} else if (Strings.StrComp(S2, Module_Public.SideSTR[2], 0) == 0) {
					SelectStartHand = 0;
				} else if (Strings.StrComp(S2, Module_Public.SideSTR[3], 0) == 0) {
					SelectStartHand = 1;
				}
			}

			// Reached only when the dominant side matched none of the four strings. Index 0 is the
			// default.
			if (SelectStartHand == -1) {
				SelectStartHand = 0;
			}

			return SelectStartHand;
		}
		/// <summary>
		/// Maps a row number from 1 to 20 to that row's hand-side label. Any other value, including
		/// 0 or a negative number, falls back to the row-1 label, Label17. The label numbers do not
		/// run in sequence by row, so this table is the only guide to which control belongs to
		/// which row.
		/// </summary>
		private Label Label_HandSide(int aNo)
		{
			Label Label_HandSide = null;

			switch (aNo) {
				case 1:
					Label_HandSide = Label17;
					break;
				case 2:
					Label_HandSide = Label18;
					break;
				case 3:
					Label_HandSide = Label34;
					break;
				case 4:
					Label_HandSide = Label33;
					break;
				case 5:
					Label_HandSide = Label42;
					break;
				case 6:
					Label_HandSide = Label41;
					break;
				case 7:
					Label_HandSide = Label50;
					break;
				case 8:
					Label_HandSide = Label49;
					break;
				case 9:
					Label_HandSide = Label58;
					break;
				case 10:
					Label_HandSide = Label57;
					break;
				case 11:
					Label_HandSide = Label66;
					break;
				case 12:
					Label_HandSide = Label65;
					break;
				case 13:
					Label_HandSide = Label74;
					break;
				case 14:
					Label_HandSide = Label73;
					break;
				case 15:
					Label_HandSide = Label82;
					break;
				case 16:
					Label_HandSide = Label81;
					break;
				case 17:
					Label_HandSide = Label90;
					break;
				case 18:
					Label_HandSide = Label89;
					break;
				case 19:
					Label_HandSide = Label98;
					break;
				case 20:
					Label_HandSide = Label97;
					break;
				default:
					Label_HandSide = Label17;
					break;
			}

			return Label_HandSide;
		}

		/// <summary>
		/// Same shape as Label_HandSide, but for each row's sampling-time label. Out-of-range
		/// numbers return Label20, the row-1 entry.
		/// </summary>
		private Label Label_SampTime(int aNo)
		{
			Label Label_SampTime = null;

			switch (aNo) {
				case 1:
					Label_SampTime = Label20;
					break;
				case 2:
					Label_SampTime = Label19;
					break;
				case 3:
					Label_SampTime = Label32;
					break;
				case 4:
					Label_SampTime = Label31;
					break;
				case 5:
					Label_SampTime = Label40;
					break;
				case 6:
					Label_SampTime = Label39;
					break;
				case 7:
					Label_SampTime = Label48;
					break;
				case 8:
					Label_SampTime = Label47;
					break;
				case 9:
					Label_SampTime = Label56;
					break;
				case 10:
					Label_SampTime = Label55;
					break;
				case 11:
					Label_SampTime = Label64;
					break;
				case 12:
					Label_SampTime = Label63;
					break;
				case 13:
					Label_SampTime = Label72;
					break;
				case 14:
					Label_SampTime = Label71;
					break;
				case 15:
					Label_SampTime = Label80;
					break;
				case 16:
					Label_SampTime = Label79;
					break;
				case 17:
					Label_SampTime = Label88;
					break;
				case 18:
					Label_SampTime = Label87;
					break;
				case 19:
					Label_SampTime = Label96;
					break;
				case 20:
					Label_SampTime = Label95;
					break;
				default:
					Label_SampTime = Label20;
					break;
			}

			return Label_SampTime;
		}

		/// <summary>
		/// Returns the Label_LeftN control for row N from 1 to 20, or Label_Left1 for any other
		/// number. Form_Test_Load clears rows 1 to 20 through this lookup.
		/// </summary>
		private Label Label_Left(int aNo)
		{
			Label Label_Left = null;

			switch (aNo) {
				case 1:
					Label_Left = Label_Left1;
					break;
				case 2:
					Label_Left = Label_Left2;
					break;
				case 3:
					Label_Left = Label_Left3;
					break;
				case 4:
					Label_Left = Label_Left4;
					break;
				case 5:
					Label_Left = Label_Left5;
					break;
				case 6:
					Label_Left = Label_Left6;
					break;
				case 7:
					Label_Left = Label_Left7;
					break;
				case 8:
					Label_Left = Label_Left8;
					break;
				case 9:
					Label_Left = Label_Left9;
					break;
				case 10:
					Label_Left = Label_Left10;
					break;
				case 11:
					Label_Left = Label_Left11;
					break;
				case 12:
					Label_Left = Label_Left12;
					break;
				case 13:
					Label_Left = Label_Left13;
					break;
				case 14:
					Label_Left = Label_Left14;
					break;
				case 15:
					Label_Left = Label_Left15;
					break;
				case 16:
					Label_Left = Label_Left16;
					break;
				case 17:
					Label_Left = Label_Left17;
					break;
				case 18:
					Label_Left = Label_Left18;
					break;
				case 19:
					Label_Left = Label_Left19;
					break;
				case 20:
					Label_Left = Label_Left20;
					break;
				default:
					Label_Left = Label_Left1;
					break;
			}

			return Label_Left;
		}

		/// <summary>
		/// Returns Label_TestN for row N from 1 to 20, and Label_Test1 for any other number.
		/// </summary>
		private Label Label_Test(int aNo)
		{
			Label Label_Test = null;

			switch (aNo) {
				case 1:
					Label_Test = Label_Test1;
					break;
				case 2:
					Label_Test = Label_Test2;
					break;
				case 3:
					Label_Test = Label_Test3;
					break;
				case 4:
					Label_Test = Label_Test4;
					break;
				case 5:
					Label_Test = Label_Test5;
					break;
				case 6:
					Label_Test = Label_Test6;
					break;
				case 7:
					Label_Test = Label_Test7;
					break;
				case 8:
					Label_Test = Label_Test8;
					break;
				case 9:
					Label_Test = Label_Test9;
					break;
				case 10:
					Label_Test = Label_Test10;
					break;
				case 11:
					Label_Test = Label_Test11;
					break;
				case 12:
					Label_Test = Label_Test12;
					break;
				case 13:
					Label_Test = Label_Test13;
					break;
				case 14:
					Label_Test = Label_Test14;
					break;
				case 15:
					Label_Test = Label_Test15;
					break;
				case 16:
					Label_Test = Label_Test16;
					break;
				case 17:
					Label_Test = Label_Test17;
					break;
				case 18:
					Label_Test = Label_Test18;
					break;
				case 19:
					Label_Test = Label_Test19;
					break;
				case 20:
					Label_Test = Label_Test20;
					break;
				default:
					Label_Test = Label_Test1;
					break;
			}

			return Label_Test;
		}

		/// <summary>
		/// Returns Label_TimeN for row N from 1 to 20, and Label_Time1 for any other number.
		/// </summary>
		private Label Label_Time(int aNo)
		{
			Label Label_Time = null;

			switch (aNo) {
				case 1:
					Label_Time = Label_Time1;
					break;
				case 2:
					Label_Time = Label_Time2;
					break;
				case 3:
					Label_Time = Label_Time3;
					break;
				case 4:
					Label_Time = Label_Time4;
					break;
				case 5:
					Label_Time = Label_Time5;
					break;
				case 6:
					Label_Time = Label_Time6;
					break;
				case 7:
					Label_Time = Label_Time7;
					break;
				case 8:
					Label_Time = Label_Time8;
					break;
				case 9:
					Label_Time = Label_Time9;
					break;
				case 10:
					Label_Time = Label_Time10;
					break;
				case 11:
					Label_Time = Label_Time11;
					break;
				case 12:
					Label_Time = Label_Time12;
					break;
				case 13:
					Label_Time = Label_Time13;
					break;
				case 14:
					Label_Time = Label_Time14;
					break;
				case 15:
					Label_Time = Label_Time15;
					break;
				case 16:
					Label_Time = Label_Time16;
					break;
				case 17:
					Label_Time = Label_Time17;
					break;
				case 18:
					Label_Time = Label_Time18;
					break;
				case 19:
					Label_Time = Label_Time19;
					break;
				case 20:
					Label_Time = Label_Time20;
					break;
				default:
					Label_Time = Label_Time1;
					break;
			}

			return Label_Time;
		}

		/// <summary>
		/// Row numbers map to two-digit control names here, so row 4 gives Label_Fail04.
		/// Out-of-range numbers return Label_Fail01.
		/// </summary>
		private Label Label_Fail(int aNo)
		{
			Label Label_Fail = null;

			switch (aNo) {
				case 1:
					Label_Fail = Label_Fail01;
					break;
				case 2:
					Label_Fail = Label_Fail02;
					break;
				case 3:
					Label_Fail = Label_Fail03;
					break;
				case 4:
					Label_Fail = Label_Fail04;
					break;
				case 5:
					Label_Fail = Label_Fail05;
					break;
				case 6:
					Label_Fail = Label_Fail06;
					break;
				case 7:
					Label_Fail = Label_Fail07;
					break;
				case 8:
					Label_Fail = Label_Fail08;
					break;
				case 9:
					Label_Fail = Label_Fail09;
					break;
				case 10:
					Label_Fail = Label_Fail10;
					break;
				case 11:
					Label_Fail = Label_Fail11;
					break;
				case 12:
					Label_Fail = Label_Fail12;
					break;
				case 13:
					Label_Fail = Label_Fail13;
					break;
				case 14:
					Label_Fail = Label_Fail14;
					break;
				case 15:
					Label_Fail = Label_Fail15;
					break;
				case 16:
					Label_Fail = Label_Fail16;
					break;
				case 17:
					Label_Fail = Label_Fail17;
					break;
				case 18:
					Label_Fail = Label_Fail18;
					break;
				case 19:
					Label_Fail = Label_Fail19;
					break;
				case 20:
					Label_Fail = Label_Fail20;
					break;
				default:
					Label_Fail = Label_Fail01;
					break;
			}

			return Label_Fail;
		}



		/// <summary>
		/// Returns Button_TestN for row N from 1 to 20, and Button_Test1 for any other number.
		/// Form_Test_Load uses it to give each row's button a hand cursor when a new test starts.
		/// </summary>
		private Button Button_Test(int aNo)
		{
			Button Button_Test = null;

			switch (aNo) {
				case 1:
					Button_Test = Button_Test1;
					break;
				case 2:
					Button_Test = Button_Test2;
					break;
				case 3:
					Button_Test = Button_Test3;
					break;
				case 4:
					Button_Test = Button_Test4;
					break;
				case 5:
					Button_Test = Button_Test5;
					break;
				case 6:
					Button_Test = Button_Test6;
					break;
				case 7:
					Button_Test = Button_Test7;
					break;
				case 8:
					Button_Test = Button_Test8;
					break;
				case 9:
					Button_Test = Button_Test9;
					break;
				case 10:
					Button_Test = Button_Test10;
					break;
				case 11:
					Button_Test = Button_Test11;
					break;
				case 12:
					Button_Test = Button_Test12;
					break;
				case 13:
					Button_Test = Button_Test13;
					break;
				case 14:
					Button_Test = Button_Test14;
					break;
				case 15:
					Button_Test = Button_Test15;
					break;
				case 16:
					Button_Test = Button_Test16;
					break;
				case 17:
					Button_Test = Button_Test17;
					break;
				case 18:
					Button_Test = Button_Test18;
					break;
				case 19:
					Button_Test = Button_Test19;
					break;
				case 20:
					Button_Test = Button_Test20;
					break;
				default:
					Button_Test = Button_Test1;
					break;
			}

			return Button_Test;
		}
		/// <summary>
		/// Prepares the form before it is first displayed, in a fixed order. Buffers and flags are
		/// reset, the combo box and result list are built, SetString and SetObbevikNorm run, and
		/// the starting side is chosen. Stored data are then cleared, and only after that is an
		/// existing record loaded or a new test started from the chosen combo index.
		/// </summary>
		private void Form_Test_Load(object sender, EventArgs e)
		{
			int I = 0;

			// Stays true until Form_Test_Shown clears it, so it marks the span between loading and
			// first display.
			mShow = true;

			mSampleAVICount = 0;
			mSampTestIDCount = 0;
			// Clears entries 0 to 100, which is 101 slots, so mSampleAVI and mSampTestID need at
			// least that many elements.
			for (I = 0; I <= 100; I++) {
				mSampleAVI[I] = "";
				mSampTestID[I] = "";
			}

			mStartOk = false;

			// The wait cursor covers the loading work and is restored at the end of this method.
			this.Cursor = Cursors.WaitCursor;
			Module_Public.DataSaved = false;


            if (Module_Public.DataSaved == true)
            {
                Button1.Enabled = false;
            }
            else
            {
                Button1.Enabled = false;
            }

			// Four entries are added in a fixed order. Indices 0 and 1 use SideSTR[0] and
			// SideSTR[1] with one suffix, and indices 2 and 3 use them with the other.
			// SelectStartHand can only pick index 0 or 1.
			ComboBox1.Items.Clear();
			ComboBox1.Items.Add(Module_Public.SideSTR[0] + "から");
			ComboBox1.Items.Add(Module_Public.SideSTR[1] + "から");
			ComboBox1.Items.Add(Module_Public.SideSTR[0] + "のみ");
			ComboBox1.Items.Add(Module_Public.SideSTR[1] + "のみ");


			ListView listView = ListView_Result;
			listView.View = View.Details;

			//'view style
			listView.FullRowSelect = true;

			// Five centred columns are added, with widths of 44, 45, 55, 45 and 55 pixels.
			listView.Columns.Add("ﾃｽﾄ#", 44, HorizontalAlignment.Center);
			listView.Columns.Add("検手", 45, HorizontalAlignment.Center);
			listView.Columns.Add("時間", 55, HorizontalAlignment.Center);
			listView.Columns.Add("得点", 45, HorizontalAlignment.Center);
			listView.Columns.Add("時間外", 55, HorizontalAlignment.Center);
			// Clears only the local reference. ListView_Result keeps its columns.
			listView = null;

			SetString();
			Module_Public.SetObbevikNorm();
			// Set after the combo box is filled, because an index of 0 or 1 needs those items to
			// exist.
			ComboBox1.SelectedIndex = SelectStartHand();


			// Rows 1 to 10 of m_Fail are reset in both columns. Row 0 is left as it was.
			Module_Public.OBBEVIK_Data_Clear();
			for (I = 1; I <= 10; I++) {
				m_Fail[I, 0] = 0;
				m_Fail[I, 1] = 0;
			}

			// mReadData chooses between reloading a stored record and starting a fresh test. Both
			// paths use the combo index chosen above.
			if (mReadData) {
				// TESTID_STR is set from the record's ID both before and after GetestData. It
				// holds that ID during loading and still holds it afterwards, whatever GetestData
				// assigns to it.
				Module_Public.TESTID_STR = Module_Public.CurrentData.TestID;
				GetestData(ComboBox1.SelectedIndex);
				Module_Public.TESTID_STR = Module_Public.CurrentData.TestID;
			} else {
				// A new test gets an ID made from the current date and time as text.
				Module_Public.TESTID_STR = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(DateAndTime.Now);
				Set_Test_Seq(ComboBox1.SelectedIndex);
				// Rows 1 to 20 are blanked through the lookup methods. The hand-side and
				// sampling-time labels are not touched here.
				for (I = 1; I <= 20; I++) {
					Label_Time(I).Text = "";
					Label_Test(I).Text = "";
					Label_Left(I).Text = "";
					Label_Fail(I).Text = "";
					Button_Test(I).Cursor = Cursors.Hand;
				}
			}

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Runs when the form is first displayed, after Form_Test_Load. It calls DIsableButton,
		/// resets mCamSetLoop and IsSaveData, starts Timer_FormStart, and finally clears mShow.
		/// </summary>
		private void Form_Test_Shown(System.Object sender, System.EventArgs e)
		{
            DIsableButton();
			mCamSetLoop = 0;
			IsSaveData = false;
			// Because the timer is enabled here, its first tick can only come after the form is
			// visible.
			Timer_FormStart.Enabled = true;
			mShow = false;

		}
	}
}
