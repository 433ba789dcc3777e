/*
 * Runs one patient's timed test session on this form: it loads earlier results, times each test,
 * can record video, then scores and stores each result. GetestData reads the test header and
 * earlier pass/fail rows into the shared OBBEVIK_Data table and the form's fail and completion
 * arrays, then builds the run order. Start_Record arms Timer1 for the live display and Timer2 for
 * the time limit. Timer3, once running, ends a run with Stop_Record, SetResult and EnableButton in
 * that order. Timer_FormStart sets up the camera in stages before the buttons open up. With camera
 * 1 configured, Button_Close_Click deletes this session's videos and matching rows on exit.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Ixvotix.SignalLab;
using Ixvotix.VideoLab;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace OBBEVIK
{
    public partial class Form_Test : Form
    {
        /// <summary>
        /// Loads the header of test TESTID_STR and every stored result row for the current patient
        /// and test, oldest first, then rebuilds the run order from the start side. aSide only
        /// decides the slot order below: an even value puts side 0 first within each test.
        /// </summary>
        private void GetestData(int aSide)
        {
            int row;
            int[] passSides;
            string[] passNumbers;
            string[] passScores;
            bool evenSide = false;
            // Slot arrays have 21 entries, so slots 1 to 20 (ten tests times two sides) index them
            // directly and index 0 stays empty.
            string[] passTimes = new string[21];
            passNumbers = new string[21];
            passScores = new string[21];
            passSides = new int[21];
            if ((aSide % 2) == 0)
            {
                evenSide = true;
            }
            int slot;
            int testNo;
            int testSide;
            string passFail = null;
            ADODB.Recordset recordset = null;
            recordset = new ADODB.RecordsetClass();
            // Reads age, inspector, memo and start side for this test. Quotes in the ID are
            // doubled so the value stays inside the SQL string literal. The fields are read with
            // no EOF check, so a matching row is expected.
            recordset.Open("[OBBEVIK_TEST_INFO] where [TESTID]='" + Strings.Replace(Module_Public.TESTID_STR, "'", "''") + "'", Module_Public.DB_OBBEVIK, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic, -1);
            this.TextBox2.Text = Conversions.ToString(recordset.Fields["Age_at_Test"].Value);
            this.TextBox1.Text = Conversions.ToString(recordset.Fields["Inspector"].Value);
            this.TextBox3.Text = Conversions.ToString(recordset.Fields["MEMO"].Value);
            // The start side goes into ComboBox1, whose selection drives the Set_Test_Seq call at
            // the end.
            this.StartSideIndex = Conversions.ToInteger(recordset.Fields["STARTSIDE"].Value);
            this.ComboBox1.SelectedIndex = this.StartSideIndex;
            recordset.Close();
            string[] textArray1 = new string[] { "[OBBEVIK_Result] where [globalID]='", Strings.Replace(Module_Public.CurrentPatient.GlobalID, "'", "''"), "' and [TestID]='", Strings.Replace(Module_Public.CurrentData.TestID, "'", "''"), "' and [Pass_Fail] like '%%' order by [Testdate] " };
            // RsData is the form's shared recordset. It is opened here and closed after the loop,
            // so it must be closed when this method is called.
            this.RsData.Open(string.Concat(textArray1), Module_Public.DB_OBBEVIK, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic, -1);
            row = 0;
            row = 1;
            // Clears fail counts and completion flags for tests 1 to 10 on both sides before the
            // stored rows are replayed; index 0 of the first dimension is not touched.
            do
            {
                this.m_Fail[row, 0] = 0;
                this.m_Fail[row, 1] = 0;
                this.mSamplingEnd[row, 0] = false;
                this.mSamplingEnd[row, 1] = false;
                checked { row++; }
            }
            while (row <= 10);
            row = 0;
            while (!this.RsData.EOF)
            {
                // CheckNULL gets the field value by reference and returns the text parsed below.
                // Whatever value it leaves in the reference is written back into the recordset
                // field. int.Parse throws if the text is not an integer.
                object fieldValue = RuntimeHelpers.GetObjectValue(this.RsData.Fields["TESTNO"].Value);
                string text = Module_Public.CheckNULL(ref fieldValue);
                this.RsData.Fields["TESTNO"].Value = RuntimeHelpers.GetObjectValue(fieldValue);
                testNo = int.Parse(text);
                fieldValue = RuntimeHelpers.GetObjectValue(this.RsData.Fields["TESTSIDE"].Value);
                text = Module_Public.CheckNULL(ref fieldValue);
                this.RsData.Fields["TESTSIDE"].Value = RuntimeHelpers.GetObjectValue(fieldValue);
                testSide = int.Parse(text);
                // Maps test number and side to a slot from 1 to 20. With an even aSide, test 3
                // side 1 gives 2*2+1+1 = 6. With an odd aSide the sides swap, so the same row
                // gives 2*2+0+1 = 5.
                if (evenSide)
                {
                    checked { slot = ((2 * (testNo - 1)) + testSide) + 1; }
                }
                else
                {
                    checked { slot = ((2 * (testNo - 1)) + (1 - testSide)) + 1; }
                }
                passFail = Conversions.ToString(this.RsData.Fields["Pass_Fail"].Value);
                int resultNo = Conversions.ToInteger(this.RsData.Fields["TESTNO"].Value);
                int resultSide = Conversions.ToInteger(this.RsData.Fields["TESTSIDE"].Value);
                // Only an exact, case-sensitive "P" counts as a pass; any other value adds to the
                // fail count below.
                if (Operators.CompareString(passFail, "P", false) == 0)
                {
                    fieldValue = RuntimeHelpers.GetObjectValue(this.RsData.Fields["Test_Time"].Value);
                    text = Module_Public.CheckNULL(ref fieldValue);
                    this.RsData.Fields["Test_Time"].Value = RuntimeHelpers.GetObjectValue(fieldValue);
                    passTimes[slot] = text;
                    fieldValue = RuntimeHelpers.GetObjectValue(this.RsData.Fields["TESTSIDE"].Value);
                    text = Module_Public.CheckNULL(ref fieldValue);
                    this.RsData.Fields["TESTSIDE"].Value = RuntimeHelpers.GetObjectValue(fieldValue);
                    passSides[slot] = int.Parse(text);
                    fieldValue = RuntimeHelpers.GetObjectValue(this.RsData.Fields["Test_Score"].Value);
                    text = Module_Public.CheckNULL(ref fieldValue);
                    this.RsData.Fields["Test_Score"].Value = RuntimeHelpers.GetObjectValue(fieldValue);
                    passScores[slot] = text;
                    fieldValue = RuntimeHelpers.GetObjectValue(this.RsData.Fields["Test_number"].Value);
                    text = Module_Public.CheckNULL(ref fieldValue);
                    this.RsData.Fields["Test_number"].Value = RuntimeHelpers.GetObjectValue(fieldValue);
                    passNumbers[slot] = text;
                    // A pass marks the test and side as done and copies score, time and
                    // Test_number into OBBEVIK_Data. That table is indexed by [test number, side],
                    // not by slot. Rows come in Testdate order, so a later pass for the same test
                    // and side overwrites an earlier one.
                    this.mSamplingEnd[resultNo, resultSide] = true;
                    Module_Public.OBBEVIK_Data[resultNo, resultSide].TestScore = Conversions.ToInteger(this.RsData.Fields["Test_Score"].Value);
                    Module_Public.OBBEVIK_Data[resultNo, resultSide].TestTime = Conversions.ToDouble(this.RsData.Fields["Test_time"].Value);
                    Module_Public.OBBEVIK_Data[resultNo, resultSide].TestLeft = Conversions.ToInteger(this.RsData.Fields["Test_number"].Value);
                }
                else
                {
                    // Each non-pass row adds one failure for its test and side.
                    checked { this.m_Fail[resultNo, resultSide]++; }
                }
                this.RsData.MoveNext();
                checked { row++; }
            }
            this.RsData.Close();
            // Builds the run order from the start side now selected in ComboBox1.
            this.Set_Test_Seq(this.ComboBox1.SelectedIndex);
        }

        /// <summary>
        /// Classifies the running Windows NT kernel by major version: 5 gives 0, 6 gives 1, and any
        /// other major version or a non-NT platform gives -1.
        /// </summary>
        private int GetOS()
        {
            int result;
            OperatingSystem oSVersion = Environment.OSVersion;
            if (oSVersion.Platform == PlatformID.Win32NT)
            {
                if (oSVersion.Version.Major == 5)
                {
                    return 0;
                }
                if (oSVersion.Version.Major == 6)
                {
                    return 1;
                }
            }
            result = -1;
            return result;
        }

        /// <summary>
        /// Sets the fixed captions, hand cursors and patient fields. The ten test entries are added
        /// in test order, so combo index i means test number i + 1. The time table, scoring and
        /// OBBEVIK_Data lookups depend on that order.
        /// </summary>
        private void SetString()
        {
            this.Button_Close.Text = My.Resources.Resources.FTest_Button_Close;
            this.Button_Close.Cursor = Cursors.Hand;
            this.Button1.Cursor = Cursors.Hand;
            this.Button2.Cursor = Cursors.Hand;
            this.TextBox_PatInfo2.Text = Module_Public.CurrentPatient.PatientID;
            this.TextBox_PatInfo3.Text = Module_Public.CurrentPatient.PatientName;
            // Gender is converted to an integer and used directly as an index into GenderSTR.
            this.TextBox_PatInfo4.Text = Module_Public.GenderSTR[Conversions.ToInteger(Module_Public.CurrentPatient.Gender)];
            // Items are cleared first so that repeated calls don't add the entries twice.
            this.ComboBox_TextNo.Items.Clear();
            this.ComboBox_TextNo.Items.Add("検査1 (大球)");
            this.ComboBox_TextNo.Items.Add("検査2 (中球)");
            this.ComboBox_TextNo.Items.Add("検査3 (大直方)");
            this.ComboBox_TextNo.Items.Add("検査4 (中直方)");
            this.ComboBox_TextNo.Items.Add("検査5 (木円板)");
            this.ComboBox_TextNo.Items.Add("検査6 (小直方)");
            this.ComboBox_TextNo.Items.Add("検査7 (布)");
            this.ComboBox_TextNo.Items.Add("検査8 (金円板)");
            this.ComboBox_TextNo.Items.Add("検査9 (小球)");
            this.ComboBox_TextNo.Items.Add("検査10 (ピン)");
        }

        /// <summary>
        /// Closes the form. When IsSaveData is set (FailAllResult sets it), the user is asked
        /// first, and answering No keeps the form open.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            int index;
            bool canClose = false;
            if (this.IsSaveData)
            {
                if (Interaction.MsgBox("データは保存されていません。終了しますか？", MsgBoxStyle.Question | MsgBoxStyle.YesNo, "データ保存確認") == MsgBoxResult.Yes)
                {
                    canClose = true;
                }
            }
            else
            {
                canClose = true;
            }
            if (canClose)
            {
                // With camera 1 configured, capture and logging are closed first. Then every
                // recorded video path in mSampleAVI is deleted, and DellData removes the result
                // rows whose dates are listed in mSampTestID.
                if (Module_Public.OBBEVIK_INI.INI_Camera1 == 1)
                {
                    this.DsCapture1.Close(true);
                    this.DsVideoLogger1.Close();
                    int lastIndex = this.mSampleAVICount;
                    index = 0;
                    checked
                    {
                        // Walks indices 0 through mSampleAVICount inclusive. Entries equal to the
                        // empty string are skipped, and the VB string comparison treats null as
                        // empty too.
                        while (index <= lastIndex)
                        {
                            if (Operators.CompareString(this.mSampleAVI[index], "", false) != 0)
                            {
                                FileSystem.Kill(this.mSampleAVI[index]);
                            }
                            index++;
                        }
                        this.DellData();
                    }
                }
                My.MyProject.Forms.Form_Help.Close();
                base.Close();
            }
        }

        /// <summary>
        /// Deletes each result row of the current patient and test whose testdate, taken as text,
        /// equals one of the first mSampTestIDCount entries of mSampTestID. The stored IDs must
        /// match the field's string form exactly. Delete affects only the current row, and MoveNext
        /// then advances.
        /// </summary>
        private void DellData()
        {
            this.RsData.Open("[OBBEVIK_Result] where [GlobalID]='" + Strings.Replace(Module_Public.CurrentPatient.GlobalID, "'", "''") + "' and [TESTID]='" + Strings.Replace(Module_Public.CurrentData.TestID, "'", "''") + "'", Module_Public.DB_OBBEVIK, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic, -1);
            while (!this.RsData.EOF)
            {
                string testDate = Conversions.ToString(this.RsData.Fields["testdate"].Value);
                int sampleCount = this.mSampTestIDCount;
                checked
                {
                    for (int i = 0; i <= (sampleCount - 1); i++)
                    {
                        if (Operators.CompareString(testDate, this.mSampTestID[i], false) == 0)
                        {
                            this.RsData.Delete(ADODB.AffectEnum.adAffectCurrent);
                        }
                    }
                    this.RsData.MoveNext();
                }
            }
            this.RsData.Close();
        }

        /// <summary>
        /// Staged start-up driven by mCamSetLoop, which goes up by one on every tick. Tick 0 sets
        /// up the camera, the next four ticks only wait, and tick 5 enables the buttons and stops
        /// the timer.
        /// </summary>
        private void Timer_FormStart_Tick(object sender, EventArgs e)
        {
            switch (this.mCamSetLoop)
            {
                case 0:
                    if (this.IsCamera)
                    {
                        // The timer is paused while the camera is set up and re-enabled after the
                        // switch, so its countdown starts again once setup is done.
                        this.Timer_FormStart.Enabled = false;
                        this.frmWait.mTitle = "カメラ初期化中・・・・しばらくお待ちください";
                        this.frmWait.StartPosition = FormStartPosition.Manual;
                        checked
                        {
                            // Centres the wait window over the main MDI window.
                            this.frmWait.Left = My.MyProject.Forms.Form_MDIMain.Left + ((My.MyProject.Forms.Form_MDIMain.Width - this.frmWait.Width) / 2);
                            this.frmWait.Top = My.MyProject.Forms.Form_MDIMain.Top + ((My.MyProject.Forms.Form_MDIMain.Height - this.frmWait.Height) / 2);
                            this.frmWait.Show();
                            if (Module_Public.OBBEVIK_INI.INI_Camera1 == 1)
                            {
                                this.DsCapture1.VideoCaptureDevice.DeviceName = Module_Public.OBBEVIK_INI.INI_Device1_Str;
                                this.DsVideoLogger1.VideoCompression.SetRootName(Module_Public.OBBEVIK_INI.INI_Encorder_Str);
                                this.mPicSize = Module_Public.OBBEVIK_INI.INI_PIC_SIZE;
                                // The configured size is used only when both sides are positive;
                                // otherwise capture is resized to 640 x 480.
                                if ((this.mPicSize.Width > 0) & (this.mPicSize.Height > 0))
                                {
                                    this.Resize1.Height = (uint)this.mPicSize.Height;
                                    this.Resize1.Width = (uint)this.mPicSize.Width;
                                }
                                else
                                {
                                    this.Resize1.Height = 480;
                                    this.Resize1.Width = 640;
                                }
                                Vcl.Strings list = new Vcl.Strings();
                                bool compressorList = this.DsVideoLogger1.VideoCompression.GetCompressorList(list);
                                // The array has 0x65 = 101 slots, which the loop fills from index
                                // 0 with the listed compressor names.
                                string[] items = new string[0x65];
                                int lastIndex = list.Count - 1;
                                int index = 0;
                                while (index <= lastIndex)
                                {
                                    items[index] = list[index];
                                    index++;
                                }
                                // INI_Encorder is used as an index into the compressor list in the
                                // order GetCompressorList returns it.
                                DSVideoCompressionItem item = new DSVideoCompressionItem {
                                    Compressor = list[Module_Public.OBBEVIK_INI.INI_Encorder]
                                };
                                this.DsVideoLogger1.VideoCompression.Compressions.Add(item);
                                this.DsVideoLogger1.VideoCompression.Enabled = true;
                                this.DsCapture1.Enabled = true;
                            }
                        }
                    }
                    this.Timer_FormStart.Enabled = true;
                    break;

                // Reached on the sixth tick. The buttons open up, mStartOk lets SelectStartButton
                // move focus, and the timer is turned off.
                case 5:
                    this.EnableButton1();
                    this.mStartOk = true;
                    this.SelectStartButton();
                    this.Timer_FormStart.Enabled = false;
                    if (this.IsCamera)
                    {
                        this.frmWait.Hide();
                    }
                    break;

                default:
                    break;
            }
            // Incremented on every tick, including the one that turns the timer off.
            checked { this.mCamSetLoop++; }
        }

        /// <summary>
        /// Focuses the first of the 20 test buttons whose score label is still empty and whose
        /// label background equals LeaveColor. Setting buttonNo to 20 makes the following increment
        /// end the loop after the first match.
        /// </summary>
        private void SelectStartButton()
        {
            if (this.mStartOk)
            {
                checked
                {
                    int buttonNo = 1;
                    do
                    {
                        if (Operators.CompareString(this.Label_Test(buttonNo).Text, "", false) == 0)
                        {
                            if (this.Label_Test(buttonNo).BackColor == this.LeaveColor)
                            {
                                this.Button_Test(buttonNo).Select();
                                buttonNo = 20;
                            }
                        }
                        buttonNo++;
                    }
                    while (buttonNo <= 20);
                }
            }
        }

        /// <summary>
        /// Starts one timed test. With camera 1 active, video goes to Fname plus a yyyyMMddHHmmss
        /// timestamp and "_01.avi", and the logger is switched on.
        /// </summary>
        private bool Start_Record()
        {
            bool flag;
            this.mStartOk = false;
            if (this.IsCamera && (Module_Public.OBBEVIK_INI.INI_Camera1 == 1))
            {
                this.mSaveFile = this.Fname + Strings.Format(DateAndTime.Now, "yyyyMMddHHmmss") + "_01.avi";
                this.DsVideoLogger1.FileName = this.mSaveFile;
                this.DsVideoLogger1.Enabled = true;
            }
            checked
            {
                this.Timer2.Interval = (int) Math.Round(Conversions.ToDouble(this.TextBox_TestTime.Text) * 1000.0);
                this.Timer3.Interval = (Module_Public.OBBEVIK_INI.INI_CameraEXT * 0x3e8) + 300;
                // intTime gets one entry per millisecond of the limit plus one, e.g. 30001 for 30
                // s.
                this.myTime.intTime = new int[((int) Math.Round(Conversions.ToDouble(this.TextBox_TestTime.Text) * 1000.0)) + 1];
                this.Timer1.Enabled = true;
                this.Timer2.Enabled = true;
                this.myTime.intCount = 0;
                this.myTime.intSec = 0;
                // timeStart is the point that Timer1 and Timer2 measure elapsed time from.
                this.myTime.timeStart = DateAndTime.Now;
                this.mStartOk = true;
            }
            return (flag = true);
        }

        /// <summary>
        /// Sets the time limit in seconds for the selected test. The table is indexed by test
        /// number 1 to 10 with index 0 unused, so combo index 2 (test 3) gives 40.
        /// </summary>
        private void ComboBox_TextNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            int[] testTimes = new int[11];
            testTimes[1] = 30;
            testTimes[2] = 30;
            testTimes[3] = 40;
            testTimes[4] = 30;
            testTimes[5] = 30;
            testTimes[6] = 30;
            testTimes[7] = 30;
            testTimes[8] = 60;
            testTimes[9] = 60;
            testTimes[10] = 70;
            checked { this.TextBox_TestTime.Text = Conversions.ToString(testTimes[this.ComboBox_TextNo.SelectedIndex + 1]); }
        }

        /// <summary>
        /// Shows elapsed seconds with one decimal. Tenths come from truncating milliseconds / 100,
        /// and a full minute is folded into the seconds: 1 min 5.37 s shows as 65.3.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            this.tsTime = System.DateTime.Now.Subtract(this.myTime.timeStart);
            if (this.tsTime.Minutes == 1)
            {
                this.Text_Time.Text = Strings.Format(checked(this.tsTime.Seconds + 60), "00") + "." + Strings.Format(Conversion.Int(this.tsTime.Milliseconds / 100.0), "0");
            }
            else
            {
                this.Text_Time.Text = Strings.Format(this.tsTime.Seconds, "00") + "." + Strings.Format(Conversion.Int(this.tsTime.Milliseconds / 100.0), "0");
            }
        }

        private void Timer2_Tick(object sender, EventArgs e)
        {
            // Runs once at the limit. Both timing timers stop, and the display text, not the
            // clock, is compared with the whole-second limit.
            this.Timer2.Enabled = false;
            this.Timer1.Enabled = false;
            this.tsTime = System.DateTime.Now.Subtract(this.myTime.timeStart);
            checked
            {
                int hundredths = (int) Math.Round(Conversions.ToDouble(this.Text_Time.Text) * 100.0);
                double elapsed = hundredths / 100.0;
                int limitSeconds = (int) Math.Round(Conversion.Int(Conversions.ToDouble(this.TextBox_TestTime.Text)));
                // Overrun is the displayed time minus the limit, in milliseconds. A display of
                // 29.9 against a limit of 30 gives -100, so the current sequence position
                // (SelectedIndex + 1) is passed to Button_Test_Click and the display is set to
                // 30.0.
                int overrun = (int) Math.Round((elapsed - limitSeconds) * 1000.0);
                if (overrun <= 0)
                {
                    this.Button_Test_Click(this.ComboBox_TestSEQ.SelectedIndex + 1);
                    overrun = 0;
                }
                this.Text_Time.Text = Strings.Format(limitSeconds, "00") + "." + Strings.Format(overrun, "0");
            }
        }

        /// <summary>
        /// Finishes a run after the post-limit delay. SetResult must write the result, including
        /// TestLeft, into OBBEVIK_Data before EnableButton reads TestLeft for its label. mStartOk
        /// is restored last.
        /// </summary>
        private void Timer3_Tick(object sender, EventArgs e)
        {
            this.Timer3.Enabled = false;
            if (this.IsCamera)
            {
                this.Stop_Record();
            }
            double testTime = Conversions.ToDouble(this.Text_Time.Text);
            // The score depends on test number, displayed time and selected side.
            this.TextBox6.Text = Conversions.ToString(Module_Public.GetOBBEVIKScore(checked(this.ComboBox_TextNo.SelectedIndex + 1), testTime, this.ComboBox_TestSide.SelectedIndex));
            this.SetResult();
            this.NextButtonApp(this.gNextNo);
            this.EnableButton();
            this.Cursor = Cursors.Default;
            this.mStartOk = true;
        }

        /// <summary>
        /// Marks the current sequence button as finished with a white background and fills its
        /// time, score, remaining-count and fail labels. Then all 20 test buttons are checked
        /// again.
        /// </summary>
        private void EnableButton()
        {
            checked
            {
                int current;
                Color doneColor = Color.White;
                double aTestTime = Conversions.ToDouble(this.Text_Time.Text);
                this.Button1.Enabled = true;
                this.Button2.Enabled = true;
                this.Button_Close.Enabled = true;
                // The current button is sequence position SelectedIndex + 1, the same value Timer2
                // passes to Button_Test_Click.
                current = this.ComboBox_TestSEQ.SelectedIndex + 1;
                this.Button_Test(current).Text = "完了";
                this.Button_Test(current).Enabled = true;
                this.Button_Test(current).BackColor = doneColor;
                this.Label_Time(current).Text = Strings.Format(aTestTime, "0.0");
                this.Label_Test(current).Text = Conversions.ToString(Module_Public.GetOBBEVIKScore(this.ComboBox_TextNo.SelectedIndex + 1, aTestTime, this.ComboBox_TestSide.SelectedIndex));
                this.Label_Left(current).Text = Conversions.ToString(Module_Public.OBBEVIK_Data[this.ComboBox_TextNo.SelectedIndex + 1, this.ComboBox_TestSide.SelectedIndex].TestLeft);
                this.Label_Fail(current).Text = Conversions.ToString(this.Fail_Count);
                int buttonNo = 1;
                do
                {
                    bool enabled = true;
                    // A button stays disabled when only one side is tested and its number is even,
                    // or when its caption is empty.
                    bool skipSide = this.mOnlySide && ((buttonNo % 2) == 0);
                    if (skipSide)
                    {
                        enabled = false;
                    }
                    if (Operators.CompareString(this.Button_Test(buttonNo).Text, "", false) == 0)
                    {
                        enabled = false;
                    }
                    this.Button_Test(buttonNo).Enabled = enabled;
                    buttonNo++;
                }
                while (buttonNo <= 20);
            }
        }

        /// <summary>
        /// Uses the same enabling rule as EnableButton but writes no result; start-up calls it once
        /// setup is done.
        /// </summary>
        private void EnableButton1()
        {
            checked
            {
                this.Button1.Enabled = true;
                this.Button2.Enabled = true;
                this.Button_Close.Enabled = true;
                int buttonNo = 1;
                do
                {
                    bool enabled = true;
                    bool skipSide = this.mOnlySide && ((buttonNo % 2) == 0);
                    if (skipSide)
                    {
                        enabled = false;
                    }
                    if (Operators.CompareString(this.Button_Test(buttonNo).Text, "", false) == 0)
                    {
                        enabled = false;
                    }
                    this.Button_Test(buttonNo).Enabled = enabled;
                    buttonNo++;
                }
                while (buttonNo <= 20);
            }
        }

        /// <summary>
        /// Stores the finished run in OBBEVIK_Data[test, side], with side reduced to 0 or 1 by % 2,
        /// and then calls SaveResult.
        /// </summary>
        private void SetResult()
        {
            int side = this.ComboBox_TestSide.SelectedIndex % 2;
            int testNo = checked(this.ComboBox_TextNo.SelectedIndex + 1);
            Module_Public.OBBEVIK_Data[testNo, side].TestNo = testNo;
            Module_Public.OBBEVIK_Data[testNo, side].TestSide = side;
            Module_Public.OBBEVIK_Data[testNo, side].TestTime = Conversions.ToDouble(this.Text_Time.Text);
            Module_Public.OBBEVIK_Data[testNo, side].TestScore = Module_Public.GetOBBEVIKScore(testNo, Conversions.ToDouble(this.Text_Time.Text), side);
            // Only a run whose displayed time equals the limit exactly asks for the number left,
            // through a modal Form_OutNumber; Timer2 sets the display to the limit. A display of
            // 30.0 against a limit of 30 matches, and any other time stores 0.
            if (Conversions.ToDouble(this.Text_Time.Text) == Conversions.ToDouble(this.TextBox_TestTime.Text))
            {
                checked
                {
                    My.MyProject.Forms.Form_OutNumber.Left = My.MyProject.Forms.Form_MDIMain.Left + ((My.MyProject.Forms.Form_MDIMain.Width - My.MyProject.Forms.Form_OutNumber.Width) / 2);
                    My.MyProject.Forms.Form_OutNumber.Top = My.MyProject.Forms.Form_MDIMain.Top + ((My.MyProject.Forms.Form_MDIMain.Height - My.MyProject.Forms.Form_OutNumber.Height) / 2);
                    My.MyProject.Forms.Form_OutNumber.ShowDialog();
                    int mOutNo = My.MyProject.Forms.Form_OutNumber.mOutNo;
                    Module_Public.OBBEVIK_Data[testNo, side].TestLeft = mOutNo;
                }
            }
            else
            {
                Module_Public.OBBEVIK_Data[testNo, side].TestLeft = 0;
            }
            if (this.IsCamera)
            {
                Module_Public.OBBEVIK_Data[testNo, side].CAM1_Data = this.mSaveFile;
                // The post-increment appends the path and advances the count, so
                // Button_Close_Click can delete the file later.
                checked { this.mSampleAVI[this.mSampleAVICount++] = this.mSaveFile; }
            }
            else
            {
                Module_Public.OBBEVIK_Data[testNo, side].CAM1_Data = "";
            }
            this.SaveResult();
        }

        /// <summary>
        /// Disabling the logger stops writing the video file. The wait window is then shown centred
        /// over the main window, hidden again before returning, and the cursor is reset.
        /// </summary>
        private void Stop_Record()
        {
            bool flag = false;
            this.Cursor = Cursors.WaitCursor;
            this.DsVideoLogger1.Enabled = false;
            flag = true;
            if (flag)
            {
                this.frmWait.StartPosition = FormStartPosition.Manual;
                checked
                {
                    this.frmWait.Left = My.MyProject.Forms.Form_MDIMain.Left + ((My.MyProject.Forms.Form_MDIMain.Width - this.frmWait.Width) / 2);
                    this.frmWait.Top = My.MyProject.Forms.Form_MDIMain.Top + ((My.MyProject.Forms.Form_MDIMain.Height - this.frmWait.Height) / 2);
                }
                this.frmWait.mTitle = "データ保存中・・・・しばらくお待ちください";
                this.frmWait.Show();
            }
            else
            {
                Interaction.MsgBox("計測失敗", MsgBoxStyle.Critical, "計測失敗");
            }
            this.Cursor = Cursors.Default;
            this.frmWait.Hide();
        }

        private void ComboBox_TestSEQ_SelectedIndexChanged(object sender, EventArgs e)
        {
            checked
            {
                // Test_Seq is 1-based, so position SelectedIndex + 1 is looked up, and its TestNO
                // is turned back into a 0-based combo index.
                this.ComboBox_TextNo.SelectedIndex = this.Test_Seq[this.ComboBox_TestSEQ.SelectedIndex + 1].TestNO - 1;
                this.ComboBox_TestSide.SelectedIndex = this.Test_Seq[this.ComboBox_TestSEQ.SelectedIndex + 1].TestSIde;
            }
        }

        /// <summary>
        /// Marks every stored row of test TESTID_STR for the current test number and side as
        /// failed. Each row is saved and adds one to Fail_Count. TESTNO and TESTSIDE are numeric
        /// and appear unquoted in the filter. Setting IsSaveData makes Button_Close_Click ask
        /// before closing.
        /// </summary>
        private void FailAllResult()
        {
            string[] textArray1 = new string[] { "[OBBEVIK_Result] where [TESTID]='", Strings.Replace(Module_Public.TESTID_STR, "'", "''"), "' and [TESTNO]=", Conversions.ToString(Module_Public.OBBEVIK_Data[checked(this.ComboBox_TextNo.SelectedIndex + 1), this.ComboBox_TestSide.SelectedIndex].TestNo), " and [TESTSIDE]=", Conversions.ToString(Module_Public.OBBEVIK_Data[checked(this.ComboBox_TextNo.SelectedIndex + 1), this.ComboBox_TestSide.SelectedIndex].TestSide) };
            this.RsData.Open(string.Concat(textArray1), Module_Public.DB_OBBEVIK, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic, -1);
            while (!this.RsData.EOF)
            {
                this.RsData.Fields["Pass_Fail"].Value = "F";
                this.RsData.Update(Type.Missing, Type.Missing);
                this.RsData.MoveNext();
                checked { this.Fail_Count++; }
            }
            this.RsData.Close();
            this.IsSaveData = true;
        }
    }
}
