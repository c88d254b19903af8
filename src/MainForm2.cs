using System.Windows.Forms;

public sealed class MainForm2 : Form
{
}
