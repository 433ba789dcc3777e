/*
 * Drives the main subject screen: it reads subjects from the [Patient] table into PatientView and
 * that subject's test sessions from [OBBEVIK_TEST_INFO] into ResultView. Selecting a row copies its
 * values into the shared Module_Public.CurrentPatient or CurrentData records, which the delete,
 * edit, test and export actions then read. Every database read goes through the shared connection
 * Module_Public.DB_OBBEVIK. SetDatabase must open that connection before any recordset is opened. The
 * recordsets RsPatient, RsTest_Info and RsData are reused, so each method opens one and closes it
 * before another method opens it again. Load runs the one-time setup, and Activated reconnects and
 * refreshes both lists each time the form regains focus.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ADODB;
using Microsoft.VisualBasic;
using OBBEVIK.My.Resources;

namespace OBBEVIK
{
	public partial class Form_Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reused for [OBBEVIK_Result] rows (per-trial records holding the video path in Test_CAM1);
		/// each method opens and closes it within one call.
		/// </summary>
		public ADODB.Recordset RsData;
		/// <summary>
		/// Reused for [OBBEVIK_TEST_INFO] rows (one per test session); opened and closed inside
		/// UpdateResult, DeleteData, ExportPatient and the subject delete.
		/// </summary>
		public ADODB.Recordset RsTest_Info;

		public Form_Main()
		{
			// Handlers are attached before InitializeComponent; the control-property setters in
			// the designer half attach the button and list handlers as each control is assigned.
			Load += new EventHandler(Form_Main_Load);
			Activated += new EventHandler(Form_Main_Activated);
			RsData = new ADODB.RecordsetClass();
			RsTest_Info = new ADODB.RecordsetClass();

			InitializeComponent();
		}

		/// <summary>
		/// Set by SetPatient to the index of the last PatientView row (row count minus one, so -1
		/// when the table is empty); Activated selects this row after a new subject is registered.
		/// </summary>
		public int Num_patient;

		//フィールドの値を文字列として読み出す
		private static string ReadField(Field aField)
		{
			// The value is passed by reference to CheckNULL, and whatever CheckNULL leaves in it
			// is written back into the field before the text is returned.
			object value = aField.Value;
			string text = Module_Public.CheckNULL(ref value);
			aField.Value = value;
			return text;
		}

		//SQL文字列リテラル用に引用符を重ねる
		private static string SqlText(string aValue)
		{
			// Doubles every single quote so the value can sit inside a '...' literal in the WHERE
			// clauses built below, e.g. it's becomes it''s; null becomes an empty literal.
			return aValue == null ? "" : aValue.Replace("'", "''");
		}

		/// <summary>
		/// Runs every time the form regains focus, including when a child form closes, so it
		/// re-applies texts, reconnects and rebuilds both lists to pick up edits made elsewhere.
		/// </summary>
		private void Form_Main_Activated(System.Object sender, System.EventArgs e)
		{
			//ここから先は何かが変更されている可能性あり
			SetString();

			// Without a usable database the config form is opened with mCloseOK set and the rest
			// is skipped, so no recordset is opened on a closed connection.
			if (!SetDatabase())
			{
				//データベースの設定がなかったら設定画面を開く
				Interaction.MsgBox("データベースファイルがありません！設定してください！", MsgBoxStyle.Critical, "データベースエラー");
				// Cleared so the next activation takes the reselect-current-subject branch instead
				// of the new-subject branch.
				Module_Public.NewPatientResistered = false;
				Form_Config newForm_Config = new Form_Config();
				newForm_Config.mCloseOK = true;
				newForm_Config.MdiParent = My.MyProject.Forms.Form_MDIMain;
				newForm_Config.Show();
				return;
			}

			//リスト表示

			UpdateResult();

			// Rebuilding the list also refreshes Num_patient, which the new-subject branch indexes
			// next.
			SetPatient();

			//前の画面で選択した被験者の画像ファイルが設定されていれば画像を表示

			if (Module_Public.NewPatientResistered)
			{
				//結果画面から来たらその被験者を選択状態にして画像を表示
				PatientView.Items[Num_patient].Selected = true;
				PatientView.Select();

				// Fills the detail boxes straight from CurrentPatient, which the subject form is
				// expected to have filled; Gender, Dominant and Involved hold numeric text that
				// indexes GenderSTR and SideSTR.
				TextBox_PatInfo2.Text = Module_Public.CurrentPatient.PatientID;
				TextBox_PatInfo3.Text = Module_Public.CurrentPatient.PatientName;
				TextBox_PatInfo4.Text = Module_Public.GenderSTR[System.Convert.ToInt32(Module_Public.CurrentPatient.Gender)];
				TextBox_PatInfo5.Text = Module_Public.SideSTR[System.Convert.ToInt32(Module_Public.CurrentPatient.Dominant)];
				TextBox_PatInfo6.Text = Module_Public.SideSTR[System.Convert.ToInt32(Module_Public.CurrentPatient.Involved)];
				TextBox_PatInfo7.Text = Module_Public.CurrentPatient.Disease;
				TextBox_PatInfo8.Text = Module_Public.CurrentPatient.Diagnosis;

				//picturebox,設定で写真ファイルが空だったら、ないという写真を読み込む

				if (Module_Public.CurrentPatient.Picture != Module_Public.EMPTYSTR)
				{
					Patient_Pic.SizeMode = PictureBoxSizeMode.StretchImage;
					string PatSTR = Module_Public.CurrentPatient.Picture;
					// Unlike the else branch, this path loads the file without a Dir existence
					// check.
					Patient_Pic.Image = System.Drawing.Image.FromFile(PatSTR.Replace('\\', '/'));
				}
				else
				{
					//写真なしの写真を読み込む 
					Patient_Pic.SizeMode = PictureBoxSizeMode.StretchImage;
					// The placeholder image is looked for in the configured picture folder.
					string NoPicStr = Module_Public.OBBEVIK_INI.INI_PictureName + "\\NOImage.jpg";
					Patient_Pic.Image = System.Drawing.Image.FromFile(NoPicStr.Replace('\\', '/'));
				}

				//ResultViewの内容もクリアする
				TextBox_Data1.Text = "";
				TextBox_Data2.Text = "";
				TextBox_Data3.Text = "";
				TextBox_Data4.Text = "";
				TextBox_Data5.Text = "";
				// Clearing the current test IDs means a following delete or edit finds no test
				// selected until a ResultView row is picked.
				Module_Public.CurrentData.GlobalID = "";
				Module_Public.CurrentData.TestID = "";
			}
			else
			{
				//前の画面が 被験者情報編集か、テスト結果だった、
				//カレントの被験者の選択にして画像を表示


				if (PatientView.Items.Count != 0)
				{
					// Keeps the highlight visible while focus is on another control.
					PatientView.HideSelection = false;

					// リストビューアイテムを選択状態にする（カレントのものを選択状態にする）
					PatientView.Items[Module_Public.Current_Num_Patient].Selected = true;
					PatientView.Select();
				}

				//前の画面で選択した被験者の画像ファイルが設定されていれば画像を表示

				if (Module_Public.CurrentPatient.Picture != Module_Public.EMPTYSTR)
				{
					Patient_Pic.SizeMode = PictureBoxSizeMode.StretchImage;
					string NowPatPicture = Module_Public.CurrentPatient.Picture;
					// Dir returns an empty string when no file matches, so a missing picture file
					// leaves the previous image in place instead of loading.
					if (FileSystem.Dir(NowPatPicture) != "")
					{
						Patient_Pic.Image = System.Drawing.Image.FromFile(NowPatPicture.Replace('\\', '/'));
					}
				}
				else
				{
					//写真なしの写真を読み込む
					Patient_Pic.SizeMode = PictureBoxSizeMode.StretchImage;
					string NoPicStr = Module_Public.OBBEVIK_INI.INI_PictureName + "\\NOImage.jpg";
					if (FileSystem.Dir(NoPicStr) != "")
					{
						Patient_Pic.Image = System.Drawing.Image.FromFile(NoPicStr.Replace('\\', '/'));
					}
				}
			}
		}
		/// <summary>
		/// Runs once when the form is first loaded; the ini file is read first because SetDatabase
		/// and the picture paths depend on its values.
		/// </summary>
		private void Form_Main_Load(object sender, System.EventArgs e)
		{
			Module_Public.NewPatientResistered = false;

			//        ******************************
			//        初期化処理
			//        ******************************
			Module_Public.LoadIniFile(); //最初に設定ファイルを読んでおく必要がある
			
			Module_Public.EMPTYSTR = "--- EMPTY ---";
			Module_Public.EMPTYSTR = "";
			// SetCONST and SetLanguage must run before SetString and SetPatient, which read the
			// resource texts and the GenderSTR and SideSTR tables.
			Module_Public.SetCONST();
			
			//言語の初期化
			Module_Public.SetLanguage();
			
			SetString(); //文字列の設定
			
			//ListViewのヘッダー行を設定
			SetPatientListView();
			// Columns are added here only, because Load runs once; calling these again would
			// duplicate the headers.
			SetResultView();

            //データベース設定ファイルを開こうと試みる
            if (SetDatabase())
			{
				SetPatient();
			}

			// Starts the remembered selection at the first row for Activated to use.
			Module_Public.Current_Num_Patient = 0;
		}
		/// <summary>
		/// Returns true only when the configured file exists and the connection was (re)opened;
		/// "Default" in INI_DBName means no file has been chosen yet.
		/// </summary>
		private bool SetDatabase()
		{
			bool functionReturnValue = false;
            //データベースファイル名が設定されているかどうか
            if (Module_Public.OBBEVIK_INI.INI_DBName == "Default")
			{
				functionReturnValue = false;
			}
			//ファイルが存在するかどうか
			else if (FileSystem.Dir(Module_Public.OBBEVIK_INI.INI_DBName) == "")
			{
				functionReturnValue = false;
			}
			else
			{
				//　ADOオブジェクトに接続する
				if (Module_Public.DB_OBBEVIK.State == (int)ObjectStateEnum.adStateOpen)
				{
					// Closing first lets a changed INI_DBName take effect on the next Open, since
					// ConnectionString is set only on a closed connection.
					Module_Public.DB_OBBEVIK.Close();
				}
				if ((Module_Public.DB_OBBEVIK.State == (int)ObjectStateEnum.adStateClosed))
				{
					// Jet 4.0 OLEDB provider opening the configured file path.
					Module_Public.DB_OBBEVIK.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Module_Public.OBBEVIK_INI.INI_DBName;
					Module_Public.DB_OBBEVIK.Open();
					functionReturnValue = true;
				}
			}
			return functionReturnValue;
		}
		/// <summary>
		/// Rebuilds PatientView from the whole [Patient] table in recordset order; the twelve
		/// values added per row follow the column order set by SetPatientListView, and
		/// PatientView_SelectedIndexChanged reads them back by index.
		/// </summary>
		private void SetPatient()
		{
			//    *******************************
			//被験者情報を設定する
			//    *******************************
			int Gender = 0;
			int Num = 0;
			// RsPatient is shared through Module_Public, so it must be closed on entry; it is
			// closed again at the end of the loop.
			Module_Public.RsPatient.Open("[Patient]", Module_Public.DB_OBBEVIK, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic, -1);
			PatientView.Items.Clear();
			while (Module_Public.RsPatient.EOF == false)
			{
				
				//ListViewに被験者情報を設定する(GlobalID,ID,名前,性別,生年月日,利き手,麻痺側,疾患名,診断名,グループ名、メモ,写真)
				PatientView.Items.Add(ReadField(Module_Public.RsPatient.Fields["GlobalID"]));
				PatientView.Items[Num].SubItems.Add(ReadField(Module_Public.RsPatient.Fields["PatientID"]));
				PatientView.Items[Num].SubItems.Add(ReadField(Module_Public.RsPatient.Fields["PatientName"]));
				// A stored -1 picks the last entry of the table (GenderSTR[2], SideSTR[3] below);
				// any other value is used directly as the index. For example, Dominant 1 shows
				// SideSTR[1].
				Gender = Convert.ToInt32(ReadField(Module_Public.RsPatient.Fields["Gender"]));
				if (Gender == (-1))
				{
					PatientView.Items[Num].SubItems.Add(Module_Public.GenderSTR[2]);
				}
				else
				{
					PatientView.Items[Num].SubItems.Add(Module_Public.GenderSTR[System.Convert.ToInt32(ReadField(Module_Public.RsPatient.Fields["Gender"]))]);
				}
				PatientView.Items[Num].SubItems.Add(ReadField(Module_Public.RsPatient.Fields["BirthDate"]));
				Gender = Convert.ToInt32(ReadField(Module_Public.RsPatient.Fields["Dominant"]));
				if (Gender == (-1))
				{
					PatientView.Items[Num].SubItems.Add(Module_Public.SideSTR[3]);
				}
				else
				{
					PatientView.Items[Num].SubItems.Add(Module_Public.SideSTR[System.Convert.ToInt32(ReadField(Module_Public.RsPatient.Fields["Dominant"]))]);
				}
				Gender = Convert.ToInt32(ReadField(Module_Public.RsPatient.Fields["Involved"]));
				if (Gender == (-1))
				{
					PatientView.Items[Num].SubItems.Add(Module_Public.SideSTR[3]);
				}
				else
				{
					PatientView.Items[Num].SubItems.Add(Module_Public.SideSTR[System.Convert.ToInt32(ReadField(Module_Public.RsPatient.Fields["Involved"]))]);
				}
				PatientView.Items[Num].SubItems.Add(ReadField(Module_Public.RsPatient.Fields["Disease"]));
				PatientView.Items[Num].SubItems.Add(ReadField(Module_Public.RsPatient.Fields["Diagnosis"]));
				PatientView.Items[Num].SubItems.Add(ReadField(Module_Public.RsPatient.Fields["Group"]));
				PatientView.Items[Num].SubItems.Add(ReadField(Module_Public.RsPatient.Fields["MEMO"]));
				PatientView.Items[Num].SubItems.Add(ReadField(Module_Public.RsPatient.Fields["Picture"]));

				// Num counts rows added, so after the loop it equals the row count.
				Module_Public.RsPatient.MoveNext();
				Num += 1;
			}
			Module_Public.RsPatient.Close();
			//被験者人数を設定する
			Num_patient = Num - 1;
		}
		/// <summary>
		/// Runs on Load and on every activation, so language changes made in the config form appear
		/// when returning here.
		/// </summary>
		private void SetString()
		{
			//メインフォーム文字列設定

			Btn_Config.Text = Resources.F_Main_Btn_Config;
			Btn_Config.Cursor = Cursors.Hand;

			Button_STEP.Text = Resources.F_Main_Btn_Obbevik;
			Button_STEP.Cursor = Cursors.Hand;

			Button_Close.Text = Resources.F_Main_Btn_Close;
			Button_Close.Cursor = Cursors.Hand;

			Button_NewPatient.Text = Resources.FMain_Button_NewPatient;
			Button_NewPatient.Cursor = Cursors.Hand;

			Button_DeletePatient.Text = Resources.FMain_Button_DeletePatient;
			Button_DeletePatient.Cursor = Cursors.Hand;

			Button_EditData.Text = Resources.FMain_Button_EditData;
			Button_EditData.Cursor = Cursors.Hand;

			Button_DeleteData.Text = Resources.FMain_Button_DeleteData;
			Button_DeleteData.Cursor = Cursors.Hand;

		}
		/// <summary>
		/// Opens the shared default Form_Config instance inside the MDI parent; clearing the flag
		/// makes the next activation keep the current selection.
		/// </summary>
		private void Btn_Config_Click(object sender, System.EventArgs e)
		{
			Module_Public.NewPatientResistered = false;

			My.MyProject.Forms.Form_Config.MdiParent = My.MyProject.Forms.Form_MDIMain;
			My.MyProject.Forms.Form_Config.Show();
		}

		private void Button_Close_Click(object sender, System.EventArgs e)
		{
			Close();
            // Closing the MDI parent ends the application's main window as well.
            My.MyProject.Forms.Form_MDIMain.Close();
			
		}
		/// <summary>
		/// Columns with width 0 (GlobalID, birth date, picture path) are hidden but still carry the
		/// values that selection copies into CurrentPatient.
		/// </summary>
		private void SetPatientListView()
		{
			//'ListViewのWidthなどの設定です
			//ListView1
			PatientView.BeginUpdate();
			//Viewの設定（Detailを設定することで（）私ちが表示される）
			PatientView.View = View.Details;
			//FullRowSelect=Trueで要素をクリックすると行全体が選択される
			PatientView.FullRowSelect = true;
			//ヘッダの作成
			PatientView.Columns.Add("GlobalID", 0, HorizontalAlignment.Left);
			PatientView.Columns.Add("被験者ID", 100, HorizontalAlignment.Left);
			PatientView.Columns.Add("名前", 100, HorizontalAlignment.Left);
			PatientView.Columns.Add("性別", 80, HorizontalAlignment.Left);
			PatientView.Columns.Add("生年月日", 0, HorizontalAlignment.Left);
			PatientView.Columns.Add("利き側", 80, HorizontalAlignment.Left);
			PatientView.Columns.Add("患側", 80, HorizontalAlignment.Left);
			PatientView.Columns.Add("疾患名", 100, HorizontalAlignment.Left);
			PatientView.Columns.Add("診断名", 100, HorizontalAlignment.Left);
			PatientView.Columns.Add("グループ名", 100, HorizontalAlignment.Left);
			PatientView.Columns.Add("メモ", 100, HorizontalAlignment.Left);
			PatientView.Columns.Add("写真", 0, HorizontalAlignment.Left);
			PatientView.EndUpdate();
		}
		/// <summary>
		/// The two hidden columns carry the keys GlobalID and TestID that
		/// ResultView_SelectedIndexChanged copies into CurrentData.
		/// </summary>
		private void SetResultView()
		{
			//'ListViewのWidthなどの設定です
			//ListView1
			ResultView.BeginUpdate();
			//Viewの設定（Detailを設定することで（）私ちが表示される）
			ResultView.View = View.Details;
			//FullRowSelect=Trueで要素をクリックすると行全体が選択される
			ResultView.FullRowSelect = true;
			//ヘッダの作成
			ResultView.Columns.Add("GlobalID", 0, HorizontalAlignment.Left);
			ResultView.Columns.Add("TestID", 0, HorizontalAlignment.Left);
			ResultView.Columns.Add("計測日", 180, HorizontalAlignment.Left);
			ResultView.Columns.Add("計測時年齢", 100, HorizontalAlignment.Left);
			ResultView.Columns.Add("検査者", 150, HorizontalAlignment.Left);
			ResultView.Columns.Add("右側得点", 80, HorizontalAlignment.Right);
			ResultView.Columns.Add("左側得点", 80, HorizontalAlignment.Right);
			ResultView.EndUpdate();
		}
		private void PatientView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{

		}

		/// <summary>
		/// Also fires when the selection is cleared; then the loop body is skipped and only the
		/// result list is refreshed for the unchanged CurrentPatient.
		/// </summary>
		private void PatientView_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			//被験者が変更されたので、被験者の情報を変更する必要がある

			foreach (ListViewItem lisv in PatientView.SelectedItems)
			{
				//上の列の内容に書き込む
				TextBox_PatInfo1.Text = lisv.SubItems[0].Text;
				// SubItems 4 (birth date), 9 (group) and 10 (memo) have no text box here; they are
				// copied only into CurrentPatient below.
				TextBox_PatInfo2.Text = lisv.SubItems[1].Text;
				TextBox_PatInfo3.Text = lisv.SubItems[2].Text;
				TextBox_PatInfo4.Text = lisv.SubItems[3].Text;
				TextBox_PatInfo5.Text = lisv.SubItems[5].Text;
				TextBox_PatInfo6.Text = lisv.SubItems[6].Text;
				TextBox_PatInfo7.Text = lisv.SubItems[7].Text;
				TextBox_PatInfo8.Text = lisv.SubItems[8].Text;
				// When the Dir result for the stored path equals EMPTYSTR, the row's path is
				// overwritten with EMPTYSTR, sending the next test to the placeholder-image
				// branch.
				if (FileSystem.Dir(lisv.SubItems[11].Text) == Module_Public.EMPTYSTR)
				{
					lisv.SubItems[11].Text = Module_Public.EMPTYSTR;
				}

				//前の画面で選択した被験者の画像ファイルが設定されていれば画像を表示

				if (lisv.SubItems[11].Text != Module_Public.EMPTYSTR)
				{
					Patient_Pic.SizeMode = PictureBoxSizeMode.StretchImage;
					string PatSTR = lisv.SubItems[11].Text;
					if (FileSystem.Dir(PatSTR) != "")
					{
						Patient_Pic.Image = System.Drawing.Image.FromFile(PatSTR.Replace('\\', '/'));
					}
				}
				else
				{
					//写真なしの写真を読み込む
					Patient_Pic.SizeMode = PictureBoxSizeMode.StretchImage;
					string NoPicStr = Module_Public.OBBEVIK_INI.INI_PictureName + "\\NOImage.jpg";
					if (FileSystem.Dir(NoPicStr) != "")
					{
						Patient_Pic.Image = System.Drawing.Image.FromFile(NoPicStr.Replace('\\', '/'));
					}
				}

				//カレントの被験者情報を変更する(GlobalID,ID,名前,性別,生年月日,利き手,麻痺側,疾患名,診断名,グループ名、メモ,写真)

				Module_Public.CurrentPatient.GlobalID = lisv.SubItems[0].Text;
				Module_Public.CurrentPatient.PatientID = lisv.SubItems[1].Text;
				Module_Public.CurrentPatient.PatientName = lisv.SubItems[2].Text;

				// Maps the displayed gender text back to its index 0 to 2 by comparing it with
				// GenderSTR; if no entry matches, Gender keeps its previous value.
				for (int i = 0; i <= 2; i++)
				{
					if (lisv.SubItems[3].Text == Module_Public.GenderSTR[i])
					{
						Module_Public.CurrentPatient.Gender = System.Convert.ToString(i);
					}
				}
				if (lisv.SubItems[4].Text == "")
				{
					//生年月日が入っていないときは何もしない
				}
				else
				{
					// The hidden column holds the field text as read, which is parsed back here
					// with the current culture.
					Module_Public.CurrentPatient.BirthDate = System.Convert.ToDateTime(lisv.SubItems[4].Text);
				}

				// Same text-to-index mapping for the dominant side over SideSTR 0 to 3; an
				// unmatched text leaves the previous value.
				string SideSTR = lisv.SubItems[5].Text;
				if (SideSTR == Module_Public.SideSTR[0])
				{
					Module_Public.CurrentPatient.Dominant = System.Convert.ToString(0);
				}
				else if (SideSTR == Module_Public.SideSTR[1])
				{
					Module_Public.CurrentPatient.Dominant = System.Convert.ToString(1);
				}
				else if (SideSTR == Module_Public.SideSTR[2])
				{
					Module_Public.CurrentPatient.Dominant = System.Convert.ToString(2);
				}
				else if (SideSTR == Module_Public.SideSTR[3])
				{
					Module_Public.CurrentPatient.Dominant = System.Convert.ToString(3);
				}

				// The same mapping is repeated for the involved side.
				SideSTR = lisv.SubItems[6].Text;
				if (SideSTR == Module_Public.SideSTR[0])
				{
					Module_Public.CurrentPatient.Involved = System.Convert.ToString(0);
				}
				else if (SideSTR == Module_Public.SideSTR[1])
				{
					Module_Public.CurrentPatient.Involved = System.Convert.ToString(1);
				}
				else if (SideSTR == Module_Public.SideSTR[2])
				{
					Module_Public.CurrentPatient.Involved = System.Convert.ToString(2);
				}
				else if (SideSTR == Module_Public.SideSTR[3])
				{
					Module_Public.CurrentPatient.Involved = System.Convert.ToString(3);
				}

				Module_Public.CurrentPatient.Disease = lisv.SubItems[7].Text;
				Module_Public.CurrentPatient.Diagnosis = lisv.SubItems[8].Text;
				Module_Public.CurrentPatient.Group = lisv.SubItems[9].Text;
				Module_Public.CurrentPatient.MEMO = lisv.SubItems[10].Text;
				//写真はフルパスを入れておく
				Module_Public.CurrentPatient.Picture = lisv.SubItems[11].Text;

				//何番目の被験者が選択されているかを保存しておく
				Module_Public.Current_Num_Patient = lisv.Index;

			}

			//テスト結果表示(リストビュー再設定）
			UpdateResult();

			//テスト結果があったら選択する、なかったら下の行の表示を消しちゃダメ
			if (ResultView.Items.Count == 0)
			{
				// No tests for this subject: the boxes and CurrentData are cleared so delete and
				// edit do not act on the previous subject's test.
				TextBox_Data1.Text = "";
				TextBox_Data2.Text = "";
				TextBox_Data3.Text = "";
				TextBox_Data4.Text = "";
				TextBox_Data5.Text = "";
				Module_Public.CurrentData.GlobalID = "";
				Module_Public.CurrentData.TestID = "";
			}
			else
			{
				// Selecting the first result fires ResultView_SelectedIndexChanged, which fills
				// the data boxes and CurrentData.
				ResultView.Items[0].Selected = true;
				ResultView.Select();
			}

		}

		/// <summary>
		/// Lists the tests of CurrentPatient.GlobalID only, so CurrentPatient must be set before
		/// calling; the seven values per row follow SetResultView's column order.
		/// </summary>
		private void UpdateResult()
		{

			//'テスト結果を表示する
			int Num = 0;

			// Clearing first means an empty recordset leaves an empty list.
			ResultView.Items.Clear();

			//テスト情報テーブルから読みだす
			RsTest_Info.Open("[OBBEVIK_TEST_INFO] where [GlobalID]='" + SqlText(Module_Public.CurrentPatient.GlobalID) + "'", Module_Public.DB_OBBEVIK, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic);
			while (RsTest_Info.EOF == false)
			{

				ListView ltv_ResultView = ResultView;
				ltv_ResultView.EndUpdate();
				ltv_ResultView.Items.Add(ReadField(RsTest_Info.Fields["GlobalID"]));
				ltv_ResultView.Items[Num].SubItems.Add(ReadField(RsTest_Info.Fields["TestID"]));
				ltv_ResultView.Items[Num].SubItems.Add(ReadField(RsTest_Info.Fields["TestDate"]));
				//計測時年齢が空である場合がある
				if (ReadField(RsTest_Info.Fields["Age_at_Test"]) == Module_Public.EMPTYSTR)
				{
					// An Age_at_Test value equal to EMPTYSTR is shown as a blank cell.
					ResultView.Items[Num].SubItems.Add("");
				}
				else
				{
					ResultView.Items[Num].SubItems.Add(ReadField(RsTest_Info.Fields["Age_at_Test"]));
				}
				ResultView.Items[Num].SubItems.Add(ReadField(RsTest_Info.Fields["Inspector"]));
				ResultView.Items[Num].SubItems.Add(ReadField(RsTest_Info.Fields["Result_R"]));
				ResultView.Items[Num].SubItems.Add(ReadField(RsTest_Info.Fields["Result_L"]));

				RsTest_Info.MoveNext();
				ltv_ResultView.EndUpdate();
				Num += 1;
			}
			RsTest_Info.Close();
		}
		
		/// <summary>
		/// "N" tells Form_Patient to register a new subject; a fresh instance is created each time.
		/// </summary>
		private void Button_NewPatient_Click(object sender, System.EventArgs e)
		{

			Module_Public.Patient_New_Or_Edit = "N";

			Form_Patient newForm_Patient = new Form_Patient();
			newForm_Patient.MdiParent = My.MyProject.Forms.Form_MDIMain;
			newForm_Patient.Show();
			
		}

		/// <summary>
		/// Removes the current subject's [Patient] row, all its [OBBEVIK_TEST_INFO] rows, and every
		/// [OBBEVIK_Result] row after deleting the video file it points to. Deletion is refused when
		/// the list holds exactly one subject.
		/// </summary>
		private void Button_DeletePatient_Click(object sender, System.EventArgs e)
		{
			//'被験者情報の削除

			if (PatientView.Items.Count != 1)
			{
				string aPath;
				if (Interaction.MsgBox("被験者を削除しますか？" + "\r" + "削除を行うとテスト中に撮影した動画も全て削除されます。", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "被験者情報削除") == MsgBoxResult.Yes)
				{
					//被験者テーブルレコードの削除
					Module_Public.RsPatient.Open("[Patient] where [GlobalID]='" + SqlText(Module_Public.CurrentPatient.GlobalID) + "'", Module_Public.DB_OBBEVIK, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic);
					// Deletes only the record the recordset is positioned on, the first one
					// matching the GlobalID.
					Module_Public.RsPatient.Delete(AffectEnum.adAffectCurrent);
					Module_Public.RsPatient.Close();
					//テスト結果テーブル(動画も)レコードの削除
					RsTest_Info.Open("[OBBEVIK_TEST_INFO] where [GlobalID]='" + SqlText(Module_Public.CurrentPatient.GlobalID) + "'", Module_Public.DB_OBBEVIK, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic);
					while (!RsTest_Info.EOF)
					{
						RsTest_Info.Delete(AffectEnum.adAffectCurrent);
						RsTest_Info.MoveNext();
					}
					RsTest_Info.Close();
					//テスト結果テーブルレコードの読み込み
					RsData.Open("[OBBEVIK_Result] where [GlobalID]='" + SqlText(Module_Public.CurrentPatient.GlobalID) + "'", Module_Public.DB_OBBEVIK, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic);
					while (RsData.EOF == false)
					{
						// The video path is read before the row is deleted, because the field is
						// no longer readable afterwards.
						aPath = ReadField(RsData.Fields["Test_CAM1"]);
						//録画ファイルを削除
						DeleteAVI(aPath);
						RsData.Delete(AffectEnum.adAffectCurrent);

						RsData.MoveNext();
					}
					RsData.Close();

					//被験者表示(リストビュー再設定）
					SetPatient();

					//先頭を表示する
					if (PatientView.Items.Count != 0)
					{
						// Selecting the first row fires PatientView_SelectedIndexChanged, which
						// replaces the deleted subject in CurrentPatient and reloads ResultView.
						PatientView.Items[0].Selected = true;
						//アイテムの隣に点線の四角を表示したい
						PatientView.Items[0].Focused = true;
					}
					//テスト結果があったら選択する
					if (ResultView.Items.Count != 0)
					{
						ResultView.Items[0].Selected = true;
					}

				}
			}
			else
			{
				Interaction.MsgBox("最後の被験者は削除できません", MsgBoxStyle.Critical, "被験者削除エラー");
			}
		}

		/// <summary>
		/// Disabling the button keeps a second click from starting another test while the camera
		/// check runs; it is re-enabled on every exit path.
		/// </summary>
		private void Button_STEP_Click(object sender, System.EventArgs e)
		{
			Button_STEP.Enabled = false;
			// With a camera present, a test can start only when the configured encoder in
			// INI_Encorder is accepted by IsEncoder; without a camera the encoder is not checked.
			bool IsCamera = Module_Cam.IsCameraChk(true);
			//カメラがある時には画像の圧縮方式が指定されていなければ処理を実行出来ない
			if (IsCamera && !Module_Cam.IsEncoder(Module_Public.OBBEVIK_INI.INI_Encorder))
			{
				Interaction.MsgBox("画像の圧縮形式が設定されていません" + "\r" + "設定より「圧縮形式」を変更してください", MsgBoxStyle.Critical, "カメラ接続エラー");
				Button_STEP.Enabled = true;
				return;
			}

			Module_Public.NewPatientResistered = false;
			//カメラフラグを設定する

			My.MyProject.Forms.Form_Test.IsCamera = IsCamera;

			//新規テストにする
			My.MyProject.Forms.Form_Test.MdiParent = My.MyProject.Forms.Form_MDIMain;
			// false starts a new test; Button_EditData_Click sets true to load the selected one.
			My.MyProject.Forms.Form_Test.mReadData = false;
			// Show is modeless and returns at once, so the button is re-enabled while the test
			// form is open.
			My.MyProject.Forms.Form_Test.Show();
			//テストフォームに移動

			Button_STEP.Enabled = true;
		}

		private void ResultView_DoubleClick(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Copies the selected test's keys into CurrentData, which Button_DeleteData_Click passes
		/// to DeleteData; the text boxes receive the visible columns 2 to 6.
		/// </summary>
		private void ResultView_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			//データが選択された

			foreach (ListViewItem lisv in ResultView.SelectedItems)
			{
				//上の列の内容に書き込む
				Module_Public.CurrentData.GlobalID = lisv.SubItems[0].Text;
				Module_Public.CurrentData.TestID = lisv.SubItems[1].Text;
				TextBox_Data1.Text = lisv.SubItems[2].Text;
				TextBox_Data2.Text = lisv.SubItems[3].Text;
				TextBox_Data3.Text = lisv.SubItems[4].Text;
				TextBox_Data4.Text = lisv.SubItems[5].Text;
				TextBox_Data5.Text = lisv.SubItems[6].Text;
			}
		}

		/// <summary>
		/// Does nothing when the list is empty; otherwise it deletes the test held in
		/// CurrentData.TestID for the current subject after confirmation.
		/// </summary>
		private void Button_DeleteData_Click(object sender, System.EventArgs e)
		{
			//テストデータを削除する
			if (ResultView.Items.Count == 0)
			{
				return;
			}

			if (Interaction.MsgBox("データを削除しますか？" + "\r" + "データを削除するとテスト中に撮影した動画も削除されます。", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "データ削除") == MsgBoxResult.Yes)
			{
				// DeleteData ends with UpdateResult, so ResultView already reflects the deletion
				// when the count is checked next.
				DeleteData(Module_Public.CurrentPatient.GlobalID, Module_Public.CurrentData.TestID);

				//テスト結果があったら選択する
				if (ResultView.Items.Count != 0)
				{
					ResultView.Items[0].Selected = true;
				}
				else
				{
					TextBox_Data1.Text = "";
					TextBox_Data2.Text = "";
					TextBox_Data3.Text = "";
					TextBox_Data4.Text = "";
					TextBox_Data5.Text = "";
				}
			}
		}

		/// <summary>
		/// Deletes the [OBBEVIK_TEST_INFO] and [OBBEVIK_Result] rows matching both keys and the video
		/// files of the result rows, then refreshes ResultView; the return value is always false.
		/// </summary>
		private bool DeleteData(string aGlobalID, string TestID)
		{
			bool functionReturnValue = false;
			string aPath;

				//情報テーブルのレコードを指定
				RsTest_Info.Open("[OBBEVIK_TEST_INFO] where [GlobalID]='" + SqlText(aGlobalID) + "' and [testid]='" + SqlText(TestID) + "'", Module_Public.DB_OBBEVIK, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic);
				while (RsTest_Info.EOF == false)
				{
					RsTest_Info.Delete(AffectEnum.adAffectCurrent);
					RsTest_Info.MoveNext();
				}
				RsTest_Info.Close();

				//動画データテーブルを読み込む
				RsData.Open("[OBBEVIK_Result] where [GlobalID]='" + SqlText(aGlobalID) + "' and [testid]='" + SqlText(TestID) + "'", Module_Public.DB_OBBEVIK, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic);
				while (!RsData.EOF)
				{
					aPath = ReadField(RsData.Fields["Test_CAM1"]);
					//録画ファイルを削除
					DeleteAVI(aPath);
					RsData.Delete(AffectEnum.adAffectCurrent);
					RsData.MoveNext();
				}
				RsData.Close();

			//テスト結果表示(リストビュー再設定）
			UpdateResult();

			functionReturnValue = false;
			return functionReturnValue;
		}
		/// <summary>
		/// Deletes the file only when Dir finds it; any error from Kill, such as a file in use, is
		/// swallowed so the record deletion in the caller goes on.
		/// </summary>
		private void DeleteAVI(string aPath)
		{
			if (FileSystem.Dir(aPath) != "")
			{
				try
				{
				Microsoft.VisualBasic.FileSystem.Kill(aPath);
				}
				catch (Exception)
				{
				}
			}
		}
		/// <summary>
		/// Selects and focuses the first subject row, which fires PatientView_SelectedIndexChanged;
		/// it needs at least one row.
		/// </summary>
		private void Timer1_Tick(object sender, System.EventArgs e)
		{
			PatientView.Items[0].Selected = true;
			PatientView.Select();
		}

		/// <summary>
		/// "E" tells Form_Patient to edit CurrentPatient; this uses the shared default instance,
		/// unlike the new-subject button.
		/// </summary>
		private void Button_EditPatient_Click(object sender, System.EventArgs e)
		{
			//被験者情報を編集する


			Module_Public.Patient_New_Or_Edit = "E";

			My.MyProject.Forms.Form_Patient.MdiParent = My.MyProject.Forms.Form_MDIMain;
			My.MyProject.Forms.Form_Patient.Show();


		}

		/// <summary>
		/// Opens the analysis form only when the current subject has at least one test.
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{
			//データが無ければ選択画面に戻る

			if (ResultView.Items.Count == 0)
			{
				return;
			}
			My.MyProject.Forms.Form_Analysis.MdiParent = My.MyProject.Forms.Form_MDIMain;
			My.MyProject.Forms.Form_Analysis.Show();
		}

		/// <summary>
		/// Asks for a target file; if the dialog is cancelled, SaveTo stays empty and nothing is
		/// exported.
		/// </summary>
		private void Button2_Click(object sender, System.EventArgs e)
		{
			//csvエクスポートボタンを押したら
			string SaveTo = "";
			SaveFileDialog.InitialDirectory = My.MyProject.Application.Info.DirectoryPath;
			//ダイアログボックスの最初のフォルダを開く
			SaveFileDialog.Filter = "CSV ファイル (*.CSV)|*.csv|全てのファイル (*.*)|*.*";
			//ダイアログボックスに表示するファイルのフィルタを設定する
			SaveFileDialog.FilterIndex = 1;
			//初期状態で表示するフィルタを設定する
			SaveFileDialog.RestoreDirectory = true;
			//ダイアログボックスを閉じる前に、現在のディレクトリを復元する

			//ダイアログボックスを表示する
			if (SaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				//OKボタンがクリックされたとき、選択されたファイル名を表示する
				SaveTo = SaveFileDialog.FileName;
			}
			else
			{
				//キャンセルボタンがクリックされたとき
			}

			if (SaveTo != "")
			{
				ExportAllData(SaveTo);
			}
		}
		/// <summary>
		/// Writes the whole database as one Shift-JIS CSV: a header line, then one line per test
		/// session per subject. Any exception during writing or database reading shows the
		/// cannot-open-file message.
		/// </summary>
		private void ExportAllData(string aFileName)
		{
			string TextFile;
			string NewLine;
			int CM_50_Cnt = 0;
			int TestCnt;

			StreamWriter stw;

			//ヘッダー情報を最初に作る
			NewLine = "被験者名,被験者ID,性別,利き側,患側,疾患名,診断名,グループ,メモ,計測日,計測時年令,計測者,右側得点,左側得点";
			// Each of the 20 slots adds five header fields, because StrTestName returns two fields
			// (test name and side) and three labels follow; GetestData emits five fields per slot
			// to match.
			for (TestCnt = 1; TestCnt <= 20; TestCnt++)
			{
				if (TestCnt % 2 == 1)
				{
					CM_50_Cnt += 1;
				}

				NewLine = NewLine + "," + StrTestName(TestCnt) + ",測定時間,得点,残り";
			}

			//エクスポートファイルを作る
			try
			{
				// false overwrites an existing file.
				stw = new StreamWriter(aFileName, false, System.Text.Encoding.GetEncoding("Shift-JIS"));
				stw.WriteLine(NewLine);

				//被験者ごとにループ
				ExportPatient(stw);


				stw.Close();

				Interaction.MsgBox("データを作成しました。", MsgBoxStyle.Information, "エクスポートデータ作成");


			}
			catch (Exception)
			{
				TextFile = aFileName + "を開く事ができません!" + "\r" + "このファイルを閉じてからもう一度操作を行てください";

				Interaction.MsgBox(TextFile, MsgBoxStyle.Critical, "ファイルオープンエラー");
			}
		}
		/// <summary>
		/// Builds the nine subject fields once per subject and appends the five session fields and
		/// the 100 slot fields of each test; a subject with no tests produces no line.
		/// </summary>
		private void ExportPatient(System.IO.StreamWriter TextFile)
		{
			int Gender;
			string NewLine;
			string NewLine1;
			int Num;
			Num = 0;

			Module_Public.RsPatient.Open("[Patient]", Module_Public.DB_OBBEVIK, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic);
			while (Module_Public.RsPatient.EOF == false)
			{
				
				NewLine = ReadField(Module_Public.RsPatient.Fields["PatientName"]) + "," + ReadField(Module_Public.RsPatient.Fields["PatientID"]);
				// A stored -1 is mapped to the last table entry, the same rule SetPatient applies
				// to the list.
				Gender = Convert.ToInt32(ReadField(Module_Public.RsPatient.Fields["Gender"]));
				if (Gender == (-1))
				{
					Gender = 2;
				}
				NewLine = NewLine + "," + Module_Public.GenderSTR[Gender];
				Gender = Convert.ToInt32(ReadField(Module_Public.RsPatient.Fields["Dominant"]));
				if (Gender == (-1))
				{
					Gender = 3;
				}
				NewLine = NewLine + "," + Module_Public.SideSTR[Gender];
				Gender = Convert.ToInt32(ReadField(Module_Public.RsPatient.Fields["Involved"]));
				if (Gender == (-1))
				{
					Gender = 3;
				}
				NewLine = NewLine + "," + Module_Public.SideSTR[Gender];
				NewLine = NewLine + "," + ReadField(Module_Public.RsPatient.Fields["Disease"]);
				NewLine = NewLine + "," + ReadField(Module_Public.RsPatient.Fields["Diagnosis"]);
				NewLine = NewLine + "," + ReadField(Module_Public.RsPatient.Fields["Group"]);
				NewLine = NewLine + "," + ReadField(Module_Public.RsPatient.Fields["MEMO"]);

				//テスト結果テーブルを読み込む
				RsTest_Info.Open("[OBBEVIK_TEST_INFO] where [GlobalID]='" + SqlText(Convert.ToString(Module_Public.RsPatient.Fields["GlobalID"].Value)) + "'", Module_Public.DB_OBBEVIK, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic);
				while (!RsTest_Info.EOF)
				{
					NewLine1 = "";
					NewLine1 = NewLine + "," + ReadField(RsTest_Info.Fields["TestDate"]);
					NewLine1 = NewLine1 + "," + ReadField(RsTest_Info.Fields["Age_at_Test"]);
					NewLine1 = NewLine1 + "," + ReadField(RsTest_Info.Fields["Inspector"]);
					NewLine1 = NewLine1 + "," + ReadField(RsTest_Info.Fields["Result_R"]);
					NewLine1 = NewLine1 + "," + ReadField(RsTest_Info.Fields["Result_L"]);
					NewLine1 = NewLine1 + GetestData(Convert.ToString(Module_Public.RsPatient.Fields["GlobalID"].Value), Convert.ToString(RsTest_Info.Fields["TestID"].Value));
					RsTest_Info.MoveNext();

					Num += 1;
					TextFile.WriteLine(NewLine1);
				}
				RsTest_Info.Close();
				//被験者テーブルの次のレコードへ
				Module_Public.RsPatient.MoveNext();
				Num += 1;
			}
			Module_Public.RsPatient.Close();
			//被験者人数を設定する
			Num_patient = Num - 1;
		}
		/// <summary>
		/// Returns 20 slots of five comma-led fields each for one test, taking only records whose
		/// Pass_Fail starts with P, in Testdate order.
		/// </summary>
		private string GetestData(string aGlobalID, string aTestID)
		{
			string functionReturnValue;
			string TEMP;
			int cam_no;
			// Arrays are sized 21 so slot numbers 1 to 20 can be used directly as indexes; index 0
			// stays unused.
			int[] Err_Cnt = new int[21];
			int[] TestSIDE = new int[21];
			string[] Result = new string[21];
			string[] RestTime = new string[21];
			string[] Pass_Fail = new string[21];

			//テスト結果テーブルから合格のレコードを計測日順で選択
			RsData.Open("[OBBEVIK_Result] where [globalID]='" + SqlText(aGlobalID) + "' and [TestID]='" + SqlText(aTestID) + "' and [Pass_Fail] like 'P%' order by [Testdate] ", Module_Public.DB_OBBEVIK, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic);

			for (int i = 1; i <= 20; i++)
			{
				Err_Cnt[i] = 0;
				TestSIDE[i] = -1;
				Result[i] = "";
				RestTime[i] = "";
				Pass_Fail[i] = "";
			}

			while (!RsData.EOF)
			{
				int TestNo = int.Parse(ReadField(RsData.Fields["TESTNO"]));
				int TESTSIDE = int.Parse(ReadField(RsData.Fields["TESTSIDE"]));
				// Slot number from test number and side: TestNo 3 with TESTSIDE 1 gives 2*2+1+1 =
				// 6, which StrTestName names as test 3, left side. TestNo must be 1 to 10 and
				// TESTSIDE 0 or 1 to stay within the arrays.
				cam_no = 2 * (TestNo - 1) + TESTSIDE + 1;

				TEMP = Convert.ToString(RsData.Fields["Pass_Fail"].Value);
				// Only an exact "P" fills the slot; other values starting with P are counted in
				// Err_Cnt. Because rows come in Testdate order, a later passing row for the same
				// slot overwrites an earlier one.
				if (TEMP == "P")
				{

					Result[cam_no] = ReadField(RsData.Fields["Test_Time"]);
					TestSIDE[cam_no] = int.Parse(ReadField(RsData.Fields["TESTSIDE"]));
					// Despite the array names, Pass_Fail receives Test_Score and RestTime receives
					// Test_number, matching the score and remaining header labels.
					Pass_Fail[cam_no] = ReadField(RsData.Fields["Test_Score"]);
					RestTime[cam_no] = ReadField(RsData.Fields["Test_number"]);

				}
				else
				{
					Err_Cnt[cam_no] += 1;
				}

				RsData.MoveNext();
			}
			RsData.Close();

			TEMP = "";

			for (int C_No = 1; C_No <= 20; C_No++)
			{
				if (TestSIDE[C_No] == (-1))
				{
					// Five commas give five empty fields, keeping later slots aligned with the
					// header when a slot has no passing record.
					TEMP = TEMP + ",,,,,";
				}
				else
				{
					TEMP = TEMP + "," + StrTestName(C_No) + "," + Result[C_No] + "," + Pass_Fail[C_No] + "," + RestTime[C_No];
				}
			}

			functionReturnValue = TEMP;
			return functionReturnValue;
		}
		/// <summary>
		/// Maps slot 1 to 20 to "test name,side" as two CSV fields; odd numbers are the right side
		/// and even numbers the left, and any other number yields an empty string.
		/// </summary>
		private string StrTestName(int aNo)
		{
			string aStr = "";
			switch (aNo)
			{
				case 1:
					aStr = "検査1(大球),右側";
					break;
				case 2:
					aStr = "検査1(大球),左側";
					break;
				case 3:
					aStr = "検査2(中球),右側";
					break;
				case 4:
					aStr = "検査2(中球),左側";
					break;
				case 5:
					aStr = "検査3(大直方),右側";
					break;
				case 6:
					aStr = "検査3(大直方),左側";
					break;
				case 7:
					aStr = "検査4(中直方),右側";
					break;
				case 8:
					aStr = "検査4(中直方),左側";
					break;
				case 9:
					aStr = "検査5(木円板),右側";
					break;
				case 10:
					aStr = "検査5(木円板),左側";
					break;
				case 11:
					aStr = "検査6(小直方),右側";
					break;
				case 12:
					aStr = "検査6(小直方),左側";
					break;
				case 13:
					aStr = "検査7(布),右側";
					break;
				case 14:
					aStr = "検査7(布),左側";
					break;
				case 15:
					aStr = "検査8(金円板),右側";
					break;
				case 16:
					aStr = "検査8(金円板),左側";
					break;
				case 17:
					aStr = "検査9(小球),右側";
					break;
				case 18:
					aStr = "検査9(小球),左側";
					break;
				case 19:
					aStr = "検査10(ピン),右側";
					break;
				case 20:
					aStr = "検査10(ピン),左側";
					break;

			}
			return aStr;
		}

		/// <summary>
		/// Same camera and encoder check as Button_STEP_Click, but it requires at least one listed
		/// test and sets mReadData so the test form loads existing data instead of starting fresh.
		/// </summary>
		private void Button_EditData_Click(object sender, System.EventArgs e)
		{
			//データが無ければ選択画面に戻る
			if (ResultView.Items.Count == 0)
			{
				return;
			}
			Button_EditData.Enabled = false;

			bool IsCamera = Module_Cam.IsCameraChk(true);
			//カメラがある時には画像の圧縮方式が指定されていなければ処理を実行出来ない
			if (IsCamera && !Module_Cam.IsEncoder(Module_Public.OBBEVIK_INI.INI_Encorder))
			{
				Interaction.MsgBox("画像の圧縮形式が設定されていません" + "\r" + "設定より「圧縮形式」を変更してください", MsgBoxStyle.Critical, "カメラ接続エラー");
				Button_EditData.Enabled = true;
				return;
			}

			Module_Public.NewPatientResistered = false;
			//新規ではないのでフラグをたてないよ
			//カメラフラグを設定する
			My.MyProject.Forms.Form_Test.IsCamera = IsCamera;
			//既存データを読み込むテストにする
			My.MyProject.Forms.Form_Test.MdiParent = My.MyProject.Forms.Form_MDIMain;
			My.MyProject.Forms.Form_Test.mReadData = true;
			My.MyProject.Forms.Form_Test.Show();
			//テストフォームに移動

			Button_EditData.Enabled = true;
		}
	}
}
