using System.Windows.Forms;

public sealed class DetailsForm : Form
{
    public int Mode;
    public string FilterValue;
}
