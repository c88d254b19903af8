// Stand-in for the Crystal Reports Windows Forms viewer (CrystalDecisions.Windows.Forms), which
// cannot be had here. It shows the rows of the report's data as plain text: a line of column
// names, then a line a row. It lays nothing out.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : TextBox
    {
        private object reportSource;

        public CrystalReportViewer()
        {
            Multiline = true;
            ReadOnly = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            TabStop = false;
            Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9f);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                DataTable table = value == null ? null : ((ReportDocument)value).DataSource;
                if (table == null)
                {
                    Text = string.Empty;
                    return;
                }
                // Each column is padded to its widest value, so the rows line up in the fixed font.
                string[][] lines = new[] { table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray() }
                    .Concat(table.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => v.ToString()).ToArray())).ToArray();
                int[] widths = lines[0].Select((_, i) => lines.Max(l => l[i].Length) + 2).ToArray();
                Text = string.Join(Environment.NewLine, lines.Select(l => string.Concat(l.Select((v, i) => v.PadRight(widths[i]))).TrimEnd()));
            }
        }
    }
}
