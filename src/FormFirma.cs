/*
 * Keeps the Companies table in a read-only grid and edits it through five text boxes. Choosing a
 * row copies its fields into the boxes, and Add, Update and Delete run parameterized commands and
 * then reload the grid. When Mode is 1, the load step moves the selection to the row whose Id
 * matches SelectedId. Every handler catches its own exceptions and logs them under the form's
 * caption.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Companies: list, add, update and delete. Mode 1 opens with the company SelectedId chosen.
/// </summary>
public sealed class FormFirma : Form
{
    /// <summary>
    /// Set by the caller before the form is shown; only the value 1 changes what happens on load.
    /// </summary>
    public int Mode;
    public string SelectedId;

    private DataGridView grdCompanies;
    private TextBox txtName;
    private TextBox txtContactName;
    private TextBox txtPhone;
    private TextBox txtEmail;
    private TextBox txtAddress;
    private Button btnAdd;
    private Button btnUpdate;
    private Button btnDelete;

    public FormFirma()
    {
        InitializeComponent();
    }

    private void LoadCompanies()
    {
        using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
        {
            DataTable table = new DataTable();
            // The adapter opens and closes the connection itself, so no Open is needed here. The
            // grid's column names come from this SELECT and are the names the other methods use to
            // look up cells.
            new OleDbDataAdapter("SELECT [Id], [Name], [ContactName], [Phone], [Email], [Address] FROM [Companies]", connection).Fill(table);
            grdCompanies.DataSource = table;
        }
    }

    private void FormFirma_Load(object sender, EventArgs e)
    {
        try
        {
            LoadCompanies();
            if (Mode == 1)
            {
                // Ids are compared as text, so SelectedId "7" matches Id 7. With no match, or a
                // null SelectedId, the selection stays where binding put it.
                foreach (DataGridViewRow row in grdCompanies.Rows)
                {
                    if (row.Cells["Id"].Value.ToString() == SelectedId)
                    {
                        // Setting CurrentCell moves the row selection, which raises
                        // SelectionChanged and fills the boxes from this row.
                        grdCompanies.CurrentCell = row.Cells["Name"];
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void grdCompanies_SelectionChanged(object sender, EventArgs e)
    {
        try
        {
            DataGridViewRow row = grdCompanies.CurrentRow;
            if (row != null)
            {
                // A DBNull cell becomes an empty string through ToString, so a blank database
                // field clears the matching box.
                txtName.Text = row.Cells["Name"].Value.ToString();
                txtContactName.Text = row.Cells["ContactName"].Value.ToString();
                txtPhone.Text = row.Cells["Phone"].Value.ToString();
                txtEmail.Text = row.Cells["Email"].Value.ToString();
                txtAddress.Text = row.Cells["Address"].Value.ToString();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs the INSERT or UPDATE with the boxes' values (and, for an UPDATE, the chosen row's Id)
    /// unless the name is empty.
    /// </summary>
    private void SaveCompany(string sql, bool chosenRow)
    {
        // The name is the only required field; the other boxes may be empty and are stored as
        // empty strings.
        if (string.IsNullOrWhiteSpace(txtName.Text))
        {
            MessageBox.Show("Enter the company name.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
        {
            connection.Open();
            OleDbCommand command = new OleDbCommand(sql, connection);
            // OleDb binds these by position, so the Add calls must follow the placeholders' order
            // in the SQL. That is why @Id, which comes last in the UPDATE's WHERE, is added last.
            command.Parameters.Add("@Name", OleDbType.VarChar).Value = txtName.Text;
            command.Parameters.Add("@ContactName", OleDbType.VarChar).Value = txtContactName.Text;
            command.Parameters.Add("@Phone", OleDbType.VarChar).Value = txtPhone.Text;
            command.Parameters.Add("@Email", OleDbType.VarChar).Value = txtEmail.Text;
            command.Parameters.Add("@Address", OleDbType.VarChar).Value = txtAddress.Text;
            if (chosenRow)
            {
                command.Parameters.Add("@Id", OleDbType.Integer).Value = grdCompanies.CurrentRow.Cells["Id"].Value;
            }
            command.ExecuteNonQuery();
        }
        // Reloading rebinds the grid, so the boxes are refilled from whichever row becomes
        // current.
        LoadCompanies();
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            SaveCompany("INSERT INTO [Companies] ([Name], [ContactName], [Phone], [Email], [Address]) VALUES (@Name, @ContactName, @Phone, @Email, @Address)", false);
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            SaveCompany("UPDATE [Companies] SET [Name] = @Name, [ContactName] = @ContactName, [Phone] = @Phone, [Email] = @Email, [Address] = @Address WHERE [Id] = @Id", true);
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                connection.Open();
                OleDbCommand command = new OleDbCommand("DELETE FROM [Companies] WHERE [Id] = @Id", connection);
                // With an empty grid CurrentRow is null, and the resulting exception lands in this
                // handler's catch and is logged.
                command.Parameters.Add("@Id", OleDbType.Integer).Value = grdCompanies.CurrentRow.Cells["Id"].Value;
                command.ExecuteNonQuery();
            }
            LoadCompanies();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void InitializeComponent()
    {
        grdCompanies = new DataGridView();
        txtName = new TextBox();
        txtContactName = new TextBox();
        txtPhone = new TextBox();
        txtEmail = new TextBox();
        txtAddress = new TextBox();
        btnAdd = new Button();
        btnUpdate = new Button();
        btnDelete = new Button();
        ((System.ComponentModel.ISupportInitialize)grdCompanies).BeginInit();
        SuspendLayout();

        grdCompanies.AllowUserToAddRows = false;
        grdCompanies.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        grdCompanies.Location = new Point(12, 12);
        grdCompanies.MultiSelect = false;
        grdCompanies.ReadOnly = true;
        grdCompanies.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        grdCompanies.Size = new Size(660, 280);
        grdCompanies.SelectionChanged += new EventHandler(grdCompanies_SelectionChanged);

        string[] captions = { "Name:", "Contact:", "Phone:", "E-mail:", "Address:" };
        TextBox[] boxes = { txtName, txtContactName, txtPhone, txtEmail, txtAddress };
        for (int i = 0; i < boxes.Length; i++)
        {
            Controls.Add(new Label { AutoSize = true, Location = new Point(12, 307 + i * 26), Text = captions[i] });
            boxes[i].Location = new Point(80, 304 + i * 26);
            boxes[i].Size = new Size(380, 20);
            Controls.Add(boxes[i]);
        }

        btnAdd.Location = new Point(480, 302);
        btnAdd.Size = new Size(90, 28);
        btnAdd.Text = "Add";
        btnAdd.Click += new EventHandler(btnAdd_Click);

        btnUpdate.Location = new Point(480, 336);
        btnUpdate.Size = new Size(90, 28);
        btnUpdate.Text = "Update";
        btnUpdate.Click += new EventHandler(btnUpdate_Click);

        btnDelete.Location = new Point(480, 370);
        btnDelete.Size = new Size(90, 28);
        btnDelete.Text = "Delete";
        btnDelete.Click += new EventHandler(btnDelete_Click);

        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(684, 436);
        Controls.Add(grdCompanies);
        Controls.Add(btnAdd);
        Controls.Add(btnUpdate);
        Controls.Add(btnDelete);
        Name = "FormFirma";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Companies";
        Load += new EventHandler(FormFirma_Load);
        ((System.ComponentModel.ISupportInitialize)grdCompanies).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
