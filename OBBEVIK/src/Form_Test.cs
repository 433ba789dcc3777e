/*
 * Declares the designer controls and the state fields of the test form. The run-logic methods of
 * Form_Test read and write these fields from start-up through timing, scoring and saving. Several
 * fields are shared between timer handlers, so their values carry over from one tick to the next.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using Ixvotix.VideoLab;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace OBBEVIK
{
    public partial class Form_Test : Form
    {
        private IContainer components;

        private Button _Button_Close;
        private GroupBox _GroupBoxTimer;
        private Label _Label_Sec;
        private TextBox _Text_Time;
        private GroupBox _GroupBox1;
        private TextBox _TextBox_PatInfo2;
        private TextBox _TextBox_PatInfo3;
        private TextBox _TextBox_PatInfo4;
        private Label _Label3;
        private Label _Label1;
        private Label _Label2;
        private GroupBox _GroupBox2;
        private Label _Label8;
        private Label _Label9;
        private ComboBox _ComboBox_TestSide;
        private ComboBox _ComboBox_TextNo;
        private Timer _Timer_FormStart;
        private Button _Button_Start;
        private Timer _Timer1;
        private Timer _Timer2;
        private Timer _Timer3;
        private TextBox _TextBox_TestTime;
        private TextBox _TextBox6;
        private ComboBox _ComboBox_TestSEQ;
        private Label _Label28;
        private Button _Button1;
        private GroupBox _GroupBox3;
        private GroupBox _GroupBox4;
        private ListView _ListView_Result;
        private Panel _Panel2;
        private Label _Label4;
        private Label _Label14;
        private Label _Label15;
        private Label _Label12;
        private Label _Label13;
        private Label _Label10;
        private Label _Label11;
        private Label _Label6;
        private Label _Label7;
        private Label _Label5;
        private Label _Label18;
        private Label _Label17;
        private Label _Label19;
        private Label _Label20;
        private Label _Label_Time2;
        private Label _Label_Time1;
        private Label _Label_Test2;
        private Label _Label_Test1;
        private Label _Label16;
        private Label _Label106;
        private Label _Label99;
        private Label _Label101;
        private Label _Label103;
        private Label _Label105;
        private Label _Label_Time20;
        private Label _Label_Time19;
        private Label _Label_Test20;
        private Label _Label_Test19;
        private Label _Label95;
        private Label _Label96;
        private Label _Label97;
        private Label _Label98;
        private PictureBox _PictureBox10;
        private Label _Label_Time18;
        private Label _Label_Time17;
        private Label _Label_Test18;
        private Label _Label_Test17;
        private Label _Label87;
        private Label _Label88;
        private Label _Label89;
        private Label _Label90;
        private PictureBox _PictureBox9;
        private Label _Label_Time16;
        private Label _Label_Time15;
        private Label _Label_Test16;
        private Label _Label_Test15;
        private Label _Label79;
        private Label _Label80;
        private Label _Label81;
        private Label _Label82;
        private PictureBox _PictureBox8;
        private Label _Label_Time14;
        private Label _Label_Time13;
        private Label _Label_Test14;
        private Label _Label_Test13;
        private Label _Label71;
        private Label _Label72;
        private Label _Label73;
        private Label _Label74;
        private PictureBox _PictureBox7;
        private Label _Label_Time12;
        private Label _Label_Time11;
        private Label _Label_Test12;
        private Label _Label_Test11;
        private Label _Label63;
        private Label _Label64;
        private Label _Label65;
        private Label _Label66;
        private PictureBox _PictureBox6;
        private Label _Label_Time10;
        private Label _Label_Time9;
        private Label _Label_Test10;
        private Label _Label_Test9;
        private Label _Label55;
        private Label _Label56;
        private Label _Label57;
        private Label _Label58;
        private PictureBox _PictureBox5;
        private Label _Label_Time8;
        private Label _Label_Time7;
        private Label _Label_Test8;
        private Label _Label_Test7;
        private Label _Label47;
        private Label _Label48;
        private Label _Label49;
        private Label _Label50;
        private PictureBox _PictureBox4;
        private Label _Label_Time6;
        private Label _Label_Time5;
        private Label _Label_Test6;
        private Label _Label_Test5;
        private Label _Label39;
        private Label _Label40;
        private Label _Label41;
        private Label _Label42;
        private Label _Label_Time4;
        private Label _Label_Time3;
        private Label _Label_Test4;
        private Label _Label_Test3;
        private Label _Label31;
        private Label _Label32;
        private Label _Label33;
        private Label _Label34;
        /// <summary>
        /// Twenty numbered test buttons; EnableButton, EnableButton1 and SelectStartButton loop
        /// over numbers 1 to 20.
        /// </summary>
        private Button _Button_Test6;
        private Button _Button_Test5;
        private Button _Button_Test4;
        private Button _Button_Test3;
        private Button _Button_Test2;
        private Button _Button_Test1;
        private Button _Button_Test13;
        private Button _Button_Test12;
        private Button _Button_Test11;
        private Button _Button_Test10;
        private Button _Button_Test9;
        private Button _Button_Test8;
        private Button _Button_Test7;
        private Button _Button_Test20;
        private Button _Button_Test19;
        private Button _Button_Test18;
        private Button _Button_Test17;
        private Button _Button_Test16;
        private Button _Button_Test15;
        private Button _Button_Test14;
        private Label _Label102;
        private Panel _Panel3;
        private Label _Label21;
        private Label _Label_Left20;
        private Label _Label_Left19;
        private Label _Label_Left18;
        private Label _Label_Left17;
        private Label _Label_Left16;
        private Label _Label_Left15;
        private Label _Label_Left14;
        private Label _Label_Left13;
        private Label _Label_Left12;
        private Label _Label_Left11;
        private Label _Label_Left10;
        private Label _Label_Left9;
        private Label _Label_Left8;
        private Label _Label_Left7;
        private Label _Label_Left6;
        private Label _Label_Left5;
        private Label _Label_Left4;
        private Label _Label_Left3;
        private Label _Label_Left2;
        private Label _Label_Left1;
        private Button _Button2;
        private Label _Label22;
        private ComboBox _ComboBox1;
        private Label _Label23;
        private Label _Label_Fail20;
        private Label _Label_Fail19;
        private Label _Label_Fail18;
        private Label _Label_Fail17;
        private Label _Label_Fail16;
        private Label _Label_Fail15;
        private Label _Label_Fail14;
        private Label _Label_Fail13;
        private Label _Label_Fail12;
        private Label _Label_Fail11;
        private Label _Label_Fail10;
        private Label _Label_Fail09;
        private Label _Label_Fail08;
        private Label _Label_Fail07;
        private Label _Label_Fail06;
        private Label _Label_Fail05;
        private Label _Label_Fail04;
        private Label _Label_Fail03;
        private Label _Label_Fail02;
        private Label _Label_Fail01;
        private Label _Label24;
        private ShapeContainer _ShapeContainer1;
        private RectangleShape _RectangleShape1;
        private RectangleShape _RectangleShape2;
        private LineShape _LineShape5;
        private LineShape _LineShape4;
        private LineShape _LineShape3;
        private LineShape _LineShape1;
        private RectangleShape _RectangleShape4;
        private RectangleShape _RectangleShape3;
        private Label _Label26;
        private Label _Label27;
        private Label _Label29;
        private TextBox _TextBox1;
        private TextBox _TextBox2;
        private TextBox _TextBox3;
        private PictureBox _PictureBox1;
        private PictureBox _PictureBox2;
        private PictureBox _PictureBox3;
        /// <summary>
        /// Capture, logging and resize components, set up by Timer_FormStart_Tick on its first
        /// tick. The logger writes a run's video between Start_Record and Stop_Record.
        /// </summary>
        private DSCapture _DsCapture1;
        private DSVideoLogger _DsVideoLogger1;
        private DSVideoPreviewDock _DsVideoPreviewDock1;
        private Ixvotix.VideoLab.Resize _Resize1;

        /// <summary>
        /// When set, start-up shows the wait window and sets up the camera, runs record video, and
        /// SetResult stores and tracks the video path.
        /// </summary>
        public bool IsCamera;

        /// <summary>
        /// Copied from INI_PIC_SIZE; used for the capture resize only when both dimensions are
        /// positive.
        /// </summary>
        public System.Drawing.Size mPicSize;

        /// <summary>
        /// Path of the current run's video, built in Start_Record and stored by SetResult.
        /// </summary>
        private string mSaveFile;

        /// <summary>
        /// Cleared while a run is armed and set again by Start_Record, the start-up tick and
        /// Timer3. SelectStartButton moves focus only while it is true.
        /// </summary>
        private bool mStartOk;

        /// <summary>
        /// Wait window shown during camera setup and while a recording is stopped.
        /// </summary>
        private Form_Wait frmWait;

        /// <summary>
        /// Elapsed time since myTime.timeStart, refreshed by Timer1 and Timer2.
        /// </summary>
        private TimeSpan tsTime;

        /// <summary>
        /// Run timing state: a start time, counters reset by Start_Record, and an intTime buffer
        /// sized to the limit in milliseconds plus one.
        /// </summary>
        private Module_Public.sTime myTime;

        /// <summary>
        /// Prefix for video file names; Start_Record appends a timestamp and "_01.avi".
        /// </summary>
        private string Fname;

        /// <summary>
        /// Run order indexed from 1 by sequence position; each entry gives a test number (1 to 10)
        /// and a side.
        /// </summary>
        private Module_Public.TEST[] Test_Seq;

        /// <summary>
        /// Raised by one for each row FailAllResult marks failed; EnableButton shows it in the
        /// current fail label.
        /// </summary>
        private int Fail_Count;

        private string TestButton_STR;

        private Color EnterColor;

        /// <summary>
        /// SelectStartButton focuses a button only when its score label has this background colour.
        /// </summary>
        private Color LeaveColor;

        private MsgBoxResult result;

        /// <summary>
        /// Shared ADO recordset used by GetestData, DellData and FailAllResult. Each of them opens
        /// and closes it, so their uses must not overlap.
        /// </summary>
        public ADODB.Recordset RsData;

        public int DelayCOnst;

        public bool mReadData;

        /// <summary>
        /// When set, even-numbered test buttons stay disabled in EnableButton and EnableButton1.
        /// </summary>
        private bool mOnlySide;

        /// <summary>
        /// Start side read from the test info row; it is also set as ComboBox1's selection.
        /// </summary>
        private int StartSideIndex;

        /// <summary>
        /// Failure counts indexed [test number, side]. GetestData clears tests 1 to 10 and adds one
        /// for each stored non-pass row.
        /// </summary>
        private int[,] m_Fail;

        /// <summary>
        /// Per test number and side, true once a passing row has been loaded by GetestData.
        /// </summary>
        private bool[,] mSamplingEnd;

        /// <summary>
        /// Tick counter for the staged start-up in Timer_FormStart_Tick: 0 is the camera setup tick
        /// and 5 the ready tick.
        /// </summary>
        private int mCamSetLoop;

        /// <summary>
        /// Set by FailAllResult; while true, closing the form asks for confirmation first.
        /// </summary>
        private bool IsSaveData;

        private bool IsSamplingStart;

        /// <summary>
        /// Passed to NextButtonApp after each finished run.
        /// </summary>
        private int gNextNo;

        /// <summary>
        /// Video paths recorded this session. SetResult writes each one at index mSampleAVICount,
        /// and Button_Close_Click deletes them on exit.
        /// </summary>
        private string[] mSampleAVI;

        /// <summary>
        /// Next free index in mSampleAVI; Button_Close_Click walks from 0 through this value
        /// inclusive.
        /// </summary>
        private int mSampleAVICount;

        /// <summary>
        /// Test date strings of the rows DellData removes; only the first mSampTestIDCount entries
        /// are compared.
        /// </summary>
        private string[] mSampTestID;

        private int mSampTestIDCount;

        private bool mShow;
    }
}
