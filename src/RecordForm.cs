/*
 * A Windows Forms screen for entering, listing, editing and deleting records that belong to the
 * item currently chosen in MainForm, whose key is MainForm.selectedValue and whose label is
 * MainForm.selectedText. On load it binds three lookup combo boxes, reads defaults for the chosen
 * item and fills the grid, all through OleDb. The save button's text works as a three-state mode
 * switch: the first text clears the form, the second inserts, and the third updates the row held
 * in selectedRecordId. A grid click sets selectedRecordId and loads that row into the fields. A
 * double click or Edit also locks the grid and the Edit and Delete buttons until ClearForm unlocks
 * them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Nearly every handler wraps its body in try/catch and sends the message to ErrorLogger, so most
/// failures leave the screen half-updated rather than raising. Only insert, update and delete also
/// tell the user.
/// </summary>
public sealed class RecordForm : Form
{
    private IContainer components;
    private GroupBox entryGroupBox;
    private Label vehicleLabel;
    private TextBox vehicleTextBox;
    private Label previousCounterLabel;
    private Label amountLabel;
    private Label priceLabel;
    private Label endLabel;
    private Label startLabel;
    private Label currentCounterLabel;
    private Label incrementLabel;
    private Label thirdDetailLabel;
    private Label secondDetailLabel;
    private Label firstDetailLabel;
    private Label categoryLabel;
    private Label descriptionLabel;
    private GroupBox listGroupBox;
    private DataGridView recordsGrid;
    private TextBox referenceTextBox;
    private TextBox priceTextBox;
    private TextBox amountTextBox;
    private Label notesLabel;
    private TextBox currentCounterTextBox;
    private TextBox previousCounterTextBox;
    private TextBox incrementTextBox;
    private TextBox thirdDetailTextBox;
    private TextBox secondDetailTextBox;
    private TextBox firstDetailTextBox;
    private TextBox notesTextBox;
    private TextBox descriptionTextBox;
    private DateTimePicker endDatePicker;
    private DateTimePicker startDatePicker;
    private Button clearButton;
    private Button saveButton;
    private Button listClearButton;
    private Button deleteButton;
    private Button editButton;
    private ToolTip toolTip;
    private ComboBox categoryComboBox;
    private ComboBox endComboBox;
        private ComboBox startComboBox;
        private Label currentUnitLabel;
        private Label previousUnitLabel;
        private Label incrementUnitLabel;
    private Label addCategoryLabel;
    private Button detailsButton;
    /// <summary>
    /// Key of the grid row last clicked; empty means nothing is selected. Grid clicks set it,
    /// ClearForm resets it, and Edit and Delete refuse to act while it is empty.
    /// LoadSelectedRecord, UpdateRecord, DeleteRecord and DetailsButton_Click read it.
    /// </summary>
    private string selectedRecordId;
    public RecordForm() {
    // Set before InitializeComponent so the Edit and Delete guards see "no selection" from the
    // start.
    selectedRecordId = string.Empty;
    InitializeComponent();
    }
    /// <summary>
    /// The tooltip text is reassigned each time the pointer enters. The other MouseEnter handlers
    /// below follow the same pattern.
    /// </summary>
    private void PriceTextBox_MouseEnter(object sender, EventArgs e) {
    toolTip.SetToolTip(priceTextBox, ResourceStrings.Get(1316319557));
    }
    private void ReferenceTextBox_MouseEnter(object sender, EventArgs e) {
    toolTip.SetToolTip(referenceTextBox, ResourceStrings.Get(1316319508));
    }
    /// <summary>
    /// The price box starts with a placeholder shown in DimGray. A click clears it and switches to
    /// black only while the exact placeholder is shown, so typed values survive later clicks.
    /// </summary>
    private void PriceTextBox_MouseClick(object sender, MouseEventArgs e) {
    try {
    if (priceTextBox.Text == ResourceStrings.Get(1316298089)) {
    priceTextBox.Text = string.Empty;
    priceTextBox.ForeColor = Color.Black;
    }
    } catch (Exception ex) {
    // The logger gets the exception message, this form's title and the current local time as text.
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    private void ReferenceTextBox_MouseClick(object sender, MouseEventArgs e) {
    try {
    if (referenceTextBox.Text == ResourceStrings.Get(1316319973)) {
    referenceTextBox.Text = string.Empty;
    referenceTextBox.ForeColor = Color.Black;
    }
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    /// <summary>
    /// Order matters: the combo boxes must have their data sources before LoadVehicleDefaults sets
    /// categoryComboBox.SelectedValue, or there is no list to select from. Each callee catches its
    /// own errors, so one failing load does not stop the next.
    /// </summary>
    private void RecordForm_Load(object sender, EventArgs e) {
    try {
    LoadStartEndCombos();
    LoadCombos();
    LoadVehicleDefaults();
    LoadRecords();
    vehicleTextBox.Text = MainForm.selectedText;
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    /// <summary>
    /// Refills the grid for the chosen item. It runs at load and again after every successful
    /// insert, update or delete.
    /// </summary>
    private void LoadRecords() {
    try {
    // The connection is never opened here; Fill opens a closed connection itself and closes it
    // again afterwards.
    OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString());
    string query = ResourceStrings.Get(1316319953) + MainForm.selectedValue + ResourceStrings.Get(1316320206);
    OleDbDataAdapter adapter = new OleDbDataAdapter(query, connection);
    DataSet dataSet = new DataSet();
    adapter.Fill(dataSet, ResourceStrings.Get(1316297362));
    // The DataSet is new, so Tables[0] is the table just filled.
    recordsGrid.DataSource = dataSet.Tables[0];
    // Column 0 is hidden but still present; the grid click handlers read the record key from
    // Cells[0].
    recordsGrid.Columns[0].Visible = false;
    // Headers are set by position, so the query must return at least nine columns in this order.
    // With fewer columns the indexer throws, the error is logged, and the earlier headers stay
    // set.
    recordsGrid.Columns[1].HeaderText = ResourceStrings.Get(1316306460);
    recordsGrid.Columns[2].HeaderText = ResourceStrings.Get(1316320133);
    recordsGrid.Columns[3].HeaderText = ResourceStrings.Get(1316320098);
    recordsGrid.Columns[4].HeaderText = ResourceStrings.Get(1316320082);
    recordsGrid.Columns[5].HeaderText = ResourceStrings.Get(1316320073);
    recordsGrid.Columns[6].HeaderText = ResourceStrings.Get(1316320040);
    recordsGrid.Columns[7].HeaderText = ResourceStrings.Get(1316320025);
    recordsGrid.Columns[8].HeaderText = ResourceStrings.Get(1316320500);
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    /// <summary>
    /// Pre-fills the category and counters from the chosen item's stored data. Each row read
    /// overwrites the fields, so with several rows the last one wins.
    /// </summary>
    private void LoadVehicleDefaults() {
    try {
    using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString())) {
    connection.Open();
    string query = ResourceStrings.Get(1316320471) + MainForm.selectedValue + ResourceStrings.Get(1316298161);
    OleDbCommand command = new OleDbCommand(query, connection);
    using (OleDbDataReader reader = command.ExecuteReader()) {
    while (reader.Read()) {
    previousCounterTextBox.Text = reader[ResourceStrings.Get(1316305042)].ToString();
    // Convert.ToInt32 on an empty string (a database null turned to text) throws FormatException.
    // The method then stops here, leaving only the previous counter set.
    categoryComboBox.SelectedValue = Convert.ToInt32(reader[ResourceStrings.Get(1316304999)].ToString());
    // Assigning incrementTextBox.Text fires IncrementTextBox_TextChanged. In the else branch that
    // handler may write previous plus increment into the current counter. The next line then
    // overwrites it with the previous value, so a fresh entry starts with current equal to
    // previous. With no previous value, all three fields get the same default.
    if (previousCounterTextBox.Text == string.Empty) {
    incrementTextBox.Text = ResourceStrings.Get(1316302316);
    previousCounterTextBox.Text = ResourceStrings.Get(1316302316);
    currentCounterTextBox.Text = ResourceStrings.Get(1316302316);
    } else {
    incrementTextBox.Text = ResourceStrings.Get(1316302316);
    currentCounterTextBox.Text = previousCounterTextBox.Text;
    }
    }
    }
    connection.Close();
    }
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    /// <summary>
    /// Binds the category list. ValueMember and DisplayMember are set before DataSource so the
    /// binding picks them up at once.
    /// </summary>
    public void LoadCombos() {
    try {
    OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString());
    connection.Open();
    OleDbDataAdapter adapter = new OleDbDataAdapter(ResourceStrings.Get(1316312060), connection);
    DataTable table = new DataTable();
    adapter.Fill(table);
    categoryComboBox.ValueMember = ResourceStrings.Get(1316297526);
    categoryComboBox.DisplayMember = ResourceStrings.Get(1316292164);
    categoryComboBox.DataSource = table;
    connection.Close();
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    /// <summary>
    /// The same query is filled into two separate DataTables on purpose. Two combo boxes bound to
    /// one table on the same form would share a single binding position, so choosing in one would
    /// change the other.
    /// </summary>
    private void LoadStartEndCombos() {
    try {
    OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString());
    connection.Open();
    OleDbDataAdapter adapter = new OleDbDataAdapter(ResourceStrings.Get(1316320405), connection);
    DataTable startTable = new DataTable();
    DataTable endTable = new DataTable();
    adapter.Fill(startTable);
    adapter.Fill(endTable);
    startComboBox.ValueMember = ResourceStrings.Get(1316297526);
    startComboBox.DisplayMember = ResourceStrings.Get(1316309408);
    startComboBox.DataSource = startTable;
    endComboBox.ValueMember = ResourceStrings.Get(1316297526);
    endComboBox.DisplayMember = ResourceStrings.Get(1316309408);
    endComboBox.DataSource = endTable;
    connection.Close();
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    /// <summary>
    /// Mode is read from saveButton.Text, which InitializeComponent sets to the first text. First
    /// text: switch to insert mode and clear. Insert text: requires a non-empty vehicle box, then
    /// inserts. Update text, set by double click or Edit: updates the selected row. On success both
    /// return to the first text, refresh the grid and clear. On failure the text is kept so the
    /// user can retry. Any other text does nothing.
    /// </summary>
    private void SaveButton_Click(object sender, EventArgs e) {
    try {
    if (saveButton.Text == ResourceStrings.Get(1316297512)) {
    saveButton.Text = ResourceStrings.Get(1316297479);
    ClearForm();
    } else if (saveButton.Text == ResourceStrings.Get(1316297479)) {
    // The vehicle box is read-only and filled from MainForm.selectedText, so this only fails when
    // no item label was passed in.
    if (vehicleTextBox.Text != string.Empty) {
    if (InsertRecord()) {
    saveButton.Text = ResourceStrings.Get(1316297512);
    LoadRecords();
    ClearForm();
    }
    } else {
    MessageBox.Show(ResourceStrings.Get(1316297968), ResourceStrings.Get(1316297950), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    } else if (saveButton.Text == ResourceStrings.Get(1316297915)) {
    if (UpdateRecord()) {
    saveButton.Text = ResourceStrings.Get(1316297512);
    LoadRecords();
    ClearForm();
    }
    }
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    /// <summary>
    /// Writes the form's fields back to the row whose key is selectedRecordId. Returns true on
    /// success and false after logging and showing the error.
    /// </summary>
    private bool UpdateRecord() {
	try {
	    using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString())) {
		string query = ResourceStrings.Get(1316320361) + selectedRecordId + ResourceStrings.Get(1316298161);
		connection.Open();
		OleDbCommand command = new OleDbCommand(query, connection);
		// OleDb binds parameters by position, not by name, so the Add calls must stay in the same
		// order as the placeholders in the query text. The names are only used to look each
		// parameter up again on the next line.
		command.Parameters.Add(ResourceStrings.Get(1316320546), OleDbType.Integer);
		command.Parameters[ResourceStrings.Get(1316320546)].Value = categoryComboBox.SelectedValue;
		command.Parameters.Add(ResourceStrings.Get(1316320530), OleDbType.Decimal);
		// An empty amount becomes 0. Otherwise Convert.ToSingle uses the current culture, and text
		// it cannot parse throws into the catch below, returning false.
		float amount = 0f;
		if (amountTextBox.Text != string.Empty) {
			amount = Convert.ToSingle(amountTextBox.Text);
		}
		command.Parameters[ResourceStrings.Get(1316320530)].Value = amount;
		command.Parameters.Add(ResourceStrings.Get(1316320513), OleDbType.Decimal);
		float price = 0f;
		// The price placeholder and empty text both store 0 instead of being parsed.
		if (priceTextBox.Text != ResourceStrings.Get(1316298089) && priceTextBox.Text != string.Empty) {
			price = Convert.ToSingle(priceTextBox.Text);
		}
		command.Parameters[ResourceStrings.Get(1316320513)].Value = price;
		command.Parameters.Add(ResourceStrings.Get(1316321015), OleDbType.VarChar);
		string reference = string.Empty;
		// The reference placeholder and empty text both store an empty string.
		if (referenceTextBox.Text != ResourceStrings.Get(1316319973) && referenceTextBox.Text != string.Empty) {
			reference = referenceTextBox.Text;
		}
		command.Parameters[ResourceStrings.Get(1316321015)].Value = reference;
		command.Parameters.Add(ResourceStrings.Get(1316320997), OleDbType.VarChar);
		command.Parameters[ResourceStrings.Get(1316320997)].Value = firstDetailTextBox.Text;
		command.Parameters.Add(ResourceStrings.Get(1316320986), OleDbType.VarChar);
		command.Parameters[ResourceStrings.Get(1316320986)].Value = secondDetailTextBox.Text;
		command.Parameters.Add(ResourceStrings.Get(1316320967), OleDbType.VarChar);
		command.Parameters[ResourceStrings.Get(1316320967)].Value = thirdDetailTextBox.Text;
		command.Parameters.Add(ResourceStrings.Get(1316320951), OleDbType.Integer);
		// The counter values are passed as text into Integer parameters, so they are converted
		// only when the command runs. Non-numeric text fails in ExecuteNonQuery and ends in the
		// catch.
		command.Parameters[ResourceStrings.Get(1316320951)].Value = incrementTextBox.Text;
		command.Parameters.Add(ResourceStrings.Get(1316320936), OleDbType.Integer);
		command.Parameters[ResourceStrings.Get(1316320936)].Value = previousCounterTextBox.Text;
		command.Parameters.Add(ResourceStrings.Get(1316320898), OleDbType.Integer);
		command.Parameters[ResourceStrings.Get(1316320898)].Value = currentCounterTextBox.Text;
		command.Parameters.Add(ResourceStrings.Get(1316320891), OleDbType.Integer);
		command.Parameters[ResourceStrings.Get(1316320891)].Value = startComboBox.SelectedValue;
		command.Parameters.Add(ResourceStrings.Get(1316320872), OleDbType.VarChar);
		// Dates are sent as short date strings in the current culture, which drops the time part.
		command.Parameters[ResourceStrings.Get(1316320872)].Value = startDatePicker.Value.ToShortDateString();
		command.Parameters.Add(ResourceStrings.Get(1316320863), OleDbType.Integer);
		command.Parameters[ResourceStrings.Get(1316320863)].Value = endComboBox.SelectedValue;
		command.Parameters.Add(ResourceStrings.Get(1316320844), OleDbType.VarChar);
		command.Parameters[ResourceStrings.Get(1316320844)].Value = endDatePicker.Value.ToShortDateString();
		command.Parameters.Add(ResourceStrings.Get(1316320803), OleDbType.VarChar);
		command.Parameters[ResourceStrings.Get(1316320803)].Value = descriptionTextBox.Text;
		command.Parameters.Add(ResourceStrings.Get(1316320789), OleDbType.VarChar);
		command.Parameters[ResourceStrings.Get(1316320789)].Value = notesTextBox.Text;
		command.ExecuteNonQuery();
		connection.Close();
		}
		// Runs after the using block, so the connection is already disposed when the confirmation
		// is shown.
		MessageBox.Show(vehicleTextBox.Text + ResourceStrings.Get(1316298010) + endComboBox.Text + ResourceStrings.Get(1316320773), ResourceStrings.Get(1316298376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		ClearForm();
		return true;
	} catch (Exception ex) {
		ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
		// Returning false makes SaveButton_Click keep update mode and leave the grid locked.
		MessageBox.Show("The record could not be updated: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		return false;
	}
    }
    /// <summary>
    /// Inserts a new row for the chosen item. Its parameter list matches UpdateRecord's, but it
    /// starts with the item key and ends with one extra value; the same positional ordering rule
    /// applies.
    /// </summary>
    private bool InsertRecord() {
	try {
	using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString())) {
	// The price column name from AppConfig is spliced into the statement text.
	string query = ResourceStrings.Get(1316321230) + AppConfig.PriceColumn + ResourceStrings.Get(1316321157);
	connection.Open();
	OleDbCommand command = new OleDbCommand(query, connection);
	command.Parameters.Add(ResourceStrings.Get(1316298169), OleDbType.Integer);
	// Links the new row to the item chosen in MainForm.
	command.Parameters[ResourceStrings.Get(1316298169)].Value = MainForm.selectedValue;
	command.Parameters.Add(ResourceStrings.Get(1316320546), OleDbType.Integer);
	command.Parameters[ResourceStrings.Get(1316320546)].Value = categoryComboBox.SelectedValue;
	command.Parameters.Add(ResourceStrings.Get(1316320530), OleDbType.Decimal);
	float amount = 0f;
	// Unlike UpdateRecord, an amount still showing its placeholder is also treated as 0 here.
	if (amountTextBox.Text != string.Empty && amountTextBox.Text != ResourceStrings.Get(1316298089)) {
	amount = Convert.ToSingle(amountTextBox.Text);
	}
	command.Parameters[ResourceStrings.Get(1316320530)].Value = amount;
	command.Parameters.Add(ResourceStrings.Get(1316298002) + AppConfig.PriceColumn, OleDbType.Decimal);
	float price = 0f;
	if (priceTextBox.Text != string.Empty && priceTextBox.Text != ResourceStrings.Get(1316298089)) {
	price = Convert.ToSingle(priceTextBox.Text);
	}
	command.Parameters[ResourceStrings.Get(1316298002) + AppConfig.PriceColumn].Value = price;
	command.Parameters.Add(ResourceStrings.Get(1316321015), OleDbType.VarChar);
	string reference = string.Empty;
	if (referenceTextBox.Text != string.Empty && referenceTextBox.Text != ResourceStrings.Get(1316319973)) {
	reference = referenceTextBox.Text;
	}
	command.Parameters[ResourceStrings.Get(1316321015)].Value = reference;
	command.Parameters.Add(ResourceStrings.Get(1316320997), OleDbType.VarChar);
	command.Parameters[ResourceStrings.Get(1316320997)].Value = firstDetailTextBox.Text;
	command.Parameters.Add(ResourceStrings.Get(1316320986), OleDbType.VarChar);
	command.Parameters[ResourceStrings.Get(1316320986)].Value = secondDetailTextBox.Text;
	command.Parameters.Add(ResourceStrings.Get(1316320967), OleDbType.VarChar);
	command.Parameters[ResourceStrings.Get(1316320967)].Value = thirdDetailTextBox.Text;
	command.Parameters.Add(ResourceStrings.Get(1316320951), OleDbType.Integer);
	command.Parameters[ResourceStrings.Get(1316320951)].Value = incrementTextBox.Text;
	command.Parameters.Add(ResourceStrings.Get(1316320936), OleDbType.Integer);
	command.Parameters[ResourceStrings.Get(1316320936)].Value = previousCounterTextBox.Text;
	command.Parameters.Add(ResourceStrings.Get(1316320898), OleDbType.Integer);
	command.Parameters[ResourceStrings.Get(1316320898)].Value = currentCounterTextBox.Text;
	command.Parameters.Add(ResourceStrings.Get(1316320891), OleDbType.Integer);
	command.Parameters[ResourceStrings.Get(1316320891)].Value = startComboBox.SelectedValue;
	command.Parameters.Add(ResourceStrings.Get(1316320872), OleDbType.VarChar);
	command.Parameters[ResourceStrings.Get(1316320872)].Value = startDatePicker.Value.ToShortDateString();
	command.Parameters.Add(ResourceStrings.Get(1316320863), OleDbType.Integer);
	command.Parameters[ResourceStrings.Get(1316320863)].Value = endComboBox.SelectedValue;
	command.Parameters.Add(ResourceStrings.Get(1316320844), OleDbType.VarChar);
	command.Parameters[ResourceStrings.Get(1316320844)].Value = endDatePicker.Value.ToShortDateString();
	command.Parameters.Add(ResourceStrings.Get(1316320803), OleDbType.VarChar);
	command.Parameters[ResourceStrings.Get(1316320803)].Value = descriptionTextBox.Text;
	command.Parameters.Add(ResourceStrings.Get(1316320789), OleDbType.VarChar);
	command.Parameters[ResourceStrings.Get(1316320789)].Value = notesTextBox.Text;
	command.Parameters.Add(ResourceStrings.Get(1316298569), OleDbType.Integer);
	// Every inserted row gets 1 for this last parameter. UpdateRecord sends no such value, so
	// edits leave it as stored.
	command.Parameters[ResourceStrings.Get(1316298569)].Value = 1;
	command.ExecuteNonQuery();
	connection.Close();
	}
	MessageBox.Show(vehicleTextBox.Text + ResourceStrings.Get(1316298010) + endComboBox.Text + ResourceStrings.Get(1316317270), ResourceStrings.Get(1316298376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
	ClearForm();
	return true;
	} catch (Exception ex) {
	ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
	MessageBox.Show("The record could not be saved: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
	return false;
	}
    }
    /// <summary>
    /// Returns the entry fields to their starting state and unlocks the grid and buttons. It does
    /// not touch saveButton.Text, so callers set the mode. The vehicle and previous-counter boxes
    /// keep whatever was last loaded.
    /// </summary>
    private void ClearForm() {
    try {
    // Setting SelectedIndex to 0 on an empty list throws. The remaining resets are then skipped
    // and the error is logged.
    categoryComboBox.SelectedIndex = 0;
    amountTextBox.Text = string.Empty;
    priceTextBox.Text = ResourceStrings.Get(1316298089);
    priceTextBox.ForeColor = Color.DimGray;
    referenceTextBox.Text = ResourceStrings.Get(1316319973);
    referenceTextBox.ForeColor = Color.DimGray;
    // The amount box is first emptied, then set to its placeholder. Each assignment fires
    // AmountTextBox_TextChanged, which skips both empty and placeholder text.
    amountTextBox.Text = ResourceStrings.Get(1316298089);
    amountTextBox.ForeColor = Color.DimGray;
    firstDetailTextBox.Text = string.Empty;
    secondDetailTextBox.Text = string.Empty;
    thirdDetailTextBox.Text = string.Empty;
    // Resetting the increment fires IncrementTextBox_TextChanged, which recomputes the current
    // counter from the previous one.
    incrementTextBox.Text = ResourceStrings.Get(1316302316);
    startComboBox.SelectedIndex = 0;
    endComboBox.SelectedIndex = 0;
    startDatePicker.Value = DateTime.Now;
    endDatePicker.Value = DateTime.Now;
    descriptionTextBox.Text = string.Empty;
    notesTextBox.Text = string.Empty;
    // Undoes the lock set by a double click or Edit.
    recordsGrid.Enabled = true;
    deleteButton.Enabled = true;
    editButton.Enabled = true;
    selectedRecordId = string.Empty;
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    /// <summary>
    /// Keeps the current counter equal to previous plus increment. For example, previous 1500 and
    /// increment 250 give current "1750". Nothing is computed while either box is empty.
    /// </summary>
    private void IncrementTextBox_TextChanged(object sender, EventArgs e) {
    try {
    if (incrementTextBox.Text != string.Empty && previousCounterTextBox.Text != string.Empty) {
    int increment = Convert.ToInt32(incrementTextBox.Text);
        currentCounterTextBox.Text = Convert.ToString(Convert.ToInt32(previousCounterTextBox.Text) + increment);
    }
    } catch (Exception) {
    // Non-integer text in either box, or a value too large for Int32, lands here and the increment
    // is cleared. The clear fires this handler again with empty text, which is skipped.
    MessageBox.Show(ResourceStrings.Get(1316295454), ResourceStrings.Get(1316298376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    incrementTextBox.Text = string.Empty;
    }
    }
    private void ClearButton_Click(object sender, EventArgs e) {
    try {
    ClearForm();
    // Also leaves any edit in progress, since it resets the mode to the first text.
    saveButton.Text = ResourceStrings.Get(1316297512);
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }

    private void AddCategoryLabel_MouseEnter(object sender, EventArgs e) {
    toolTip.SetToolTip(addCategoryLabel, ResourceStrings.Get(1316306667));
    }
    /// <summary>
    /// Selects a row and shows its fields without changing the save mode. Clicking the header row
    /// gives RowIndex -1, which throws on Rows[-1] and is only logged.
    /// </summary>
    private void RecordsGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
    try {
    selectedRecordId = recordsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
    LoadSelectedRecord();
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    /// <summary>
    /// Fills every entry field from the row with key selectedRecordId. Like LoadVehicleDefaults,
    /// each row read overwrites the fields.
    /// </summary>
    private void LoadSelectedRecord() {
	try {
	using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString())) {
	connection.Open();
	string query = ResourceStrings.Get(1316317229) + selectedRecordId + ResourceStrings.Get(1316298161);
	OleDbCommand command = new OleDbCommand(query, connection);
	using (OleDbDataReader reader = command.ExecuteReader()) {
	while (reader.Read()) {
	vehicleTextBox.Text = reader[ResourceStrings.Get(1316295140)].ToString();
	categoryComboBox.SelectedValue = reader[ResourceStrings.Get(1316317947)].ToString();
	amountTextBox.Text = reader[ResourceStrings.Get(1316307912)].ToString();
	priceTextBox.Text = reader[ResourceStrings.Get(1316307902)].ToString();
	// Price and reference switch to black because loaded values are not placeholders, even when
	// the stored value is empty.
	priceTextBox.ForeColor = Color.Black;
	referenceTextBox.Text = reader[ResourceStrings.Get(1316307887)].ToString();
	referenceTextBox.ForeColor = Color.Black;
	firstDetailTextBox.Text = reader[ResourceStrings.Get(1316307868)].ToString();
	secondDetailTextBox.Text = reader[ResourceStrings.Get(1316307852)].ToString();
	thirdDetailTextBox.Text = reader[ResourceStrings.Get(1316307832)].ToString();
	incrementTextBox.Text = reader[ResourceStrings.Get(1316307819)].ToString();
	previousCounterTextBox.Text = reader[ResourceStrings.Get(1316307807)].ToString();
	currentCounterTextBox.Text = reader[ResourceStrings.Get(1316307760)].ToString();
	startComboBox.SelectedValue = reader[ResourceStrings.Get(1316307752)].ToString();
	// A stored null turns into empty text and Convert.ToDateTime throws on it. The fields after
	// this line then keep their previous contents.
	startDatePicker.Value = Convert.ToDateTime(reader[ResourceStrings.Get(1316307736)].ToString());
	endComboBox.SelectedValue = reader[ResourceStrings.Get(1316307726)].ToString();
	endDatePicker.Value = Convert.ToDateTime(reader[ResourceStrings.Get(1316308222)].ToString());
	descriptionTextBox.Text = reader[ResourceStrings.Get(1316308204)].ToString();
	notesTextBox.Text = reader[ResourceStrings.Get(1316308161)].ToString();
	}
	}
	connection.Close();
	}
	} catch (Exception ex) {
	ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
	}
    }
    /// <summary>
    /// Loads the row and enters update mode. The grid and the Edit and Delete buttons are disabled
    /// so the selection cannot change mid-edit; ClearForm re-enables them.
    /// </summary>
    private void RecordsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
    try { 
    selectedRecordId = recordsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
    LoadSelectedRecord();     
    saveButton.Text = ResourceStrings.Get(1316297915);
    recordsGrid.Enabled = false;
    deleteButton.Enabled = false;
    editButton.Enabled = false;
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    private void ListClearButton_Click(object sender, EventArgs e) {
    try {
    ClearForm();
    saveButton.Text = ResourceStrings.Get(1316297512);
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    /// <summary>
    /// Reloads the selected row from the database, discarding unsaved typing, then enters the same
    /// locked update mode as a double click.
    /// </summary>
    private void EditButton_Click(object sender, EventArgs e) {
    try {
    if (selectedRecordId != string.Empty) {
    LoadSelectedRecord();
    saveButton.Text = ResourceStrings.Get(1316297915);
    recordsGrid.Enabled = false;
    deleteButton.Enabled = false;
    editButton.Enabled = false;
    } else {
    MessageBox.Show(ResourceStrings.Get(1316317930), ResourceStrings.Get(1316297950), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    private void AmountTextBox_MouseEnter(object sender, EventArgs e) {
    toolTip.SetToolTip(amountTextBox, ResourceStrings.Get(1316317845));
    }
    private void IncrementTextBox_MouseEnter(object sender, EventArgs e) {
    toolTip.SetToolTip(incrementTextBox, ResourceStrings.Get(1316317766));
    }
    private void PreviousCounterTextBox_MouseEnter(object sender, EventArgs e) {
    toolTip.SetToolTip(previousCounterTextBox, ResourceStrings.Get(1316318179));
    }
    private void CurrentCounterTextBox_MouseEnter(object sender, EventArgs e) {
    toolTip.SetToolTip(currentCounterTextBox, ResourceStrings.Get(1316318050));
    }
    private void DescriptionTextBox_MouseEnter(object sender, EventArgs e) {
    toolTip.SetToolTip(descriptionTextBox, ResourceStrings.Get(1316317957));
    }
    /// <summary>
    /// Delete is disabled while an edit is in progress, so it only runs from the unlocked state.
    /// </summary>
    private void DeleteButton_Click(object sender, EventArgs e) {
    try {
    if (selectedRecordId != string.Empty) {
    DeleteRecord();
    } else {
    MessageBox.Show(ResourceStrings.Get(1316318382), ResourceStrings.Get(1316295291), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    /// <summary>
    /// Deletes the selected row after a yes/no confirmation built from the start and end combo
    /// texts. The guard here checks the MainForm key, while the caller has already checked
    /// selectedRecordId.
    /// </summary>
    private void DeleteRecord() {
    try {
    if (MainForm.selectedValue != string.Empty) {
    DialogResult result = MessageBox.Show(ResourceStrings.Get(1316295254) + startComboBox.Text + ResourceStrings.Get(1316318351) + endComboBox.Text + ResourceStrings.Get(1316318327), ResourceStrings.Get(1316295291), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
    if (result == DialogResult.Yes) {
    using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString())) {
    connection.Open();
    string query = ResourceStrings.Get(1316318238) + selectedRecordId + ResourceStrings.Get(1316298161);
    OleDbCommand command = new OleDbCommand(query, connection);
    command.ExecuteNonQuery();
    connection.Close();
    }
    // The form is cleared before the grid is reloaded, so no field keeps showing the removed row.
    ClearForm();
    MessageBox.Show(ResourceStrings.Get(1316295595), ResourceStrings.Get(1316298376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    LoadRecords();
    } else {
    MessageBox.Show(ResourceStrings.Get(1316295530), ResourceStrings.Get(1316295477), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    } else {
    MessageBox.Show(ResourceStrings.Get(1316318382), ResourceStrings.Get(1316295291), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    MessageBox.Show("The record could not be deleted: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
    }
    /// <summary>
    /// Validates only; the parsed value is discarded. Empty text, the placeholder and any text
    /// containing the separator string are not checked here, and anything else must parse as Int32.
    /// Rejected text is cleared, which fires this handler again with empty text.
    /// </summary>
    private void AmountTextBox_TextChanged(object sender, EventArgs e) {
    try {
    if (amountTextBox.Text != string.Empty && amountTextBox.Text != ResourceStrings.Get(1316298089) && amountTextBox.Text.IndexOf(ResourceStrings.Get(1316295446)) == -1) {
    Convert.ToInt32(amountTextBox.Text);
    }
    } catch (Exception) {
    MessageBox.Show(ResourceStrings.Get(1316295454), ResourceStrings.Get(1316298376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    amountTextBox.Text = string.Empty;
    }
    }
    /// <summary>
    /// Same validation as the amount box. Values that pass are still converted later with
    /// Convert.ToSingle when saved.
    /// </summary>
    private void PriceTextBox_TextChanged(object sender, EventArgs e) {
    try {
    if (priceTextBox.Text != string.Empty && priceTextBox.Text != ResourceStrings.Get(1316298089) && priceTextBox.Text.IndexOf(ResourceStrings.Get(1316295446)) == -1) {
    Convert.ToInt32(priceTextBox.Text);
    }
    } catch (Exception) {
    MessageBox.Show(ResourceStrings.Get(1316295454), ResourceStrings.Get(1316298376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    priceTextBox.Text = string.Empty;
    }
    }
    /// <summary>
    /// Has no separator exception, so the reference must be the placeholder, empty, or an integer
    /// that fits in Int32.
    /// </summary>
    private void ReferenceTextBox_TextChanged(object sender, EventArgs e) {
    try {
    if (referenceTextBox.Text != string.Empty && referenceTextBox.Text != ResourceStrings.Get(1316319973)) {
    Convert.ToInt32(referenceTextBox.Text);
    }
    } catch (Exception) {
    MessageBox.Show(ResourceStrings.Get(1316295454), ResourceStrings.Get(1316298376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    referenceTextBox.Text = string.Empty;
    }
    }
    /// <summary>
    /// Show returns immediately. Nothing here reloads categoryComboBox after the editor closes.
    /// </summary>
    private void AddCategoryLabel_Click(object sender, EventArgs e) {
    try {
    ItemEditorForm editor = new ItemEditorForm();
    editor.FormBorderStyle = FormBorderStyle.FixedSingle;
    editor.Show();
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    /// <summary>
    /// Same placeholder clearing as the price and reference boxes.
    /// </summary>
    private void AmountTextBox_MouseClick(object sender, MouseEventArgs e) {
    try {
    if (amountTextBox.Text == ResourceStrings.Get(1316298089)) {
    amountTextBox.Text = string.Empty;
    amountTextBox.ForeColor = Color.Black;
    }
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    /// <summary>
    /// Passes the current selectedRecordId, which may be empty if no row has been clicked, and
    /// opens the form modeless.
    /// </summary>
    private void DetailsButton_Click(object sender, EventArgs e) {
    try {
    DetailsForm details = new DetailsForm();
    details.Mode = 2;
    details.FilterValue = selectedRecordId;
    details.Show();
    } catch (Exception ex) {
    ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
    }
    }
    /// <summary>
    /// Disposes the components container, which owns the tooltip, then the form and its controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
    if (disposing && components != null) {
    components.Dispose();
    }
    base.Dispose(disposing);
    }
    /// <summary>
    /// Builds and wires the controls. It sets the first save-mode text, plus the price, amount and
    /// reference placeholders in DimGray that ClearForm restores. The grid is read-only with single
    /// full-row selection. The Load handler is attached last.
    /// </summary>
    private void InitializeComponent() {
    components = new Container();
    System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordForm));
    entryGroupBox = new GroupBox();
    addCategoryLabel = new Label();
    currentUnitLabel = new Label();
    previousUnitLabel = new Label();
    incrementUnitLabel = new Label();
    endComboBox = new System.Windows.Forms.ComboBox();
    startComboBox = new System.Windows.Forms.ComboBox();
    categoryComboBox = new System.Windows.Forms.ComboBox();            

    clearButton = new Button();
    saveButton = new Button();
    notesTextBox = new TextBox();
    descriptionTextBox = new TextBox();
    endDatePicker = new DateTimePicker();
    startDatePicker = new DateTimePicker();
    currentCounterTextBox = new TextBox();
    previousCounterTextBox = new TextBox();
    incrementTextBox = new TextBox();
    thirdDetailTextBox = new TextBox();
    secondDetailTextBox = new TextBox();
    firstDetailTextBox = new TextBox();
    referenceTextBox = new TextBox();
    priceTextBox = new TextBox();
    amountTextBox = new TextBox();
    notesLabel = new Label();
    categoryLabel = new Label();
    descriptionLabel = new Label();
    thirdDetailLabel = new Label();
    secondDetailLabel = new Label();
    firstDetailLabel = new Label();
    endLabel = new Label();
    startLabel = new Label();
    currentCounterLabel = new Label();
    incrementLabel = new Label();
    previousCounterLabel = new Label();
    amountLabel = new Label();
    priceLabel = new Label();
    vehicleTextBox = new TextBox();
    vehicleLabel = new Label();
    listGroupBox = new GroupBox();
    detailsButton = new Button();
    listClearButton = new Button();
    deleteButton = new Button();
    editButton = new Button();
    recordsGrid = new DataGridView();
    toolTip = new ToolTip(components);
    entryGroupBox.SuspendLayout();
    listGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(recordsGrid)).BeginInit();
    SuspendLayout();
    entryGroupBox.BackColor = Color.Transparent;
    entryGroupBox.Controls.Add(this.addCategoryLabel);
    entryGroupBox.Controls.Add(this.currentUnitLabel);
    entryGroupBox.Controls.Add(this.previousUnitLabel);
    entryGroupBox.Controls.Add(this.incrementUnitLabel);
    entryGroupBox.Controls.Add(this.endComboBox);
    entryGroupBox.Controls.Add(this.startComboBox);
    entryGroupBox.Controls.Add(this.categoryComboBox);
    entryGroupBox.Controls.Add(this.clearButton);
    entryGroupBox.Controls.Add(this.saveButton);
    entryGroupBox.Controls.Add(this.notesTextBox);
    entryGroupBox.Controls.Add(this.descriptionTextBox);
    entryGroupBox.Controls.Add(this.endDatePicker);
    entryGroupBox.Controls.Add(this.startDatePicker);
    entryGroupBox.Controls.Add(this.currentCounterTextBox);
    entryGroupBox.Controls.Add(this.previousCounterTextBox);
    entryGroupBox.Controls.Add(this.incrementTextBox);
    entryGroupBox.Controls.Add(this.thirdDetailTextBox);
    entryGroupBox.Controls.Add(this.secondDetailTextBox);
    entryGroupBox.Controls.Add(this.firstDetailTextBox);
    entryGroupBox.Controls.Add(this.referenceTextBox);
    entryGroupBox.Controls.Add(this.priceTextBox);
    entryGroupBox.Controls.Add(this.amountTextBox);
    entryGroupBox.Controls.Add(this.notesLabel);
    entryGroupBox.Controls.Add(this.categoryLabel);
    entryGroupBox.Controls.Add(this.descriptionLabel);
    entryGroupBox.Controls.Add(this.thirdDetailLabel);
    entryGroupBox.Controls.Add(this.secondDetailLabel);
    entryGroupBox.Controls.Add(this.firstDetailLabel);
    entryGroupBox.Controls.Add(this.endLabel);
    entryGroupBox.Controls.Add(this.startLabel);
    entryGroupBox.Controls.Add(this.currentCounterLabel);
    entryGroupBox.Controls.Add(this.incrementLabel);
    entryGroupBox.Controls.Add(this.previousCounterLabel);
    entryGroupBox.Controls.Add(this.amountLabel);
    entryGroupBox.Controls.Add(this.priceLabel);
    entryGroupBox.Controls.Add(this.vehicleTextBox);
    entryGroupBox.Controls.Add(this.vehicleLabel);
    entryGroupBox.Location = new Point(12, 12);
    entryGroupBox.Name = ResourceStrings.Get(1316295698);
    entryGroupBox.Size = new Size(966, 209);
    entryGroupBox.TabIndex = 0;
    entryGroupBox.TabStop = false;
    entryGroupBox.Text = ResourceStrings.Get(1316318694);
    addCategoryLabel.AccessibleDescription = string.Empty;
    addCategoryLabel.AccessibleName = string.Empty;
    addCategoryLabel.AutoSize = true;
    addCategoryLabel.Cursor = Cursors.Hand;
    addCategoryLabel.Location = new Point(309, 59);
    addCategoryLabel.Name = ResourceStrings.Get(1316306576);
    addCategoryLabel.Size = new Size(19, 13);
    addCategoryLabel.TabIndex = 96;
    addCategoryLabel.Tag = string.Empty;
    addCategoryLabel.Text = ResourceStrings.Get(1316296053);
    addCategoryLabel.Click += new EventHandler(this.AddCategoryLabel_Click);
    addCategoryLabel.MouseEnter += new System.EventHandler(this.AddCategoryLabel_MouseEnter);
    currentUnitLabel.AutoSize = true;
    currentUnitLabel.Location = new Point(640, 107);
    currentUnitLabel.Name = ResourceStrings.Get(1316318680);
    currentUnitLabel.Size = new Size(20, 13);
    currentUnitLabel.TabIndex = 95;
    currentUnitLabel.Text = ResourceStrings.Get(1316318666);
    previousUnitLabel.AutoSize = true;
    previousUnitLabel.Location = new Point(640, 81);
    previousUnitLabel.Name = ResourceStrings.Get(1316318643);
    previousUnitLabel.Size = new Size(20, 13);
    previousUnitLabel.TabIndex = 94;
    previousUnitLabel.Text = ResourceStrings.Get(1316318666);
    incrementUnitLabel.AutoSize = true;
    incrementUnitLabel.Location = new Point(640, 55);
    incrementUnitLabel.Name = ResourceStrings.Get(1316306450);
    incrementUnitLabel.Size = new Size(20, 13);
    incrementUnitLabel.TabIndex = 93;
    incrementUnitLabel.Text = ResourceStrings.Get(1316318666);
    endComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
    endComboBox.FormattingEnabled = true;
    endComboBox.Location = new Point(465, 161);
    endComboBox.Name = ResourceStrings.Get(1316318653);
    endComboBox.Size = new Size(95, 21);
    endComboBox.TabIndex = 92;
    startComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
    startComboBox.FormattingEnabled = true;
    startComboBox.Location = new Point(465, 132);
    startComboBox.Name = ResourceStrings.Get(1316318618);
    startComboBox.Size = new Size(95, 21);
    startComboBox.TabIndex = 91;
    categoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
    categoryComboBox.FormattingEnabled = true;
    categoryComboBox.Location = new Point(102, 55);
    categoryComboBox.Name = ResourceStrings.Get(1316306489);
    categoryComboBox.Size = new Size(201, 21);
    categoryComboBox.TabIndex = 90;
    clearButton.BackColor = Color.BurlyWood;
    clearButton.Location = new Point(869, 177);
    clearButton.Name = ResourceStrings.Get(1316296020);
    clearButton.Size = new Size(91, 26);
    clearButton.TabIndex = 89;
    clearButton.Text = ResourceStrings.Get(1316296011);
    clearButton.UseVisualStyleBackColor = false;
    clearButton.Click += new EventHandler(this.ClearButton_Click);
    saveButton.BackColor = Color.SkyBlue;
    saveButton.Location = new Point(772, 177);
    saveButton.Name = ResourceStrings.Get(1316295988);
    saveButton.Size = new Size(91, 26);
    saveButton.TabIndex = 88;
    saveButton.Text = ResourceStrings.Get(1316297512);
    saveButton.UseVisualStyleBackColor = false;
    saveButton.Click += new EventHandler(this.SaveButton_Click);
    notesTextBox.Location = new Point(724, 121);
    notesTextBox.Multiline = true;
    notesTextBox.Name = ResourceStrings.Get(1316306871);
    notesTextBox.Size = new Size(236, 46);
    notesTextBox.TabIndex = 87;
    descriptionTextBox.Location = new Point(724, 45);
    descriptionTextBox.Multiline = true;
    descriptionTextBox.Name = ResourceStrings.Get(1316318579);
    descriptionTextBox.Size = new Size(236, 46);
    descriptionTextBox.TabIndex = 86;
    descriptionTextBox.MouseEnter += new System.EventHandler(this.DescriptionTextBox_MouseEnter);
    endDatePicker.Format = DateTimePickerFormat.Short;
    endDatePicker.Location = new Point(571, 161);
    endDatePicker.Name = ResourceStrings.Get(1316318575);
    endDatePicker.Size = new Size(95, 20);
    endDatePicker.TabIndex = 85;
    startDatePicker.Format = DateTimePickerFormat.Short;
    startDatePicker.Location = new Point(571, 132);
    startDatePicker.Name = ResourceStrings.Get(1316318542);
    startDatePicker.Size = new Size(95, 20);
    startDatePicker.TabIndex = 83;
    currentCounterTextBox.Location = new Point(465, 104);
    currentCounterTextBox.Name = ResourceStrings.Get(1316318505);
    currentCounterTextBox.Size = new Size(169, 20);
    currentCounterTextBox.TabIndex = 81;
    currentCounterTextBox.MouseEnter += new System.EventHandler(this.CurrentCounterTextBox_MouseEnter);
    previousCounterTextBox.BackColor = Color.White;
    previousCounterTextBox.Location = new Point(465, 78);
    previousCounterTextBox.Name = ResourceStrings.Get(1316318475);
    previousCounterTextBox.ReadOnly = true;
    previousCounterTextBox.Size = new Size(169, 20);
    previousCounterTextBox.TabIndex = 80;
    previousCounterTextBox.MouseEnter += new System.EventHandler(this.PreviousCounterTextBox_MouseEnter);
    incrementTextBox.Location = new Point(465, 52);
    incrementTextBox.Name = ResourceStrings.Get(1316318951);
    incrementTextBox.Size = new Size(169, 20);
    incrementTextBox.TabIndex = 79;
    incrementTextBox.TextChanged += new System.EventHandler(this.IncrementTextBox_TextChanged);
    incrementTextBox.MouseEnter += new System.EventHandler(this.IncrementTextBox_MouseEnter);
    thirdDetailTextBox.Location = new Point(465, 26);
    thirdDetailTextBox.Name = ResourceStrings.Get(1316318914);
    thirdDetailTextBox.Size = new Size(201, 20);
    thirdDetailTextBox.TabIndex = 78;
    secondDetailTextBox.Location = new Point(102, 161);
    secondDetailTextBox.Name = ResourceStrings.Get(1316318900);
    secondDetailTextBox.Size = new Size(201, 20);
    secondDetailTextBox.TabIndex = 77;
    firstDetailTextBox.Location = new Point(102, 135);
    firstDetailTextBox.Name = ResourceStrings.Get(1316318891);
    firstDetailTextBox.Size = new Size(201, 20);
    firstDetailTextBox.TabIndex = 76;
    referenceTextBox.ForeColor = Color.DimGray;
    referenceTextBox.Location = new Point(208, 109);
    referenceTextBox.Name = ResourceStrings.Get(1316318850);
    referenceTextBox.Size = new Size(95, 20);
    referenceTextBox.TabIndex = 75;
    referenceTextBox.Text = ResourceStrings.Get(1316319973);
    referenceTextBox.TextChanged += new System.EventHandler(this.ReferenceTextBox_TextChanged);
    referenceTextBox.MouseClick += new MouseEventHandler(this.ReferenceTextBox_MouseClick);
    referenceTextBox.MouseEnter += new System.EventHandler(this.ReferenceTextBox_MouseEnter);
    priceTextBox.ForeColor = Color.DimGray;
    priceTextBox.Location = new Point(102, 109);
    priceTextBox.Name = ResourceStrings.Get(1316318839);
    priceTextBox.Size = new Size(95, 20);
    priceTextBox.TabIndex = 74;
    priceTextBox.Text = ResourceStrings.Get(1316298089);
    priceTextBox.TextChanged += new System.EventHandler(this.PriceTextBox_TextChanged);
    priceTextBox.MouseClick += new MouseEventHandler(this.PriceTextBox_MouseClick);
    priceTextBox.MouseEnter += new System.EventHandler(this.PriceTextBox_MouseEnter);
    amountTextBox.ForeColor = Color.DimGray;
    amountTextBox.Location = new Point(102, 83);
    amountTextBox.Name = ResourceStrings.Get(1316318824);
    amountTextBox.Size = new Size(201, 20);
    amountTextBox.TabIndex = 73;
    amountTextBox.Text = ResourceStrings.Get(1316298089);
    amountTextBox.TextChanged += new System.EventHandler(this.AmountTextBox_TextChanged);
    amountTextBox.MouseClick += new MouseEventHandler(this.AmountTextBox_MouseClick);
    amountTextBox.MouseEnter += new System.EventHandler(this.AmountTextBox_MouseEnter);
    notesLabel.AutoSize = true;
    notesLabel.Location = new Point(721, 101);
    notesLabel.Name = ResourceStrings.Get(1316296373);
    notesLabel.Size = new Size(50, 13);
    notesLabel.TabIndex = 71;
    notesLabel.Text = ResourceStrings.Get(1316318785);
    categoryLabel.AutoSize = true;
    categoryLabel.Location = new Point(23, 60);
    categoryLabel.Name = ResourceStrings.Get(1316296308);
    categoryLabel.Size = new Size(41, 13);
    categoryLabel.TabIndex = 17;
    categoryLabel.Text = ResourceStrings.Get(1316306460);
    descriptionLabel.AutoSize = true;
    descriptionLabel.Location = new Point(721, 26);
    descriptionLabel.Name = ResourceStrings.Get(1316306803);
    descriptionLabel.Size = new Size(78, 13);
    descriptionLabel.TabIndex = 16;
    descriptionLabel.Text = ResourceStrings.Get(1316318768);
    thirdDetailLabel.AutoSize = true;
    thirdDetailLabel.Location = new Point(363, 29);
    thirdDetailLabel.Name = ResourceStrings.Get(1316306762);
    thirdDetailLabel.Size = new Size(56, 13);
    thirdDetailLabel.TabIndex = 12;
    thirdDetailLabel.Text = ResourceStrings.Get(1316320133);
    secondDetailLabel.AutoSize = true;
    secondDetailLabel.Location = new Point(24, 165);
    secondDetailLabel.Name = ResourceStrings.Get(1316296154);
    secondDetailLabel.Size = new Size(26, 13);
    secondDetailLabel.TabIndex = 11;
    secondDetailLabel.Text = ResourceStrings.Get(1316320040);
    firstDetailLabel.AutoSize = true;
    firstDetailLabel.Location = new Point(24, 138);
    firstDetailLabel.Name = ResourceStrings.Get(1316296098);
    firstDetailLabel.Size = new Size(52, 13);
    firstDetailLabel.TabIndex = 10;
    firstDetailLabel.Text = ResourceStrings.Get(1316320098);
    endLabel.AutoSize = true;
    endLabel.Location = new Point(364, 164);
    endLabel.Name = ResourceStrings.Get(1316303330);
    endLabel.Size = new Size(95, 13);
    endLabel.TabIndex = 9;
    endLabel.Text = ResourceStrings.Get(1316318741);
    startLabel.AutoSize = true;
    startLabel.Location = new Point(363, 135);
    startLabel.Name = ResourceStrings.Get(1316296294);
    startLabel.Size = new Size(94, 13);
    startLabel.TabIndex = 8;
    startLabel.Text = ResourceStrings.Get(1316319206);
    currentCounterLabel.AutoSize = true;
    currentCounterLabel.Location = new Point(364, 107);
    currentCounterLabel.Name = ResourceStrings.Get(1316303215);
    currentCounterLabel.Size = new Size(93, 13);
    currentCounterLabel.TabIndex = 7;
    currentCounterLabel.Text = ResourceStrings.Get(1316319155);
    incrementLabel.AutoSize = true;
    incrementLabel.Location = new Point(363, 55);
    incrementLabel.Name = ResourceStrings.Get(1316303139);
    incrementLabel.Size = new Size(71, 13);
    incrementLabel.TabIndex = 6;
    incrementLabel.Text = ResourceStrings.Get(1316319132);
    previousCounterLabel.AutoSize = true;
    previousCounterLabel.Location = new Point(363, 81);
    previousCounterLabel.Name = ResourceStrings.Get(1316303605);
    previousCounterLabel.Size = new Size(81, 13);
    previousCounterLabel.TabIndex = 5;
    previousCounterLabel.Text = ResourceStrings.Get(1316319075);
    amountLabel.AutoSize = true;
    amountLabel.Location = new Point(24, 86);
    amountLabel.Name = ResourceStrings.Get(1316296287);
    amountLabel.Size = new Size(72, 13);
    amountLabel.TabIndex = 4;
    amountLabel.Text = ResourceStrings.Get(1316319050);
    priceLabel.AutoSize = true;
    priceLabel.Location = new Point(23, 112);
    priceLabel.Name = ResourceStrings.Get(1316296264);
    priceLabel.Size = new Size(79, 13);
    priceLabel.TabIndex = 2;
    priceLabel.Text = ResourceStrings.Get(1316319038);
    vehicleTextBox.BackColor = Color.White;
    vehicleTextBox.Location = new Point(102, 29);
    vehicleTextBox.Name = ResourceStrings.Get(1316296245);
    vehicleTextBox.ReadOnly = true;
    vehicleTextBox.Size = new Size(201, 20);
    vehicleTextBox.TabIndex = 1;
    vehicleLabel.AutoSize = true;
    vehicleLabel.Location = new Point(23, 32);
    vehicleLabel.Name = ResourceStrings.Get(1316296210);
    vehicleLabel.Size = new Size(67, 13);
    vehicleLabel.TabIndex = 0;
    vehicleLabel.Text = ResourceStrings.Get(1316296223);
    listGroupBox.BackColor = Color.Transparent;
    listGroupBox.Controls.Add(this.detailsButton);
    listGroupBox.Controls.Add(this.listClearButton);
    listGroupBox.Controls.Add(this.deleteButton);
    listGroupBox.Controls.Add(this.editButton);
    listGroupBox.Controls.Add(this.recordsGrid);
    listGroupBox.Location = new Point(12, 227);
    listGroupBox.Name = ResourceStrings.Get(1316296690);
    listGroupBox.Size = new Size(966, 331);
    listGroupBox.TabIndex = 1;
    listGroupBox.TabStop = false;
    listGroupBox.Text = ResourceStrings.Get(1316319005);
    detailsButton.BackColor = Color.DarkGray;
    detailsButton.Location = new Point(578, 299);
    detailsButton.Name = ResourceStrings.Get(1316296668);
    detailsButton.Size = new Size(91, 26);
    detailsButton.TabIndex = 71;
    detailsButton.Text = ResourceStrings.Get(1316296627);
    detailsButton.UseVisualStyleBackColor = false;
    detailsButton.Click += new EventHandler(this.DetailsButton_Click);
    listClearButton.BackColor = Color.BurlyWood;
    listClearButton.Location = new Point(869, 299);
    listClearButton.Name = ResourceStrings.Get(1316296614);
    listClearButton.Size = new Size(91, 26);
    listClearButton.TabIndex = 70;
    listClearButton.Text = ResourceStrings.Get(1316296011);
    listClearButton.UseVisualStyleBackColor = false;
    listClearButton.Click += new EventHandler(this.ListClearButton_Click);
    deleteButton.BackColor = Color.LightPink;
    deleteButton.Location = new Point(772, 299);
    deleteButton.Name = ResourceStrings.Get(1316296602);
    deleteButton.Size = new Size(91, 26);
    deleteButton.TabIndex = 69;
    deleteButton.Text = ResourceStrings.Get(1316296585);
    deleteButton.UseVisualStyleBackColor = false;
    deleteButton.Click += new EventHandler(this.DeleteButton_Click);
    editButton.BackColor = Color.SkyBlue;
    editButton.Location = new Point(675, 299);
    editButton.Name = ResourceStrings.Get(1316296572);
    editButton.Size = new Size(91, 26);
    editButton.TabIndex = 68;
    editButton.Text = ResourceStrings.Get(1316296528);
    editButton.UseVisualStyleBackColor = false;
    editButton.Click += new EventHandler(this.EditButton_Click);
    recordsGrid.AllowUserToResizeColumns = false;
    recordsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
    recordsGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
    recordsGrid.BackgroundColor = Color.White;
    recordsGrid.BorderStyle = BorderStyle.Fixed3D;
    recordsGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
    recordsGrid.ColumnHeadersHeight = 25;
    recordsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
    cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
    cellStyle.BackColor = SystemColors.Window;
    cellStyle.Font = new Font(ResourceStrings.Get(1316296514), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
    cellStyle.ForeColor = SystemColors.ControlText;
    cellStyle.Padding = new Padding(3);
    cellStyle.SelectionBackColor = Color.YellowGreen;
    cellStyle.SelectionForeColor = Color.Black;
    cellStyle.WrapMode = DataGridViewTriState.False;
    recordsGrid.DefaultCellStyle=cellStyle;
    recordsGrid.Dock = DockStyle.Top;
    recordsGrid.GridColor = Color.White;
    recordsGrid.Location = new Point(3, 16);
    recordsGrid.MultiSelect = false;
    recordsGrid.Name = ResourceStrings.Get(1316296505);
    recordsGrid.ReadOnly = true;
    recordsGrid.RowHeadersVisible = false;
    recordsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
    recordsGrid.Size = new Size(960, 275);
    recordsGrid.TabIndex = 53;
    recordsGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.RecordsGrid_CellDoubleClick);
    recordsGrid.CellClick += new DataGridViewCellEventHandler(this.RecordsGrid_CellClick);
    toolTip.BackColor = Color.White;
    AutoScaleDimensions = new SizeF(6f, 13f);
    AutoScaleMode = AutoScaleMode.Font;
    BackColor = Color.WhiteSmoke;
    ClientSize = new Size(990, 570);
    Controls.Add(this.listGroupBox);
    Controls.Add(this.entryGroupBox);
    FormBorderStyle = FormBorderStyle.None;
    Icon = (Icon)resources.GetObject(ResourceStrings.Get(1316296708));
    MaximizeBox = false;
    MinimizeBox = false;
    Name = ResourceStrings.Get(1316296452);
    Text = ResourceStrings.Get(1316296452);
    WindowState = FormWindowState.Maximized;
    Load += new EventHandler(this.RecordForm_Load);
    entryGroupBox.ResumeLayout(false);
    entryGroupBox.PerformLayout();
    listGroupBox.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(recordsGrid)).EndInit();
    ResumeLayout(false);
    }
}
