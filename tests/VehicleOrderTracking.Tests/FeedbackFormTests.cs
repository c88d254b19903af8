/*
 * Checks the feedback window opened from MainForm3's manual button: it saves a typed message and
 * closes, and it refuses an empty one without writing a row.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class FeedbackFormTests : ProgramTest
{
    private FeedbackForm OpenFromMainForm3()
    {
        MainForm3 main = new MainForm3();
        main.Show();
        Click(main, "btn_USER_MANUEL");
        return Application.OpenForms.OfType<FeedbackForm>().Single();
    }

    [Fact]
    public void SendKeepsTheMessage()
    {
        FeedbackForm form = OpenFromMainForm3();
        Field<TextBox>(form, "txtMessage").Text = "Works well";

        Click(form, "btnSend");

        // The row must have a SentAt value, and Single fails if the send stored more than one row.
        Assert.Equal("Works well", Query("SELECT [Message] FROM [Feedback] WHERE [SentAt] IS NOT NULL").Rows.Cast<System.Data.DataRow>().Single()[0]);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void EmptyMessageIsRefused()
    {
        FeedbackForm form = OpenFromMainForm3();

        Assert.Single(AnswerMessageBoxes(() => Click(form, "btnSend")));
        Assert.Equal(0, Query("SELECT * FROM [Feedback]").Rows.Count);
    }
}
