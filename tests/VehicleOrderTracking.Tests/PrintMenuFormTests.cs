/*
 * Each test seeds two vehicles and two companies, clicks menu buttons and drives the opened window
 * through its private fields. The vehicle dates are crossed: A's insurance and inspection end in
 * 2024 and its kasko in 2025, and B's the reverse. So a typed date of 2024-01-01 picks A for
 * inspection and B for kasko. Saves are checked both in the Vehicles or Companies table and in the
 * window's grid.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The inspection, control and company screens, opened through the print-out menu's buttons.
/// </summary>
public class PrintMenuFormTests : ProgramTest
{
    private readonly MenuForm menu = new MenuForm();

    public PrintMenuFormTests()
    {
        Query("INSERT INTO [Vehicles] ([Id], [Plate], [InsuranceEnd], [InspectionEnd], [KaskoEnd]) VALUES " +
            "(1, 'A', '2024-01-01 00:00:00', '2024-01-01 00:00:00', '2025-01-01 00:00:00'), " +
            "(2, 'B', '2025-01-01 00:00:00', '2025-01-01 00:00:00', '2024-01-01 00:00:00')");
        Query("INSERT INTO [Companies] ([Id], [Name], [ContactName], [Phone], [Email], [Address]) VALUES " +
            "(1, 'Acme', 'Ann', '555', 'ann@acme', 'Road 1'), (2, 'Beta', 'Bob', '556', 'bob@beta', 'Road 2')");
        menu.Show();
    }

    private static T Opened<T>() where T : Form
    {
        return Application.OpenForms.OfType<T>().Single();
    }

    // Field<T> looks on the runtime type only; EditForm2's and DetailsForm's controls are
    // VehicleDatesForm's.
    private static T Member<T>(Form form, string name)
    {
        // The is test holds for any subclass, so for EditForm2 and DetailsForm the field is read
        // from VehicleDatesForm. A name not found there makes GetField return null, and the call
        // then throws.
        Type type = form is VehicleDatesForm ? typeof(VehicleDatesForm) : form.GetType();
        return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private static string[] Column(Form form, string grid, string column)
    {
        // Each row's cell in the named column becomes a string, and the rows come out in grid
        // order.
        return Member<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
    }

    private static void Choose(Form form, string grid, int row)
    {
        DataGridView view = Member<DataGridView>(form, grid);
        view.CurrentCell = view.Rows[row].Cells[1];
    }

    private static DateTime Stored(string column, int id)
    {
        // The id is bound as @p0, and the cast requires the column to come back as a DateTime.
        return (DateTime)Query("SELECT [" + column + "] FROM [Vehicles] WHERE [Id] = @p0", id).Rows[0][0];
    }

    // Inspections (EditForm2)

    [Fact]
    public void InspectionsListAllAndSaveTheChosenVehiclesDate()
    {
        Click(menu, "btnMUAYENE");
        EditForm2 form = Opened<EditForm2>();
        Assert.Equal(new[] { "A", "B" }, Column(form, "grdVehicles", "Plate"));

        Choose(form, "grdVehicles", 1);
        DateTimePicker picker = Member<DateTimePicker[]>(form, "dtpDates")[0];
        // Row 1 is B, whose inspection ends 2025-01-01, so choosing it shows that date in the
        // picker.
        Assert.Equal(new DateTime(2025, 1, 1), picker.Value);
        picker.Value = new DateTime(2026, 2, 3);
        Member<Button>(form, "btnSave").PerformClick();

        Assert.Equal(new DateTime(2026, 2, 3), Stored("InspectionEnd", 2));
        // The grid row is updated too, not only the table.
        Assert.Equal(new DateTime(2026, 2, 3), Member<DataGridView>(form, "grdVehicles").Rows[1].Cells["InspectionEnd"].Value);
    }

    [Fact]
    public void InspectionsWithATypedDateListThoseEndingOnOrBeforeIt()
    {
        Field<TextBox>(menu, "txtMUAYENEBITIS").Text = "2024-01-01";
        Click(menu, "btnMUAYENEBITIS");
        // A's inspection ends exactly on 2024-01-01 and is listed, so the bound is inclusive. B's
        // 2025 date is left out.
        Assert.Equal(new[] { "A" }, Column(Opened<EditForm2>(), "grdVehicles", "Plate"));
    }

    // Controls (DetailsForm)

    [Fact]
    public void ControlsListAllAndSaveTheChosenVehiclesDates()
    {
        Click(menu, "btnKONTROL");
        DetailsForm form = Opened<DetailsForm>();
        Assert.Equal(new[] { "A", "B" }, Column(form, "grdVehicles", "Plate"));

        Choose(form, "grdVehicles", 1);
        DateTimePicker[] pickers = Member<DateTimePicker[]>(form, "dtpDates");
        DateTimePicker insurance = pickers[0];
        DateTimePicker kasko = pickers[1];
        // For B, the first picker holds the insurance end, 2025-01-01, and the second holds the
        // kasko end, 2024-01-01.
        Assert.Equal(new[] { new DateTime(2025, 1, 1), new DateTime(2024, 1, 1) }, new[] { insurance.Value, kasko.Value });
        insurance.Value = new DateTime(2026, 2, 3);
        kasko.Value = new DateTime(2026, 4, 5);
        Member<Button>(form, "btnSave").PerformClick();

        Assert.Equal(new[] { new DateTime(2026, 2, 3), new DateTime(2026, 4, 5) }, new[] { Stored("InsuranceEnd", 2), Stored("KaskoEnd", 2) });
        // B stays in second place after the save.
        Assert.Equal("B", Column(form, "grdVehicles", "Plate")[1]);
        Assert.Equal(new DateTime(2026, 4, 5), Member<DataGridView>(form, "grdVehicles").Rows[1].Cells["KaskoEnd"].Value);
    }

    [Fact]
    public void ControlsWithATypedDateListThoseWhoseKaskoEndsOnOrBeforeIt()
    {
        Field<TextBox>(menu, "txtKASKOBITIS").Text = "2024-01-01";
        Click(menu, "btnTAKIP");
        // Only B's kasko end, 2024-01-01, is on or before the typed date, and A's ends in 2025.
        Assert.Equal(new[] { "B" }, Column(Opened<DetailsForm>(), "grdVehicles", "Plate"));
    }

    [Fact]
    public void AnUnreadableTypedDateGetsAMessageAndNoList()
    {
        Field<TextBox>(menu, "txtKASKOBITIS").Text = "soon";
        Assert.Single(AnswerMessageBoxes(() => Click(menu, "btnTAKIP")));
        // The DetailsForm still opens, with an empty grid.
        Assert.Empty(Column(Opened<DetailsForm>(), "grdVehicles", "Plate"));
    }

    // Companies (FormFirma)

    [Fact]
    public void CompaniesListAllAndUpdateTheChosenOne()
    {
        Click(menu, "btnFIRMADUZENLE");
        FormFirma form = Opened<FormFirma>();
        Choose(form, "grdCompanies", 1);
        TextBox name = Field<TextBox>(form, "txtName");
        Assert.Equal("Beta", name.Text);
        name.Text = "Beta Ltd";
        Click(form, "btnUpdate");

        // Update writes to the row of the chosen Id, 2, and the grid shows the new name in the
        // same place.
        Assert.Equal("Beta Ltd", Query("SELECT [Name] FROM [Companies] WHERE [Id] = 2").Rows[0][0]);
        Assert.Equal(new[] { "Acme", "Beta Ltd" }, Column(form, "grdCompanies", "Name"));
    }

    [Fact]
    public void CompaniesAddAndDelete()
    {
        Click(menu, "btnFIRMADUZENLE");
        FormFirma form = Opened<FormFirma>();
        Field<TextBox>(form, "txtName").Text = "Gamma";
        Field<TextBox>(form, "txtPhone").Text = "557";
        Click(form, "btnAdd");
        Assert.Equal(1, Query("SELECT * FROM [Companies] WHERE [Name] = 'Gamma' AND [Phone] = '557'").Rows.Count);
        Assert.Equal(new[] { "Acme", "Beta", "Gamma" }, Column(form, "grdCompanies", "Name"));

        Choose(form, "grdCompanies", 0);
        Click(form, "btnDelete");
        Assert.Equal(new[] { "Beta", "Gamma" }, Column(form, "grdCompanies", "Name"));
        // Acme, in row 0, is deleted, leaving Beta and Gamma of the three rows.
        Assert.Equal(2, Query("SELECT * FROM [Companies]").Rows.Count);
    }

    [Fact]
    public void CompanyModeOneOpensOnTheGivenCompany()
    {
        new FormFirma { Mode = 1, SelectedId = "2" }.Show();
        FormFirma form = Opened<FormFirma>();
        // Mode 1 with SelectedId "2" must make Beta's row, index 1, current and fill its fields.
        Assert.Equal(1, Field<DataGridView>(form, "grdCompanies").CurrentRow.Index);
        Assert.Equal(new[] { "Beta", "Bob", "bob@beta" }, new[] { "txtName", "txtContactName", "txtEmail" }.Select(f => Field<TextBox>(form, f).Text));
    }

    [Fact]
    public void AnEmptyCompanyNameGetsAMessageAndIsNotSaved()
    {
        Click(menu, "btnFIRMADUZENLE");
        FormFirma form = Opened<FormFirma>();
        Field<TextBox>(form, "txtName").Text = "";
        Assert.Single(AnswerMessageBoxes(() => Click(form, "btnAdd")));
        // Still only the two seeded companies.
        Assert.Equal(2, Query("SELECT * FROM [Companies]").Rows.Count);
    }
}
