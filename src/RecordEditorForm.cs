using System.Windows.Forms;

public sealed class RecordEditorForm : Form
{
}
