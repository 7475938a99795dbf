namespace BrivoVio
{
    partial class AIRDettaglio
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AIRDettaglio));
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GV_Prodotti = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPezzi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lordo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LB_DATA = new DevExpress.XtraEditors.LabelControl();
            this.BT_EXPORT = new DevExpress.XtraEditors.SimpleButton();
            this.BT_ABORT = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Prodotti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.GV_Prodotti;
            this.gridView2.Name = "gridView2";
            // 
            // GV_Prodotti
            // 
            this.GV_Prodotti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GV_Prodotti.Cursor = System.Windows.Forms.Cursors.Default;
            gridLevelNode1.LevelTemplate = this.gridView2;
            gridLevelNode1.RelationName = "Level1";
            this.GV_Prodotti.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GV_Prodotti.Location = new System.Drawing.Point(12, 31);
            this.GV_Prodotti.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.GV_Prodotti.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GV_Prodotti.MainView = this.gridView1;
            this.GV_Prodotti.Name = "GV_Prodotti";
            this.GV_Prodotti.Size = new System.Drawing.Size(925, 468);
            this.GV_Prodotti.TabIndex = 5;
            this.GV_Prodotti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodice,
            this.colEAN,
            this.colDescrizione,
            this.colPrezzo,
            this.colPezzi,
            this.colValore,
            this.colIva,
            this.lordo});
            this.gridView1.GridControl = this.GV_Prodotti;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valore", null, "{0:n}")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.Inplace;
            this.gridView1.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colEAN, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colCodice
            // 
            this.colCodice.FieldName = "Codice";
            this.colCodice.Name = "colCodice";
            this.colCodice.OptionsColumn.AllowEdit = false;
            this.colCodice.OptionsColumn.AllowFocus = false;
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 0;
            this.colCodice.Width = 86;
            // 
            // colEAN
            // 
            this.colEAN.FieldName = "EAN";
            this.colEAN.Name = "colEAN";
            this.colEAN.OptionsColumn.AllowEdit = false;
            this.colEAN.OptionsColumn.AllowFocus = false;
            this.colEAN.Visible = true;
            this.colEAN.VisibleIndex = 1;
            this.colEAN.Width = 119;
            // 
            // colDescrizione
            // 
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.OptionsColumn.AllowEdit = false;
            this.colDescrizione.OptionsColumn.AllowFocus = false;
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 2;
            this.colDescrizione.Width = 278;
            // 
            // colPrezzo
            // 
            this.colPrezzo.AppearanceCell.Options.UseTextOptions = true;
            this.colPrezzo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrezzo.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrezzo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrezzo.Caption = "Prezzo";
            this.colPrezzo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrezzo.DisplayFormat.FormatString = "n ";
            this.colPrezzo.FieldName = "Prezzo";
            this.colPrezzo.Name = "colPrezzo";
            this.colPrezzo.OptionsColumn.AllowEdit = false;
            this.colPrezzo.OptionsColumn.AllowFocus = false;
            this.colPrezzo.Visible = true;
            this.colPrezzo.VisibleIndex = 4;
            this.colPrezzo.Width = 84;
            // 
            // colPezzi
            // 
            this.colPezzi.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colPezzi.AppearanceCell.Options.UseFont = true;
            this.colPezzi.AppearanceCell.Options.UseTextOptions = true;
            this.colPezzi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPezzi.AppearanceHeader.Options.UseTextOptions = true;
            this.colPezzi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPezzi.Caption = "Confezioni";
            this.colPezzi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPezzi.DisplayFormat.FormatString = "n0";
            this.colPezzi.FieldName = "Pezzi";
            this.colPezzi.Name = "colPezzi";
            this.colPezzi.OptionsEditForm.VisibleIndex = 1;
            this.colPezzi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colPezzi.Visible = true;
            this.colPezzi.VisibleIndex = 3;
            this.colPezzi.Width = 65;
            // 
            // colValore
            // 
            this.colValore.AppearanceCell.Options.UseTextOptions = true;
            this.colValore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValore.AppearanceHeader.Options.UseTextOptions = true;
            this.colValore.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValore.Caption = "Imponibile";
            this.colValore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValore.DisplayFormat.FormatString = "n";
            this.colValore.FieldName = "Imponibile";
            this.colValore.Name = "colValore";
            this.colValore.OptionsColumn.AllowEdit = false;
            this.colValore.OptionsColumn.AllowFocus = false;
            this.colValore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colValore.Visible = true;
            this.colValore.VisibleIndex = 6;
            this.colValore.Width = 104;
            // 
            // colIva
            // 
            this.colIva.AppearanceCell.Options.UseTextOptions = true;
            this.colIva.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIva.AppearanceHeader.Options.UseTextOptions = true;
            this.colIva.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIva.Caption = "% IVA";
            this.colIva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIva.DisplayFormat.FormatString = "n";
            this.colIva.FieldName = "Iva";
            this.colIva.Name = "colIva";
            this.colIva.OptionsColumn.AllowEdit = false;
            this.colIva.OptionsColumn.AllowFocus = false;
            this.colIva.Visible = true;
            this.colIva.VisibleIndex = 5;
            this.colIva.Width = 62;
            // 
            // lordo
            // 
            this.lordo.AppearanceCell.Options.UseTextOptions = true;
            this.lordo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lordo.AppearanceHeader.Options.UseTextOptions = true;
            this.lordo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lordo.Caption = "Lordo";
            this.lordo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lordo.DisplayFormat.FormatString = "n";
            this.lordo.FieldName = "Valore";
            this.lordo.Name = "lordo";
            this.lordo.OptionsColumn.AllowEdit = false;
            this.lordo.OptionsColumn.AllowFocus = false;
            this.lordo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valore", "{0:n}")});
            this.lordo.Visible = true;
            this.lordo.VisibleIndex = 7;
            this.lordo.Width = 106;
            // 
            // LB_DATA
            // 
            this.LB_DATA.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_DATA.Location = new System.Drawing.Point(12, 12);
            this.LB_DATA.Name = "LB_DATA";
            this.LB_DATA.Size = new System.Drawing.Size(52, 13);
            this.LB_DATA.TabIndex = 47;
            this.LB_DATA.Text = "--/--/----";
            // 
            // BT_EXPORT
            // 
            this.BT_EXPORT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BT_EXPORT.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BT_EXPORT.Appearance.Options.UseFont = true;
            this.BT_EXPORT.Image = ((System.Drawing.Image)(resources.GetObject("BT_EXPORT.Image")));
            this.BT_EXPORT.Location = new System.Drawing.Point(724, 505);
            this.BT_EXPORT.Name = "BT_EXPORT";
            this.BT_EXPORT.Size = new System.Drawing.Size(104, 46);
            this.BT_EXPORT.TabIndex = 58;
            this.BT_EXPORT.Text = "ESPORTA";
            this.BT_EXPORT.Click += new System.EventHandler(this.BT_EXPORT_Click);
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
            // AIRDettaglio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 561);
            this.Controls.Add(this.BT_ABORT);
            this.Controls.Add(this.BT_EXPORT);
            this.Controls.Add(this.LB_DATA);
            this.Controls.Add(this.GV_Prodotti);
            this.LookAndFeel.SkinName = "Office 2013";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "AIRDettaglio";
            this.Text = "Dettaglio prodotti erogati";
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Prodotti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GV_Prodotti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colEAN;
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzo;
        private DevExpress.XtraGrid.Columns.GridColumn colIva;
        private DevExpress.XtraGrid.Columns.GridColumn colPezzi;
        private DevExpress.XtraGrid.Columns.GridColumn colValore;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.LabelControl LB_DATA;
        private DevExpress.XtraGrid.Columns.GridColumn lordo;
        private DevExpress.XtraEditors.SimpleButton BT_EXPORT;
        private DevExpress.XtraEditors.SimpleButton BT_ABORT;
    }
}
