/*
 * Checks the main window. Its vehicle chooser lists the Vehicles rows, and a choice sets
 * MainForm's static selectedValue and selectedText. Setting reloadPending makes it reload once
 * while keeping the choice. Each menu picture puts one screen in IP_main, disposing the last one,
 * and colours its label. pictureBox_R opens AboutForm, or MainForm3 for an administrator.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class MainFormTests : ProgramTest
{
    private MainForm OpenMainForm()
    {
        // Two vehicles are seeded, and the chooser lists Id 7 and then Id 9, so index 1 below is
        // Bo Diaz.
        Query("INSERT INTO [Vehicles] ([Id], [Plate], [UserName]) VALUES (7, '34 AB 7', 'Ann Lee'), (9, '06 CD 9', 'Bo Diaz')");
        MainForm form = new MainForm();
        form.Show();
        Pump(100);
        return form;
    }

    [Fact]
    public void ChooserListsTheVehiclesAndAChoiceSetsTheChosenVehicle()
    {
        MainForm form = OpenMainForm();
        ComboBox chooser = Field<ComboBox>(form, "CMB_Soforler");
        Assert.Equal(2, chooser.Items.Count);

        chooser.SelectedIndex = 1;

        Assert.Equal("9", MainForm.selectedValue);
        Assert.Equal("Bo Diaz", MainForm.selectedText);
        Assert.Equal("Bo Diaz", form.SelectedValueLabel.Text);
    }

    [Fact]
    public void ReloadPendingReloadsTheChooserOnce()
    {
        MainForm form = OpenMainForm();
        Query("INSERT INTO [Vehicles] ([Id], [Plate], [UserName]) VALUES (11, '35 EF 11', 'Cy Ng')");

        Field<ComboBox>(form, "CMB_Soforler").SelectedIndex = 1;

        // Setting the static counter to 1 and pumping must be enough for the form to reload and
        // set the counter back to 0. The third vehicle inserted above proves the table was read
        // again.
        MainForm.reloadPending = 1;
        Pump(1500);

        Assert.Equal(3, Field<ComboBox>(form, "CMB_Soforler").Items.Count);
        Assert.Equal(0, MainForm.reloadPending);
        Assert.Equal("9", MainForm.selectedValue);
        Assert.Equal("Bo Diaz", MainForm.selectedText);
    }

    [Fact]
    public void EachPictureOpensItsScreenInThePanelAndColoursItsLabel()
    {
        MainForm form = OpenMainForm();
        // Each tuple holds the picture to click, the screen type it must open and the menu label
        // it must colour.
        var buttons = new[]
        {
            Tuple.Create("pictureBox_AY", typeof(RecordEditorForm2), "label_menu_personel"),
            Tuple.Create("pictureBox_P", typeof(RecordForm), "label_menu_satinalma"),
            Tuple.Create("pictureBox_A", typeof(MainForm2), "label_menu_ayarlar"),
            Tuple.Create("pictureBox_C", typeof(MenuForm), "label_menu_siparisCikti"),
            Tuple.Create("pictureBox_T", typeof(ItemEditorForm), "label_menu_siparisTakibi"),
            Tuple.Create("pictureBox_K", typeof(RecordEditorForm), "label_menu_kapanan"),
            Tuple.Create("pictureBox_H", typeof(EditForm), "label_menu_yardimlar"),
        };
        Control previous = null;
        foreach (var button in buttons)
        {
            AnswerMessageBoxes(() => Click(form, button.Item1));

            Control panel = Field<Control>(form, "IP_main");
            Control screen = Assert.Single(panel.Controls.Cast<Control>());
            Assert.IsType(button.Item2, screen);
            Assert.Equal(Color.DodgerBlue, Field<Label>(form, button.Item3).ForeColor);
            // Each new screen must arrive with the one before it disposed, so the panel never
            // holds two.
            Assert.True(previous == null || previous.IsDisposed);
            previous = screen;
        }
    }

    [Fact]
    public void LastPictureOpensAboutFormOrForAnAdministratorMainForm3()
    {
        MainForm form = OpenMainForm();
        AppConfig.IsAdmin = false;
        Click(form, "pictureBox_R");
        Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is AboutForm);

        AppConfig.IsAdmin = true;
        Click(form, "pictureBox_R");
        // IsAdmin is static, so it is set back to false before the assertion, and a failure cannot
        // leave it true for other tests.
        AppConfig.IsAdmin = false;
        Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is MainForm3);
    }
}
