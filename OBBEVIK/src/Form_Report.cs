/*
 * Defines a maximized form filled by a docked ReportViewer that renders the embedded report
 * OBBEVIK.Report_OBBEVIK.rdlc, allows external images and hides the export and refresh buttons;
 * its Load and ReportExport events go to ReportViewer1_Load and ReportViewer1_ReportExport.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace OBBEVIK
{
    partial class Form_Report : System.Windows.Forms.Form
    {

        // フォームはコンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // In finally, so base cleanup still runs if disposing the components throws.
                base.Dispose(disposing);
            }
        }

        // Windows フォーム デザイナーで必要です。
        private System.ComponentModel.IContainer components;

        // メモ : 以下のプロシージャは Windows フォーム デザイナーで必要です。
        // 修正するには、Windows フォーム デザイナーを使用してください。  
        // コード エディターを使って修正しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Report));
            this.ReportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // ReportViewer1
            // 
            this.ReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportViewer1.LocalReport.EnableExternalImages = true;
            this.ReportViewer1.LocalReport.ReportEmbeddedResource = "OBBEVIK.Report_OBBEVIK.rdlc";
            this.ReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.ReportViewer1.Name = "ReportViewer1";
            this.ReportViewer1.ShowExportButton = false;
            this.ReportViewer1.ShowRefreshButton = false;
            this.ReportViewer1.Size = new System.Drawing.Size(552, 413);
            this.ReportViewer1.TabIndex = 0;
            this.ReportViewer1.Load += new System.EventHandler(this.ReportViewer1_Load);
            this.ReportViewer1.ReportExport += new Microsoft.Reporting.WinForms.ExportEventHandler(this.ReportViewer1_ReportExport);
            // 
            // Form_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 413);
            this.Controls.Add(this.ReportViewer1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Report";
            this.Text = "OBBEVIK_Report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }

        internal Microsoft.Reporting.WinForms.ReportViewer ReportViewer1;
    }
}
