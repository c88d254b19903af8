/*
 * Checks which vehicles the report window lists. The vehicle button lists all of them. The
 * insurance button lists those whose insurance ends on or before a typed date, or none with a
 * message for an unreadable date. RecordEditorForm2's print button lists the chosen vehicle.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ReportFormTests : ProgramTest
{
    public ReportFormTests()
    {
        // Vehicle 1's insurance ends 2025-03-01 and vehicle 2's ends 2025-09-01, bound as @p0 and
        // @p1.
        Query("INSERT INTO [Vehicles] ([Id], [Plate], [InsuranceEnd]) VALUES (1, '34 AB 101', @p0), (2, '06 CD 202', @p1)",
            new DateTime(2025, 3, 1), new DateTime(2025, 9, 1));
    }

    [Fact]
    public void VehicleButtonShowsAllVehicles()
    {
        MenuForm menu = new MenuForm();
        menu.Show();

        Click(menu, "btnARAC");

        Assert.Collection(Rows(), row => Assert.Contains("34 AB 101", row), row => Assert.Contains("06 CD 202", row));
    }

    [Fact]
    public void InsuranceButtonShowsVehiclesEndingOnOrBeforeTheDate()
    {
        MenuForm menu = new MenuForm();
        menu.Show();
        Field<TextBox>(menu, "txtSIGORTABITIS").Text = "2025-03-01";

        Click(menu, "btnSIGORTA");

        // 2025-03-01 equals vehicle 1's end, so vehicle 1 is listed, and vehicle 2's September end
        // is not.
        Assert.Collection(Rows(), row => Assert.Contains("34 AB 101", row));
    }

    [Fact]
    public void InsuranceButtonWithAnUnreadableDateShowsAMessageAndNoRows()
    {
        MenuForm menu = new MenuForm();
        menu.Show();
        Field<TextBox>(menu, "txtSIGORTABITIS").Text = "soon";

        Assert.Single(AnswerMessageBoxes(() => Click(menu, "btnSIGORTA")));
        Assert.Empty(Rows());
    }

    [Fact]
    public void PrintButtonShowsTheChosenVehicle()
    {
        MainForm.selectedValue = "2";
        RecordEditorForm2 editor = new RecordEditorForm2();
        editor.Show();

        Click(editor, "printButton");

        Assert.Collection(Rows(), row => Assert.Contains("06 CD 202", row));
    }

    /// <summary>The lines of the open report below its line of column names.</summary>
    private static string[] Rows()
    {
        ReportForm report = Application.OpenForms.OfType<ReportForm>().Single();
        // Single fails unless exactly one ReportForm is open. With an empty table, the viewer's
        // text is the header alone, so Skip(1) leaves an empty array.
        return Field<Control>(report, "viewer").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Skip(1).ToArray();
    }
}
