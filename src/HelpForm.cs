/*
 * Shows fixed help text in a read-only, scrollable box that fills the window; nothing is loaded or
 * changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows the program's help text: what the main window's picture buttons and vehicle chooser do.
/// </summary>
public sealed class HelpForm : Form
{
    private TextBox txtHelp;

    public HelpForm()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        txtHelp = new TextBox();
        SuspendLayout();
        txtHelp.Dock = DockStyle.Fill;
        txtHelp.Multiline = true;
        txtHelp.ReadOnly = true;
        txtHelp.TabStop = false;
        txtHelp.ScrollBars = ScrollBars.Vertical;
        txtHelp.Name = "txtHelp";
        txtHelp.Text = string.Join(Environment.NewLine, new string[]
        {
            "Vehicle Order Tracking",
            "",
            "Choose a vehicle in the list at the top of the main window; the record and order screens work on the chosen vehicle.",
            "",
            "The picture buttons of the main window open:",
            "Personnal - the vehicles: list, search, details, new, update, remove and print.",
            "Purchase - the records of the chosen vehicle.",
            "Parameters - create an order for the chosen vehicle and list its orders.",
            "Follow Up - the follow-up list: new, edit, delete.",
            "Finished - order tracking: all orders with their vehicle and state; mark an order finished.",
            "Print Out - the print-out menu: vehicle report, inspections, controls and companies, plain or filtered by an end date.",
            "Help - the program's settings.",
            "Report - about the program, with help and feedback.",
        });
        ClientSize = new Size(520, 300);
        Controls.Add(txtHelp);
        Name = "HelpForm";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Help";
        ResumeLayout(false);
        PerformLayout();
    }
}
