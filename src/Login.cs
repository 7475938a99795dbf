/*
 * Windows Forms login window for the application. It checks the typed credentials against a web
 * service and, on success, opens the main ASKFORM dialog for the first returned login record. It
 * can remember the username and password in the per-user application registry key, with the
 * password encrypted through DPAPI. It also compares the server's published version with
 * Program.release and offers a download when the server's is newer.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using BrivoVio.it.telreto.www;


namespace BrivoVio
{
    public class Login : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds designer-created components so that Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit TB_USER;
        private DevExpress.XtraEditors.TextEdit TB_PASSWORD;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl LB_RELEASE;
        private DevExpress.XtraEditors.LabelControl LB_MSG;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BT_INFO;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.CheckEdit CB_MEMO;

        /// <summary>
        /// Restores saved credentials only when the registry value "Memo" exists and converts to
        /// true. The update button stays hidden until a login finds a newer release.
        /// </summary>
        public Login()
        {
            InitializeComponent();
            this.button1.Visible = false;
            this.LB_MSG.Text = "";
            this.LB_RELEASE.Text = String.Format("BrivoVio {0}-NSO-A-CF Copyright (c) 2015-{1} by BELNONIX s.r.l.-All rights reserved", Program.release, DateTime.Now.Year);
            if (Application.UserAppDataRegistry.GetValue("Memo") != null)
                if (Convert.ToBoolean(Application.UserAppDataRegistry.GetValue("Memo")))
                {
                    this.TB_USER.Text = (string)Application.UserAppDataRegistry.GetValue("Username");
                    this.TB_PASSWORD.Text = LoadPassword();
                    this.CB_MEMO.Checked = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue("Memo"));
                }
        }

        /// <summary>
        /// Does nothing beyond clearing the message unless both fields are non-empty. A null
        /// result, an empty array, or a first record whose Funzione is not one of the listed values
        /// shows the same "unknown user" message. Funzione is trimmed only at the end and compared
        /// case-sensitively, so "admin" must be lower case. Only results[0] is checked.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.LB_MSG.Text = "";
            if ((this.TB_USER.Text != "") && (this.TB_PASSWORD.Text != ""))
            {
                this.Cursor = Cursors.WaitCursor;
                WSTelreto serviceproxy = new WSTelreto();
                try
                {
                    wsLogin[] results = serviceproxy.LoginUser(this.TB_USER.Text, this.TB_PASSWORD.Text);
                    serviceproxy.Dispose();
                    this.Cursor = Cursors.Arrow;
                    if (results == null)
                        this.LB_MSG.Text = "Utente sconosciuto o non abilitato alla Distribuzione Presidi";
                    else
                        if ((results.Length > 0) &&
                            ((results[0].Funzione.TrimEnd().Equals("FARMACIA")) ||
                             (results[0].Funzione.TrimEnd().Equals("AIR")) ||
                             (results[0].Funzione.TrimEnd().Equals("PARAFARMA")) ||
                             (results[0].Funzione.TrimEnd().Equals("FARMINT")) ||
                             (results[0].Funzione.TrimEnd().Equals("SUPER")) ||
                             (results[0].Funzione.TrimEnd().Equals("admin"))))
                        {
                            // On success the remember choice is applied again. When it is
                            // unchecked, both fields are cleared before ASKFORM opens, so they are
                            // empty when the dialog closes.
                            if (this.CB_MEMO.Checked)
                            {
                                Application.UserAppDataRegistry.SetValue("Username", this.TB_USER.Text);
                                SavePassword(this.TB_PASSWORD.Text);
                                Application.UserAppDataRegistry.SetValue("Memo", true);
                            }
                            else
                            {
                                this.TB_PASSWORD.Text = "";
                                this.TB_USER.Text = "";
                                Application.UserAppDataRegistry.SetValue("Memo", false);
                            }

                            // For example, a server Versione of "2.5" against a Program.release of
                            // "2.4" shows the update button, the message and the download. Login
                            // then still proceeds to ASKFORM.
                            AppRelease release = serviceproxy.ChkAppRelease("BrivoVio");
                            if (release != null)
                            {
                                // Both sides are read as decimals with '.' as the separator,
                                // whatever the culture, so a version string that does not parse
                                // as a number throws here and the catch below shows its message
                                // instead of opening the main window.
                                if (Convert.ToDecimal(release.Versione, System.Globalization.CultureInfo.InvariantCulture) > Convert.ToDecimal(Program.release, System.Globalization.CultureInfo.InvariantCulture))
                                {
                                    this.button1.Visible = true;
                                    MessageBox.Show(String.Format("Attenzione! BrivoVio non è aggiornato!\r\n" +
                                                    "Scaricare ed installare la versione {0} del {1} da www.aggiornamenti.example",
                                                     release.Versione, release.Data));
                                    System.Diagnostics.Process.Start("https://www.aggiornamenti.example/TelretoSuite/UPDBrivoVio.exe");
                                }

                            }
                            // Opens as a modal dialog owned by this form and is disposed when it
                            // closes.
                            using (ASKFORM askForm = new ASKFORM(results[0]))
                                askForm.ShowDialog(this);
                        }
                        else
                            this.LB_MSG.Text = "Utente sconosciuto o non abilitato alla Distribuzione Presidi";
                }
                catch (Exception Ex)
                {
                    // Restores the cursor here because an exception from LoginUser skips the reset
                    // after the call.
                    this.Cursor = Cursors.Arrow;
                    this.LB_MSG.Text = Ex.Message;
                }
            }
        }

        /// <summary>
        /// Runs on every change of the checkbox, including the assignment in the constructor, which
        /// writes back the values just loaded. Unchecking clears both fields and sets "Memo" to
        /// false. Checking saves whatever the fields hold at that moment, even if they are empty.
        /// </summary>
        private void CB_MEMO_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.CB_MEMO.Checked)
            {
                this.TB_PASSWORD.Text = "";
                this.TB_USER.Text = "";
                Application.UserAppDataRegistry.SetValue("Memo", false);
            }
            else
            {
                Application.UserAppDataRegistry.SetValue("Username", this.TB_USER.Text);
                SavePassword(this.TB_PASSWORD.Text);
                Application.UserAppDataRegistry.SetValue("Memo", true);
            }

        }

        /// <summary>
        /// Encrypts with DPAPI in CurrentUser scope, so only the same Windows user can decrypt it.
        /// A null password is stored as an empty string. The value is written as a byte array,
        /// which is how LoadPassword tells it apart from text.
        /// </summary>
        private static void SavePassword(string password)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(password ?? ""), null, DataProtectionScope.CurrentUser);
            Application.UserAppDataRegistry.SetValue("Password", data);
        }

        /// <summary>
        /// Returns null when no value is stored. A string value is treated as an unencrypted
        /// password: it is re-saved in encrypted form and returned unchanged. Returns an empty
        /// string when decryption fails, for example under another Windows user.
        /// </summary>
        private static string LoadPassword()
        {
            object value = Application.UserAppDataRegistry.GetValue("Password");
            byte[] data = value as byte[];
            if (data == null)
            {
                string text = (string)value;
                if (text != null)
                    SavePassword(text);
                return text;
            }
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(data, null, DataProtectionScope.CurrentUser));
            }
            catch (CryptographicException)
            {
                return "";
            }
        }

        /// <summary>
        /// Shows the information window modally, with no owner.
        /// </summary>
        private void BT_INFO_Click(object sender, EventArgs e)
        {
            InfoBelnonix infoForm = new InfoBelnonix();
            infoForm.ShowDialog();
        }

        /// <summary>
        /// Shows the download instructions, then hands the link to the system's default handler.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Verrà scaricato l'aggiornamento di BrivoVio.\r\n\r\n" +
                            "Al termine del download, chiudere questa procedura, cercare nella cartella Download il file UpdBrivoVio.exe ed eseguire l'aggiornamento.\r\n" +
                            "Assicurarsi che la procedura sia chiusa in tutti i computers e che e gli anti-virus e firewall sia temporaneamente disabilitati\r\n\r\n" +
                            "Se il download automatico non viene eseguito visitare il sito www.aggiornamenti.example\r\n\r\n" +
                            "Premere un tasto per iniziare il download\r\n");
            System.Diagnostics.Process.Start("https://www.aggiornamenti.example/TelretoSuite/UPDBrivoVio.exe");
        }

        /// <summary>
        /// Releases the designer components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. The texts of LB_RELEASE and LB_MSG set here are
        /// replaced in the constructor, and TB_PASSWORD masks its input with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.TB_USER = new DevExpress.XtraEditors.TextEdit();
            this.TB_PASSWORD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.LB_RELEASE = new DevExpress.XtraEditors.LabelControl();
            this.LB_MSG = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BT_INFO = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.CB_MEMO = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_USER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_PASSWORD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_MEMO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TB_USER
            // 
            this.TB_USER.Location = new System.Drawing.Point(234, 48);
            this.TB_USER.Name = "TB_USER";
            this.TB_USER.Size = new System.Drawing.Size(141, 20);
            this.TB_USER.TabIndex = 17;
            // 
            // TB_PASSWORD
            // 
            this.TB_PASSWORD.Location = new System.Drawing.Point(234, 74);
            this.TB_PASSWORD.Name = "TB_PASSWORD";
            this.TB_PASSWORD.Properties.LookAndFeel.SkinName = "Office 2010 Blue";
            this.TB_PASSWORD.Properties.PasswordChar = '*';
            this.TB_PASSWORD.Size = new System.Drawing.Size(141, 20);
            this.TB_PASSWORD.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.SlateGray;
            this.labelControl1.Location = new System.Drawing.Point(163, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Utente";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.SlateGray;
            this.labelControl2.Location = new System.Drawing.Point(163, 77);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Password";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelControl3.Location = new System.Drawing.Point(35, 132);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(406, 65);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = resources.GetString("labelControl3.Text");
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(381, 71);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "Accedi";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // LB_RELEASE
            // 
            this.LB_RELEASE.Appearance.ForeColor = System.Drawing.Color.SlateGray;
            this.LB_RELEASE.Location = new System.Drawing.Point(22, 248);
            this.LB_RELEASE.Name = "LB_RELEASE";
            this.LB_RELEASE.Size = new System.Drawing.Size(425, 13);
            this.LB_RELEASE.TabIndex = 7;
            this.LB_RELEASE.Text = "BrivoVio 2.4 Copyright (c) 2015-2020 by BELNONIX s.r.l. - All rights reserved";
            // 
            // LB_MSG
            // 
            this.LB_MSG.Appearance.ForeColor = System.Drawing.Color.IndianRed;
            this.LB_MSG.Location = new System.Drawing.Point(163, 117);
            this.LB_MSG.Name = "LB_MSG";
            this.LB_MSG.Size = new System.Drawing.Size(95, 13);
            this.LB_MSG.TabIndex = 9;
            this.LB_MSG.Text = "Utente non abilitato";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.SlateGray;
            this.label1.Location = new System.Drawing.Point(38, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(422, 18);
            this.label1.TabIndex = 11;
            this.label1.Text = "Assistenza Integrativa Regionale e Presidi per Diabetici";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BrivoVio.Properties.Resources.erogazione;
            this.pictureBox1.Location = new System.Drawing.Point(35, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(105, 77);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // BT_INFO
            // 
            this.BT_INFO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_INFO.Location = new System.Drawing.Point(480, 243);
            this.BT_INFO.Name = "BT_INFO";
            this.BT_INFO.Size = new System.Drawing.Size(39, 23);
            this.BT_INFO.TabIndex = 13;
            this.BT_INFO.Text = "Info";
            this.BT_INFO.UseVisualStyleBackColor = true;
            this.BT_INFO.Click += new System.EventHandler(this.BT_INFO_Click);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(35, 219);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(168, 23);
            this.button1.TabIndex = 14;
            this.button1.Text = "Scarica aggiornamento";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // CB_MEMO
            // 
            this.CB_MEMO.Location = new System.Drawing.Point(234, 100);
            this.CB_MEMO.Name = "CB_MEMO";
            this.CB_MEMO.Properties.Appearance.ForeColor = System.Drawing.Color.SlateGray;
            this.CB_MEMO.Properties.Appearance.Options.UseForeColor = true;
            this.CB_MEMO.Properties.Caption = "Momorizza credenziali";
            this.CB_MEMO.Size = new System.Drawing.Size(152, 19);
            this.CB_MEMO.TabIndex = 18;
            this.CB_MEMO.CheckedChanged += new System.EventHandler(this.CB_MEMO_CheckedChanged);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 273);
            this.Controls.Add(this.CB_MEMO);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.BT_INFO);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.LB_MSG);
            this.Controls.Add(this.LB_RELEASE);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TB_PASSWORD);
            this.Controls.Add(this.TB_USER);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Office 2013";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login utente";
            ((System.ComponentModel.ISupportInitialize)(this.TB_USER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_PASSWORD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_MEMO.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
