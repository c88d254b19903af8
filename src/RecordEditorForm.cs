/*
 * Lists every order joined to its vehicle's plate and lets the user mark the chosen order
 * finished, reloading the grid after each change.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Order tracking, hosted in MainForm's panel: lists all orders with their vehicle and state, and
/// marks the chosen order finished.
/// </summary>
public sealed class RecordEditorForm : Form
{
    private DataGridView gridOrders;
    private Button btnFinish;

    public RecordEditorForm()
    {
        InitializeComponent();
    }

    private void RecordEditorForm_Load(object sender, EventArgs e)
    {
        try
        {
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
            DataTable table = new DataTable();
            // The inner join leaves out orders whose VehicleId matches no vehicle. The order Id is
            // aliased No, and btnFinish_Click reads the Id back from that column, so the alias and
            // that lookup must change together.
            new OleDbDataAdapter("SELECT [Orders].[Id] AS [No], [Vehicles].[Plate] AS [Vehicle], [Orders].[OrderDate] AS [Date], [Orders].[Description], IIF([Orders].[Finished] = 1, 'Finished', 'Open') AS [State] FROM [Orders] INNER JOIN [Vehicles] ON [Vehicles].[Id] = [Orders].[VehicleId] ORDER BY [Orders].[Id]", connection).Fill(table);
            gridOrders.DataSource = table;
        }
    }

    private void btnFinish_Click(object sender, EventArgs e)
    {
        try
        {
            using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                connection.Open();
                // Marking an order that is already finished sets the same value again and changes
                // nothing visible.
                OleDbCommand command = new OleDbCommand("UPDATE [Orders] SET [Finished] = 1 WHERE [Id] = @Id", connection);
                // With no rows CurrentRow is null, and the resulting exception is logged by the
                // catch below.
                command.Parameters.Add("@Id", OleDbType.Integer).Value = gridOrders.CurrentRow.Cells["No"].Value;
                command.ExecuteNonQuery();
            }
            LoadOrders();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void InitializeComponent()
    {
        gridOrders = new DataGridView();
        btnFinish = new Button();
        ((System.ComponentModel.ISupportInitialize)gridOrders).BeginInit();
        SuspendLayout();

        gridOrders.AllowUserToAddRows = false;
        gridOrders.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        gridOrders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        gridOrders.BackgroundColor = Color.White;
        gridOrders.Location = new Point(12, 12);
        gridOrders.MultiSelect = false;
        gridOrders.Name = "gridOrders";
        gridOrders.ReadOnly = true;
        gridOrders.RowHeadersVisible = false;
        gridOrders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        gridOrders.Size = new Size(966, 500);

        btnFinish.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnFinish.BackColor = Color.SkyBlue;
        btnFinish.Location = new Point(867, 525);
        btnFinish.Name = "btnFinish";
        btnFinish.Size = new Size(111, 33);
        btnFinish.Text = "Mark finished";
        btnFinish.UseVisualStyleBackColor = false;
        btnFinish.Click += new EventHandler(btnFinish_Click);

        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.WhiteSmoke;
        ClientSize = new Size(990, 570);
        Controls.Add(gridOrders);
        Controls.Add(btnFinish);
        FormBorderStyle = FormBorderStyle.None;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "RecordEditorForm";
        Text = "Order tracking";
        WindowState = FormWindowState.Maximized;
        Load += new EventHandler(RecordEditorForm_Load);
        ((System.ComponentModel.ISupportInitialize)gridOrders).EndInit();
        ResumeLayout(false);
    }
}
