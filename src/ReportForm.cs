/*
 * Fills a Crystal report with vehicles read by one query and shows it in a viewer that fills the
 * form. ReportType 2 takes precedence over Mode: it switches to the CachedReport report and a
 * single-vehicle query. Otherwise Mode 1 filters by insurance end date, and any other Mode lists
 * all vehicles.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

/// <summary>
/// The vehicle report: all vehicles; with Mode 1 those whose insurance ends on or before
/// FilterValue; with ReportType 2 the one vehicle RecordId.
/// </summary>
public sealed class ReportForm : Form
{
    private CrystalReportViewer viewer;

    public int Mode;
    public string FilterValue;
    public int ReportType;
    public string RecordId;

    public ReportForm()
    {
        InitializeComponent();
    }

    private void ReportForm_Load(object sender, EventArgs e)
    {
        try
        {
            ReportDocument report = new CachedReportComponent().CreateReport();
            string sql = "SELECT [Id], [Plate], [Brand], [Model], [UserName], [InsuranceEnd] FROM [Vehicles]";
            // Date is the type used by the Mode 1 filter; the ReportType 2 branch replaces it with
            // Integer.
            OleDbType type = OleDbType.Date;
            object value = null;
            if (ReportType == 2)
            {
                report = new CachedReport().CreateReport();
                sql += " WHERE [Id] = @Id";
                type = OleDbType.Integer;
                value = RecordId;
            }
            else if (Mode == 1)
            {
                DateTime end;
                if (!DateTime.TryParse(FilterValue, out end))
                {
                    MessageBox.Show("Please enter a valid insurance end date.", Text);
                    // On an unparseable date nothing is queried and the viewer stays empty.
                    return;
                }
                sql += " WHERE [InsuranceEnd] <= @End";
                value = end;
            }

            OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString());
            connection.Open();
            OleDbCommand command = new OleDbCommand(sql + " ORDER BY [Id]", connection);
            // The base query holds no @, so this is true only when a WHERE was appended. The
            // parameter's name need not match the placeholder, because OleDb binds by position.
            if (sql.Contains("@"))
            {
                command.Parameters.Add("@Value", type).Value = value;
            }
            DataTable table = new DataTable();
            new OleDbDataAdapter(command).Fill(table);
            connection.Close();

            // The report receives the rows and columns selected above, ordered by Id.
            report.SetDataSource(table);
            viewer.ReportSource = report;
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void InitializeComponent()
    {
        viewer = new CrystalReportViewer();
        SuspendLayout();

        viewer.Dock = DockStyle.Fill;
        viewer.Name = "viewer";

        ClientSize = new System.Drawing.Size(800, 500);
        Controls.Add(viewer);
        Name = "ReportForm";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Vehicle Report";
        Load += new EventHandler(ReportForm_Load);
        ResumeLayout(false);
    }
}
