namespace BrivoVio
{
    partial class DataPT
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
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TB_DATA = new DevExpress.XtraEditors.DateEdit();
            this.BT_OK = new DevExpress.XtraEditors.SimpleButton();
            this.BT_ANNULLA = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TB_DATA.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(360, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Il piano terapeutico riporta come inizio il 01/01/2018.";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(20, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(180, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Data effettiva di inizio del piano";
            // 
            // TB_DATA
            // 
            this.TB_DATA.Location = new System.Drawing.Point(210, 49);
            this.TB_DATA.Name = "TB_DATA";
            this.TB_DATA.Size = new System.Drawing.Size(110, 20);
            this.TB_DATA.TabIndex = 2;
            // 
            // BT_OK
            // 
            this.BT_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BT_OK.Image = global::BrivoVio.Properties.Resources.OK;
            this.BT_OK.Location = new System.Drawing.Point(170, 90);
            this.BT_OK.Name = "BT_OK";
            this.BT_OK.Size = new System.Drawing.Size(104, 46);
            this.BT_OK.TabIndex = 3;
            this.BT_OK.Text = "Conferma";
            // 
            // BT_ANNULLA
            // 
            this.BT_ANNULLA.CausesValidation = false;
            this.BT_ANNULLA.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BT_ANNULLA.Image = global::BrivoVio.Properties.Resources.Close;
            this.BT_ANNULLA.Location = new System.Drawing.Point(280, 90);
            this.BT_ANNULLA.Name = "BT_ANNULLA";
            this.BT_ANNULLA.Size = new System.Drawing.Size(104, 46);
            this.BT_ANNULLA.TabIndex = 4;
            this.BT_ANNULLA.Text = "Annulla";
            // 
            // DataPT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 150);
            this.Controls.Add(this.BT_ANNULLA);
            this.Controls.Add(this.BT_OK);
            this.Controls.Add(this.TB_DATA);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Office 2013";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataPT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data di inizio del piano terapeutico";
            ((System.ComponentModel.ISupportInitialize)(this.TB_DATA.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.DateEdit TB_DATA;
        private DevExpress.XtraEditors.SimpleButton BT_OK;
        private DevExpress.XtraEditors.SimpleButton BT_ANNULLA;
    }
}
