using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Controls: vehicles with their insurance and kasko end dates, which can be changed for the chosen
/// one. Mode 1 lists only those whose kasko ends on or before the date typed in FilterValue; any
/// other Mode lists all.
/// </summary>
public sealed class DetailsForm : Form
{
    public int Mode;
    public string FilterValue;

    private DataGridView grdVehicles;
    private Label lblInsuranceEnd;
    private DateTimePicker dtpInsuranceEnd;
    private Label lblKaskoEnd;
    private DateTimePicker dtpKaskoEnd;
    private Button btnSave;

    public DetailsForm()
    {
        InitializeComponent();
    }

    private void LoadVehicles()
    {
        string sql = "SELECT [Id], [Plate], [InsuranceEnd], [KaskoEnd] FROM [Vehicles]";
        DateTime end = DateTime.MinValue;
        if (Mode == 1)
        {
            if (!DateTime.TryParse(FilterValue, out end))
            {
                MessageBox.Show("Type a valid kasko end date to filter by.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            sql += " WHERE [KaskoEnd] <= @End";
        }
        using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
        {
            connection.Open();
            OleDbCommand command = new OleDbCommand(sql, connection);
            if (Mode == 1)
            {
                command.Parameters.Add("@End", OleDbType.Date).Value = end;
            }
            grdVehicles.DataSource = DataTables.Fill(command, "Id", "Plate", "InsuranceEnd", "KaskoEnd");
        }
    }

    private void DetailsForm_Load(object sender, EventArgs e)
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
            if (grdVehicles.CurrentRow.Cells["InsuranceEnd"].Value is DateTime insuranceEnd)
            {
                dtpInsuranceEnd.Value = insuranceEnd;
            }
            if (grdVehicles.CurrentRow.Cells["KaskoEnd"].Value is DateTime kaskoEnd)
            {
                dtpKaskoEnd.Value = kaskoEnd;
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
                OleDbCommand command = new OleDbCommand("UPDATE [Vehicles] SET [InsuranceEnd] = @InsuranceEnd, [KaskoEnd] = @KaskoEnd WHERE [Id] = @Id", connection);
                command.Parameters.Add("@InsuranceEnd", OleDbType.Date).Value = dtpInsuranceEnd.Value.Date;
                command.Parameters.Add("@KaskoEnd", OleDbType.Date).Value = dtpKaskoEnd.Value.Date;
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
        lblInsuranceEnd = new Label();
        dtpInsuranceEnd = new DateTimePicker();
        lblKaskoEnd = new Label();
        dtpKaskoEnd = new DateTimePicker();
        btnSave = new Button();
        ((System.ComponentModel.ISupportInitialize)grdVehicles).BeginInit();
        SuspendLayout();

        grdVehicles.AllowUserToAddRows = false;
        grdVehicles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        grdVehicles.Location = new Point(12, 12);
        grdVehicles.MultiSelect = false;
        grdVehicles.ReadOnly = true;
        grdVehicles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        grdVehicles.Size = new Size(560, 300);
        grdVehicles.SelectionChanged += new EventHandler(grdVehicles_SelectionChanged);

        lblInsuranceEnd.AutoSize = true;
        lblInsuranceEnd.Location = new Point(12, 328);
        lblInsuranceEnd.Text = "Insurance end:";

        dtpInsuranceEnd.Format = DateTimePickerFormat.Short;
        dtpInsuranceEnd.Location = new Point(100, 324);
        dtpInsuranceEnd.Size = new Size(120, 20);

        lblKaskoEnd.AutoSize = true;
        lblKaskoEnd.Location = new Point(240, 328);
        lblKaskoEnd.Text = "Kasko end:";

        dtpKaskoEnd.Format = DateTimePickerFormat.Short;
        dtpKaskoEnd.Location = new Point(310, 324);
        dtpKaskoEnd.Size = new Size(120, 20);

        btnSave.Location = new Point(482, 320);
        btnSave.Size = new Size(90, 28);
        btnSave.Text = "Save";
        btnSave.Click += new EventHandler(btnSave_Click);

        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(584, 362);
        Controls.Add(grdVehicles);
        Controls.Add(lblInsuranceEnd);
        Controls.Add(dtpInsuranceEnd);
        Controls.Add(lblKaskoEnd);
        Controls.Add(dtpKaskoEnd);
        Controls.Add(btnSave);
        Name = "DetailsForm";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Controls";
        Load += new EventHandler(DetailsForm_Load);
        ((System.ComponentModel.ISupportInitialize)grdVehicles).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
