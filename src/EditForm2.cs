using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Inspections: vehicles with their inspection end date, which can be changed for the chosen one.
/// Mode 1 lists only those ending on or before the date typed in FilterValue.
/// </summary>
public sealed class EditForm2 : Form
{
    public int Mode;
    public string FilterValue;

    private DataGridView grdVehicles;
    private Label lblInspectionEnd;
    private DateTimePicker dtpInspectionEnd;
    private Button btnSave;

    public EditForm2()
    {
        InitializeComponent();
    }

    private void LoadVehicles()
    {
        string sql = "SELECT [Id], [Plate], [InspectionEnd] FROM [Vehicles]";
        DateTime end = DateTime.MinValue;
        if (Mode == 1)
        {
            if (!DateTime.TryParse(FilterValue, out end))
            {
                MessageBox.Show("Type a valid inspection end date to filter by.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            sql += " WHERE [InspectionEnd] <= @End";
        }
        using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
        {
            connection.Open();
            OleDbCommand command = new OleDbCommand(sql, connection);
            if (Mode == 1)
            {
                command.Parameters.Add("@End", OleDbType.Date).Value = end;
            }
            grdVehicles.DataSource = DataTables.Fill(command, "Id", "Plate", "InspectionEnd");
        }
    }

    private void EditForm2_Load(object sender, EventArgs e)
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
            if (grdVehicles.CurrentRow != null && grdVehicles.CurrentRow.Cells["InspectionEnd"].Value is DateTime end)
            {
                dtpInspectionEnd.Value = end;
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
                OleDbCommand command = new OleDbCommand("UPDATE [Vehicles] SET [InspectionEnd] = @InspectionEnd WHERE [Id] = @Id", connection);
                command.Parameters.Add("@InspectionEnd", OleDbType.Date).Value = dtpInspectionEnd.Value.Date;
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
        grdVehicles = new DataGridView();
        lblInspectionEnd = new Label();
        dtpInspectionEnd = new DateTimePicker();
        btnSave = new Button();
        ((System.ComponentModel.ISupportInitialize)grdVehicles).BeginInit();
        SuspendLayout();

        grdVehicles.AllowUserToAddRows = false;
        grdVehicles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        grdVehicles.Location = new Point(12, 12);
        grdVehicles.MultiSelect = false;
        grdVehicles.ReadOnly = true;
        grdVehicles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        grdVehicles.Size = new Size(460, 300);
        grdVehicles.SelectionChanged += new EventHandler(grdVehicles_SelectionChanged);

        lblInspectionEnd.AutoSize = true;
        lblInspectionEnd.Location = new Point(12, 328);
        lblInspectionEnd.Text = "Inspection end:";

        dtpInspectionEnd.Format = DateTimePickerFormat.Short;
        dtpInspectionEnd.Location = new Point(110, 324);
        dtpInspectionEnd.Size = new Size(120, 20);

        btnSave.Location = new Point(382, 320);
        btnSave.Size = new Size(90, 28);
        btnSave.Text = "Save";
        btnSave.Click += new EventHandler(btnSave_Click);

        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(484, 362);
        Controls.Add(grdVehicles);
        Controls.Add(lblInspectionEnd);
        Controls.Add(dtpInspectionEnd);
        Controls.Add(btnSave);
        Name = "EditForm2";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Inspections";
        Load += new EventHandler(EditForm2_Load);
        ((System.ComponentModel.ISupportInitialize)grdVehicles).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
