/*
 * Checks the order screens. An order entered on MainForm2 for the chosen vehicle shows there and
 * on the RecordEditorForm tracking screen. Finishing an order marks it Finished on screen and in
 * the table. An empty description is refused.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class OrderScreenTests : ProgramTest
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own MainForm and its own
    /// vehicle row.
    /// </summary>
    private readonly MainForm mainForm = new MainForm();

    public OrderScreenTests()
    {
        Query("INSERT INTO [Vehicles] ([Id], [Plate], [UserName]) VALUES (7, '34 ABC 12', 'Ali Veli')");
        mainForm.Show();
        // The choice is set through MainForm's static fields rather than through its chooser.
        MainForm.selectedValue = "7";
        MainForm.selectedText = "Ali Veli";
    }

    private T Open<T>(string picture) where T : Form
    {
        Click(mainForm, picture);
        return Field<Panel>(mainForm, "IP_main").Controls.OfType<T>().Single();
    }

    private static string[] Row(Form form, int index)
    {
        return Field<DataGridView>(form, "gridOrders").Rows[index].Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray();
    }

    [Fact]
    public void AnOrderEnteredIsListedOnBothScreens()
    {
        MainForm2 entry = Open<MainForm2>("pictureBox_A");
        Field<TextBox>(entry, "txtDescription").Text = "Oil change";
        Click(entry, "btnAdd");
        Assert.Equal(new[] { "Oil change", "Open" }, Row(entry, 0).Skip(1));

        RecordEditorForm tracking = Open<RecordEditorForm>("pictureBox_K");
        // Tracking columns 1, 3 and 4 are checked, and columns 0 and 2 are not.
        Assert.Equal(new[] { "34 ABC 12", "Oil change", "Open" }, new[] { Row(tracking, 0)[1], Row(tracking, 0)[3], Row(tracking, 0)[4] });
    }

    [Fact]
    public void MarkFinishedShowsTheChosenOrderFinished()
    {
        Query("INSERT INTO [Orders] ([VehicleId], [OrderDate], [Description], [Finished]) VALUES (7, '2024-05-01', 'Oil change', 0)");
        RecordEditorForm tracking = Open<RecordEditorForm>("pictureBox_K");

        Click(tracking, "btnFinish");
        Assert.Equal("Finished", Row(tracking, 0)[4]);
        // 1L, because Finished comes back as a 64-bit integer and Assert.Equal compares boxed
        // values by type.
        Assert.Equal(1L, Query("SELECT [Finished] FROM [Orders]").Rows[0][0]);
    }

    [Fact]
    public void AnEmptyDescriptionGivesAMessageAndSavesNothing()
    {
        MainForm2 entry = Open<MainForm2>("pictureBox_A");

        Assert.Single(AnswerMessageBoxes(() => Click(entry, "btnAdd")));
        Assert.Equal(0, Query("SELECT * FROM [Orders]").Rows.Count);
    }
}
