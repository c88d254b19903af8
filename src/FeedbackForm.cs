using System.Windows.Forms;

public sealed class FeedbackForm : Form
{
}
