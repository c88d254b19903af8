/*
 * Shows a fixed-size, topmost window with the product name, assembly version and an
 * activation-state label, plus two buttons that open HelpForm and FeedbackForm without blocking.
 * InitializeComponent builds the controls and wires every handler. frmAbout_Load fills in the text
 * when the form loads, reading the executing assembly's metadata through GetProductName and
 * GetVersion. A small reset label asks for confirmation, resets the stored settings and exits the
 * application. Each handler catches any exception and passes its message, stack trace, the window
 * title and the current time to ErrorLogger, so nothing escapes to the caller.
 */
using System;
using System.Windows.Forms;

public sealed class MainForm3 : Form
{
    private System.ComponentModel.IContainer components;
    private PictureBox pbLOGO;
    private Label lblProductName;
    private Label lblVersion;
    private Panel pnlBottom;
    private Button btn_USER_MANUEL;
    private Button btn_APP_ABOUT;
    private Label lblReset;
    private Label lblInternetIP;

    public MainForm3()
    {
        InitializeComponent();
    }

    private void frmAbout_Load(object sender, EventArgs e)
    {
        try
        {
            ActiveControl = pbLOGO;
            // The title wraps the product name in two resource strings; the handlers' log calls
            // later use this title as their source text.
            Text = ResourceStrings.Get(1316299651) + GetProductName() + ResourceStrings.Get(1316300211);
            lblProductName.Text = GetProductName();
            lblVersion.Text = ResourceStrings.Get(1316300203) + GetVersion();

            // The label keeps its designer-set text unless one of these two branches runs.
            if (AppConfig.IsActivated == false)
            {
                lblInternetIP.Text = ResourceStrings.Get(1316300186);
            }
            else if (AppConfig.IsActivated == true)
            {
                lblInternetIP.Text = ResourceStrings.Get(1316300160);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
        }
    }

    public string GetProductName()
    {
        object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
        // An assembly without AssemblyProductAttribute gives an empty name instead of an
        // exception, so the title and label still load.
        if (attributes.Length == 0)
        {
            return String.Empty;
        }
        return ((System.Reflection.AssemblyProductAttribute)attributes[0]).Product;
    }

    public string GetVersion()
    {
        return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }

    private void btn_APP_ABOUT_Click(object sender, EventArgs e)
    {
        try
        {
            HelpForm sabitGiris = new HelpForm();
            sabitGiris.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
        }
    }

    private void btn_USER_MANUEL_Click(object sender, EventArgs e)
    {
        try
        {
            FeedbackForm kullanıcıKilavuzu = new FeedbackForm();
            kullanıcıKilavuzu.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
        }
    }

    private void lblReset_Click(object sender, EventArgs e)
    {
        try
        {
            DialogResult cevap = MessageBox.Show(ResourceStrings.Get(1316300174), ResourceStrings.Get(1316295291), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (cevap == DialogResult.Yes)
            {
                AppConfig appConfig = new AppConfig();
                // Exit runs only after ResetSettings returns; if the reset throws, the catch logs
                // it and the application stays open.
                appConfig.ResetSettings();
                Application.Exit();
            }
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

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm3));
        pbLOGO = new PictureBox();
        lblProductName = new Label();
        lblVersion = new Label();
        pnlBottom = new Panel();
        btn_USER_MANUEL = new Button();
        btn_APP_ABOUT = new Button();
        lblReset = new Label();
        lblInternetIP = new Label();
        ((System.ComponentModel.ISupportInitialize)pbLOGO).BeginInit();
        pnlBottom.SuspendLayout();
        SuspendLayout();

        pbLOGO.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(1316296766));
        pbLOGO.Location = new System.Drawing.Point(-2, -2);
        pbLOGO.Name = ResourceStrings.Get(1316296726);
        pbLOGO.Size = new System.Drawing.Size(663, 468);
        pbLOGO.SizeMode = PictureBoxSizeMode.AutoSize;
        pbLOGO.TabIndex = 0;
        pbLOGO.TabStop = false;

        lblProductName.Anchor = AnchorStyles.None;
        lblProductName.BackColor = System.Drawing.Color.Transparent;
        lblProductName.Font = new System.Drawing.Font(ResourceStrings.Get(1316300049), 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        lblProductName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
        lblProductName.Location = new System.Drawing.Point(52, 148);
        lblProductName.Name = ResourceStrings.Get(1316300046);
        lblProductName.Size = new System.Drawing.Size(555, 56);
        lblProductName.TabIndex = 1;
        lblProductName.Text = ResourceStrings.Get(1316300512);
        lblProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        lblVersion.BackColor = System.Drawing.Color.Transparent;
        lblVersion.Font = new System.Drawing.Font(ResourceStrings.Get(1316300049), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        lblVersion.ForeColor = System.Drawing.SystemColors.ActiveBorder;
        lblVersion.Location = new System.Drawing.Point(75, 383);
        lblVersion.Name = ResourceStrings.Get(1316300497);
        lblVersion.Size = new System.Drawing.Size(95, 16);
        lblVersion.TabIndex = 2;
        lblVersion.Text = ResourceStrings.Get(1316300486);
        lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

        pnlBottom.BackColor = System.Drawing.Color.White;
        pnlBottom.Controls.Add(btn_USER_MANUEL);
        pnlBottom.Controls.Add(btn_APP_ABOUT);
        pnlBottom.Location = new System.Drawing.Point(-2, 463);
        pnlBottom.Name = ResourceStrings.Get(1316300466);
        pnlBottom.Size = new System.Drawing.Size(663, 68);
        pnlBottom.TabIndex = 3;

        btn_USER_MANUEL.BackColor = System.Drawing.Color.WhiteSmoke;
        btn_USER_MANUEL.BackgroundImageLayout = ImageLayout.Stretch;
        btn_USER_MANUEL.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
        btn_USER_MANUEL.FlatStyle = FlatStyle.Flat;
        btn_USER_MANUEL.ForeColor = System.Drawing.Color.DarkSlateGray;
        btn_USER_MANUEL.Location = new System.Drawing.Point(330, 5);
        btn_USER_MANUEL.Name = ResourceStrings.Get(1316299500);
        btn_USER_MANUEL.Size = new System.Drawing.Size(149, 23);
        btn_USER_MANUEL.TabIndex = 1;
        btn_USER_MANUEL.Text = ResourceStrings.Get(1316300479);
        btn_USER_MANUEL.UseVisualStyleBackColor = false;
        btn_USER_MANUEL.Click += new EventHandler(btn_USER_MANUEL_Click);

        btn_APP_ABOUT.BackColor = System.Drawing.Color.WhiteSmoke;
        btn_APP_ABOUT.BackgroundImageLayout = ImageLayout.Stretch;
        btn_APP_ABOUT.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
        btn_APP_ABOUT.FlatStyle = FlatStyle.Flat;
        btn_APP_ABOUT.ForeColor = System.Drawing.Color.DarkSlateGray;
        btn_APP_ABOUT.Location = new System.Drawing.Point(165, 5);
        btn_APP_ABOUT.Name = ResourceStrings.Get(1316300404);
        btn_APP_ABOUT.Size = new System.Drawing.Size(149, 23);
        btn_APP_ABOUT.TabIndex = 0;
        btn_APP_ABOUT.Text = ResourceStrings.Get(1316300368);
        btn_APP_ABOUT.UseVisualStyleBackColor = false;
        btn_APP_ABOUT.Click += new EventHandler(btn_APP_ABOUT_Click);

        lblReset.BackColor = System.Drawing.Color.Transparent;
        lblReset.Font = new System.Drawing.Font(ResourceStrings.Get(1316296514), 5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
        lblReset.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(1316300331));
        lblReset.ImageAlign = System.Drawing.ContentAlignment.TopRight;
        lblReset.Location = new System.Drawing.Point(227, 423);
        lblReset.Name = ResourceStrings.Get(1316300293);
        lblReset.Size = new System.Drawing.Size(22, 10);
        lblReset.TabIndex = 4;
        lblReset.Text = ResourceStrings.Get(1316296842);
        lblReset.Click += new EventHandler(lblReset_Click);

        lblInternetIP.BackColor = System.Drawing.Color.Transparent;
        lblInternetIP.Font = new System.Drawing.Font(ResourceStrings.Get(1316300049), 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        lblInternetIP.ForeColor = System.Drawing.SystemColors.InactiveCaption;
        lblInternetIP.Location = new System.Drawing.Point(132, 332);
        lblInternetIP.Name = ResourceStrings.Get(1316300797);
        lblInternetIP.Size = new System.Drawing.Size(38, 16);
        lblInternetIP.TabIndex = 5;
        lblInternetIP.Text = ResourceStrings.Get(1316300763);
        lblInternetIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = System.Drawing.Color.WhiteSmoke;
        BackgroundImage = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(1316300736));
        ClientSize = new System.Drawing.Size(660, 501);
        Controls.Add(lblInternetIP);
        Controls.Add(lblReset);
        Controls.Add(pnlBottom);
        Controls.Add(lblVersion);
        Controls.Add(lblProductName);
        Controls.Add(pbLOGO);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = (System.Drawing.Icon)resources.GetObject(ResourceStrings.Get(1316296708));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = ResourceStrings.Get(1316300732);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = ResourceStrings.Get(1316300692);
        TopMost = true;
        Load += new EventHandler(frmAbout_Load);
        ((System.ComponentModel.ISupportInitialize)pbLOGO).EndInit();
        pnlBottom.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
