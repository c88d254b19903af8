/*
 * Checks the about screen's handling of Setting.ini: it writes the program name there only when
 * the file is missing. Also checks that its help label opens a help window showing the help text.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class AboutFormTests : ProgramTest
{
    /// <summary>
    /// Both file tests delete this file when they finish, so a later test never finds a name left
    /// behind.
    /// </summary>
    private static readonly string SettingPath = Path.Combine(Application.StartupPath, "Setting.ini");

    [Fact]
    public void OpeningWritesTheProgramNameWhenMissing()
    {
        File.Delete(SettingPath);
        new AboutForm().Show();

        Assert.Equal("[Setting]\nProgramName=" + Path.GetFileNameWithoutExtension(Application.ExecutablePath) + "\n", File.ReadAllText(SettingPath));
        File.Delete(SettingPath);
    }

    [Fact]
    public void OpeningLeavesASetProgramName()
    {
        File.WriteAllText(SettingPath, "[Setting]\nProgramName=Mine\n");
        new AboutForm().Show();

        Assert.Equal("[Setting]\nProgramName=Mine\n", File.ReadAllText(SettingPath));
        File.Delete(SettingPath);
    }

    [Fact]
    public void HelpLabelOpensTheHelpText()
    {
        AboutForm about = new AboutForm();
        about.Show();

        Click(about, "lblHelp");

        HelpForm help = Application.OpenForms.OfType<HelpForm>().Single();
        Assert.Contains("Personnal - the vehicles", Field<TextBox>(help, "txtHelp").Text);
    }
}
