/*
 * Checks the reset label's question: answering Yes rewrites the settings row to localhost and not
 * activated, while No leaves the row as the test changed it.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class MainForm3Tests : ProgramTest
{
    [Fact]
    public void YesOnTheResetQuestionPutsTheSettingsRowBack()
    {
        Query("UPDATE [ConfigurationSetting] SET [DatabaseHost] = 'elsewhere', [IsActivation] = 'True'");
        MainForm3 form = new MainForm3();
        form.Show();

        AnswerMessageBoxes(() => Click(form, "lblReset"), DialogResult.Yes);
        // Only the Yes case pumps before reading the row, so a reset that finishes after the click
        // returns is still seen.
        Pump(200);

        DataRowAssert(Query("SELECT [DatabaseHost], [IsActivation] FROM [ConfigurationSetting]"), "localhost", "False");
    }

    [Fact]
    public void NoOnTheResetQuestionLeavesTheSettingsRow()
    {
        Query("UPDATE [ConfigurationSetting] SET [DatabaseHost] = 'elsewhere'");
        MainForm3 form = new MainForm3();
        form.Show();

        AnswerMessageBoxes(() => Click(form, "lblReset"), DialogResult.No);

        DataRowAssert(Query("SELECT [DatabaseHost] FROM [ConfigurationSetting]"), "elsewhere");
    }

    /// <summary>
    /// Requires exactly one row and compares each value as a string, so 'False' matches however the
    /// column is stored.
    /// </summary>
    private static void DataRowAssert(System.Data.DataTable table, params string[] values)
    {
        Assert.Equal(1, table.Rows.Count);
        Assert.Equal(values, table.Rows[0].ItemArray.Select(v => v.ToString()).ToArray());
    }
}
