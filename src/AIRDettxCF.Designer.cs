namespace BrivoVio
{
    partial class AIRDettxCF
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.GV_Assistiti = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodfisc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaziente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErogazioni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPezzi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImponibile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LB_DATA = new DevExpress.XtraEditors.LabelControl();
            this.BT_ABORT = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Assistiti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // GV_Assistiti
            // 
            this.GV_Assistiti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GV_Assistiti.Location = new System.Drawing.Point(12, 31);
            this.GV_Assistiti.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.GV_Assistiti.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GV_Assistiti.MainView = this.gridView1;
            this.GV_Assistiti.Name = "GV_Assistiti";
            this.GV_Assistiti.Size = new System.Drawing.Size(925, 468);
            this.GV_Assistiti.TabIndex = 5;
            this.GV_Assistiti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodfisc,
            this.colPaziente,
            this.colErogazioni,
            this.colPezzi,
            this.colImponibile,
            this.colIva,
            this.colValore});
            this.gridView1.GridControl = this.GV_Assistiti;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPaziente, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colCodfisc
            // 
            this.colCodfisc.Caption = "Codice fiscale";
            this.colCodfisc.FieldName = "Codfisc";
            this.colCodfisc.Name = "colCodfisc";
            this.colCodfisc.OptionsColumn.AllowEdit = false;
            this.colCodfisc.Visible = true;
            this.colCodfisc.VisibleIndex = 0;
            this.colCodfisc.Width = 140;
            // 
            // colPaziente
            // 
            this.colPaziente.Caption = "Assistito";
            this.colPaziente.FieldName = "Paziente";
            this.colPaziente.Name = "colPaziente";
            this.colPaziente.OptionsColumn.AllowEdit = false;
            this.colPaziente.Visible = true;
            this.colPaziente.VisibleIndex = 1;
            this.colPaziente.Width = 280;
            // 
            // colErogazioni
            // 
            this.colErogazioni.AppearanceCell.Options.UseTextOptions = true;
            this.colErogazioni.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colErogazioni.AppearanceHeader.Options.UseTextOptions = true;
            this.colErogazioni.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colErogazioni.Caption = "Erogazioni";
            this.colErogazioni.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colErogazioni.DisplayFormat.FormatString = "n0";
            this.colErogazioni.FieldName = "Erogazioni";
            this.colErogazioni.Name = "colErogazioni";
            this.colErogazioni.OptionsColumn.AllowEdit = false;
            this.colErogazioni.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Erogazioni", "{0:n0}")});
            this.colErogazioni.Visible = true;
            this.colErogazioni.VisibleIndex = 2;
            this.colErogazioni.Width = 80;
            // 
            // colPezzi
            // 
            this.colPezzi.AppearanceCell.Options.UseTextOptions = true;
            this.colPezzi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPezzi.AppearanceHeader.Options.UseTextOptions = true;
            this.colPezzi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPezzi.Caption = "Confezioni";
            this.colPezzi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPezzi.DisplayFormat.FormatString = "n0";
            this.colPezzi.FieldName = "Pezzi";
            this.colPezzi.Name = "colPezzi";
            this.colPezzi.OptionsColumn.AllowEdit = false;
            this.colPezzi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pezzi", "{0:n0}")});
            this.colPezzi.Visible = true;
            this.colPezzi.VisibleIndex = 3;
            this.colPezzi.Width = 80;
            // 
            // colImponibile
            // 
            this.colImponibile.AppearanceCell.Options.UseTextOptions = true;
            this.colImponibile.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colImponibile.AppearanceHeader.Options.UseTextOptions = true;
            this.colImponibile.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colImponibile.Caption = "Imponibile";
            this.colImponibile.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImponibile.DisplayFormat.FormatString = "n";
            this.colImponibile.FieldName = "Imponibile";
            this.colImponibile.Name = "colImponibile";
            this.colImponibile.OptionsColumn.AllowEdit = false;
            this.colImponibile.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imponibile", "{0:n}")});
            this.colImponibile.Visible = true;
            this.colImponibile.VisibleIndex = 4;
            this.colImponibile.Width = 100;
            // 
            // colIva
            // 
            this.colIva.AppearanceCell.Options.UseTextOptions = true;
            this.colIva.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIva.AppearanceHeader.Options.UseTextOptions = true;
            this.colIva.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIva.Caption = "IVA";
            this.colIva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIva.DisplayFormat.FormatString = "n";
            this.colIva.FieldName = "Iva";
            this.colIva.Name = "colIva";
            this.colIva.OptionsColumn.AllowEdit = false;
            this.colIva.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Iva", "{0:n}")});
            this.colIva.Visible = true;
            this.colIva.VisibleIndex = 5;
            this.colIva.Width = 90;
            // 
            // colValore
            // 
            this.colValore.AppearanceCell.Options.UseTextOptions = true;
            this.colValore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValore.AppearanceHeader.Options.UseTextOptions = true;
            this.colValore.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValore.Caption = "Lordo";
            this.colValore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValore.DisplayFormat.FormatString = "n";
            this.colValore.FieldName = "Valore";
            this.colValore.Name = "colValore";
            this.colValore.OptionsColumn.AllowEdit = false;
            this.colValore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valore", "{0:n}")});
            this.colValore.Visible = true;
            this.colValore.VisibleIndex = 6;
            this.colValore.Width = 100;
            // 
            // LB_DATA
            // 
            this.LB_DATA.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_DATA.Location = new System.Drawing.Point(12, 12);
            this.LB_DATA.Name = "LB_DATA";
            this.LB_DATA.Size = new System.Drawing.Size(500, 13);
            this.LB_DATA.TabIndex = 47;
            this.LB_DATA.Text = "--/--/----";
            // 
            // BT_ABORT
            // 
            this.BT_ABORT.Image = global::BrivoVio.Properties.Resources.Close;
            this.BT_ABORT.Location = new System.Drawing.Point(833, 505);
            this.BT_ABORT.Name = "BT_ABORT";
            this.BT_ABORT.Size = new System.Drawing.Size(104, 46);
            this.BT_ABORT.TabIndex = 60;
            this.BT_ABORT.Text = "CHIUDI";
            this.BT_ABORT.Click += new System.EventHandler(this.BT_ABORT_Click);
            // 
            // AIRDettxCF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 561);
            this.Controls.Add(this.BT_ABORT);
            this.Controls.Add(this.LB_DATA);
            this.Controls.Add(this.GV_Assistiti);
            this.LookAndFeel.SkinName = "Office 2013";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "AIRDettxCF";
            this.Text = "Riepilogo erogazioni per assistito";
            ((System.ComponentModel.ISupportInitialize)(this.GV_Assistiti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GV_Assistiti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodfisc;
        private DevExpress.XtraGrid.Columns.GridColumn colPaziente;
        private DevExpress.XtraGrid.Columns.GridColumn colErogazioni;
        private DevExpress.XtraGrid.Columns.GridColumn colPezzi;
        private DevExpress.XtraGrid.Columns.GridColumn colImponibile;
        private DevExpress.XtraGrid.Columns.GridColumn colIva;
        private DevExpress.XtraGrid.Columns.GridColumn colValore;
        public DevExpress.XtraEditors.LabelControl LB_DATA;
        private DevExpress.XtraEditors.SimpleButton BT_ABORT;
    }
}
