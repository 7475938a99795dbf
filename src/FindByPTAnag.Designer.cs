namespace BrivoVio
{
    partial class FindByPTAnag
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
            this.TB_NOME = new DevExpress.XtraEditors.TextEdit();
            this.BT_CERCA = new DevExpress.XtraEditors.SimpleButton();
            this.GV_ASSISTITI = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceFiscale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNascitaData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BT_OK = new DevExpress.XtraEditors.SimpleButton();
            this.BT_ANNULLA = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TB_NOME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_ASSISTITI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(12, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(130, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Cognome e/o nome";
            // 
            // TB_NOME
            // 
            this.TB_NOME.Location = new System.Drawing.Point(148, 24);
            this.TB_NOME.Name = "TB_NOME";
            this.TB_NOME.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_NOME.Properties.MaxLength = 60;
            this.TB_NOME.Size = new System.Drawing.Size(300, 20);
            this.TB_NOME.TabIndex = 1;
            // 
            // BT_CERCA
            // 
            this.BT_CERCA.Image = global::BrivoVio.Properties.Resources.magnifier;
            this.BT_CERCA.Location = new System.Drawing.Point(460, 10);
            this.BT_CERCA.Name = "BT_CERCA";
            this.BT_CERCA.Size = new System.Drawing.Size(104, 46);
            this.BT_CERCA.TabIndex = 2;
            this.BT_CERCA.Text = "Cerca";
            this.BT_CERCA.Click += new System.EventHandler(this.BT_CERCA_Click);
            // 
            // GV_ASSISTITI
            // 
            this.GV_ASSISTITI.Location = new System.Drawing.Point(12, 66);
            this.GV_ASSISTITI.MainView = this.gridView1;
            this.GV_ASSISTITI.Name = "GV_ASSISTITI";
            this.GV_ASSISTITI.Size = new System.Drawing.Size(600, 300);
            this.GV_ASSISTITI.TabIndex = 3;
            this.GV_ASSISTITI.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.GV_ASSISTITI.DoubleClick += new System.EventHandler(this.BT_OK_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNome,
            this.colCodiceFiscale,
            this.colNascitaData});
            this.gridView1.GridControl = this.GV_ASSISTITI;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colNome
            // 
            this.colNome.Caption = "Assistito";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            this.colNome.Width = 300;
            // 
            // colCodiceFiscale
            // 
            this.colCodiceFiscale.Caption = "Codice fiscale";
            this.colCodiceFiscale.FieldName = "CodiceFiscale";
            this.colCodiceFiscale.Name = "colCodiceFiscale";
            this.colCodiceFiscale.Visible = true;
            this.colCodiceFiscale.VisibleIndex = 1;
            this.colCodiceFiscale.Width = 160;
            // 
            // colNascitaData
            // 
            this.colNascitaData.Caption = "Data di nascita";
            this.colNascitaData.FieldName = "NascitaData";
            this.colNascitaData.Name = "colNascitaData";
            this.colNascitaData.Visible = true;
            this.colNascitaData.VisibleIndex = 2;
            this.colNascitaData.Width = 110;
            // 
            // BT_OK
            // 
            this.BT_OK.Image = global::BrivoVio.Properties.Resources.OK;
            this.BT_OK.Location = new System.Drawing.Point(398, 376);
            this.BT_OK.Name = "BT_OK";
            this.BT_OK.Size = new System.Drawing.Size(104, 46);
            this.BT_OK.TabIndex = 4;
            this.BT_OK.Text = "OK";
            this.BT_OK.Click += new System.EventHandler(this.BT_OK_Click);
            // 
            // BT_ANNULLA
            // 
            this.BT_ANNULLA.CausesValidation = false;
            this.BT_ANNULLA.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BT_ANNULLA.Image = global::BrivoVio.Properties.Resources.Close;
            this.BT_ANNULLA.Location = new System.Drawing.Point(508, 376);
            this.BT_ANNULLA.Name = "BT_ANNULLA";
            this.BT_ANNULLA.Size = new System.Drawing.Size(104, 46);
            this.BT_ANNULLA.TabIndex = 5;
            this.BT_ANNULLA.Text = "Annulla";
            // 
            // FindByPTAnag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 434);
            this.Controls.Add(this.BT_ANNULLA);
            this.Controls.Add(this.BT_OK);
            this.Controls.Add(this.GV_ASSISTITI);
            this.Controls.Add(this.BT_CERCA);
            this.Controls.Add(this.TB_NOME);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Office 2013";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindByPTAnag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cerca assistito per nome";
            ((System.ComponentModel.ISupportInitialize)(this.TB_NOME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_ASSISTITI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TB_NOME;
        private DevExpress.XtraEditors.SimpleButton BT_CERCA;
        private DevExpress.XtraGrid.GridControl GV_ASSISTITI;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceFiscale;
        private DevExpress.XtraGrid.Columns.GridColumn colNascitaData;
        private DevExpress.XtraEditors.SimpleButton BT_OK;
        private DevExpress.XtraEditors.SimpleButton BT_ANNULLA;
    }
}
