/*
 * Shows a borderless, topmost splash image and loads the application settings through AppConfig
 * when the form loads. After six 800 ms timer ticks it stops the timer, opens MainForm and hides
 * itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class SplashForm : Form
{
    /// <summary>
    /// Ticks to wait before switching; with the 800 ms interval set in InitializeComponent, that is
    /// 6 × 800 = 4800 ms.
    /// </summary>
    private const int SplashScreenInterval = 6;

    private int SplashScreenTicks;

    private IContainer components;

    private PictureBox pbSplashScreen;

    private Timer TimerSplashScreen;

    public SplashForm()
    {
        InitializeComponent();
    }

    private void SplashScreen_Load(object sender, EventArgs e)
    {
        try
        {
            AppConfig config = new AppConfig();
            config.LoadSettings();
        }
        catch (Exception ex)
        {
            // A settings failure is only logged; the timer keeps running and MainForm still opens.
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void TimerSplashScreen_Tick(object sender, EventArgs e)
    {
        try
        {
            SplashScreenTicks++;
            if (SplashScreenTicks >= SplashScreenInterval)
            {
                // Stopping first keeps later ticks, whose count would still be at least six, from
                // opening more main forms.
                TimerSplashScreen.Stop();
                MainForm mainForm = new MainForm();
                mainForm.Show();
                // The splash is hidden rather than closed, so it stays alive after MainForm
                // appears.
                Visible = false;
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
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
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SplashForm));
        TimerSplashScreen = new Timer(components);
        pbSplashScreen = new PictureBox();
        ((ISupportInitialize)pbSplashScreen).BeginInit();
        SuspendLayout();
        TimerSplashScreen.Enabled = true;
        TimerSplashScreen.Interval = 800;
        TimerSplashScreen.Tick += TimerSplashScreen_Tick;
        pbSplashScreen.Image = (Image)resources.GetObject("pbSplashScreen.Image");
        pbSplashScreen.Location = new Point(0, 0);
        pbSplashScreen.Name = "pbSplashScreen";
        pbSplashScreen.Size = new System.Drawing.Size(426, 227);
        pbSplashScreen.SizeMode = PictureBoxSizeMode.AutoSize;
        pbSplashScreen.TabIndex = 0;
        pbSplashScreen.TabStop = false;
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new System.Drawing.Size(426, 227);
        Controls.Add(pbSplashScreen);
        FormBorderStyle = FormBorderStyle.None;
        Icon = (Icon)resources.GetObject("$this.Icon");
        Name = "SplashScreen";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "SplashScreen";
        TopMost = true;
        Load += SplashScreen_Load;
        ((ISupportInitialize)pbSplashScreen).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
