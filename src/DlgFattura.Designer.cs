namespace BrivoVio
{
    partial class DlgFattura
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
            this.TB_FATTURAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TB_DATA = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TB_ORDINENSO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.DE_DATANSO = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TB_COMMESSANSO = new DevExpress.XtraEditors.TextEdit();
            this.BT_OK = new DevExpress.XtraEditors.SimpleButton();
            this.BT_ANNULLA = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TB_FATTURAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_DATA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_ORDINENSO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_DATANSO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_COMMESSANSO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Fattura n.";
            // 
            // TB_FATTURAN
            // 
            this.TB_FATTURAN.Location = new System.Drawing.Point(140, 20);
            this.TB_FATTURAN.Name = "TB_FATTURAN";
            this.TB_FATTURAN.Properties.MaxLength = 20;
            this.TB_FATTURAN.Size = new System.Drawing.Size(110, 20);
            this.TB_FATTURAN.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(20, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Data fattura";
            // 
            // TB_DATA
            // 
            this.TB_DATA.Location = new System.Drawing.Point(140, 50);
            this.TB_DATA.Name = "TB_DATA";
            this.TB_DATA.Size = new System.Drawing.Size(110, 20);
            this.TB_DATA.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Ordine NSO";
            // 
            // TB_ORDINENSO
            // 
            this.TB_ORDINENSO.Location = new System.Drawing.Point(140, 90);
            this.TB_ORDINENSO.Name = "TB_ORDINENSO";
            this.TB_ORDINENSO.Size = new System.Drawing.Size(220, 20);
            this.TB_ORDINENSO.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 123);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Data ordine NSO";
            // 
            // DE_DATANSO
            // 
            this.DE_DATANSO.Location = new System.Drawing.Point(140, 120);
            this.DE_DATANSO.Name = "DE_DATANSO";
            this.DE_DATANSO.Size = new System.Drawing.Size(110, 20);
            this.DE_DATANSO.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 153);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Commessa";
            // 
            // TB_COMMESSANSO
            // 
            this.TB_COMMESSANSO.Location = new System.Drawing.Point(140, 150);
            this.TB_COMMESSANSO.Name = "TB_COMMESSANSO";
            this.TB_COMMESSANSO.Size = new System.Drawing.Size(220, 20);
            this.TB_COMMESSANSO.TabIndex = 9;
            // 
            // BT_OK
            // 
            this.BT_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BT_OK.Image = global::BrivoVio.Properties.Resources.OK;
            this.BT_OK.Location = new System.Drawing.Point(146, 190);
            this.BT_OK.Name = "BT_OK";
            this.BT_OK.Size = new System.Drawing.Size(104, 46);
            this.BT_OK.TabIndex = 10;
            this.BT_OK.Text = "Conferma";
            // 
            // BT_ANNULLA
            // 
            this.BT_ANNULLA.CausesValidation = false;
            this.BT_ANNULLA.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BT_ANNULLA.Image = global::BrivoVio.Properties.Resources.Close;
            this.BT_ANNULLA.Location = new System.Drawing.Point(256, 190);
            this.BT_ANNULLA.Name = "BT_ANNULLA";
            this.BT_ANNULLA.Size = new System.Drawing.Size(104, 46);
            this.BT_ANNULLA.TabIndex = 11;
            this.BT_ANNULLA.Text = "Annulla";
            // 
            // DlgFattura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 250);
            this.Controls.Add(this.BT_ANNULLA);
            this.Controls.Add(this.BT_OK);
            this.Controls.Add(this.TB_COMMESSANSO);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.DE_DATANSO);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TB_ORDINENSO);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TB_DATA);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TB_FATTURAN);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Office 2013";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgFattura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dati della fattura";
            ((System.ComponentModel.ISupportInitialize)(this.TB_FATTURAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_DATA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_ORDINENSO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_DATANSO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_COMMESSANSO.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit TB_FATTURAN;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.DateEdit TB_DATA;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.TextEdit TB_ORDINENSO;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.DateEdit DE_DATANSO;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.TextEdit TB_COMMESSANSO;
        private DevExpress.XtraEditors.SimpleButton BT_OK;
        private DevExpress.XtraEditors.SimpleButton BT_ANNULLA;
    }
}
