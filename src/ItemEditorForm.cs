/*
 * Shows a filterable grid of vehicle records from an OLE DB database beside an entry panel, and
 * lets the user add, edit and delete them. On load, FilitreDoldur fills the grid and
 * AracBilgileriGoster binds the two lookup combos. Clicking a row stores its hidden key in
 * SecilenAracId, and SeciliArac copies that record into the fields. The new-record and edit
 * buttons each use their own caption as a two-step mode flag: the first click opens the fields and
 * locks the grid and the other buttons, and the second saves through YeniAracKaydet or
 * AracBilgileriKaydet and restores them. After a successful write the list is queried again and an
 * open RecordForm named FrmAnaSayfa reloads its combos.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

public sealed class ItemEditorForm : Form
{
    /// <summary>
    /// Owns toolTip1 and is disposed in Dispose; the controls themselves are disposed by the base
    /// Form through its Controls collection.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox grpAracBilgileri;
    private System.Windows.Forms.GroupBox grpAracListesi;
    private System.Windows.Forms.DataGridView dgAracGoster;
    /// <summary>
    /// Starts out holding a placeholder text. FilitreDoldur treats that text the same as an empty
    /// box, and FilitreClick removes it on the first click.
    /// </summary>
    private System.Windows.Forms.TextBox txtFiltre;
    private System.Windows.Forms.TextBox txtPlaka;
    private System.Windows.Forms.Label lblPlaka;
    private System.Windows.Forms.Button btnYeni;
    private System.Windows.Forms.Button btnSil;
    private System.Windows.Forms.Button btnKayitDuzenle;
    private System.Windows.Forms.Button btnYeniKayit;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Label lblGirisTarihi;
    private System.Windows.Forms.TextBox txtModelAdi;
    private System.Windows.Forms.Label lblModelAdi;
    private System.Windows.Forms.ComboBox comboBxMarka;
    private System.Windows.Forms.Label lblMarka;
    private System.Windows.Forms.DateTimePicker dtpGirisTarihi;
    private System.Windows.Forms.TextBox txtAciklama;
    private System.Windows.Forms.Label lblAciklama;
    private System.Windows.Forms.TextBox txtBirim;
    private System.Windows.Forms.Label lblBirim;
    /// <summary>
    /// Has a fixed list of eight items set in InitializeComponent. Its SelectedIndex, not any text,
    /// is what is written to the database and read back in SeciliArac.
    /// </summary>
    private System.Windows.Forms.ComboBox cmbAracDurumu;
    private System.Windows.Forms.Label lblAracDurumu;
    private System.Windows.Forms.DateTimePicker dtpAlisTarihi;
    private System.Windows.Forms.Label lblAlisTarihi;
    private System.Windows.Forms.TextBox txtMotorNo;
    private System.Windows.Forms.Label lblMotorNo;
    private System.Windows.Forms.ComboBox cmbAracGrubu;
    private System.Windows.Forms.Label lblAracGrubu;
    private System.Windows.Forms.Label lblCHead;
    /// <summary>
    /// Stored as 1 when checked and 0 when not, by way of Convert.ToInt32 on the bool.
    /// </summary>
    private System.Windows.Forms.CheckBox chbCHeader;
    /// <summary>
    /// Screened on every change by txtAlisFiyatı_TextChanged, and turned into a float by the insert
    /// and update methods.
    /// </summary>
    private System.Windows.Forms.TextBox txtAlisFiyati;
    private System.Windows.Forms.Label lblAlisFiyati;

    /// <summary>
    /// Holds the column-0 key of the selected row as text. Empty means no vehicle is selected; edit
    /// and delete test for that before doing anything. It is spliced straight into the select,
    /// update and delete queries.
    /// </summary>
    string SecilenAracId = string.Empty;

    public ItemEditorForm()
    {
        InitializeComponent();
    }

    //Form Load
    void FrmAracBilgileriLoad(object sender, EventArgs e)
    {
        try
        {
            // The grid is filled before the combos are bound, and each method catches its own
            // errors, so a failure in one does not stop the other.
            FilitreDoldur();
            AracBilgileriGoster();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
        }
    }

    //Combolara datayı çek.
    void AracBilgileriGoster()
    {
        try
        {
            OleDbConnection con = new OleDbConnection(ConnectionFactory.GetConnectionString());
            // The connection is opened here, so both Fill calls reuse it, and it is closed by hand
            // after binding.
            con.Open();
            OleDbDataAdapter adp = new OleDbDataAdapter(ResourceStrings.Get(1316320405), con);
            DataTable dtMarka = new DataTable();
            DataTable dtGrubu = new DataTable();
            // Each Fill runs the query again and gives each combo its own DataTable. Two combos
            // bound to one table would share a CurrencyManager, and picking in one would move the
            // other.
            adp.Fill(dtMarka);
            adp.Fill(dtGrubu);
            // The value and display columns are set before DataSource, so the list binds with the
            // right columns from the start.
            comboBxMarka.ValueMember = ResourceStrings.Get(1316297526);
            comboBxMarka.DisplayMember = ResourceStrings.Get(1316309408);
            comboBxMarka.DataSource = dtMarka;
            cmbAracGrubu.ValueMember = ResourceStrings.Get(1316297526);
            cmbAracGrubu.DisplayMember = ResourceStrings.Get(1316309408);
            cmbAracGrubu.DataSource = dtGrubu;
            con.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
        }
    }

    //Datagride Araç listesini filitrelendir 
    void FilitreDoldur() 
    {
        try
        {
            string QryGetir = string.Empty;
            OleDbConnection con = new OleDbConnection(ConnectionFactory.GetConnectionString());
            // The placeholder and an empty box both select the unfiltered query, so clearing the
            // placeholder on click lists every row.
            if (txtFiltre.Text == ResourceStrings.Get(1316329806) || txtFiltre.Text == string.Empty) 
            {
                QryGetir = ResourceStrings.Get(1316329789) + AppConfig.TabloAdi + ResourceStrings.Get(1316329751);
            }
            else 
            {
                // Single quotes are doubled before the text is placed into both search slots of
                // the query, so O'Brien becomes O''Brien inside the literal.
                string Aranan = txtFiltre.Text.Replace("'", "''");
                QryGetir = ResourceStrings.Get(1316329789) + AppConfig.TabloAdi + ResourceStrings.Get(1316330165) + Aranan + ResourceStrings.Get(1316330040) + Aranan + ResourceStrings.Get(1316293616);
            }
            // The connection is never opened here; DataAdapter.Fill opens a closed connection
            // itself and closes it again afterwards.
            OleDbDataAdapter adp = new OleDbDataAdapter(QryGetir, con);
            DataSet dataset = new DataSet();
            adp.Fill(dataset, ResourceStrings.Get(1316297362));
            // The DataSet is new and is filled with exactly one named table, so Tables[0] is that
            // result.
            dgAracGoster.DataSource = dataset.Tables[0];
            // Column 0 holds the key that CellClick reads, so it stays bound but hidden. Columns 1
            // and 2 must exist in the query's result, or the header lines throw and the error is
            // logged.
            dgAracGoster.Columns[0].Visible = false;
            dgAracGoster.Columns[1].HeaderText = ResourceStrings.Get(1316330013);
            dgAracGoster.Columns[2].HeaderText = ResourceStrings.Get(1316329996);
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
        }
    }

    //Filitre txtbox click
    void FilitreClick(object sender, MouseEventArgs e)
    {
        try
        {
            // Only the placeholder is cleared, so a typed filter stays when the box is clicked again.
            if (txtFiltre.Text == ResourceStrings.Get(1316329806))
            {
                txtFiltre.Text = string.Empty;
                txtFiltre.ForeColor = System.Drawing.Color.Black;
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
        }
    }

    //Filitre txtbox TextChanged
    void FilitreTextChanged(object sender, EventArgs e)
    {
        try
        {
            // This runs on every keystroke, and also when FilitreClick empties the placeholder, so
            // each change sends a new query.
            FilitreDoldur();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
        }
    }

    //Seçilen araç bilgilerini getir
    void CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // A click on the header row gives RowIndex -1, so Rows[-1] throws; the catch logs it
            // and SecilenAracId keeps its old value.
            SecilenAracId = dgAracGoster.Rows[e.RowIndex].Cells[0].Value.ToString();
            SeciliArac();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
        }
    }

    //Seçilen Araç 
    void SeciliArac()
    {
        try
        {
            using (OleDbConnection con = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                con.Open();
                // The key text is joined into the query between two fixed pieces rather than
                // passed as a parameter.
                string GetQry = ResourceStrings.Get(1316330449) + SecilenAracId + ResourceStrings.Get(1316298161);
                OleDbCommand cmd = new OleDbCommand(GetQry, con);
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    // If more than one row comes back, the fields end up showing the last row
                    // read.
                    while (dr.Read())
                    {
                        txtPlaka.Text = dr[ResourceStrings.Get(1316292164)].ToString();
                        txtModelAdi.Text = dr[ResourceStrings.Get(1316321875)].ToString();
                        // A null date reads back as an empty string, and Convert.ToDateTime throws
                        // on it. The fields after this line then keep the previous vehicle's
                        // values.
                        dtpGirisTarihi.Value = Convert.ToDateTime(dr[ResourceStrings.Get(1316321886)].ToString());
                        comboBxMarka.SelectedValue = dr[ResourceStrings.Get(1316321868)].ToString();
                        // The stored number is used directly as an index into the fixed eight-item
                        // list. A value above 7 or below -1 throws ArgumentOutOfRangeException.
                        cmbAracDurumu.SelectedIndex = Convert.ToInt32(dr[ResourceStrings.Get(1316321852)].ToString());
                        txtBirim.Text = dr[ResourceStrings.Get(1316321839)].ToString();
                        txtAciklama.Text = dr[ResourceStrings.Get(1316304312)].ToString();
                        cmbAracGrubu.SelectedValue = dr[ResourceStrings.Get(1316304292)].ToString();
                        txtMotorNo.Text = dr[ResourceStrings.Get(1316321817)].ToString();
                        dtpAlisTarihi.Value = Convert.ToDateTime(dr[ResourceStrings.Get(1316321801)].ToString());
                        txtAlisFiyati.Text = dr[ResourceStrings.Get(1316322274)].ToString();
                        chbCHeader.Checked = Convert.ToBoolean(dr[ResourceStrings.Get(1316322281)]);
                    }
                }
                con.Close();
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
        }
    }

    //Yeni Araç Kaydı Butonu
    void btnYeniKayit_Click(object sender, EventArgs e)
    {
        try
        {
            Kaydet();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
        }
    }

    //Yeni Araç Kaydı İçin Araç bilgilerini Girme - Kaydetme 
    void Kaydet()
    {
        try
        {
            // The caption is the mode flag. Changing either caption literal here or in
            // InitializeComponent without the other makes both branches unreachable.
            if (btnYeniKayit.Text == "Yeni Kayıt")
            {
                btnYeniKayit.Text = "Kaydet";
                // Clearing the fields and disabling the grid means a row click can't reload a
                // record over the new entry.
                AracGirisActiveEnavle(true, true, false);
                btnKayitDuzenle.Enabled = false;
                btnSil.Enabled = false;
            }
            else if (btnYeniKayit.Text == "Kaydet")
            {
                if (txtPlaka.Text != string.Empty)
                {
                    // A failed insert shows its error and leaves the fields open with the entries;
                    // the list refresh, the button reset and the main-form reload follow a stored one.
                    if (YeniAracKaydet())
                    {
                        btnYeniKayit.Text = "Yeni Kayıt";
                        FilitreDoldur();
                        AracGirisActiveEnavle(false, false, true);
                        btnKayitDuzenle.Enabled = true;
                        btnSil.Enabled = true;
                        // The main window is found by its form name. If no open form has that name, or
                        // it is not a RecordForm, frm is null and there is nothing to refresh.
                        RecordForm frm = Application.OpenForms["FrmAnaSayfa"] as RecordForm;
                        if (frm != null)
                        {
                            frm.LoadCombos();
                            frm.Refresh();   
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Araç plakasını doldurunuz!", "Eksik Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
        }
    }

    //Yeni Araç Kaydını veritabanına ekle
    bool YeniAracKaydet()
    {
        try
        {
            using (OleDbConnection con = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                string GetQryYeniKayit = ResourceStrings.Get(1316330290);
                con.Open();
                OleDbCommand cmd = new OleDbCommand(GetQryYeniKayit, con);
                // OleDbCommand binds parameters by the order they are added, not by name. This
                // sequence must match the placeholder order of the insert query and the update
                // query used in AracBilgileriKaydet.
                cmd.Parameters.Add(ResourceStrings.Get(1316330563), OleDbType.VarChar);
                cmd.Parameters[ResourceStrings.Get(1316330563)].Value = txtPlaka.Text;
                cmd.Parameters.Add(ResourceStrings.Get(1316330546), OleDbType.VarChar);
                cmd.Parameters[ResourceStrings.Get(1316330546)].Value = txtModelAdi.Text;
                cmd.Parameters.Add(ResourceStrings.Get(1316330558), OleDbType.VarChar);
                cmd.Parameters[ResourceStrings.Get(1316330558)].Value = dtpGirisTarihi.Value;
                cmd.Parameters.Add(ResourceStrings.Get(1316330541), OleDbType.Integer);
                // SelectedValue is the value-column entry of the chosen row from the table bound
                // in AracBilgileriGoster.
                cmd.Parameters[ResourceStrings.Get(1316330541)].Value = comboBxMarka.SelectedValue;
                cmd.Parameters.Add(ResourceStrings.Get(1316330498), OleDbType.Integer);
                // The status is stored as its list position. For example, the third item is stored
                // as 2, which SeciliArac turns back into SelectedIndex 2.
                cmd.Parameters[ResourceStrings.Get(1316330498)].Value = cmbAracDurumu.SelectedIndex;
                cmd.Parameters.Add(ResourceStrings.Get(1316330994), OleDbType.VarChar);
                cmd.Parameters[ResourceStrings.Get(1316330994)].Value = txtBirim.Text;
                cmd.Parameters.Add(ResourceStrings.Get(1316304545), OleDbType.VarChar);
                cmd.Parameters[ResourceStrings.Get(1316304545)].Value = txtAciklama.Text;
                cmd.Parameters.Add(ResourceStrings.Get(1316304530), OleDbType.Integer);
                cmd.Parameters[ResourceStrings.Get(1316304530)].Value = cmbAracGrubu.SelectedValue;
                cmd.Parameters.Add(ResourceStrings.Get(1316331005), OleDbType.VarChar);
                cmd.Parameters[ResourceStrings.Get(1316331005)].Value = txtMotorNo.Text;
                cmd.Parameters.Add(ResourceStrings.Get(1316330962), OleDbType.VarChar);
                cmd.Parameters[ResourceStrings.Get(1316330962)].Value = dtpAlisTarihi.Value;
                cmd.Parameters.Add(ResourceStrings.Get(1316330948), OleDbType.Decimal);
                // An empty price is stored as 0. Non-empty text goes through Convert.ToSingle with the
                // current culture, so a value the culture can't parse throws, and the catch below logs
                // and shows the error without any insert.
                float TextToVar = 0;
                if (txtAlisFiyati.Text != string.Empty)
                {
                    TextToVar = Convert.ToSingle(txtAlisFiyati.Text);    
                }
                cmd.Parameters[ResourceStrings.Get(1316330948)].Value = TextToVar;
                cmd.Parameters.Add(ResourceStrings.Get(1316298569), OleDbType.VarChar);
                // A checked box is sent as 1 and an unchecked one as 0.
                cmd.Parameters[ResourceStrings.Get(1316298569)].Value = Convert.ToInt32(chbCHeader.Checked);
                cmd.ExecuteNonQuery();
                con.Close();
            }
            MessageBox.Show("Kayıt İşlemi Tamamlandı", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
            MessageBox.Show("The vehicle could not be saved: " + hata.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }

    //Giriş alanlarını temizle, listeyi aç/kapat
    void AracGirisActiveEnavle(bool aktif, bool temizle, bool listeAktif)
    {
        try
        {
            if (temizle)
            {
                txtPlaka.Text = string.Empty;
                txtModelAdi.Text = string.Empty;
                dtpGirisTarihi.Value = DateTime.Now;
                // If a combo has no items, setting SelectedIndex to 0 throws. The catch logs the
                // error, and the later resets and the grid state are skipped.
                comboBxMarka.SelectedIndex = 0;
                cmbAracDurumu.SelectedIndex = 0;
                txtBirim.Text = string.Empty;
                txtAciklama.Text = string.Empty;
                cmbAracGrubu.SelectedIndex = 0;
                txtMotorNo.Text = string.Empty;
                dtpAlisTarihi.Value = DateTime.Now;
                txtAlisFiyati.Text = string.Empty;
                chbCHeader.Checked = true;
            }
            // The grid's Enabled flag is the lock that stops row clicks, and double-clicks, from
            // changing SecilenAracId while a form mode is open.
            if (listeAktif)
            {
                dgAracGoster.Enabled = true;
            }
            else
            {
                dgAracGoster.Enabled = false;
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
        }
    }

    //Kaydet düzenle butonu
    void btnKayitDuzenle_Click(object sender, EventArgs e)
    {
        try
        {
            KayitDuzenle();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
        }
    }

    //Seçili aracı düzenle - kaydet
    void KayitDuzenle()
    {
        try
        {
            // Both editing steps need a chosen row, because the update query is built around
            // SecilenAracId.
            if (SecilenAracId != string.Empty)
            {
                if (btnKayitDuzenle.Text == "Kaydet")
                {
                    btnKayitDuzenle.Text = "Düzenle";
                    // Unlike a new entry, the fields keep the loaded record so the user can edit
                    // it. The grid is disabled, so SecilenAracId stays fixed until the save.
                    AracGirisActiveEnavle(true, false, false);
                    btnYeniKayit.Enabled = false;
                    btnSil.Enabled = false;
                }
                else if (btnKayitDuzenle.Text == "Düzenle")
                {
                    if(txtPlaka.Text!=string.Empty)
                    {
                        // A failed update shows its error and stays in edit mode with the entries.
                        if (AracBilgileriKaydet())
                        {
                            btnKayitDuzenle.Text = "Kaydet";
                            AracGirisActiveEnavle(false, false, true);
                            btnYeniKayit.Enabled = true;
                            btnSil.Enabled = true;
                            FilitreDoldur();
                            RecordForm frm = Application.OpenForms["FrmAnaSayfa"] as RecordForm;
                            if (frm != null)
                            {
                                frm.LoadCombos();
                                frm.Refresh();   
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Araç plakasını doldurunuz!", "Eksik Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                MessageBox.Show("Bir Araç seçmediğiniz için silme işlemi gerçekleşmedi.", "Silme Sorgusu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
        }
    }

    //Düzenle Butonu için Araç bilgilerini Güncelleme
    bool AracBilgileriKaydet()
    {
        try
        {
            using (OleDbConnection con = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                // The record to update is picked by the key from the last row click, which was
                // locked in by disabling the grid in KayitDuzenle.
                string GetQryUptade = ResourceStrings.Get(1316330871) + SecilenAracId + ResourceStrings.Get(1316298161);
                con.Open();
                OleDbCommand cmd = new OleDbCommand(GetQryUptade, con);
                // The parameters are added in the same order as in YeniAracKaydet, because both
                // queries bind by position.
                cmd.Parameters.Add(ResourceStrings.Get(1316330563), OleDbType.VarChar);
                cmd.Parameters[ResourceStrings.Get(1316330563)].Value = txtPlaka.Text;
                cmd.Parameters.Add(ResourceStrings.Get(1316330546), OleDbType.VarChar);
                cmd.Parameters[ResourceStrings.Get(1316330546)].Value = txtModelAdi.Text;
                cmd.Parameters.Add(ResourceStrings.Get(1316330558), OleDbType.VarChar);
                cmd.Parameters[ResourceStrings.Get(1316330558)].Value = dtpGirisTarihi.Value;
                cmd.Parameters.Add(ResourceStrings.Get(1316330541), OleDbType.Integer);
                cmd.Parameters[ResourceStrings.Get(1316330541)].Value = comboBxMarka.SelectedValue;
                cmd.Parameters.Add(ResourceStrings.Get(1316330498), OleDbType.Integer);
                cmd.Parameters[ResourceStrings.Get(1316330498)].Value = cmbAracDurumu.SelectedIndex;
                cmd.Parameters.Add(ResourceStrings.Get(1316330994), OleDbType.VarChar);
                cmd.Parameters[ResourceStrings.Get(1316330994)].Value = txtBirim.Text;
                cmd.Parameters.Add(ResourceStrings.Get(1316304545), OleDbType.VarChar);
                cmd.Parameters[ResourceStrings.Get(1316304545)].Value = txtAciklama.Text;
                cmd.Parameters.Add(ResourceStrings.Get(1316304530), OleDbType.Integer);
                cmd.Parameters[ResourceStrings.Get(1316304530)].Value = cmbAracGrubu.SelectedValue;
                cmd.Parameters.Add(ResourceStrings.Get(1316331005), OleDbType.VarChar);
                cmd.Parameters[ResourceStrings.Get(1316331005)].Value = txtMotorNo.Text;
                cmd.Parameters.Add(ResourceStrings.Get(1316330962), OleDbType.VarChar);
                cmd.Parameters[ResourceStrings.Get(1316330962)].Value = dtpAlisTarihi.Value ;
                cmd.Parameters.Add(ResourceStrings.Get(1316330948), OleDbType.Decimal);
                // As in the insert, an empty box sends 0 and other text goes through Convert.ToSingle.
                cmd.Parameters[ResourceStrings.Get(1316330948)].Value = txtAlisFiyati.Text == string.Empty ? 0 : Convert.ToSingle(txtAlisFiyati.Text);
                cmd.Parameters.Add(ResourceStrings.Get(1316298569), OleDbType.VarChar);
                cmd.Parameters[ResourceStrings.Get(1316298569)].Value = Convert.ToInt32(chbCHeader.Checked);
                cmd.ExecuteNonQuery();
                con.Close();
            }
            MessageBox.Show("Kayıt İşlemi Tamamlandı", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
            MessageBox.Show("The vehicle could not be updated: " + hata.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }

    //Sil Butonu
    void SilClick(object sender, EventArgs e)
    {
        try
        {
            SeciliAracSil();
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
        }
    }

    //Seçili aracı sil
    void SeciliAracSil()
    {
        try
        {
            if (SecilenAracId != string.Empty)
            {
                // Only a Yes answer runs the delete. Any other answer shows the cancel message and
                // changes nothing.
                DialogResult dialogresult = MessageBox.Show("Seçili Araç Silinsin Mi?", "Silme Sorgusu", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (dialogresult == DialogResult.Yes)
                {
                    using (OleDbConnection conn = new OleDbConnection(ConnectionFactory.GetConnectionString()))
                    {
                        conn.Open();
                        string strQuery = ResourceStrings.Get(1316331021) + SecilenAracId + ResourceStrings.Get(1316298161);
                        OleDbCommand cmd = new OleDbCommand(strQuery, conn);
                        cmd.ExecuteNonQuery();
                        conn.Close();
                        conn.Dispose();
                        cmd.Dispose();
                    }
                    // The main form is refreshed before the local fields are cleared, and the list
                    // is queried again at the end, after the success message.
                    RecordForm frm = Application.OpenForms["FrmAnaSayfa"] as RecordForm;
                    if (frm != null)
                    {
                        frm.LoadCombos();
                        frm.Refresh();
                    }
                    // The deleted key goes with the fields, so edit and delete ask for a new choice.
                    AracGirisActiveEnavle(false, true, true);
                    SecilenAracId = string.Empty;
                    MessageBox.Show("Araç Bilgisi Silindi", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FilitreDoldur();
                }
                else
                {
                    MessageBox.Show("Silme işlemi gerçekleşmedi.", "İptal", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Bir Araç seçmediğiniz için silme işlemi gerçekleşmedi.", "Silme Sorgusu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch(Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
            MessageBox.Show("The vehicle could not be deleted: " + hata.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    //DgClick
    void DataGridViewAracGosterCellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
           // CellClick fires on the first click of a double-click, so SecilenAracId is already set
           // here. From the starting state this goes into edit mode, which disables the grid.
           btnKayitDuzenle_Click(null, null);
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
        }
    }

    //Yeni kayıt 
    void btnYeniClick(object sender, EventArgs e)
    {
        try
        {
            AracBilgileriYeniAracKayit();   
        }
        catch (Exception hata)
        {
            ErrorLogger.Log(hata.Message, Text, DateTime.Now.ToString());
        }
    }
    
    //Yeni Kayit
    void AracBilgileriYeniAracKayit()
    {
        try
        {
            // This works as a cancel from either mode. It clears the fields, unlocks the grid,
            // drops the selected key, and puts both captions back to their starting values so the
            // mode checks line up again.
            AracGirisActiveEnavle(false, true, true);
            SecilenAracId = string.Empty;
            btnYeniKayit.Text = "Yeni Kayıt";
            btnKayitDuzenle.Text = "Kaydet";
            btnYeniKayit.Enabled = true;
            btnKayitDuzenle.Enabled = true;
            btnSil.Enabled = true;
        }
        catch (Exception)
        {

        }
    }

    //Alış fiyatı text box ini sadece tam sayı girmesini sağlar 
    void txtAlisFiyatı_TextChanged(object sender, EventArgs e)
    {
        try
        {
            // Text that contains a comma is not checked. Other text must parse as Int32, so 23500
            // passes while 12a or 3000000000 throws and clears the box.
            if (txtAlisFiyati.Text != string.Empty)
            {
                if (txtAlisFiyati.Text.IndexOf(",") == -1)
                {
                    Convert.ToInt32(txtAlisFiyati.Text);

                }
            }
        }
        catch (Exception)
        {
            MessageBox.Show("Fiyat Bilgisi Tam Sayı Olmak Zorundadır(ör:23500)", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Clearing the text raises this handler again with an empty box, which then passes
            // without a message.
            txtAlisFiyati.Text = string.Empty;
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
    /// Builds and places every control and wires the events. txtFiltre gets its placeholder before
    /// TextChanged is attached, so no query runs during construction. btnYeniKayit and
    /// btnKayitDuzenle start with the captions that Kaydet and KayitDuzenle test. The Load event
    /// goes to FrmAracBilgileriLoad.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemEditorForm));
        this.grpAracBilgileri = new System.Windows.Forms.GroupBox();
        this.lblCHead = new System.Windows.Forms.Label();
        this.chbCHeader = new System.Windows.Forms.CheckBox();
        this.txtAlisFiyati = new System.Windows.Forms.TextBox();
        this.lblAlisFiyati = new System.Windows.Forms.Label();
        this.dtpAlisTarihi = new System.Windows.Forms.DateTimePicker();
        this.lblAlisTarihi = new System.Windows.Forms.Label();
        this.txtMotorNo = new System.Windows.Forms.TextBox();
        this.lblMotorNo = new System.Windows.Forms.Label();
        this.cmbAracGrubu = new System.Windows.Forms.ComboBox();
        this.lblAracGrubu = new System.Windows.Forms.Label();
        this.txtAciklama = new System.Windows.Forms.TextBox();
        this.lblAciklama = new System.Windows.Forms.Label();
        this.txtBirim = new System.Windows.Forms.TextBox();
        this.lblBirim = new System.Windows.Forms.Label();
        this.cmbAracDurumu = new System.Windows.Forms.ComboBox();
        this.lblAracDurumu = new System.Windows.Forms.Label();
        this.comboBxMarka = new System.Windows.Forms.ComboBox();
        this.lblMarka = new System.Windows.Forms.Label();
        this.dtpGirisTarihi = new System.Windows.Forms.DateTimePicker();
        this.lblGirisTarihi = new System.Windows.Forms.Label();
        this.txtModelAdi = new System.Windows.Forms.TextBox();
        this.lblModelAdi = new System.Windows.Forms.Label();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.btnYeni = new System.Windows.Forms.Button();
        this.btnSil = new System.Windows.Forms.Button();
        this.btnKayitDuzenle = new System.Windows.Forms.Button();
        this.btnYeniKayit = new System.Windows.Forms.Button();
        this.txtPlaka = new System.Windows.Forms.TextBox();
        this.lblPlaka = new System.Windows.Forms.Label();
        this.grpAracListesi = new System.Windows.Forms.GroupBox();
        this.dgAracGoster = new System.Windows.Forms.DataGridView();
        this.txtFiltre = new System.Windows.Forms.TextBox();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.grpAracBilgileri.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.grpAracListesi.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgAracGoster)).BeginInit();
        this.SuspendLayout();
        // 
        // grpAracBilgileri
        // 
        this.grpAracBilgileri.BackColor = System.Drawing.Color.Transparent;
        this.grpAracBilgileri.Controls.Add(this.lblCHead);
        this.grpAracBilgileri.Controls.Add(this.chbCHeader);
        this.grpAracBilgileri.Controls.Add(this.txtAlisFiyati);
        this.grpAracBilgileri.Controls.Add(this.lblAlisFiyati);
        this.grpAracBilgileri.Controls.Add(this.dtpAlisTarihi);
        this.grpAracBilgileri.Controls.Add(this.lblAlisTarihi);
        this.grpAracBilgileri.Controls.Add(this.txtMotorNo);
        this.grpAracBilgileri.Controls.Add(this.lblMotorNo);
        this.grpAracBilgileri.Controls.Add(this.cmbAracGrubu);
        this.grpAracBilgileri.Controls.Add(this.lblAracGrubu);
        this.grpAracBilgileri.Controls.Add(this.txtAciklama);
        this.grpAracBilgileri.Controls.Add(this.lblAciklama);
        this.grpAracBilgileri.Controls.Add(this.txtBirim);
        this.grpAracBilgileri.Controls.Add(this.lblBirim);
        this.grpAracBilgileri.Controls.Add(this.cmbAracDurumu);
        this.grpAracBilgileri.Controls.Add(this.lblAracDurumu);
        this.grpAracBilgileri.Controls.Add(this.comboBxMarka);
        this.grpAracBilgileri.Controls.Add(this.lblMarka);
        this.grpAracBilgileri.Controls.Add(this.dtpGirisTarihi);
        this.grpAracBilgileri.Controls.Add(this.lblGirisTarihi);
        this.grpAracBilgileri.Controls.Add(this.txtModelAdi);
        this.grpAracBilgileri.Controls.Add(this.lblModelAdi);
        this.grpAracBilgileri.Controls.Add(this.pictureBox1);
        this.grpAracBilgileri.Controls.Add(this.btnYeni);
        this.grpAracBilgileri.Controls.Add(this.btnSil);
        this.grpAracBilgileri.Controls.Add(this.btnKayitDuzenle);
        this.grpAracBilgileri.Controls.Add(this.btnYeniKayit);
        this.grpAracBilgileri.Controls.Add(this.txtPlaka);
        this.grpAracBilgileri.Controls.Add(this.lblPlaka);
        this.grpAracBilgileri.Location = new System.Drawing.Point(287, 12);
        this.grpAracBilgileri.Name = "grpAracBilgileri";
        this.grpAracBilgileri.Size = new System.Drawing.Size(691, 546);
        this.grpAracBilgileri.TabIndex = 3;
        this.grpAracBilgileri.TabStop = false;
        this.grpAracBilgileri.Text = ResourceStrings.Get(1316331482);
        // 
        // lblCHead
        // 
        this.lblCHead.AutoSize = true;
        this.lblCHead.Location = new System.Drawing.Point(364, 323);
        this.lblCHead.Name = "lblCHead";
        this.lblCHead.Size = new System.Drawing.Size(38, 13);
        this.lblCHead.TabIndex = 92;
        this.lblCHead.Text = ResourceStrings.Get(1316304094);
        // 
        // chbCHeader
        // 
        this.chbCHeader.AutoSize = true;
        this.chbCHeader.Location = new System.Drawing.Point(442, 322);
        this.chbCHeader.Name = "chbCHeader";
        this.chbCHeader.Size = new System.Drawing.Size(128, 17);
        this.chbCHeader.TabIndex = 91;
        this.chbCHeader.Text = ResourceStrings.Get(1316331451);
        this.chbCHeader.UseVisualStyleBackColor = true;
        // 
        // txtAlisFiyati
        // 
        this.txtAlisFiyati.BackColor = System.Drawing.Color.White;
        this.txtAlisFiyati.Location = new System.Drawing.Point(442, 276);
        this.txtAlisFiyati.Name = "txtAlisFiyati";
        this.txtAlisFiyati.Size = new System.Drawing.Size(199, 20);
        this.txtAlisFiyati.TabIndex = 90;
        this.txtAlisFiyati.TextChanged += new System.EventHandler(this.txtAlisFiyatı_TextChanged);
        // 
        // lblAlisFiyati
        // 
        this.lblAlisFiyati.AutoSize = true;
        this.lblAlisFiyati.Location = new System.Drawing.Point(364, 279);
        this.lblAlisFiyati.Name = "lblAlisFiyati";
        this.lblAlisFiyati.Size = new System.Drawing.Size(33, 13);
        this.lblAlisFiyati.TabIndex = 89;
        this.lblAlisFiyati.Text = ResourceStrings.Get(1316331388);
        // 
        // dateTimePicker2
        // 
        this.dtpAlisTarihi.Location = new System.Drawing.Point(442, 213);
        this.dtpAlisTarihi.Name = "dateTimePicker2";
        this.dtpAlisTarihi.Size = new System.Drawing.Size(200, 20);
        this.dtpAlisTarihi.TabIndex = 88;
        // 
        // lblAlisTarihi
        // 
        this.lblAlisTarihi.AutoSize = true;
        this.lblAlisTarihi.Location = new System.Drawing.Point(363, 216);
        this.lblAlisTarihi.Name = "lblAlisTarihi";
        this.lblAlisTarihi.Size = new System.Drawing.Size(73, 13);
        this.lblAlisTarihi.TabIndex = 87;
        this.lblAlisTarihi.Text = ResourceStrings.Get(1316331314);
        // 
        // txtMotorNo
        // 
        this.txtMotorNo.BackColor = System.Drawing.Color.White;
        this.txtMotorNo.Location = new System.Drawing.Point(440, 158);
        this.txtMotorNo.Name = "txtMotorNo";
        this.txtMotorNo.Size = new System.Drawing.Size(199, 20);
        this.txtMotorNo.TabIndex = 86;
        // 
        // lblMotorNo
        // 
        this.lblMotorNo.AutoSize = true;
        this.lblMotorNo.Location = new System.Drawing.Point(362, 161);
        this.lblMotorNo.Name = "lblMotorNo";
        this.lblMotorNo.Size = new System.Drawing.Size(54, 13);
        this.lblMotorNo.TabIndex = 85;
        this.lblMotorNo.Text = ResourceStrings.Get(1316331276);
        // 
        // cmbAracGrubu
        // 
        this.cmbAracGrubu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbAracGrubu.FormattingEnabled = true;
        this.cmbAracGrubu.Location = new System.Drawing.Point(440, 100);
        this.cmbAracGrubu.Name = "cmbAracGrubu";
        this.cmbAracGrubu.Size = new System.Drawing.Size(200, 21);
        this.cmbAracGrubu.TabIndex = 84;
        // 
        // lblAracGrubu
        // 
        this.lblAracGrubu.AutoSize = true;
        this.lblAracGrubu.Location = new System.Drawing.Point(363, 103);
        this.lblAracGrubu.Name = "lblAracGrubu";
        this.lblAracGrubu.Size = new System.Drawing.Size(61, 13);
        this.lblAracGrubu.TabIndex = 83;
        this.lblAracGrubu.Text = ResourceStrings.Get(1316316231);
        // 
        // txtAciklama
        // 
        this.txtAciklama.BackColor = System.Drawing.Color.White;
        this.txtAciklama.Location = new System.Drawing.Point(440, 33);
        this.txtAciklama.Multiline = true;
        this.txtAciklama.Name = "txtAciklama";
        this.txtAciklama.Size = new System.Drawing.Size(199, 47);
        this.txtAciklama.TabIndex = 82;
        // 
        // lblAciklama
        // 
        this.lblAciklama.AutoSize = true;
        this.lblAciklama.Location = new System.Drawing.Point(362, 36);
        this.lblAciklama.Name = "lblAciklama";
        this.lblAciklama.Size = new System.Drawing.Size(34, 13);
        this.lblAciklama.TabIndex = 81;
        this.lblAciklama.Text = ResourceStrings.Get(1316304879);
        // 
        // txtBirim
        // 
        this.txtBirim.BackColor = System.Drawing.Color.White;
        this.txtBirim.Location = new System.Drawing.Point(103, 320);
        this.txtBirim.Name = "txtBirim";
        this.txtBirim.Size = new System.Drawing.Size(199, 20);
        this.txtBirim.TabIndex = 79;
        // 
        // lblBirim
        // 
        this.lblBirim.AutoSize = true;
        this.lblBirim.Location = new System.Drawing.Point(25, 323);
        this.lblBirim.Name = "lblBirim";
        this.lblBirim.Size = new System.Drawing.Size(43, 13);
        this.lblBirim.TabIndex = 78;
        this.lblBirim.Text = ResourceStrings.Get(1316299366);
        // 
        // cmbAracDurumu
        // 
        this.cmbAracDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbAracDurumu.FormattingEnabled = true;
        this.cmbAracDurumu.Items.AddRange(new object[] {
            ResourceStrings.Get(1316327659),
            ResourceStrings.Get(1316327639),
            ResourceStrings.Get(1316327619),
            ResourceStrings.Get(1316327631),
            ResourceStrings.Get(1316327611),
            ResourceStrings.Get(1316327588),
            ResourceStrings.Get(1316327569),
            ResourceStrings.Get(1316327581)});
        this.cmbAracDurumu.Location = new System.Drawing.Point(102, 262);
        this.cmbAracDurumu.Name = "cmbAracDurumu";
        this.cmbAracDurumu.Size = new System.Drawing.Size(200, 21);
        this.cmbAracDurumu.TabIndex = 77;
        // 
        // lblAracDurumu
        // 
        this.lblAracDurumu.AutoSize = true;
        this.lblAracDurumu.Location = new System.Drawing.Point(25, 265);
        this.lblAracDurumu.Name = "lblAracDurumu";
        this.lblAracDurumu.Size = new System.Drawing.Size(58, 13);
        this.lblAracDurumu.TabIndex = 76;
        this.lblAracDurumu.Text = ResourceStrings.Get(1316327523);
        // 
        // comboBxMarka
        // 
        this.comboBxMarka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBxMarka.FormattingEnabled = true;
        this.comboBxMarka.Location = new System.Drawing.Point(103, 204);
        this.comboBxMarka.Name = "comboBxMarka";
        this.comboBxMarka.Size = new System.Drawing.Size(200, 21);
        this.comboBxMarka.TabIndex = 75;
        // 
        // lblMarka
        // 
        this.lblMarka.AutoSize = true;
        this.lblMarka.Location = new System.Drawing.Point(26, 207);
        this.lblMarka.Name = "lblMarka";
        this.lblMarka.Size = new System.Drawing.Size(39, 13);
        this.lblMarka.TabIndex = 74;
        this.lblMarka.Text = ResourceStrings.Get(1316327495);
        // 
        // dateTimePicker1
        // 
        this.dtpGirisTarihi.Location = new System.Drawing.Point(102, 147);
        this.dtpGirisTarihi.Name = "dateTimePicker1";
        this.dtpGirisTarihi.Size = new System.Drawing.Size(200, 20);
        this.dtpGirisTarihi.TabIndex = 73;
        // 
        // lblGirisTarihi
        // 
        this.lblGirisTarihi.AutoSize = true;
        this.lblGirisTarihi.Location = new System.Drawing.Point(25, 150);
        this.lblGirisTarihi.Name = "lblGirisTarihi";
        this.lblGirisTarihi.Size = new System.Drawing.Size(47, 13);
        this.lblGirisTarihi.TabIndex = 72;
        this.lblGirisTarihi.Text = ResourceStrings.Get(1316327469);
        // 
        // txtModelAdi
        // 
        this.txtModelAdi.BackColor = System.Drawing.Color.White;
        this.txtModelAdi.Location = new System.Drawing.Point(104, 90);
        this.txtModelAdi.Name = "txtModelAdi";
        this.txtModelAdi.Size = new System.Drawing.Size(199, 20);
        this.txtModelAdi.TabIndex = 71;
        // 
        // lblModelAdi
        // 
        this.lblModelAdi.AutoSize = true;
        this.lblModelAdi.Location = new System.Drawing.Point(26, 93);
        this.lblModelAdi.Name = "lblModelAdi";
        this.lblModelAdi.Size = new System.Drawing.Size(44, 13);
        this.lblModelAdi.TabIndex = 70;
        this.lblModelAdi.Text = ResourceStrings.Get(1316327923);
        // 
        // pictureBox1
        // 
        this.pictureBox1.Location = new System.Drawing.Point(197, 289);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(55, 25);
        this.pictureBox1.TabIndex = 69;
        this.pictureBox1.TabStop = false;
        // 
        // btnYeni
        // 
        this.btnYeni.BackColor = System.Drawing.Color.BurlyWood;
        this.btnYeni.Location = new System.Drawing.Point(594, 515);
        this.btnYeni.Name = "btnYeni";
        this.btnYeni.Size = new System.Drawing.Size(91, 25);
        this.btnYeni.TabIndex = 67;
        this.btnYeni.Text = ResourceStrings.Get(1316296011);
        this.btnYeni.UseVisualStyleBackColor = false;
        this.btnYeni.Click += new System.EventHandler(this.btnYeniClick);
        // 
        // btnSil
        // 
        this.btnSil.BackColor = System.Drawing.Color.LightPink;
        this.btnSil.Location = new System.Drawing.Point(497, 515);
        this.btnSil.Name = "btnSil";
        this.btnSil.Size = new System.Drawing.Size(91, 25);
        this.btnSil.TabIndex = 66;
        this.btnSil.Text = ResourceStrings.Get(1316296585);
        this.btnSil.UseVisualStyleBackColor = false;
        this.btnSil.Click += new System.EventHandler(this.SilClick);
        // 
        // btnKayitDuzenle
        // 
        this.btnKayitDuzenle.BackColor = System.Drawing.Color.SkyBlue;
        this.btnKayitDuzenle.Location = new System.Drawing.Point(400, 515);
        this.btnKayitDuzenle.Name = "btnKayitDuzenle";
        this.btnKayitDuzenle.Size = new System.Drawing.Size(91, 25);
        this.btnKayitDuzenle.TabIndex = 65;
        this.btnKayitDuzenle.Text = "Kaydet";
        this.btnKayitDuzenle.UseVisualStyleBackColor = false;
        this.btnKayitDuzenle.Click += new System.EventHandler(this.btnKayitDuzenle_Click);
        // 
        // btnYeniKayit
        // 
        this.btnYeniKayit.BackColor = System.Drawing.Color.SkyBlue;
        this.btnYeniKayit.Location = new System.Drawing.Point(303, 515);
        this.btnYeniKayit.Name = "btnYeniKayit";
        this.btnYeniKayit.Size = new System.Drawing.Size(91, 25);
        this.btnYeniKayit.TabIndex = 64;
        this.btnYeniKayit.Text = "Yeni Kayıt";
        this.btnYeniKayit.UseVisualStyleBackColor = false;
        this.btnYeniKayit.Click += new System.EventHandler(this.btnYeniKayit_Click);
        // 
        // txtPlaka
        // 
        this.txtPlaka.BackColor = System.Drawing.Color.White;
        this.txtPlaka.Location = new System.Drawing.Point(104, 33);
        this.txtPlaka.Name = "txtPlaka";
        this.txtPlaka.Size = new System.Drawing.Size(199, 20);
        this.txtPlaka.TabIndex = 1;
        // 
        // lblPlaka
        // 
        this.lblPlaka.AutoSize = true;
        this.lblPlaka.Location = new System.Drawing.Point(26, 36);
        this.lblPlaka.Name = "lblPlaka";
        this.lblPlaka.Size = new System.Drawing.Size(53, 13);
        this.lblPlaka.TabIndex = 0;
        this.lblPlaka.Text = ResourceStrings.Get(1316330013);
        // 
        // grpAracListesi
        // 
        this.grpAracListesi.BackColor = System.Drawing.Color.Transparent;
        this.grpAracListesi.Controls.Add(this.dgAracGoster);
        this.grpAracListesi.Controls.Add(this.txtFiltre);
        this.grpAracListesi.Location = new System.Drawing.Point(12, 12);
        this.grpAracListesi.Name = "grpAracListesi";
        this.grpAracListesi.Size = new System.Drawing.Size(269, 546);
        this.grpAracListesi.TabIndex = 2;
        this.grpAracListesi.TabStop = false;
        this.grpAracListesi.Text = ResourceStrings.Get(1316327894);
        // 
        // dgAracGoster
        // 
        this.dgAracGoster.AllowUserToResizeColumns = false;
        this.dgAracGoster.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dgAracGoster.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.dgAracGoster.BackgroundColor = System.Drawing.Color.White;
        this.dgAracGoster.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.dgAracGoster.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.dgAracGoster.ColumnHeadersHeight = 25;
        this.dgAracGoster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Font = new System.Drawing.Font(ResourceStrings.Get(1316296514), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3);
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dgAracGoster.DefaultCellStyle = dataGridViewCellStyle1;
        this.dgAracGoster.GridColor = System.Drawing.Color.White;
        this.dgAracGoster.Location = new System.Drawing.Point(6, 45);
        this.dgAracGoster.MultiSelect = false;
        this.dgAracGoster.Name = "dgAracGoster";
        this.dgAracGoster.ReadOnly = true;
        this.dgAracGoster.RowHeadersVisible = false;
        this.dgAracGoster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgAracGoster.Size = new System.Drawing.Size(257, 495);
        this.dgAracGoster.TabIndex = 52;
        this.dgAracGoster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewAracGosterCellDoubleClick);
        this.dgAracGoster.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellClick);
        // 
        // txtFiltre
        // 
        this.txtFiltre.ForeColor = System.Drawing.Color.DimGray;
        this.txtFiltre.Location = new System.Drawing.Point(6, 19);
        this.txtFiltre.Name = "txtFiltre";
        this.txtFiltre.Size = new System.Drawing.Size(257, 20);
        this.txtFiltre.TabIndex = 51;
        this.txtFiltre.Text = ResourceStrings.Get(1316329806);
        this.txtFiltre.TextChanged += new System.EventHandler(this.FilitreTextChanged);
        this.txtFiltre.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FilitreClick);
        // 
        // toolTip1
        // 
        this.toolTip1.BackColor = System.Drawing.Color.White;
        // 
        // ItemEditorForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(990, 570);
        this.Controls.Add(this.grpAracBilgileri);
        this.Controls.Add(this.grpAracListesi);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.Get(1316296708))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.Get(1316314813);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.Get(1316314904);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.FrmAracBilgileriLoad);
        this.grpAracBilgileri.ResumeLayout(false);
        this.grpAracBilgileri.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.grpAracListesi.ResumeLayout(false);
        this.grpAracListesi.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgAracGoster)).EndInit();
        this.ResumeLayout(false);
    }
}
