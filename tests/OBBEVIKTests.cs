/*
 * Drives the OBBEVIK program through its own forms, one job per test, and checks the database
 * rows, INI lines, CSV exports and recordings it leaves. The constructor rebuilds a temporary
 * folder from the shipped database, settings and picture, points the program's INI at it and fills
 * the norm table, so every test starts from the same data and may seed sessions with AddSession
 * before calling Run. Run shows the MDI main window on a fresh STA thread and passes the main form
 * to the job, while a timer on that thread calls Answer to close modal dialogs with the values the
 * job queued in answers. Click, Pump, Until and Wait keep the message loop turning between steps,
 * and Get reaches private controls and fields by reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	// OBBEVIK (010) job by job from its main window, as the program starts it: the default instances of
	// My.MyProject.Forms on an STA thread, a copy of the shipped database and settings in a temporary
	// folder (Module_Public.OBBEVIK_INI.FileName, as the splash screen sets it), buttons clicked with
	// PerformClick. Message boxes, file dialogs and Form_OutNumber are answered by a timer on that thread.
	public class OBBEVIKTests
	{
		/// <summary>
		/// Instance, static, public and non-public together, so one lookup finds a form's private
		/// controls and Module_Public's static members alike.
		/// </summary>
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		static readonly Assembly Program = typeof(OBBEVIK.Form_Main).Assembly;
		static readonly Type Public = Program.GetType("OBBEVIK.Module_Public");
		static readonly string Dir = Path.Combine(Path.GetTempPath(), "obbevik-tests");
		static readonly string Ini = Path.Combine(Dir, "OBBEVIK.ini"), Db = Path.Combine(Dir, "OBBEVIK.mdb"), Videos = Path.Combine(Dir, "video");
		static readonly Encoding ShiftJis = Encoding.GetEncoding("Shift-JIS");

		/// <summary>
		/// Answer takes items only from the front and only for the matching dialog, so order
		/// matters: a queued number at the front waits while message boxes get OK, and a file name
		/// waits until a file dialog opens.
		/// </summary>
		readonly Queue<object> answers = new Queue<object>();   // DialogResult, file name or number left
		/// <summary>
		/// Each message box seen, as caption plus text, appended in order; tests check the last one
		/// or search them all.
		/// </summary>
		readonly List<string> messages = new List<string>();

		/// <summary>
		/// xUnit builds a new instance for each test, so the folder is deleted and rebuilt and
		/// every test sees the shipped data plus the norm rows only.
		/// </summary>
		public OBBEVIKTests()
		{
			if (Directory.Exists(Dir))
				Directory.Delete(Dir, true);
			Directory.CreateDirectory(Videos);
			Directory.CreateDirectory(Path.Combine(Dir, "picture"));
			File.Copy("OBBEVIK.mdb", Db);
			File.Copy("OBBEVIK.ini", Ini);
			File.Copy("picture/NOImage.jpg", Path.Combine(Dir, "picture/NOImage.jpg"));
			// The program's own INI writer points its database, video and picture folders at the
			// copies.
			WriteIni("General", "DBName", Db);
			WriteIni("General", "VideoFolder", Videos);
			WriteIni("General", "PictureFolder", Path.Combine(Dir, "picture"));
			// GetValue returns a boxed copy if OBBEVIK_INI is a struct, so the changed FileName is
			// written back with SetValue; for a class the write-back is harmless.
			object ini = Public.GetField("OBBEVIK_INI").GetValue(null);
			ini.GetType().GetField("FileName").SetValue(ini, Ini);
			Public.GetField("OBBEVIK_INI").SetValue(null, ini);
			// The scoring norm is data the user provides: the longest time for score s is 12 - s seconds.
			for (int test = 1; test <= 10; test++)
				for (int score = 1; score <= 10; score++)
					foreach (string side in new[] { "R", "L" })
						Add("OBBEVIK_Norm", "TestNo", test, "Side", side, "Score", score, "TestTime", 12.0 - score);
		}

		static void WriteIni(string section, string key, string value)
		{
			// Static WritePrivateProfileString of Module_Public, called with section, key, value
			// and the copied INI path.
			Public.GetMethod("WritePrivateProfileString").Invoke(null, new object[] { section, key, value, Ini });
		}

		// A row through the program's database layer, on a connection of its own.
		static void Add(string table, params object[] fields)
		{
			// Opens and closes a Jet OLE DB connection for every row; fields alternate name and
			// value, so Add("T", "A", 1, "B", 2) sets A to 1 and B to 2, and an odd count throws
			// at fields[i + 1].
			var db = new ADODB.Connection();
			db.Open("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Db);
			var rs = new ADODB.Recordset();
			rs.Open("[" + table + "]", db);
			rs.AddNew();
			for (int i = 0; i < fields.Length; i += 2)
				rs.Fields[fields[i]].Value = fields[i + 1];
			rs.Update();
			rs.Close();
			db.Close();
		}

		// The given fields of every row of a table, through the program's database layer.
		static List<string[]> Rows(string table, params string[] fields)
		{
			var db = new ADODB.Connection();
			db.Open("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Db);
			var rs = new ADODB.Recordset();
			var rows = new List<string[]>();
			// Rows come in the recordset's order and the tests index them by position;
			// Convert.ToString turns DBNull into an empty string.
			for (rs.Open("[" + table + "]", db); !rs.EOF; rs.MoveNext())
				rows.Add(fields.Select(f => Convert.ToString(rs.Fields[f].Value)).ToArray());
			rs.Close();
			db.Close();
			return rows;
		}

		/// <summary>
		/// GlobalID of the subject already in the copied database; a session saved from the test
		/// screen carries it too, as the session test checks.
		/// </summary>
		const string Sample = "2000/01/01 0:00:00";

		// A saved session as the test screen leaves it: trial 1 right failed (3.1 s) then passed (2.4 s),
		// trial 1 left passed at its time limit (3.0 s) with 2 objects left, each with its recording.
		static string[] AddSession(string globalId, string testId)
		{
			// Result_R and Result_L equal the best score per side among the three trials, 10 right
			// and 9 left.
			Add("OBBEVIK_TEST_INFO", "GlobalID", globalId, "TESTID", testId, "TestDate", testId, "Age_at_Test", "45", "Inspector", "佐藤",
				"Result_R", 10, "Result_L", 9, "MEMO", "初回", "STARTSIDE", 0);
			var videos = new List<string>();
			// Each entry is side, time in seconds, score, objects left and pass/fail.
			foreach (object[] t in new[] { new object[] { 0, 3.1, 8, 0, "F" }, new object[] { 0, 2.4, 10, 0, "P" }, new object[] { 1, 3.0, 9, 2, "P" } })
			{
				// Recordings are named from the session time in yyyyMMddHHmmss plus _01 to _03 by
				// position and stored with backslashes as the program stores them; the file is
				// created with forward slashes so it exists on this file system.
				string video = Videos + "\\" + DateTime.Parse(testId).ToString("yyyyMMddHHmmss") + "_0" + (videos.Count + 1) + ".avi";
				File.WriteAllText(video.Replace('\\', '/'), "");
				Add("OBBEVIK_Result", "GlobalID", globalId, "TESTID", testId, "TestDate", DateTime.Parse(testId).AddSeconds(videos.Count + 1), "TestNO", 1,
					"TestSide", t[0], "Test_Time", t[1], "Test_Score", t[2], "Test_Number", t[3], "Test_CAM1", video, "Test_CAM2", "", "Pass_Fail", t[4]);
				// Paths are returned with forward slashes so the tests can check them with
				// File.Exists.
				videos.Add(video.Replace('\\', '/'));
			}
			return videos.ToArray();
		}

		// ---- the jobs --------------------------------------------------------------------------

		[Fact]
		public void SettingsOkWritesTheIniAndARestartReadsItBack()
		{
			// Run is called twice, so the second job reads the INI written by the first on freshly
			// created forms.
			Run(main =>
			{
				Click(main, "Btn_Config");
				Form config = Wait("Form_Config");
				Assert.Equal("Stand-in Camera", Text(config, "ComboBox_Camera1"));
				Get<TextBox>(config, "TextBox_Facility").Text = "Tokyo Clinic";
				Get<ComboBox>(config, "ComboBox_CamEXT").SelectedIndex = 2;
				Get<Panel>(config, "Panel2").BackColor = Color.FromArgb(200, 30, 40);
				Click(config, "Button_OK");
				Assert.Null(Open("Form_Config"));
			});
			// Raw key=value lines; the colour of Panel2 is stored by component, its red part as
			// Right_Data_R.
			string[] ini = File.ReadAllLines(Ini);
			Assert.Contains("FacilityName=Tokyo Clinic", ini);
			Assert.Contains("CameraEXT=2", ini);
			Assert.Contains("Right_Data_R=200", ini);
			Run(main =>
			{
				Click(main, "Btn_Config");
				Form config = Wait("Form_Config");
				Assert.Equal("Tokyo Clinic", Text(config, "TextBox_Facility"));
				Assert.Equal("2", Text(config, "ComboBox_CamEXT"));
				Assert.Equal(Color.FromArgb(200, 30, 40).ToArgb(), Get<Panel>(config, "Panel2").BackColor.ToArgb());
			});
		}

		[Fact]
		public void SubjectsAreAddedEditedAndDeletedWithTheirSessions()
		{
			string photo = Path.Combine(Dir, "picture/NOImage.jpg");
			Run(main =>
			{
				ListView subjects = Get<ListView>(main, "PatientView");
				Click(main, "Button_NewPatient");
				Form patient = Wait("Form_Patient");
				// Saving without an ID shows a message and adds no row, so only the shipped
				// subject remains.
				Click(patient, "Button_Save");
				Assert.Contains("被験者IDが未入力です", messages.Last());
				Assert.Single(Rows("Patient", "PatientID"));
				Get<TextBox>(patient, "TextBox_PatientID").Text = "P-002";
				Get<TextBox>(patient, "TextBoxPatientName").Text = "山田 花子";
				Get<ComboBox>(patient, "ComboBox_Gender").SelectedIndex = 1;
				Get<TextBox>(patient, "TextBox_Disease").Text = "脳卒中";
				// The queued path is taken by the file dialog that Button1 opens and shows up in
				// TextBox_Video.
				answers.Enqueue(photo);
				Click(patient, "Button1");
				Until(() => Text(patient, "TextBox_Video") == photo);
				Click(patient, "Button_Save");
				Until(() => Open("Form_Patient") == null && subjects.Items.Count == 2);
				string[] added = Rows("Patient", "PatientID", "PatientName", "Gender", "Disease", "Picture", "GlobalID")[1];
				// GlobalID is generated by the program, so only the first five fields are
				// compared; added[5] links the seeded session to this subject later.
				Assert.Equal(new[] { "P-002", "山田 花子", "1", "脳卒中", photo }, added.Take(5));

				Click(main, "Button_EditPatient");
				patient = Wait("Form_Patient");
				Assert.Equal("山田 花子", Text(patient, "TextBoxPatientName"));
				Get<TextBox>(patient, "TextBox_Disease").Text = "脳梗塞";
				Click(patient, "Button_Save");
				Until(() => Open("Form_Patient") == null);
				Assert.Equal("脳梗塞", Rows("Patient", "Disease")[1][0]);

				string[] videos = AddSession(added[5], "12/18/2026 10:00:00");
				// Yes confirms the delete; the subject's session rows and all three recordings
				// must go with it, leaving only subject 0001.
				answers.Enqueue(DialogResult.Yes);
				Click(main, "Button_DeletePatient");
				Assert.Equal(new[] { "0001" }, Rows("Patient", "PatientID").Select(r => r[0]));
				Assert.Empty(Rows("OBBEVIK_TEST_INFO", "GlobalID"));
				Assert.Empty(Rows("OBBEVIK_Result", "GlobalID"));
				Assert.False(videos.Any(File.Exists));

				// The last remaining subject is refused with a message and stays in the table.
				Click(main, "Button_DeletePatient");
				Assert.Contains("最後の被験者は削除できません", messages.Last());
				Assert.Single(Rows("Patient", "PatientID"));
			});
		}

		// Starts sub-test k, stops it after the given time (none: it runs to its time limit) and waits
		// for its result.
		static void Trial(Form test, int k, int ms)
		{
			Button button = Get<Button>(test, "Button_Test" + k);
			button.PerformClick();
			// The caption changes while a trial runs and again when its result is in; with ms of 0
			// the second click is skipped and the trial ends at its time limit.
			Assert.Equal("停止", button.Text);
			Pump(ms);
			if (ms > 0)
				button.PerformClick();
			Until(() => button.Text == "完了");
		}

		[Fact]
		public void ATestSessionTimesScoresAndSavesItsTrials()
		{
			Run(main =>
			{
				Click(main, "Button_STEP");
				Form test = Wait("Form_Test");
				// The form sets mStartOk once it is ready; the controls are only used after that.
				Until(() => Get<bool>(test, "mStartOk"));
				Get<ComboBox>(test, "ComboBox1").SelectedIndex = 0;
				Get<TextBox>(test, "TextBox1").Text = "佐藤";
				Get<TextBox>(test, "TextBox2").Text = "45";
				// With the norm, 2.5 s is over the score-10 limit of 2 s but within the score-9
				// limit of 3 s, so it scores 9; 3.5 s at the next trial is within 4 s and scores
				// 8.
				Trial(test, 1, 2500);
				Assert.Equal("9", Text(test, "Label_Test1"));
				Trial(test, 1, 3500);
				Assert.Equal("8", Text(test, "Label_Test1"));
				Assert.Equal("1", Text(test, "Label_Fail01"));
				Get<TextBox>(test, "TextBox_TestTime").Text = "3";
				// The time limit is set to 3 s and the number 2 is queued for Form_OutNumber, so
				// sub-test 2 stops at 3.0 s, scores 9 and records 2 objects left.
				answers.Enqueue(2);
				Trial(test, 2, 0);
				Assert.Equal(new[] { "3.0", "9", "2" }, new[] { Text(test, "Label_Time2"), Text(test, "Label_Test2"), Text(test, "Label_Left2") });
				// A third failure, then No at 再計測確認: sub-test 1 fails all and counts 0; sub-test 3 still starts.
				Trial(test, 1, 2500);
				Trial(test, 1, 2500);
				Assert.Equal("3", Text(test, "Label_Fail01"));
				answers.Enqueue(DialogResult.No);
				Click(test, "Button_Test1");
				Assert.Contains("再計測確認", messages.Last());
				Assert.Equal("0", Text(test, "Label_Test1"));
				Trial(test, 3, 2500);
				Assert.Equal("9", Text(test, "Label_Test3"));

				Click(test, "Button2");
				Assert.Equal("検査説明", Wait("Form_Help").Text);
				// The picture's click handler is private, so it is invoked by reflection; it
				// switches the open help form to the text of sub-test 3.
				test.GetType().GetMethod("PictureBox3_Click", Any).Invoke(test, new object[] { null, EventArgs.Empty });
				Assert.Equal("検査説明 - 検査3 (大直方)", Open("Form_Help").Text);

				// Yes at the closing prompt saves the session; the rows are read after Run
				// returns.
				answers.Enqueue(DialogResult.Yes);
				Click(test, "Button1");
				Until(() => Open("Form_Test") == null);
			});
			Assert.Equal(new[] { Sample, "45", "佐藤", "9", "9", "0" }, Rows("OBBEVIK_TEST_INFO", "GlobalID", "Age_at_Test", "Inspector", "Result_R", "Result_L", "STARTSIDE").Single());
			List<string[]> trials = Rows("OBBEVIK_Result", "TestNO", "TestSide", "Test_Score", "Test_Number", "Pass_Fail", "Test_CAM1");
			// Button_Test1 saves as TestNO 1 side 0, Button_Test2 as TestNO 1 side 1 and
			// Button_Test3 as TestNO 2 side 0; the refused fourth start adds no row, leaving six.
			Assert.Equal(new[] { "1 0 9 0 F", "1 0 8 0 F", "1 1 9 2 P", "1 0 9 0 F", "1 0 9 0 F", "2 0 9 0 P" }, trials.Select(t => string.Join(" ", t.Take(5))));
			Assert.All(trials, t => Assert.True(t[5].StartsWith(Videos + "\\") && File.Exists(t[5].Replace('\\', '/')), t[5]));
			// A time on the score-1 limit of the norm (12 - 1 s) scores 1, as every band takes its limit.
			Assert.Equal(1, Public.GetMethod("GetOBBEVIKScore").Invoke(null, new object[] { 1, 11.0, 0 }));
		}

		[Fact]
		public void AReopenedSessionClosedWithoutSavingLosesThisVisitsTrials()
		{
			string[] videos = AddSession(Sample, "12/18/2026 10:00:00");
			Run(main =>
			{
				// Waits until the seeded session is listed before opening it.
				Until(() => Get<ListView>(main, "ResultView").Items.Count == 1);
				Click(main, "Button_EditData");
				Form test = Wait("Form_Test");
				Until(() => Get<bool>(test, "mStartOk"));
				// The reopened session shows its best right trial, 2.4 s scoring 10, and its one
				// failure.
				Assert.Equal(new[] { "", "2.4", "10", "1" }, new[] { Text(test, "Button_Test1"), Text(test, "Label_Time1"), Text(test, "Label_Test1"), Text(test, "Label_Fail01") });
				Trial(test, 3, 2200);
				// The new trial is written at once, a fourth row next to the three seeded ones;
				// closing without saving removes that row and its recording and keeps the seeded
				// videos.
				Assert.Equal(4, Rows("OBBEVIK_Result", "TESTID").Count);
				string recording = Get<string>(test, "mSaveFile").Replace('\\', '/');
				Assert.True(File.Exists(recording));
				answers.Enqueue(DialogResult.Yes);
				Click(test, "Button_Close");
				Until(() => Open("Form_Test") == null);
				Assert.Contains("データは保存されていません", messages.Last());
				Assert.False(File.Exists(recording));
			});
			Assert.Equal(3, Rows("OBBEVIK_Result", "TESTID").Count);
			Assert.True(videos.All(File.Exists));
		}

		[Fact]
		public void AnalysisFiltersTheTrialsComparesEditsAndExports()
		{
			AddSession(Sample, "12/01/2026 10:00:00");
			string[] videos = AddSession(Sample, "12/18/2026 10:00:00");
			string csv = Path.Combine(Dir, "session.csv");
			Run(main =>
			{
				ListView sessions = Get<ListView>(main, "ResultView");
				Until(() => sessions.Items.Count == 2);
				// Items[1] is the later of the two seeded sessions.
				sessions.Items[1].Selected = true;
				Click(main, "Button1");
				Form analysis = Wait("Form_Analysis");
				Assert.Equal(new[] { "45", "佐藤", "10", "9", "初回" }, new[] { "TextBox8", "TextBox9", "TextBox10", "TextBox11", "TextBox12" }.Select(b => Text(analysis, b)));
				ListView trials = Get<ListView>(analysis, "ResultView");
				Assert.Equal(new[] { "2.4", "3.0" }, Items(trials, 3));
				Get<ComboBox>(analysis, "ComboBox1").SelectedIndex = 1;
				// ComboBox1's index 1 keeps only the failed 3.1 s trial; index 2 with ComboBox2's
				// index 2 keeps only the left trial.
				Assert.Equal(new[] { "3.1" }, Items(trials, 3));
				Get<ComboBox>(analysis, "ComboBox1").SelectedIndex = 2;
				Get<ComboBox>(analysis, "ComboBox2").SelectedIndex = 2;
				Assert.Equal(new[] { "3.0" }, Items(trials, 3));
				Get<ComboBox>(analysis, "ComboBox2").SelectedIndex = 0;
				// With ComboBox1 still at 2 and ComboBox2 back at 0 all three trials are listed,
				// and the third is the left trial; Pump lets the selection handlers fill its
				// recording path and title.
				trials.Items[2].Selected = true;
				Pump(200);
				Assert.Equal(videos[2], Text(analysis, "TextBox13").Replace('\\', '/'));
				Assert.StartsWith("検査1 (大球)", Text(analysis, "Label13"));
				Button play = Get<Button>(analysis, "Btn_Play");
				Assert.True(play.Enabled);
				string caption = play.Text;
				play.PerformClick();
				Assert.NotEqual(caption, play.Text);

				Get<CheckBox>(analysis, "CheckBox1").Checked = true;
				ComboBox earlier = Get<ComboBox>(analysis, "ComboBox3");
				// The earlier session is the only one offered for comparison; once picked, its
				// left trial's objects-left value, 2, sits in OBBEVIK_Data_COMP at [1, 1].
				Assert.Equal(1, earlier.Items.Count);
				earlier.SelectedIndex = 0;
				Array compared = (Array)Public.GetField("OBBEVIK_Data_COMP").GetValue(null);
				Assert.Equal(2, compared.GetValue(1, 1).GetType().GetField("TestLeft").GetValue(compared.GetValue(1, 1)));

				Get<TextBox>(analysis, "TextBox8").Text = "46";
				Get<TextBox>(analysis, "TextBox9").Text = "鈴木";
				// Button2 writes the edited age and inspector into the selected session's row, the
				// second in the table.
				Click(analysis, "Button2");
				Assert.Equal(new[] { "46", "鈴木" }, Rows("OBBEVIK_TEST_INFO", "Age_at_Test", "Inspector")[1]);

				// The CSV path is queued for the save dialog; the export is done once its
				// completion message appears.
				answers.Enqueue(csv);
				Click(analysis, "Btn_TextOut");
				Until(() => messages.Any(m => m.Contains("データが作成されました")));
			});
			string[] lines = File.ReadAllLines(csv, ShiftJis);
			Assert.Equal("サンプル,0001,不明,不明,不明,,", lines[1]);
			Assert.Equal("12/18/2026 10:00:00,46,鈴木,10,9", lines[4]);
			Assert.Equal(new[] { "検査1 (大球),右,3.1,8,", "検査1 (大球),右,2.4,10,", "検査1 (大球),左,3.0,9,2" }, lines.Skip(7));
		}

		[Fact]
		public void ExportWritesEverySessionAsCsv()
		{
			AddSession(Sample, "12/18/2026 10:00:00");
			string csv = Path.Combine(Dir, "all.csv");
			Run(main =>
			{
				answers.Enqueue(csv);
				Click(main, "Button2");
				Until(() => messages.Any(m => m.Contains("データを作成しました")));
			});
			string[][] lines = File.ReadAllLines(csv, ShiftJis).Select(l => l.Split(',')).ToArray();
			Assert.Equal(2, lines.Length);
			// One header line and one session line of 14 session fields plus 20 trials of 5 fields
			// each, 114 in all.
			Assert.Equal(14 + 20 * 5, lines[0].Length);
			// Only the two passed trials appear, the failed 3.1 s one is absent, the left time is
			// written as 3, and every field after the first 24 is empty.
			Assert.Equal(new[] { "サンプル", "0001", "不明", "不明", "不明", "", "", "", "", "12/18/2026 10:00:00", "45", "佐藤", "10", "9",
				"検査1(大球)", "右側", "2.4", "10", "0", "検査1(大球)", "左側", "3", "9", "2" }, lines[1].Take(24));
			Assert.All(lines[1].Skip(24), f => Assert.Equal("", f));
		}

		[Fact]
		public void TheReportDrawsTheChartAndOpensWithTheSessionsScores()
		{
			AddSession(Sample, "12/18/2026 10:00:00");
			Run(main =>
			{
				Until(() => Get<ListView>(main, "ResultView").Items.Count == 1);
				Click(main, "Button1");
				Form analysis = Wait("Form_Analysis");
				Click(analysis, "Button_Reprot");
				// The report's text is read from the first child of its first control; each
				// expected name: value pair ends in CRLF.
				string page = Wait("Form_Report").Controls[0].Controls[0].Text;
				foreach (string line in new[] { "PatientName: サンプル", "PatientAge: 45才", "Time_01R: 2.4", "Time_01L: 3.0", "Left01R: -", "Left01L: 2",
					"ScoreR10: 1", "ScoreL09: 1", "ScoreR00: 10", "ScoreL00: 9", "ReportMemo: 初回" })
					Assert.Contains(line + "\r\n", page);
				// Trial 1 right, score 10: a circle in the right side's colour in the chart's first cell.
				var chart = (Bitmap)Get<PictureBox>(analysis, "Pic_Chart").Image;
				Assert.Equal(new Size(418, 380), chart.Size);
				// Searches the top-left 38 by 19 pixels for a strong red.
				Assert.Contains(from x in Enumerable.Range(0, 38) from y in Enumerable.Range(0, 19) select chart.GetPixel(x, y), c => c.R > 200 && c.G < 80 && c.B < 80);
			});
		}

		[Fact]
		public void DeletingASessionRemovesItsTrialsAndVideos()
		{
			string[] first = AddSession(Sample, "12/01/2026 10:00:00");
			string[] second = AddSession(Sample, "12/18/2026 10:00:00");
			Run(main =>
			{
				ListView sessions = Get<ListView>(main, "ResultView");
				Until(() => sessions.Items.Count == 2);
				// Items[0] is the earlier session; only its rows and recordings must go.
				sessions.Items[0].Selected = true;
				answers.Enqueue(DialogResult.Yes);
				Click(main, "Button_DeleteData");
				Assert.Equal(new[] { "12/18/2026 10:00:00" }, Items(sessions, 1));
			});
			Assert.Equal(new[] { "12/18/2026 10:00:00" }, Rows("OBBEVIK_TEST_INFO", "TESTID").Select(r => r[0]));
			Assert.Equal(3, Rows("OBBEVIK_Result", "TESTID").Count(r => r[0] == "12/18/2026 10:00:00"));
			Assert.Equal(3, Rows("OBBEVIK_Result", "TESTID").Count);
			Assert.False(first.Any(File.Exists));
			Assert.True(second.All(File.Exists));
		}

		// ---- the program, its forms and its dialogs ----------------------------------------------

		static object Forms { get { return Program.GetType("OBBEVIK.My.MyProject").GetProperty("Forms", Any).GetValue(null); } }
		/// <summary>
		/// The property of that name on My.MyProject.Forms, which gives the program's default
		/// instance of the form.
		/// </summary>
		static Form Default(string name) { return (Form)Forms.GetType().GetProperty(name).GetValue(Forms); }
		/// <summary>
		/// Only visible forms count, so a form that has closed reads as null.
		/// </summary>
		static Form Open(string type) { return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == type && f.Visible); }
		/// <summary>
		/// Walks from the runtime type through its base types with DeclaredOnly, so private members
		/// of every level are found; a property wins over a field of the same name, indexers are
		/// skipped, and a missing name throws MissingMemberException.
		/// </summary>
		static T Get<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				PropertyInfo p = t.GetProperty(name, Any | BindingFlags.DeclaredOnly);
				if (p != null && p.GetIndexParameters().Length == 0)
					return (T)p.GetValue(o);
				FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
				if (f != null)
					return (T)f.GetValue(o);
			}
			throw new MissingMemberException(o.GetType().Name, name);
		}
		/// <summary>
		/// The 300 ms pump after the click lets the handlers, any modal dialog and the Answer timer
		/// run before the next step.
		/// </summary>
		static void Click(Form form, string button) { Get<Button>(form, button).PerformClick(); Pump(300); }
		static string Text(Form form, string control) { return Get<Control>(form, control).Text; }
		static string[] Items(ListView list, int column) { return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray(); }

		/// <summary>
		/// Handles messages for the given time in 10 ms steps; the job runs on the UI thread, so
		/// the Answer timer only ticks inside these loops.
		/// </summary>
		static void Pump(int ms)
		{
			for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(10))
				Application.DoEvents();
		}

		static void Until(Func<bool> done, int seconds = 20)
		{
			// Returns at once if the condition already holds; otherwise pumps until it does or
			// fails with "timed out" after 20 s by default.
			for (DateTime end = DateTime.Now.AddSeconds(seconds); !done(); Thread.Sleep(10))
			{
				Assert.True(DateTime.Now < end, "timed out");
				Application.DoEvents();
			}
		}

		// Answers what the program shows modally: a message box with the next DialogResult (else OK), a
		// file dialog with the next file name, Form_OutNumber with the next number typed.
		void Answer()
		{
			// A snapshot list, as answering closes forms and changes OpenForms while it is walked.
			foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
				if (f.GetType().Name == "MessageBoxForm")
				{
					// The record joins the caption with every string field of the form, read by
					// reflection.
					messages.Add(f.Text + ": " + string.Join("", f.GetType().GetFields(Any).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
					// Setting DialogResult closes the modal box; a front item that is no
					// DialogResult is left for its own dialog.
					f.DialogResult = answers.Count > 0 && answers.Peek() is DialogResult ? (DialogResult)answers.Dequeue() : DialogResult.OK;
				}
				else if (f.GetType().Name == "DialogForm" && answers.Count > 0 && answers.Peek() is string)
				{
					// The owner field holds the file dialog, whose name box takes the path before
					// its open or save button is clicked.
					object dialog = f.GetType().GetField("owner", Any).GetValue(f);
					Get<ComboBox>(dialog, "fileNameComboBox").Text = (string)answers.Dequeue();
					Get<Button>(dialog, "openSaveButton").PerformClick();
				}
				else if (f is OBBEVIK.Form_OutNumber && answers.Count > 0 && answers.Peek() is int)
				{
					// The number is typed as text into the up-down control before OK.
					Get<NumericUpDown>(f, "NumericUpDown_Out").Text = answers.Dequeue().ToString();
					Get<Button>(f, "Button_OK").PerformClick();
				}
		}

		// The job on an STA thread with its own default forms, after the main window has opened.
		void Run(Action<Form> job)
		{
			// An exception on the job's thread is kept and rethrown wrapped on the test thread so
			// xUnit reports it.
			Exception error = null;
			var thread = new Thread(() =>
			{
				// A WinForms timer ticks on this thread every 100 ms, whenever the thread handles
				// messages.
				var timer = new System.Windows.Forms.Timer { Interval = 100 };
				timer.Tick += (s, e) => Answer();
				timer.Start();
				try
				{
					// The MDI window opens first and gets 300 ms of messages before the job
					// receives the main form.
					Default("Form_MDIMain").Show();
					Pump(300);
					job(Default("Form_Main"));
				}
				catch (Exception e) { error = e; }
				finally
				{
					// Every open form is disposed so the next Run starts without forms from this
					// job; the list is copied because disposing changes OpenForms.
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
						f.Dispose();
					timer.Dispose();
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			// The job must end within two minutes, or the assert fails.
			Assert.True(thread.Join(TimeSpan.FromMinutes(2)));
			if (error != null)
				throw new Exception("job failed", error);
		}

		/// <summary>
		/// Polls until a visible form of that type is open, within Until's 20 s.
		/// </summary>
		static Form Wait(string type) { Form f = null; Until(() => (f = Open(type)) != null); return f; }
	}
}
