/*
 * Lets the user view and change the settings kept in the ConfigurationSetting table of an OLE DB
 * data source, one text box per column. On load, the parameterless LodDataBaseSetting reads the
 * columns into the boxes, and its event-handler overload reports any failure and disables Save.
 * Save writes the current box texts back with a single UPDATE that has no WHERE clause, so every
 * row of the table receives the same values. Both paths open their own connection from
 * ConnectionFactory.GetConnectionString and close it before returning.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;


public sealed class EditForm : Form
{
    private IContainer components;
    private GroupBox gboSetting;
    private TextBox txt_AppServer;
    private Label lblAppServer;
    private TextBox txtBox_IsActive;
    private Label lblIsActive;
    /// <summary>
    /// Box names don't all match their columns: txt_Option_1 holds Option_01, txtBox_IsActive holds
    /// IsActivation, txt_AppServer holds AppServerType and txtDemo holds DemoAccess.
    /// </summary>
    private TextBox txt_Option_1;
    private Label lblOption_1;
    private TextBox txtOption_02;
    private Label lblOption_02;
    private TextBox txtOption_03;
    private Label lblOption_03;
    /// <summary>
    /// The designer makes this box multiline, unlike the others.
    /// </summary>
    private TextBox txt_Option_0;
    private Label lblOption_0;
    private TextBox txt_DataBaseHost;
    private Label lblDataBaseHost;
    private TextBox txtDemo;
    private Label lblDemo;
    /// <summary>
    /// The Load handler turns this off when reading fails, and nothing turns it back on while the
    /// form lives.
    /// </summary>
    private Button btnSave;

    public EditForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Shares its name with the Load handler below; this overload does the reading and the other
    /// only wraps it.
    /// </summary>
    private void LodDataBaseSetting()
    {
        // Any failure here propagates to the Load wrapper, which reports it and turns saving off.
        using (OleDbConnection Connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
        {
            Connection.Open();
            OleDbCommand command = new OleDbCommand("Select [DatabaseHost],[AppServerType],[IsActivation],[DemoAccess],[Option_0],[Option_01],[Option_02],[Option_03] From ConfigurationSetting", Connection);
            using (OleDbDataReader myReader = command.ExecuteReader())
            {
                // Each row overwrites all eight boxes, so with several rows the last one read is
                // what is shown. With no rows, the boxes keep their empty designer text.
                while (myReader.Read())
                {
                    // ToString turns a DBNull column into an empty string, so a null value shows
                    // as a blank box.
                    txtOption_03.Text = myReader["Option_03"].ToString();
                    txtOption_02.Text = myReader["Option_02"].ToString();
                    txt_Option_1.Text = myReader["Option_01"].ToString();
                    txtBox_IsActive.Text = myReader["IsActivation"].ToString();
                    txt_Option_0.Text = myReader["Option_0"].ToString();
                    txt_AppServer.Text = myReader["AppServerType"].ToString();
                    txtDemo.Text = myReader["DemoAccess"].ToString();
                    txt_DataBaseHost.Text = myReader["DatabaseHost"].ToString();
                }
            }
            Connection.Close();
        }
    }

    /// <summary>
    /// Load handler: a failure is logged and shown, and Save is turned off so that the empty boxes
    /// cannot overwrite the stored settings.
    /// </summary>
    private void LodDataBaseSetting(object sender, EventArgs e)
    {
        try
        {
            LodDataBaseSetting();
        }
        catch (Exception ex)
        {
            btnSave.Enabled = false;
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
            MessageBox.Show("The settings could not be read: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void SaveDataBaseSetting(object sender, EventArgs e)
    {
        try
        {
            using (OleDbConnection Connection = new OleDbConnection(ConnectionFactory.GetConnectionString()))
            {
                // Values are saved exactly as typed, with no checks; an empty box stores an empty
                // string.
                string query = "Update ConfigurationSetting Set [Option_03]=@Option_03,[Option_02]=@Option_02,[Option_01]=@Option_01,[IsActivation]=@IsActivation,[Option_0]=@Option_0,[AppServerType]=@AppServerType,[DemoAccess]=@DemoAccess,[DatabaseHost]=@DatabaseHost";
                Connection.Open();
                OleDbCommand command = new OleDbCommand(query, Connection);
                // OLE DB binds parameters by position, not by name, so these Add calls must stay
                // in the same order as the placeholders in the SET list above.
                command.Parameters.Add("@Option_03", OleDbType.VarChar);
                command.Parameters["@Option_03"].Value = txtOption_03.Text;
                command.Parameters.Add("@Option_02", OleDbType.VarChar);
                command.Parameters["@Option_02"].Value = txtOption_02.Text;
                command.Parameters.Add("@Option_01", OleDbType.VarChar);
                command.Parameters["@Option_01"].Value = txt_Option_1.Text;
                command.Parameters.Add("@IsActivation", OleDbType.VarChar);
                command.Parameters["@IsActivation"].Value = txtBox_IsActive.Text;
                command.Parameters.Add("@Option_0", OleDbType.VarChar);
                command.Parameters["@Option_0"].Value = txt_Option_0.Text;
                command.Parameters.Add("@AppServerType", OleDbType.VarChar);
                command.Parameters["@AppServerType"].Value = txt_AppServer.Text;
                command.Parameters.Add("@DemoAccess", OleDbType.VarChar);
                command.Parameters["@DemoAccess"].Value = txtDemo.Text;
                command.Parameters.Add("@DatabaseHost", OleDbType.VarChar);
                command.Parameters["@DatabaseHost"].Value = txt_DataBaseHost.Text;
                command.ExecuteNonQuery();
                Connection.Close();
            }
            // Shown only when the update ran without an exception; a failure is logged and shown
            // below.
            MessageBox.Show("Settings saved.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex.Message, Text, DateTime.Now.ToString());
            MessageBox.Show("The settings could not be saved: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
    /// Wires Load to the event-handler overload of LodDataBaseSetting and the Save button's Click
    /// to SaveDataBaseSetting.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(EditForm));
        gboSetting = new GroupBox();
        btnSave = new Button();
        txt_Option_0 = new TextBox();
        lblOption_0 = new Label();
        txt_DataBaseHost = new TextBox();
        lblDataBaseHost = new Label();
        txtDemo = new TextBox();
        lblDemo = new Label();
        txt_AppServer = new TextBox();
        lblAppServer = new Label();
        txtBox_IsActive = new TextBox();
        lblIsActive = new Label();
        txt_Option_1 = new TextBox();
        lblOption_1 = new Label();
        txtOption_02 = new TextBox();
        lblOption_02 = new Label();
        txtOption_03 = new TextBox();
        lblOption_03 = new Label();
        gboSetting.SuspendLayout();
        SuspendLayout();
        // 
        // gboSetting
        // 
        gboSetting.BackColor = Color.Transparent;
        gboSetting.Controls.Add(btnSave);
        gboSetting.Controls.Add(txt_Option_0);
        gboSetting.Controls.Add(lblOption_0);
        gboSetting.Controls.Add(txt_DataBaseHost);
        gboSetting.Controls.Add(lblDataBaseHost);
        gboSetting.Controls.Add(txtDemo);
        gboSetting.Controls.Add(lblDemo);
        gboSetting.Controls.Add(txt_AppServer);
        gboSetting.Controls.Add(lblAppServer);
        gboSetting.Controls.Add(txtBox_IsActive);
        gboSetting.Controls.Add(lblIsActive);
        gboSetting.Controls.Add(txt_Option_1);
        gboSetting.Controls.Add(lblOption_1);
        gboSetting.Controls.Add(txtOption_02);
        gboSetting.Controls.Add(lblOption_02);
        gboSetting.Controls.Add(txtOption_03);
        gboSetting.Controls.Add(lblOption_03);
        gboSetting.Location = new Point(12, 12);
        gboSetting.Name = "gboSetting";
        gboSetting.Size = new System.Drawing.Size(966, 546);
        gboSetting.TabIndex = 0;
        gboSetting.TabStop = false;
        gboSetting.Text = "Settings";
        // 
        // btnSave
        // 
        btnSave.Anchor = AnchorStyles.Right;
        btnSave.BackColor = Color.SkyBlue;
        btnSave.Location = new Point(639, 281);
        btnSave.Name = "btnSave";
        btnSave.Size = new System.Drawing.Size(91, 33);
        btnSave.TabIndex = 66;
        btnSave.Text = "Save";
        btnSave.UseVisualStyleBackColor = false;
        btnSave.Click += new EventHandler(SaveDataBaseSetting);
        // 
        // txt_Option_0
        // 
        txt_Option_0.Location = new Point(528, 152);
        txt_Option_0.Multiline = true;
        txt_Option_0.Name = "txt_Option_0";
        txt_Option_0.Size = new System.Drawing.Size(202, 107);
        txt_Option_0.TabIndex = 15;
        // 
        // lblOption_0
        // 
        lblOption_0.AutoSize = true;
        lblOption_0.Location = new Point(454, 155);
        lblOption_0.Name = "lblOption_0";
        lblOption_0.Size = new System.Drawing.Size(34, 13);
        lblOption_0.TabIndex = 14;
        lblOption_0.Text = "Option 0:";
        // 
        // txt_DataBaseHost
        // 
        txt_DataBaseHost.Location = new Point(528, 107);
        txt_DataBaseHost.Name = "txt_DataBaseHost";
        txt_DataBaseHost.Size = new System.Drawing.Size(202, 20);
        txt_DataBaseHost.TabIndex = 13;
        // 
        // lblDataBaseHost
        // 
        lblDataBaseHost.AutoSize = true;
        lblDataBaseHost.Location = new Point(454, 110);
        lblDataBaseHost.Name = "lblDataBaseHost";
        lblDataBaseHost.Size = new System.Drawing.Size(30, 13);
        lblDataBaseHost.TabIndex = 12;
        lblDataBaseHost.Text = "Host:";
        // 
        // txtDemo
        // 
        txtDemo.Location = new Point(528, 63);
        txtDemo.Name = "txtDemo";
        txtDemo.Size = new System.Drawing.Size(202, 20);
        txtDemo.TabIndex = 11;
        // 
        // lblDemo
        // 
        lblDemo.AutoSize = true;
        lblDemo.Location = new Point(454, 66);
        lblDemo.Name = "lblDemo";
        lblDemo.Size = new System.Drawing.Size(44, 13);
        lblDemo.TabIndex = 10;
        lblDemo.Text = "Demo:";
        // 
        // txt_AppServer
        // 
        txt_AppServer.Location = new Point(136, 239);
        txt_AppServer.Name = "txt_AppServer";
        txt_AppServer.Size = new System.Drawing.Size(202, 20);
        txt_AppServer.TabIndex = 9;
        // 
        // lblAppServer
        // 
        lblAppServer.AutoSize = true;
        lblAppServer.Location = new Point(62, 242);
        lblAppServer.Name = "lblAppServer";
        lblAppServer.Size = new System.Drawing.Size(31, 13);
        lblAppServer.TabIndex = 8;
        lblAppServer.Text = "Server:";
        // 
        // txtBox_IsActive
        // 
        txtBox_IsActive.Location = new Point(136, 196);
        txtBox_IsActive.Name = "txtBox_IsActive";
        txtBox_IsActive.Size = new System.Drawing.Size(202, 20);
        txtBox_IsActive.TabIndex = 7;
        // 
        // lblIsActive
        // 
        lblIsActive.AutoSize = true;
        lblIsActive.Location = new Point(62, 199);
        lblIsActive.Name = "lblIsActive";
        lblIsActive.Size = new System.Drawing.Size(24, 13);
        lblIsActive.TabIndex = 6;
        lblIsActive.Text = "Active:";
        // 
        // txt_Option_1
        // 
        txt_Option_1.Location = new Point(136, 152);
        txt_Option_1.Name = "txt_Option_1";
        txt_Option_1.Size = new System.Drawing.Size(202, 20);
        txt_Option_1.TabIndex = 5;
        // 
        // lblOption_1
        // 
        lblOption_1.AutoSize = true;
        lblOption_1.Location = new Point(62, 155);
        lblOption_1.Name = "lblOption_1";
        lblOption_1.Size = new System.Drawing.Size(52, 13);
        lblOption_1.TabIndex = 4;
        lblOption_1.Text = "Option 01:";
        // 
        // txtOption_02
        // 
        txtOption_02.Location = new Point(136, 107);
        txtOption_02.Name = "txtOption_02";
        txtOption_02.Size = new System.Drawing.Size(202, 20);
        txtOption_02.TabIndex = 3;
        // 
        // lblOption_02
        // 
        lblOption_02.AutoSize = true;
        lblOption_02.Location = new Point(62, 110);
        lblOption_02.Name = "lblOption_02";
        lblOption_02.Size = new System.Drawing.Size(52, 13);
        lblOption_02.TabIndex = 2;
        lblOption_02.Text = "Option 02:";
        // 
        // txtOption_03
        // 
        txtOption_03.Location = new Point(136, 63);
        txtOption_03.Name = "txtOption_03";
        txtOption_03.Size = new System.Drawing.Size(202, 20);
        txtOption_03.TabIndex = 1;
        // 
        // lblOption_03
        // 
        lblOption_03.AutoSize = true;
        lblOption_03.Location = new Point(62, 66);
        lblOption_03.Name = "lblOption_03";
        lblOption_03.Size = new System.Drawing.Size(50, 13);
        lblOption_03.TabIndex = 0;
        lblOption_03.Text = "Option 03:";
        // 
        // EditForm
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.WhiteSmoke;
        ClientSize = new System.Drawing.Size(990, 570);
        Controls.Add(gboSetting);
        FormBorderStyle = FormBorderStyle.None;
        Icon = (Icon)resources.GetObject("$this.Icon");
        Name = "EditForm";
        Text = "Edit";
        Load += new EventHandler(LodDataBaseSetting);
        gboSetting.ResumeLayout(false);
        gboSetting.PerformLayout();
        ResumeLayout(false);
    }
}
