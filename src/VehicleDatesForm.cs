/*
 * A base form built from a filter column and a list of Vehicles date columns. Those names build
 * the grid's SELECT, its optional WHERE, the UPDATE, and one label and date picker per column.
 * Choosing a row copies its dates into the pickers, and Save writes every picker back to the
 * chosen vehicle and reloads. DetailsForm and EditForm2 differ only in the names they pass.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

/// <summary>
/// Vehicles with some of their end dates, which can be changed for the chosen one (a label and a
/// date picker per date column). Mode 1 lists only those whose filter column is on or before the
/// date typed in FilterValue; any other Mode lists all.
/// </summary>
public class VehicleDatesForm : Form
{
    public int Mode;
    public string FilterValue;

    private readonly string filterColumn;
    private readonly string[] dateColumns;

    private DataGridView grdVehicles;
    private DateTimePicker[] dtpDates;
    private Button btnSave;

    public VehicleDatesForm(string title, string filterColumn, params string[] dateColumns)
    {
        // The columns must be stored before InitializeComponent, which uses them to size the form
        // and create one picker per column.
        this.filterColumn = filterColumn;
        this.dateColumns = dateColumns;
        InitializeComponent();
        Text = title;
    }

    // "InspectionEnd" -> "Inspection end"
    private static string Caption(string column)
    {
        // \B matches only inside a word, so the first capital stays and each later one becomes a
        // space plus its lower case: "KaskoEnd" gives "Kasko end".
        return Regex.Replace(column, "\\B[A-Z]", m => " " + m.Value.ToLower());
    }

    private void LoadVehicles()
    {
        // For DetailsForm this gives SELECT [Id], [Plate], [InsuranceEnd], [KaskoEnd] FROM
        // [Vehicles], plus WHERE [KaskoEnd] <= @End in Mode 1.
        string sql = "SELECT [Id], [Plate], [" + string.Join("], [", dateColumns) + "] FROM [Vehicles]";
        DateTime end = DateTime.MinValue;
        if (Mode == 1)
        {
            if (!DateTime.TryParse(FilterValue, out end))
            {
                MessageBox.Show("Type a valid " + Caption(filterColumn).ToLower() + " date to filter by.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // An unparseable FilterValue shows the warning and leaves the grid as it was,
                // which is empty on first load.
                return;
            }
            sql += " WHERE [" + filterColumn + "] <= @End";
        }
        using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
        {
            connection.Open();
            OleDbCommand command = new OleDbCommand(sql, connection);
            if (Mode == 1)
            {
                command.Parameters.Add("@End", OleDbType.Date).Value = end;
            }
            DataTable table = new DataTable();
            new OleDbDataAdapter(command).Fill(table);
            grdVehicles.DataSource = table;
        }
    }

    private void VehicleDatesForm_Load(object sender, EventArgs e)
    {
        try
        {
            LoadVehicles();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void grdVehicles_SelectionChanged(object sender, EventArgs e)
    {
        try
        {
            if (grdVehicles.CurrentRow == null)
            {
                return;
            }
            for (int i = 0; i < dateColumns.Length; i++)
            {
                // Only DateTime cells are copied; a null date leaves that picker showing its
                // previous value.
                if (grdVehicles.CurrentRow.Cells[dateColumns[i]].Value is DateTime end)
                {
                    dtpDates[i].Value = end;
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                connection.Open();
                // For EditForm2 the command is UPDATE [Vehicles] SET [InspectionEnd] =
                // @InspectionEnd WHERE [Id] = @Id. Parameters are added in the same column order,
                // then @Id, because OleDb binds by position.
                OleDbCommand command = new OleDbCommand("UPDATE [Vehicles] SET " + string.Join(", ", dateColumns.Select(c => "[" + c + "] = @" + c)) + " WHERE [Id] = @Id", connection);
                for (int i = 0; i < dateColumns.Length; i++)
                {
                    command.Parameters.Add("@" + dateColumns[i], OleDbType.Date).Value = dtpDates[i].Value.Date;
                }
                command.Parameters.Add("@Id", OleDbType.Integer).Value = grdVehicles.CurrentRow.Cells["Id"].Value;
                command.ExecuteNonQuery();
            }
            LoadVehicles();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void InitializeComponent()
    {
        int width = 360 + 100 * dateColumns.Length;
        grdVehicles = new DataGridView();
        dtpDates = new DateTimePicker[dateColumns.Length];
        btnSave = new Button();
        ((System.ComponentModel.ISupportInitialize)grdVehicles).BeginInit();
        SuspendLayout();

        grdVehicles.AllowUserToAddRows = false;
        grdVehicles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        grdVehicles.Location = new Point(12, 12);
        grdVehicles.MultiSelect = false;
        grdVehicles.ReadOnly = true;
        grdVehicles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        grdVehicles.Size = new Size(width, 300);
        grdVehicles.SelectionChanged += new EventHandler(grdVehicles_SelectionChanged);
        Controls.Add(grdVehicles);

        for (int i = 0; i < dateColumns.Length; i++)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(12 + 228 * i, 328);
            label.Text = Caption(dateColumns[i]) + ":";
            Controls.Add(label);

            dtpDates[i] = new DateTimePicker();
            dtpDates[i].Format = DateTimePickerFormat.Short;
            dtpDates[i].Location = new Point(100 + 228 * i, 324);
            dtpDates[i].Size = new Size(120, 20);
            Controls.Add(dtpDates[i]);
        }

        btnSave.Location = new Point(width - 78, 320);
        btnSave.Size = new Size(90, 28);
        btnSave.Text = "Save";
        btnSave.Click += new EventHandler(btnSave_Click);
        Controls.Add(btnSave);

        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(width + 24, 362);
        Name = GetType().Name;
        StartPosition = FormStartPosition.CenterScreen;
        Load += new EventHandler(VehicleDatesForm_Load);
        ((System.ComponentModel.ISupportInitialize)grdVehicles).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
