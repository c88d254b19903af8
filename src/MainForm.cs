/*
 * Hosts the application's screens inside one main window: a top strip of icons, each opening one
 * screen docked in IP_main, and a driver combo covered by a label that shows the chosen name.
 * Every icon handler except m_Ayarlar clears IP_main, which disposes the old screen through
 * IP_main_ControlRemoved. It then embeds a new form, records its key in TAB_STATE and recolors the
 * labels. Choosing a driver stores its id and name in static fields and re-opens the current
 * screen through TABSTATE_TRIGGER. Once a second the timer checks reloadPending and, when it is 1,
 * reloads the drivers and re-opens the current screen.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    #region SAYFANIN GENEL AYARLARI
    //Secili olan tab_index'i tutar
    string TAB_STATE = string.Empty;

    //Yazdirma yaparken kullanilan degerler
    public static string selectedValue = string.Empty;
    /// <summary>
    /// selectedValue holds the chosen driver's id as text and selectedText its displayed name; both
    /// start empty and are public static, so code outside this form reads them without a MainForm
    /// reference.
    /// </summary>
    public static string selectedText = string.Empty;
    /// <summary>
    /// Set to 1 from outside to ask for a driver reload; timer_Tick polls it once a second, so a
    /// request is served within about a second, and values other than 1 are ignored.
    /// </summary>
    public static int reloadPending = 0;
    #endregion

    #region CONTROL PANEL FONKSIYONLARI

    //Kapatma Islemi Yapar
    private void AnaForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        try
        {
            // Closing the main window ends the whole application, including any windows opened by
            // m_Ayarlar, which are not children of this form.
            Application.Exit();
        }
        catch (Exception hata)
        {
            // Every handler in this form logs the same three arguments (the exception message,
            // this window's title and the local time as text) and then carries on.
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }

    public MainForm()
    {
        // Builds the controls and wires their events; Load then fills the driver list, and the
        // timer, already enabled by the designer, starts polling reloadPending.
        InitializeComponent();
    }

    //Soforleri Combobox Icine Aktarir
    #region SOFOR COMBOBOX FONKSIYONU
    private void AnaForm_Load(object sender, EventArgs e)
    {
        try
        {
            // On the first fill selectedValue is empty, so the combo stays on the first driver,
            // whose id and name SelectedIndexChanged copies into the static fields.
            SOFORCOMBO();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Fills the driver combo box. If the query fails, the error is sent to ErrorLogger and the
    /// combo keeps its old items. The connection is closed either way.
    /// </summary>
    private void SOFORCOMBO()
    {
        try
        {
            //db baglantisi
            using (OleDbConnection connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                connection.Open();
                //sorgu
                OleDbDataAdapter da = new OleDbDataAdapter(ResourceStrings.sorgu_btn_siparisCikti_Combobox, connection);
                //tablo oluştur
                DataTable dt = new DataTable();
                //tabloda
                da.Fill(dt);
                //combo
                CMB_Soforler.ValueMember = ResourceStrings.kayit_id;
                CMB_Soforler.DisplayMember = ResourceStrings.soforAdi_Soyadi;
                // ValueMember and DisplayMember are set before DataSource, so the first
                // SelectedIndexChanged after binding already reads the id and the name columns.
                // Binding selects the first driver; a reload then chooses the driver chosen before.
                string chosen = selectedValue;
                CMB_Soforler.DataSource = dt;
                if (!string.IsNullOrEmpty(chosen))
                {
                    // Convert.ChangeType turns the stored text back into the id column's type,
                    // because SelectedValue matches items by typed value: with an integer id
                    // column, a stored "7" becomes 7 and reselects that driver after a reload. If
                    // the conversion throws, the outer catch logs it and the new list stays bound.
                    CMB_Soforler.SelectedValue = Convert.ChangeType(chosen, dt.Columns[ResourceStrings.kayit_id].DataType);
                }
                //db kapatmak
                connection.Close();
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        } 
    }
    #endregion

    #region ISLEMLER MENUSU BUTON ISLEMLERI
    //Control Panel Araclar Baslik Click Event Fonksiyonu
    private void p_control_araclar_Click(object sender, EventArgs e)
    {
        try
        {
            // Clearing the panel first means only one screen is ever hosted in IP_main. The
            // removed screen is disposed by IP_main_ControlRemoved.
            IP_main.Controls.Clear();//panelin icindekiler temizler
            // Each click builds a fresh screen instance; the one cleared above is not reused.
            RecordEditorForm2 mdi_araclar = new RecordEditorForm2();
            // A Form has to stop being top-level before it can join another control's collection;
            // adding it while top-level throws.
            mdi_araclar.TopLevel = false;
            IP_main.Controls.Add(mdi_araclar);
            // An embedded form stays invisible until it is shown.
            mdi_araclar.Show();
            // TAB_STATE changes only after the screen is in place, so if building it throws, the
            // previous key and highlight remain.
            TAB_STATE = ResourceStrings.t_araclar;
            COLOR_CONTROLLER();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }

    //Control Panel Personel Baslik Click Event Fonksiyonu
    private void p_control_personel_Click(object sender, EventArgs e)
    {
        try
        {
            // The first Clear also removes pictureBox_Foto, the designer's picture inside IP_main,
            // and the ControlRemoved handler disposes it, so it does not come back.
            IP_main.Controls.Clear();
            RecordForm mdi_personel = new RecordForm();
            mdi_personel.TopLevel = false;
            IP_main.Controls.Add(mdi_personel);
            mdi_personel.Show();
            TAB_STATE = ResourceStrings.p_personel;
            COLOR_CONTROLLER();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
       
    }

    //CONTROL PANEL TIMER
    private void timer_Tick(object sender, EventArgs e)
    {
        try
        {
            if (reloadPending == 1)
            {
                // Reset before reloading, so a request raised while the reload runs is kept for
                // the next tick instead of being wiped afterwards.
                reloadPending = 0;
                // The drivers are reloaded first, so the screen re-opened next is built after the
                // earlier selection has been restored.
                SOFORCOMBO();
                TABSTATE_TRIGGER();
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }


    #endregion

    #region COK KULLANILAN FONKSIYONLAR
    //Renk degistiren fonksiyon
    private void COLOR_CONTROLLER()
    {
        try
        {
            #region Araclar
            // All eight labels go back to black first, so at most one is blue afterwards.
            label_menu_personel.ForeColor = Color.Black;
            label_menu_satinalma.ForeColor = Color.Black;
            label_menu_ayarlar.ForeColor = Color.Black;
            label_menu_siparisTakibi.ForeColor = Color.Black;
            label_menu_kapanan.ForeColor = Color.Black;
            label_menu_siparisCikti.ForeColor = Color.Black;
            label_menu_yardimlar.ForeColor = Color.Black;
            label_menu_raporlar.ForeColor = Color.Black;
        //asil bakilacak deger bu
        if (TAB_STATE == ResourceStrings.t_araclar)
        {
                // Each branch colors the label placed under the icon whose handler sets that key;
                // for example t_araclar comes from pictureBox_AY at x 16, and label_menu_personel
                // sits under it at x 28.
                label_menu_personel.ForeColor = Color.DodgerBlue;
        }
        else if (TAB_STATE == ResourceStrings.p_personel)
        {
                label_menu_satinalma.ForeColor = Color.DodgerBlue;
        }
        else if (TAB_STATE == ResourceStrings.siparisGir)
        {
                label_menu_ayarlar.ForeColor = Color.DodgerBlue;
        }
        else if (TAB_STATE == ResourceStrings.m_satinAlmaTeklifi)
        {
                label_menu_siparisCikti.ForeColor = Color.DodgerBlue;
        }
        else if (TAB_STATE == ResourceStrings.m_devamEdenler)
        {
                label_menu_siparisTakibi.ForeColor = Color.DodgerBlue;
        }
        else if (TAB_STATE == ResourceStrings.m_bitenler)
        {
                label_menu_kapanan.ForeColor = Color.DodgerBlue;
        }
        else if (TAB_STATE == ResourceStrings.m_raporlama)
        {
                label_menu_yardimlar.ForeColor = Color.DodgerBlue;
        }
        else if (TAB_STATE == ResourceStrings.p_parametreler)
        {
                label_menu_raporlar.ForeColor = Color.DodgerBlue;
        }
       #endregion
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }

    //renk degistirirken lazim olan yardimci
    private void TABSTATE_TRIGGER()
    {
        try
        {
            // Re-opens the screen named by TAB_STATE by calling its click handler with null
            // arguments, which the handlers do not read. The handler clears IP_main and builds a
            // new instance, so the screen is created after selectedValue and selectedText hold the
            // current driver. When TAB_STATE matches no key, nothing is opened.
            if (TAB_STATE == ResourceStrings.t_araclar)
            {
                #region araclar
                p_control_araclar_Click(null, null);
                label_menu_personel.ForeColor = Color.DodgerBlue;
                #endregion
            }
            else if (TAB_STATE == ResourceStrings.p_personel)
            {
                #region personel
                p_control_personel_Click(null, null);
                label_menu_satinalma.ForeColor = Color.DodgerBlue;
                #endregion
            }
            else if (TAB_STATE == ResourceStrings.siparisGir)
            {
                #region siparis
                m_hizliSiparisOlusturmaTeklifi(null, null);
                label_menu_ayarlar.ForeColor = Color.DodgerBlue;
                #endregion
            }
            else if (TAB_STATE == ResourceStrings.m_satinAlmaTeklifi)
            {
                #region satin alma
                m_satinAlmaTeklif(null, null);
                label_menu_siparisCikti.ForeColor = Color.DodgerBlue;
                #endregion
            }
            else if (TAB_STATE == ResourceStrings.m_devamEdenler)
            {
                #region siparis takibi
                m_siparisTespitiDevameden(null, null);
                label_menu_siparisTakibi.ForeColor = Color.DodgerBlue;
                #endregion
            }
            else if (TAB_STATE == ResourceStrings.m_bitenler)
            {
                #region bitenler
                m_devamedenler(null, null);
                label_menu_kapanan.ForeColor = Color.DodgerBlue;
                #endregion
            }
            else if (TAB_STATE == ResourceStrings.p_parametreler)
            {
                #region ayarlar
                m_Ayarlar(null, null);
                label_menu_raporlar.ForeColor = Color.DodgerBlue;
                #endregion
            }
            else if (TAB_STATE == ResourceStrings.m_raporlama)
            {
                #region raporlama
                m_raporlama(null, null);
                label_menu_yardimlar.ForeColor = Color.DodgerBlue;
                #endregion
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }

    //Panelden cikarilan ekrani kapatir
    private void IP_main_ControlRemoved(object sender, ControlEventArgs e)
    {
        try
        {
            // Controls.Clear raises this once for each removed control, so every screen replaced
            // by a menu handler is disposed here rather than kept alive with no parent.
            e.Control.Dispose();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }

    //Baslik etiketine tiklaninca etiketi gizleyen fonksiyon
    private void SelectedValueLabel_MouseClick(object sender, MouseEventArgs e)
    {
        try
        {
            // SelectedValueLabel sits at the same point as CMB_Soforler (1148, 50) and covers it;
            // hiding it exposes the combo underneath for a new choice.
            SelectedValueLabel.Visible = false;
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    #endregion

    #region ISLEM MENUSU BUTON CLICK FONKSIYONLARI
    //Islemler Menusu
    //Islemler Siparis Olusturma Fonksiyonu
    private void m_hizliSiparisOlusturmaTeklifi(object sender, EventArgs e)
    {
        try
        {
            IP_main.Controls.Clear();
            MainForm2 mdi_siparis = new MainForm2();
            mdi_siparis.TopLevel = false;
            IP_main.Controls.Add(mdi_siparis);
            mdi_siparis.Show();
            TAB_STATE = ResourceStrings.siparisGir;
            COLOR_CONTROLLER();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }

    //Islemler Siparis Takibi Fonksiyonu
    private void m_devamedenler(object sender, EventArgs e)
    {
        try
        {
            IP_main.Controls.Clear();
            RecordEditorForm mdi_devamedenler = new RecordEditorForm();
            mdi_devamedenler.TopLevel = false;
            IP_main.Controls.Add(mdi_devamedenler);
            mdi_devamedenler.Show();
            // This handler records m_bitenler, which COLOR_CONTROLLER maps to label_menu_kapanan,
            // the label under pictureBox_K that fires this handler.
            TAB_STATE = ResourceStrings.m_bitenler;
            COLOR_CONTROLLER();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }

    //Islemler Satin Alma Teklifi Fonksiyonu
    private void m_satinAlmaTeklif(object sender, EventArgs e)
    {
        try
        {
            IP_main.Controls.Clear();
            MenuForm mdi_satinAlmaTeklif = new MenuForm();
            mdi_satinAlmaTeklif.TopLevel = false;
            IP_main.Controls.Add(mdi_satinAlmaTeklif);
            mdi_satinAlmaTeklif.Show();
            TAB_STATE = ResourceStrings.m_satinAlmaTeklifi;
            COLOR_CONTROLLER();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }

    //Islemler Siparis Tespiti - Devam Eden Fonksiyonu
    private void m_siparisTespitiDevameden(object sender, EventArgs e)
    {
        try
        {
            IP_main.Controls.Clear();
        ItemEditorForm mdi_tespit = new ItemEditorForm();
        mdi_tespit.TopLevel = false;
        IP_main.Controls.Add(mdi_tespit);
        mdi_tespit.Show();
        TAB_STATE = ResourceStrings.m_devamEdenler;
        COLOR_CONTROLLER();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }

    //Islemler Raporlama Fonksiyonu
    private void m_raporlama(object sender, EventArgs e)
    {
        try
        {
            IP_main.Controls.Clear();
            EditForm mdi_raporlama = new EditForm();
            mdi_raporlama.TopLevel = false;
            IP_main.Controls.Add(mdi_raporlama);
            mdi_raporlama.Show();
            TAB_STATE = ResourceStrings.m_raporlama;
            COLOR_CONTROLLER();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Unlike the other icon handlers, this opens a separate top-level window on each click and
    /// leaves IP_main, TAB_STATE and the label colors unchanged.
    /// </summary>
    private void m_Ayarlar(object sender, EventArgs e)
    {
        try
        {
            // Admins get MainForm3; everyone else gets AboutForm.
            if (AppConfig.IsAdmin)
            {
                MainForm3 mdi_form = new MainForm3();
                mdi_form.Show();
            }
            else
            {
                AboutForm mdi_settings = new AboutForm();
                mdi_settings.Show();
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    #endregion

    #region LABEL BUTON TOOLTIP FONKSIYONLARI
    //Combobox tooltip fonksiyonlari
    private void CMB_Soforler_Hover(object sender, EventArgs e)
    {
        try
        {
            // Attaches the tooltip text to SelectedValueLabel, and the shared ToolTip then shows
            // it when the pointer rests on that label.
            toolTip.SetToolTip(SelectedValueLabel, ResourceStrings.toolTip_combo);
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    private void SelectedValueLabel_MouseHover(object sender, EventArgs e)
    {
        try
        {
            // Hovering does the same as clicking: the label disappears and the combo under it
            // becomes reachable.
            SelectedValueLabel.Visible = false;
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    private void CMB_Soforler_MouseLeave(object sender, EventArgs e)
    {
        try
        {
            // Leaving the combo puts the label back over it, showing the chosen name again.
            SelectedValueLabel.Visible = true;
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    private void CMB_Soforler_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            //combobox internal click event fonksiyonu
            SelectedValueLabel.Visible = true; //Title goster.
            // With no item selected, SelectedValue is null and ToString throws; the catch logs it,
            // and the static fields keep their previous values even though the label is already
            // visible again.
            selectedValue = CMB_Soforler.SelectedValue.ToString(); //Secili id'yi aktararak yazdirmak icin
            selectedText = CMB_Soforler.Text;
            SelectedValueLabel.Text = CMB_Soforler.Text; //Secili ismi gostermek icin
            // Re-opens the current screen so it is rebuilt after the newly chosen driver is
            // stored; the binding in SOFORCOMBO reaches this path too.
            TABSTATE_TRIGGER();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }
    #endregion
    #endregion
}
