namespace BrivoVio
{
    partial class ASKFORM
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ASKFORM));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.ListaErogazioniBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IDErogazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Farmacia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataErogazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NERogazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Imponibile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Operatore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TB_NOTE = new DevExpress.XtraEditors.TextEdit();
            this.BT_AZZERA = new DevExpress.XtraEditors.SimpleButton();
            this.BT_OK = new DevExpress.XtraEditors.SimpleButton();
            this.BT_EROGA = new DevExpress.XtraEditors.SimpleButton();
            this.GV_Prodotti = new DevExpress.XtraGrid.GridControl();
            this.ProdottiPTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDProdotto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colATC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnita_confezione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfezioni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzo_unitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzo_confezione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodMag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosologia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unatantum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DaErogare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GV_PT = new DevExpress.XtraGrid.GridControl();
            this.ElencoPTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Codfisc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPatologia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStruttura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecialista = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInizio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrelievi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFatti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LB_RES = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_PTN = new DevExpress.XtraEditors.TextEdit();
            this.LB_ASP = new DevExpress.XtraEditors.LabelControl();
            this.LB_STRUTTURA = new DevExpress.XtraEditors.LabelControl();
            this.BT_CLOSEWINDOW = new DevExpress.XtraEditors.SimpleButton();
            this.BT_RIEPILOGO = new DevExpress.XtraEditors.SimpleButton();
            this.BT_BLOCCA = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.LB_NEROG = new DevExpress.XtraEditors.LabelControl();
            this.BT_O2GAS = new DevExpress.XtraEditors.SimpleButton();
            this.BT_FINDBYANAG = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaErogazioniBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_NOTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Prodotti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdottiPTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_PT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElencoPTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_PTN.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 630);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(124, 13);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Annotazioni all'erogazione";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.DataSource = this.ListaErogazioniBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(12, 245);
            this.gridControl1.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView5;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(970, 148);
            this.gridControl1.TabIndex = 16;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5,
            this.gridView6});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // gridView5
            // 
            this.gridView5.Appearance.ViewCaption.ForeColor = System.Drawing.Color.IndianRed;
            this.gridView5.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IDErogazione,
            this.Farmacia,
            this.DataErogazione,
            this.NERogazione,
            this.Note,
            this.Imponibile,
            this.Operatore});
            this.gridView5.GridControl = this.gridControl1;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ShowDetailButtons = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView5.OptionsView.ShowViewCaption = true;
            this.gridView5.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.DataErogazione, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView5.ViewCaption = "Storico erogazioni PT selezionato - Cliccare due volte sul ID relativo all'erogazione desiderata per aprirla";
            this.gridView5.ViewCaptionHeight = 15;
            this.gridView5.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView5_RowCellStyle);
            // 
            // IDErogazione
            // 
            this.IDErogazione.AppearanceCell.Options.UseTextOptions = true;
            this.IDErogazione.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IDErogazione.Caption = "ID";
            this.IDErogazione.FieldName = "IDErogazione";
            this.IDErogazione.Name = "IDErogazione";
            this.IDErogazione.Visible = true;
            this.IDErogazione.VisibleIndex = 0;
            this.IDErogazione.Width = 69;
            // 
            // Farmacia
            // 
            this.Farmacia.Caption = "Farmacia";
            this.Farmacia.FieldName = "Farmacia";
            this.Farmacia.Name = "Farmacia";
            this.Farmacia.Visible = true;
            this.Farmacia.VisibleIndex = 3;
            this.Farmacia.Width = 459;
            // 
            // DataErogazione
            // 
            this.DataErogazione.Caption = "Data";
            this.DataErogazione.FieldName = "DataErogazione";
            this.DataErogazione.Name = "DataErogazione";
            this.DataErogazione.Visible = true;
            this.DataErogazione.VisibleIndex = 1;
            this.DataErogazione.Width = 102;
            // 
            // NERogazione
            // 
            this.NERogazione.Caption = "N.";
            this.NERogazione.FieldName = "NErogazione";
            this.NERogazione.Name = "NERogazione";
            this.NERogazione.Visible = true;
            this.NERogazione.VisibleIndex = 2;
            this.NERogazione.Width = 31;
            // 
            // Note
            // 
            this.Note.Caption = "Note";
            this.Note.FieldName = "Note";
            this.Note.Name = "Note";
            this.Note.Visible = true;
            this.Note.VisibleIndex = 4;
            this.Note.Width = 329;
            // 
            // Imponibile
            // 
            this.Imponibile.AppearanceCell.Options.UseTextOptions = true;
            this.Imponibile.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Imponibile.AppearanceHeader.Options.UseTextOptions = true;
            this.Imponibile.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Imponibile.Caption = "Imponibile";
            this.Imponibile.FieldName = "Valore";
            this.Imponibile.Name = "Imponibile";
            this.Imponibile.Visible = true;
            this.Imponibile.VisibleIndex = 5;
            // 
            // Operatore
            // 
            this.Operatore.Caption = "Operatore";
            this.Operatore.FieldName = "Operatore";
            this.Operatore.Name = "Operatore";
            this.Operatore.Width = 155;
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.gridControl1;
            this.gridView6.Name = "gridView6";
            // 
            // TB_NOTE
            // 
            this.TB_NOTE.Location = new System.Drawing.Point(142, 623);
            this.TB_NOTE.Name = "TB_NOTE";
            this.TB_NOTE.Properties.MaxLength = 60;
            this.TB_NOTE.Size = new System.Drawing.Size(526, 20);
            this.TB_NOTE.TabIndex = 17;
            // 
            // BT_AZZERA
            // 
            this.BT_AZZERA.CausesValidation = false;
            this.BT_AZZERA.Image = global::BrivoVio.Properties.Resources.Delete;
            this.BT_AZZERA.Location = new System.Drawing.Point(325, 66);
            this.BT_AZZERA.Name = "BT_AZZERA";
            this.BT_AZZERA.Size = new System.Drawing.Size(82, 36);
            this.BT_AZZERA.TabIndex = 3;
            this.BT_AZZERA.Text = "Azzera";
            this.BT_AZZERA.Click += new System.EventHandler(this.BT_AZZERA_Click);
            // 
            // BT_OK
            // 
            this.BT_OK.Image = global::BrivoVio.Properties.Resources.magnifier;
            this.BT_OK.Location = new System.Drawing.Point(242, 66);
            this.BT_OK.Name = "BT_OK";
            this.BT_OK.Size = new System.Drawing.Size(77, 36);
            this.BT_OK.TabIndex = 1;
            this.BT_OK.Text = "Cerca";
            this.BT_OK.Click += new System.EventHandler(this.BT_OK_Click);
            // 
            // BT_EROGA
            // 
            this.BT_EROGA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BT_EROGA.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BT_EROGA.Appearance.Options.UseFont = true;
            this.BT_EROGA.Enabled = false;
            this.BT_EROGA.Image = global::BrivoVio.Properties.Resources.OK;
            this.BT_EROGA.Location = new System.Drawing.Point(688, 610);
            this.BT_EROGA.Name = "BT_EROGA";
            this.BT_EROGA.Size = new System.Drawing.Size(294, 46);
            this.BT_EROGA.TabIndex = 3;
            this.BT_EROGA.Text = "CONFERMA EROGAZIONE PIANO TERAPEUTICO";
            this.BT_EROGA.Click += new System.EventHandler(this.BT_EROGA_Click);
            // 
            // GV_Prodotti
            // 
            this.GV_Prodotti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GV_Prodotti.Cursor = System.Windows.Forms.Cursors.Default;
            this.GV_Prodotti.DataSource = this.ProdottiPTBindingSource;
            gridLevelNode1.RelationName = "Level1";
            this.GV_Prodotti.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GV_Prodotti.Location = new System.Drawing.Point(11, 451);
            this.GV_Prodotti.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.GV_Prodotti.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GV_Prodotti.MainView = this.gridView1;
            this.GV_Prodotti.Name = "GV_Prodotti";
            this.GV_Prodotti.Size = new System.Drawing.Size(970, 154);
            this.GV_Prodotti.TabIndex = 13;
            this.GV_Prodotti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colIDProdotto,
            this.colIDCategoria,
            this.colCategoria,
            this.colATC,
            this.colCodice,
            this.colNota,
            this.colUnita_confezione,
            this.colConfezioni,
            this.colUnita,
            this.colPrezzo_unitario,
            this.colPrezzo_confezione,
            this.colCodMag,
            this.colPosologia,
            this.extra,
            this.unatantum,
            this.DaErogare,
            this.gridColumn3});
            this.gridView1.GridControl = this.GV_Prodotti;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.Inplace;
            this.gridView1.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.ViewCaption = "Presidi e Prodotti da dispensare per ogni singola erogazione";
            this.gridView1.ViewCaptionHeight = 15;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colIDProdotto
            // 
            this.colIDProdotto.FieldName = "IDProdotto";
            this.colIDProdotto.Name = "colIDProdotto";
            this.colIDProdotto.OptionsColumn.AllowEdit = false;
            this.colIDProdotto.OptionsColumn.AllowFocus = false;
            // 
            // colIDCategoria
            // 
            this.colIDCategoria.FieldName = "IDCategoria";
            this.colIDCategoria.Name = "colIDCategoria";
            this.colIDCategoria.OptionsColumn.AllowEdit = false;
            this.colIDCategoria.OptionsColumn.AllowFocus = false;
            // 
            // colCategoria
            // 
            this.colCategoria.Caption = "Presidio Terapeutico";
            this.colCategoria.FieldName = "Categoria";
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.OptionsColumn.AllowEdit = false;
            this.colCategoria.OptionsColumn.AllowFocus = false;
            this.colCategoria.Visible = true;
            this.colCategoria.VisibleIndex = 0;
            this.colCategoria.Width = 298;
            // 
            // colATC
            // 
            this.colATC.FieldName = "ATC";
            this.colATC.Name = "colATC";
            // 
            // colCodice
            // 
            this.colCodice.FieldName = "Codice";
            this.colCodice.Name = "colCodice";
            this.colCodice.Width = 72;
            // 
            // colNota
            // 
            this.colNota.Caption = "Annotazioni";
            this.colNota.FieldName = "Nota";
            this.colNota.Name = "colNota";
            this.colNota.OptionsColumn.AllowEdit = false;
            this.colNota.OptionsColumn.AllowFocus = false;
            this.colNota.Width = 262;
            // 
            // colUnita_confezione
            // 
            this.colUnita_confezione.AppearanceCell.Options.UseTextOptions = true;
            this.colUnita_confezione.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnita_confezione.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnita_confezione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnita_confezione.Caption = "Unità per Conf.";
            this.colUnita_confezione.FieldName = "Unita_confezione";
            this.colUnita_confezione.Name = "colUnita_confezione";
            this.colUnita_confezione.OptionsColumn.AllowEdit = false;
            this.colUnita_confezione.OptionsColumn.AllowFocus = false;
            this.colUnita_confezione.Width = 96;
            // 
            // colConfezioni
            // 
            this.colConfezioni.AppearanceCell.Options.UseTextOptions = true;
            this.colConfezioni.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colConfezioni.AppearanceHeader.Options.UseTextOptions = true;
            this.colConfezioni.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colConfezioni.Caption = "Confezioni";
            this.colConfezioni.FieldName = "Confezioni";
            this.colConfezioni.Name = "colConfezioni";
            this.colConfezioni.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colConfezioni.Width = 85;
            // 
            // colUnita
            // 
            this.colUnita.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colUnita.AppearanceCell.Options.UseFont = true;
            this.colUnita.AppearanceCell.Options.UseTextOptions = true;
            this.colUnita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnita.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colUnita.AppearanceHeader.Options.UseFont = true;
            this.colUnita.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnita.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnita.Caption = "Unità Prescritte";
            this.colUnita.FieldName = "Unita";
            this.colUnita.Name = "colUnita";
            this.colUnita.OptionsColumn.AllowEdit = false;
            this.colUnita.OptionsColumn.AllowFocus = false;
            this.colUnita.Visible = true;
            this.colUnita.VisibleIndex = 1;
            this.colUnita.Width = 136;
            // 
            // colPrezzo_unitario
            // 
            this.colPrezzo_unitario.FieldName = "Prezzo_unitario";
            this.colPrezzo_unitario.Name = "colPrezzo_unitario";
            // 
            // colPrezzo_confezione
            // 
            this.colPrezzo_confezione.FieldName = "Prezzo_confezione";
            this.colPrezzo_confezione.Name = "colPrezzo_confezione";
            // 
            // colCodMag
            // 
            this.colCodMag.FieldName = "CodMag";
            this.colCodMag.Name = "colCodMag";
            // 
            // colPosologia
            // 
            this.colPosologia.FieldName = "Posologia";
            this.colPosologia.Name = "colPosologia";
            // 
            // extra
            // 
            this.extra.AppearanceCell.Options.UseTextOptions = true;
            this.extra.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.extra.AppearanceHeader.Options.UseTextOptions = true;
            this.extra.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.extra.Caption = "Conf. Extra";
            this.extra.FieldName = "Extra";
            this.extra.Name = "extra";
            this.extra.OptionsColumn.AllowEdit = false;
            this.extra.OptionsColumn.AllowFocus = false;
            this.extra.Visible = true;
            this.extra.VisibleIndex = 2;
            this.extra.Width = 76;
            // 
            // unatantum
            // 
            this.unatantum.AppearanceCell.Options.UseTextOptions = true;
            this.unatantum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.unatantum.AppearanceHeader.Options.UseTextOptions = true;
            this.unatantum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.unatantum.Caption = "UNATANTUM";
            this.unatantum.FieldName = "UnaTantum";
            this.unatantum.Name = "unatantum";
            this.unatantum.OptionsColumn.AllowEdit = false;
            this.unatantum.OptionsColumn.AllowFocus = false;
            this.unatantum.Visible = true;
            this.unatantum.VisibleIndex = 3;
            this.unatantum.Width = 82;
            // 
            // DaErogare
            // 
            this.DaErogare.AppearanceCell.Options.UseTextOptions = true;
            this.DaErogare.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DaErogare.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DaErogare.AppearanceHeader.ForeColor = System.Drawing.Color.Firebrick;
            this.DaErogare.AppearanceHeader.Options.UseFont = true;
            this.DaErogare.AppearanceHeader.Options.UseForeColor = true;
            this.DaErogare.AppearanceHeader.Options.UseTextOptions = true;
            this.DaErogare.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DaErogare.Caption = "Unità da erogare";
            this.DaErogare.FieldName = "DaErogare";
            this.DaErogare.Name = "DaErogare";
            this.DaErogare.Visible = true;
            this.DaErogare.VisibleIndex = 4;
            this.DaErogare.Width = 114;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Valore";
            this.gridColumn3.FieldName = "gridColumn3";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.GV_Prodotti;
            this.gridView2.Name = "gridView2";
            // 
            // GV_PT
            // 
            this.GV_PT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GV_PT.Cursor = System.Windows.Forms.Cursors.Default;
            this.GV_PT.DataSource = this.ElencoPTBindingSource;
            this.GV_PT.Location = new System.Drawing.Point(12, 126);
            this.GV_PT.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.GV_PT.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GV_PT.MainView = this.gridView3;
            this.GV_PT.Name = "GV_PT";
            this.GV_PT.Size = new System.Drawing.Size(970, 120);
            this.GV_PT.TabIndex = 2;
            this.GV_PT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3,
            this.gridView4});
            this.GV_PT.Click += new System.EventHandler(this.GV_PT_Click);
            this.GV_PT.DoubleClick += new System.EventHandler(this.GV_PT_DoubleClick);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Codfisc,
            this.gridColumn1,
            this.colBranca,
            this.colPatologia,
            this.colStruttura,
            this.colSpecialista,
            this.colInizio,
            this.gridColumn2,
            this.colFine,
            this.colPrelievi,
            this.colFatti});
            this.gridView3.GridControl = this.GV_PT;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowDetailButtons = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.OptionsView.ShowViewCaption = true;
            this.gridView3.ViewCaption = "Piani Terapeutici/Autorizzazioni attive dell'Assistito - Cliccare una volta sul PT per avere lo storico erogazione,  due volte per erogare i prodotti";
            this.gridView3.ViewCaptionHeight = 15;
            // 
            // Codfisc
            // 
            this.Codfisc.Caption = "CF Assistito";
            this.Codfisc.FieldName = "Codfisc";
            this.Codfisc.Name = "Codfisc";
            this.Codfisc.Visible = true;
            this.Codfisc.VisibleIndex = 0;
            this.Codfisc.Width = 118;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "PT N.";
            this.gridColumn1.FieldName = "IDPT";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 60;
            // 
            // colBranca
            // 
            this.colBranca.FieldName = "Branca";
            this.colBranca.Name = "colBranca";
            this.colBranca.Width = 63;
            // 
            // colPatologia
            // 
            this.colPatologia.FieldName = "Patologia";
            this.colPatologia.Name = "colPatologia";
            this.colPatologia.Visible = true;
            this.colPatologia.VisibleIndex = 3;
            this.colPatologia.Width = 231;
            // 
            // colStruttura
            // 
            this.colStruttura.Caption = "Struttura emittente";
            this.colStruttura.FieldName = "Struttura";
            this.colStruttura.Name = "colStruttura";
            this.colStruttura.Width = 177;
            // 
            // colSpecialista
            // 
            this.colSpecialista.Caption = "Specialista";
            this.colSpecialista.FieldName = "Specialista";
            this.colSpecialista.Name = "colSpecialista";
            this.colSpecialista.Width = 186;
            // 
            // colInizio
            // 
            this.colInizio.AppearanceCell.Options.UseTextOptions = true;
            this.colInizio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInizio.Caption = "Inizio";
            this.colInizio.FieldName = "Data";
            this.colInizio.MaxWidth = 170;
            this.colInizio.Name = "colInizio";
            this.colInizio.Visible = true;
            this.colInizio.VisibleIndex = 2;
            this.colInizio.Width = 78;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Periodicità";
            this.gridColumn2.FieldName = "Periodicita";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            this.gridColumn2.Width = 84;
            // 
            // colFine
            // 
            this.colFine.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colFine.AppearanceCell.Options.UseFont = true;
            this.colFine.AppearanceCell.Options.UseTextOptions = true;
            this.colFine.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colFine.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colFine.AppearanceHeader.Options.UseFont = true;
            this.colFine.Caption = "Scadenza";
            this.colFine.FieldName = "Fine";
            this.colFine.MaxWidth = 170;
            this.colFine.Name = "colFine";
            this.colFine.Visible = true;
            this.colFine.VisibleIndex = 4;
            this.colFine.Width = 90;
            // 
            // colPrelievi
            // 
            this.colPrelievi.AppearanceCell.Options.UseTextOptions = true;
            this.colPrelievi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrelievi.Caption = "Prelievi previsti";
            this.colPrelievi.FieldName = "Prelievi";
            this.colPrelievi.Name = "colPrelievi";
            this.colPrelievi.OptionsFilter.AllowFilter = false;
            this.colPrelievi.Visible = true;
            this.colPrelievi.VisibleIndex = 6;
            this.colPrelievi.Width = 100;
            // 
            // colFatti
            // 
            this.colFatti.AppearanceCell.Options.UseTextOptions = true;
            this.colFatti.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFatti.Caption = "Erogazioni effettuate";
            this.colFatti.FieldName = "Fatti";
            this.colFatti.Name = "colFatti";
            this.colFatti.Visible = true;
            this.colFatti.VisibleIndex = 7;
            this.colFatti.Width = 165;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.GV_PT;
            this.gridView4.Name = "gridView4";
            // 
            // LB_RES
            // 
            this.LB_RES.AutoSize = true;
            this.LB_RES.ForeColor = System.Drawing.Color.SlateGray;
            this.LB_RES.Location = new System.Drawing.Point(13, 110);
            this.LB_RES.Name = "LB_RES";
            this.LB_RES.Size = new System.Drawing.Size(43, 13);
            this.LB_RES.TabIndex = 2;
            this.LB_RES.Text = "LB_RES";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(13, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(223, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "N. PT/Aut o Codice Fiscale del paziente";
            // 
            // TB_PTN
            // 
            this.TB_PTN.EnterMoveNextControl = true;
            this.TB_PTN.Location = new System.Drawing.Point(16, 82);
            this.TB_PTN.Name = "TB_PTN";
            this.TB_PTN.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_PTN.Properties.MaxLength = 16;
            this.TB_PTN.Size = new System.Drawing.Size(220, 20);
            this.TB_PTN.TabIndex = 0;
            this.TB_PTN.Validated += new System.EventHandler(this.BT_OK_Click);
            // 
            // LB_ASP
            // 
            this.LB_ASP.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_ASP.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(145)))), ((int)(((byte)(179)))));
            this.LB_ASP.Location = new System.Drawing.Point(12, 5);
            this.LB_ASP.Name = "LB_ASP";
            this.LB_ASP.Size = new System.Drawing.Size(41, 25);
            this.LB_ASP.TabIndex = 21;
            this.LB_ASP.Text = "ASP";
            // 
            // LB_STRUTTURA
            // 
            this.LB_STRUTTURA.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_STRUTTURA.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(79)))), ((int)(((byte)(113)))));
            this.LB_STRUTTURA.Location = new System.Drawing.Point(12, 36);
            this.LB_STRUTTURA.Name = "LB_STRUTTURA";
            this.LB_STRUTTURA.Size = new System.Drawing.Size(69, 18);
            this.LB_STRUTTURA.TabIndex = 22;
            this.LB_STRUTTURA.Text = "Struttura";
            // 
            // BT_CLOSEWINDOW
            // 
            this.BT_CLOSEWINDOW.CausesValidation = false;
            this.BT_CLOSEWINDOW.Image = global::BrivoVio.Properties.Resources.UserKey;
            this.BT_CLOSEWINDOW.Location = new System.Drawing.Point(837, 24);
            this.BT_CLOSEWINDOW.Name = "BT_CLOSEWINDOW";
            this.BT_CLOSEWINDOW.Size = new System.Drawing.Size(146, 36);
            this.BT_CLOSEWINDOW.TabIndex = 45;
            this.BT_CLOSEWINDOW.Text = "Logout";
            this.BT_CLOSEWINDOW.Click += new System.EventHandler(this.BT_CLOSEWINDOW_Click);
            // 
            // BT_RIEPILOGO
            // 
            this.BT_RIEPILOGO.CausesValidation = false;
            this.BT_RIEPILOGO.Image = global::BrivoVio.Properties.Resources.quadrocontabile;
            this.BT_RIEPILOGO.Location = new System.Drawing.Point(837, 66);
            this.BT_RIEPILOGO.Name = "BT_RIEPILOGO";
            this.BT_RIEPILOGO.Size = new System.Drawing.Size(147, 37);
            this.BT_RIEPILOGO.TabIndex = 48;
            this.BT_RIEPILOGO.Text = "Riepilogo Erogazioni";
            this.BT_RIEPILOGO.Click += new System.EventHandler(this.BT_RIEPILOGO_Click);
            // 
            // BT_BLOCCA
            // 
            this.BT_BLOCCA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BT_BLOCCA.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BT_BLOCCA.Appearance.Options.UseFont = true;
            this.BT_BLOCCA.Enabled = false;
            this.BT_BLOCCA.Image = global::BrivoVio.Properties.Resources.quadrocontabile;
            this.BT_BLOCCA.Location = new System.Drawing.Point(142, 399);
            this.BT_BLOCCA.Name = "BT_BLOCCA";
            this.BT_BLOCCA.Size = new System.Drawing.Size(225, 46);
            this.BT_BLOCCA.TabIndex = 49;
            this.BT_BLOCCA.Text = "PRESA IN CARICO EROGAZIONE";
            this.BT_BLOCCA.Click += new System.EventHandler(this.BT_BLOCCA_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 415);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.TabIndex = 51;
            this.labelControl4.Text = "EROGAZIONE N.";
            // 
            // LB_NEROG
            // 
            this.LB_NEROG.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_NEROG.Location = new System.Drawing.Point(104, 415);
            this.LB_NEROG.Name = "LB_NEROG";
            this.LB_NEROG.Size = new System.Drawing.Size(9, 13);
            this.LB_NEROG.TabIndex = 52;
            this.LB_NEROG.Text = "...";
            // 
            // BT_O2GAS
            // 
            this.BT_O2GAS.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BT_O2GAS.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.BT_O2GAS.Appearance.Options.UseFont = true;
            this.BT_O2GAS.Appearance.Options.UseForeColor = true;
            this.BT_O2GAS.CausesValidation = false;
            this.BT_O2GAS.Image = ((System.Drawing.Image)(resources.GetObject("BT_O2GAS.Image")));
            this.BT_O2GAS.Location = new System.Drawing.Point(575, 66);
            this.BT_O2GAS.Name = "BT_O2GAS";
            this.BT_O2GAS.Size = new System.Drawing.Size(190, 36);
            this.BT_O2GAS.TabIndex = 53;
            this.BT_O2GAS.Text = "OSSIGENO GASSOSO";
            this.BT_O2GAS.Click += new System.EventHandler(this.BT_O2GAS_Click);
            // 
            // BT_FINDBYANAG
            // 
            this.BT_FINDBYANAG.Image = ((System.Drawing.Image)(resources.GetObject("BT_FINDBYANAG.Image")));
            this.BT_FINDBYANAG.Location = new System.Drawing.Point(425, 66);
            this.BT_FINDBYANAG.Name = "BT_FINDBYANAG";
            this.BT_FINDBYANAG.Size = new System.Drawing.Size(113, 36);
            this.BT_FINDBYANAG.TabIndex = 54;
            this.BT_FINDBYANAG.Text = "Cerca per Nome";
            this.BT_FINDBYANAG.Click += new System.EventHandler(this.BT_FINDBYANAG_Click);
            // 
            // ASKFORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 679);
            this.Controls.Add(this.BT_FINDBYANAG);
            this.Controls.Add(this.BT_O2GAS);
            this.Controls.Add(this.LB_NEROG);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.BT_BLOCCA);
            this.Controls.Add(this.BT_RIEPILOGO);
            this.Controls.Add(this.BT_CLOSEWINDOW);
            this.Controls.Add(this.LB_STRUTTURA);
            this.Controls.Add(this.LB_ASP);
            this.Controls.Add(this.TB_PTN);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BT_OK);
            this.Controls.Add(this.LB_RES);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.GV_PT);
            this.Controls.Add(this.GV_Prodotti);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.BT_AZZERA);
            this.Controls.Add(this.TB_NOTE);
            this.Controls.Add(this.BT_EROGA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Office 2013";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.Name = "ASKFORM";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BrivoVio -  Distribuzione Presidi Terapeutici rel. 2.4";
            this.Load += new System.EventHandler(this.ASKFORM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaErogazioniBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_NOTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Prodotti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdottiPTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_PT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElencoPTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_PTN.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LB_RES;
        private System.Windows.Forms.BindingSource ElencoPTBindingSource;
        private DevExpress.XtraGrid.GridControl GV_PT;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colBranca;
        private DevExpress.XtraGrid.Columns.GridColumn colPatologia;
        private DevExpress.XtraGrid.Columns.GridColumn colStruttura;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecialista;
        private DevExpress.XtraGrid.Columns.GridColumn colInizio;
        private DevExpress.XtraGrid.Columns.GridColumn colFine;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colPrelievi;
        private DevExpress.XtraGrid.Columns.GridColumn colFatti;
        private DevExpress.XtraGrid.GridControl GV_Prodotti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.BindingSource ProdottiPTBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn Codfisc;
        private DevExpress.XtraEditors.SimpleButton BT_EROGA;
        private DevExpress.XtraEditors.SimpleButton BT_OK;
        private DevExpress.XtraEditors.SimpleButton BT_AZZERA;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn DataErogazione;
        private DevExpress.XtraGrid.Columns.GridColumn NERogazione;
        private DevExpress.XtraGrid.Columns.GridColumn Farmacia;
        private DevExpress.XtraGrid.Columns.GridColumn IDErogazione;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private System.Windows.Forms.BindingSource ListaErogazioniBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TB_NOTE;
        private DevExpress.XtraGrid.Columns.GridColumn Note;
        private DevExpress.XtraGrid.Columns.GridColumn Operatore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.TextEdit TB_PTN;
        private DevExpress.XtraEditors.LabelControl LB_ASP;
        private DevExpress.XtraEditors.LabelControl LB_STRUTTURA;
        private DevExpress.XtraEditors.SimpleButton BT_CLOSEWINDOW;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colIDProdotto;
        private DevExpress.XtraGrid.Columns.GridColumn colIDCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colATC;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colNota;
        private DevExpress.XtraGrid.Columns.GridColumn colConfezioni;
        private DevExpress.XtraGrid.Columns.GridColumn colUnita_confezione;
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzo_unitario;
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzo_confezione;
        private DevExpress.XtraGrid.Columns.GridColumn colCodMag;
        private DevExpress.XtraGrid.Columns.GridColumn colPosologia;
        private DevExpress.XtraEditors.SimpleButton BT_RIEPILOGO;
        private DevExpress.XtraEditors.SimpleButton BT_BLOCCA;
        private DevExpress.XtraGrid.Columns.GridColumn extra;
        private DevExpress.XtraGrid.Columns.GridColumn unatantum;
        public DevExpress.XtraGrid.Columns.GridColumn colUnita;
        private DevExpress.XtraGrid.Columns.GridColumn DaErogare;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        public DevExpress.XtraEditors.LabelControl LB_NEROG;
        private DevExpress.XtraEditors.SimpleButton BT_O2GAS;
        private DevExpress.XtraGrid.Columns.GridColumn Imponibile;
        private DevExpress.XtraEditors.SimpleButton BT_FINDBYANAG;
    }
}
