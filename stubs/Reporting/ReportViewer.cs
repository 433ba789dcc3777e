/*
 * Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control with its local report engine),
 * with only the members OBBEVIK (010) calls. Nothing renders a report definition here: RefreshReport
 * lists the report's name and the parameters given through LocalReport.SetParameters, one
 * "name: value" line each, in a read-only text box filling the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
	public enum DisplayMode { Normal = 0, PrintLayout = 1 }

	public class ReportParameter
	{
		public ReportParameter(string name, string value)
		{
			Name = name;
			Values = new List<string> { value };
		}

		public string Name { get; set; }
		public List<string> Values { get; }
	}

	public class LocalReport
	{
		internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

		public bool EnableExternalImages { get; set; }
		public string ReportEmbeddedResource { get; set; }

		public void SetParameters(IEnumerable<ReportParameter> parameters)
		{
			// A parameter given again replaces the earlier value.
			foreach (ReportParameter p in parameters)
			{
				Parameters.RemoveAll(old => old.Name == p.Name);
				Parameters.Add(p);
			}
		}
	}

	public class ReportExportEventArgs : CancelEventArgs
	{
	}

	public delegate void ExportEventHandler(object sender, ReportExportEventArgs e);

	public class ReportViewer : UserControl
	{
		readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, BackColor = System.Drawing.Color.White, TabStop = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };

		public ReportViewer()
		{
			LocalReport = new LocalReport();
			Controls.Add(page);
		}

		public LocalReport LocalReport { get; }
		public bool ShowExportButton { get; set; } = true;
		public bool ShowRefreshButton { get; set; } = true;

		public event ExportEventHandler ReportExport;

		public void SetDisplayMode(DisplayMode mode)
		{
			// The parameter list has one layout only.
		}

		public void RefreshReport()
		{
			var text = new StringBuilder();
			text.Append(LocalReport.ReportEmbeddedResource).Append("\r\n\r\n");
			foreach (ReportParameter p in LocalReport.Parameters)
				text.Append(p.Name).Append(": ").Append(string.Join(", ", p.Values)).Append("\r\n");
			page.Text = text.ToString();
			page.Select(0, 0);
		}
	}
}
