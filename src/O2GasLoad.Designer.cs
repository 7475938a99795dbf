namespace BrivoVio
{
    partial class O2GasLoad
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TB_DDT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.DE_DATACARICO = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TB_AIC = new DevExpress.XtraEditors.TextEdit();
            this.TB_SERIALNUM = new DevExpress.XtraEditors.TextEdit();
            this.TB_LOTTO = new DevExpress.XtraEditors.TextEdit();
            this.TB_LITRI = new DevExpress.XtraEditors.TextEdit();
            this.TB_CONTENITORE = new DevExpress.XtraEditors.TextEdit();
            this.BT_AGGIUNGI = new DevExpress.XtraEditors.SimpleButton();
            this.BT_CLOSE = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TB_DDT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_DATACARICO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_AIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_SERIALNUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_LOTTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_LITRI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_CONTENITORE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(12, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "DDT n.";
            // 
            // TB_DDT
            // 
            this.TB_DDT.Location = new System.Drawing.Point(80, 16);
            this.TB_DDT.Name = "TB_DDT";
            this.TB_DDT.Properties.MaxLength = 20;
            this.TB_DDT.Size = new System.Drawing.Size(140, 20);
            this.TB_DDT.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(250, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Data carico";
            // 
            // DE_DATACARICO
            // 
            this.DE_DATACARICO.Location = new System.Drawing.Point(340, 16);
            this.DE_DATACARICO.Name = "DE_DATACARICO";
            this.DE_DATACARICO.Size = new System.Drawing.Size(110, 20);
            this.DE_DATACARICO.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "AIC";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(120, 56);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(130, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Matricola";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(258, 56);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Lotto";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(376, 56);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 13);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "Litri";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(444, 56);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(120, 13);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "Contenitore";
            // 
            // TB_AIC
            // 
            this.TB_AIC.Location = new System.Drawing.Point(12, 74);
            this.TB_AIC.Name = "TB_AIC";
            this.TB_AIC.Properties.MaxLength = 9;
            this.TB_AIC.Size = new System.Drawing.Size(100, 20);
            this.TB_AIC.TabIndex = 9;
            // 
            // TB_SERIALNUM
            // 
            this.TB_SERIALNUM.Location = new System.Drawing.Point(120, 74);
            this.TB_SERIALNUM.Name = "TB_SERIALNUM";
            this.TB_SERIALNUM.Properties.MaxLength = 20;
            this.TB_SERIALNUM.Size = new System.Drawing.Size(130, 20);
            this.TB_SERIALNUM.TabIndex = 10;
            // 
            // TB_LOTTO
            // 
            this.TB_LOTTO.Location = new System.Drawing.Point(258, 74);
            this.TB_LOTTO.Name = "TB_LOTTO";
            this.TB_LOTTO.Properties.MaxLength = 20;
            this.TB_LOTTO.Size = new System.Drawing.Size(110, 20);
            this.TB_LOTTO.TabIndex = 11;
            // 
            // TB_LITRI
            // 
            this.TB_LITRI.Location = new System.Drawing.Point(376, 74);
            this.TB_LITRI.Name = "TB_LITRI";
            this.TB_LITRI.Properties.MaxLength = 6;
            this.TB_LITRI.Size = new System.Drawing.Size(60, 20);
            this.TB_LITRI.TabIndex = 12;
            // 
            // TB_CONTENITORE
            // 
            this.TB_CONTENITORE.Location = new System.Drawing.Point(444, 74);
            this.TB_CONTENITORE.Name = "TB_CONTENITORE";
            this.TB_CONTENITORE.Properties.MaxLength = 20;
            this.TB_CONTENITORE.Size = new System.Drawing.Size(120, 20);
            this.TB_CONTENITORE.TabIndex = 13;
            // 
            // BT_AGGIUNGI
            // 
            this.BT_AGGIUNGI.Image = global::BrivoVio.Properties.Resources.OK;
            this.BT_AGGIUNGI.Location = new System.Drawing.Point(580, 60);
            this.BT_AGGIUNGI.Name = "BT_AGGIUNGI";
            this.BT_AGGIUNGI.Size = new System.Drawing.Size(104, 40);
            this.BT_AGGIUNGI.TabIndex = 14;
            this.BT_AGGIUNGI.Text = "Aggiungi";
            this.BT_AGGIUNGI.Click += new System.EventHandler(this.BT_AGGIUNGI_Click);
            // 
            // BT_CLOSE
            // 
            this.BT_CLOSE.Image = global::BrivoVio.Properties.Resources.Close;
            this.BT_CLOSE.Location = new System.Drawing.Point(580, 112);
            this.BT_CLOSE.Name = "BT_CLOSE";
            this.BT_CLOSE.Size = new System.Drawing.Size(104, 46);
            this.BT_CLOSE.TabIndex = 15;
            this.BT_CLOSE.Text = "Chiudi";
            this.BT_CLOSE.Click += new System.EventHandler(this.BT_CLOSE_Click);
            // 
            // O2GasLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 170);
            this.Controls.Add(this.BT_CLOSE);
            this.Controls.Add(this.BT_AGGIUNGI);
            this.Controls.Add(this.TB_CONTENITORE);
            this.Controls.Add(this.TB_LITRI);
            this.Controls.Add(this.TB_LOTTO);
            this.Controls.Add(this.TB_SERIALNUM);
            this.Controls.Add(this.TB_AIC);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.DE_DATACARICO);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TB_DDT);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Office 2013";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "O2GasLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Carica bolle di consegna";
            ((System.ComponentModel.ISupportInitialize)(this.TB_DDT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_DATACARICO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_AIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_SERIALNUM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_LOTTO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_LITRI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_CONTENITORE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TB_DDT;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit DE_DATACARICO;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit TB_AIC;
        private DevExpress.XtraEditors.TextEdit TB_SERIALNUM;
        private DevExpress.XtraEditors.TextEdit TB_LOTTO;
        private DevExpress.XtraEditors.TextEdit TB_LITRI;
        private DevExpress.XtraEditors.TextEdit TB_CONTENITORE;
        private DevExpress.XtraEditors.SimpleButton BT_AGGIUNGI;
        private DevExpress.XtraEditors.SimpleButton BT_CLOSE;
    }
}
