using System.Windows.Forms;

public sealed class FormFirma : Form
{
    public int Mode;
    public string SelectedId;
}
