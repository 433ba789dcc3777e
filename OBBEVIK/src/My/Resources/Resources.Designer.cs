namespace OBBEVIK.My.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OBBEVIK.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string App_Title {
            get {
                return ResourceManager.GetString("App_Title", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap B3 {
            get {
                object obj = ResourceManager.GetObject("B3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap B4 {
            get {
                object obj = ResourceManager.GetObject("B4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string F_Comfig_Combo_Encoder {
            get {
                return ResourceManager.GetString("F_Comfig_Combo_Encoder", resourceCulture);
            }
        }
        
        internal static string F_Config_Btn_SelectFile {
            get {
                return ResourceManager.GetString("F_Config_Btn_SelectFile", resourceCulture);
            }
        }
        
        internal static string F_Config_Camera1 {
            get {
                return ResourceManager.GetString("F_Config_Camera1", resourceCulture);
            }
        }
        
        internal static string F_Config_Camera2 {
            get {
                return ResourceManager.GetString("F_Config_Camera2", resourceCulture);
            }
        }
        
        internal static string F_Config_Cancel {
            get {
                return ResourceManager.GetString("F_Config_Cancel", resourceCulture);
            }
        }
        
        internal static string F_COnfig_Cannot_Use_Dev {
            get {
                return ResourceManager.GetString("F_COnfig_Cannot_Use_Dev", resourceCulture);
            }
        }
        
        internal static string F_Config_Cannot_Use_Pin {
            get {
                return ResourceManager.GetString("F_Config_Cannot_Use_Pin", resourceCulture);
            }
        }
        
        internal static string F_Config_Check_Camera1 {
            get {
                return ResourceManager.GetString("F_Config_Check_Camera1", resourceCulture);
            }
        }
        
        internal static string F_Config_Check_Camera2 {
            get {
                return ResourceManager.GetString("F_Config_Check_Camera2", resourceCulture);
            }
        }
        
        internal static string F_Config_DBName {
            get {
                return ResourceManager.GetString("F_Config_DBName", resourceCulture);
            }
        }
        
        internal static string F_COnfig_Dev_Error {
            get {
                return ResourceManager.GetString("F_COnfig_Dev_Error", resourceCulture);
            }
        }
        
        internal static string F_Config_Facility {
            get {
                return ResourceManager.GetString("F_Config_Facility", resourceCulture);
            }
        }
        
        internal static string F_Config_Format_Error {
            get {
                return ResourceManager.GetString("F_Config_Format_Error", resourceCulture);
            }
        }
        
        internal static string F_Config_Format1 {
            get {
                return ResourceManager.GetString("F_Config_Format1", resourceCulture);
            }
        }
        
        internal static string F_Config_Format2 {
            get {
                return ResourceManager.GetString("F_Config_Format2", resourceCulture);
            }
        }
        
        internal static string F_Config_Language {
            get {
                return ResourceManager.GetString("F_Config_Language", resourceCulture);
            }
        }
        
        internal static string F_COnfig_No_Pin_Error {
            get {
                return ResourceManager.GetString("F_COnfig_No_Pin_Error", resourceCulture);
            }
        }
        
        internal static string F_Config_OK {
            get {
                return ResourceManager.GetString("F_Config_OK", resourceCulture);
            }
        }
        
        internal static string F_Config_Output1 {
            get {
                return ResourceManager.GetString("F_Config_Output1", resourceCulture);
            }
        }
        
        internal static string F_Config_Output2 {
            get {
                return ResourceManager.GetString("F_Config_Output2", resourceCulture);
            }
        }
        
        internal static string F_Config_Pin_Error {
            get {
                return ResourceManager.GetString("F_Config_Pin_Error", resourceCulture);
            }
        }
        
        internal static string F_COnfig_PinList_Error {
            get {
                return ResourceManager.GetString("F_COnfig_PinList_Error", resourceCulture);
            }
        }
        
        internal static string F_Config_Titile {
            get {
                return ResourceManager.GetString("F_Config_Titile", resourceCulture);
            }
        }
        
        internal static string F_Main_Btn_Close {
            get {
                return ResourceManager.GetString("F_Main_Btn_Close", resourceCulture);
            }
        }
        
        internal static string F_Main_Btn_Config {
            get {
                return ResourceManager.GetString("F_Main_Btn_Config", resourceCulture);
            }
        }
        
        internal static string F_Main_Btn_Obbevik {
            get {
                return ResourceManager.GetString("F_Main_Btn_Obbevik", resourceCulture);
            }
        }
        
        internal static string F_Main_Title {
            get {
                return ResourceManager.GetString("F_Main_Title", resourceCulture);
            }
        }
        
        internal static string FConfig_CamEXT {
            get {
                return ResourceManager.GetString("FConfig_CamEXT", resourceCulture);
            }
        }
        
        internal static string FMain_Button_DeleteData {
            get {
                return ResourceManager.GetString("FMain_Button_DeleteData", resourceCulture);
            }
        }
        
        internal static string FMain_Button_DeletePatient {
            get {
                return ResourceManager.GetString("FMain_Button_DeletePatient", resourceCulture);
            }
        }
        
        internal static string FMain_Button_EditData {
            get {
                return ResourceManager.GetString("FMain_Button_EditData", resourceCulture);
            }
        }
        
        internal static string FMain_Button_NewPatient {
            get {
                return ResourceManager.GetString("FMain_Button_NewPatient", resourceCulture);
            }
        }
        
        internal static string FTest_Button_Close {
            get {
                return ResourceManager.GetString("FTest_Button_Close", resourceCulture);
            }
        }
        
        internal static string FTest_Button_Start {
            get {
                return ResourceManager.GetString("FTest_Button_Start", resourceCulture);
            }
        }
        
        internal static string FTest_Button_Stop {
            get {
                return ResourceManager.GetString("FTest_Button_Stop", resourceCulture);
            }
        }
        
        internal static string FTest_Title {
            get {
                return ResourceManager.GetString("FTest_Title", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap PatientLabel {
            get {
                object obj = ResourceManager.GetObject("PatientLabel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string RES_Gender_0 {
            get {
                return ResourceManager.GetString("RES_Gender_0", resourceCulture);
            }
        }
        
        internal static string RES_Gender_1 {
            get {
                return ResourceManager.GetString("RES_Gender_1", resourceCulture);
            }
        }
        
        internal static string RES_Gender_2 {
            get {
                return ResourceManager.GetString("RES_Gender_2", resourceCulture);
            }
        }
        
        internal static string RES_Side_0 {
            get {
                return ResourceManager.GetString("RES_Side_0", resourceCulture);
            }
        }
        
        internal static string RES_Side_1 {
            get {
                return ResourceManager.GetString("RES_Side_1", resourceCulture);
            }
        }
        
        internal static string RES_Side_2 {
            get {
                return ResourceManager.GetString("RES_Side_2", resourceCulture);
            }
        }
        
        internal static string RES_Side_3 {
            get {
                return ResourceManager.GetString("RES_Side_3", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap GARDEZA {
            get {
                object obj = ResourceManager.GetObject("GARDEZA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OBBEVIK {
            get {
                object obj = ResourceManager.GetObject("OBBEVIK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OBBEVIK2 {
            get {
                object obj = ResourceManager.GetObject("OBBEVIK2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap STEFlogo2 {
            get {
                object obj = ResourceManager.GetObject("STEFlogo2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap STEFlogo21 {
            get {
                object obj = ResourceManager.GetObject("STEFlogo21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap STEF画像 {
            get {
                object obj = ResourceManager.GetObject("STEF画像", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap T01_移動方向 {
            get {
                object obj = ResourceManager.GetObject("T01_移動方向", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Test01 {
            get {
                object obj = ResourceManager.GetObject("Test01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Test02 {
            get {
                object obj = ResourceManager.GetObject("Test02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Test03 {
            get {
                object obj = ResourceManager.GetObject("Test03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Test04 {
            get {
                object obj = ResourceManager.GetObject("Test04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Test05 {
            get {
                object obj = ResourceManager.GetObject("Test05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Test06 {
            get {
                object obj = ResourceManager.GetObject("Test06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Test07 {
            get {
                object obj = ResourceManager.GetObject("Test07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Test08 {
            get {
                object obj = ResourceManager.GetObject("Test08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Test09 {
            get {
                object obj = ResourceManager.GetObject("Test09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Test10 {
            get {
                object obj = ResourceManager.GetObject("Test10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap title {
            get {
                object obj = ResourceManager.GetObject("title", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ステフ画面_02 {
            get {
                object obj = ResourceManager.GetObject("ステフ画面-02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ステフ画面_03 {
            get {
                object obj = ResourceManager.GetObject("ステフ画面-03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検査1 {
            get {
                object obj = ResourceManager.GetObject("検査1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検査10 {
            get {
                object obj = ResourceManager.GetObject("検査10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検査101 {
            get {
                object obj = ResourceManager.GetObject("検査101", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検査2 {
            get {
                object obj = ResourceManager.GetObject("検査2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検査3 {
            get {
                object obj = ResourceManager.GetObject("検査3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検査4 {
            get {
                object obj = ResourceManager.GetObject("検査4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検査5 {
            get {
                object obj = ResourceManager.GetObject("検査5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検査6 {
            get {
                object obj = ResourceManager.GetObject("検査6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検査7 {
            get {
                object obj = ResourceManager.GetObject("検査7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検査8 {
            get {
                object obj = ResourceManager.GetObject("検査8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検査9 {
            get {
                object obj = ResourceManager.GetObject("検査9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
