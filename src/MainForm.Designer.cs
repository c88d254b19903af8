using System;
using System.Windows.Forms;

partial class MainForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.panel_MENU = new System.Windows.Forms.Panel();
        this.pictureBox_LH = new System.Windows.Forms.PictureBox();
        this.label_menu_yardimlar = new System.Windows.Forms.Label();
        this.pictureBox_H = new System.Windows.Forms.PictureBox();
        this.pictureBox5 = new System.Windows.Forms.PictureBox();
        this.label_menu_raporlar = new System.Windows.Forms.Label();
        this.pictureBox_R = new System.Windows.Forms.PictureBox();
        this.pictureBox3 = new System.Windows.Forms.PictureBox();
        this.label_menu_kapanan = new System.Windows.Forms.Label();
        this.pictureBox_K = new System.Windows.Forms.PictureBox();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.label_menu_siparisTakibi = new System.Windows.Forms.Label();
        this.pictureBox_T = new System.Windows.Forms.PictureBox();
        this.pictureBox = new System.Windows.Forms.PictureBox();
        this.label_menu_siparisCikti = new System.Windows.Forms.Label();
        this.pictureBox_C = new System.Windows.Forms.PictureBox();
        this.pictureBox2 = new System.Windows.Forms.PictureBox();
        this.SelectedValueLabel = new System.Windows.Forms.Label();
        this.CMB_Soforler = new System.Windows.Forms.ComboBox();
        this.label_menu_ayarlar = new System.Windows.Forms.Label();
        this.pictureBox_A = new System.Windows.Forms.PictureBox();
        this.label_menu_satinalma = new System.Windows.Forms.Label();
        this.label_menu_personel = new System.Windows.Forms.Label();
        this.pictureBox_YA = new System.Windows.Forms.PictureBox();
        this.pictureBox_P = new System.Windows.Forms.PictureBox();
        this.pictureBox_AY = new System.Windows.Forms.PictureBox();
        this.IP_main = new System.Windows.Forms.Panel();
        this.pictureBox_Foto = new System.Windows.Forms.PictureBox();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.timer = new System.Windows.Forms.Timer(this.components);
        this.panel_MENU.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LH)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_H)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_R)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_K)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_T)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_C)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_YA)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AY)).BeginInit();
        this.IP_main.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Foto)).BeginInit();
        this.SuspendLayout();
        // 
        // panel_MENU
        // 
        this.panel_MENU.BackColor = System.Drawing.Color.WhiteSmoke;
        this.panel_MENU.Controls.Add(this.pictureBox_LH);
        this.panel_MENU.Controls.Add(this.label_menu_yardimlar);
        this.panel_MENU.Controls.Add(this.pictureBox_H);
        this.panel_MENU.Controls.Add(this.pictureBox5);
        this.panel_MENU.Controls.Add(this.label_menu_raporlar);
        this.panel_MENU.Controls.Add(this.pictureBox_R);
        this.panel_MENU.Controls.Add(this.pictureBox3);
        this.panel_MENU.Controls.Add(this.label_menu_kapanan);
        this.panel_MENU.Controls.Add(this.pictureBox_K);
        this.panel_MENU.Controls.Add(this.pictureBox1);
        this.panel_MENU.Controls.Add(this.label_menu_siparisTakibi);
        this.panel_MENU.Controls.Add(this.pictureBox_T);
        this.panel_MENU.Controls.Add(this.pictureBox);
        this.panel_MENU.Controls.Add(this.label_menu_siparisCikti);
        this.panel_MENU.Controls.Add(this.pictureBox_C);
        this.panel_MENU.Controls.Add(this.pictureBox2);
        this.panel_MENU.Controls.Add(this.SelectedValueLabel);
        this.panel_MENU.Controls.Add(this.CMB_Soforler);
        this.panel_MENU.Controls.Add(this.label_menu_ayarlar);
        this.panel_MENU.Controls.Add(this.pictureBox_A);
        this.panel_MENU.Controls.Add(this.label_menu_satinalma);
        this.panel_MENU.Controls.Add(this.label_menu_personel);
        this.panel_MENU.Controls.Add(this.pictureBox_YA);
        this.panel_MENU.Controls.Add(this.pictureBox_P);
        this.panel_MENU.Controls.Add(this.pictureBox_AY);
        this.panel_MENU.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel_MENU.Location = new System.Drawing.Point(0, 0);
        this.panel_MENU.Margin = new System.Windows.Forms.Padding(4);
        this.panel_MENU.Name = "panel_MENU";
        this.panel_MENU.Size = new System.Drawing.Size(1325, 116);
        this.panel_MENU.TabIndex = 0;
        // 
        // pictureBox_LH
        // 
        this.pictureBox_LH.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox_LH.Location = new System.Drawing.Point(943, 15);
        this.pictureBox_LH.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox_LH.Name = "pictureBox_LH";
        this.pictureBox_LH.Size = new System.Drawing.Size(37, 62);
        this.pictureBox_LH.TabIndex = 28;
        this.pictureBox_LH.TabStop = false;
        // 
        // label_menu_yardimlar
        // 
        this.label_menu_yardimlar.AutoSize = true;
        this.label_menu_yardimlar.BackColor = System.Drawing.Color.Transparent;
        this.label_menu_yardimlar.ForeColor = System.Drawing.Color.Black;
        this.label_menu_yardimlar.Location = new System.Drawing.Point(869, 89);
        this.label_menu_yardimlar.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label_menu_yardimlar.Name = "label_menu_yardimlar";
        this.label_menu_yardimlar.Size = new System.Drawing.Size(43, 17);
        this.label_menu_yardimlar.TabIndex = 27;
        this.label_menu_yardimlar.Text = "Help";
        // 
        // pictureBox_H
        // 
        this.pictureBox_H.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox_H.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox_H.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_H.Image")));
        this.pictureBox_H.Location = new System.Drawing.Point(849, 5);
        this.pictureBox_H.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox_H.Name = "pictureBox_H";
        this.pictureBox_H.Size = new System.Drawing.Size(85, 79);
        this.pictureBox_H.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox_H.TabIndex = 26;
        this.pictureBox_H.TabStop = false;
        this.pictureBox_H.Click += new System.EventHandler(this.m_raporlama);
        // 
        // pictureBox5
        // 
        this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox5.Location = new System.Drawing.Point(665, 15);
        this.pictureBox5.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox5.Name = "pictureBox5";
        this.pictureBox5.Size = new System.Drawing.Size(37, 62);
        this.pictureBox5.TabIndex = 25;
        this.pictureBox5.TabStop = false;
        // 
        // label_menu_raporlar
        // 
        this.label_menu_raporlar.AutoSize = true;
        this.label_menu_raporlar.BackColor = System.Drawing.Color.Transparent;
        this.label_menu_raporlar.ForeColor = System.Drawing.Color.Black;
        this.label_menu_raporlar.Location = new System.Drawing.Point(1008, 89);
        this.label_menu_raporlar.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label_menu_raporlar.Name = "label_menu_raporlar";
        this.label_menu_raporlar.Size = new System.Drawing.Size(49, 17);
        this.label_menu_raporlar.TabIndex = 24;
        this.label_menu_raporlar.Text = "Report";
        // 
        // pictureBox_R
        // 
        this.pictureBox_R.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox_R.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox_R.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_R.Image")));
        this.pictureBox_R.Location = new System.Drawing.Point(988, 5);
        this.pictureBox_R.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox_R.Name = "pictureBox_R";
        this.pictureBox_R.Size = new System.Drawing.Size(85, 79);
        this.pictureBox_R.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox_R.TabIndex = 23;
        this.pictureBox_R.TabStop = false;
        this.pictureBox_R.Click += new System.EventHandler(this.m_Ayarlar);
        // 
        // pictureBox3
        // 
        this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox3.Location = new System.Drawing.Point(527, 15);
        this.pictureBox3.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox3.Name = "pictureBox3";
        this.pictureBox3.Size = new System.Drawing.Size(37, 62);
        this.pictureBox3.TabIndex = 22;
        this.pictureBox3.TabStop = false;
        // 
        // label_menu_kapanan
        // 
        this.label_menu_kapanan.AutoSize = true;
        this.label_menu_kapanan.BackColor = System.Drawing.Color.Transparent;
        this.label_menu_kapanan.ForeColor = System.Drawing.Color.Black;
        this.label_menu_kapanan.Location = new System.Drawing.Point(581, 89);
        this.label_menu_kapanan.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label_menu_kapanan.Name = "label_menu_kapanan";
        this.label_menu_kapanan.Size = new System.Drawing.Size(63, 17);
        this.label_menu_kapanan.TabIndex = 21;
        this.label_menu_kapanan.Text = "Finished";
        // 
        // pictureBox_K
        // 
        this.pictureBox_K.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox_K.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox_K.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_K.Image")));
        this.pictureBox_K.Location = new System.Drawing.Point(572, 5);
        this.pictureBox_K.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox_K.Name = "pictureBox_K";
        this.pictureBox_K.Size = new System.Drawing.Size(85, 79);
        this.pictureBox_K.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox_K.TabIndex = 20;
        this.pictureBox_K.TabStop = false;
        this.pictureBox_K.Click += new System.EventHandler(this.m_devamedenler);
        // 
        // pictureBox1
        // 
        this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox1.Location = new System.Drawing.Point(388, 15);
        this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(37, 62);
        this.pictureBox1.TabIndex = 19;
        this.pictureBox1.TabStop = false;
        // 
        // label_menu_siparisTakibi
        // 
        this.label_menu_siparisTakibi.AutoSize = true;
        this.label_menu_siparisTakibi.BackColor = System.Drawing.Color.Transparent;
        this.label_menu_siparisTakibi.ForeColor = System.Drawing.Color.Black;
        this.label_menu_siparisTakibi.Location = new System.Drawing.Point(439, 89);
        this.label_menu_siparisTakibi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label_menu_siparisTakibi.Name = "label_menu_siparisTakibi";
        this.label_menu_siparisTakibi.Size = new System.Drawing.Size(69, 17);
        this.label_menu_siparisTakibi.TabIndex = 18;
        this.label_menu_siparisTakibi.Text = "Follow Up";
        // 
        // pictureBox_T
        // 
        this.pictureBox_T.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox_T.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox_T.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_T.Image")));
        this.pictureBox_T.Location = new System.Drawing.Point(433, 5);
        this.pictureBox_T.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox_T.Name = "pictureBox_T";
        this.pictureBox_T.Size = new System.Drawing.Size(85, 79);
        this.pictureBox_T.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox_T.TabIndex = 17;
        this.pictureBox_T.TabStop = false;
        this.pictureBox_T.Click += new System.EventHandler(this.m_siparisTespitiDevameden);
        // 
        // pictureBox
        // 
        this.pictureBox.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox.Location = new System.Drawing.Point(804, 15);
        this.pictureBox.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox.Name = "pictureBox";
        this.pictureBox.Size = new System.Drawing.Size(37, 62);
        this.pictureBox.TabIndex = 16;
        this.pictureBox.TabStop = false;
        // 
        // label_menu_siparisCikti
        // 
        this.label_menu_siparisCikti.AutoSize = true;
        this.label_menu_siparisCikti.BackColor = System.Drawing.Color.Transparent;
        this.label_menu_siparisCikti.ForeColor = System.Drawing.Color.Black;
        this.label_menu_siparisCikti.Location = new System.Drawing.Point(720, 89);
        this.label_menu_siparisCikti.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label_menu_siparisCikti.Name = "label_menu_siparisCikti";
        this.label_menu_siparisCikti.Size = new System.Drawing.Size(63, 17);
        this.label_menu_siparisCikti.TabIndex = 15;
        this.label_menu_siparisCikti.Text = "Print Out";
        // 
        // pictureBox_C
        // 
        this.pictureBox_C.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox_C.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox_C.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_C.Image")));
        this.pictureBox_C.Location = new System.Drawing.Point(711, 5);
        this.pictureBox_C.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox_C.Name = "pictureBox_C";
        this.pictureBox_C.Size = new System.Drawing.Size(85, 79);
        this.pictureBox_C.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox_C.TabIndex = 14;
        this.pictureBox_C.TabStop = false;
        this.pictureBox_C.Click += new System.EventHandler(this.m_satinAlmaTeklif);
        // 
        // pictureBox2
        // 
        this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox2.Location = new System.Drawing.Point(249, 15);
        this.pictureBox2.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox2.Name = "pictureBox2";
        this.pictureBox2.Size = new System.Drawing.Size(37, 62);
        this.pictureBox2.TabIndex = 13;
        this.pictureBox2.TabStop = false;
        // 
        // SelectedValueLabel
        // 
        this.SelectedValueLabel.BackColor = System.Drawing.Color.White;
        this.SelectedValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.SelectedValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.SelectedValueLabel.ForeColor = System.Drawing.Color.Black;
        this.SelectedValueLabel.Location = new System.Drawing.Point(1148, 50);
        this.SelectedValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.SelectedValueLabel.Name = "label_title_combo";
        this.SelectedValueLabel.Size = new System.Drawing.Size(150, 30);
        this.SelectedValueLabel.TabIndex = 12;
        this.SelectedValueLabel.Text = "DriverName";
        this.SelectedValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.SelectedValueLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectedValueLabel_MouseClick);
        this.SelectedValueLabel.MouseHover += new System.EventHandler(this.SelectedValueLabel_MouseHover);
        // 
        // CMB_Soforler
        // 
        this.CMB_Soforler.DropDownHeight = 130;
        this.CMB_Soforler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CMB_Soforler.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.CMB_Soforler.FormattingEnabled = true;
        this.CMB_Soforler.IntegralHeight = false;
        this.CMB_Soforler.ItemHeight = 25;
        this.CMB_Soforler.Location = new System.Drawing.Point(1148, 50);
        this.CMB_Soforler.Margin = new System.Windows.Forms.Padding(4);
        this.CMB_Soforler.Name = "CMB_Soforler";
        this.CMB_Soforler.Size = new System.Drawing.Size(149, 33);
        this.CMB_Soforler.TabIndex = 11;
        this.CMB_Soforler.SelectedIndexChanged += new System.EventHandler(this.CMB_Soforler_SelectedIndexChanged);
        this.CMB_Soforler.MouseLeave += new System.EventHandler(this.CMB_Soforler_MouseLeave);
        // 
        // label_menu_ayarlar
        // 
        this.label_menu_ayarlar.AutoSize = true;
        this.label_menu_ayarlar.BackColor = System.Drawing.Color.Transparent;
        this.label_menu_ayarlar.ForeColor = System.Drawing.Color.Black;
        this.label_menu_ayarlar.Location = new System.Drawing.Point(299, 89);
        this.label_menu_ayarlar.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label_menu_ayarlar.Name = "label_menu_ayarlar";
        this.label_menu_ayarlar.Size = new System.Drawing.Size(80, 17);
        this.label_menu_ayarlar.TabIndex = 10;
        this.label_menu_ayarlar.Text = "Parameters";
        // 
        // pictureBox_A
        // 
        this.pictureBox_A.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox_A.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox_A.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_A.Image")));
        this.pictureBox_A.Location = new System.Drawing.Point(295, 5);
        this.pictureBox_A.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox_A.Name = "pictureBox_A";
        this.pictureBox_A.Size = new System.Drawing.Size(85, 79);
        this.pictureBox_A.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox_A.TabIndex = 8;
        this.pictureBox_A.TabStop = false;
        this.pictureBox_A.Click += new System.EventHandler(this.m_hizliSiparisOlusturmaTeklifi);
        // 
        // label_menu_satinalma
        // 
        this.label_menu_satinalma.AutoSize = true;
        this.label_menu_satinalma.BackColor = System.Drawing.Color.Transparent;
        this.label_menu_satinalma.ForeColor = System.Drawing.Color.Black;
        this.label_menu_satinalma.Location = new System.Drawing.Point(169, 89);
        this.label_menu_satinalma.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label_menu_satinalma.Name = "label_menu_satinalma";
        this.label_menu_satinalma.Size = new System.Drawing.Size(58, 17);
        this.label_menu_satinalma.TabIndex = 4;
        this.label_menu_satinalma.Text = "Purchase";
        // 
        // label_menu_personel
        // 
        this.label_menu_personel.AutoSize = true;
        this.label_menu_personel.BackColor = System.Drawing.Color.Transparent;
        this.label_menu_personel.ForeColor = System.Drawing.Color.Black;
        this.label_menu_personel.Location = new System.Drawing.Point(28, 89);
        this.label_menu_personel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label_menu_personel.Name = "label_menu_personel";
        this.label_menu_personel.Size = new System.Drawing.Size(61, 17);
        this.label_menu_personel.TabIndex = 3;
        this.label_menu_personel.Text = "Personnal";
        // 
        // pictureBox_YA
        // 
        this.pictureBox_YA.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox_YA.Location = new System.Drawing.Point(109, 15);
        this.pictureBox_YA.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox_YA.Name = "pictureBox_YA";
        this.pictureBox_YA.Size = new System.Drawing.Size(37, 62);
        this.pictureBox_YA.TabIndex = 2;
        this.pictureBox_YA.TabStop = false;
        // 
        // pictureBox_P
        // 
        this.pictureBox_P.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox_P.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox_P.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P.Image")));
        this.pictureBox_P.Location = new System.Drawing.Point(156, 5);
        this.pictureBox_P.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox_P.Name = "pictureBox_P";
        this.pictureBox_P.Size = new System.Drawing.Size(85, 79);
        this.pictureBox_P.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox_P.TabIndex = 1;
        this.pictureBox_P.TabStop = false;
        this.pictureBox_P.Click += new System.EventHandler(this.p_control_personel_Click);
        // 
        // pictureBox_AY
        // 
        this.pictureBox_AY.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox_AY.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox_AY.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_AY.Image")));
        this.pictureBox_AY.Location = new System.Drawing.Point(16, 5);
        this.pictureBox_AY.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox_AY.Name = "pictureBox_AY";
        this.pictureBox_AY.Size = new System.Drawing.Size(85, 79);
        this.pictureBox_AY.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox_AY.TabIndex = 0;
        this.pictureBox_AY.TabStop = false;
        this.pictureBox_AY.Click += new System.EventHandler(this.p_control_araclar_Click);
        // 
        // IP_main
        // 
        this.IP_main.BackColor = System.Drawing.Color.WhiteSmoke;
        this.IP_main.Controls.Add(this.pictureBox_Foto);
        this.IP_main.Dock = System.Windows.Forms.DockStyle.Fill;
        this.IP_main.Location = new System.Drawing.Point(0, 116);
        this.IP_main.Margin = new System.Windows.Forms.Padding(4);
        this.IP_main.Name = "IP_main";
        this.IP_main.Size = new System.Drawing.Size(1325, 705);
        this.IP_main.TabIndex = 1;
        this.IP_main.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.IP_main_ControlRemoved);
        // 
        // pictureBox_Foto
        // 
        this.pictureBox_Foto.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.pictureBox_Foto.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox_Foto.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Foto.Image")));
        this.pictureBox_Foto.Location = new System.Drawing.Point(126, 61);
        this.pictureBox_Foto.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox_Foto.Name = "pictureBox_Foto";
        this.pictureBox_Foto.Size = new System.Drawing.Size(754, 471);
        this.pictureBox_Foto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pictureBox_Foto.TabIndex = 0;
        this.pictureBox_Foto.TabStop = false;
        // 
        // toolTip
        // 
        this.toolTip.BackColor = System.Drawing.Color.White;
        // 
        // timer
        // 
        this.timer.Enabled = true;
        this.timer.Interval = 1000;
        this.timer.Tick += new System.EventHandler(this.timer_Tick);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1325, 821);
        this.Controls.Add(this.IP_main);
        this.Controls.Add(this.panel_MENU);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4);
        this.MaximizeBox = false;
        this.Name = "AnaForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Vehicle Order Tracking";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnaForm_FormClosed);
        this.Load += new System.EventHandler(this.AnaForm_Load);
        this.panel_MENU.ResumeLayout(false);
        this.panel_MENU.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LH)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_H)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_R)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_K)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_T)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_C)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_YA)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AY)).EndInit();
        this.IP_main.ResumeLayout(false);
        this.IP_main.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Foto)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel panel_MENU;
    private System.Windows.Forms.PictureBox pictureBox_AY;
    private System.Windows.Forms.Panel IP_main;
    private System.Windows.Forms.PictureBox pictureBox_Foto;
    private System.Windows.Forms.ToolTip toolTip;
    private PictureBox pictureBox_YA;
    private PictureBox pictureBox_P;
    private Label label_menu_ayarlar;
    private PictureBox pictureBox_A;
    private Label label_menu_satinalma;
    private Label label_menu_personel;
    public Label SelectedValueLabel;
    private ComboBox CMB_Soforler;
    private PictureBox pictureBox2;
    private PictureBox pictureBox;
    private Label label_menu_siparisCikti;
    private PictureBox pictureBox_C;
    private Label label_menu_kapanan;
    private PictureBox pictureBox_K;
    private PictureBox pictureBox1;
    private Label label_menu_siparisTakibi;
    private PictureBox pictureBox_T;
    private PictureBox pictureBox5;
    private Label label_menu_raporlar;
    private PictureBox pictureBox_R;
    private PictureBox pictureBox3;
    private Timer timer;
    private PictureBox pictureBox_LH;
    private Label label_menu_yardimlar;
    private PictureBox pictureBox_H;
}
