/*
 * Main menu window that launches the other record forms. Each button creates a new ReportForm,
 * EditForm2, DetailsForm or FormFirma and shows it without waiting. Three buttons first set Mode
 * to 1 and pass the text of the box beneath them as FilterValue; the company-view button passes
 * the selected combo value as SelectedId instead. On load, the three boxes are seeded from
 * MainForm.selectedText, and the company combo is filled from the database through
 * ConnectionFactory. Every handler logs exceptions through ErrorLogger with the form title and
 * time, while the two link handlers swallow them silently.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Diagnostics;

public sealed class MenuForm : Form
{
    private System.ComponentModel.IContainer components;
    private ToolTip toolTip1;
    private Button btnARAC;
    private Button btnMUAYENE;
    private Button btnKONTROL;
    private Button btnTAKIP;
    private TextBox txtKASKOBITIS;
    private Button btnMUAYENEBITIS;
    private TextBox txtMUAYENEBITIS;
    private Button btnSIGORTA;
    private TextBox txtSIGORTABITIS;
    private Button btnFIRMADUZENLE;
    private Button btnFIRMAINCELE;
    private ComboBox cmbFIRMA;
    private GroupBox grpMENU;
    private GroupBox grpLINKS;
    private PictureBox pbSITEMIZ;
    private Label lblWEB;

    public MenuForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Opens ReportForm in its default mode; btn_SIGORTA_ISLERI_Click opens the same form with Mode
    /// 1 and a filter.
    /// </summary>
    private void btn_ARAC_DUZENLE_Click(object sender, EventArgs e)
    {
        try
        {
            ReportForm aracCrud = new ReportForm();
            aracCrud.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void FormAnaMenu_Load(object sender, EventArgs e)
    {
        try
        {
            // The static MainForm.selectedText is read once here, so later changes to that field
            // do not reach the three boxes.
            txtSIGORTABITIS.Text = MainForm.selectedText;
            txtMUAYENEBITIS.Text = MainForm.selectedText;
            txtKASKOBITIS.Text = MainForm.selectedText;
            listCmbFIRMA();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void listCmbFIRMA()
    {
        try
        {
            // The query, value column and display column all come from ResourceStrings, so
            // ValueMember and DisplayMember must name columns that this query returns.
            using (OleDbConnection baglanti = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                baglanti.Open();

                OleDbDataAdapter ad = new OleDbDataAdapter(ResourceStrings.Get(1316312060), baglanti);
                DataTable tb = new DataTable();
                ad.Fill(tb);
                // The member names are set before DataSource, so the binding picks up these
                // columns as soon as the table is attached.
                cmbFIRMA.ValueMember = ResourceStrings.Get(1316297526);
                cmbFIRMA.DisplayMember = ResourceStrings.Get(1316292164);
                cmbFIRMA.DataSource = tb;
                // An exception during the fill skips this line; the using block closes the
                // connection then.
                baglanti.Close();
            }
        }
        catch (Exception ex)
        {
            // A failed query leaves the combo without rows, which btn_FIRMA_INCELE_Click then
            // turns into its warning.
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void btn_SIGORTA_ISLERI_Click(object sender, EventArgs e)
    {
        try
        {
            ReportForm aracCrud = new ReportForm();
            // Mode 1 is paired with the text of txtSIGORTABITIS, taken at click time, so any edits
            // made after load are included.
            aracCrud.Mode = 1;
            aracCrud.FilterValue = txtSIGORTABITIS.Text;
            aracCrud.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void btn_MUAYENE_ISLERI_Click(object sender, EventArgs e)
    {
        try
        {
            EditForm2 lastikCrud = new EditForm2();
            lastikCrud.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void btn_KONTROL_SIRA_Click(object sender, EventArgs e)
    {
        try
        {
            DetailsForm kontrolCrud = new DetailsForm();
            kontrolCrud.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Second EditForm2 handler: unlike btn_MUAYENE_ISLERI_Click, it sets Mode 1 and passes
    /// txtMUAYENEBITIS as the filter.
    /// </summary>
    private void btn_MUAYENE_ISLERI_Click_1(object sender, EventArgs e)
    {
        try
        {
            EditForm2 aracCrud = new EditForm2();
            aracCrud.Mode = 1;
            aracCrud.FilterValue = txtMUAYENEBITIS.Text;
            aracCrud.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens DetailsForm in mode 1 with the text of txtKASKOBITIS, the box placed under this
    /// button; btn_KONTROL_SIRA_Click opens it unfiltered.
    /// </summary>
    private void btnTAKIPTABLO_Click(object sender, EventArgs e)
    {
        try
        {
            DetailsForm konumTakip = new DetailsForm();
            konumTakip.Mode = 1;
            konumTakip.FilterValue = txtKASKOBITIS.Text;
            konumTakip.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void btn_FIRMA_DUZENLE_Click(object sender, EventArgs e)
    {
        try
        {
            FormFirma firma = new FormFirma();
            firma.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void btn_FIRMA_INCELE_Click(object sender, EventArgs e)
    {
        try
        {
            // SelectedValue is null when the combo has no rows, for example after a failed load,
            // so this check stops the ToString call below from throwing.
            if (cmbFIRMA.SelectedValue == null)
            {
                MessageBox.Show("Choose a company.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FormFirma firma = new FormFirma();
            firma.Mode = 1;
            firma.SelectedId = cmbFIRMA.SelectedValue.ToString();
            firma.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void llbl_SITEMIZ_Click(object sender, EventArgs e)
    {
        try
        {
            // The resource string goes straight to Process.Start, and any failure is ignored, so a
            // click that cannot open anything does nothing.
            Process.Start(ResourceStrings.Get(1316311979));
        }
        catch (Exception)
        {
        }
    }

    private void llbl_WEB_Click(object sender, EventArgs e)
    {
        try
        {
            // Same pattern as the picture-box link, with its own resource string; errors are
            // dropped without logging.
            Process.Start(ResourceStrings.Get(1316311924));
        }
        catch (Exception)
        {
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
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuForm));
        toolTip1 = new ToolTip(components);
        btnARAC = new Button();
        btnMUAYENE = new Button();
        btnKONTROL = new Button();
        btnTAKIP = new Button();
        txtKASKOBITIS = new TextBox();
        btnMUAYENEBITIS = new Button();
        txtMUAYENEBITIS = new TextBox();
        btnSIGORTA = new Button();
        txtSIGORTABITIS = new TextBox();
        btnFIRMADUZENLE = new Button();
        btnFIRMAINCELE = new Button();
        cmbFIRMA = new ComboBox();
        grpMENU = new GroupBox();
        grpLINKS = new GroupBox();
        pbSITEMIZ = new PictureBox();
        lblWEB = new Label();
        grpMENU.SuspendLayout();
        grpLINKS.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pbSITEMIZ).BeginInit();
        SuspendLayout();

        toolTip1.BackColor = System.Drawing.Color.White;

        btnARAC.BackColor = System.Drawing.Color.WhiteSmoke;
        btnARAC.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(1316311874));
        btnARAC.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnARAC.Location = new System.Drawing.Point(116, 71);
        btnARAC.Name = ResourceStrings.Get(1316311840);
        btnARAC.Size = new System.Drawing.Size(119, 72);
        btnARAC.TabIndex = 0;
        btnARAC.Text = ResourceStrings.Get(1316311836);
        btnARAC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnARAC.TextImageRelation = TextImageRelation.TextBeforeImage;
        btnARAC.UseVisualStyleBackColor = false;
        btnARAC.Click += new EventHandler(btn_ARAC_DUZENLE_Click);

        btnMUAYENE.BackColor = System.Drawing.Color.WhiteSmoke;
        btnMUAYENE.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(1316312275));
        btnMUAYENE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnMUAYENE.Location = new System.Drawing.Point(366, 71);
        btnMUAYENE.Name = ResourceStrings.Get(1316312225);
        btnMUAYENE.Size = new System.Drawing.Size(119, 72);
        btnMUAYENE.TabIndex = 1;
        btnMUAYENE.Text = ResourceStrings.Get(1316312205);
        btnMUAYENE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnMUAYENE.TextImageRelation = TextImageRelation.TextBeforeImage;
        btnMUAYENE.UseVisualStyleBackColor = false;
        btnMUAYENE.Click += new EventHandler(btn_MUAYENE_ISLERI_Click);

        btnKONTROL.BackColor = System.Drawing.Color.WhiteSmoke;
        btnKONTROL.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(1316312114));
        btnKONTROL.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnKONTROL.Location = new System.Drawing.Point(616, 71);
        btnKONTROL.Name = ResourceStrings.Get(1316312084);
        btnKONTROL.Size = new System.Drawing.Size(119, 72);
        btnKONTROL.TabIndex = 2;
        btnKONTROL.Text = ResourceStrings.Get(1316312564);
        btnKONTROL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnKONTROL.TextImageRelation = TextImageRelation.TextBeforeImage;
        btnKONTROL.UseVisualStyleBackColor = false;
        btnKONTROL.Click += new EventHandler(btn_KONTROL_SIRA_Click);

        btnTAKIP.BackColor = System.Drawing.Color.WhiteSmoke;
        btnTAKIP.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(1316312503));
        btnTAKIP.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnTAKIP.Location = new System.Drawing.Point(741, 71);
        btnTAKIP.Name = ResourceStrings.Get(1316312451);
        btnTAKIP.Size = new System.Drawing.Size(119, 72);
        btnTAKIP.TabIndex = 3;
        btnTAKIP.Text = ResourceStrings.Get(1316312421);
        btnTAKIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnTAKIP.TextImageRelation = TextImageRelation.TextBeforeImage;
        btnTAKIP.UseVisualStyleBackColor = false;
        btnTAKIP.Click += new EventHandler(btnTAKIPTABLO_Click);

        txtKASKOBITIS.Location = new System.Drawing.Point(741, 149);
        txtKASKOBITIS.Name = ResourceStrings.Get(1316312356);
        txtKASKOBITIS.Size = new System.Drawing.Size(119, 20);
        txtKASKOBITIS.TabIndex = 4;

        btnMUAYENEBITIS.BackColor = System.Drawing.Color.WhiteSmoke;
        btnMUAYENEBITIS.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(1316312329));
        btnMUAYENEBITIS.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnMUAYENEBITIS.Location = new System.Drawing.Point(491, 71);
        btnMUAYENEBITIS.Name = ResourceStrings.Get(1316312789);
        btnMUAYENEBITIS.Size = new System.Drawing.Size(119, 72);
        btnMUAYENEBITIS.TabIndex = 5;
        btnMUAYENEBITIS.Text = ResourceStrings.Get(1316312767);
        btnMUAYENEBITIS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnMUAYENEBITIS.TextImageRelation = TextImageRelation.TextBeforeImage;
        btnMUAYENEBITIS.UseVisualStyleBackColor = false;
        btnMUAYENEBITIS.Click += new EventHandler(btn_MUAYENE_ISLERI_Click_1);

        txtMUAYENEBITIS.Location = new System.Drawing.Point(491, 149);
        txtMUAYENEBITIS.Name = ResourceStrings.Get(1316312700);
        txtMUAYENEBITIS.Size = new System.Drawing.Size(119, 20);
        txtMUAYENEBITIS.TabIndex = 6;

        btnSIGORTA.BackColor = System.Drawing.Color.WhiteSmoke;
        btnSIGORTA.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(1316312647));
        btnSIGORTA.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnSIGORTA.Location = new System.Drawing.Point(241, 71);
        btnSIGORTA.Name = ResourceStrings.Get(1316312616);
        btnSIGORTA.Size = new System.Drawing.Size(119, 72);
        btnSIGORTA.TabIndex = 7;
        btnSIGORTA.Text = ResourceStrings.Get(1316312587);
        btnSIGORTA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnSIGORTA.TextImageRelation = TextImageRelation.TextBeforeImage;
        btnSIGORTA.UseVisualStyleBackColor = false;
        btnSIGORTA.Click += new EventHandler(btn_SIGORTA_ISLERI_Click);

        txtSIGORTABITIS.Location = new System.Drawing.Point(241, 149);
        txtSIGORTABITIS.Name = ResourceStrings.Get(1316313054);
        txtSIGORTABITIS.Size = new System.Drawing.Size(119, 20);
        txtSIGORTABITIS.TabIndex = 8;

        btnFIRMADUZENLE.BackColor = System.Drawing.Color.WhiteSmoke;
        btnFIRMADUZENLE.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(1316313017));
        btnFIRMADUZENLE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnFIRMADUZENLE.Location = new System.Drawing.Point(366, 231);
        btnFIRMADUZENLE.Name = ResourceStrings.Get(1316312988);
        btnFIRMADUZENLE.Size = new System.Drawing.Size(119, 72);
        btnFIRMADUZENLE.TabIndex = 9;
        btnFIRMADUZENLE.Text = ResourceStrings.Get(1316312953);
        btnFIRMADUZENLE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnFIRMADUZENLE.TextImageRelation = TextImageRelation.TextBeforeImage;
        btnFIRMADUZENLE.UseVisualStyleBackColor = false;
        btnFIRMADUZENLE.Click += new EventHandler(btn_FIRMA_DUZENLE_Click);

        btnFIRMAINCELE.BackColor = System.Drawing.Color.WhiteSmoke;
        btnFIRMAINCELE.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(1316312920));
        btnFIRMAINCELE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnFIRMAINCELE.Location = new System.Drawing.Point(491, 231);
        btnFIRMAINCELE.Name = ResourceStrings.Get(1316312867);
        btnFIRMAINCELE.Size = new System.Drawing.Size(119, 72);
        btnFIRMAINCELE.TabIndex = 10;
        btnFIRMAINCELE.Text = ResourceStrings.Get(1316312832);
        btnFIRMAINCELE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnFIRMAINCELE.TextImageRelation = TextImageRelation.TextBeforeImage;
        btnFIRMAINCELE.UseVisualStyleBackColor = false;
        btnFIRMAINCELE.Click += new EventHandler(btn_FIRMA_INCELE_Click);

        cmbFIRMA.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbFIRMA.FormattingEnabled = true;
        cmbFIRMA.Location = new System.Drawing.Point(366, 309);
        cmbFIRMA.Name = ResourceStrings.Get(1316306489);
        cmbFIRMA.Size = new System.Drawing.Size(244, 21);
        cmbFIRMA.TabIndex = 11;

        grpMENU.BackColor = System.Drawing.Color.Transparent;
        grpMENU.Controls.Add(grpLINKS);
        grpMENU.Controls.Add(cmbFIRMA);
        grpMENU.Controls.Add(btnFIRMAINCELE);
        grpMENU.Controls.Add(btnFIRMADUZENLE);
        grpMENU.Controls.Add(txtSIGORTABITIS);
        grpMENU.Controls.Add(btnSIGORTA);
        grpMENU.Controls.Add(txtMUAYENEBITIS);
        grpMENU.Controls.Add(btnMUAYENEBITIS);
        grpMENU.Controls.Add(txtKASKOBITIS);
        grpMENU.Controls.Add(btnTAKIP);
        grpMENU.Controls.Add(btnKONTROL);
        grpMENU.Controls.Add(btnMUAYENE);
        grpMENU.Controls.Add(btnARAC);
        grpMENU.Location = new System.Drawing.Point(12, 12);
        grpMENU.Name = ResourceStrings.Get(1316295698);
        grpMENU.Size = new System.Drawing.Size(966, 546);
        grpMENU.TabIndex = 0;
        grpMENU.TabStop = false;
        grpMENU.Text = ResourceStrings.Get(1316309216);

        grpLINKS.Controls.Add(pbSITEMIZ);
        grpLINKS.Controls.Add(lblWEB);
        grpLINKS.ForeColor = System.Drawing.Color.DimGray;
        grpLINKS.Location = new System.Drawing.Point(547, 491);
        grpLINKS.Name = ResourceStrings.Get(1316304406);
        grpLINKS.Size = new System.Drawing.Size(413, 49);
        grpLINKS.TabIndex = 12;
        grpLINKS.TabStop = false;
        grpLINKS.Text = ResourceStrings.Get(1316309207);

        pbSITEMIZ.BackColor = System.Drawing.Color.Transparent;
        pbSITEMIZ.Cursor = Cursors.Hand;
        pbSITEMIZ.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(1316309170));
        pbSITEMIZ.Location = new System.Drawing.Point(381, 17);
        pbSITEMIZ.Name = ResourceStrings.Get(1316309142);
        pbSITEMIZ.Size = new System.Drawing.Size(20, 20);
        pbSITEMIZ.SizeMode = PictureBoxSizeMode.StretchImage;
        pbSITEMIZ.TabIndex = 1;
        pbSITEMIZ.TabStop = false;
        pbSITEMIZ.Click += new EventHandler(llbl_SITEMIZ_Click);

        lblWEB.AutoSize = true;
        lblWEB.Cursor = Cursors.Hand;
        lblWEB.Location = new System.Drawing.Point(7, 20);
        lblWEB.Name = ResourceStrings.Get(1316309104);
        lblWEB.Size = new System.Drawing.Size(367, 13);
        lblWEB.TabIndex = 0;
        lblWEB.Text = ResourceStrings.Get(1316309097);
        lblWEB.Click += new EventHandler(llbl_WEB_Click);

        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = System.Drawing.Color.WhiteSmoke;
        ClientSize = new System.Drawing.Size(990, 570);
        Controls.Add(grpMENU);
        FormBorderStyle = FormBorderStyle.None;
        Icon = (System.Drawing.Icon)resources.GetObject(ResourceStrings.Get(1316296708));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = ResourceStrings.Get(1316314802);
        Text = ResourceStrings.Get(1316296452);
        WindowState = FormWindowState.Maximized;
        Load += new EventHandler(FormAnaMenu_Load);
        grpMENU.ResumeLayout(false);
        grpMENU.PerformLayout();
        grpLINKS.ResumeLayout(false);
        grpLINKS.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)pbSITEMIZ).EndInit();
        ResumeLayout(false);
    }
}
