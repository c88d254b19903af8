using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Vehicles: a searchable list and the chosen vehicle's fields, with new/save, update, remove,
/// clear and print. The chosen vehicle is kept in MainForm.selectedValue and selectedText, which
/// the other screens share. The Save and Update buttons keep their mode in their caption text.
/// </summary>
public sealed class RecordEditorForm2 : Form
{
    private IContainer components = null;
    private GroupBox groupBoxDetails;
    private GroupBox groupBoxSearch;
    private DataGridView vehicleGrid;
    private TextBox searchTextBox;
    private TextBox chassisTextBox;
    private Label chassisLabel;
    private TextBox keyNoTextBox;
    private Label keyNoLabel;
    private TextBox registrationSerialTextBox;
    private Label registrationSerialLabel;
    private ComboBox vehicleTypeComboBox;
    private Label vehicleTypeLabel;
    private TextBox plateTextBox;
    private Label plateLabel;
    private TextBox modelTextBox;
    private Label modelLabel;
    private TextBox brandTextBox;
    private Label brandLabel;
    private ComboBox insuranceStatusComboBox;
    private Label insuranceStatusLabel;
    private ComboBox insuranceComboBox;
    private Label insuranceLabel;
    private ComboBox statusComboBox;
    private Label statusLabel;
    private TextBox engineNoTextBox;
    private Label engineNoLabel;
    private Label userLabel;
    private TextBox noteTextBox;
    private Label noteLabel;
    private Button destroyButton;
    private Button removeButton;
    private Button updateButton;
    private Button saveButton;
    private Label vehicleTypeLinkLabel;
    private ToolTip toolTip;
    private TextBox kjmTextBox;
    private Label kjmLabel;
    private PictureBox pictureBox;
    private Label assistantLabel;
    private ComboBox assistantComboBox;
    private TextBox userTextBox;
    private Label assistantLinkLabel;
    private Button printButton;

    public RecordEditorForm2()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The type and assistant lists are bound before LoadSelectedVehicle, since setting
    /// SelectedValue on an unbound combo box selects nothing. Each loader logs its own errors, so
    /// one failing does not stop the rest.
    /// </summary>
    private void Form_Load(object sender, EventArgs e)
    {
        try
        {
            LoadVehicleGrid();
            LoadCategoryList();
            LoadAssistantList();
            LoadSelectedVehicle();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal: a'b becomes
    /// a''b. Null stays null, which concatenates as an empty string.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    private void LoadAssistantList()
    {
        try
        {
            using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                connection.Open();
                OleDbDataAdapter adapter = new OleDbDataAdapter(AppConfig.AssistantListQuery, connection);
                DataTable table = new DataTable();
                adapter.Fill(table);
                // The members are set before DataSource so the binding uses them at once.
                assistantComboBox.ValueMember = ResourceStrings.Get(1316297526);
                assistantComboBox.DisplayMember = ResourceStrings.Get(1316292164);
                assistantComboBox.DataSource = table;
                connection.Close();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    public void LoadCategoryList()
    {
        try
        {
            using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                connection.Open();
                // Unbinding first lets the member names be set again when this is called more than
                // once.
                vehicleTypeComboBox.DataSource = null;
                OleDbDataAdapter adapter = new OleDbDataAdapter(ResourceStrings.Get(1316292150), connection);
                DataTable table = new DataTable();
                adapter.Fill(table);
                vehicleTypeComboBox.ValueMember = ResourceStrings.Get(1316297526);
                vehicleTypeComboBox.DisplayMember = ResourceStrings.Get(1316292603);
                vehicleTypeComboBox.DataSource = table;
                connection.Close();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void LoadVehicleGrid()
    {
        try
        {
            // The connection is not opened here, because Fill opens and closes it itself.
            OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString());
            string query = string.Empty;
            // The placeholder text or an empty box lists every vehicle.
            if (searchTextBox.Text == "Ara.." || searchTextBox.Text == string.Empty)
            {
                query = AppConfig.VehicleListQuery + ResourceStrings.Get(1316292574);
            }
            else
            {
                // The search text appears twice in the filter built around VehicleListQuery.
                string search = EscapeSql(searchTextBox.Text);
                query = string.Concat(new string[]
                {
                    AppConfig.VehicleListQuery,
                    ResourceStrings.Get(1316292514),
                    search,
                    ResourceStrings.Get(1316292488),
                    search,
                    ResourceStrings.Get(1316292440)
                });
            }
            OleDbDataAdapter adapter = new OleDbDataAdapter(query, connection);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, ResourceStrings.Get(1316297362));
            vehicleGrid.DataSource = dataSet.Tables[0];
            // The indexes follow VehicleListQuery's select order: Id (hidden), then Plate and
            // VehicleType.
            vehicleGrid.Columns[0].Visible = false;
            vehicleGrid.Columns[1].HeaderText = ResourceStrings.Get(1316292387);
            vehicleGrid.Columns[1].Width = 80;
            vehicleGrid.Columns[2].HeaderText = "Tipi / I";
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void SearchTextBox_MouseClick(object sender, MouseEventArgs e)
    {
        try
        {
            // Clearing the placeholder fires TextChanged, which reloads the full list.
            if (searchTextBox.Text == "Ara..")
            {
                searchTextBox.Text = string.Empty;
                searchTextBox.ForeColor = Color.Black;
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void SearchTextBox_TextChanged(object sender, EventArgs e)
    {
        try
        {
            // Every change of the text queries the database again.
            LoadVehicleGrid();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void VehicleGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // Cells 0 and 1 are the hidden Id and the plate. A click on the header row gives index
            // -1 and throws, and the exception is logged.
            MainForm.selectedValue = vehicleGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
            MainForm.selectedText = vehicleGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
            // The fields are cleared first, so a vehicle whose detail row is missing leaves them
            // empty.
            SetFormState(true, true, true);
            LoadSelectedVehicle();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void LoadSelectedVehicle()
    {
        try
        {
            using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                connection.Open();
                // The Id is written into the query text between two ResourceStrings pieces.
                string query = AppConfig.VehicleDetailQuery + ResourceStrings.Get(1316292379) + EscapeSql(MainForm.selectedValue) + ResourceStrings.Get(1316298161);
                OleDbCommand command = new OleDbCommand(query, connection);
                using (OleDbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // MainForm is found by name among the open forms. If it isn't open, this
                        // gives null, the next line throws, and no field is filled.
                        MainForm mainForm = Application.OpenForms[ResourceStrings.Get(1316305147)] as MainForm;
                        mainForm.SelectedValueLabel.Text = reader[ResourceStrings.Get(1316295140)].ToString();
                        plateTextBox.Text = reader[ResourceStrings.Get(1316295140)].ToString();
                        vehicleTypeComboBox.SelectedValue = reader[ResourceStrings.Get(1316305130)].ToString();
                        registrationSerialTextBox.Text = reader[ResourceStrings.Get(1316305110)].ToString();
                        keyNoTextBox.Text = reader[ResourceStrings.Get(1316305090)].ToString();
                        chassisTextBox.Text = reader[ResourceStrings.Get(1316305075)].ToString();
                        engineNoTextBox.Text = reader[ResourceStrings.Get(1316305058)].ToString();
                        kjmTextBox.Text = reader[ResourceStrings.Get(1316305042)].ToString();
                        statusComboBox.Text = reader[ResourceStrings.Get(1316305027)].ToString();
                        insuranceComboBox.Text = reader[ResourceStrings.Get(1316305039)].ToString();
                        insuranceStatusComboBox.Text = reader[ResourceStrings.Get(1316305019)].ToString();
                        string assistant = reader[ResourceStrings.Get(1316304999)].ToString();
                        // An empty assistant clears the choice. Otherwise the value is converted
                        // to int so it equals the bound values. A non-numeric value throws, which
                        // leaves brand, model, user and note unfilled.
                        if (assistant == string.Empty)
                        {
                            assistantComboBox.SelectedIndex = -1;
                        }
                        else
                        {
                            assistantComboBox.SelectedValue = Convert.ToInt32(assistant);
                        }
                        brandTextBox.Text = reader[ResourceStrings.Get(1316304976)].ToString();
                        modelTextBox.Text = reader[ResourceStrings.Get(1316304989)].ToString();
                        userTextBox.Text = reader[ResourceStrings.Get(1316304973)].ToString();
                        noteTextBox.Text = reader[ResourceStrings.Get(1316304931)].ToString();
                    }
                }
                connection.Close();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void SaveButton_Click(object sender, EventArgs e)
    {
        try
        {
            SaveOrStartNew();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void SaveOrStartNew()
    {
        try
        {
            // The idle caption is "Yeni", and the other caption means a new vehicle is being
            // entered. Changing either caption changes this logic, and ResetForm must set the same
            // text.
            if (saveButton.Text == "Yeni")
            {
                saveButton.Text = ResourceStrings.Get(1316297479);
                // The fields are cleared and the list disabled so a row click can't overwrite the
                // entry. Update and remove wait until the entry is saved.
                SetFormState(true, true, false);
                updateButton.Enabled = false;
                removeButton.Enabled = false;
            }
            else if (saveButton.Text == ResourceStrings.Get(1316297479))
            {
                // The plate is the only field checked before the insert.
                if (plateTextBox.Text != string.Empty)
                {
                    if (InsertVehicle())
                    {
                        saveButton.Text = "Yeni";
                        LoadVehicleGrid();
                        // This is set only after a successful insert.
                        MainForm.reloadPending = 1;
                        SetFormState(false, false, true);
                        updateButton.Enabled = true;
                        removeButton.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show(ResourceStrings.Get(1316304943), ResourceStrings.Get(1316297950), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// OleDb binds parameters by position, not by name, so this order must match the placeholders
    /// of both the insert and the update text. The assistant's type differs: Integer for the
    /// insert, Numeric for the update.
    /// </summary>
    private void AddVehicleParameters(OleDbCommand command, OleDbType assistantType)
    {
        command.Parameters.Add(ResourceStrings.Get(1316305610), OleDbType.VarChar).Value = plateTextBox.Text;
        command.Parameters.Add(ResourceStrings.Get(1316305589), OleDbType.Integer).Value = vehicleTypeComboBox.SelectedValue;
        command.Parameters.Add(ResourceStrings.Get(1316305574), OleDbType.VarChar).Value = registrationSerialTextBox.Text;
        command.Parameters.Add(ResourceStrings.Get(1316305555), OleDbType.VarChar).Value = keyNoTextBox.Text;
        command.Parameters.Add(ResourceStrings.Get(1316305537), OleDbType.VarChar).Value = chassisTextBox.Text;
        command.Parameters.Add(ResourceStrings.Get(1316305521), OleDbType.VarChar).Value = engineNoTextBox.Text;
        command.Parameters.Add(ResourceStrings.Get(1316305510), OleDbType.VarChar).Value = kjmTextBox.Text;
        command.Parameters.Add(ResourceStrings.Get(1316305492), OleDbType.VarChar).Value = statusComboBox.Text;
        command.Parameters.Add(ResourceStrings.Get(1316305473), OleDbType.VarChar).Value = insuranceComboBox.Text;
        command.Parameters.Add(ResourceStrings.Get(1316305458), OleDbType.VarChar).Value = insuranceStatusComboBox.Text;
        command.Parameters.Add(ResourceStrings.Get(1316305471), assistantType).Value = assistantComboBox.SelectedValue;
        command.Parameters.Add(ResourceStrings.Get(1316305449), OleDbType.VarChar).Value = brandTextBox.Text;
        command.Parameters.Add(ResourceStrings.Get(1316305435), OleDbType.VarChar).Value = modelTextBox.Text;
        command.Parameters.Add(ResourceStrings.Get(1316305416), OleDbType.VarChar).Value = userTextBox.Text;
        command.Parameters.Add(ResourceStrings.Get(1316305919), OleDbType.VarChar).Value = noteTextBox.Text;
    }

    /// <summary>
    /// Returns false after showing the error, so the caller stays in entry mode for another try.
    /// </summary>
    private bool InsertVehicle()
    {
        try
        {
            using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                string query = ResourceStrings.Get(1316305360);
                connection.Open();
                OleDbCommand command = new OleDbCommand(query, connection);
                AddVehicleParameters(command, OleDbType.Integer);
                command.ExecuteNonQuery();
                connection.Close();
            }
            MessageBox.Show(ResourceStrings.Get(1316305896), ResourceStrings.Get(1316298376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return true;
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
            MessageBox.Show("The vehicle could not be saved: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }

    private void SetFormState(bool editMode, bool clear, bool gridEnabled)
    {
        try
        {
            // Each combo box goes to its first item. A box with no items throws here, and the
            // list's Enabled is then left unchanged.
            if (clear)
            {
                plateTextBox.Text = string.Empty;
                vehicleTypeComboBox.SelectedIndex = 0;
                registrationSerialTextBox.Text = string.Empty;
                keyNoTextBox.Text = string.Empty;
                chassisTextBox.Text = string.Empty;
                engineNoTextBox.Text = string.Empty;
                statusComboBox.SelectedIndex = 0;
                insuranceComboBox.SelectedIndex = 0;
                insuranceStatusComboBox.SelectedIndex = 0;
                assistantComboBox.SelectedIndex = 0;
                brandTextBox.Text = string.Empty;
                modelTextBox.Text = string.Empty;
                userTextBox.Text = string.Empty;
                noteTextBox.Text = string.Empty;
                kjmTextBox.Text = string.Empty;
            }
            vehicleGrid.Enabled = gridEnabled;
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void UpdateButton_Click(object sender, EventArgs e)
    {
        try
        {
            ToggleUpdate();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void ToggleUpdate()
    {
        try
        {
            // Both branches need a chosen vehicle, because the update's WHERE uses its Id.
            if (MainForm.selectedValue != string.Empty)
            {
                // This is the same caption-driven toggle as SaveOrStartNew. The first press opens
                // editing, keeps the loaded values and disables the list. The second press saves.
                if (updateButton.Text == "Güncelle")
                {
                    updateButton.Text = ResourceStrings.Get(1316297915);
                    SetFormState(true, false, false);
                    saveButton.Enabled = false;
                    removeButton.Enabled = false;
                }
                else if (updateButton.Text == ResourceStrings.Get(1316297915))
                {
                    if (plateTextBox.Text != string.Empty)
                    {
                        if (UpdateVehicle())
                        {
                            updateButton.Text = "Güncelle";
                            SetFormState(false, false, true);
                            saveButton.Enabled = true;
                            removeButton.Enabled = true;
                            LoadVehicleGrid();
                        }
                    }
                    else
                    {
                        MessageBox.Show(ResourceStrings.Get(1316305835), ResourceStrings.Get(1316297950), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.Get(1316305764), ResourceStrings.Get(1316295291), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private bool UpdateVehicle()
    {
        try
        {
            using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                // Only the Id is written into the text. All field values are bound by
                // AddVehicleParameters.
                string query = ResourceStrings.Get(1316305732) + EscapeSql(MainForm.selectedValue) + ResourceStrings.Get(1316298161);
                connection.Open();
                OleDbCommand command = new OleDbCommand(query, connection);
                AddVehicleParameters(command, OleDbType.Numeric);
                command.ExecuteNonQuery();
                connection.Close();
            }
            MessageBox.Show(ResourceStrings.Get(1316305979), ResourceStrings.Get(1316298376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return true;
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
            MessageBox.Show("The vehicle could not be updated: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }

    private void RemoveButton_Click(object sender, EventArgs e)
    {
        try
        {
            RemoveVehicle();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void RemoveVehicle()
    {
        try
        {
            if (MainForm.selectedValue != string.Empty)
            {
                // Nothing is deleted unless the user answers Yes.
                DialogResult result = MessageBox.Show(ResourceStrings.Get(1316306402), ResourceStrings.Get(1316295291), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
                    {
                        connection.Open();
                        string query = ResourceStrings.Get(1316306223) + EscapeSql(MainForm.selectedValue) + ResourceStrings.Get(1316298161);
                        OleDbCommand command = new OleDbCommand(query, connection);
                        command.ExecuteNonQuery();
                        connection.Close();
                        connection.Dispose();
                        command.Dispose();
                    }
                    // The fields are cleared and the list re-enabled only after the delete has
                    // run.
                    SetFormState(false, true, true);
                    MessageBox.Show(ResourceStrings.Get(1316295595), ResourceStrings.Get(1316298376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    LoadVehicleGrid();
                }
                else
                {
                    MessageBox.Show(ResourceStrings.Get(1316295530), ResourceStrings.Get(1316295477), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.Get(1316305764), ResourceStrings.Get(1316295291), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
            MessageBox.Show("The vehicle could not be deleted: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// A double-click first fires CellClick, which loads the row. This then enters update mode and
    /// disables the list, so no second double-click can arrive until the update ends.
    /// </summary>
    private void VehicleGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            UpdateButton_Click(null, null);
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void DestroyButton_Click(object sender, EventArgs e)
    {
        try
        {
            ResetForm();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Returns both buttons to their idle captions and clears the choice. Errors here are ignored,
    /// not logged.
    /// </summary>
    private void ResetForm()
    {
        try
        {
            SetFormState(false, true, true);
            MainForm.selectedValue = string.Empty;
            saveButton.Text = "Yeni";
            updateButton.Text = "Güncelle";
            saveButton.Enabled = true;
            updateButton.Enabled = true;
            removeButton.Enabled = true;
        }
        catch (Exception)
        {
        }
    }

    private void VehicleTypeLink_MouseEnter(object sender, EventArgs e)
    {
        toolTip.SetToolTip(vehicleTypeLinkLabel, ResourceStrings.Get(1316306682));
    }

    private void AssistantLink_MouseEnter(object sender, EventArgs e)
    {
        toolTip.SetToolTip(assistantLinkLabel, ResourceStrings.Get(1316306667));
    }

    /// <summary>
    /// A non-empty value must parse as Int32, so "12a" or 3000000000 (above 2147483647) is refused
    /// and cleared. Clearing fires this again with an empty text, which passes. The check also runs
    /// when a loaded vehicle fills the box.
    /// </summary>
    private void KjmTextBox_TextChanged(object sender, EventArgs e)
    {
        try
        {
            if (kjmTextBox.Text != string.Empty)
            {
                Convert.ToInt32(kjmTextBox.Text);
            }
        }
        catch (Exception)
        {
            MessageBox.Show(ResourceStrings.Get(1316295454), ResourceStrings.Get(1316298376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            kjmTextBox.Text = string.Empty;
        }
    }

    /// <summary>
    /// The editor opens modeless, and nothing here reloads the assistant list when it closes.
    /// </summary>
    private void AssistantLink_Click(object sender, EventArgs e)
    {
        try
        {
            ItemEditorForm editor = new ItemEditorForm();
            editor.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The manager opens modeless, and nothing here reloads the type list when it closes.
    /// </summary>
    private void VehicleTypeLink_Click(object sender, EventArgs e)
    {
        try
        {
            RecordManagerForm manager = new RecordManagerForm();
            manager.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void PrintButton_Click(object sender, EventArgs e)
    {
        try
        {
            // This passes whatever MainForm.selectedValue holds, which is string.Empty after a
            // clear.
            ReportForm report = new ReportForm();
            report.ReportType = 2;
            report.RecordId = MainForm.selectedValue;
            report.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        // components owns the ToolTip, so disposing components releases the ToolTip too.
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// The control Name values are the designer's and differ from the field names. Code that looks
    /// controls up by Name must use these.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        DataGridViewCellStyle style = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditorForm2));
        groupBoxDetails = new GroupBox();
        printButton = new Button();
        assistantLinkLabel = new Label();
        userTextBox = new TextBox();
        assistantComboBox = new ComboBox();
        assistantLabel = new Label();
        kjmTextBox = new TextBox();
        kjmLabel = new Label();
        pictureBox = new PictureBox();
        vehicleTypeLinkLabel = new Label();
        destroyButton = new Button();
        removeButton = new Button();
        updateButton = new Button();
        saveButton = new Button();
        noteTextBox = new TextBox();
        noteLabel = new Label();
        userLabel = new Label();
        modelTextBox = new TextBox();
        modelLabel = new Label();
        brandTextBox = new TextBox();
        brandLabel = new Label();
        insuranceStatusComboBox = new ComboBox();
        insuranceStatusLabel = new Label();
        insuranceComboBox = new ComboBox();
        insuranceLabel = new Label();
        statusComboBox = new ComboBox();
        statusLabel = new Label();
        engineNoTextBox = new TextBox();
        engineNoLabel = new Label();
        chassisTextBox = new TextBox();
        chassisLabel = new Label();
        keyNoTextBox = new TextBox();
        keyNoLabel = new Label();
        registrationSerialTextBox = new TextBox();
        registrationSerialLabel = new Label();
        vehicleTypeComboBox = new ComboBox();
        vehicleTypeLabel = new Label();
        plateTextBox = new TextBox();
        plateLabel = new Label();
        groupBoxSearch = new GroupBox();
        vehicleGrid = new DataGridView();
        searchTextBox = new TextBox();
        toolTip = new ToolTip(components);
        groupBoxDetails.SuspendLayout();
        ((ISupportInitialize) (pictureBox)).BeginInit();
        groupBoxSearch.SuspendLayout();
        ((ISupportInitialize) (vehicleGrid)).BeginInit();
        SuspendLayout();
        // 
        // groupBox1
        // 
        groupBoxDetails.BackColor = Color.Transparent;
        groupBoxDetails.Controls.Add(printButton);
        groupBoxDetails.Controls.Add(assistantLinkLabel);
        groupBoxDetails.Controls.Add(userTextBox);
        groupBoxDetails.Controls.Add(assistantComboBox);
        groupBoxDetails.Controls.Add(assistantLabel);
        groupBoxDetails.Controls.Add(kjmTextBox);
        groupBoxDetails.Controls.Add(kjmLabel);
        groupBoxDetails.Controls.Add(pictureBox);
        groupBoxDetails.Controls.Add(vehicleTypeLinkLabel);
        groupBoxDetails.Controls.Add(destroyButton);
        groupBoxDetails.Controls.Add(removeButton);
        groupBoxDetails.Controls.Add(updateButton);
        groupBoxDetails.Controls.Add(saveButton);
        groupBoxDetails.Controls.Add(noteTextBox);
        groupBoxDetails.Controls.Add(noteLabel);
        groupBoxDetails.Controls.Add(userLabel);
        groupBoxDetails.Controls.Add(modelTextBox);
        groupBoxDetails.Controls.Add(modelLabel);
        groupBoxDetails.Controls.Add(brandTextBox);
        groupBoxDetails.Controls.Add(brandLabel);
        groupBoxDetails.Controls.Add(insuranceStatusComboBox);
        groupBoxDetails.Controls.Add(insuranceStatusLabel);
        groupBoxDetails.Controls.Add(insuranceComboBox);
        groupBoxDetails.Controls.Add(insuranceLabel);
        groupBoxDetails.Controls.Add(statusComboBox);
        groupBoxDetails.Controls.Add(statusLabel);
        groupBoxDetails.Controls.Add(engineNoTextBox);
        groupBoxDetails.Controls.Add(engineNoLabel);
        groupBoxDetails.Controls.Add(chassisTextBox);
        groupBoxDetails.Controls.Add(chassisLabel);
        groupBoxDetails.Controls.Add(keyNoTextBox);
        groupBoxDetails.Controls.Add(keyNoLabel);
        groupBoxDetails.Controls.Add(registrationSerialTextBox);
        groupBoxDetails.Controls.Add(registrationSerialLabel);
        groupBoxDetails.Controls.Add(vehicleTypeComboBox);
        groupBoxDetails.Controls.Add(vehicleTypeLabel);
        groupBoxDetails.Controls.Add(plateTextBox);
        groupBoxDetails.Controls.Add(plateLabel);
        groupBoxDetails.Location = new Point(383, 15);
        groupBoxDetails.Margin = new Padding(4);
        groupBoxDetails.Name = "groupBox1";
        groupBoxDetails.Padding = new Padding(4);
        groupBoxDetails.Size = new Size(921, 672);
        groupBoxDetails.TabIndex = 3;
        groupBoxDetails.TabStop = false;
        groupBoxDetails.Text = "Araç Bilgileri";
        // 
        // btnBaskı
        // 
        printButton.BackColor = Color.DarkGray;
        printButton.Location = new Point(273, 624);
        printButton.Margin = new Padding(4);
        printButton.Name = "btnBaskı";
        printButton.Size = new Size(121, 41);
        printButton.TabIndex = 98;
        printButton.Text = "Baskı";
        printButton.UseVisualStyleBackColor = false;
        printButton.Click += PrintButton_Click;
        // 
        // label19
        // 
        assistantLinkLabel.AccessibleDescription = "";
        assistantLinkLabel.AccessibleName = "";
        assistantLinkLabel.AutoSize = true;
        assistantLinkLabel.Cursor = Cursors.Hand;
        assistantLinkLabel.Location = new Point(977, 220);
        assistantLinkLabel.Margin = new Padding(4, 0, 4, 0);
        assistantLinkLabel.Name = "label19";
        assistantLinkLabel.Size = new Size(24, 17);
        assistantLinkLabel.TabIndex = 97;
        assistantLinkLabel.Tag = "";
        assistantLinkLabel.Text = "*...";
        assistantLinkLabel.Click += AssistantLink_Click;
        assistantLinkLabel.MouseEnter += AssistantLink_MouseEnter;
        // 
        // txtKullanıcı
        // 
        userTextBox.BackColor = Color.White;
        userTextBox.Location = new Point(648, 390);
        userTextBox.Margin = new Padding(4);
        userTextBox.Name = "txtKullanıcı";
        userTextBox.Size = new Size(264, 22);
        userTextBox.TabIndex = 75;
        // 
        // cmbAsistan
        // 
        assistantComboBox.BackColor = Color.White;
        assistantComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        assistantComboBox.FormattingEnabled = true;
        assistantComboBox.Items.AddRange(new object[] {
            "Seç~",
            "Var",
            "Bozuk",
            "Yok"
        });
        assistantComboBox.Location = new Point(647, 217);
        assistantComboBox.Margin = new Padding(4);
        assistantComboBox.Name = "cmbAsistan";
        assistantComboBox.Size = new Size(264, 24);
        assistantComboBox.TabIndex = 74;
        // 
        // label9
        // 
        assistantLabel.AutoSize = true;
        assistantLabel.Location = new Point(556, 220);
        assistantLabel.Margin = new Padding(4, 0, 4, 0);
        assistantLabel.Name = "label9";
        assistantLabel.Size = new Size(53, 17);
        assistantLabel.TabIndex = 72;
        assistantLabel.Text = "Asistan :";
        // 
        // txtKjm
        // 
        kjmTextBox.BackColor = Color.White;
        kjmTextBox.Location = new Point(127, 390);
        kjmTextBox.Margin = new Padding(4);
        kjmTextBox.Name = "txtKjm";
        kjmTextBox.Size = new Size(264, 22);
        kjmTextBox.TabIndex = 71;
        kjmTextBox.TextChanged += KjmTextBox_TextChanged;
        // 
        // label8
        // 
        kjmLabel.AutoSize = true;
        kjmLabel.Location = new Point(35, 394);
        kjmLabel.Margin = new Padding(4, 0, 4, 0);
        kjmLabel.Name = "label8";
        kjmLabel.Size = new Size(74, 17);
        kjmLabel.TabIndex = 70;
        kjmLabel.Text = "Kjm / Plak*:";
        // 
        // pictureBox1
        // 
        pictureBox.Location = new Point(256, 364);
        pictureBox.Margin = new Padding(4);
        pictureBox.Name = "pictureBox1";
        pictureBox.Size = new Size(491, 18);
        pictureBox.TabIndex = 69;
        pictureBox.TabStop = false;
        // 
        // label16
        // 
        vehicleTypeLinkLabel.AccessibleDescription = "";
        vehicleTypeLinkLabel.AccessibleName = "";
        vehicleTypeLinkLabel.AutoSize = true;
        vehicleTypeLinkLabel.Cursor = Cursors.Hand;
        vehicleTypeLinkLabel.Location = new Point(400, 103);
        vehicleTypeLinkLabel.Margin = new Padding(4, 0, 4, 0);
        vehicleTypeLinkLabel.Name = "label16";
        vehicleTypeLinkLabel.Size = new Size(24, 17);
        vehicleTypeLinkLabel.TabIndex = 68;
        vehicleTypeLinkLabel.Tag = "";
        vehicleTypeLinkLabel.Text = "*...";
        vehicleTypeLinkLabel.Click += VehicleTypeLink_Click;
        vehicleTypeLinkLabel.MouseEnter += VehicleTypeLink_MouseEnter;
        // 
        // btnİmha
        // 
        destroyButton.BackColor = Color.BurlyWood;
        destroyButton.Location = new Point(791, 624);
        destroyButton.Margin = new Padding(4);
        destroyButton.Name = "btnİmha";
        destroyButton.Size = new Size(121, 41);
        destroyButton.TabIndex = 67;
        destroyButton.Text = "İmha";
        destroyButton.UseVisualStyleBackColor = false;
        destroyButton.Click += DestroyButton_Click;
        // 
        // btnPasif
        // 
        removeButton.BackColor = Color.LightPink;
        removeButton.Location = new Point(661, 624);
        removeButton.Margin = new Padding(4);
        removeButton.Name = "btnPasif";
        removeButton.Size = new Size(121, 41);
        removeButton.TabIndex = 66;
        removeButton.Text = "Kaldır";
        removeButton.UseVisualStyleBackColor = false;
        removeButton.Click += RemoveButton_Click;
        // 
        // btnGüncel
        // 
        updateButton.BackColor = Color.SkyBlue;
        updateButton.Location = new Point(532, 624);
        updateButton.Margin = new Padding(4);
        updateButton.Name = "btnGüncel";
        updateButton.Size = new Size(121, 41);
        updateButton.TabIndex = 65;
        updateButton.Text = "Güncelle";
        updateButton.UseVisualStyleBackColor = false;
        updateButton.Click += UpdateButton_Click;
        // 
        // btnKaydet
        // 
        saveButton.BackColor = Color.SkyBlue;
        saveButton.Location = new Point(403, 624);
        saveButton.Margin = new Padding(4);
        saveButton.Name = "btnKaydet";
        saveButton.Size = new Size(121, 41);
        saveButton.TabIndex = 64;
        saveButton.Text = "Yeni";
        saveButton.UseVisualStyleBackColor = false;
        saveButton.Click += SaveButton_Click;
        // 
        // txtNot
        // 
        noteTextBox.BackColor = Color.White;
        noteTextBox.Location = new Point(127, 449);
        noteTextBox.Margin = new Padding(4);
        noteTextBox.Multiline = true;
        noteTextBox.Name = "txtNot";
        noteTextBox.Size = new Size(784, 166);
        noteTextBox.TabIndex = 26;
        // 
        // label13
        // 
        noteLabel.AutoSize = true;
        noteLabel.Location = new Point(35, 449);
        noteLabel.Margin = new Padding(4, 0, 4, 0);
        noteLabel.Name = "label13";
        noteLabel.Size = new Size(64, 17);
        noteLabel.TabIndex = 25;
        noteLabel.Text = "Not/Bilgi :";
        // 
        // label12
        // 
        userLabel.AutoSize = true;
        userLabel.Location = new Point(555, 394);
        userLabel.Margin = new Padding(4, 0, 4, 0);
        userLabel.Name = "label12";
        userLabel.Size = new Size(88, 17);
        userLabel.TabIndex = 23;
        userLabel.Text = "Kullanıcı/Adı :";
        // 
        // txtModel
        // 
        modelTextBox.BackColor = Color.White;
        modelTextBox.Location = new Point(647, 332);
        modelTextBox.Margin = new Padding(4);
        modelTextBox.Name = "txtModel";
        modelTextBox.Size = new Size(264, 22);
        modelTextBox.TabIndex = 22;
        // 
        // label11
        // 
        modelLabel.AutoSize = true;
        modelLabel.Location = new Point(555, 336);
        modelLabel.Margin = new Padding(4, 0, 4, 0);
        modelLabel.Name = "label11";
        modelLabel.Size = new Size(71, 17);
        modelLabel.TabIndex = 21;
        modelLabel.Text = "Model/Yıl :";
        // 
        // txtMarka
        // 
        brandTextBox.BackColor = Color.White;
        brandTextBox.Location = new Point(647, 274);
        brandTextBox.Margin = new Padding(4);
        brandTextBox.Name = "txtMarka";
        brandTextBox.Size = new Size(264, 22);
        brandTextBox.TabIndex = 20;
        // 
        // label10
        // 
        brandLabel.AutoSize = true;
        brandLabel.Location = new Point(555, 278);
        brandLabel.Margin = new Padding(4, 0, 4, 0);
        brandLabel.Name = "label10";
        brandLabel.Size = new Size(47, 17);
        brandLabel.TabIndex = 19;
        brandLabel.Text = "Marka :";
        // 
        // cmbSigortaDurum
        // 
        insuranceStatusComboBox.BackColor = Color.White;
        insuranceStatusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        insuranceStatusComboBox.FormattingEnabled = true;
        insuranceStatusComboBox.Items.AddRange(new object[] {
            "Seç~",
            "Var",
            "Bozuk",
            "Yok"
        });
        insuranceStatusComboBox.Location = new Point(647, 159);
        insuranceStatusComboBox.Margin = new Padding(4);
        insuranceStatusComboBox.Name = "cmbSigortaDurum";
        insuranceStatusComboBox.Size = new Size(264, 24);
        insuranceStatusComboBox.TabIndex = 18;
        // 
        // label7
        // 
        insuranceStatusLabel.AutoSize = true;
        insuranceStatusLabel.Location = new Point(555, 162);
        insuranceStatusLabel.Margin = new Padding(4, 0, 4, 0);
        insuranceStatusLabel.Name = "label7";
        insuranceStatusLabel.Size = new Size(39, 17);
        insuranceStatusLabel.TabIndex = 17;
        insuranceStatusLabel.Text = "Son :";
        // 
        // cmbSigortal
        // 
        insuranceComboBox.BackColor = Color.White;
        insuranceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        insuranceComboBox.FormattingEnabled = true;
        insuranceComboBox.Items.AddRange(new object[] {
            "Seç~",
            "Ocak",
            "Şubat",
            "Mart",
            "Nisan",
            "Mayıs",
            "Haziran",
            "Temmuz",
            "Ağustos",
            "Eylül",
            "Ekim",
            "Kasım",
            "Aralık",
            ResourceStrings.Get(1316302897),
            ResourceStrings.Get(1316302909),
            ResourceStrings.Get(1316302895),
            ResourceStrings.Get(1316302873)
        });
        insuranceComboBox.Location = new Point(647, 100);
        insuranceComboBox.Margin = new Padding(4);
        insuranceComboBox.Name = "cmbSigortal";
        insuranceComboBox.Size = new Size(264, 24);
        insuranceComboBox.TabIndex = 16;
        // 
        // label6
        // 
        insuranceLabel.AutoSize = true;
        insuranceLabel.Location = new Point(555, 103);
        insuranceLabel.Margin = new Padding(4, 0, 4, 0);
        insuranceLabel.Name = "label6";
        insuranceLabel.Size = new Size(45, 17);
        insuranceLabel.TabIndex = 15;
        insuranceLabel.Text = "Sigorta";
        // 
        // cmbDurum
        // 
        statusComboBox.BackColor = Color.White;
        statusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        statusComboBox.FormattingEnabled = true;
        statusComboBox.Items.AddRange(new object[] {
            "Seç~",
            "Terk",
            "Çekildi",
            "İmha"
        });
        statusComboBox.Location = new Point(648, 41);
        statusComboBox.Margin = new Padding(4);
        statusComboBox.Name = "cmbDurum";
        statusComboBox.Size = new Size(264, 24);
        statusComboBox.TabIndex = 14;
        // 
        // label5
        // 
        statusLabel.AutoSize = true;
        statusLabel.Location = new Point(556, 43);
        statusLabel.Margin = new Padding(4, 0, 4, 0);
        statusLabel.Name = "label5";
        statusLabel.Size = new Size(39, 17);
        statusLabel.TabIndex = 13;
        statusLabel.Text = "Durum";
        // 
        // txtMotorNo
        // 
        engineNoTextBox.BackColor = Color.White;
        engineNoTextBox.Location = new Point(127, 332);
        engineNoTextBox.Margin = new Padding(4);
        engineNoTextBox.Name = "txtMotorNo";
        engineNoTextBox.Size = new Size(264, 22);
        engineNoTextBox.TabIndex = 12;
        // 
        // label17
        // 
        engineNoLabel.AutoSize = true;
        engineNoLabel.Location = new Point(35, 336);
        engineNoLabel.Margin = new Padding(4, 0, 4, 0);
        engineNoLabel.Name = "label17";
        engineNoLabel.Size = new Size(82, 17);
        engineNoLabel.TabIndex = 11;
        engineNoLabel.Text = "Motor Numarası";
        // 
        // txtŞasi
        // 
        chassisTextBox.BackColor = Color.White;
        chassisTextBox.Location = new Point(127, 274);
        chassisTextBox.Margin = new Padding(4);
        chassisTextBox.Name = "txtŞasi";
        chassisTextBox.Size = new Size(264, 22);
        chassisTextBox.TabIndex = 10;
        // 
        // label18
        // 
        chassisLabel.AutoSize = true;
        chassisLabel.Location = new Point(35, 278);
        chassisLabel.Margin = new Padding(4, 0, 4, 0);
        chassisLabel.Name = "label18";
        chassisLabel.Size = new Size(83, 17);
        chassisLabel.TabIndex = 9;
        chassisLabel.Text = "Şasi  Numarası";
        // 
        // txtAnahtarNo
        // 
        keyNoTextBox.BackColor = Color.White;
        keyNoTextBox.Location = new Point(127, 217);
        keyNoTextBox.Margin = new Padding(4);
        keyNoTextBox.Name = "txtAnahtarNo";
        keyNoTextBox.Size = new Size(264, 22);
        keyNoTextBox.TabIndex = 8;
        // 
        // label14
        // 
        keyNoLabel.AutoSize = true;
        keyNoLabel.Location = new Point(35, 220);
        keyNoLabel.Margin = new Padding(4, 0, 4, 0);
        keyNoLabel.Name = "label14";
        keyNoLabel.Size = new Size(71, 17);
        keyNoLabel.TabIndex = 7;
        keyNoLabel.Text = "*Anahtar No";
        // 
        // txtTescilSeri
        // 
        registrationSerialTextBox.BackColor = Color.White;
        registrationSerialTextBox.Location = new Point(127, 159);
        registrationSerialTextBox.Margin = new Padding(4);
        registrationSerialTextBox.Name = "txtTescilSeri";
        registrationSerialTextBox.Size = new Size(264, 22);
        registrationSerialTextBox.TabIndex = 5;
        // 
        // label15
        // 
        registrationSerialLabel.AutoSize = true;
        registrationSerialLabel.Location = new Point(35, 162);
        registrationSerialLabel.Margin = new Padding(4, 0, 4, 0);
        registrationSerialLabel.Name = "label15";
        registrationSerialLabel.Size = new Size(46, 17);
        registrationSerialLabel.TabIndex = 4;
        registrationSerialLabel.Text = "Tescil S";
        // 
        // cmbAracTip
        // 
        vehicleTypeComboBox.BackColor = Color.White;
        vehicleTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        vehicleTypeComboBox.FormattingEnabled = true;
        vehicleTypeComboBox.Location = new Point(127, 100);
        vehicleTypeComboBox.Margin = new Padding(4);
        vehicleTypeComboBox.Name = "cmbAracTip";
        vehicleTypeComboBox.Size = new Size(264, 24);
        vehicleTypeComboBox.TabIndex = 3;
        // 
        // label4
        // 
        vehicleTypeLabel.AutoSize = true;
        vehicleTypeLabel.Location = new Point(35, 103);
        vehicleTypeLabel.Margin = new Padding(4, 0, 4, 0);
        vehicleTypeLabel.Name = "label4";
        vehicleTypeLabel.Size = new Size(47, 17);
        vehicleTypeLabel.TabIndex = 2;
        vehicleTypeLabel.Text = "Tipi / I";
        // 
        // txtPlaka
        // 
        plateTextBox.BackColor = Color.White;
        plateTextBox.Location = new Point(127, 41);
        plateTextBox.Margin = new Padding(4);
        plateTextBox.Name = "txtPlaka";
        plateTextBox.Size = new Size(264, 22);
        plateTextBox.TabIndex = 1;
        // 
        // label3
        // 
        plateLabel.AutoSize = true;
        plateLabel.Location = new Point(35, 44);
        plateLabel.Margin = new Padding(4, 0, 4, 0);
        plateLabel.Name = "label3";
        plateLabel.Size = new Size(65, 17);
        plateLabel.TabIndex = 0;
        plateLabel.Text = "*Plaka/No :";
        // 
        // groupBox2
        // 
        groupBoxSearch.BackColor = Color.Transparent;
        groupBoxSearch.Controls.Add(vehicleGrid);
        groupBoxSearch.Controls.Add(searchTextBox);
        groupBoxSearch.Location = new Point(16, 15);
        groupBoxSearch.Margin = new Padding(4);
        groupBoxSearch.Name = "groupBox2";
        groupBoxSearch.Padding = new Padding(4);
        groupBoxSearch.Size = new Size(359, 672);
        groupBoxSearch.TabIndex = 2;
        groupBoxSearch.TabStop = false;
        groupBoxSearch.Text = "Araç Arama";
        // 
        // dataGridView1
        // 
        vehicleGrid.AllowUserToResizeColumns = false;
        vehicleGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        vehicleGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        vehicleGrid.BackgroundColor = Color.White;
        vehicleGrid.BorderStyle = BorderStyle.Fixed3D;
        vehicleGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        vehicleGrid.ColumnHeadersHeight = 25;
        vehicleGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        style.BackColor = SystemColors.Window;
        style.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        style.ForeColor = SystemColors.ControlText;
        style.Padding = new Padding(3);
        style.SelectionBackColor = Color.YellowGreen;
        style.SelectionForeColor = Color.Black;
        style.WrapMode = DataGridViewTriState.False;
        vehicleGrid.DefaultCellStyle = style;
        vehicleGrid.GridColor = Color.White;
        vehicleGrid.Location = new Point(8, 55);
        vehicleGrid.Margin = new Padding(4);
        vehicleGrid.MultiSelect = false;
        vehicleGrid.Name = "dataGridView1";
        vehicleGrid.ReadOnly = true;
        vehicleGrid.RowHeadersVisible = false;
        vehicleGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        vehicleGrid.Size = new Size(343, 609);
        vehicleGrid.TabIndex = 52;
        vehicleGrid.CellClick += VehicleGrid_CellClick;
        vehicleGrid.CellDoubleClick += VehicleGrid_CellDoubleClick;
        // 
        // textBox2
        // 
        searchTextBox.ForeColor = Color.DimGray;
        searchTextBox.Location = new Point(8, 23);
        searchTextBox.Margin = new Padding(4);
        searchTextBox.Name = "textBox2";
        searchTextBox.Size = new Size(341, 22);
        searchTextBox.TabIndex = 51;
        searchTextBox.Text = "Ara..";
        searchTextBox.MouseClick += SearchTextBox_MouseClick;
        searchTextBox.TextChanged += SearchTextBox_TextChanged;
        // 
        // toolTip1
        // 
        toolTip.BackColor = Color.White;
        // 
        // Arama_Aracform
        // 
        AutoScaleDimensions = new SizeF(8F, 16F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.WhiteSmoke;
        ClientSize = new Size(1320, 702);
        Controls.Add(groupBoxDetails);
        Controls.Add(groupBoxSearch);
        FormBorderStyle = FormBorderStyle.None;
        Icon = ((Icon) (resources.GetObject("$this.Icon")));
        Margin = new Padding(4);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Arama_Aracform";
        Text = "Arama_Aracform";
        WindowState = FormWindowState.Maximized;
        Load += Form_Load;
        groupBoxDetails.ResumeLayout(false);
        groupBoxDetails.PerformLayout();
        ((ISupportInitialize) (pictureBox)).EndInit();
        groupBoxSearch.ResumeLayout(false);
        groupBoxSearch.PerformLayout();
        ((ISupportInitialize) (vehicleGrid)).EndInit();
        ResumeLayout(false);
    }
}
