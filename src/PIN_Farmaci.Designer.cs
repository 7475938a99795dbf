namespace BrivoVio
{
    partial class PIN_Farmaci
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.LB_NEROG = new DevExpress.XtraEditors.LabelControl();
            this.TB_CHECK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BT_OK = new DevExpress.XtraEditors.SimpleButton();
            this.BT_ANNULLA = new DevExpress.XtraEditors.SimpleButton();
            this.LB_PT = new DevExpress.XtraEditors.LabelControl();
            this.LB_MSG = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TB_CODREG = new DevExpress.XtraEditors.TextEdit();
            this.TB_RICETTARIO = new DevExpress.XtraEditors.TextEdit();
            this.LB_PROMPTRICETTA = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TB_CHECK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_CODREG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_RICETTARIO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(209, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.TabIndex = 52;
            this.labelControl4.Text = "EROGAZIONE N.";
            // 
            // LB_NEROG
            // 
            this.LB_NEROG.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_NEROG.Location = new System.Drawing.Point(295, 38);
            this.LB_NEROG.Name = "LB_NEROG";
            this.LB_NEROG.Size = new System.Drawing.Size(9, 13);
            this.LB_NEROG.TabIndex = 53;
            this.LB_NEROG.Text = "...";
            // 
            // TB_CHECK
            // 
            this.TB_CHECK.Enabled = false;
            this.TB_CHECK.Location = new System.Drawing.Point(241, 73);
            this.TB_CHECK.Name = "TB_CHECK";
            this.TB_CHECK.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_CHECK.Properties.Mask.EditMask = "d";
            this.TB_CHECK.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TB_CHECK.Properties.MaxLength = 6;
            this.TB_CHECK.Properties.NullText = "CODICE";
            this.TB_CHECK.Size = new System.Drawing.Size(74, 20);
            this.TB_CHECK.TabIndex = 61;
            this.TB_CHECK.EditValueChanged += new System.EventHandler(this.TB_CHECK_EditValueChanged);
            this.TB_CHECK.Validated += new System.EventHandler(this.TB_CHECK_Validated);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(101, 76);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(125, 13);
            this.labelControl3.TabIndex = 62;
            this.labelControl3.Text = "CODICE DI CONTROLLO";
            // 
            // BT_OK
            // 
            this.BT_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BT_OK.Enabled = false;
            this.BT_OK.Location = new System.Drawing.Point(123, 190);
            this.BT_OK.LookAndFeel.SkinName = "Office 2013";
            this.BT_OK.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BT_OK.Name = "BT_OK";
            this.BT_OK.Size = new System.Drawing.Size(75, 23);
            this.BT_OK.TabIndex = 64;
            this.BT_OK.Text = "Conferma";
            // 
            // BT_ANNULLA
            // 
            this.BT_ANNULLA.CausesValidation = false;
            this.BT_ANNULLA.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BT_ANNULLA.Location = new System.Drawing.Point(227, 190);
            this.BT_ANNULLA.LookAndFeel.SkinName = "Office 2013";
            this.BT_ANNULLA.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BT_ANNULLA.Name = "BT_ANNULLA";
            this.BT_ANNULLA.Size = new System.Drawing.Size(75, 23);
            this.BT_ANNULLA.TabIndex = 65;
            this.BT_ANNULLA.Text = "Annulla";
            // 
            // LB_PT
            // 
            this.LB_PT.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_PT.Location = new System.Drawing.Point(140, 38);
            this.LB_PT.Name = "LB_PT";
            this.LB_PT.Size = new System.Drawing.Size(33, 13);
            this.LB_PT.TabIndex = 66;
            this.LB_PT.Text = "...........";
            // 
            // LB_MSG
            // 
            this.LB_MSG.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_MSG.Appearance.ForeColor = System.Drawing.Color.FromArgb(192,0, 0);
            this.LB_MSG.Location = new System.Drawing.Point(84, 95);
            this.LB_MSG.Name = "LB_MSG";
            this.LB_MSG.Size = new System.Drawing.Size(0, 13);
            this.LB_MSG.TabIndex = 67;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(111, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 68;
            this.labelControl1.Text = "PT N.";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(82, 153);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(89, 13);
            this.labelControl2.TabIndex = 69;
            this.labelControl2.Text = "NRE/N. RICETTA";
            // 
            // TB_CODREG
            // 
            this.TB_CODREG.EditValue = "REGIONALE";
            this.TB_CODREG.Enabled = false;
            this.TB_CODREG.Location = new System.Drawing.Point(183, 150);
            this.TB_CODREG.Name = "TB_CODREG";
            this.TB_CODREG.Properties.AllowMouseWheel = false;
            this.TB_CODREG.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_CODREG.Properties.Mask.EditMask = "[0-9]{4}[0-9A]";
            this.TB_CODREG.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.TB_CODREG.Properties.MaxLength = 5;
            this.TB_CODREG.Properties.NullText = "REGIONALE";
            this.TB_CODREG.Properties.ValidateOnEnterKey = true;
            this.TB_CODREG.Size = new System.Drawing.Size(74, 20);
            this.TB_CODREG.TabIndex = 70;
            this.TB_CODREG.TextChanged += new System.EventHandler(this.TB_RICETTARIO_TextChanged);
            // 
            // TB_RICETTARIO
            // 
            this.TB_RICETTARIO.EditValue = "RICETTARIO";
            this.TB_RICETTARIO.Enabled = false;
            this.TB_RICETTARIO.Location = new System.Drawing.Point(263, 150);
            this.TB_RICETTARIO.Name = "TB_RICETTARIO";
            this.TB_RICETTARIO.Properties.AllowMouseWheel = false;
            this.TB_RICETTARIO.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_RICETTARIO.Properties.MaxLength = 10;
            this.TB_RICETTARIO.Properties.NullText = "RICETTARIO";
            this.TB_RICETTARIO.Properties.ValidateOnEnterKey = true;
            this.TB_RICETTARIO.Size = new System.Drawing.Size(103, 20);
            this.TB_RICETTARIO.TabIndex = 71;
            this.TB_RICETTARIO.TextChanged += new System.EventHandler(this.TB_RICETTARIO_TextChanged);
            // 
            // LB_PROMPTRICETTA
            // 
            this.LB_PROMPTRICETTA.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_PROMPTRICETTA.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.LB_PROMPTRICETTA.Location = new System.Drawing.Point(111, 131);
            this.LB_PROMPTRICETTA.Name = "LB_PROMPTRICETTA";
            this.LB_PROMPTRICETTA.Size = new System.Drawing.Size(216, 13);
            this.LB_PROMPTRICETTA.TabIndex = 72;
            this.LB_PROMPTRICETTA.Text = "INSERIRE IL N. DI RICETTA DEL MEDICO";
            this.LB_PROMPTRICETTA.Visible = false;
            // 
            // PIN_Farmaci
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 225);
            this.Controls.Add(this.LB_PROMPTRICETTA);
            this.Controls.Add(this.TB_RICETTARIO);
            this.Controls.Add(this.TB_CODREG);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.LB_MSG);
            this.Controls.Add(this.LB_PT);
            this.Controls.Add(this.BT_ANNULLA);
            this.Controls.Add(this.BT_OK);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TB_CHECK);
            this.Controls.Add(this.LB_NEROG);
            this.Controls.Add(this.labelControl4);
            this.LookAndFeel.SkinName = "Office 2013";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PIN_Farmaci";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inserire il codice di controllo presente sul Foglio di Erogazione";
            ((System.ComponentModel.ISupportInitialize)(this.TB_CHECK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_CODREG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_RICETTARIO.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.LabelControl LB_NEROG;
        private DevExpress.XtraEditors.TextEdit TB_CHECK;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BT_OK;
        private DevExpress.XtraEditors.SimpleButton BT_ANNULLA;
        public DevExpress.XtraEditors.LabelControl LB_PT;
        public DevExpress.XtraEditors.LabelControl LB_MSG;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit TB_CODREG;
        public DevExpress.XtraEditors.TextEdit TB_RICETTARIO;
        public DevExpress.XtraEditors.LabelControl LB_PROMPTRICETTA;
    }
}
