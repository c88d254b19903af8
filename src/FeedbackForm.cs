/*
 * Stores a non-blank message typed by the user as a new Feedback row stamped with the current
 * local time, then closes the form. On a database error it logs the message under the form's
 * caption and stays open.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Takes a message from the user and keeps it in the Feedback table.
/// </summary>
public sealed class FeedbackForm : Form
{
    private TextBox txtMessage;
    private Button btnSend;

    public FeedbackForm()
    {
        InitializeComponent();
    }

    private void btnSend_Click(object sender, EventArgs e)
    {
        try
        {
            // Whitespace-only text counts as empty, so nothing is written and the form stays open
            // with a warning.
            if (string.IsNullOrWhiteSpace(txtMessage.Text))
            {
                MessageBox.Show("Please write a message.", "Feedback", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString());
            connection.Open();
            OleDbCommand command = new OleDbCommand("INSERT INTO [Feedback] ([Message], [SentAt]) VALUES (@Message, @SentAt)", connection);
            command.Parameters.Add("@Message", OleDbType.VarChar).Value = txtMessage.Text;
            command.Parameters.Add("@SentAt", OleDbType.Date).Value = DateTime.Now;
            command.ExecuteNonQuery();
            connection.Close();
            // Close runs only after the insert succeeds, so after any failure the typed text is
            // still in place for another try.
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void InitializeComponent()
    {
        txtMessage = new TextBox();
        btnSend = new Button();
        SuspendLayout();
        txtMessage.Location = new Point(12, 12);
        txtMessage.Multiline = true;
        txtMessage.Name = "txtMessage";
        txtMessage.ScrollBars = ScrollBars.Vertical;
        txtMessage.Size = new Size(396, 180);
        btnSend.Location = new Point(333, 200);
        btnSend.Name = "btnSend";
        btnSend.Size = new Size(75, 25);
        btnSend.Text = "Send";
        btnSend.Click += new EventHandler(btnSend_Click);
        ClientSize = new Size(420, 237);
        Controls.Add(txtMessage);
        Controls.Add(btnSend);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        Name = "FeedbackForm";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Send Feedback";
        ResumeLayout(false);
        PerformLayout();
    }
}
