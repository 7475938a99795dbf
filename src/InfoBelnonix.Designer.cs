namespace BrivoVio
{
    partial class InfoBelnonix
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
            this.LB_NOME = new DevExpress.XtraEditors.LabelControl();
            this.LB_RELEASE = new DevExpress.XtraEditors.LabelControl();
            this.LB_COPYRIGHT = new DevExpress.XtraEditors.LabelControl();
            this.BT_CLOSE = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // LB_NOME
            // 
            this.LB_NOME.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.LB_NOME.Location = new System.Drawing.Point(20, 20);
            this.LB_NOME.Name = "LB_NOME";
            this.LB_NOME.Size = new System.Drawing.Size(200, 24);
            this.LB_NOME.TabIndex = 0;
            this.LB_NOME.Text = "BrivoVio";
            // 
            // LB_RELEASE
            // 
            this.LB_RELEASE.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_RELEASE.Location = new System.Drawing.Point(20, 56);
            this.LB_RELEASE.Name = "LB_RELEASE";
            this.LB_RELEASE.Size = new System.Drawing.Size(400, 13);
            this.LB_RELEASE.TabIndex = 1;
            this.LB_RELEASE.Text = "Release";
            // 
            // LB_COPYRIGHT
            // 
            this.LB_COPYRIGHT.Location = new System.Drawing.Point(20, 80);
            this.LB_COPYRIGHT.Name = "LB_COPYRIGHT";
            this.LB_COPYRIGHT.Size = new System.Drawing.Size(400, 13);
            this.LB_COPYRIGHT.TabIndex = 2;
            this.LB_COPYRIGHT.Text = "Copyright";
            // 
            // BT_CLOSE
            // 
            this.BT_CLOSE.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BT_CLOSE.Image = global::BrivoVio.Properties.Resources.Close;
            this.BT_CLOSE.Location = new System.Drawing.Point(316, 110);
            this.BT_CLOSE.Name = "BT_CLOSE";
            this.BT_CLOSE.Size = new System.Drawing.Size(104, 46);
            this.BT_CLOSE.TabIndex = 3;
            this.BT_CLOSE.Text = "CHIUDI";
            // 
            // InfoBelnonix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 170);
            this.Controls.Add(this.BT_CLOSE);
            this.Controls.Add(this.LB_COPYRIGHT);
            this.Controls.Add(this.LB_RELEASE);
            this.Controls.Add(this.LB_NOME);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Office 2013";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoBelnonix";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Info";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl LB_NOME;
        private DevExpress.XtraEditors.LabelControl LB_RELEASE;
        private DevExpress.XtraEditors.LabelControl LB_COPYRIGHT;
        private DevExpress.XtraEditors.SimpleButton BT_CLOSE;
    }
}
