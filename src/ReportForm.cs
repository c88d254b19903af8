using System.Windows.Forms;

public sealed class ReportForm : Form
{
    public int Mode;
    public string FilterValue;
    public int ReportType;
    public string RecordId;
}
