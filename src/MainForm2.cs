/*
 * Enters orders for the vehicle chosen in the main window and lists that vehicle's orders. It
 * reads the vehicle's caption and id from the static MainForm.selectedText and
 * MainForm.selectedValue. The list is read on load and again after each insert, so a vehicle
 * chosen later in the main window shows up only when the form loads again.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Order entry, hosted in MainForm's panel: enters an order for the vehicle chosen in the main
/// window and lists that vehicle's orders.
/// </summary>
public sealed class MainForm2 : Form
{
    private Label lblVehicle;
    private Label lblDate;
    private DateTimePicker dtpDate;
    private Label lblDescription;
    private TextBox txtDescription;
    private Button btnAdd;
    private DataGridView gridOrders;

    public MainForm2()
    {
        InitializeComponent();
    }

    private void MainForm2_Load(object sender, EventArgs e)
    {
        try
        {
            lblVehicle.Text = "Vehicle: " + MainForm.selectedText;
            LoadOrders();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void LoadOrders()
    {
        using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
        {
            connection.Open();
            // Finished appears as the text Finished when it equals 1 and as Open otherwise; orders
            // on the same date are listed in Id order.
            OleDbCommand command = new OleDbCommand("SELECT [OrderDate], [Description], IIF([Finished] = 1, 'Finished', 'Open') AS [State] FROM [Orders] WHERE [VehicleId] = @VehicleId ORDER BY [OrderDate], [Id]", connection);
            command.Parameters.Add("@VehicleId", OleDbType.Integer).Value = MainForm.selectedValue;
            DataTable table = new DataTable();
            new OleDbDataAdapter(command).Fill(table);
            gridOrders.DataSource = table;
        }
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            // A description made only of spaces fails this check because it is trimmed first.
            if (string.IsNullOrEmpty(MainForm.selectedValue) || txtDescription.Text.Trim().Length == 0)
            {
                MessageBox.Show("Choose a vehicle in the main window and enter a description.");
                return;
            }
            using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                connection.Open();
                // New orders always start with Finished set to 0, so they show as Open until order
                // tracking marks them.
                OleDbCommand command = new OleDbCommand("INSERT INTO [Orders] ([VehicleId], [OrderDate], [Description], [Finished]) VALUES (@VehicleId, @OrderDate, @Description, 0)", connection);
                command.Parameters.Add("@VehicleId", OleDbType.Integer).Value = MainForm.selectedValue;
                // Only the date part of the picker is stored, so the time of day is dropped.
                command.Parameters.Add("@OrderDate", OleDbType.Date).Value = dtpDate.Value.Date;
                command.Parameters.Add("@Description", OleDbType.VarChar).Value = txtDescription.Text.Trim();
                command.ExecuteNonQuery();
            }
            // The box is cleared only after a successful insert; if the insert fails, the text
            // stays for another try.
            txtDescription.Clear();
            LoadOrders();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void InitializeComponent()
    {
        lblVehicle = new Label();
        lblDate = new Label();
        dtpDate = new DateTimePicker();
        lblDescription = new Label();
        txtDescription = new TextBox();
        btnAdd = new Button();
        gridOrders = new DataGridView();
        ((System.ComponentModel.ISupportInitialize)gridOrders).BeginInit();
        SuspendLayout();

        lblVehicle.AutoSize = true;
        lblVehicle.Font = new Font(Font.FontFamily, 10f, FontStyle.Bold);
        lblVehicle.Location = new Point(12, 12);
        lblVehicle.Name = "lblVehicle";

        lblDate.AutoSize = true;
        lblDate.Location = new Point(12, 48);
        lblDate.Name = "lblDate";
        lblDate.Text = "Date:";

        dtpDate.Format = DateTimePickerFormat.Short;
        dtpDate.Location = new Point(90, 45);
        dtpDate.Name = "dtpDate";
        dtpDate.Size = new Size(120, 20);

        lblDescription.AutoSize = true;
        lblDescription.Location = new Point(12, 78);
        lblDescription.Name = "lblDescription";
        lblDescription.Text = "Description:";

        txtDescription.Location = new Point(90, 75);
        txtDescription.Name = "txtDescription";
        txtDescription.Size = new Size(500, 20);

        btnAdd.BackColor = Color.SkyBlue;
        btnAdd.Location = new Point(600, 70);
        btnAdd.Name = "btnAdd";
        btnAdd.Size = new Size(91, 30);
        btnAdd.Text = "Add order";
        btnAdd.UseVisualStyleBackColor = false;
        btnAdd.Click += new EventHandler(btnAdd_Click);

        gridOrders.AllowUserToAddRows = false;
        gridOrders.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        gridOrders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        gridOrders.BackgroundColor = Color.White;
        gridOrders.Location = new Point(12, 115);
        gridOrders.Name = "gridOrders";
        gridOrders.ReadOnly = true;
        gridOrders.RowHeadersVisible = false;
        gridOrders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        gridOrders.Size = new Size(966, 443);

        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.WhiteSmoke;
        ClientSize = new Size(990, 570);
        Controls.Add(lblVehicle);
        Controls.Add(lblDate);
        Controls.Add(dtpDate);
        Controls.Add(lblDescription);
        Controls.Add(txtDescription);
        Controls.Add(btnAdd);
        Controls.Add(gridOrders);
        FormBorderStyle = FormBorderStyle.None;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "MainForm2";
        Text = "Create order";
        WindowState = FormWindowState.Maximized;
        Load += new EventHandler(MainForm2_Load);
        ((System.ComponentModel.ISupportInitialize)gridOrders).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
