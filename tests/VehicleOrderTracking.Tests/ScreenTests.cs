/*
 * Drives the program's forms through the helpers of ProgramTest: each test shows a form, reaches
 * its private controls by field name, raises clicks or text changes, and checks control state, the
 * static selection fields of MainForm, the texts of the message boxes raised, or rows read back
 * with Query. The list that AnswerMessageBoxes returns is counted to prove how many messages one
 * action raised. Each test starts on a deleted database file, reset settings and null selection
 * fields, which the base constructor sets up.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xunit;

public class ScreenTests : ProgramTest
{
    [Fact]
    public void SettingsScreenShowsAndSavesTheSettingsRow()
    {
        EditForm form = new EditForm();
        form.Show();
        TextBox host = Field<TextBox>(form, "txt_DataBaseHost");
        // A freshly shown settings form is expected to hold localhost in its host box.
        Assert.Equal("localhost", host.Text);

        host.Text = "db.example";
        // The save runs inside AnswerMessageBoxes, so any modal box it raises is closed and the
        // test does not block.
        AnswerMessageBoxes(() => Click(form, "btnSave"));

        // Rows[0][0] is the host column of the first settings row, which shows the edited text
        // reached the database.
        Assert.Equal("db.example", Query("SELECT [DatabaseHost] FROM [ConfigurationSetting]").Rows[0][0]);
    }

    [Fact]
    public void SettingsThatCannotBeSavedOrReadGetAMessageAndBlanksAreNotSaved()
    {
        EditForm form = new EditForm();
        form.Show();
        // Renaming the table makes both the save below and the next form's read fail.
        Query("ALTER TABLE [ConfigurationSetting] RENAME TO [Unreachable]");
        Assert.Single(AnswerMessageBoxes(() => Click(form, "btnSave")));

        EditForm unread = new EditForm();
        // Showing a form reads the settings; here that read fails with one message, and the save
        // button is left disabled so blank fields cannot be written.
        Assert.Single(AnswerMessageBoxes(() => unread.Show()));
        Assert.False(Field<Button>(unread, "btnSave").Enabled);
    }

    [Fact]
    public void VehiclesScreenChoosesARowChecksKmAndResets()
    {
        // MainForm is shown first; the asserts below read its static selection fields.
        MainForm main = new MainForm();
        main.Show();
        RecordEditorForm2 form = new RecordEditorForm2();
        form.Show();
        // The grid's own fill names its table with a hidden string, so the test lists the rows.
        DataGridView grid = Field<DataGridView>(form, "vehicleGrid");
        DataTable vehicles = new DataTable();
        vehicles.Columns.Add("Id");
        vehicles.Columns.Add("Plate");
        vehicles.Rows.Add("4", "34 XY 4");
        vehicles.Rows.Add("5", "06 ZZ 5");
        grid.DataSource = vehicles;

        // OnCellClick is protected, so reflection raises it as a click would; column 1 of row 1 is
        // the second row, giving id 5 and plate 06 ZZ 5.
        typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 1) });
        Assert.Equal("5", MainForm.selectedValue);
        Assert.Equal("06 ZZ 5", MainForm.selectedText);

        TextBox km = Field<TextBox>(form, "kjmTextBox");
        // Setting Text raises the change handler inside the action; 12 km holds letters, so one
        // message appears and the box is cleared.
        Assert.Single(AnswerMessageBoxes(() => km.Text = "12 km"));
        Assert.Equal(string.Empty, km.Text);

        Field<TextBox>(form, "plateTextBox").Text = "06 ZZ 5";
        // The reset sets the selection to an empty string, not null, and clears the plate box.
        Click(form, "destroyButton");
        Assert.Equal(string.Empty, MainForm.selectedValue);
        Assert.Equal(string.Empty, Field<TextBox>(form, "plateTextBox").Text);
    }

    [Fact]
    public void VehiclesScreenKeepsANewVehicleWhoseSaveFails()
    {
        RecordEditorForm2 form = new RecordEditorForm2();
        form.Show();
        // Zeroed so the last assert can show that the failed save asked for no reload.
        MainForm.reloadPending = 0;
        // The first click enters new-record mode; the second click, after the plate is typed, runs
        // the save.
        Click(form, "saveButton");
        Field<TextBox>(form, "plateTextBox").Text = "35 NEW 1";

        // The insert's SQL is hidden, so it fails.
        Assert.StartsWith("The vehicle could not be saved", Assert.Single(AnswerMessageBoxes(() => Click(form, "saveButton"))));
        // After the failure the button text is empty and the typed plate is kept.
        Assert.Equal(string.Empty, Field<Button>(form, "saveButton").Text);
        Assert.Equal("35 NEW 1", Field<TextBox>(form, "plateTextBox").Text);
        Assert.Equal(0, MainForm.reloadPending);
    }

    [Fact]
    public void VehiclesScreenStaysInEditWhenItsUpdateFails()
    {
        RecordEditorForm2 form = new RecordEditorForm2();
        form.Show();
        // A selected id gives the update a record; the first click enters edit mode.
        MainForm.selectedValue = "1";
        Click(form, "updateButton");
        Field<TextBox>(form, "plateTextBox").Text = "34 AB 101";

        // The update's SQL is hidden, so it fails.
        Assert.StartsWith("The vehicle could not be updated", Assert.Single(AnswerMessageBoxes(() => Click(form, "updateButton"))));
        Assert.Equal(string.Empty, Field<Button>(form, "updateButton").Text);
        // Save stays disabled while the form is still in edit mode.
        Assert.False(Field<Button>(form, "saveButton").Enabled);
    }

    [Fact]
    public void FollowUpScreenRefusesAnEmptyPlate()
    {
        // One row is stored first, so the count below shows the refused save added nothing.
        Query("INSERT INTO [Vehicles] ([Id], [Plate]) VALUES (1, '34 AA 1')");
        ItemEditorForm form = new ItemEditorForm();
        form.Show();
        Click(form, "btnYeniKayit");

        Assert.Single(AnswerMessageBoxes(() => Click(form, "btnYeniKayit")));
        Assert.Equal(1, Query("SELECT * FROM [Vehicles]").Rows.Count);
    }

    [Fact]
    public void FollowUpPriceTakesWholeOrCommaNumbersOnly()
    {
        ItemEditorForm form = new ItemEditorForm();
        form.Show();
        TextBox price = Field<TextBox>(form, "txtAlisFiyati");

        // 12,5 passes without a message; 12a raises one and the box is emptied.
        Assert.Empty(AnswerMessageBoxes(() => price.Text = "12,5"));
        Assert.Single(AnswerMessageBoxes(() => price.Text = "12a"));
        Assert.Equal(string.Empty, price.Text);
    }

    [Fact]
    public void RecordsScreenAddsTheIncrementToThePreviousCounter()
    {
        RecordForm form = new RecordForm();
        form.Show();
        Field<TextBox>(form, "previousCounterTextBox").Text = "1200";

        // With 1200 already present, typing 35 fills the current counter with 1200 + 35 = 1235.
        Field<TextBox>(form, "incrementTextBox").Text = "35";

        Assert.Equal("1235", Field<TextBox>(form, "currentCounterTextBox").Text);
    }

    [Fact]
    public void FollowUpScreenSaysWhenADeleteFails()
    {
        ItemEditorForm form = new ItemEditorForm();
        form.Show();
        // The grid's own fill and the delete rest on hidden SQL, so the test lists the row and the delete fails.
        DataGridView grid = Field<DataGridView>(form, "dgAracGoster");
        grid.Columns.Add("Id", "Id");
        grid.Columns.Add("Plate", "Plate");
        grid.Rows.Add("1", "34 AA 1");
        typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });

        // Every box is answered Yes, so the confirmation is accepted and the delete goes ahead;
        // the failure then appears as the second message.
        List<string> shown = AnswerMessageBoxes(() => Click(form, "btnSil"), DialogResult.Yes);

        Assert.Equal(2, shown.Count);
        Assert.StartsWith("The vehicle could not be deleted: ", shown[1]);
    }
}
