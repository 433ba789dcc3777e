/*
 * Fills the report viewer with one patient's test results taken from shared state in
 * Module_Public. When the form loads, the load handler runs the report builder. The builder reads
 * the age, test date and inspector from the OBBEVIK_TEST_INFO row for the current patient and
 * test, and the patient fields from CurrentPatient. It formats the per-sub-test times, left-over
 * counts and scores for each side with the GetSTR helpers, and adds a weighted total. It then
 * pushes all of these values to the viewer as named report parameters and renders the report. The
 * total is written back into row 0 of Module_Public.Score_SUM.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ADODB;
namespace OBBEVIK
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form_Report : System.Windows.Forms.Form
    {
        private Recordset RsTest_Info;
        private Recordset RsData;

        public Form_Report()
        {
            Load += Form_Report_Load;
            // Each recordset is created once per form instance; the builder opens RsTest_Info for
            // a single query and closes it again.
            RsTest_Info = new Recordset();
            RsData = new Recordset();
            this.InitializeComponent();
        }

        #region "ChangeLog"	
        //タイプ: プロシージャ	 
        //目的: フォーム読込み 
        //所属: Report_OBBEVIK
        #endregion

        private void Form_Report_Load(System.Object sender, System.EventArgs e)
        {
            // External images must be allowed because the ImageFile1 and ImageFile2 parameters are
            // URLs to files outside the report definition.
            this.ReportViewer1.LocalReport.EnableExternalImages = true;
            // Both branches reach the same builder, because Report_With_Comp only forwards to
            // Report_without_COMP.
            if (Module_Public.COMP_Report)
            {
                this.Report_With_Comp();
            }
            else
            {
                this.Report_without_COMP();
            }
            this.ReportViewer1.RefreshReport();
        }

        #region "ChangeLog"	
        //タイプ: プロシージャ	 
        //目的: COMP有りでのレポート構成	 
        //所属: Form_Report
        #endregion

        private void Report_With_Comp()
        {
            this.Report_without_COMP();
        }

        #region "ChangeLog"	
        //タイプ: プロシージャ	 
        //目的: COMP無しでのレポート構成	 
        //所属: Form_Report
        #endregion

        private void Report_without_COMP()
        {
            int intAge;
            string STRURL;
            List<ReportParameter> reportParameters;
            int i;
            string localDir;
            object ageText;
            {
                // The image base URL is chosen here. When GetOS returns 1, the base depends on
                // whether the folder exists; for any other value, the base is always the file URL
                // on drive C.
                if (Module_Public.GetOS() == 1)
                {
                    localDir = "C:\\inetpub\\wwwroot\\";
                    // FileSystem.Dir returns a non-empty name when the directory exists.
                    // CompareString is then non-zero, which converts to true and selects the
                    // localhost URL; an empty result selects the file URL.
                    if (Conversions.ToBoolean(Operators.CompareString(FileSystem.Dir(localDir, FileAttribute.Directory), "", false)))
                    {
                        STRURL = "http://localhost/";
                    }
                    else
                    {
                        STRURL = "file:///c:\\";
                    }
                }
                else
                {
                    STRURL = "file:///c:\\";
                }
                {
                    Recordset withBlock = RsTest_Info;
                    // Both key values pass through SqlText before they are put into the quoted
                    // filter. The fields below are read from the record the recordset is on after
                    // opening. The try/finally closes the recordset even if a field read or a
                    // conversion throws.
                    withBlock.Open("[OBBEVIK_TEST_INFO] where [globalID]='" + SqlText(Module_Public.CurrentPatient.GlobalID) + "' and [TestID]='" + SqlText(Module_Public.CurrentData.TestID) + "'", Module_Public.DB_OBBEVIK, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic, -1);
                    try
                    {
                    reportParameters = new List<ReportParameter>();
                    reportParameters.Add(new ReportParameter("PatientName", Module_Public.CurrentPatient.PatientName));
                    // An empty age gives an empty PatientAge parameter. Otherwise the stored text
                    // gets the 才 suffix, so "12" becomes "12才".
                    if (Operators.CompareString(Conversions.ToString(withBlock.Fields["Age_at_Test"].Value), "", false) == 0)
                    {
                        intAge = 0;
                        reportParameters.Add(new ReportParameter("PatientAge", ""));
                    }
                    else
                    {
                        // Conversions.ToInteger throws on text that is not numeric, and the
                        // finally block still closes the recordset.
                        intAge = Conversions.ToInteger(Conversions.ToString(withBlock.Fields["Age_at_Test"].Value));
                        ageText = Conversions.ToString(withBlock.Fields["Age_at_Test"].Value) + "才";
                        reportParameters.Add(new ReportParameter("PatientAge", Module_Public.CheckNULL(ref ageText)));
                    }
                    // Gender is converted to an integer and used as an index into GenderSTR, so it
                    // must fall inside that array's bounds.
                    reportParameters.Add(new ReportParameter("PatientGender", Module_Public.GenderSTR[Conversions.ToInteger(Module_Public.CurrentPatient.Gender)]));
                    reportParameters.Add(new ReportParameter("Test_Date", Conversions.ToString(withBlock.Fields["testdate"].Value)));
                    reportParameters.Add(new ReportParameter("Test_Inspector", Conversions.ToString(withBlock.Fields["Inspector"].Value)));
                    reportParameters.Add(new ReportParameter("PatientDisease", Module_Public.CurrentPatient.Disease));
                    reportParameters.Add(new ReportParameter("PatientDiagnosis", Module_Public.CurrentPatient.Diagnosis));

                    // OBBEVIK_Data is indexed as [sub-test 1 to 10, side], with column 0 feeding
                    // the R parameters and column 1 the L parameters. GetSTR_Time turns a zero
                    // time into an empty cell.
                    reportParameters.Add(new ReportParameter("Time_01R", GetSTR_Time((double)Module_Public.OBBEVIK_Data[1, 0].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_01L", GetSTR_Time((double)Module_Public.OBBEVIK_Data[1, 1].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_02R", GetSTR_Time((double)Module_Public.OBBEVIK_Data[2, 0].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_02L", GetSTR_Time((double)Module_Public.OBBEVIK_Data[2, 1].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_03R", GetSTR_Time((double)Module_Public.OBBEVIK_Data[3, 0].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_03L", GetSTR_Time((double)Module_Public.OBBEVIK_Data[3, 1].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_04R", GetSTR_Time((double)Module_Public.OBBEVIK_Data[4, 0].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_04L", GetSTR_Time((double)Module_Public.OBBEVIK_Data[4, 1].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_05R", GetSTR_Time((double)Module_Public.OBBEVIK_Data[5, 0].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_05L", GetSTR_Time((double)Module_Public.OBBEVIK_Data[5, 1].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_06R", GetSTR_Time((double)Module_Public.OBBEVIK_Data[6, 0].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_06L", GetSTR_Time((double)Module_Public.OBBEVIK_Data[6, 1].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_07R", GetSTR_Time((double)Module_Public.OBBEVIK_Data[7, 0].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_07L", GetSTR_Time((double)Module_Public.OBBEVIK_Data[7, 1].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_08R", GetSTR_Time((double)Module_Public.OBBEVIK_Data[8, 0].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_08L", GetSTR_Time((double)Module_Public.OBBEVIK_Data[8, 1].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_09R", GetSTR_Time((double)Module_Public.OBBEVIK_Data[9, 0].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_09L", GetSTR_Time((double)Module_Public.OBBEVIK_Data[9, 1].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_10R", GetSTR_Time((double)Module_Public.OBBEVIK_Data[10, 0].TestTime)));
                    reportParameters.Add(new ReportParameter("Time_10L", GetSTR_Time((double)Module_Public.OBBEVIK_Data[10, 1].TestTime)));

                    // The same [sub-test, side] layout gives the left-over counts; GetSTR_Left
                    // decides between a dash, a blank and the number.
                    reportParameters.Add(new ReportParameter("Left01R", GetSTR_Left(Module_Public.OBBEVIK_Data[1, 0].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left01L", GetSTR_Left(Module_Public.OBBEVIK_Data[1, 1].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left02R", GetSTR_Left(Module_Public.OBBEVIK_Data[2, 0].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left02L", GetSTR_Left(Module_Public.OBBEVIK_Data[2, 1].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left03R", GetSTR_Left(Module_Public.OBBEVIK_Data[3, 0].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left03L", GetSTR_Left(Module_Public.OBBEVIK_Data[3, 1].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left04R", GetSTR_Left(Module_Public.OBBEVIK_Data[4, 0].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left04L", GetSTR_Left(Module_Public.OBBEVIK_Data[4, 1].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left05R", GetSTR_Left(Module_Public.OBBEVIK_Data[5, 0].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left05L", GetSTR_Left(Module_Public.OBBEVIK_Data[5, 1].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left06R", GetSTR_Left(Module_Public.OBBEVIK_Data[6, 0].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left06L", GetSTR_Left(Module_Public.OBBEVIK_Data[6, 1].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left07R", GetSTR_Left(Module_Public.OBBEVIK_Data[7, 0].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left07L", GetSTR_Left(Module_Public.OBBEVIK_Data[7, 1].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left08R", GetSTR_Left(Module_Public.OBBEVIK_Data[8, 0].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left08L", GetSTR_Left(Module_Public.OBBEVIK_Data[8, 1].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left09R", GetSTR_Left(Module_Public.OBBEVIK_Data[9, 0].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left09L", GetSTR_Left(Module_Public.OBBEVIK_Data[9, 1].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left10R", GetSTR_Left(Module_Public.OBBEVIK_Data[10, 0].TestLeft)));
                    reportParameters.Add(new ReportParameter("Left10L", GetSTR_Left(Module_Public.OBBEVIK_Data[10, 1].TestLeft)));

                    // Score_SUM rows 1 to 10 hold the sub-test scores, with column 0 for R and
                    // column 1 for L. Row 0 is kept for the total computed below.
                    reportParameters.Add(new ReportParameter("ScoreR10", GetSTR_Score(Module_Public.Score_SUM[10, 0])));
                    reportParameters.Add(new ReportParameter("ScoreL10", GetSTR_Score(Module_Public.Score_SUM[10, 1])));
                    reportParameters.Add(new ReportParameter("ScoreR09", GetSTR_Score(Module_Public.Score_SUM[9, 0])));
                    reportParameters.Add(new ReportParameter("ScoreL09", GetSTR_Score(Module_Public.Score_SUM[9, 1])));
                    reportParameters.Add(new ReportParameter("ScoreR08", GetSTR_Score(Module_Public.Score_SUM[8, 0])));
                    reportParameters.Add(new ReportParameter("ScoreL08", GetSTR_Score(Module_Public.Score_SUM[8, 1])));
                    reportParameters.Add(new ReportParameter("ScoreR07", GetSTR_Score(Module_Public.Score_SUM[7, 0])));
                    reportParameters.Add(new ReportParameter("ScoreL07", GetSTR_Score(Module_Public.Score_SUM[7, 1])));
                    reportParameters.Add(new ReportParameter("ScoreR06", GetSTR_Score(Module_Public.Score_SUM[6, 0])));
                    reportParameters.Add(new ReportParameter("ScoreL06", GetSTR_Score(Module_Public.Score_SUM[6, 1])));
                    reportParameters.Add(new ReportParameter("ScoreR05", GetSTR_Score(Module_Public.Score_SUM[5, 0])));
                    reportParameters.Add(new ReportParameter("ScoreL05", GetSTR_Score(Module_Public.Score_SUM[5, 1])));
                    reportParameters.Add(new ReportParameter("ScoreR04", GetSTR_Score(Module_Public.Score_SUM[4, 0])));
                    reportParameters.Add(new ReportParameter("ScoreL04", GetSTR_Score(Module_Public.Score_SUM[4, 1])));
                    reportParameters.Add(new ReportParameter("ScoreR03", GetSTR_Score(Module_Public.Score_SUM[3, 0])));
                    reportParameters.Add(new ReportParameter("ScoreL03", GetSTR_Score(Module_Public.Score_SUM[3, 1])));
                    reportParameters.Add(new ReportParameter("ScoreR02", GetSTR_Score(Module_Public.Score_SUM[2, 0])));
                    reportParameters.Add(new ReportParameter("ScoreL02", GetSTR_Score(Module_Public.Score_SUM[2, 1])));
                    reportParameters.Add(new ReportParameter("ScoreR01", GetSTR_Score(Module_Public.Score_SUM[1, 0])));
                    reportParameters.Add(new ReportParameter("ScoreL01", GetSTR_Score(Module_Public.Score_SUM[1, 1])));

                    // The two start-side labels are fixed: side 1 is right (右) and side 2 is left
                    // (左).
                    reportParameters.Add(new ReportParameter("StartSide1", "右"));
                    reportParameters.Add(new ReportParameter("StartSide2", "左"));

                    // Row 0 is cleared first because Score_SUM is shared. Without the reset,
                    // building the report a second time would add the new total on top of the
                    // previous one.
                    Module_Public.Score_SUM[0, 0] = 0;
                    Module_Public.Score_SUM[0, 1] = 0;

                    // Each sub-test's score is weighted by its number. For example, a score of 3
                    // on sub-test 1 and 2 on sub-test 10, with the others at 0, gives 3×1 + 2×10 =
                    // 23.
                    for (i = 1; i <= 10; i++)
                    {
                        Module_Public.Score_SUM[0, 0] = Module_Public.Score_SUM[0, 0] + Module_Public.Score_SUM[i, 0] * i;
                        Module_Public.Score_SUM[0, 1] = Module_Public.Score_SUM[0, 1] + Module_Public.Score_SUM[i, 1] * i;
                    }
                    // A total of 0 prints as an empty cell, the same as a sub-test score of 0.
                    reportParameters.Add(new ReportParameter("ScoreR00", GetSTR_Score(Module_Public.Score_SUM[0, 0])));
                    reportParameters.Add(new ReportParameter("ScoreL00", GetSTR_Score(Module_Public.Score_SUM[0, 1])));

                    reportParameters.Add(new ReportParameter("ReportMemo", Module_Public.Rep_Memo));

                    reportParameters.Add(new ReportParameter("ImageFile1", STRURL + "test.png"));
                    reportParameters.Add(new ReportParameter("ImageFile2", STRURL + "test2.png"));

                    }
                    finally
                    {
                        withBlock.Close();
                    }
                }

                {
                    // The parameters are set only after the recordset has closed. SetParameters
                    // needs every name used here to be declared in the report definition, and the
                    // print layout view is refreshed so it shows the new values.
                    Microsoft.Reporting.WinForms.ReportViewer withBlock = ReportViewer1;
                    withBlock.LocalReport.EnableExternalImages = true;
                    withBlock.LocalReport.SetParameters(reportParameters);
                    withBlock.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                    withBlock.RefreshReport();
                }
                ReportViewer1.RefreshReport();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal: O'Neil
        /// becomes O''Neil. A null input stays null, and C# concatenation then adds nothing to the
        /// filter.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


        #region "ChangeLog"	
        //タイプ: プロシージャ	 
        //目的: 評価値変換	 
        //所属: Form_Report
        #endregion

        public string GetSTR_Left(int testLeft)
        {
            string result;
            // A stored 0 shows as "-", -1 shows as a blank, and any other value, including other
            // negatives, is printed as the number.
            if (testLeft == 0)
            {
                result = "-";
            }
            else if (testLeft == -1)
            {
                result = "";
            }
            else
            {
                result = Conversions.ToString(testLeft);
            }

            return result;
        }
        /// <summary>
        /// Only an exact 0 gives a blank. Any other value is rounded by Strings.Format to one
        /// decimal place, so 12.34 becomes "12.3" and 7 becomes "7.0".
        /// </summary>
        public string GetSTR_Time(double testTime)
        {
            string result;
            if (testTime == 0.00)
            {
                result = "";
            }
            else
            {
                result = Strings.Format(testTime, "0.0");
            }

            return result;
        }
        /// <summary>
        /// Zero becomes a blank, which hides both sub-test scores and totals of 0. Other values,
        /// including negatives, are printed as they are.
        /// </summary>
        public string GetSTR_Score(int score)
        {
            string result;
            if (score == 0)
            {
                result = "";
            }
            else
            {
                result = Conversions.ToString(score);
            }

            return result;
        }
        /// <summary>
        /// Enables external images when the viewer control itself loads, the same flag that
        /// Form_Report_Load sets.
        /// </summary>
        private void ReportViewer1_Load(System.Object sender, System.EventArgs e)
        {
            this.ReportViewer1.LocalReport.EnableExternalImages = true;
        }


        private void ReportViewer1_ReportExport(System.Object sender, Microsoft.Reporting.WinForms.ReportExportEventArgs e)
        {

        }
    }
}
