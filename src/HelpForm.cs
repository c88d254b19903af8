using System.Windows.Forms;

public sealed class HelpForm : Form
{
}
