/*
 * Shows an About window that titles itself and fills its description from the assembly's product
 * attribute, and offers links that open the help form, the feedback form or a web page. Opening
 * help or feedback shows the new form and then closes this one. On load it also makes sure
 * Setting.ini next to the executable has a ProgramName entry, writing the executable's base name
 * when that entry is empty or missing. Every handler catches its own exceptions and hands the
 * message, stack trace, window title and current time to ErrorLogger.Log instead of letting them
 * reach the caller.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

public sealed class AboutForm : Form
{
    #region initialize values
    private IContainer components;
    private GroupBox groCompanyInformation;
    private Label lblFeedback;
    private Label lblHelp;
    private PictureBox pboFeedback;
    private PictureBox pboHelp;
    private Label lblDescription;
    /// <summary>
    /// Its designer Name and image resource key are both pbSplashScreen, so renaming this field
    /// leaves the resource lookup unchanged.
    /// </summary>
    private PictureBox TM_Logo;
    private GroupBox groLinks;
    private Label lblWebSite;
    #endregion

    /// <summary>
    /// Win32 ini-file writer: stores value under section and key in the file at filePath.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

    /// <summary>
    /// Win32 ini-file reader: copies at most size characters of the value into the buffer, or
    /// defaultValue when the section or key is absent.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder value, int size, string filePath);

    public AboutForm()
    {
        InitializeComponent();
    }

    private void pboHelp_Click(object sender, EventArgs e)
    {
        try
        {
            HelpForm helpForm = new HelpForm();
            helpForm.Show();
            // Show returns at once, so the help form stays open while this window closes.
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
        }
    }

    private void lblHelp_Click(object sender, EventArgs e)
    {
        try
        {
            HelpForm helpForm = new HelpForm();
            helpForm.Show();
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
        }
    }

    private void pboFeedback_Click(object sender, EventArgs e)
    {
        try
        {
            FeedbackForm feedbackForm = new FeedbackForm();
            feedbackForm.Show();
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
        }
    }

    private void lblFeedback_Click(object sender, EventArgs e)
    {
        try
        {
            FeedbackForm feedbackForm = new FeedbackForm();
            feedbackForm.Show();
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
        }
    }

    private void AboutForm_Load(object sender, EventArgs e)
    {
        try
        {
            // The title ends in a space. With a product of Tracker it reads "About Tracker ", and
            // with no product attribute it is "About" followed by two spaces.
            Text = "About " + GetProductName() + " ";
            // Only the literal {ProductName} placeholder in the resource text is replaced; text
            // without it is left unchanged.
            lblDescription.Text = lblDescription.Text.Replace("{ProductName}", GetProductName());
            // SaveProgramName catches its own exceptions, so a failure there is logged by it and
            // never reaches the catch below.
            SaveProgramName();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
        }
    }

    private void SaveProgramName()
    {
        try
        {
            // The capacity matches the 255 passed as the size below, the most characters the read
            // may copy.
            StringBuilder value = new StringBuilder(255);
            GetPrivateProfileString("Setting", "ProgramName", string.Empty, value, 255, Application.StartupPath + "\\Setting.ini");
            // A missing key and a key with an empty value both come back empty, so either case
            // triggers the write; an existing name is never overwritten.
            if (value.ToString() == string.Empty)
            {
                WritePrivateProfileString("Setting", "ProgramName", GetExecutableName(), Application.StartupPath + "\\Setting.ini");
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
        }
    }

    private string GetExecutableName()
    {
        try
        {
            FileInfo executable = new FileInfo(Application.ExecutablePath);
            // Strips the extension and then the debug-host suffix: Tool.vshost.exe becomes
            // Tool.vshost, then Tool. Each Replace removes every occurrence, not only a trailing
            // one.
            return executable.Name.Replace(".exe", string.Empty).Replace(".vshost", string.Empty);
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
            // Falls back to a fixed name so SaveProgramName still has something to write.
            return "aracTakip";
        }
    }

    public string GetProductName()
    {
        // Reads the product attribute of the assembly that contains this form. Passing false means
        // inherited attributes are not searched.
        object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
        if (attributes.Length == 0)
        {
            return string.Empty;
        }
        return ((AssemblyProductAttribute)attributes[0]).Product;
    }

    private void lblWebSite_Click(object sender, EventArgs e)
    {
        try
        {
            Process.Start("http://www.company.example");
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over this layout code instead of into it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
        groCompanyInformation = new System.Windows.Forms.GroupBox();
        lblWebSite = new System.Windows.Forms.Label();
        TM_Logo = new System.Windows.Forms.PictureBox();
        lblDescription = new System.Windows.Forms.Label();
        lblFeedback = new System.Windows.Forms.Label();
        lblHelp = new System.Windows.Forms.Label();
        pboFeedback = new System.Windows.Forms.PictureBox();
        pboHelp = new System.Windows.Forms.PictureBox();
        groLinks = new System.Windows.Forms.GroupBox();
        groCompanyInformation.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)TM_Logo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pboFeedback).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pboHelp).BeginInit();
        groLinks.SuspendLayout();
        SuspendLayout();
        // 
        // groCompanyInformation
        // 
        groCompanyInformation.BackColor = System.Drawing.Color.Transparent;
        groCompanyInformation.Controls.Add(lblWebSite);
        groCompanyInformation.Controls.Add(TM_Logo);
        groCompanyInformation.Controls.Add(lblDescription);
        groCompanyInformation.Location = new System.Drawing.Point(12, 12);
        groCompanyInformation.Name = "groCompanyInformation";
        groCompanyInformation.Size = new System.Drawing.Size(520, 156);
        groCompanyInformation.TabIndex = 0;
        groCompanyInformation.TabStop = false;
        // 
        // lblWebSite
        // 
        lblWebSite.AutoSize = true;
        lblWebSite.Cursor = System.Windows.Forms.Cursors.Hand;
        lblWebSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
        lblWebSite.ForeColor = System.Drawing.Color.SaddleBrown;
        lblWebSite.Location = new System.Drawing.Point(468, 129);
        lblWebSite.Name = "lblWebSite";
        lblWebSite.Size = new System.Drawing.Size(46, 15);
        lblWebSite.TabIndex = 6;
        lblWebSite.Text = "Website";
        lblWebSite.Click += new System.EventHandler(this.lblWebSite_Click);
        // 
        // TM_Logo
        // 
        TM_Logo.Image = (System.Drawing.Image)(resources.GetObject("pbSplashScreen.Image"));
        TM_Logo.Location = new System.Drawing.Point(15, 19);
        TM_Logo.Name = "pbSplashScreen";
        TM_Logo.Size = new System.Drawing.Size(128, 128);
        TM_Logo.SizeMode = PictureBoxSizeMode.AutoSize;
        TM_Logo.TabIndex = 5;
        TM_Logo.TabStop = false;
        // 
        // lblDescription
        // 
        lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
        lblDescription.ForeColor = System.Drawing.Color.DarkSlateGray;
        lblDescription.Location = new System.Drawing.Point(154, 16);
        lblDescription.Name = "lblDescription";
        lblDescription.Size = new System.Drawing.Size(357, 128);
        lblDescription.TabIndex = 4;
        lblDescription.Text = resources.GetString("lblDescription.Text");
        lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblFeedback
        // 
        lblFeedback.AutoSize = true;
        lblFeedback.Cursor = System.Windows.Forms.Cursors.Hand;
        lblFeedback.ForeColor = System.Drawing.Color.DarkSlateGray;
        lblFeedback.Location = new System.Drawing.Point(313, 158);
        lblFeedback.Name = "lblFeedback";
        lblFeedback.Size = new System.Drawing.Size(114, 13);
        lblFeedback.TabIndex = 3;
        lblFeedback.Text = "Send Feedback";
        lblFeedback.Click += new System.EventHandler(this.lblFeedback_Click);
        // 
        // lblHelp
        // 
        lblHelp.AutoSize = true;
        lblHelp.Cursor = System.Windows.Forms.Cursors.Hand;
        lblHelp.ForeColor = System.Drawing.Color.DarkSlateGray;
        lblHelp.Location = new System.Drawing.Point(126, 158);
        lblHelp.Name = "lblHelp";
        lblHelp.Size = new System.Drawing.Size(102, 13);
        lblHelp.TabIndex = 2;
        lblHelp.Text = "Help";
        lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
        // 
        // pboFeedback
        // 
        pboFeedback.Cursor = System.Windows.Forms.Cursors.Hand;
        pboFeedback.Image = (System.Drawing.Image)(resources.GetObject("pboFeedback.Image"));
        pboFeedback.Location = new System.Drawing.Point(304, 19);
        pboFeedback.Name = "pboFeedback";
        pboFeedback.Size = new System.Drawing.Size(128, 128);
        pboFeedback.SizeMode = PictureBoxSizeMode.AutoSize;
        pboFeedback.TabIndex = 1;
        pboFeedback.TabStop = false;
        pboFeedback.Click += new System.EventHandler(this.pboFeedback_Click);
        // 
        // pboHelp
        // 
        pboHelp.Cursor = System.Windows.Forms.Cursors.Hand;
        pboHelp.Image = (System.Drawing.Image)(resources.GetObject("pboHelp.Image"));
        pboHelp.Location = new System.Drawing.Point(116, 19);
        pboHelp.Name = "pboHelp";
        pboHelp.Size = new System.Drawing.Size(128, 128);
        pboHelp.SizeMode = PictureBoxSizeMode.AutoSize;
        pboHelp.TabIndex = 0;
        pboHelp.TabStop = false;
        pboHelp.Click += new System.EventHandler(this.pboHelp_Click);
        // 
        // groLinks
        // 
        groLinks.BackColor = System.Drawing.Color.Transparent;
        groLinks.Controls.Add(pboFeedback);
        groLinks.Controls.Add(lblHelp);
        groLinks.Controls.Add(pboHelp);
        groLinks.Controls.Add(lblFeedback);
        groLinks.Location = new System.Drawing.Point(12, 174);
        groLinks.Name = "groLinks";
        groLinks.Size = new System.Drawing.Size(520, 188);
        groLinks.TabIndex = 4;
        groLinks.TabStop = false;
        // 
        // AboutForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.WhiteSmoke;
        BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        ClientSize = new System.Drawing.Size(550, 374);
        Controls.Add(groLinks);
        Controls.Add(groCompanyInformation);
        DoubleBuffered = true;
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "AboutForm";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "About";
        TopMost = true;
        Load += new System.EventHandler(this.AboutForm_Load);
        groCompanyInformation.ResumeLayout(false);
        groCompanyInformation.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)TM_Logo).EndInit();
        ((System.ComponentModel.ISupportInitialize)pboFeedback).EndInit();
        ((System.ComponentModel.ISupportInitialize)pboHelp).EndInit();
        groLinks.ResumeLayout(false);
        groLinks.PerformLayout();
        ResumeLayout(false);
    }
}
