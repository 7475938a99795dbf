namespace BrivoVio
{
    partial class Erogazione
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erogazione));
            this.GV_Prodotti = new DevExpress.XtraGrid.GridControl();
            this.pDDDRErogazioneBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDRicetta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnita_pezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzo_unita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPezzi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BT_OK = new DevExpress.XtraEditors.SimpleButton();
            this.TB_NOTE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BT_ABORT = new DevExpress.XtraEditors.SimpleButton();
            this.BT_STAMPA = new DevExpress.XtraEditors.SimpleButton();
            this.BT_CANCELLA = new DevExpress.XtraEditors.SimpleButton();
            this.BT_EDIT = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LB_IDEROGAZIONE = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LB_IDPT = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.LB_DATA = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LB_NEROGAZIONE = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.LB_ASSISTITO = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.LB_FARMACIA = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.LB_PREVISTI = new DevExpress.XtraEditors.LabelControl();
            this.LB_CF = new DevExpress.XtraEditors.LabelControl();
            this.Iva = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Prodotti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDDDRErogazioneBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_NOTE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GV_Prodotti
            // 
            this.GV_Prodotti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GV_Prodotti.Cursor = System.Windows.Forms.Cursors.Default;
            this.GV_Prodotti.DataSource = this.pDDDRErogazioneBindingSource;
            this.GV_Prodotti.Enabled = false;
            gridLevelNode1.RelationName = "Level1";
            this.GV_Prodotti.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GV_Prodotti.Location = new System.Drawing.Point(12, 70);
            this.GV_Prodotti.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.GV_Prodotti.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GV_Prodotti.MainView = this.gridView1;
            this.GV_Prodotti.Name = "GV_Prodotti";
            this.GV_Prodotti.Size = new System.Drawing.Size(925, 204);
            this.GV_Prodotti.TabIndex = 4;
            this.GV_Prodotti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // pDDDRErogazioneBindingSource
            // 
            this.pDDDRErogazioneBindingSource.DataSource = typeof(BrivoVio.it.telreto.www.PD_DDRErogazione);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colIDRicetta,
            this.colIDCategoria,
            this.colCategoria,
            this.colCodice,
            this.colDescrizione,
            this.colUnita_pezzo,
            this.colPrezzo_unita,
            this.colPezzi,
            this.colUnita,
            this.Iva,
            this.colValore});
            this.gridView1.GridControl = this.GV_Prodotti;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valore", this.colValore, "{0:n}")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.Inplace;
            this.gridView1.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.ViewCaption = "Prodotti erogati";
            this.gridView1.ViewCaptionHeight = 15;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.AllowFocus = false;
            this.colID.Width = 70;
            // 
            // colIDRicetta
            // 
            this.colIDRicetta.FieldName = "IDRicetta";
            this.colIDRicetta.Name = "colIDRicetta";
            // 
            // colIDCategoria
            // 
            this.colIDCategoria.FieldName = "IDCategoria";
            this.colIDCategoria.Name = "colIDCategoria";
            // 
            // colCategoria
            // 
            this.colCategoria.Caption = "Presidio terapeutico";
            this.colCategoria.FieldName = "Categoria";
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.OptionsColumn.AllowEdit = false;
            this.colCategoria.OptionsColumn.AllowFocus = false;
            this.colCategoria.Visible = true;
            this.colCategoria.VisibleIndex = 0;
            this.colCategoria.Width = 261;
            // 
            // colCodice
            // 
            this.colCodice.FieldName = "Codice";
            this.colCodice.Name = "colCodice";
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Prodotto";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.OptionsColumn.AllowEdit = false;
            this.colDescrizione.OptionsColumn.AllowFocus = false;
            this.colDescrizione.Width = 252;
            // 
            // colUnita_pezzo
            // 
            this.colUnita_pezzo.FieldName = "Unita_pezzo";
            this.colUnita_pezzo.Name = "colUnita_pezzo";
            // 
            // colPrezzo_unita
            // 
            this.colPrezzo_unita.AppearanceCell.Options.UseTextOptions = true;
            this.colPrezzo_unita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrezzo_unita.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrezzo_unita.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrezzo_unita.Caption = "Prezzo unitario";
            this.colPrezzo_unita.FieldName = "Prezzo_unita";
            this.colPrezzo_unita.Name = "colPrezzo_unita";
            this.colPrezzo_unita.OptionsColumn.AllowEdit = false;
            this.colPrezzo_unita.OptionsColumn.AllowFocus = false;
            this.colPrezzo_unita.Visible = true;
            this.colPrezzo_unita.VisibleIndex = 1;
            this.colPrezzo_unita.Width = 116;
            // 
            // colPezzi
            // 
            this.colPezzi.FieldName = "Pezzi";
            this.colPezzi.Name = "colPezzi";
            // 
            // colUnita
            // 
            this.colUnita.AppearanceCell.Options.UseTextOptions = true;
            this.colUnita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnita.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnita.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnita.Caption = "Unità erogate";
            this.colUnita.FieldName = "Unita";
            this.colUnita.Name = "colUnita";
            this.colUnita.Visible = true;
            this.colUnita.VisibleIndex = 3;
            this.colUnita.Width = 193;
            // 
            // colValore
            // 
            this.colValore.AppearanceCell.Options.UseTextOptions = true;
            this.colValore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValore.AppearanceHeader.Options.UseTextOptions = true;
            this.colValore.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValore.Caption = "Imponibile";
            this.colValore.FieldName = "Valore";
            this.colValore.Name = "colValore";
            this.colValore.OptionsColumn.AllowEdit = false;
            this.colValore.OptionsColumn.AllowFocus = false;
            this.colValore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valore", "€ {0:n}")});
            this.colValore.Visible = true;
            this.colValore.VisibleIndex = 4;
            this.colValore.Width = 167;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.GV_Prodotti;
            this.gridView2.Name = "gridView2";
            // 
            // BT_OK
            // 
            this.BT_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BT_OK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BT_OK.Appearance.Options.UseFont = true;
            this.BT_OK.Enabled = false;
            this.BT_OK.Image = global::BrivoVio.Properties.Resources.OK;
            this.BT_OK.Location = new System.Drawing.Point(594, 318);
            this.BT_OK.Name = "BT_OK";
            this.BT_OK.Size = new System.Drawing.Size(104, 46);
            this.BT_OK.TabIndex = 1;
            this.BT_OK.Text = "AGGIORNA";
            this.BT_OK.Click += new System.EventHandler(this.BT_EROGA_Click);
            // 
            // TB_NOTE
            // 
            this.TB_NOTE.Enabled = false;
            this.TB_NOTE.Location = new System.Drawing.Point(411, 280);
            this.TB_NOTE.Name = "TB_NOTE";
            this.TB_NOTE.Size = new System.Drawing.Size(526, 20);
            this.TB_NOTE.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(269, 287);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(124, 13);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "Annotazioni all'erogazione";
            // 
            // BT_ABORT
            // 
            this.BT_ABORT.Image = global::BrivoVio.Properties.Resources.Close;
            this.BT_ABORT.Location = new System.Drawing.Point(833, 318);
            this.BT_ABORT.Name = "BT_ABORT";
            this.BT_ABORT.Size = new System.Drawing.Size(104, 46);
            this.BT_ABORT.TabIndex = 3;
            this.BT_ABORT.Text = "CHIUDI";
            this.BT_ABORT.Click += new System.EventHandler(this.BT_ABORT_Click);
            // 
            // BT_STAMPA
            // 
            this.BT_STAMPA.Image = ((System.Drawing.Image)(resources.GetObject("BT_STAMPA.Image")));
            this.BT_STAMPA.Location = new System.Drawing.Point(726, 318);
            this.BT_STAMPA.Name = "BT_STAMPA";
            this.BT_STAMPA.Size = new System.Drawing.Size(101, 46);
            this.BT_STAMPA.TabIndex = 2;
            this.BT_STAMPA.Text = "STAMPA";
            this.BT_STAMPA.Click += new System.EventHandler(this.BT_STAMPA_Click);
            // 
            // BT_CANCELLA
            // 
            this.BT_CANCELLA.Image = global::BrivoVio.Properties.Resources.Delete;
            this.BT_CANCELLA.Location = new System.Drawing.Point(12, 318);
            this.BT_CANCELLA.Name = "BT_CANCELLA";
            this.BT_CANCELLA.Size = new System.Drawing.Size(174, 46);
            this.BT_CANCELLA.TabIndex = 6;
            this.BT_CANCELLA.Text = "CANCELLA EROGAZIONE";
            this.BT_CANCELLA.Click += new System.EventHandler(this.BT_CANCELLA_Click);
            // 
            // BT_EDIT
            // 
            this.BT_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BT_EDIT.Image")));
            this.BT_EDIT.Location = new System.Drawing.Point(487, 318);
            this.BT_EDIT.Name = "BT_EDIT";
            this.BT_EDIT.Size = new System.Drawing.Size(101, 46);
            this.BT_EDIT.TabIndex = 0;
            this.BT_EDIT.Text = "MODIFICA";
            this.BT_EDIT.Click += new System.EventHandler(this.BT_EDIT_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 13);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "ID Erogazione :";
            // 
            // LB_IDEROGAZIONE
            // 
            this.LB_IDEROGAZIONE.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_IDEROGAZIONE.Location = new System.Drawing.Point(114, 29);
            this.LB_IDEROGAZIONE.Name = "LB_IDEROGAZIONE";
            this.LB_IDEROGAZIONE.Size = new System.Drawing.Size(10, 13);
            this.LB_IDEROGAZIONE.TabIndex = 26;
            this.LB_IDEROGAZIONE.Text = "N.";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 13);
            this.labelControl3.TabIndex = 27;
            this.labelControl3.Text = "Autorizzazione n. :";
            // 
            // LB_IDPT
            // 
            this.LB_IDPT.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_IDPT.Location = new System.Drawing.Point(114, 48);
            this.LB_IDPT.Name = "LB_IDPT";
            this.LB_IDPT.Size = new System.Drawing.Size(10, 13);
            this.LB_IDPT.TabIndex = 28;
            this.LB_IDPT.Text = "N.";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(203, 30);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(86, 13);
            this.labelControl4.TabIndex = 29;
            this.labelControl4.Text = "Data erogazione :";
            // 
            // LB_DATA
            // 
            this.LB_DATA.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_DATA.Location = new System.Drawing.Point(295, 29);
            this.LB_DATA.Name = "LB_DATA";
            this.LB_DATA.Size = new System.Drawing.Size(52, 13);
            this.LB_DATA.TabIndex = 30;
            this.LB_DATA.Text = "--/--/----";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(402, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(119, 13);
            this.labelControl5.TabIndex = 31;
            this.labelControl5.Text = "Progressivo erogazione :";
            // 
            // LB_NEROGAZIONE
            // 
            this.LB_NEROGAZIONE.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_NEROGAZIONE.Location = new System.Drawing.Point(527, 29);
            this.LB_NEROGAZIONE.Name = "LB_NEROGAZIONE";
            this.LB_NEROGAZIONE.Size = new System.Drawing.Size(10, 13);
            this.LB_NEROGAZIONE.TabIndex = 32;
            this.LB_NEROGAZIONE.Text = "N.";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(203, 48);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(47, 13);
            this.labelControl7.TabIndex = 35;
            this.labelControl7.Text = "Assistito :";
            // 
            // LB_ASSISTITO
            // 
            this.LB_ASSISTITO.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_ASSISTITO.Location = new System.Drawing.Point(375, 48);
            this.LB_ASSISTITO.Name = "LB_ASSISTITO";
            this.LB_ASSISTITO.Size = new System.Drawing.Size(49, 13);
            this.LB_ASSISTITO.TabIndex = 36;
            this.LB_ASSISTITO.Text = "Assistito";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(50, 13);
            this.labelControl6.TabIndex = 37;
            this.labelControl6.Text = "Farmacia :";
            // 
            // LB_FARMACIA
            // 
            this.LB_FARMACIA.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_FARMACIA.Location = new System.Drawing.Point(73, 12);
            this.LB_FARMACIA.Name = "LB_FARMACIA";
            this.LB_FARMACIA.Size = new System.Drawing.Size(52, 13);
            this.LB_FARMACIA.TabIndex = 38;
            this.LB_FARMACIA.Text = "Farmacia";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(543, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(8, 13);
            this.labelControl8.TabIndex = 39;
            this.labelControl8.Text = "di";
            // 
            // LB_PREVISTI
            // 
            this.LB_PREVISTI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_PREVISTI.Location = new System.Drawing.Point(557, 29);
            this.LB_PREVISTI.Name = "LB_PREVISTI";
            this.LB_PREVISTI.Size = new System.Drawing.Size(10, 13);
            this.LB_PREVISTI.TabIndex = 40;
            this.LB_PREVISTI.Text = "N.";
            // 
            // LB_CF
            // 
            this.LB_CF.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_CF.Location = new System.Drawing.Point(256, 48);
            this.LB_CF.Name = "LB_CF";
            this.LB_CF.Size = new System.Drawing.Size(13, 13);
            this.LB_CF.TabIndex = 41;
            this.LB_CF.Text = "CF";
            // 
            // Iva
            // 
            this.Iva.AppearanceCell.Options.UseTextOptions = true;
            this.Iva.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Iva.AppearanceHeader.Options.UseTextOptions = true;
            this.Iva.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Iva.Caption = "% IVA";
            this.Iva.FieldName = "Iva";
            this.Iva.Name = "Iva";
            this.Iva.OptionsColumn.AllowEdit = false;
            this.Iva.OptionsColumn.AllowFocus = false;
            this.Iva.Visible = true;
            this.Iva.VisibleIndex = 2;
            // 
            // Erogazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 383);
            this.Controls.Add(this.LB_CF);
            this.Controls.Add(this.LB_PREVISTI);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.LB_FARMACIA);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.LB_ASSISTITO);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.LB_NEROGAZIONE);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.LB_DATA);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.LB_IDPT);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.LB_IDEROGAZIONE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BT_EDIT);
            this.Controls.Add(this.BT_CANCELLA);
            this.Controls.Add(this.BT_STAMPA);
            this.Controls.Add(this.BT_ABORT);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TB_NOTE);
            this.Controls.Add(this.BT_OK);
            this.Controls.Add(this.GV_Prodotti);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Office 2013";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "Erogazione";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modifica Erogazione";
            ((System.ComponentModel.ISupportInitialize)(this.GV_Prodotti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDDDRErogazioneBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_NOTE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GV_Prodotti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton BT_OK;
        private DevExpress.XtraEditors.TextEdit TB_NOTE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BT_ABORT;
        private DevExpress.XtraEditors.SimpleButton BT_STAMPA;
        private System.Windows.Forms.BindingSource pDDDRErogazioneBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colIDRicetta;
        private DevExpress.XtraGrid.Columns.GridColumn colIDCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colUnita_pezzo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzo_unita;
        private DevExpress.XtraGrid.Columns.GridColumn colPezzi;
        private DevExpress.XtraGrid.Columns.GridColumn colUnita;
        private DevExpress.XtraGrid.Columns.GridColumn colValore;
        private DevExpress.XtraEditors.SimpleButton BT_CANCELLA;
        private DevExpress.XtraEditors.SimpleButton BT_EDIT;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.LabelControl LB_IDEROGAZIONE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.LabelControl LB_IDPT;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.LabelControl LB_DATA;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.LabelControl LB_NEROGAZIONE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public DevExpress.XtraEditors.LabelControl LB_ASSISTITO;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.LabelControl LB_FARMACIA;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.LabelControl LB_PREVISTI;
        public DevExpress.XtraEditors.LabelControl LB_CF;
        private DevExpress.XtraGrid.Columns.GridColumn Iva;
    }
}
