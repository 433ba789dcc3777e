/*
 * Sets up the test form: the constructor attaches its lifecycle, paint and resize handlers, fills
 * its fields, then builds the controls; Dispose frees the component container before the base
 * form's cleanup.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Ixvotix.VideoLab;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace OBBEVIK
{
    public partial class Form_Test : Form
    {
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Components are released only on an explicit Dispose, not during finalization.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // This sits in finally so the base cleanup still runs if disposing the components
                // throws.
                base.Dispose(disposing);
            }
        }

        public Form_Test()
        {
            FormClosed += new FormClosedEventHandler(Form_Test_FormClosed);
            Load += new EventHandler(Form_Test_Load);
            FormClosing += new FormClosingEventHandler(Form_Test_FormClosing);
            Shown += new EventHandler(Form_Test_Shown);
            Activated += new EventHandler(Form_Test_Activated);
            Paint += new PaintEventHandler(Form_Test_Paint);
            SizeChanged += new EventHandler(Form_Test_SizeChanged);

            frmWait = new Form_Wait();
            // The trailing backslash lets a file name be appended directly to this folder path.
            Fname = Module_Public.OBBEVIK_INI.INI_VideoName + "\\";
            // Indices run 0 to 20.
            Test_Seq = new Module_Public.TEST[21];
            TestButton_STR = "Button_Test";
            EnterColor = Color.FromArgb(0, 154, 91);
            LeaveColor = Color.White;
            RsData = new ADODB.RecordsetClass();
            DelayCOnst = 10;
            // Indices run 0 to 10 by 0 to 2.
            m_Fail = new int[11, 3];
            mSamplingEnd = new bool[11, 3];
            // Indices run 0 to 100.
            mSampleAVI = new string[101];
            mSampTestID = new string[101];

            InitializeComponent();
        }
    }
}
