/*
 * Holds application-wide state in static fields: settings read from an INI file through the Win32
 * profile API, the current patient and data records, per-test result grids, and a norm table
 * loaded from the database that turns a test time into a score from 0 to 10. LoadIniFile needs
 * OBBEVIK_INI.FileName set first. SetLanguage reads the language it loaded. SetObbevikNorm reads
 * through DB_OBBEVIK, so that connection must already be open. GetOBBEVIKScore relies on the
 * OBBEVIK_Result table that SetObbevikNorm fills.
 */
using ADODB;
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace OBBEVIK
{
	internal static class Module_Public
	{
		/// <summary>
		/// No CharSet is given here, so the strings are marshalled as ANSI, unlike the two readers
		/// below.
		/// </summary>
		[DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileString")]
		public static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
		[DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Auto)]
		public static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);
		[DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileInt", CharSet = CharSet.Auto)]
		public static extern int GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);
		/// <summary>
		/// A missing key leaves a set value: the General strings fall back to "Default", integers
		/// to 0, picture size to 640x480, and every colour channel to 255, so an absent Color
		/// section gives white.
		/// </summary>
		public static void LoadIniFile()
		{
			
			var cc = new StringBuilder();
			// One 1024-character buffer is reused for every string read; each call overwrites it,
			// and longer values are cut off by the API.
			cc.Capacity = 1024;
			GetPrivateProfileString("General", "FacilityName", "Default", cc, cc.Capacity, OBBEVIK_INI.FileName);
			OBBEVIK_INI.INI_Facility = cc.ToString();
			GetPrivateProfileString("General", "DBName", "Default", cc, cc.Capacity, OBBEVIK_INI.FileName);
			OBBEVIK_INI.INI_DBName = cc.ToString();
			OBBEVIK_INI.INI_Language = Module_Public.GetPrivateProfileInt("General", "Language", 0, OBBEVIK_INI.FileName);
			GetPrivateProfileString("General", "VideoFolder", "Default", cc, cc.Capacity, OBBEVIK_INI.FileName);
			OBBEVIK_INI.INI_VideoName = cc.ToString();
			GetPrivateProfileString("General", "PictureFolder", "Default", cc, cc.Capacity, OBBEVIK_INI.FileName);
			OBBEVIK_INI.INI_PictureName = cc.ToString();
			
			GetPrivateProfileString("Camera1", "Camera1_DEVName", "", cc, cc.Capacity, OBBEVIK_INI.FileName);
			// An empty or missing key leaves INI_Device1_Str untouched, so it keeps its previous
			// value, which is null on the first load.
			if (cc.Length != 0) OBBEVIK_INI.INI_Device1_Str = cc.ToString();

			OBBEVIK_INI.INI_Camera1 = Module_Public.GetPrivateProfileInt("Camera1", "Camera1", 0, OBBEVIK_INI.FileName);
			OBBEVIK_INI.INI_Device1 = Module_Public.GetPrivateProfileInt("Camera1", "Camera1_DEV", 0, OBBEVIK_INI.FileName);
			
			
        OBBEVIK_INI.INI_Output1 = Module_Public.GetPrivateProfileInt("Camera1", "Camera1_PIN", 0, OBBEVIK_INI.FileName);

			
			OBBEVIK_INI.INI_Format1 = Module_Public.GetPrivateProfileInt("Camera1", "Camera1_FMT", 0, OBBEVIK_INI.FileName);
            // OBBEVIK_INI is a static field, not a property, so its nested Size can be assigned
            // member by member in place without working on a copy.
            OBBEVIK_INI.INI_PIC_SIZE.Height = Module_Public.GetPrivateProfileInt("Camera1", "Pic_Height", 480, OBBEVIK_INI.FileName);
            OBBEVIK_INI.INI_PIC_SIZE.Width = Module_Public.GetPrivateProfileInt("Camera1", "Pic_Width", 640, OBBEVIK_INI.FileName);
			OBBEVIK_INI.INI_Encorder = Module_Public.GetPrivateProfileInt("Encode", "Encoder", 0, OBBEVIK_INI.FileName);
			
			OBBEVIK_INI.INI_CameraEXT = Module_Public.GetPrivateProfileInt("Encode", "cameraEXT", 0, OBBEVIK_INI.FileName);
			
			GetPrivateProfileString("Encode", "Encoder_Str", "", cc, cc.Capacity, OBBEVIK_INI.FileName);
			// Same empty check as the camera device string: a missing Encoder_Str keeps the
			// earlier value.
			if (cc.Length != 0) OBBEVIK_INI.INI_Encorder_Str = cc.ToString();
			

			// Color.FromArgb throws ArgumentException if any channel read from the file falls
			// outside 0 to 255.
			int R, G, B;

			R = Module_Public.GetPrivateProfileInt("Color", "Right_Data_R", 255, OBBEVIK_INI.FileName);
			G = Module_Public.GetPrivateProfileInt("Color", "Right_Data_G", 255, OBBEVIK_INI.FileName);
			B = Module_Public.GetPrivateProfileInt("Color", "Right_Data_B", 255, OBBEVIK_INI.FileName);
			
			OBBEVIK_INI.INI_Right_Data_Color = System.Drawing.Color.FromArgb(R, G, B);
			R = Module_Public.GetPrivateProfileInt("Color", "Left_Data_R", 255, OBBEVIK_INI.FileName);
			G = Module_Public.GetPrivateProfileInt("Color", "Left_Data_G", 255, OBBEVIK_INI.FileName);
			B = Module_Public.GetPrivateProfileInt("Color", "Left_Data_B", 255, OBBEVIK_INI.FileName);
			OBBEVIK_INI.INI_Left_Data_Color = System.Drawing.Color.FromArgb(R, G, B);
			R = Module_Public.GetPrivateProfileInt("Color", "Right_Reff_R", 255, OBBEVIK_INI.FileName);
			G = Module_Public.GetPrivateProfileInt("Color", "Right_Reff_G", 255, OBBEVIK_INI.FileName);
			B = Module_Public.GetPrivateProfileInt("Color", "Right_Reff_B", 255, OBBEVIK_INI.FileName);
			
			OBBEVIK_INI.INI_Right_Reff_Color = System.Drawing.Color.FromArgb(R, G, B);
			R = Module_Public.GetPrivateProfileInt("Color", "Left_Reff_R", 255, OBBEVIK_INI.FileName);
			G = Module_Public.GetPrivateProfileInt("Color", "Left_Reff_G", 255, OBBEVIK_INI.FileName);
			B = Module_Public.GetPrivateProfileInt("Color", "Left_Reff_B", 255, OBBEVIK_INI.FileName);
			OBBEVIK_INI.INI_Left_Reff_Color = System.Drawing.Color.FromArgb(R, G, B);
		}
		public struct TEMPDATA
		{
			public string A_TEMP;
			public string B_TEMP;
			public string C_TEMP;
		}
		public struct Data_Info
		{
			public string GlobalID;
			public string TestID;
		}
		public struct TEST
		{
			public int TestNO;
			public int TestSIde;
			public string TEST_STR;
		}
		public struct Pat_Info
		{
			public string GlobalID;
			public string PatientID;
			public string PatientName;
			
			public string Gender;
			public string Dominant;
			
			public string Involved;
			public System.DateTime BirthDate;
			
			public string Disease;
			public string Diagnosis;
			public string Group;
			public string MEMO;
			public string Picture;
		}
		/// <summary>
		/// Fields filled by LoadIniFile; FileName is only read by it and must be set beforehand.
		/// </summary>
		public struct Ini_Info
		{
			public string FileName;
			public string INI_Facility;
			
			public int INI_Language;
			public string INI_DBName;
			
			
			public string INI_VideoName;
			public string INI_PictureName;
			
			public int INI_Camera1;
			
			public int INI_Device1;
			public int INI_Output1;
			public int INI_Format1;
			public int INI_Encorder;
			
			public int INI_CameraEXT;
			
			public System.Drawing.Color INI_Left_Data_Color;
			public System.Drawing.Color INI_Left_Reff_Color;
			public System.Drawing.Color INI_Right_Data_Color;
			public System.Drawing.Color INI_Right_Reff_Color;
			
			public string INI_Device1_Str;
			public string INI_Output1_Str;
			public string INI_Format1_Str;
			public string INI_Encorder_Str;
			
			public Size INI_PIC_SIZE;
		}
		public static Ini_Info OBBEVIK_INI;
		public static Pat_Info CurrentPatient;
		public static string Patient_New_Or_Edit;
		/// <summary>
		/// 21 slots, indices 0 to 20.
		/// </summary>
		public static TEMPDATA[] TEMP_Data = new TEMPDATA[21];
		public static bool DataSaved;
		public static bool COMP_Report;
		public static int TestInforNum;
		public static Data_Info CurrentData;
		public static int Current_Num_Patient;
		
		/// <summary>
		/// Sized for the entries SetCONST fills: three genders and four sides.
		/// </summary>
		public static string[] GenderSTR = new string[3];
		public static string[] SideSTR = new string[4];
		/// <summary>
		/// The gender and side texts come from resources, which follow the current UI culture, so
		/// calling this after SetLanguage gives the chosen language. Test names are fixed strings
		/// that do not depend on culture. EMPTYSTR stays null until this runs.
		/// </summary>
		public static void SetCONST()
		{
			GenderSTR[0] =  My.Resources.Resources.RES_Gender_0;
			GenderSTR[1] =  My.Resources.Resources.RES_Gender_1;
			GenderSTR[2] = My.Resources.Resources.RES_Gender_2;
			
			SideSTR[0] = My.Resources.Resources.RES_Side_0;
			SideSTR[1] = My.Resources.Resources.RES_Side_1;
			SideSTR[2] = My.Resources.Resources.RES_Side_2;
			SideSTR[3] = My.Resources.Resources.RES_Side_3;
			
			TestNameSTR[1] = "検査1 (大球)";
			TestNameSTR[2] = "検査2 (中球)";
			TestNameSTR[3] = "検査3 (大直方)";
			TestNameSTR[4] = "検査4 (中直方)";
			TestNameSTR[5] = "検査5 (木円板)";
			TestNameSTR[6] = "検査6 (小直方)";
			TestNameSTR[7] = "検査7 (布)";
			TestNameSTR[8] = "検査8 (金円板)";
			TestNameSTR[9] = "検査9 (小球)";
			TestNameSTR[10] = "検査10 (ピン)";
			
			EMPTYSTR = "";
			
		}
		/// <summary>
		/// Language 0 switches to the invariant culture (""), 1 to English; any other value leaves
		/// the culture unchanged.
		/// </summary>
		public static void SetLanguage()
		{
			switch (Module_Public.OBBEVIK_INI.INI_Language)
			{
				case 0:
					My.MyProject.Application.ChangeUICulture("");
					break;
				case 1:
					My.MyProject.Application.ChangeUICulture("en");
					break;
			}
		}
		/// <summary>
		/// Only indices 1 to 10 are filled by SetCONST; index 0 stays null.
		/// </summary>
		public static string[] TestNameSTR = new string[11];
		public static ADODB.Connection DB_OBBEVIK = new ADODB.Connection();
		public static ADODB.Recordset RsPatient = new ADODB.Recordset();
		public struct sTime
		{
			//测试时间点个数
			public int intCount;
			//用来记最大数量个测试时间点
			public int[] intTime;
			//所有更新次数记录
			public int intSec;
			//计时开始时间
			public System.DateTime timeStart;
		}
		public struct OBBEVIK_RES
		{
			//测试试験番号
			public int TestNo;
			//測試左右側別
			public int TestSide;
			//OBBEVIK 時間
			public double TestTime;
			//スコア　計算
			public int TestScore;
			//保存左右手１左手２右手
			public int TestLeft;
			//1번째 카메라 이미지 파일 이름
			public string CAM1_Data;
			
			//2번째 카메라 이미지 파일 이름
			public string CAM2_Data;
		}
		
		/// <summary>
		/// Indexed [test number 0..10, slot 0..2]; the clear methods below reset every cell.
		/// </summary>
		public static OBBEVIK_RES[,] OBBEVIK_Data = new OBBEVIK_RES[11, 3];
		public static OBBEVIK_RES[,] OBBEVIK_Data_COMP = new OBBEVIK_RES[11, 3];
		
		//SUM 위치
        public static int[,] Score_SUM = new int[11, 2];
        public static int[,] Score_SUM_Comp = new int[11, 2];
		

		
		/// <summary>
		/// Indexed [test number, score, side]; each cell holds the largest time that still earns
		/// that score. Side 0 comes from rows marked "R" and side 1 from all other rows.
		/// </summary>
		public static double[,,] OBBEVIK_Result = new double[11, 11, 2];

		
		
		/// <summary>
		/// Resets all 11x3 entries; -1 in TestSide and TestLeft marks a slot that holds no side
		/// yet.
		/// </summary>
		public static void OBBEVIK_Data_Clear()
		{
			int i = 0;
			int s = 0;
			//init
			
			for (i = 0; i <= 10; i++)
			{
				//test number i = 0 to 10
				for (s = 0; s <= 2; s++)
				{
					//s = 0 to 2
					OBBEVIK_Data[i, s].TestNo = 0;
					OBBEVIK_Data[i, s].TestSide = -1;
					OBBEVIK_Data[i, s].TestTime = 0;
					OBBEVIK_Data[i, s].TestScore = 0;
					OBBEVIK_Data[i, s].TestLeft = -1;
					OBBEVIK_Data[i, s].CAM1_Data = "";
					OBBEVIK_Data[i, s].CAM2_Data = "";
					
				}
			}
		}
		/// <summary>
		/// Same reset as OBBEVIK_Data_Clear, applied to the comparison grid.
		/// </summary>
		public static void OBBEVIK_Data_Comp_Clear()
		{
			int i = 0;
			int s = 0;
			//init
				
			for (i = 0; i <= 10; i++)
			{
				//test number i = 0 to 10
				for (s = 0; s <= 2; s++)
				{
					//s = 0 to 2
					OBBEVIK_Data_COMP[i, s].TestNo = 0;
					OBBEVIK_Data_COMP[i, s].TestSide = -1;
					OBBEVIK_Data_COMP[i, s].TestTime = 0;
					OBBEVIK_Data_COMP[i, s].TestScore = 0;
					OBBEVIK_Data_COMP[i, s].TestLeft = -1;
					OBBEVIK_Data_COMP[i, s].CAM1_Data = "";
					OBBEVIK_Data_COMP[i, s].CAM2_Data = "";
					
				}
			}
		}
		
		/// <summary>
		/// Reads every row of the OBBEVIK_Norm table into OBBEVIK_Result. A duplicate (TestNo,
		/// Score, Side) row overwrites the earlier one, cells with no row keep their old value (0
		/// at start), and a TestNo or Score outside 0..10 throws. The finally block still closes
		/// the recordset.
		/// </summary>
		public static void SetObbevikNorm()
		{
			ADODB.Recordset Rs = new ADODB.Recordset();
			Rs.Open("[OBBEVIK_Norm]", DB_OBBEVIK, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic);
			int tside;
			try
			{
			while ( ! (Rs.EOF))
			{
				if (Conversions.ToString(Rs.Fields["Side"].Value) == "R")
				{
					tside = 0;
				}
				else
				{
					tside = 1;
				}
				// For example, a row TestNo 3, Score 7, Side "L", TestTime 12.5 sets
				// OBBEVIK_Result[3, 7, 1] = 12.5.
				OBBEVIK_Result[Conversions.ToInteger(Rs.Fields["TestNo"].Value), Conversions.ToInteger(Rs.Fields["Score"].Value), tside] = Conversions.ToDouble(Rs.Fields["TestTime"].Value);
				Rs.MoveNext();
			}
			}
			finally
			{
				Rs.Close();
			}
		}
		
		/// <summary>
		/// Walks down from score 10 and returns the first score k where the time lies above the
		/// threshold for k+1 and at or below the one for k; the score-0 cell is never read. With
		/// thresholds 10→5.0, 9→6.0 and 8→7.0, a time of 6.5 fails the first two tests and returns
		/// 8. TestNo must be 0..10 and TestSide 0 or 1, or the lookup throws.
		/// </summary>
		public static int GetOBBEVIKScore(int TestNo, double TestTime, int TestSide)
		{
			int getOBBEVIKScore = 0;
			// If the norm table was never loaded, every threshold is 0, so a time of 0 or less
			// scores 10 and any positive time scores 0.
			if (TestTime <= OBBEVIK_Result[TestNo, 10, TestSide])
			{
				getOBBEVIKScore = 10;
			}
			else
			{
				if (OBBEVIK_Result[TestNo, 10, TestSide] < TestTime & TestTime <= OBBEVIK_Result[TestNo, 9, TestSide])
				{
					getOBBEVIKScore = 9;
				}
				else
				{
					if (OBBEVIK_Result[TestNo, 9, TestSide] < TestTime & TestTime <= OBBEVIK_Result[TestNo, 8, TestSide])
					{
						getOBBEVIKScore = 8;
					}
					else
					{
						if (OBBEVIK_Result[TestNo, 8, TestSide] < TestTime & TestTime <= OBBEVIK_Result[TestNo, 7, TestSide])
						{
							getOBBEVIKScore = 7;
						}
						else
						{
							if (OBBEVIK_Result[TestNo, 7, TestSide] < TestTime & TestTime <= OBBEVIK_Result[TestNo, 6, TestSide])
							{
								getOBBEVIKScore = 6;
							}
							else
							{
								if (OBBEVIK_Result[TestNo, 6, TestSide] < TestTime & TestTime <= OBBEVIK_Result[TestNo, 5, TestSide])
								{
									getOBBEVIKScore = 5;
								}
								else
								{
									if (OBBEVIK_Result[TestNo, 5, TestSide] < TestTime & TestTime <= OBBEVIK_Result[TestNo, 4, TestSide])
									{
										getOBBEVIKScore = 4;
									}
									else
									{
										if (OBBEVIK_Result[TestNo, 4, TestSide] < TestTime & TestTime <= OBBEVIK_Result[TestNo, 3, TestSide])
										{
											getOBBEVIKScore = 3;
										}
										else
										{
											if (OBBEVIK_Result[TestNo, 3, TestSide] < TestTime & TestTime <= OBBEVIK_Result[TestNo, 2, TestSide])
											{
												getOBBEVIKScore = 2;
											}
											else
											{
												if (OBBEVIK_Result[TestNo, 2, TestSide] < TestTime & TestTime <= OBBEVIK_Result[TestNo, 1, TestSide])
												{
													getOBBEVIKScore = 1;
												}
												else
												{
													// Reached when the time is above the score-1
													// threshold, meaning slower than every norm.
													getOBBEVIKScore = 0;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return getOBBEVIKScore;
		}
		public static string EMPTYSTR;
		/// <summary>
		/// The ref argument is only read, never changed. DBNull becomes EMPTYSTR, which is null
		/// until SetCONST has run; any other value goes through Conversions.ToString.
		/// </summary>
		public static string CheckNULL(ref object value)
		{
			string CheckNULL = null;
			if (Information.IsDBNull(value))
			{
				CheckNULL = EMPTYSTR;
			}
			else
			{
				CheckNULL = Conversions.ToString(value);
			}
			return CheckNULL;
		}
		/// <summary>
		/// Non-null values are shown with one decimal place, e.g. 12 becomes "12.0" and 3.14159
		/// becomes "3.1"; a value that cannot be converted to a double throws.
		/// </summary>
		public static string CheckNULL2(ref object value)
		{
			string CheckNULL2 = null;
			if (Information.IsDBNull(value))
			{
				CheckNULL2 = EMPTYSTR;
			}
			else
			{
				CheckNULL2 = Strings.Format(Conversions.ToDouble(value), "#0.0");
			}
			return CheckNULL2;
		}
		public static bool NewPatientResistered;
		
		/// <summary>
		/// Returns 0 for NT major version 5 or version 6.0, 1 for any other 6.x, and -1 for every
		/// other major version or a non-NT platform.
		/// </summary>
		public static int GetOS() 
		{ 
			PlatformID platform = Environment.OSVersion.Platform; 
			Version version = Environment.OSVersion.Version; 
			int result; 
			if (platform == PlatformID.Win32NT) 
			{ 
				if (version.Major == 5) 
				{ 
					result = 0; 
					return result; 
				} 
				if (version.Major == 6) 
				{ 
					if (version.Minor == 0) 
					{ 
						result = 0; 
						return result; 
					} 
					result = 1; 
					return result; 
				} 
			} 
			result = -1; 
			return result; 
		}
		
		public static string TESTID_STR;
		public static string Rep_Memo;
		public static int StartSide;
		public static int SecondSide;
		public static bool mCloseOK;
	}
}
