/*
 * Runs a twenty-row test screen and stores its results through ADODB. Set_Test_Seq turns the
 * ComboBox1 choice into ten tests, each on two sides: odd rows hold the first side and even rows
 * the second. Button_Test_Click switches a row between start and stop. SaveResult writes the
 * currently selected test and side to OBBEVIK_Result and to ListView_Result. SetDataSave writes
 * the OBBEVIK_TEST_INFO summary with per-side totals from Get_TotalScore and then closes this
 * form. The shared state is Module_Public.OBBEVIK_Data, indexed [test 1..10, side 0 or 1], plus
 * mOnlySide, which decides whether even rows are disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ADODB;

namespace OBBEVIK
{
	public partial class Form_Test : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stores one attempt for the selected slot OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1,
		/// ComboBox_TestSide.SelectedIndex]. The +1 is needed because test numbers start at 1
		/// (Get_TotalScore sums 1..10) while combo indices start at 0. For example, indices 0 and 1
		/// select OBBEVIK_Data[1, 1]. Earlier rows for the same TESTID, test number and side are
		/// set to "F", and then a new "P" row is added.
		/// </summary>
		private void SaveResult()
		{
			// Reset here so that Fail_Count ends up as the number of earlier rows found for this
			// test and side only.
			Fail_Count = 0;
			// Single quotes in TESTID are doubled so the value stays inside the quoted literal.
			// TestNo and TestSide are numbers, so they are joined in without quotes.
			RsData.Open("[OBBEVIK_Result] where [TESTID]='" + Strings.Replace(Module_Public.TESTID_STR, "'", "''") + "' and [TESTNO]=" + Conversions.ToString(Module_Public.OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1, ComboBox_TestSide.SelectedIndex].TestNo) + " and [TESTSIDE]=" + Conversions.ToString(Module_Public.OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1, ComboBox_TestSide.SelectedIndex].TestSide) + "", Module_Public.DB_OBBEVIK, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic);
			while (!RsData.EOF)
			{
				RsData.Fields["Pass_Fail"].Value = "F";

				// Update commits the current record before MoveNext leaves it, so each earlier
				// attempt is saved as "F".
				RsData.Update();
				RsData.MoveNext();
				Fail_Count += 1;
			}
			// RsData has to be closed before it is reopened on the whole table below.
			RsData.Close();

			RsData.Open("[OBBEVIK_Result]", Module_Public.DB_OBBEVIK, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic);
			RsData.AddNew();
			RsData.Fields["GlobalID"].Value = Module_Public.CurrentPatient.GlobalID;
			RsData.Fields["TESTID"].Value = Module_Public.TESTID_STR;
			RsData.Fields["TestDate"].Value = DateAndTime.Now;
			// The stored TestDate is read back as a string into the next mSampTestID slot, and the
			// counter then moves on by one for each save.
			mSampTestID[mSampTestIDCount] = Conversions.ToString(RsData.Fields["TestDate"].Value);
			mSampTestIDCount += 1;
			RsData.Fields["TestNO"].Value = Module_Public.OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1, ComboBox_TestSide.SelectedIndex].TestNo;
			RsData.Fields["TestSide"].Value = Module_Public.OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1, ComboBox_TestSide.SelectedIndex].TestSide;
			RsData.Fields["Test_Time"].Value = Module_Public.OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1, ComboBox_TestSide.SelectedIndex].TestTime;
			RsData.Fields["Test_Score"].Value = Module_Public.OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1, ComboBox_TestSide.SelectedIndex].TestScore;
			// The Test_Number column gets the slot's TestLeft value, not TestNo.
			RsData.Fields["Test_Number"].Value = Module_Public.OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1, ComboBox_TestSide.SelectedIndex].TestLeft;
			RsData.Fields["Test_CAM1"].Value = Module_Public.OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1, ComboBox_TestSide.SelectedIndex].CAM1_Data;
			RsData.Fields["Test_CAM2"].Value = Module_Public.OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1, ComboBox_TestSide.SelectedIndex].CAM2_Data;
			// Earlier rows were all set to "F" above, so this new attempt is the only row this
			// method leaves marked "P" for the test and side.
			RsData.Fields["Pass_Fail"].Value = "P";

			RsData.Update();
			RsData.Close();
			// Adds a list row whose columns are test number, side text, time, score and TestLeft.
			// Each SubItems.Add goes to the last item, which is the one just added.
			var _with1 = ListView_Result;
			_with1.Items.Add(Conversions.ToString(Module_Public.OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1, ComboBox_TestSide.SelectedIndex].TestNo));
			checked {
				// SideSTR is indexed by the TestSide value, so TestSide has to be a valid index
				// into it.
				_with1.Items[_with1.Items.Count - 1].SubItems.Add(Module_Public.SideSTR[Module_Public.OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1, ComboBox_TestSide.SelectedIndex].TestSide]);
			}
			checked {
				_with1.Items[_with1.Items.Count - 1].SubItems.Add(Conversions.ToString(Module_Public.OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1, ComboBox_TestSide.SelectedIndex].TestTime));
			}
			checked {
				_with1.Items[_with1.Items.Count - 1].SubItems.Add(Conversions.ToString(Module_Public.OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1, ComboBox_TestSide.SelectedIndex].TestScore));
			}
			checked {
				_with1.Items[_with1.Items.Count - 1].SubItems.Add(Conversions.ToString(Module_Public.OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1, ComboBox_TestSide.SelectedIndex].TestLeft));
			}
			_with1 = null;
			IsSaveData = true;
		}

		/// <summary>
		/// Shows the all-tests-complete message, then saves the summary. SetDataSave also closes
		/// the form, so nothing should run on this form after this call.
		/// </summary>
		private void SaveTestINFO()
		{
			Interaction.MsgBox("全てのテストが完了しました。", MsgBoxStyle.Information, "テスト終了");
			SetDataSave();
		}

		/// <summary>
		/// On Yes, copies the label texts of all twenty rows into TEMP_Data, sets entry 1 again
		/// from Label_Test1 and Label_Time1, and then saves and closes. On No, nothing changes.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			MsgBoxResult Result = Interaction.MsgBox("今までの結果を保存しますか？", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "結果の保存");

			if (Result == MsgBoxResult.Yes)
			{
				SETTEMP();
				Module_Public.TEMP_Data[1].A_TEMP = Label_Test1.Text;
				Module_Public.TEMP_Data[1].B_TEMP = Label_Time1.Text;
				SetDataSave();
			}
		}

		/// <summary>
		/// Adds up TestScore over tests 1..10 for one side, for example ten scores of 3 give 30. A
		/// side other than 0 or 1 matches no case and returns 0. The checked block makes an
		/// overflowing sum throw instead of wrapping.
		/// </summary>
		public int Get_TotalScore(int side)
		{
			int k = 0;
			switch (side)
			{
				case 0:
					checked
					{
						var _with2 = Module_Public.OBBEVIK_Data;
						for (int i = 1; i <= 10; i++)
						{ k += _with2[i, 0].TestScore; }
					}
					break;
				case 1:
					checked
					{
						var _with3 = Module_Public.OBBEVIK_Data;
						for (int i = 1; i <= 10; i++)
						{ k += _with3[i, 1].TestScore; }
					}
					break;
			}
			return k;
		}

		/// <summary>
		/// Writes the test summary and then shuts the screen down. When mReadData is false it adds
		/// a new OBBEVIK_TEST_INFO row. Otherwise it opens the rows for TESTID and overwrites the
		/// current one. Result_R is the side 0 total and Result_L the side 1 total.
		/// </summary>
		private void SetDataSave()
		{
			Recordset rsDB = new RecordsetClass();
			if (mReadData == false)
			{
				rsDB.Open("[OBBEVIK_TEST_INFO]", Module_Public.DB_OBBEVIK, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic);

				rsDB.AddNew();
				rsDB.Fields["GlobalID"].Value = Module_Public.CurrentPatient.GlobalID;
				rsDB.Fields["TESTID"].Value = Module_Public.TESTID_STR;
				DateTime date_ = DateAndTime.Now;
				rsDB.Fields["TestDate"].Value = date_;
				rsDB.Fields["Age_at_Test"].Value = TextBox2.Text;
				rsDB.Fields["Inspector"].Value = TextBox1.Text;
				rsDB.Fields["Result_R"].Value = Get_TotalScore(0);
				rsDB.Fields["Result_L"].Value = Get_TotalScore(1);
				rsDB.Fields["MEMO"].Value = TextBox3.Text;
				// StartSideIndex is the ComboBox1 choice (0..3) recorded by Set_Test_Seq.
				rsDB.Fields["STARTSIDE"].Value = StartSideIndex;

				rsDB.Update();
				rsDB.Close();
			}
			else
			{
				// Only the first matching record is updated. This branch expects a row for TESTID
				// to already exist.
				rsDB.Open("[OBBEVIK_TEST_INFO] where [TESTID]='" + Strings.Replace(Module_Public.TESTID_STR, "'", "''") + "'", Module_Public.DB_OBBEVIK, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic);

				rsDB.Fields["GlobalID"].Value = Module_Public.CurrentPatient.GlobalID;
				rsDB.Fields["TESTID"].Value = Module_Public.TESTID_STR;
				DateTime date_ = DateAndTime.Now;
				rsDB.Fields["TestDate"].Value = date_;
				rsDB.Fields["Age_at_Test"].Value = TextBox2.Text;
				rsDB.Fields["Inspector"].Value = TextBox1.Text;
				rsDB.Fields["Result_R"].Value = Get_TotalScore(0);
				rsDB.Fields["Result_L"].Value = Get_TotalScore(1);
				rsDB.Fields["MEMO"].Value = TextBox3.Text;
				rsDB.Fields["STARTSIDE"].Value = StartSideIndex;

				rsDB.Update();
				rsDB.Close();
			}
			// The capture and logger objects are closed only when camera 1 is configured as 1.
			if (Module_Public.OBBEVIK_INI.INI_Camera1 == 1)
			{
				DsCapture1.Close(true);

				DsVideoLogger1.Close();
			}
			// The help form opened by the PictureBox and Button2 handlers is closed before this
			// form closes itself.
			My.MyProject.Forms.Form_Help.Close();

			Close();
		}

		/// <summary>
		/// Copies the Test, Time and Left label texts of rows 1..20 into TEMP_Data[1..20] as
		/// A_TEMP, B_TEMP and C_TEMP.
		/// </summary>
		private void SETTEMP()
		{
			int i = 0;
			checked
			{
				for (i = 1; i <= 20; i++)
				{
					Module_Public.TEMP_Data[i].A_TEMP = Label_Test(i).Text;
					Module_Public.TEMP_Data[i].B_TEMP = Label_Time(i).Text;
					Module_Public.TEMP_Data[i].C_TEMP = Label_Left(i).Text;
				}
			}
		}

		/// <summary>
		/// aNo is a row from 1 to 20. Clicks are ignored until mStartOk is set, and a button with
		/// blank text marks a finished row. A start caption or "完了" takes the start path; any other
		/// caption is treated as a stop.
		/// </summary>
		private void Button_Test_Click(int aNo)
		{

			if (mStartOk == false)
				return;

			bool StartOK = default;

			if (string.Compare(Button_Test(aNo).Text, "", false) == 0)
			{
				return;
			}

			if (string.Compare(Button_Test(aNo).Text, My.Resources.Resources.FTest_Button_Start, false) == 0 | string.Compare(Button_Test(aNo).Text, "完了", false) == 0)
			{
				// Stays true while starting, so a click that arrives in the meantime returns early
				// on the stop path below.
				IsSamplingStart = true;
				if (string.Compare(Label_Fail(aNo).Text, "", false) == 0)
				{
					Label_Fail(aNo).Text = Conversions.ToString(0);
				}
				result = MsgBoxResult.Yes;
				// At three or more failures the user must confirm, for example Label_Fail "3" asks
				// about the third failure. Conversion.Str puts a leading space before positive
				// numbers.
				if (Conversions.ToInteger(Label_Fail(aNo).Text) >= 3)
				{
					int m_No = Conversions.ToInteger(Label_Fail(aNo).Text);
					string msg = "失敗回数が" + Conversion.Str(m_No) + "回目ですが次のテストを行いますか？";
					result = Interaction.MsgBox(msg, MsgBoxStyle.YesNo | MsgBoxStyle.Question, "再計測確認");
				}
				// Declining clears the row's labels, zeroes the selected slot's score and hands
				// over to FailAllResult without starting a recording.
				if (result == MsgBoxResult.No)
				{
					Label_Test(aNo).Text = "0";
					Label_Time(aNo).Text = "0";
					Label_Left(aNo).Text = "0";
					Module_Public.OBBEVIK_Data[ComboBox_TextNo.SelectedIndex + 1, ComboBox_TestSide.SelectedIndex].TestScore = 0;
					FailAllResult();
					return;
				}
				Button_Test(aNo).Text = My.Resources.Resources.FTest_Button_Stop;
				// All buttons are disabled and then only this row's button is enabled again, so it
				// can be clicked to stop.
				DIsableButton();
				Button_Test(aNo).Enabled = true;
				StartOK = Start_Record();

				// If Start_Record reports failure, EnableButton is called instead of leaving
				// everything locked.
				if (StartOK == false)
				{
					EnableButton();
				}
				Button_Test(aNo).Select();
				IsSamplingStart = false;
			}
			else
			{
				if (IsSamplingStart)
					return;
				// Stops under two seconds are ignored. For example, 0:01 returns, while 0:02 and
				// 1:00 both go on, because Minutes is nonzero in the second case.
				if (tsTime.Seconds < 2 & tsTime.Minutes == 0)
					return;
				// mStartOk false blocks further row clicks. Timer3 is enabled, Timers 1 and 2 are
				// disabled, and gNextNo records which row was stopped.
				mStartOk = false;
				Button_Test(aNo).Text = My.Resources.Resources.FTest_Button_Start;
				Button_Test(aNo).Enabled = true;
				Cursor = Cursors.WaitCursor;
				Timer3.Enabled = true;
				Timer2.Enabled = false;
				Timer1.Enabled = false;
				gNextNo = aNo;
			}
		}

		/// <summary>
		/// Picks the row to focus after aNo. With both sides the next row is aNo + 1. In
		/// first-side-only mode an odd row jumps by 2, past its greyed even partner. Rows with
		/// blank button text are then skipped, and past row 20 the focus goes to Button1.
		/// </summary>
		private void NextButtonApp(int aNo)
		{
			int NextNo;
			checked
			{
				if (mOnlySide == false)
				{
					NextNo = aNo + 1;
				}
				else if (aNo % 2 == 1)
				{
					NextNo = aNo + 2;
				}
				else
				{
					NextNo = aNo + 1;
				}
			}
		
			checked
			{
				// j and NextNo go up together, so the loop ends before Button_Test(21) can be
				// called. Setting j to 20 stops it at the first row with a caption. For example,
				// with mOnlySide set and aNo 3, if rows 5 and 6 are blank the focus goes to row 7.
				for (int j = NextNo; j <= 20; j++)
				{
					if (string.Compare(Button_Test(NextNo).Text, "", false) == 0)
					{
						NextNo += 1;
					}
					else
					{
						j = 20;
					}
				}
			}
			if (NextNo > 20)
			{
				Button1.Select();
			}
			else
			{
				Button_Test(NextNo).Select();
			}
		}


		/// <summary>
		/// Each row handler selects its 0-based entry in ComboBox_TestSEQ and passes the 1-based
		/// row number, so row N matches Test_Seq[N].
		/// </summary>
		private void Button_Test1_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 0;
		
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test2_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 1;
			
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test3_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 2;
			
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test4_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 3;
		
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test5_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 4;
		
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test6_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 5;
		
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test7_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 6;
		
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test8_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 7;
		
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test9_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 8;
		
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test10_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 9;
			
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test11_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 10;
			
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test12_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 11;
			
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test13_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 12;
			
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test14_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 13;
			
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test15_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 14;
			
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test16_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 15;
			
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test17_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 16;
			
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test18_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 17;
			
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		private void Button_Test19_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 18;
			
			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		/// <summary>
		/// The last row, whose stop takes Button_Test_Click past every remaining row.
		/// </summary>
		private void Button_Test20_Click(object sender, EventArgs e)
		{
			ComboBox_TestSEQ.SelectedIndex = 19;

			checked
			{
				Button_Test_Click(ComboBox_TestSEQ.SelectedIndex + 1);
			}
		}

		/// <summary>
		/// Locks all twenty row buttons and the save, help and close buttons while a recording
		/// starts.
		/// </summary>
		private void DIsableButton()
		{
			int i = 0;
			checked
			{
				for (i = 1; i <= 20; i++)
				{
					Button_Test(i).Enabled = false;
				}
			}
			Button1.Enabled = false;
			Button2.Enabled = false;
			Button_Close.Enabled = false;
		}

		/// <summary>
		/// Each picture sets a help topic number (2..11 for pictures 1..10) before showing the
		/// shared help form.
		/// </summary>
		private void PictureBox1_Click(object sender, EventArgs e)
		{
			Module_Public.TestInforNum = 2;
			My.MyProject.Forms.Form_Help.Show();
		}

		private void PictureBox2_Click(object sender, EventArgs e)
		{
			Module_Public.TestInforNum = 3;
			My.MyProject.Forms.Form_Help.Show();
		}

		private void PictureBox3_Click(object sender, EventArgs e)
		{
			Module_Public.TestInforNum = 4;
			My.MyProject.Forms.Form_Help.Show();
		}

		private void PictureBox4_Click(object sender, EventArgs e)
		{
			Module_Public.TestInforNum = 5;
			My.MyProject.Forms.Form_Help.Show();
		}

		private void PictureBox5_Click(object sender, EventArgs e)
		{
			Module_Public.TestInforNum = 6;
			My.MyProject.Forms.Form_Help.Show();
		}

		private void PictureBox6_Click(object sender, EventArgs e)
		{
			Module_Public.TestInforNum = 7;
			My.MyProject.Forms.Form_Help.Show();
		}

		private void PictureBox7_Click(object sender, EventArgs e)
		{
			Module_Public.TestInforNum = 8;
			My.MyProject.Forms.Form_Help.Show();
		}

		private void PictureBox8_Click(object sender, EventArgs e)
		{
			Module_Public.TestInforNum = 9;
			My.MyProject.Forms.Form_Help.Show();
		}

		private void PictureBox9_Click(object sender, EventArgs e)
		{
			Module_Public.TestInforNum = 10;
			My.MyProject.Forms.Form_Help.Show();
		}

		private void PictureBox10_Click(object sender, EventArgs e)
		{
			Module_Public.TestInforNum = 11;
			My.MyProject.Forms.Form_Help.Show();
		}

		/// <summary>
		/// Button2 opens the same help form with topic 1.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			Module_Public.TestInforNum = 1;
			My.MyProject.Forms.Form_Help.Show();
		}



		/// <summary>
		/// Ignored while mShow is set. Otherwise it rebuilds the row layout for the new choice and
		/// moves the focus to the start button.
		/// </summary>
		private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mShow)
				return;
			Set_Test_Seq(ComboBox1.SelectedIndex);
			SelectStartButton();
		}

		/// <summary>
		/// Maps a choice onto side order. 0 means side 0 then side 1, and 1 means side 1 then side
		/// 0. 2 and 3 are the same orders but with the first side only. Any other value keeps both
		/// sides at 0 and firstSideOnly false. Row 2k-1 holds test k on the first side and row 2k
		/// the same test on the second side, so choice 1 gives row 3 as test 2 side 1 and row 4 as
		/// test 2 side 0.
		/// </summary>
		private void Set_Test_Seq(int sequenceChoice)
		{
			int firstRow = 0;
			int secondRow = 0;
			bool secondRowEnabled;
			Color secondRowColor;
			bool firstSideOnly = default;
			int firstSide = default;
			int secondSide = default;

			StartSideIndex = sequenceChoice;
			switch (sequenceChoice) {
				case 0:
					firstSide = 0;
					secondSide = 1;
					firstSideOnly = false;
					break;
				case 1:
					firstSide = 1;
					secondSide = 0;
					firstSideOnly = false;
					break;
				case 2:
					firstSide = 0;
					secondSide = 1;
					firstSideOnly = true;
					break;
				case 3:
					firstSide = 1;
					secondSide = 0;
					firstSideOnly = true;
					break;
			}
		
				// The side combo lists the two side numbers in the order they are run.
				ComboBox_TestSide.Items.Clear();
				checked
				{
					ComboBox_TestSide.Items.Add(firstSide);
					ComboBox_TestSide.Items.Add(secondSide);
				}

			Test_Seq[1].TestNO = 1;
			Test_Seq[1].TestSIde = firstSide;
			Test_Seq[1].TEST_STR = Module_Public.TestNameSTR[1] + " " + Module_Public.SideSTR[firstSide];
			Test_Seq[2].TestNO = 1;
			Test_Seq[2].TestSIde = secondSide;
			Test_Seq[2].TEST_STR = Module_Public.TestNameSTR[1] + " " + Module_Public.SideSTR[secondSide];
			Test_Seq[3].TestNO = 2;
			Test_Seq[3].TestSIde = firstSide;
			Test_Seq[3].TEST_STR = Module_Public.TestNameSTR[2] + " " + Module_Public.SideSTR[firstSide];
			Test_Seq[4].TestNO = 2;
			Test_Seq[4].TestSIde = secondSide;
			Test_Seq[4].TEST_STR = Module_Public.TestNameSTR[2] + " " + Module_Public.SideSTR[secondSide];
			Test_Seq[5].TestNO = 3;
			Test_Seq[5].TestSIde = firstSide;
			Test_Seq[5].TEST_STR = Module_Public.TestNameSTR[3] + " " + Module_Public.SideSTR[firstSide];
			Test_Seq[6].TestNO = 3;
			Test_Seq[6].TestSIde = secondSide;
			Test_Seq[6].TEST_STR = Module_Public.TestNameSTR[3] + " " + Module_Public.SideSTR[secondSide];
			Test_Seq[7].TestNO = 4;
			Test_Seq[7].TestSIde = firstSide;
			Test_Seq[7].TEST_STR = Module_Public.TestNameSTR[4] + " " + Module_Public.SideSTR[firstSide];
			Test_Seq[8].TestNO = 4;
			Test_Seq[8].TestSIde = secondSide;
			Test_Seq[8].TEST_STR = Module_Public.TestNameSTR[4] + " " + Module_Public.SideSTR[secondSide];
			Test_Seq[9].TestNO = 5;
			Test_Seq[9].TestSIde = firstSide;
			Test_Seq[9].TEST_STR = Module_Public.TestNameSTR[5] + " " + Module_Public.SideSTR[firstSide];
			Test_Seq[10].TestNO = 5;
			Test_Seq[10].TestSIde = secondSide;
			Test_Seq[10].TEST_STR = Module_Public.TestNameSTR[5] + " " + Module_Public.SideSTR[secondSide];
			Test_Seq[11].TestNO = 6;
			Test_Seq[11].TestSIde = firstSide;
			Test_Seq[11].TEST_STR = Module_Public.TestNameSTR[6] + " " + Module_Public.SideSTR[firstSide];
			Test_Seq[12].TestNO = 6;
			Test_Seq[12].TestSIde = secondSide;
			Test_Seq[12].TEST_STR = Module_Public.TestNameSTR[6] + " " + Module_Public.SideSTR[secondSide];
			Test_Seq[13].TestNO = 7;
			Test_Seq[13].TestSIde = firstSide;
			Test_Seq[13].TEST_STR = Module_Public.TestNameSTR[7] + " " + Module_Public.SideSTR[firstSide];
			Test_Seq[14].TestNO = 7;
			Test_Seq[14].TestSIde = secondSide;
			Test_Seq[14].TEST_STR = Module_Public.TestNameSTR[7] + " " + Module_Public.SideSTR[secondSide];
			Test_Seq[15].TestNO = 8;
			Test_Seq[15].TestSIde = firstSide;
			Test_Seq[15].TEST_STR = Module_Public.TestNameSTR[8] + " " + Module_Public.SideSTR[firstSide];
			Test_Seq[16].TestNO = 8;
			Test_Seq[16].TestSIde = secondSide;
			Test_Seq[16].TEST_STR = Module_Public.TestNameSTR[8] + " " + Module_Public.SideSTR[secondSide];
			Test_Seq[17].TestNO = 9;
			Test_Seq[17].TestSIde = firstSide;
			Test_Seq[17].TEST_STR = Module_Public.TestNameSTR[9] + " " + Module_Public.SideSTR[firstSide];
			Test_Seq[18].TestNO = 9;
			Test_Seq[18].TestSIde = secondSide;
			Test_Seq[18].TEST_STR = Module_Public.TestNameSTR[9] + " " + Module_Public.SideSTR[secondSide];
			Test_Seq[19].TestNO = 10;
			Test_Seq[19].TestSIde = firstSide;
			Test_Seq[19].TEST_STR = Module_Public.TestNameSTR[10] + " " + Module_Public.SideSTR[firstSide];
			Test_Seq[20].TestNO = 10;
			Test_Seq[20].TestSIde = secondSide;
			Test_Seq[20].TEST_STR = Module_Public.TestNameSTR[10] + " " + Module_Public.SideSTR[secondSide];

			// Entry i-1 of ComboBox_TestSEQ shows Test_Seq[i], which is the pairing the row click
			// handlers rely on.
			ComboBox_TestSEQ.Items.Clear();
			checked
			{
				int i = 1;
				do
				{
					ComboBox_TestSEQ.Items.Add(Test_Seq[i].TEST_STR);
					i += 1;
				} while (i <= 20);
			}
			ComboBox_TestSEQ.SelectedIndex = 0;

			if (firstSideOnly)
			{
				secondRowColor = Color.Gray;
				secondRowEnabled = false;
			}
			else
			{
				secondRowColor = Color.White;
				secondRowEnabled = true;
			}

			// In first-side-only mode every even row is greyed and its button disabled. Otherwise
			// they are all white and enabled.
			checked
			{
				int j = 1;
				do
				{
					Label_HandSide((j * 2)).BackColor = secondRowColor;
					Label_SampTime((j * 2)).BackColor = secondRowColor;
					Label_Test((j * 2)).BackColor = secondRowColor;
					Label_Time((j * 2)).BackColor = secondRowColor;
					Label_Left((j * 2)).BackColor = secondRowColor;
					Label_Fail((j * 2)).BackColor = secondRowColor;
					Button_Test((j * 2)).Enabled = secondRowEnabled;
					j += 1;
				} while (j <= 10);
				int i = 1;
			
				do
				{
					firstRow = (i * 2 - 1);
					secondRow = (i * 2);
					Label_HandSide(firstRow).Text = Module_Public.SideSTR[firstSide];
					Label_HandSide(secondRow).Text = Module_Public.SideSTR[secondSide];
					// A TestLeft of -1 means no result yet, so the row's labels are left blank.
					if (Module_Public.OBBEVIK_Data[i, firstSide].TestLeft != -1)
					{
						Label_Left(firstRow).Text = Conversions.ToString(Module_Public.OBBEVIK_Data[i, firstSide].TestLeft);
						Label_Time(firstRow).Text = Conversions.ToString(Module_Public.OBBEVIK_Data[i, firstSide].TestTime);
						Label_Test(firstRow).Text = Conversions.ToString(Module_Public.OBBEVIK_Data[i, firstSide].TestScore);
						Label_Fail(firstRow).Text = Conversions.ToString(m_Fail[i, firstSide]);
					}
					else
					{
						Label_Left(firstRow).Text = "";
						Label_Time(firstRow).Text = "";
						Label_Test(firstRow).Text = "";
						Label_Fail(firstRow).Text = "";
					}
					// A finished slot gets a blank, disabled button. The blank text is what
					// Button_Test_Click and NextButtonApp treat as done.
					if (mSamplingEnd[i, firstSide])
					{
						Button_Test(firstRow).Text = "";
						Button_Test(firstRow).Enabled = false;
					}
					else
					{
						Button_Test(firstRow).Text = "開始";
						Button_Test(firstRow).Enabled = true;
					}
					if (Module_Public.OBBEVIK_Data[i, secondSide].TestLeft != -1)
					{
						Label_Left(secondRow).Text = Conversions.ToString(Module_Public.OBBEVIK_Data[i, secondSide].TestLeft);
						Label_Time(secondRow).Text = Conversions.ToString(Module_Public.OBBEVIK_Data[i, secondSide].TestTime);
						Label_Test(secondRow).Text = Conversions.ToString(Module_Public.OBBEVIK_Data[i, secondSide].TestScore);
						Label_Fail(secondRow).Text = Conversions.ToString(m_Fail[i, secondSide]);
					}
					else
					{
						Label_Left(secondRow).Text = "";
						Label_Time(secondRow).Text = "";
						Label_Test(secondRow).Text = "";
						Label_Fail(secondRow).Text = "";
					}
					// The second side is also blanked when only the first side is tested, even if
					// it has no result.
					if (mSamplingEnd[i, secondSide] | firstSideOnly)
					{
						Button_Test(secondRow).Text = "";
						Button_Test(secondRow).Enabled = false;
					}
					else
					{
						Button_Test(secondRow).Text = "開始";
						Button_Test(secondRow).Enabled = true;
					}
					i++;
				} while (i <= 10);
			}
			// mOnlySide is read later by NextButtonApp and Button_Test_Leave, and the side order
			// is published through Module_Public.
			mOnlySide = firstSideOnly;
			Module_Public.StartSide = firstSide;
			Module_Public.SecondSide = secondSide;
		}


		/// <summary>
		/// Highlights the row's button and its Left, Test and Time labels with EnterColor while the
		/// button has focus.
		/// </summary>
		private void Button_Test_Enter(int aNo)
		{
			Button_Test(aNo).BackColor = EnterColor;
			Label_Left(aNo).BackColor = EnterColor;
			Label_Test(aNo).BackColor = EnterColor;
			Label_Time(aNo).BackColor = EnterColor;
		}

		/// <summary>
		/// Restores LeaveColor, but even rows go grey in first-side-only mode to match
		/// Set_Test_Seq. The button itself always goes back to LeaveColor.
		/// </summary>
		private void Button_Test_Leave(int aNo)
		{
			Color c = LeaveColor;

			if (mOnlySide & aNo % 2 == 0)
			{
				c = Color.Gray;
			}
			Button_Test(aNo).BackColor = LeaveColor;
			Label_Left(aNo).BackColor = c;
			Label_Test(aNo).BackColor = c;
			Label_Time(aNo).BackColor = c;
		}

		/// <summary>
		/// Each row's Enter and Leave handlers forward their fixed row number to the shared
		/// highlight methods.
		/// </summary>
		private void Button_Test1_Enter(object sender, EventArgs e)
		{
			Button_Test_Enter(1);
		}

		private void Button_Test1_Leave(object sender, EventArgs e)
		{
			Button_Test_Leave(1);
		}

		private void Button_Test2_Enter(object sender, EventArgs e)
		{
			Button_Test_Enter(2);
		}

		private void Button_Test2_Leave(object sender, EventArgs e)
		{
			Button_Test_Leave(2);
		}

		private void Button_Test3_Enter(object sender, EventArgs e)
		{
			Button_Test_Enter(3);
		}

		private void Button_Test3_Leave(object sender, EventArgs e)
		{
			Button_Test_Leave(3);
		}

		private void Button_Test4_Enter(object sender, EventArgs e)
		{
			Button_Test_Enter(4);
		}

		private void Button_Test4_Leave(object sender, EventArgs e)
		{
			Button_Test_Leave(4);
		}

		private void Button_Test5_Enter(object sender, EventArgs e)
		{
			Button_Test_Enter(5);
		}
	}
}
