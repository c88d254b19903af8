/*
 * Shows database records in a grid, filtered by the text typed in the name box, and lets the user
 * add, rename and delete them through OLE DB. Each SQL statement is built by joining
 * ResourceStrings fragments around user text that has passed through EscapeSql. Clicking a grid
 * row stores its first-column id in selectedId and loads that record's name into the lower text
 * box, and Update and Delete then act on that id. After any change the grid is reloaded, and an
 * open RecordEditorForm2 also reloads its category list. Exceptions are caught in every handler
 * and passed to ErrorLogger.Log with the form title and current time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordManagerForm : Form
{
    /// <summary>
    /// Id text taken from the first cell of the clicked row. It starts as null and is reset to
    /// empty after an add or delete, and Delete treats null or empty as no selection.
    /// </summary>
    private string selectedId;
    private IContainer components;
    private GroupBox groupBox;
    private Button deleteButton;
    private Button addButton;
    private TextBox nameTextBox;
    private Label nameLabel;
    private Button updateButton;
    private TextBox selectedNameTextBox;
    private Label selectedNameLabel;
    private DataGridView recordsGridView;

    public RecordManagerForm()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Doubles every single quote so the value can sit inside a quoted SQL literal, so O'Neil
    /// becomes O''Neil. Null stays null, and string concatenation then adds nothing for it.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    private void RecordManagerForm_Load(object sender, EventArgs e)
    {
        try
        {
            this.LoadRecords();
        }
        catch (Exception ex)
        {

            ErrorLogger.Log(ex.Message, this.Text, DateTime.Now.ToString());
        }

    }

    /// <summary>
    /// Uses the name box text as a filter inside the query, so it runs on load, on every keystroke
    /// and after each add, update and delete. The connection is never opened here, because
    /// DataAdapter.Fill opens a closed connection and closes it again.
    /// </summary>
    private void LoadRecords()
    {
        try
        {

            OleDbConnection cn = new OleDbConnection(ConnectionFactory.GetConnectionString());
            string SQL = ResourceStrings.Get(1316313202) + EscapeSql(this.nameTextBox.Text) + ResourceStrings.Get(1316313150);
            OleDbDataAdapter DB = new OleDbDataAdapter(SQL, cn);
            DataSet DS = new DataSet();
            DB.Fill(DS, ResourceStrings.Get(1316313113));
            this.recordsGridView.DataSource = DS.Tables[0];
            // The id column stays in each row's cells while hidden, which is where
            // RecordsGridView_CellClick reads it. The result must have at least two columns, or
            // these lines throw and the error is logged.
            this.recordsGridView.Columns[0].Visible = false;
            this.recordsGridView.Columns[1].HeaderText = ResourceStrings.Get(1316313099);
        }
        catch (Exception ex)
        {

            ErrorLogger.Log(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    private void AddButton_Click(object sender, EventArgs e)
    {
        try
        {
            // Only an exactly empty string is rejected, so a name made of spaces is still checked
            // and inserted.
            if (this.nameTextBox.Text != string.Empty)
            {
                // IsNameTaken returns 1 when its query yields any row, and only 0 lets the insert
                // go ahead.
                if (this.IsNameTaken(this.nameTextBox.Text) == 0)
                {
                    using (OleDbConnection cn = new OleDbConnection(ConnectionFactory.GetConnectionString()))
                    {
                        cn.Open();
                        string SQL = ResourceStrings.Get(1316313593) + EscapeSql(this.nameTextBox.Text) + ResourceStrings.Get(1316313521);
                        OleDbCommand cmd = new OleDbCommand(SQL, cn);
                        cmd.ExecuteNonQuery();
                        cn.Close();
                    }
                    MessageBox.Show(ResourceStrings.Get(1316313534), ResourceStrings.Get(1316298376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Clearing the box raises TextChanged, which already reloads the grid, so the
                    // explicit LoadRecords below runs a second query.
                    this.nameTextBox.Text = string.Empty;
                    this.LoadRecords();
                    // The editor window is found by form name among open forms and cast with as.
                    // When it is open, its category list is reloaded so it shows the change.
                    RecordEditorForm2 frm = Application.OpenForms[ResourceStrings.Get(1316303382)] as RecordEditorForm2;

                    if (frm != null)
                    {
                        frm.LoadCategoryList();
                        frm.Refresh();
                    }
                    // The selection is cleared after the list reloads, so Delete and Update need a
                    // fresh row click.
                    this.selectedId = string.Empty;
                    this.selectedNameTextBox.Text = string.Empty;

                }
                else
                {
                    MessageBox.Show(ResourceStrings.Get(1316313469), ResourceStrings.Get(1316297950), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            else
            {
                MessageBox.Show(ResourceStrings.Get(1316313376), ResourceStrings.Get(1316297950), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.ActiveControl = this.nameTextBox;
            }
        }
        catch (Exception ex)
        {

            ErrorLogger.Log(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Reads the record for selectedId into the lower text box. When several rows come back the
    /// last one wins, and when none do the box keeps its previous text.
    /// </summary>
    private void LoadSelectedRecord()
    {
        try
        {
            using (OleDbConnection cn = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                cn.Open();
                string SQL = ResourceStrings.Get(1316313827) + EscapeSql(this.selectedId) + ResourceStrings.Get(1316298161);
                OleDbCommand cmd = new OleDbCommand(SQL, cn);
                using (OleDbDataReader read = cmd.ExecuteReader())
                {
                    while (read.Read())
                    {
                        this.selectedNameTextBox.Text = read[ResourceStrings.Get(1316292603)].ToString();

                    }
                }
                cn.Close();
            }
        }
        catch (Exception ex)
        {

            ErrorLogger.Log(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// The button works as a two-state switch keyed on its own Text: the caption set in
    /// InitializeComponent means browsing, and the other caption means editing. Any other caption
    /// makes a click do nothing.
    /// </summary>
    private void UpdateButton_Click(object sender, EventArgs e)
    {
        try
        {
            #region guncelle

            if (this.updateButton.Text == ResourceStrings.Get(1316313789))
            {
                // Entering edit mode disables the grid, Add and Delete, so selectedId cannot
                // change while the name is being edited.
                if (this.selectedNameTextBox.Text != string.Empty)
                {
                    this.updateButton.Text = ResourceStrings.Get(1316313712);
                    this.recordsGridView.Enabled = false;
                    this.addButton.Enabled = false;
                    this.deleteButton.Enabled = false;
                    this.selectedNameTextBox.Enabled = true;
                }
                else
                {
                    MessageBox.Show(ResourceStrings.Get(1316313669), ResourceStrings.Get(1316297950), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }


            #endregion

            #region kaydet

            else if (this.updateButton.Text == ResourceStrings.Get(1316313712))
            {
                // The new name is checked together with selectedId, and 0 means the save may
                // proceed.
                if (this.IsDetailTaken(this.selectedNameTextBox.Text) == 0)
                {
                    // When UpdateRecord returns false the form stays in edit mode with the other
                    // controls still disabled, so the user can correct the name and click again.
                    if (this.UpdateRecord())
                    {
                        this.LoadRecords();

                        MessageBox.Show(ResourceStrings.Get(1316313642), ResourceStrings.Get(1316298376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.updateButton.Text = ResourceStrings.Get(1316313789);
                        this.recordsGridView.Enabled = true;
                        this.addButton.Enabled = true;
                        this.deleteButton.Enabled = true;
                        this.selectedNameTextBox.Enabled = false;
                    }
                }
                else
                {
                    // The message embeds the typed name, focus returns to the edit box, and edit
                    // mode stays on.
                    MessageBox.Show(ResourceStrings.Get(1316314089) + this.selectedNameTextBox.Text + ResourceStrings.Get(1316314036), ResourceStrings.Get(1316297950), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.ActiveControl = this.selectedNameTextBox;
                }
            }
            #endregion
        }
        catch (Exception ex)
        {

            ErrorLogger.Log(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Writes the edited name for the selected id, then reloads the editor window's list. Errors
    /// here are logged and shown inside this method, and the result tells the caller whether it
    /// worked.
    /// </summary>
    private bool UpdateRecord()
    {
        try
        {
            using (OleDbConnection cn = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                cn.Open();
                string SQL = ResourceStrings.Get(1316313981) + EscapeSql(this.selectedNameTextBox.Text) + ResourceStrings.Get(1316313932) + EscapeSql(this.selectedId) + ResourceStrings.Get(1316298161);
                OleDbCommand cmd = new OleDbCommand(SQL, cn);
                cmd.ExecuteNonQuery();
                cn.Close();
            }

            RecordEditorForm2 frm = Application.OpenForms[ResourceStrings.Get(1316303382)] as RecordEditorForm2;

            if (frm != null)
            {
                frm.LoadCategoryList();
                frm.Refresh();
            }
            return true;
        }
        catch (Exception ex)
        {

            ErrorLogger.Log(ex.Message, this.Text, DateTime.Now.ToString());
            MessageBox.Show("The vehicle type could not be updated: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }

    /// <summary>
    /// Returns 1 if the query built from text and the current selectedId field yields at least one
    /// row, otherwise 0. It opens its own connection, and any exception propagates to
    /// UpdateButton_Click's handler, which logs it.
    /// </summary>
    public int IsDetailTaken(string text)
    {
        int result = 0;
        using (OleDbConnection cn = new OleDbConnection(ConnectionFactory.GetConnectionString()))
        {
            cn.Open();
            string SQL = ResourceStrings.Get(1316313889) + EscapeSql(text) + ResourceStrings.Get(1316314344) + EscapeSql(this.selectedId) + ResourceStrings.Get(1316298161);
            OleDbCommand cmd = new OleDbCommand(SQL, cn);
            using (OleDbDataReader read = cmd.ExecuteReader())
            {
                while (read.Read())
                {
                    result = 1;

                }
            }
            cn.Close();
        }
        return result;
    }

    /// <summary>
    /// Same row-exists test as IsDetailTaken, built from the text alone. Exceptions propagate to
    /// AddButton_Click's handler.
    /// </summary>
    public int IsNameTaken(string text)
    {
        int result = 0;
        using (OleDbConnection cn = new OleDbConnection(ConnectionFactory.GetConnectionString()))
        {
            cn.Open();
            string SQL = ResourceStrings.Get(1316313889) + EscapeSql(text) + ResourceStrings.Get(1316313521);
            OleDbCommand cmd = new OleDbCommand(SQL, cn);
            using (OleDbDataReader read = cmd.ExecuteReader())
            {
                while (read.Read())
                {
                    result = 1;
                }
            }

            cn.Close();
        }

        return result;
    }

    private void DeleteButton_Click(object sender, EventArgs e)
    {
        try
        {
            // There is no confirmation prompt, so a single click with a row selected deletes it.
            if (!string.IsNullOrEmpty(this.selectedId))
            {
                using (OleDbConnection cn = new OleDbConnection(ConnectionFactory.GetConnectionString()))
                {
                    cn.Open();
                    string SQL = ResourceStrings.Get(1316314333) + EscapeSql(this.selectedId) + ResourceStrings.Get(1316298161);
                    OleDbCommand cmd = new OleDbCommand(SQL, cn);
                    cmd.ExecuteNonQuery();
                    cn.Close();
                }
                MessageBox.Show(ResourceStrings.Get(1316314286), ResourceStrings.Get(1316298376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.LoadRecords();
                RecordEditorForm2 frm = Application.OpenForms[ResourceStrings.Get(1316303382)] as RecordEditorForm2;

                if (frm != null)
                {
                    frm.LoadCategoryList();
                    frm.Refresh();
                }
                // Clearing the id stops a second Delete click from targeting the removed row.
                this.selectedId = string.Empty;
                this.selectedNameTextBox.Text = string.Empty;

            }
            else
            {
                MessageBox.Show(ResourceStrings.Get(1316314215), ResourceStrings.Get(1316297950), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {

            ErrorLogger.Log(ex.Message, this.Text, DateTime.Now.ToString());
        }


    }

    /// <summary>
    /// A click on the column header gives RowIndex -1, so the Rows indexer throws and the exception
    /// is logged, and selectedId keeps its old value.
    /// </summary>
    private void RecordsGridView_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            this.selectedId = this.recordsGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
            this.LoadSelectedRecord();

        }
        catch (Exception ex)
        {

            ErrorLogger.Log(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Every change to the text, including clearing it from code, runs one database query through
    /// LoadRecords.
    /// </summary>
    private void NameTextBox_TextChanged(object sender, EventArgs e)
    {
        try
        {
            this.LoadRecords();
        }
        catch (Exception ex)
        {

            ErrorLogger.Log(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        // The components container is disposed only on an explicit dispose, and base.Dispose then
        // disposes the child controls.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and wires the controls. The update button's starting Text is the browse-state caption
    /// UpdateButton_Click compares against, and the selected-name box starts disabled until edit
    /// mode enables it. The grid is read-only, single-select and selects whole rows, and the form
    /// is fixed-size, stays on top and is centred on screen.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordManagerForm));
        this.groupBox = new GroupBox();
        this.recordsGridView = new DataGridView();
        this.updateButton = new Button();
        this.selectedNameTextBox = new TextBox();
        this.selectedNameLabel = new Label();
        this.deleteButton = new Button();
        this.addButton = new Button();
        this.nameTextBox = new TextBox();
        this.nameLabel = new Label();
        this.groupBox.SuspendLayout();
        ((ISupportInitialize)this.recordsGridView).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox
        // 
        this.groupBox.BackColor = Color.Transparent;
        this.groupBox.Controls.Add(this.recordsGridView);
        this.groupBox.Controls.Add(this.updateButton);
        this.groupBox.Controls.Add(this.selectedNameTextBox);
        this.groupBox.Controls.Add(this.selectedNameLabel);
        this.groupBox.Controls.Add(this.deleteButton);
        this.groupBox.Controls.Add(this.addButton);
        this.groupBox.Controls.Add(this.nameTextBox);
        this.groupBox.Controls.Add(this.nameLabel);
        this.groupBox.Location = new Point(12, 12);
        this.groupBox.Name = ResourceStrings.Get(1316304406);
        this.groupBox.Size = new Size(286, 357);
        this.groupBox.TabIndex = 3;
        this.groupBox.TabStop = false;
        this.groupBox.Text = ResourceStrings.Get(1316314146);
        // 
        // recordsGridView
        // 
        this.recordsGridView.AllowUserToResizeColumns = false;
        this.recordsGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.recordsGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.recordsGridView.BackgroundColor = Color.White;
        this.recordsGridView.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.recordsGridView.ColumnHeadersHeight = 25;
        this.recordsGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = SystemColors.Window;
        cellStyle.Font = new Font(ResourceStrings.Get(1316296514), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        cellStyle.ForeColor = SystemColors.ControlText;
        cellStyle.Padding = new Padding(3);
        cellStyle.SelectionBackColor = Color.YellowGreen;
        cellStyle.SelectionForeColor = Color.Black;
        cellStyle.WrapMode = DataGridViewTriState.False;
        this.recordsGridView.DefaultCellStyle = cellStyle;
        this.recordsGridView.GridColor = Color.White;
        this.recordsGridView.Location = new Point(6, 49);
        this.recordsGridView.MultiSelect = false;
        this.recordsGridView.Name = ResourceStrings.Get(1316314127);
        this.recordsGridView.ReadOnly = true;
        this.recordsGridView.RowHeadersVisible = false;
        this.recordsGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.recordsGridView.Size = new Size(274, 213);
        this.recordsGridView.TabIndex = 50;
        this.recordsGridView.CellClick += new DataGridViewCellEventHandler(this.RecordsGridView_CellClick);
        // 
        // updateButton
        // 
        this.updateButton.BackColor = Color.SkyBlue;
        this.updateButton.Location = new Point(9, 296);
        this.updateButton.Name = ResourceStrings.Get(1316314597);
        this.updateButton.Size = new Size(271, 23);
        this.updateButton.TabIndex = 41;
        this.updateButton.Text = ResourceStrings.Get(1316313789);
        this.updateButton.UseVisualStyleBackColor = false;
        this.updateButton.Click += new EventHandler(this.UpdateButton_Click);
        // 
        // selectedNameTextBox
        // 
        this.selectedNameTextBox.Enabled = false;
        this.selectedNameTextBox.Location = new Point(43, 268);
        this.selectedNameTextBox.Name = ResourceStrings.Get(1316314560);
        this.selectedNameTextBox.Size = new Size(237, 20);
        this.selectedNameTextBox.TabIndex = 39;
        // 
        // selectedNameLabel
        // 
        this.selectedNameLabel.AutoSize = true;
        this.selectedNameLabel.Location = new Point(6, 271);
        this.selectedNameLabel.Name = ResourceStrings.Get(1316296264);
        this.selectedNameLabel.Size = new Size(31, 13);
        this.selectedNameLabel.TabIndex = 38;
        this.selectedNameLabel.Text = ResourceStrings.Get(1316314549);
        // 
        // deleteButton
        // 
        this.deleteButton.BackColor = Color.LightPink;
        this.deleteButton.Location = new Point(9, 325);
        this.deleteButton.Name = ResourceStrings.Get(1316314528);
        this.deleteButton.Size = new Size(271, 23);
        this.deleteButton.TabIndex = 37;
        this.deleteButton.Text = ResourceStrings.Get(1316314523);
        this.deleteButton.UseVisualStyleBackColor = false;
        this.deleteButton.Click += new EventHandler(this.DeleteButton_Click);
        // 
        // addButton
        // 
        this.addButton.BackColor = Color.SkyBlue;
        this.addButton.Location = new Point(205, 20);
        this.addButton.Name = ResourceStrings.Get(1316314472);
        this.addButton.Size = new Size(75, 23);
        this.addButton.TabIndex = 2;
        this.addButton.Text = ResourceStrings.Get(1316306682);
        this.addButton.UseVisualStyleBackColor = false;
        this.addButton.Click += new EventHandler(this.AddButton_Click);
        // 
        // nameTextBox
        // 
        this.nameTextBox.Location = new Point(77, 22);
        this.nameTextBox.Name = ResourceStrings.Get(1316314461);
        this.nameTextBox.Size = new Size(122, 20);
        this.nameTextBox.TabIndex = 1;
        this.nameTextBox.TextChanged += new EventHandler(this.NameTextBox_TextChanged);
        // 
        // nameLabel
        // 
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new Point(6, 25);
        this.nameLabel.Name = ResourceStrings.Get(1316296210);
        this.nameLabel.Size = new Size(61, 13);
        this.nameLabel.TabIndex = 0;
        this.nameLabel.Text = ResourceStrings.Get(1316314423);
        // 
        // RecordManagerForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(309, 381);
        this.Controls.Add(this.groupBox);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((Icon)(resources.GetObject(ResourceStrings.Get(1316296708))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.Get(1316314404);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.Get(1316314391);
        this.TopMost = true;
        this.Load += new EventHandler(this.RecordManagerForm_Load);
        this.groupBox.ResumeLayout(false);
        this.groupBox.PerformLayout();
        ((ISupportInitialize)this.recordsGridView).EndInit();
        this.ResumeLayout(false);
    }
}
