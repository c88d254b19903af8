using System.Windows.Forms;

public sealed class EditForm2 : Form
{
    public int Mode;
    public string FilterValue;
}
