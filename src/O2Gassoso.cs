/*
 * Shows a read-only grid of records that the web service returns for one IDFarma, filtered by the
 * condition string stored as the value of the selected radio item. A second grid is filled only on
 * demand, by O2Gas_MapFarmacie. The constructor stores the service, user and IDFarma, then runs
 * the filter handler once, so the list is loaded before the form appears. Double-clicking a row
 * opens O2GasMainErog for its ID, and the load button opens O2GasLoad. After either dialog closes,
 * the same handler reloads the list so that changes made there appear.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using BrivoVio.it.telreto.www;

namespace BrivoVio
{
	public class O2Gassoso : DevExpress.XtraEditors.XtraForm
	{
		private WSTelreto m_ws;

		private wsLogin m_user;

		/// <summary>
		/// Put into the list filter as it stands, and also passed to the map query and to
		/// O2GasLoad.
		/// </summary>
		private string m_IDFarma;

		private IContainer components;

		private DevExpress.XtraGrid.GridControl GV_PRODOTTI;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

		private BindingSource ProdottiBindingSource;

		private BindingSource FarmacieBindingSource;

		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationForm;

		private BindingSource StoricoBindingSource;

		private DevExpress.XtraEditors.RadioGroup RB_OPERAZIONE;

		private DevExpress.XtraGrid.GridControl GV_DISPONIBILITA;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView4;

		private GridColumn colDistretto;

		private GridColumn colComune;

		private GridColumn colFarmacia;

		private GridColumn colIndirizzo;

		private GridColumn colTelefono;

		private GridColumn colBombole;

		private DevExpress.XtraEditors.SimpleButton BT_CERCA;

		private DevExpress.XtraEditors.SimpleButton BT_LOADBOLLE;

		private Label label1;

		private DevExpress.XtraGrid.Columns.GridColumn colID;

		private DevExpress.XtraGrid.Columns.GridColumn colSG;

		private DevExpress.XtraGrid.Columns.GridColumn colData_carico;

		private DevExpress.XtraGrid.Columns.GridColumn colDDT;

		private DevExpress.XtraGrid.Columns.GridColumn colAIC;

		private DevExpress.XtraGrid.Columns.GridColumn colSerialnum;

		private DevExpress.XtraGrid.Columns.GridColumn colLotto;

		private DevExpress.XtraGrid.Columns.GridColumn colLitri;

		private DevExpress.XtraGrid.Columns.GridColumn colGiacenza;

		private DevExpress.XtraGrid.Columns.GridColumn colData_erogazione;

		private DevExpress.XtraGrid.Columns.GridColumn colCodFisc;

		private DevExpress.XtraGrid.Columns.GridColumn colGiorniEsercizio;

		private DevExpress.XtraGrid.Columns.GridColumn colData_rientro;

		private DevExpress.XtraEditors.SimpleButton BT_CLOSE;

		public O2Gassoso(WSTelreto ws, wsLogin user, string IDFarma)
		{
			this.InitializeComponent();
			// Set after InitializeComponent, so it replaces the plain title that method assigns.
			this.Text = string.Format("Gestione Ossigeno Gassoso - BrivoVio rel.{0}", Program.release);
			this.m_ws = ws;
			this.m_user = user;
			this.m_IDFarma = IDFarma;
			// The handler reads neither argument, so passing nulls here simply performs the first
			// load.
			this.RB_OPERAZIONE_SelectedIndexChanged(null, null);
		}

		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
		}

		private void RB_OPERAZIONE_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The radio value is the condition itself, not the caption. For example, the first
			// option with IDFarma "12" gives " data_erogazione is null AND farmacia=12  ORDER BY
			// O2Gas.id".
			string filtro = string.Format(" {0} AND farmacia={1}  ORDER BY O2Gas.id", this.RB_OPERAZIONE.EditValue, this.m_IDFarma);
			this.GV_PRODOTTI.DataSource = this.m_ws.O2Gas_LoadList(this.m_user.Prov, filtro);
		}

		private void O2Gas_DoubleClick(object sender, EventArgs e)
		{
			// This is null when no row is focused, for example when the grid is empty. The form's
			// own DoubleClick also routes here.
			object focusedId = this.gridView1.GetFocusedRowCellValue("ID");
			if (focusedId == null)
			{
				return;
			}
			BrivoVio.O2GasMainErog o2GasMainErog = new BrivoVio.O2GasMainErog(this.m_ws, this.m_user, focusedId.ToString());
			o2GasMainErog.ShowDialog();
			// A form shown with ShowDialog is not disposed when it closes, so it is released here.
			o2GasMainErog.Dispose();
			this.RB_OPERAZIONE_SelectedIndexChanged(null, null);
		}

		private void BT_CERCA_Click(object sender, EventArgs e)
		{
			this.GV_DISPONIBILITA.DataSource = this.m_ws.O2Gas_MapFarmacie(this.m_user.Prov, this.m_IDFarma);
		}

		private void BT_LOADBOLLE_Click(object sender, EventArgs e)
		{
			BrivoVio.O2GasLoad o2GasLoad = new BrivoVio.O2GasLoad(this.m_ws, this.m_user, this.m_IDFarma);
			o2GasLoad.ShowDialog();
			o2GasLoad.Dispose();
			this.RB_OPERAZIONE_SelectedIndexChanged(null, null);
		}

		private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			if (e.Column.FieldName.Equals("Giacenza") || e.Column.FieldName.Equals("GiorniEsercizio"))
			{
				int num = Convert.ToInt32(e.CellValue);
				// The thresholds are strict: 75 gives a red background with white text, 45 gives
				// red text only, and 30 keeps the default look.
				if (num > 60)
				{
					e.Appearance.BackColor = Color.IndianRed;
					e.Appearance.ForeColor = Color.White;
					return;
				}
				if (num > 30)
				{
					e.Appearance.ForeColor = Color.IndianRed;
				}
			}
		}

		private void BT_CLOSE_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Footers count Serialnum, sum Litri and average Giacenza and GiorniEsercizio. The radio
		/// group starts on its first condition and has a not-blank validation rule. BT_CLOSE has
		/// CausesValidation off, so clicking it does not run that check.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrivoVio.O2Gassoso));
			this.GV_PRODOTTI = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colData_carico = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDDT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAIC = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSerialnum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLotto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLitri = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGiacenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colData_erogazione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodFisc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGiorniEsercizio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colData_rientro = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.ProdottiBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.FarmacieBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dxValidationForm = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
			this.RB_OPERAZIONE = new DevExpress.XtraEditors.RadioGroup();
			this.StoricoBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.GV_DISPONIBILITA = new DevExpress.XtraGrid.GridControl();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDistretto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colComune = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFarmacia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIndirizzo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBombole = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.BT_CERCA = new DevExpress.XtraEditors.SimpleButton();
			this.BT_LOADBOLLE = new DevExpress.XtraEditors.SimpleButton();
			this.label1 = new System.Windows.Forms.Label();
			this.BT_CLOSE = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)this.GV_PRODOTTI).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridView2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ProdottiBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.FarmacieBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dxValidationForm).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.RB_OPERAZIONE.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.StoricoBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.GV_DISPONIBILITA).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridView3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridView4).BeginInit();
			base.SuspendLayout();
			this.GV_PRODOTTI.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			DevExpress.XtraGrid.GridLevelNode gridLevelNode = new DevExpress.XtraGrid.GridLevelNode();
			gridLevelNode.RelationName = "Level1";
			DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
			gridLevelNode2.RelationName = "Level2";
			this.GV_PRODOTTI.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[]
			{
				gridLevelNode,
				gridLevelNode2
			});
			this.GV_PRODOTTI.Location = new System.Drawing.Point(10, 70);
			this.GV_PRODOTTI.LookAndFeel.SkinName = "VS2010";
			this.GV_PRODOTTI.MainView = this.gridView1;
			this.GV_PRODOTTI.Name = "GV_PRODOTTI";
			this.GV_PRODOTTI.Size = new System.Drawing.Size(976, 332);
			this.GV_PRODOTTI.TabIndex = 34;
			this.GV_PRODOTTI.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView1,
				this.gridView2
			});
			this.gridView1.ActiveFilterEnabled = false;
			this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.colID,
				this.colSG,
				this.colData_carico,
				this.colDDT,
				this.colAIC,
				this.colSerialnum,
				this.colLotto,
				this.colLitri,
				this.colGiacenza,
				this.colData_erogazione,
				this.colCodFisc,
				this.colGiorniEsercizio,
				this.colData_rientro
			});
			this.gridView1.GridControl = this.GV_PRODOTTI;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsBehavior.ReadOnly = true;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.ViewCaptionHeight = 15;
			this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
			this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
			this.gridView1.DoubleClick += new System.EventHandler(O2Gas_DoubleClick);
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			this.colID.Visible = true;
			this.colID.VisibleIndex = 0;
			this.colID.Width = 40;
			this.colSG.FieldName = "SG";
			this.colSG.Name = "colSG";
			this.colSG.Visible = true;
			this.colSG.VisibleIndex = 1;
			this.colSG.Width = 24;
			this.colData_carico.Caption = "Carico";
			this.colData_carico.FieldName = "Data_carico";
			this.colData_carico.Name = "colData_carico";
			this.colData_carico.Visible = true;
			this.colData_carico.VisibleIndex = 2;
			this.colData_carico.Width = 69;
			this.colDDT.FieldName = "DDT";
			this.colDDT.Name = "colDDT";
			this.colDDT.Visible = true;
			this.colDDT.VisibleIndex = 3;
			this.colDDT.Width = 62;
			this.colAIC.FieldName = "AIC";
			this.colAIC.Name = "colAIC";
			this.colAIC.Visible = true;
			this.colAIC.VisibleIndex = 4;
			this.colAIC.Width = 77;
			this.colSerialnum.Caption = "Matricola";
			this.colSerialnum.FieldName = "Serialnum";
			this.colSerialnum.Name = "colSerialnum";
			this.colSerialnum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)
			});
			this.colSerialnum.Visible = true;
			this.colSerialnum.VisibleIndex = 5;
			this.colSerialnum.Width = 99;
			this.colLotto.FieldName = "Lotto";
			this.colLotto.Name = "colLotto";
			this.colLotto.Visible = true;
			this.colLotto.VisibleIndex = 6;
			this.colLotto.Width = 98;
			this.colLitri.FieldName = "Litri";
			this.colLitri.Name = "colLitri";
			this.colLitri.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Litri", "{0:n0}")
			});
			this.colLitri.Visible = true;
			this.colLitri.VisibleIndex = 7;
			this.colLitri.Width = 54;
			this.colGiacenza.Caption = "Giacenza";
			this.colGiacenza.FieldName = "Giacenza";
			this.colGiacenza.Name = "colGiacenza";
			this.colGiacenza.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "Giacenza", "{0:n0}")
			});
			this.colGiacenza.Visible = true;
			this.colGiacenza.VisibleIndex = 8;
			this.colGiacenza.Width = 54;
			this.colData_erogazione.Caption = "Erogazione";
			this.colData_erogazione.FieldName = "Data_erogazione";
			this.colData_erogazione.Name = "colData_erogazione";
			this.colData_erogazione.Visible = true;
			this.colData_erogazione.VisibleIndex = 9;
			this.colData_erogazione.Width = 69;
			this.colCodFisc.Caption = "CF Assistito";
			this.colCodFisc.FieldName = "CodFisc";
			this.colCodFisc.Name = "colCodFisc";
			this.colCodFisc.Visible = true;
			this.colCodFisc.VisibleIndex = 10;
			this.colCodFisc.Width = 92;
			this.colGiorniEsercizio.Caption = "GG Esercizio";
			this.colGiorniEsercizio.FieldName = "GiorniEsercizio";
			this.colGiorniEsercizio.Name = "colGiorniEsercizio";
			this.colGiorniEsercizio.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "GiorniEsercizio", "{0:n0}")
			});
			this.colGiorniEsercizio.Visible = true;
			this.colGiorniEsercizio.VisibleIndex = 11;
			this.colGiorniEsercizio.Width = 68;
			this.colData_rientro.Caption = "Rientro";
			this.colData_rientro.FieldName = "Data_rientro";
			this.colData_rientro.Name = "colData_rientro";
			this.colData_rientro.Visible = true;
			this.colData_rientro.VisibleIndex = 12;
			this.colData_rientro.Width = 70;
			this.gridView2.GridControl = this.GV_PRODOTTI;
			this.gridView2.Name = "gridView2";
			this.dxValidationForm.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
			this.RB_OPERAZIONE.EditValue = "data_erogazione is null";
			this.RB_OPERAZIONE.Location = new System.Drawing.Point(12, 18);
			this.RB_OPERAZIONE.Name = "RB_OPERAZIONE";
			this.RB_OPERAZIONE.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem("data_erogazione is null", "Bombole disponibili"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("data_erogazione is not null AND data_rientro is null", "Bombole in esercizio non rientrate"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("data_rientro is not null AND data_recupero is null", "Bombole rientrate e non ritirate HCP")
			});
			this.RB_OPERAZIONE.Size = new System.Drawing.Size(589, 24);
			this.RB_OPERAZIONE.TabIndex = 37;
			conditionValidationRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule.ErrorText = "Indicare chi ritira i prodotti";
			this.dxValidationForm.SetValidationRule(this.RB_OPERAZIONE, conditionValidationRule);
			this.RB_OPERAZIONE.SelectedIndexChanged += new System.EventHandler(RB_OPERAZIONE_SelectedIndexChanged);
			this.GV_DISPONIBILITA.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
			gridLevelNode3.RelationName = "Level1";
			this.GV_DISPONIBILITA.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[]
			{
				gridLevelNode3
			});
			this.GV_DISPONIBILITA.Location = new System.Drawing.Point(10, 459);
			this.GV_DISPONIBILITA.LookAndFeel.SkinName = "VS2010";
			this.GV_DISPONIBILITA.MainView = this.gridView3;
			this.GV_DISPONIBILITA.Name = "GV_DISPONIBILITA";
			this.GV_DISPONIBILITA.Size = new System.Drawing.Size(976, 156);
			this.GV_DISPONIBILITA.TabIndex = 38;
			this.GV_DISPONIBILITA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView3,
				this.gridView4
			});
			this.gridView3.ActiveFilterEnabled = false;
			this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.colDistretto,
				this.colComune,
				this.colFarmacia,
				this.colIndirizzo,
				this.colTelefono,
				this.colBombole
			});
			this.gridView3.GridControl = this.GV_DISPONIBILITA;
			this.gridView3.Name = "gridView3";
			this.gridView3.OptionsBehavior.Editable = false;
			this.gridView3.OptionsBehavior.ReadOnly = true;
			this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView3.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
			this.gridView3.OptionsView.ShowDetailButtons = false;
			this.gridView3.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridView3.OptionsView.ShowGroupPanel = false;
			this.gridView3.ViewCaptionHeight = 15;
			this.colDistretto.FieldName = "Distretto";
			this.colDistretto.Name = "colDistretto";
			this.colDistretto.Visible = true;
			this.colDistretto.VisibleIndex = 0;
			this.colDistretto.Width = 62;
			this.colComune.FieldName = "Comune";
			this.colComune.Name = "colComune";
			this.colComune.Visible = true;
			this.colComune.VisibleIndex = 1;
			this.colComune.Width = 69;
			this.colFarmacia.FieldName = "Farmacia";
			this.colFarmacia.Name = "colFarmacia";
			this.colFarmacia.Visible = true;
			this.colFarmacia.VisibleIndex = 2;
			this.colFarmacia.Width = 206;
			this.colIndirizzo.FieldName = "Indirizzo";
			this.colIndirizzo.Name = "colIndirizzo";
			this.colIndirizzo.Visible = true;
			this.colIndirizzo.VisibleIndex = 3;
			this.colIndirizzo.Width = 122;
			this.colTelefono.FieldName = "Telefono";
			this.colTelefono.Name = "colTelefono";
			this.colTelefono.Visible = true;
			this.colTelefono.VisibleIndex = 4;
			this.colTelefono.Width = 73;
			this.colBombole.FieldName = "Bombole";
			this.colBombole.Name = "colBombole";
			this.colBombole.Visible = true;
			this.colBombole.VisibleIndex = 5;
			this.colBombole.Width = 60;
			this.gridView4.GridControl = this.GV_DISPONIBILITA;
			this.gridView4.Name = "gridView4";
			this.BT_CERCA.Image = BrivoVio.Properties.Resources.magnifier;
			this.BT_CERCA.Location = new System.Drawing.Point(10, 417);
			this.BT_CERCA.Name = "BT_CERCA";
			this.BT_CERCA.Size = new System.Drawing.Size(241, 36);
			this.BT_CERCA.TabIndex = 39;
			this.BT_CERCA.Text = "Verifica disponibilità in altre Farmacie";
			this.BT_CERCA.Click += new System.EventHandler(BT_CERCA_Click);
			this.BT_LOADBOLLE.Image = (System.Drawing.Image)resources.GetObject("BT_LOADBOLLE.Image");
			this.BT_LOADBOLLE.Location = new System.Drawing.Point(607, 12);
			this.BT_LOADBOLLE.Name = "BT_LOADBOLLE";
			this.BT_LOADBOLLE.Size = new System.Drawing.Size(244, 36);
			this.BT_LOADBOLLE.TabIndex = 40;
			this.BT_LOADBOLLE.Text = "Carica bolle di consegna";
			this.BT_LOADBOLLE.Click += new System.EventHandler(BT_LOADBOLLE_Click);
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.IndianRed;
			this.label1.Location = new System.Drawing.Point(13, 51);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(469, 13);
			this.label1.TabIndex = 41;
			this.label1.Text = "Cliccare due volte sulla riga corrispondente alla bombola da erogare o per visualizzarne  i dettagli";
			this.BT_CLOSE.CausesValidation = false;
			this.BT_CLOSE.Image = BrivoVio.Properties.Resources.Close;
			this.BT_CLOSE.Location = new System.Drawing.Point(879, 12);
			this.BT_CLOSE.Name = "BT_CLOSE";
			this.BT_CLOSE.Size = new System.Drawing.Size(107, 36);
			this.BT_CLOSE.TabIndex = 42;
			this.BT_CLOSE.Text = "Chiudi";
			this.BT_CLOSE.Click += new System.EventHandler(BT_CLOSE_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1000, 647);
			base.Controls.Add(this.BT_CLOSE);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.BT_LOADBOLLE);
			base.Controls.Add(this.BT_CERCA);
			base.Controls.Add(this.GV_DISPONIBILITA);
			base.Controls.Add(this.RB_OPERAZIONE);
			base.Controls.Add(this.GV_PRODOTTI);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.LookAndFeel.SkinName = "Office 2013";
			base.LookAndFeel.UseDefaultLookAndFeel = false;
			base.Name = "O2Gassoso";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Ossigeno Gassoso";
			this.DoubleClick += new System.EventHandler(O2Gas_DoubleClick);
			((System.ComponentModel.ISupportInitialize)this.GV_PRODOTTI).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridView2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ProdottiBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)this.FarmacieBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dxValidationForm).EndInit();
			((System.ComponentModel.ISupportInitialize)this.RB_OPERAZIONE.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.StoricoBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)this.GV_DISPONIBILITA).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridView3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridView4).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
