/*
 * Runs a form that adds or edits one subject record. On load it fills the side and gender lists,
 * then either blanks the form (new) or copies Module_Public.CurrentPatient into the controls
 * (edit). A photo path reaches the hidden TextBox_Video from a chosen file or from the camera
 * chain, which runs DsCapture1 through Snapshot1 to GenericFilter1. Each frame that handler
 * receives is saved as a time-named JPEG. Saving opens RsPatient2 on the Patient table, adds or
 * updates one row, mirrors values into CurrentPatient, closes the recordset and then the form.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBBEVIK
{
	public partial class Form_Patient : System.Windows.Forms.Form
	{
		//データベースへの接続用

		public ADODB.Recordset RsPatient2 = new ADODB.RecordsetClass();
		/// <summary>
		/// Holds what Snapshot1.TakeSnapshot returned on the latest Snap call.
		/// </summary>
		private bool mSnapOK;

		public Form_Patient()
		{
			Load += Form_Patient_Load;
			FormClosed += Form_Patient_FormClosed;
			FormClosing += Form_Patient_FormClosing;
			InitializeComponent();
		}

		//フォームを閉じようとしたとき

		private void Form_Patient_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Only an MDI parent shutting down is cancelled with this message; Close() from the
			// Save and Cancel buttons counts as a user close and goes through. DsCapture1.Close
			// runs below either way.
			if (e.CloseReason == System.Windows.Forms.CloseReason.MdiFormClosing) {
				Interaction.MsgBox("[保存]または「キャンセル」ボタンで最初の画面に戻って終了して下さい", MsgBoxStyle.Critical, "ここでは[x]は有効ではありません");
				e.Cancel = true;
			}
			//映像取込のコンポーネントを開放
			DsCapture1.Close(true);
		}
		//画面読み込み時の設定

		private void Form_Patient_Load(object sender, System.EventArgs e)
		{
			// A zero camera setting disables the camera button. Button2_Click also needs the
			// setting to equal exactly 1 before it starts capture.
			if (Module_Public.OBBEVIK_INI.INI_Camera1 == 0) {
				Button2.Enabled = false;
			} else {
				Button2.Enabled = true;
			}
			// The lists must be filled before any SelectedIndex is set below, because setting an
			// index on an empty list throws.
			SETCOMBO();

			// StrComp with mode 0 is a binary, case-sensitive compare, so only exactly "N" means
			// new. The indexes 2, 3 and 3 select the last item of each list.
			if (Strings.StrComp(Module_Public.Patient_New_Or_Edit, "N", 0) == 0) {
				//新規か編集か　"N"は新規
				//初期値は非表示にしたいのでフォーマットに変更
				DateTimePicker1.Format = DateTimePickerFormat.Custom;
				//空白に
				DateTimePicker1.CustomFormat = " ";
				//性別
				ComboBox_Gender.SelectedIndex = 2;
				//利き
				ComboBox_Dominant.SelectedIndex = 3;
				//患側
				ComboBox_Involved.SelectedIndex = 3;
			} else {
				//現在の被験者IDを代入　SEEKの位置にデータが入っている
				TextBox_PatientID.Text = Module_Public.CurrentPatient.PatientID;
				TextBoxPatientName.Text = Module_Public.CurrentPatient.PatientName;

				// Gender, side and involved are stored as index strings, so "1" selects item 1. A
				// stored value outside 0..2 for gender or 0..3 for the sides makes SelectedIndex
				// throw.
				ComboBox_Gender.SelectedIndex =Conversions.ToInteger(Module_Public.CurrentPatient.Gender);
				ComboBox_Involved.SelectedIndex = Conversions.ToInteger(Module_Public.CurrentPatient.Involved);
				ComboBox_Dominant.SelectedIndex = Conversions.ToInteger(Module_Public.CurrentPatient.Dominant);
				TextBox_Diagnosis.Text = Module_Public.CurrentPatient.Diagnosis;
				TextBox_Disease.Text = Module_Public.CurrentPatient.Disease;
				TextBox_Group.Text = Module_Public.CurrentPatient.Group;
				TextBox_Memo.Text = Module_Public.CurrentPatient.MEMO;

				//画像があれば表示
				if (Strings.StrComp(Module_Public.CurrentPatient.Picture, Module_Public.EMPTYSTR, 0) != 0) {
					// The stored path is shown stretched and also kept in TextBox_Video, so a save
					// with no new photo writes the same path back.
					var picbox = Patient_Pic;
					picbox.SizeMode = PictureBoxSizeMode.StretchImage;
					var VarImage = Module_Public.CurrentPatient.Picture;
					picbox.Image = Image.FromFile(VarImage.Replace('\\', '/'));
					TextBox_Video.Text = Module_Public.CurrentPatient.Picture;

				} else {
					var picbox = Patient_Pic;
					picbox.SizeMode = PictureBoxSizeMode.StretchImage;
					// The fallback image comes from the picture folder under the program
					// directory. Dir returns "" when the file is absent, so the box then stays
					// empty. TextBox_Video is cleared so the placeholder path is never saved.
					string noimagePath = OBBEVIK.My.MyProject.Application.Info.DirectoryPath + "\\picture\\" + "NOImage.jpg";
					if (Strings.StrComp(FileSystem.Dir(noimagePath, FileAttribute.Normal), "", 0) != 0) {
						picbox.Image = Image.FromFile(noimagePath.Replace('\\', '/'));
						TextBox_Video.Text = "";
					}
				}
			}
			Button_Save.Cursor = System.Windows.Forms.Cursors.Hand;
			Button_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			Button1.Cursor = System.Windows.Forms.Cursors.Hand;
			Button2.Cursor = System.Windows.Forms.Cursors.Hand;
			Button3.Cursor = System.Windows.Forms.Cursors.Hand;
			Button4.Cursor = System.Windows.Forms.Cursors.Hand;
		}

		/// <summary>
		/// Both side lists get SideSTR[0..3] and gender gets GenderSTR[0..2]. The selected index is
		/// what gets stored, so the order of those arrays fixes the meaning of the saved numbers.
		/// </summary>
		private void SETCOMBO()
		{
			//利き(X)
			int i = 0;
			var cmbComboBox = ComboBox_Dominant;
			cmbComboBox.BeginUpdate();
			cmbComboBox.Items.Clear();
			//コンボボックスのアイテムを全削除　上級者向け
			for (i = 0; i <= 3; i++) {
				cmbComboBox.Items.Add(Module_Public.SideSTR[i]);
			}
			cmbComboBox.EndUpdate();
			//患側(D)
			int j = 0;
			var cmbComboBox1 = ComboBox_Involved;
			cmbComboBox1.BeginUpdate();
			cmbComboBox1.Items.Clear();

			for (j = 0; j <= 3; j++) {
				cmbComboBox1.Items.Add(Module_Public.SideSTR[j]);
			}

			cmbComboBox1.EndUpdate();

			//性別(C)
			int k = 0;
			var cmbComboBox2 = ComboBox_Gender;
			cmbComboBox2.BeginUpdate();
			cmbComboBox2.Items.Clear();
			for (k = 0; k <= 2; k++) {
				cmbComboBox2.Items.Add(Module_Public.GenderSTR[k]);
			}
			cmbComboBox2.EndUpdate();
		}

		//日付入力欄の動き
		//非表示から表示に推移する

		private void DateTimePicker1_CloseUp(object sender, System.EventArgs e)
		{
			// The picker starts with a blank custom format; switching to Long on close-up makes
			// the chosen date visible.
			DateTimePicker1.Format = DateTimePickerFormat.Long;
		}

		private void DateTimePicker1_ValueChanged(object sender, System.EventArgs e)
		{
			// A value of year 1985, month 4, day 7 becomes "1985年4月7日", with no zero padding.
			TextBox_Birthday.Text = Conversions.ToString(DateTimePicker1.Value.Year) + "年" + Conversions.ToString(DateTimePicker1.Value.Month) + "月" + Conversions.ToString(DateTimePicker1.Value.Day) + "日";

		}
		//フォーム下部 閉じるボタン

		private void Button_Close_Click_1(object sender, System.EventArgs e)
		{
			Close();
		}
		//フォーム下部 保存ボタン

		private void Button_Save_Click(object sender, System.EventArgs e)
		{
			// Only "N" inserts a row; any other mode updates the row whose GlobalID matches
			// CurrentPatient.GlobalID.
			if (Strings.StrComp(Module_Public.Patient_New_Or_Edit, "N", 0) == 0) {
				DateTime dTime;
				//エラーチェックする
				var CheckMsg = CheckField();
				// CheckField returns "" only when both ID and name are filled.
				if (Strings.StrComp(CheckMsg, "", 0) == 0) {
					//チェック成功
                    RsPatient2.Open("[Patient]", Module_Public.DB_OBBEVIK, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic, -1);
					//追加モード
					RsPatient2.AddNew();
					//時刻	Access側にtimestamp型で設定しているのでこれを使う
					dTime = DateAndTime.Now;
                    
					// The timestamp written here is also stored as a string in
					// CurrentPatient.GlobalID, and edit mode later matches the row on that value.
					RsPatient2.Fields["GlobalID"].Value = dTime;
					RsPatient2.Fields["PatientName"].Value = TextBoxPatientName.Text;
					RsPatient2.Fields["PatientID"].Value = TextBox_PatientID.Text;
					// With DropDownList style, Text is empty only when nothing is selected. The
					// fallback 2 equals the new-mode default.
					if (Strings.StrComp(ComboBox_Gender.Text, "", 0) == 0) {
						RsPatient2.Fields["Gender"].Value = 2;
					} else {
						RsPatient2.Fields["Gender"].Value = ComboBox_Gender.SelectedIndex;
					}

					//利き(X)
					//未入力チェック
					if (Strings.StrComp(ComboBox_Dominant.Text, "", 0) == 0) {
						RsPatient2.Fields["Dominant"].Value = 3;
					} else {
						RsPatient2.Fields["Dominant"].Value = ComboBox_Dominant.SelectedIndex;
					}

					//患側(D)
					if (Strings.StrComp(ComboBox_Involved.Text, "", 0) == 0) {
						RsPatient2.Fields["involved"].Value = 3;
					} else {
						RsPatient2.Fields["involved"].Value = ComboBox_Involved.SelectedIndex;
					}
					RsPatient2.Fields["Disease"].Value = TextBox_Disease.Text;
					RsPatient2.Fields["diagnosis"].Value = TextBox_Diagnosis.Text;
					RsPatient2.Fields["group"].Value = TextBox_Group.Text;
					RsPatient2.Fields["MEMO"].Value = TextBox_Memo.Text;
					// The Picture column is written only when a path exists; otherwise it is left
					// unset.
					if (Strings.StrComp(TextBox_Video.Text, "", 0) != 0) {
						RsPatient2.Fields["Picture"].Value = TextBox_Video.Text;
					}
					Module_Public.CurrentPatient.GlobalID =Conversions.ToString(dTime);
					Module_Public.CurrentPatient.PatientName = TextBoxPatientName.Text;
					Module_Public.CurrentPatient.PatientID = TextBox_PatientID.Text;
					// With no selection, the in-memory copy receives the display string
					// GenderSTR[2] rather than an index.
					if (ComboBox_Gender.SelectedIndex == -1) {
						Module_Public.CurrentPatient.Gender = Module_Public.GenderSTR[2];
					} else {
						Module_Public.CurrentPatient.Gender = Conversions.ToString(ComboBox_Gender.SelectedIndex);
					}
					if (ComboBox_Dominant.SelectedIndex == -1) {
						Module_Public.CurrentPatient.Dominant = Module_Public.SideSTR[3];
					} else {
						Module_Public.CurrentPatient.Dominant = Conversions.ToString(ComboBox_Dominant.SelectedIndex);
					}

					if (ComboBox_Involved.SelectedIndex == -1) {
						Module_Public.CurrentPatient.Involved = Module_Public.SideSTR[3];
					} else {
						Module_Public.CurrentPatient.Involved = Conversions.ToString(ComboBox_Involved.SelectedIndex);
					}
					Module_Public.CurrentPatient.Diagnosis = TextBox_Diagnosis.Text;
					Module_Public.CurrentPatient.Disease = TextBox_Disease.Text;
					Module_Public.CurrentPatient.Group = TextBox_Group.Text;
					Module_Public.CurrentPatient.MEMO = TextBox_Memo.Text;
					Module_Public.CurrentPatient.Picture = TextBox_Video.Text;
					// Update commits the new row. Close releases the recordset so RsPatient2 can
					// be opened again on a later save.
					try {
						RsPatient2.Update();
					} catch (Exception) {
						RsPatient2.Close();
						throw;
					}
					RsPatient2.Close();
					Interaction.MsgBox("保存されました。", MsgBoxStyle.OkOnly);
					// Tells the caller a new subject was added; edit mode sets this to false.
					Module_Public.NewPatientResistered = true;
					Close();
				} else {
					//チェック失敗
					Interaction.MsgBox(CheckMsg + "必須入力事項を確認ください。", MsgBoxStyle.OkOnly);
				}
			} else {
                //編集モード
                string globalId = (Module_Public.CurrentPatient.GlobalID ?? "").Replace("'", "''");
                // Single quotes in the ID are doubled so they cannot end the SQL literal, and a
                // null ID becomes "". The field writes that follow go to the record the cursor is
                // on, the first match.
                RsPatient2.Open("[Patient] where [globaliD]='" + globalId + "'", Module_Public.DB_OBBEVIK, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic, -1);
				RsPatient2.Fields["PatientName"].Value = TextBoxPatientName.Text;
				RsPatient2.Fields["PatientID"].Value = TextBox_PatientID.Text;
				if (ComboBox_Gender.SelectedIndex == -1) {
					RsPatient2.Fields["Gender"].Value = Module_Public.GenderSTR[2];
				} else {
					RsPatient2.Fields["Gender"].Value = ComboBox_Gender.SelectedIndex;
				}

				//利き(X)
				//未入力なら・・
				if (ComboBox_Dominant.SelectedIndex == -1) {
					RsPatient2.Fields["Dominant"].Value = Module_Public.SideSTR[3];
				} else {
					RsPatient2.Fields["Dominant"].Value = ComboBox_Dominant.SelectedIndex;
				}

				//患側(D)
				if (ComboBox_Involved.SelectedIndex == -1) {
					RsPatient2.Fields["involved"].Value = Module_Public.SideSTR[3];
				} else {
					RsPatient2.Fields["involved"].Value = ComboBox_Involved.SelectedIndex;
				}
				RsPatient2.Fields["Disease"].Value = TextBox_Disease.Text;
				RsPatient2.Fields["diagnosis"].Value = TextBox_Diagnosis.Text;
				RsPatient2.Fields["group"].Value = TextBox_Group.Text;
				RsPatient2.Fields["MEMO"].Value = TextBox_Memo.Text;
				// Only Picture is mirrored into CurrentPatient in edit mode, and only when a path
				// exists.
				if (Strings.StrComp(TextBox_Video.Text, "", 0) != 0) {
					RsPatient2.Fields["Picture"].Value = TextBox_Video.Text;
					Module_Public.CurrentPatient.Picture = TextBox_Video.Text;
				}
				RsPatient2.Update();
				RsPatient2.Close();
				Module_Public.NewPatientResistered = false;
				Interaction.MsgBox("保存されました。", MsgBoxStyle.OkOnly);
				Close();
			}
		}
		//未入力チェック

		public string CheckField()
		{
			// With both fields empty the result is two messages, each ended by a carriage return.
			// Button_Save_Click then appends a request to check the required items.
			string Value;

			string MSG = "";
			if (Strings.StrComp(TextBox_PatientID.Text, "", 0) == 0)
				MSG = "被験者IDが未入力です" + Constants.vbCr;
			if (Strings.StrComp(TextBoxPatientName.Text, "", 0) == 0)
				MSG += "被験者名が未入力です" + Constants.vbCr;

			Value = MSG;
			return Value;
		}
		//カメラで撮影ボタン

		private void Button2_Click(object sender, System.EventArgs e)
		{
			// A false result from IsCameraChk stops with an error dialog before any capture
			// component is touched.
			bool OK = true;
            //カメラ接続確認
            OK =Module_Cam.IsCameraChk(true);
			if (!OK) {
				Interaction.MsgBox("現在カメラ接続されていませんので撮影できません!" + Constants.vbCr + "カメラの接続を確認して下さい", MsgBoxStyle.Critical, "カメラ接続エラー");
				return;
			}
			// The camera device name comes from the settings; preview starts only when that name
			// is non-empty.
			if (OK & Module_Public.OBBEVIK_INI.INI_Camera1 == 1) {
				//接続機器
				DsCapture1.VideoCaptureDevice.DeviceName =Module_Public.OBBEVIK_INI.INI_Device1_Str;
				if (Strings.StrComp(DsCapture1.VideoCaptureDevice.DeviceName, null, 0) != 0) {
					//DSVideoPreviewDockの表示
					DsVideoPreviewDock1.PreviewPin.Connect(DsCapture1.VideoPreview.PreviewPin);
					DsCapture1.VideoPreview.Enabled = true;
                    //接続
                    bool flag = DsCapture1.OutputPin.Connect(Snapshot1.InputPin);
                    flag = Snapshot1.OutputPin.Connect(GenericFilter1.InputPin);
					//取込開始
					DsCapture1.Enabled = true;
					Button1.Enabled = false;
					Button2.Enabled = false;
					Button3.Visible = true;
					Button4.Visible = true;
					Pic_Img.Visible = true;
					DsVideoPreviewDock1.Visible = true;
				}
			}
		}
		//関数Snap   撮影用

		private void Snap()
		{
            mSnapOK = false;
            // The Snapshot1 filter sits between capture and GenericFilter1, so its frame reaches
            // the saving handler.
            mSnapOK = Snapshot1.TakeSnapshot();
		}
        //ボタン参照
		private void Button1_Click(object sender, System.EventArgs e)
		{
			string VarImage;
			//最初に表示されるフォルダを指定
			//各種ファイル
			var OpenFileDialog1 = OpenFileDialog;
			// FilterIndex is 1-based, so 1 selects the Bitmap filter first. RestoreDirectory puts
			// the working directory back after the dialog closes.
			OpenFileDialog1.InitialDirectory = OBBEVIK.My.MyProject.Application.Info.DirectoryPath;
			OpenFileDialog1.Filter = "Bitmap files (*.bmp)|*.bmp|Jpeg files (*.jpg)|*.jpg|All files (*.*)|*.*";
			//'picture or all
			OpenFileDialog1.FilterIndex = 1;
			OpenFileDialog1.RestoreDirectory = true;
			if (OpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				//画像取得開始
				Patient_Pic.SizeMode = PictureBoxSizeMode.StretchImage;
				VarImage = OpenFileDialog.FileName;
				// The chosen path goes into TextBox_Video and CurrentPatient.Picture at once,
				// before any save.
				Patient_Pic.Image = Image.FromFile(VarImage.Replace('\\', '/'));
                //被験者情報に入れる
                TextBox_Video.Text = OpenFileDialog.FileName;
				Module_Public.CurrentPatient.Picture =TextBox_Video.Text;
			}
        }
        //ボタン撮影
		private void Button3_Click(object sender, System.EventArgs e)
		{
			Snap();
		}
		//ボタン終了
		private void Button4_Click(object sender, System.EventArgs e)
		{
            //停止
            DsCapture1.Close(true);
			// Restores the button and visibility state that Button2_Click changed.
			Button1.Enabled = true;
			Button2.Enabled = true;
			Button3.Visible = false;
			Button4.Visible = false;
			Pic_Img.Visible = false;
			DsVideoPreviewDock1.Visible = false;
		}
        private void TextBox_Memo_TextChanged(object sender, System.EventArgs e)
		{
		}
        //フォームが閉じたとき
        private void Form_Patient_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			//映像取込のコンポーネント
			DsCapture1.Close(true);

		}
        /// <summary>
        /// Converts the incoming buffer to a Bitmap, shows it in Pic_Img and puts it on the
        /// clipboard, ignoring any error. It then saves Pic_Img's image to the picture folder under
        /// a 14-digit yyyyMMddHHmmss name.
        /// </summary>
        private void GenericFilter1_ProcessData(object Sender, Ixvotix.VideoLab.ProcessVideoNotifyArgs Args)
		{
            string StrPath, VarPath;
            System.Drawing.Size SIZE;

            try
            {
                Bitmap BMP;
				BMP = Args.InBuffer.ToBitmap();
				//bmp  表示用
                Pic_Img.SizeMode = PictureBoxSizeMode.StretchImage;
                Pic_Img.Image = BMP;
                Pic_Img.Refresh();
                //--->コピー　クリアボードへ
				My.MyProject.Computer.Clipboard.Clear();
				My.MyProject.Computer.Clipboard.SetImage(BMP);

			}
            catch (Exception)
            {
            }
            //--->　写真管理    被験者情報　picture    データパス\picture\年月日時分秒.jpg
			VarPath = Strings.Format(DateAndTime.Now, "yyyyMMddHHmmss");
			StrPath = Module_Public.OBBEVIK_INI.INI_PictureName + "\\" + VarPath + ".jpg";

			SIZE = Pic_Img.Image.Size;
            try
            {
                //画像
				Pic_Img.Image.Save(StrPath.Replace('\\', '/'), System.Drawing.Imaging.ImageFormat.Jpeg);
                //画像
                var picbox = Patient_Pic;
                // The photo box reloads the saved JPEG, and TextBox_Video takes its path so the
                // next save stores it.
                picbox.SizeMode = PictureBoxSizeMode.StretchImage;
				var VarImage = StrPath;
                picbox.Image = Image.FromFile(VarImage.Replace('\\', '/'));
                //被験者情報に入れる
				TextBox_Video.Text = StrPath;
			} catch (Exception) {
			}
		}

		private void ComboBox_Gender_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
	}
}
