/*
 * Lists the dispensings of one pharmacy for a chosen year, month and branca, loaded from the web
 * service, and turns them into a printed invoice, an electronic invoice XML file and an attachment
 * list. BT_UPDATE_Click is the central reload, and most other handlers call it again after they
 * change data. It rebuilds the path in FileFattura, refills the grid and sets which buttons are
 * enabled. StampaFattura later writes the XML to that path, so a load must come before any print.
 * m_idfarma and m_farmacia are set by the constructor and changed by LB_FARMACIE, and every load
 * and print reads them.
 */
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Base;
using BrivoVio.it.telreto.www;

namespace BrivoVio
{
    public class ListaErogazioni : XtraForm
    {
        /// <summary>
        /// Web service client used for every load, mark and reset in this form.
        /// </summary>
        private WSTelreto m_ws;
        private wsLogin m_user;
        /// <summary>
        /// Pharmacy id kept as a string. Each load converts it with Convert.ToInt32, so it must
        /// hold a numeric value.
        /// </summary>
        private string m_idfarma;
        private Farmacie m_farmacia;
        /// <summary>
        /// Null until the first BT_UPDATE_Click. It then holds either the month folder or the full
        /// XML file path, depending on whether m_farmacia is set.
        /// </summary>
        private string FileFattura;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl GV_Erogazioni;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private System.Windows.Forms.BindingSource ListaErogazioniBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn IDPT;
        private DevExpress.XtraGrid.Columns.GridColumn colDataErogazione;
        private DevExpress.XtraGrid.Columns.GridColumn IDRicetta;
        private DevExpress.XtraGrid.Columns.GridColumn Progressivo;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colOperatore;
        private System.Windows.Forms.BindingSource anniBindingSource;
        private DevExpress.XtraEditors.ComboBoxEdit CB_MESI;
        private DevExpress.XtraEditors.SimpleButton BT_UPDATE;
        private DevExpress.XtraEditors.SimpleButton BT_CLOSE;
        private DevExpress.XtraGrid.Columns.GridColumn colCodfisc;
        private DevExpress.XtraGrid.Columns.GridColumn Imponibile;
        private DevExpress.XtraEditors.LookUpEdit LB_FARMACIE;
        private System.Windows.Forms.BindingSource farmacieBindingSource;
        private System.Windows.Forms.BindingSource patologieBindingSource;
        private DevExpress.XtraEditors.LabelControl LB_MSG;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BT_STAMPA;
        private DevExpress.XtraEditors.ComboBoxEdit CB_ANNO;
        /// <summary>
        /// Unbound integer column. Its text comes from gridView5_CustomColumnDisplayText, and
        /// gridView5_RowCellStyle colours it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn RowNum;
        private DevExpress.XtraEditors.CheckEdit CB_DAFATTURARE;
        private DevExpress.XtraEditors.SimpleButton BT_RISTAMPA;
        private DevExpress.XtraGrid.Columns.GridColumn Fatturata;
        private DevExpress.XtraEditors.SimpleButton BT_STAMPA_ELENCO;
        private DevExpress.XtraEditors.SimpleButton BT_AZZERA;
        /// <summary>
        /// Its values are branca codes compared as strings ("50", "13", "28") across the form.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit CB_PATOLOGIA;
        private DevExpress.XtraGrid.Columns.GridColumn IVA;
        private DevExpress.XtraGrid.Columns.GridColumn Lordo;
        private DevExpress.XtraEditors.SimpleButton BT_RIEPILOGO;
        private DevExpress.XtraEditors.SimpleButton BT_RIEPILOGOCF;

        /// <summary>
        /// Fills the year list with the current year and the three before it. For 2024 the loop
        /// gives 2024, 2023, 2022 and 2021, replacing the years set by the designer.
        /// </summary>
        public ListaErogazioni(WSTelreto ws, wsLogin user, Farmacie farmacia, string idfarma)
        {
            InitializeComponent();
            Text = string.Format("Elenco Erogazioni effettuate - BrivoVio rel.{0}",Program.release);
            m_ws = ws;
            m_user = user;
            m_farmacia = farmacia;
            m_idfarma = idfarma;

            DateTime now = DateTime.Now;
            int thisYear = now.Year;
            this.CB_ANNO.Properties.Items.Clear();
            for (int i = thisYear; i > (thisYear - 4); i--)
            {
                this.CB_ANNO.Properties.Items.Add(i);
            }
            this.CB_ANNO.SelectedIndex = 0;
            int thisMonth = now.Month;
            // The month items run Gennaio to Dicembre in order, so index = month - 1. Every
            // handler reads the month back as SelectedIndex + 1.
            this.CB_MESI.SelectedIndex = thisMonth - 1;

            // No branca is selected yet, so BT_UPDATE stays disabled (designer default) until
            // CB_PATOLOGIA_EditValueChanged runs.
            patologieBindingSource.DataSource = ws.LoadPatologie(m_user.Prov, null);

            LB_FARMACIE.Visible = false;
            // Only these two roles see the pharmacy picker. For other users m_idfarma stays as
            // passed in.
            if (m_user.Funzione.Equals("SUPER") || m_user.Funzione.Equals("admin"))
            {
                farmacieBindingSource.DataSource = ws.LoadFarmacie(m_user.Prov, null);
                LB_FARMACIE.Visible = true;
            }

        }

        /// <summary>
        /// Numbers the "#" column from the data-source index, so data row 0 shows "1". Because the
        /// number follows the list position rather than the screen position, sorting moves the
        /// numbers along with their rows.
        /// </summary>
        private void gridView5_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.Caption == "#")
                e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
        }

        private void GV_Erogazioni_Click(object sender, EventArgs e)
        {
            string idpt = (string)gridView5.GetFocusedRowCellValue("IDPT");
            bool nonFatturare = (bool)gridView5.GetFocusedRowCellValue("noFattura");
            
            MessageBox.Show(string.Format("PT ={0} NoFattura={1}", idpt, nonFatturare));
        }

        /// <summary>
        /// Opens the edit dialog for the focused row's IDRicetta and then reloads, so changes or
        /// deletions made in the dialog show up. A null or empty id does nothing except restore the
        /// cursor.
        /// </summary>
        private void GV_Erogazioni_DoubleClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            string id = (string)gridView5.GetFocusedRowCellValue("IDRicetta");
            LB_MSG.Text = "";
            if (!string.IsNullOrEmpty(id))
            {
                Erogazione dlgListaE = new Erogazione(m_ws, m_user, id);
                dlgListaE.ShowDialog();
                BT_UPDATE_Click(null, null);
            }
            this.Cursor = Cursors.Default;
        }

        private void BT_UPDATE_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            BT_RIEPILOGO.Enabled = false;
            BT_RIEPILOGOCF.Enabled = false;

            // The year items are ints added in the constructor, so this converts directly.
            // CB_ANNO.Text is used below for the folder and file names.
            int anno = Convert.ToInt32(CB_ANNO.EditValue);
            int mese = CB_MESI.SelectedIndex+1;
            string branca = CB_PATOLOGIA.EditValue.ToString();

            string destFolder = "PresidiDiabetici";
            if (CB_PATOLOGIA.EditValue.Equals("50")) destFolder = "AlimentiCeliachia";
            else if (CB_PATOLOGIA.EditValue.Equals("13")) destFolder = "Nefrologia";
            // Builds the month folder, e.g. C:/BrivoVio/AlimentiCeliachia/2024/03 for branca 50,
            // year 2024 and March. The XML, its stylesheet and the "Visualizza" check all depend
            // on this one path.
            FileFattura = string.Format("C:/BrivoVio/{0}/{1}/{2}", destFolder, CB_ANNO.Text, mese.ToString().PadLeft(2, '0'));
            // CreateDirectory does nothing when the folder already exists. It must run before the
            // stylesheet copy just below, which writes into this folder. That copy is needed
            // because the XML names its stylesheet by a bare relative href.
            System.IO.Directory.CreateDirectory(FileFattura);
            // The file name is IT + partita IVA + "_" + pharmacy code padded to five digits, e.g.
            // code "123" gives IT<piva>_00123.xml. Printing again for the same month overwrites
            // it. Users with no pharmacy of their own (SUPER, admin, AIR) get no file name until
            // SUPER or admin picks one in LB_FARMACIE.
            if (m_farmacia != null) FileFattura += string.Format("/IT{0}_{1}.xml", m_farmacia.Piva, m_farmacia.Codice.PadLeft(5, '0'));


            // trasferisco il file fatturapa_v1.2.xsl nella cartella fattura se non c'è
            if (File.Exists(@"C:\BrivoVio\fatturapa_v1.2.xsl") && !File.Exists(string.Format("C:/BrivoVio/{0}/{1}/{2}/fatturapa_v1.2.xsl", destFolder, CB_ANNO.Text, mese.ToString().PadLeft(2, '0'))))
                File.Copy(@"C:\BrivoVio\fatturapa_v1.2.xsl", string.Format("C:/BrivoVio/{0}/{1}/{2}/fatturapa_v1.2.xsl", destFolder, CB_ANNO.Text, mese.ToString().PadLeft(2, '0')));



            // With no m_farmacia, FileFattura is still the folder path. File.Exists returns false
            // for a directory, so "Visualizza" stays disabled.
            BT_RISTAMPA.Enabled = File.Exists(FileFattura);

            if (CB_DAFATTURARE.Checked)
            {
                // Checkbox selection lets the user tick rows. StampaFattura then passes the ticked
                // rows to SetNonFatturare.
                gridView5.OptionsSelection.MultiSelect = true;
                gridView5.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                // The last argument true asks for the to-invoice list. The else branch passes
                // false.
                ListaErogazioniBindingSource.DataSource = m_ws.DDR_ListaErogazioni(m_user.Prov, Convert.ToInt32(m_idfarma), anno, mese, null, branca, 0, true);
                gridView5.RefreshData();

                // "Stampa Fattura" follows this load's rows. The other buttons are only enabled
                // here, never disabled, so they keep their state from earlier loads until the
                // branca changes.
                BT_STAMPA.Enabled = false;
                if (gridView5.DataRowCount > 0)
                {
                    BT_STAMPA.Enabled = true;
                    BT_STAMPA_ELENCO.Enabled = true;
                    BT_AZZERA.Enabled = true;
                    BT_RIEPILOGO.Enabled = IsAIR();
                    BT_RIEPILOGOCF.Enabled = IsAIR();
                }
            }
            else
            {
                // In plain list mode there is no ticking, and "Stampa Fattura" is always disabled.
                gridView5.OptionsSelection.MultiSelect = false;
                gridView5.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                ListaErogazioniBindingSource.DataSource = m_ws.DDR_ListaErogazioni(m_user.Prov, Convert.ToInt32(m_idfarma), anno, mese, null, branca, 0, false);
                gridView5.RefreshData();
                BT_STAMPA.Enabled = false;
                if (gridView5.DataRowCount > 0)
                {
                    BT_STAMPA_ELENCO.Enabled = true;
                    BT_AZZERA.Enabled = true;
                    BT_RIEPILOGO.Enabled = IsAIR();
                    BT_RIEPILOGOCF.Enabled = IsAIR();
                }


            }



            this.Cursor = Cursors.Default;
        }

        private void BT_CLOSE_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LB_FARMACIE_EditValueChanged(object sender, EventArgs e)
        {
            // Later loads and prints use the chosen pharmacy: its id, and its record for the file
            // name, the XML's seller data and the list's heading.
            m_idfarma = LB_FARMACIE.EditValue.ToString();
            // Nothing reloads here. FileFattura and the grid still reflect the previous pharmacy
            // until BT_UPDATE_Click runs again.
            m_farmacia = m_ws._LoadFarmacia(m_user.Prov, m_idfarma);
        }

        /// <summary>
        /// Runs in order: optional marking, the invoice dialog, the printed invoice, the XML file,
        /// and for a new invoice the SetFattura mark; then it offers the attachment list. It is
        /// called with nuova = true from BT_STAMPA_Click.
        /// </summary>
        private void StampaFattura(bool nuova)
        {
            string branca = CB_PATOLOGIA.EditValue.ToString();
            int mese = CB_MESI.SelectedIndex + 1;
            if (nuova)
            {
                // Ticked rows are sent to SetNonFatturare before DDR_LoadFattura runs below, so
                // the marks are already stored when the invoice data is fetched.
                int[] SelRow = gridView5.GetSelectedRows();
                for (int i = 0; i < SelRow.Length; i++)
                {
                    DDR_Erogazione d = (DDR_Erogazione)gridView5.GetRow(SelRow[i]);
                    m_ws.SetNonFatturare(m_user.Prov, d.IDRicetta);
                }
            }
            DlgFattura dlgFattura = new DlgFattura();
            NSO nso = m_ws.FAR_NSO(m_user.Prov, m_idfarma, Convert.ToInt32(CB_ANNO.EditValue), mese, branca);
            // Pre-fills the NSO order fields only when the service returns an order number.
            // Otherwise the dialog opens with them empty.
            if (nso != null && !string.IsNullOrEmpty(nso.Ordine_nso))
            {
                dlgFattura.TB_ORDINENSO.Text = nso.Ordine_nso;
                dlgFattura.DE_DATANSO.DateTime = Convert.ToDateTime(nso.Data_nso);
                dlgFattura.TB_COMMESSANSO.Text = nso.Commessa;
            }

            // Cancelling skips the report, the XML and SetFattura, but the attachment-list
            // question below is still asked.
            if (dlgFattura.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;

                string IBAN = "";
                Banche b = m_ws.CoordinateBancarie(m_user.Prov, m_idfarma);
                if (b != null)
                {
                    // AIR branche use the celiachia IBAN when one is set, otherwise the diabetici
                    // IBAN. If neither is set, IBAN stays "" and the XML gets no payment block.
                    if (IsAIR() && !string.IsNullOrEmpty(b.IBAN_Celiachia))
                        IBAN = b.IBAN_Celiachia;
                    else if (!string.IsNullOrEmpty(b.IBAN_Diabetici))
                        IBAN = b.IBAN_Diabetici;
                }
                ASL asl = m_ws.LoadASL(m_user.Prov);
                FatturaDDR report = new FatturaDDR(dlgFattura.TB_FATTURAN.Text, dlgFattura.TB_DATA.Text, branca, IBAN);
                report.LB_PERIODO.Text = string.Format("{0} {1}", CB_MESI.EditValue, CB_ANNO.EditValue);
                report.bindingSource1.DataSource = m_ws.DDR_LoadFattura(m_user.Prov, Convert.ToInt32(CB_ANNO.EditValue), mese, Convert.ToInt32(m_idfarma), branca, nuova);
                report.LB_ASL.Text = m_user.ASP;
                report.LB_INDIRIZZO.Text = asl.Indirizzo;
                report.LB_PIVA.Text = string.Format("P.IVA: {0}", asl.PIVA);
                report.LB_IPA.Text = string.Format("Cod. IPA: {0}", asl.CodUnivoco);
                report.LB_COMUNE.Text = string.Format("{0} {1} ({2})", asl.Cap, asl.Comune, asl.Provincia);
                if (!string.IsNullOrEmpty(dlgFattura.TB_ORDINENSO.Text))
                {
                    report.LB_ORDINENSO.Text = dlgFattura.TB_ORDINENSO.Text.TrimEnd();
                    // Reorders the dd/MM/yyyy text to ISO form, so "05/03/2024" gives
                    // "2024-03-05". Text shorter than ten characters makes Substring throw.
                    report.LB_DATANSO.Text = string.Format("{0}-{1}-{2}", dlgFattura.DE_DATANSO.Text.Substring(6, 4), dlgFattura.DE_DATANSO.Text.Substring(3, 2), dlgFattura.DE_DATANSO.Text.Substring(0, 2));
                    report.LB_COMMESSANSO.Text = dlgFattura.TB_COMMESSANSO.Text.TrimEnd();
                }
                using (ReportPrintTool printTool = new ReportPrintTool(report))
                {
                    printTool.Report.CreateDocument(false);
                    // The preview is modal, so the XML is written only after the user closes it.
                    printTool.ShowPreviewDialog();

                    // Creo la fattura elettronica per la ASP
                    DDR_CreaFatturaElettronica((DDR_Fattura)report.bindingSource1.DataSource, dlgFattura.TB_FATTURAN, dlgFattura.TB_DATA, IBAN, dlgFattura.TB_ORDINENSO.Text, dlgFattura.DE_DATANSO.Text, dlgFattura.TB_COMMESSANSO.Text);


                }
                // Runs after the XML exists, and only for a new invoice.
                if (nuova)
                    m_ws.SetFattura(m_user.Prov, m_idfarma, Convert.ToInt32(CB_ANNO.EditValue), mese, (string)CB_PATOLOGIA.EditValue);
            }
            this.Cursor = Cursors.Default;

            DialogResult ris = MessageBox.Show("Vuoi stampare l'elenco delle erogazioni da allegare alla fattura?", "Stampa elenco", MessageBoxButtons.YesNo);
            if (ris == DialogResult.Yes)
            {
                // Month is not padded here, so March 2024 gives "3/2024".
                string periodo = string.Format("{0}/{1}", mese, Convert.ToInt32(CB_ANNO.EditValue));
                // Replaces the grid contents with the list for this period. BT_STAMPA_ELENCO_Click
                // then prints whatever the grid now holds.
                ListaErogazioniBindingSource.DataSource = m_ws.DDR_ListaErogazioni(m_user.Prov, Convert.ToInt32(m_idfarma), Convert.ToInt32(CB_ANNO.EditValue), mese, periodo, branca, 0, false);
                gridView5.RefreshData();
                BT_STAMPA_ELENCO_Click(null, null);
            }

            BT_RIEPILOGO.Enabled = IsAIR();
            BT_RIEPILOGOCF.Enabled = IsAIR();
        }

        /// <summary>
        /// True for branca "50" or "13", the same two codes that get their own folders in
        /// BT_UPDATE_Click.
        /// </summary>
        private bool IsAIR()
        {
            string branca = CB_PATOLOGIA.EditValue.ToString();
            // se e AIR abilito il riepilogo
            if (branca.Equals("50") || branca.Equals("13"))
                return true;
            return false;
        }

        private void BT_STAMPA_Click(object sender, EventArgs e)
        {
            StampaFattura(true);
        }

        /// <summary>
        /// Writes the FatturaPA 1.2 XML (versione FPA12) to FileFattura, replacing any earlier
        /// file. The header holds transmission data, the pharmacy as seller and the ASL as buyer.
        /// The body holds the document data, an optional order block, one detail line and one
        /// summary per VAT line, and an optional payment block. It needs m_farmacia and a
        /// FileFattura that ends in the file name set by BT_UPDATE_Click.
        /// </summary>
        private void DDR_CreaFatturaElettronica(DDR_Fattura DatiFattura, TextEdit TB_NUM, DateEdit TB_DATA, string IBAN , string Ordine_NSO, string Data_NSO, string Commessa_NSO)
        {
            ASL asl = m_ws.LoadASL(m_user.Prov);

            int mese = CB_MESI.SelectedIndex + 1;

            XmlTextWriter writer = new XmlTextWriter(FileFattura, System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.Indented;

            // Passing false writes standalone="no" in the XML declaration.
            writer.WriteStartDocument(false);
            string valore = @"type=""text/xsl"" href=""fatturapa_v1.2.xsl""";
            // Links the stylesheet that BT_UPDATE_Click copies into the same folder, so the file
            // renders when it is opened in a browser.
            writer.WriteProcessingInstruction("xml-stylesheet", valore);
            // The prefixed root name and its xmlns:p attribute are written as literal strings.
            // Child elements below are written unqualified.
            writer.WriteStartElement("p:FatturaElettronica");
            writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            writer.WriteAttributeString("xmlns:ds", "http://www.w3.org/2000/09/xmldsig#");
            writer.WriteAttributeString("versione", "FPA12");
            writer.WriteAttributeString("xmlns:p", "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2");

            // Fattura Informazioni
            writer.WriteComment("Fattura Elettronica - BrivoVio 2.5");
            writer.WriteStartElement("FatturaElettronicaHeader");

            // DatiTrasmissione
            writer.WriteStartElement("DatiTrasmissione", null);
            writer.WriteStartElement("IdTrasmittente", null);

            writer.WriteElementString("IdPaese", null, "IT");

            // The transmitter is identified by the pharmacy's codice fiscale, while the seller
            // block below uses its partita IVA.
            writer.WriteElementString("IdCodice", null, m_farmacia.Codfisc);
            writer.WriteEndElement();
            // Five-digit pharmacy code, last two digits of the year, two-digit month, last digit of
            // the branca. Code "123", year 2024, March and branca 50 give "0012324" + "03" + "0" =
            // "0012324030", so each branca's invoice of the month has its own value.
            writer.WriteElementString("ProgressivoInvio", null, string.Format("{0}{1}{2}{3}", m_farmacia.Codice.PadLeft(5, '0'), CB_ANNO.Text.Substring(2), mese.ToString().PadLeft(2, '0'), CB_PATOLOGIA.EditValue.ToString().Substring(1)));

            writer.WriteElementString("FormatoTrasmissione", null, "FPA12");

            // The recipient code is the ASL's CodUnivoco, the same value printed as "Cod. IPA" on
            // the reports.
            writer.WriteElementString("CodiceDestinatario", null, asl.CodUnivoco);
            writer.WriteEndElement();

            // Cedente / Prestatore (Farmacia)
            writer.WriteStartElement("CedentePrestatore", null);
            writer.WriteStartElement("DatiAnagrafici",null);
            writer.WriteStartElement("IdFiscaleIVA",null);
            writer.WriteElementString("IdPaese", null, "IT");
            writer.WriteElementString("IdCodice", null, m_farmacia.Piva);
            writer.WriteEndElement();

            // CodiceFiscale is written only when it differs from the partita IVA.
            if (!m_farmacia.Codfisc.Equals(m_farmacia.Piva))
                writer.WriteElementString("CodiceFiscale", null, m_farmacia.Codfisc);
            writer.WriteStartElement("Anagrafica",null);
            writer.WriteElementString("Denominazione", null, m_farmacia.Ragsoc);
            writer.WriteEndElement();
            writer.WriteElementString("RegimeFiscale",null, "RF01");
            writer.WriteEndElement();
            writer.WriteStartElement("Sede",null);
            writer.WriteElementString("Indirizzo", null, m_farmacia.Indirizzo);
            writer.WriteElementString("CAP", null, m_farmacia.Cap);

            // "Siracusa (SR)" splits into "Siracusa ", "SR" and "", so Comune keeps the trailing
            // space. Without parentheses there is one part, and the ASL province is used instead.
            string[] spl = m_farmacia.Localita.Split('(', ')');
            if (spl.Length > 1)
            {
                writer.WriteElementString("Comune", null, spl[0]);
                writer.WriteElementString("Provincia", null, spl[1]);
            }
            else
            {
                writer.WriteElementString("Comune", null, m_farmacia.Localita);
                writer.WriteElementString("Provincia", null, asl.Provincia);
            }
            
            writer.WriteElementString("Nazione", null, "IT");
            writer.WriteEndElement();
            writer.WriteEndElement();

            // Cessionario / Committente (ASP)
            writer.WriteStartElement("CessionarioCommittente",null);
            writer.WriteStartElement("DatiAnagrafici",null);
            // The buyer's CodiceFiscale is filled from the ASL's PIVA field.
            writer.WriteElementString("CodiceFiscale", null, asl.PIVA);
            writer.WriteStartElement("Anagrafica",null);
            writer.WriteElementString("Denominazione", null, asl.Ragsoc);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteStartElement("Sede",null);
            writer.WriteElementString("Indirizzo", null, asl.Indirizzo);
            writer.WriteElementString("CAP", null, asl.Cap);
            writer.WriteElementString("Comune", null, asl.Comune);
            writer.WriteElementString("Provincia", null, asl.Provincia);
            writer.WriteElementString("Nazione", null, "IT");
            writer.WriteEndElement();
            writer.WriteEndElement();

            writer.WriteEndElement();

            // Fattura Generali / Ordine

            writer.WriteStartElement("FatturaElettronicaBody");
            writer.WriteStartElement("DatiGenerali",null);
            writer.WriteStartElement("DatiGeneraliDocumento",null);
            writer.WriteElementString("TipoDocumento", null, "TD01");
            writer.WriteElementString("Divisa", null, "EUR");
            // Same dd/MM/yyyy to yyyy-MM-dd reordering as for the NSO date. The invoice date comes
            // from the dialog's date text.
            writer.WriteElementString("Data", null, string.Format("{0}-{1}-{2}", TB_DATA.Text.Substring(6, 4), TB_DATA.Text.Substring(3, 2), TB_DATA.Text.Substring(0, 2)));
            writer.WriteElementString("Numero", null, TB_NUM.Text);
            // The format pads to six integer digits, so 123.4 gives "000123.40". The separator
            // follows the current culture, and the Replace turns an Italian comma into the dot the
            // format requires.
            writer.WriteElementString("ImportoTotaleDocumento", null, Convert.ToDecimal(DatiFattura.TotaleDocumento).ToString("000000.00").Replace(',', '.'));
            writer.WriteElementString("Causale", null, DatiFattura.Causale);
            writer.WriteEndElement();
            // elemento facoltitavivo
            if (!string.IsNullOrEmpty(Ordine_NSO))
            {
                writer.WriteStartElement("DatiOrdineAcquisto",null);
                writer.WriteElementString("IdDocumento", null, Ordine_NSO);
                writer.WriteElementString("Data", null, string.Format("{0}-{1}-{2}", Data_NSO.Substring(6, 4), Data_NSO.Substring(3, 2), Data_NSO.Substring(0, 2)));
                writer.WriteElementString("CodiceCommessaConvenzione", null, Commessa_NSO);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteStartElement("DatiBeniServizi",null);
            int i = 1;
            foreach (DDR_LineeIVA l in DatiFattura.Linee)
            {
                writer.WriteStartElement("DettaglioLinee",null);
                writer.WriteElementString("NumeroLinea", null, i.ToString());
                writer.WriteElementString("Descrizione", null, l.Descrizione);
                // Unit and total price are both the line's NettoIva, and no quantity is written.
                // As above, Replace swaps a culture comma for a dot.
                writer.WriteElementString("PrezzoUnitario", null, Convert.ToDecimal(l.NettoIva).ToString().Replace(',', '.'));
                writer.WriteElementString("PrezzoTotale", null, Convert.ToDecimal(l.NettoIva).ToString().Replace(',', '.'));
                writer.WriteElementString("AliquotaIVA", null, Convert.ToDecimal(l.AliquotaIVA).ToString().Replace(',', '.'));
                writer.WriteEndElement();
                i++;
            }

            // calcolo totale imponibile
            decimal imponibile = 0;
            // A second pass over the same lines writes one summary per line, without grouping by
            // rate. It also sums NettoIva into imponibile for the payment amount.
            foreach (DDR_LineeIVA l in DatiFattura.Linee)
            {
                writer.WriteStartElement("DatiRiepilogo",null);
                writer.WriteElementString("AliquotaIVA", null, Convert.ToDecimal(l.AliquotaIVA).ToString().Replace(',', '.'));
                writer.WriteElementString("Arrotondamento", null, "0.00");
                writer.WriteElementString("ImponibileImporto", null, Convert.ToDecimal(l.NettoIva).ToString().Replace(',', '.'));
                imponibile += Convert.ToDecimal(l.NettoIva);
                writer.WriteElementString("Imposta", null, Convert.ToDecimal(l.Imposta).ToString().Replace(',', '.'));
                writer.WriteElementString("EsigibilitaIVA", null, "S");
                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            // Pagamenti
            if (!string.IsNullOrEmpty(IBAN))
            {
                writer.WriteStartElement("DatiPagamento",null);
                writer.WriteElementString("CondizioniPagamento", null, "TP02");
                writer.WriteStartElement("DettaglioPagamento",null);
                writer.WriteElementString("ModalitaPagamento", null, "MP05");
                // The payment due date is the invoice date itself.
                writer.WriteElementString("DataScadenzaPagamento", null, string.Format("{0}-{1}-{2}", TB_DATA.Text.Substring(6, 4), TB_DATA.Text.Substring(3, 2), TB_DATA.Text.Substring(0, 2)));
                // Pays the net total without tax, padded to five integer digits, so 1234.5 gives
                // "01234.50".
                writer.WriteElementString("ImportoPagamento", null, imponibile.ToString("00000.00").Replace(',', '.'));
                writer.WriteElementString("IBAN", null, IBAN);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
            writer.WriteEndElement();

            // Flush and Close must run before the message so the file is complete on disk when the
            // user is told where it is.
            writer.Flush();
            writer.Close();

            MessageBox.Show(string.Format("La fattura elettronica, per l'invio alla ASP, è stata prodotta nella cartella: {0}", FileFattura));
        }

        /// <summary>
        /// Opens the saved XML in Internet Explorer, which applies the linked stylesheet. Quotes
        /// are stripped from the path, and the path is wrapped in quotes so spaces survive.
        /// </summary>
        private void BT_RISTAMPA_Click(object sender, EventArgs e)
        {
            Process myProcess = new Process();
            myProcess.StartInfo.FileName = "iexplore";
            myProcess.StartInfo.Arguments = string.Format("\"{0}\"", FileFattura.Replace("\"", ""));
            myProcess.EnableRaisingEvents = false;
            myProcess.Start();
        }

        private void BT_STAMPA_ELENCO_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            ASL asl = m_ws.LoadASL(m_user.Prov);

            Elenco report = new Elenco();
            // The heading binds to m_farmacia, so it follows the last pharmacy picked in
            // LB_FARMACIE.
            report.bindingSource1.DataSource = m_farmacia;
            // Prints whatever the grid currently holds: the to-invoice list, the full list, or the
            // period list loaded by StampaFattura.
            report.bindingSource2.DataSource = ListaErogazioniBindingSource.DataSource;
            report.LB_ASL.Text = m_user.ASP;
            if (m_user.Prov.Equals("SR"))
                report.LOGO_ASL.Image = Properties.Resources.LOGO_SR;
            else
                report.LOGO_ASL.Image = Properties.Resources.LOGO_EN;

            report.LB_INDIRIZZO.Text = asl.Indirizzo;
            report.LB_PIVA.Text = string.Format("P.IVA: {0}", asl.PIVA);
            report.LB_IPA.Text = string.Format("Cod. IPA: {0}", asl.CodUnivoco);
            report.LB_COMUNE.Text = string.Format("{0} {1} ({2})", asl.Cap, asl.Comune, asl.Provincia);
            // Branche other than 50, 28 and 13 keep the report's own description text.
            if (CB_PATOLOGIA.EditValue.Equals("50"))
                report.LB_DESCRIZIONE.Text = "ELENCO ANALITICO EROGAZIONI DI PRODOTTI DIETETICI PRIVI DI GLUTINE AI SENSI DEL D.A. del 11/03/1999 E SUCCESSIVE MODIFICHE E INTEGRAZIONI";
            else if (CB_PATOLOGIA.EditValue.Equals("28"))
                report.LB_DESCRIZIONE.Text = "ELENCO ANALITICO DELLE EROGAZIONI EFFETTUATE A FAVORE DEI SOGGETTI AFFETTI DA DIABETE MELLITO ( CIRCOLARE ASSESSORIALE N.  469/1989 )";
            else if (CB_PATOLOGIA.EditValue.Equals("13"))
                report.LB_DESCRIZIONE.Text = "ELENCO ANALITICO DELLE EROGAZIONI EFFETTUATE A FAVORE DEI SOGGETTI AFFETTI DA INSUFFICIENZA RENALE CRONICA";
            using (ReportPrintTool printTool = new ReportPrintTool(report))
            {
                printTool.Report.CreateDocument(false);
                printTool.ShowPreviewDialog();
            }
            this.Cursor = Cursors.Default;
        }

        private void CB_DAFATTURARE_CheckedChanged(object sender, EventArgs e)
        {
            // Switching modes reloads at once, so the selection mode and the data always match the
            // checkbox.
            BT_UPDATE_Click(null, null);
        }

        /// <summary>
        /// Clears the grid and disables both print buttons so nothing prints from the previous
        /// branca's rows. It also enables Aggiorna and the mode checkbox, which start disabled.
        /// </summary>
        private void CB_PATOLOGIA_EditValueChanged(object sender, EventArgs e)
        {
            this.BT_STAMPA_ELENCO.Enabled = false;
            this.BT_STAMPA.Enabled = false;
            this.BT_UPDATE.Enabled = true;
            this.CB_DAFATTURARE.Enabled = true;
            ListaErogazioniBindingSource.DataSource = null;
            gridView5.RefreshData();
        }

        private void BT_AZZERA_Click(object sender, EventArgs e)
        {
            int mese = CB_MESI.SelectedIndex + 1;
            // Clears the invoice mark for this pharmacy, month and branca without asking for
            // confirmation, then reloads so the rows show as not invoiced.
            m_ws.ReSetFattura(m_user.Prov, m_idfarma,Convert.ToInt32(CB_ANNO.EditValue) , mese, (string)CB_PATOLOGIA.EditValue);
            BT_UPDATE_Click(null, null);
        }

        private void BT_RIEPILOGO_Click(object sender, EventArgs e)
        {
            int mese = CB_MESI.SelectedIndex + 1;
            // The summary dialogs get month, year and branca but no pharmacy id.
            AIRDettaglio dlgAIRDett = new AIRDettaglio(m_ws, m_user, mese, Convert.ToInt32(CB_ANNO.EditValue),CB_PATOLOGIA.EditValue.ToString());
            dlgAIRDett.ShowDialog();
        }

        private void BT_RIEPILOGOCF_Click(object sender, EventArgs e)
        {
            int mese = CB_MESI.SelectedIndex + 1;
            AIRDettxCF dlgAIRDettCF = new AIRDettxCF(m_ws, m_user, mese, Convert.ToInt32(CB_ANNO.EditValue), CB_PATOLOGIA.EditValue.ToString());
            dlgAIRDettCF.ShowDialog();
        }

        /// <summary>
        /// Colours only the "#" cell. A non-empty Fatturata gives steel blue. Otherwise Completa
        /// decides: true gives light green, while false or null gives dark orange. Completa is read
        /// only for rows that are not invoiced.
        /// </summary>
        private void gridView5_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            bool completa = false;
            bool fatturata = false;
            if (!Convert.IsDBNull(View.GetRowCellValue(e.RowHandle, "Fatturata")) && !string.IsNullOrEmpty((string)View.GetRowCellValue(e.RowHandle, "Fatturata")))
                fatturata = true;
            else if (!Convert.IsDBNull(View.GetRowCellValue(e.RowHandle, "Completa")) && View.GetRowCellValue(e.RowHandle, "Completa") != null)
                completa = (bool)View.GetRowCellValue(e.RowHandle, "Completa");
            if (e.Column.FieldName == "RowNum")
            {
                if (fatturata)
                {
                    e.Appearance.BackColor = Color.SteelBlue;
                    e.Appearance.ForeColor = Color.White;
                    return;
                }
                
                e.Appearance.BackColor = completa ? Color.LightGreen : Color.DarkOrange;
                e.Appearance.ForeColor = completa ? Color.Black : Color.White;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. The grid control wires only DoubleClick, and gridView5
        /// wires RowCellStyle and CustomColumnDisplayText. The title and year items set here are
        /// replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaErogazioni));
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.GV_Erogazioni = new DevExpress.XtraGrid.GridControl();
            this.ListaErogazioniBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodfisc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDPT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataErogazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDRicetta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Progressivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperatore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Imponibile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Lordo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Fatturata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.anniBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CB_MESI = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BT_UPDATE = new DevExpress.XtraEditors.SimpleButton();
            this.BT_CLOSE = new DevExpress.XtraEditors.SimpleButton();
            this.LB_FARMACIE = new DevExpress.XtraEditors.LookUpEdit();
            this.farmacieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.patologieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LB_MSG = new DevExpress.XtraEditors.LabelControl();
            this.BT_STAMPA = new DevExpress.XtraEditors.SimpleButton();
            this.CB_ANNO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CB_DAFATTURARE = new DevExpress.XtraEditors.CheckEdit();
            this.BT_RISTAMPA = new DevExpress.XtraEditors.SimpleButton();
            this.BT_STAMPA_ELENCO = new DevExpress.XtraEditors.SimpleButton();
            this.BT_AZZERA = new DevExpress.XtraEditors.SimpleButton();
            this.CB_PATOLOGIA = new DevExpress.XtraEditors.LookUpEdit();
            this.BT_RIEPILOGO = new DevExpress.XtraEditors.SimpleButton();
            this.BT_RIEPILOGOCF = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Erogazioni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaErogazioniBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anniBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_MESI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_FARMACIE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.farmacieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patologieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_ANNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_DAFATTURARE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_PATOLOGIA.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.AppearanceFocused.Image = global::BrivoVio.Properties.Resources.Delete;
            this.repositoryItemPictureEdit1.AppearanceFocused.Options.UseImage = true;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // GV_Erogazioni
            // 
            this.GV_Erogazioni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GV_Erogazioni.Cursor = System.Windows.Forms.Cursors.Default;
            this.GV_Erogazioni.DataSource = this.ListaErogazioniBindingSource;
            gridLevelNode1.RelationName = "Level1";
            this.GV_Erogazioni.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GV_Erogazioni.Location = new System.Drawing.Point(12, 96);
            this.GV_Erogazioni.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.GV_Erogazioni.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GV_Erogazioni.MainView = this.gridView5;
            this.GV_Erogazioni.Name = "GV_Erogazioni";
            this.GV_Erogazioni.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemPictureEdit1});
            this.GV_Erogazioni.Size = new System.Drawing.Size(970, 560);
            this.GV_Erogazioni.TabIndex = 17;
            this.GV_Erogazioni.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5,
            this.gridView6});
            this.GV_Erogazioni.DoubleClick += new System.EventHandler(this.GV_Erogazioni_DoubleClick);
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowNum,
            this.colCodfisc,
            this.IDPT,
            this.colDataErogazione,
            this.IDRicetta,
            this.Progressivo,
            this.colNote,
            this.colOperatore,
            this.Imponibile,
            this.IVA,
            this.Lordo,
            this.Fatturata});
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.ShowDetailButtons = false;
            this.gridView5.OptionsView.ShowFooter = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView5.OptionsView.ShowViewCaption = true;
            this.gridView5.ViewCaption = "Per stampare la ricevuta, modificare o cancellare una erogazione cliccare due volte sull' ID delle erogazione desiderata";
            this.gridView5.ViewCaptionHeight = 15;
            this.gridView5.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView5_RowCellStyle);
            this.gridView5.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView5_CustomColumnDisplayText);
            // 
            // RowNum
            // 
            this.RowNum.Caption = "#";
            this.RowNum.FieldName = "RowNum";
            this.RowNum.Name = "RowNum";
            this.RowNum.OptionsColumn.AllowEdit = false;
            this.RowNum.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.RowNum.Visible = true;
            this.RowNum.VisibleIndex = 0;
            this.RowNum.Width = 30;
            // 
            // colCodfisc
            // 
            this.colCodfisc.Caption = "Assistito";
            this.colCodfisc.FieldName = "Codfisc";
            this.colCodfisc.Name = "colCodfisc";
            this.colCodfisc.OptionsColumn.AllowEdit = false;
            this.colCodfisc.Visible = true;
            this.colCodfisc.VisibleIndex = 4;
            this.colCodfisc.Width = 119;
            // 
            // IDPT
            // 
            this.IDPT.Caption = "PT/Autorizzazione N.";
            this.IDPT.FieldName = "IDPT";
            this.IDPT.Name = "IDPT";
            this.IDPT.OptionsColumn.AllowEdit = false;
            this.IDPT.Visible = true;
            this.IDPT.VisibleIndex = 3;
            this.IDPT.Width = 117;
            // 
            // colDataErogazione
            // 
            this.colDataErogazione.FieldName = "DataErogazione";
            this.colDataErogazione.Name = "colDataErogazione";
            this.colDataErogazione.OptionsColumn.AllowEdit = false;
            this.colDataErogazione.Visible = true;
            this.colDataErogazione.VisibleIndex = 1;
            this.colDataErogazione.Width = 109;
            // 
            // IDRicetta
            // 
            this.IDRicetta.Caption = "IDErogazione";
            this.IDRicetta.FieldName = "IDRicetta";
            this.IDRicetta.Name = "IDRicetta";
            this.IDRicetta.OptionsColumn.AllowEdit = false;
            this.IDRicetta.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "IDErogazione", "N.  {0}")});
            this.IDRicetta.Visible = true;
            this.IDRicetta.VisibleIndex = 2;
            // 
            // Progressivo
            // 
            this.Progressivo.AppearanceCell.Options.UseTextOptions = true;
            this.Progressivo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Progressivo.AppearanceHeader.Options.UseTextOptions = true;
            this.Progressivo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Progressivo.Caption = "N. ";
            this.Progressivo.FieldName = "Progressivo";
            this.Progressivo.Name = "Progressivo";
            this.Progressivo.OptionsColumn.AllowEdit = false;
            this.Progressivo.Visible = true;
            this.Progressivo.VisibleIndex = 5;
            this.Progressivo.Width = 37;
            // 
            // colNote
            // 
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.AllowEdit = false;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 6;
            this.colNote.Width = 177;
            // 
            // colOperatore
            // 
            this.colOperatore.FieldName = "Operatore";
            this.colOperatore.Name = "colOperatore";
            this.colOperatore.OptionsColumn.AllowEdit = false;
            this.colOperatore.Width = 196;
            // 
            // Imponibile
            // 
            this.Imponibile.AppearanceCell.Options.UseTextOptions = true;
            this.Imponibile.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Imponibile.AppearanceHeader.Options.UseTextOptions = true;
            this.Imponibile.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Imponibile.Caption = "Imponibile";
            this.Imponibile.DisplayFormat.FormatString = "{0:n2}";
            this.Imponibile.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Imponibile.FieldName = "Imponibile";
            this.Imponibile.Name = "Imponibile";
            this.Imponibile.OptionsColumn.AllowEdit = false;
            this.Imponibile.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imponibile", "€ {0:n}")});
            this.Imponibile.Visible = true;
            this.Imponibile.VisibleIndex = 7;
            this.Imponibile.Width = 98;
            // 
            // IVA
            // 
            this.IVA.AppearanceCell.Options.UseTextOptions = true;
            this.IVA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IVA.AppearanceHeader.Options.UseTextOptions = true;
            this.IVA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IVA.Caption = "IVA";
            this.IVA.DisplayFormat.FormatString = "{0:n2}";
            this.IVA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA.FieldName = "IVA";
            this.IVA.Name = "IVA";
            this.IVA.OptionsColumn.AllowEdit = false;
            this.IVA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IVA", "€ {0:n}")});
            this.IVA.Visible = true;
            this.IVA.VisibleIndex = 8;
            this.IVA.Width = 67;
            // 
            // Lordo
            // 
            this.Lordo.AppearanceCell.Options.UseTextOptions = true;
            this.Lordo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lordo.AppearanceHeader.Options.UseTextOptions = true;
            this.Lordo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lordo.Caption = "Lordo";
            this.Lordo.DisplayFormat.FormatString = "{0:n2}";
            this.Lordo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Lordo.FieldName = "Lordo";
            this.Lordo.Name = "Lordo";
            this.Lordo.OptionsColumn.AllowEdit = false;
            this.Lordo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Lordo", "€ {0:n}")});
            this.Lordo.Visible = true;
            this.Lordo.VisibleIndex = 9;
            this.Lordo.Width = 79;
            // 
            // Fatturata
            // 
            this.Fatturata.Caption = "Mese Fattura";
            this.Fatturata.FieldName = "Fatturata";
            this.Fatturata.Name = "Fatturata";
            this.Fatturata.OptionsColumn.AllowEdit = false;
            this.Fatturata.Visible = true;
            this.Fatturata.VisibleIndex = 10;
            this.Fatturata.Width = 81;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.GV_Erogazioni;
            this.gridView6.Name = "gridView6";
            // 
            // anniBindingSource
            // 
            this.anniBindingSource.DataSource = typeof(BrivoVio.it.telreto.www.Anni);
            // 
            // CB_MESI
            // 
            this.CB_MESI.EditValue = "Gennaio";
            this.CB_MESI.Location = new System.Drawing.Point(91, 32);
            this.CB_MESI.Name = "CB_MESI";
            this.CB_MESI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CB_MESI.Properties.DropDownRows = 12;
            this.CB_MESI.Properties.Items.AddRange(new object[] {
            "Gennaio",
            "Febbraio",
            "Marzo",
            "Aprile",
            "Maggio",
            "Giugno",
            "Luglio",
            "Agosto",
            "Settembre",
            "Ottobre",
            "Novembre",
            "Dicembre"});
            this.CB_MESI.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CB_MESI.Size = new System.Drawing.Size(100, 20);
            this.CB_MESI.TabIndex = 19;
            // 
            // BT_UPDATE
            // 
            this.BT_UPDATE.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BT_UPDATE.Appearance.Options.UseFont = true;
            this.BT_UPDATE.Enabled = false;
            this.BT_UPDATE.Image = global::BrivoVio.Properties.Resources.OK;
            this.BT_UPDATE.Location = new System.Drawing.Point(198, 23);
            this.BT_UPDATE.Name = "BT_UPDATE";
            this.BT_UPDATE.Size = new System.Drawing.Size(103, 41);
            this.BT_UPDATE.TabIndex = 20;
            this.BT_UPDATE.Text = "Aggiorna";
            this.BT_UPDATE.Click += new System.EventHandler(this.BT_UPDATE_Click);
            // 
            // BT_CLOSE
            // 
            this.BT_CLOSE.CausesValidation = false;
            this.BT_CLOSE.Image = global::BrivoVio.Properties.Resources.Close;
            this.BT_CLOSE.Location = new System.Drawing.Point(873, 24);
            this.BT_CLOSE.Name = "BT_CLOSE";
            this.BT_CLOSE.Size = new System.Drawing.Size(98, 40);
            this.BT_CLOSE.TabIndex = 21;
            this.BT_CLOSE.Text = "Chiudi";
            this.BT_CLOSE.Click += new System.EventHandler(this.BT_CLOSE_Click);
            // 
            // LB_FARMACIE
            // 
            this.LB_FARMACIE.Location = new System.Drawing.Point(518, 2);
            this.LB_FARMACIE.Name = "LB_FARMACIE";
            this.LB_FARMACIE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LB_FARMACIE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codice", 80, "Codice"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ragsoc", 300, "Ragione Sociale")});
            this.LB_FARMACIE.Properties.DataSource = this.farmacieBindingSource;
            this.LB_FARMACIE.Properties.DisplayMember = "Ragsoc";
            this.LB_FARMACIE.Properties.NullText = "Elenco farmacie";
            this.LB_FARMACIE.Properties.ValueMember = "IDFARMA";
            this.LB_FARMACIE.Size = new System.Drawing.Size(362, 20);
            this.LB_FARMACIE.TabIndex = 22;
            this.LB_FARMACIE.Visible = false;
            this.LB_FARMACIE.EditValueChanged += new System.EventHandler(this.LB_FARMACIE_EditValueChanged);
            // 
            // farmacieBindingSource
            // 
            this.farmacieBindingSource.DataSource = typeof(BrivoVio.it.telreto.www.Farmacie);
            // 
            // LB_MSG
            // 
            this.LB_MSG.Location = new System.Drawing.Point(13, 77);
            this.LB_MSG.Name = "LB_MSG";
            this.LB_MSG.Size = new System.Drawing.Size(0, 13);
            this.LB_MSG.TabIndex = 23;
            // 
            // BT_STAMPA
            // 
            this.BT_STAMPA.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BT_STAMPA.Appearance.Options.UseFont = true;
            this.BT_STAMPA.Enabled = false;
            this.BT_STAMPA.Image = ((System.Drawing.Image)(resources.GetObject("BT_STAMPA.Image")));
            this.BT_STAMPA.Location = new System.Drawing.Point(741, 24);
            this.BT_STAMPA.Name = "BT_STAMPA";
            this.BT_STAMPA.Size = new System.Drawing.Size(121, 40);
            this.BT_STAMPA.TabIndex = 24;
            this.BT_STAMPA.Text = "Stampa Fattura";
            this.BT_STAMPA.Click += new System.EventHandler(this.BT_STAMPA_Click);
            // 
            // CB_ANNO
            // 
            this.CB_ANNO.EditValue = "2020";
            this.CB_ANNO.Location = new System.Drawing.Point(12, 32);
            this.CB_ANNO.Name = "CB_ANNO";
            this.CB_ANNO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CB_ANNO.Properties.Items.AddRange(new object[] {
            "2020",
            "2019",
            "2018",
            "2017",
            "2016",
            "2015"});
            this.CB_ANNO.Size = new System.Drawing.Size(72, 20);
            this.CB_ANNO.TabIndex = 26;
            // 
            // CB_DAFATTURARE
            // 
            this.CB_DAFATTURARE.Enabled = false;
            this.CB_DAFATTURARE.Location = new System.Drawing.Point(13, 69);
            this.CB_DAFATTURARE.Name = "CB_DAFATTURARE";
            this.CB_DAFATTURARE.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.CB_DAFATTURARE.Properties.Appearance.Options.UseForeColor = true;
            this.CB_DAFATTURARE.Properties.Caption = "PER FATTURARE LE EROGAZIONI DEL MESE (per NON fatturare una consegna cliccare nella apposita casella alla sinistra dell'erogazione)";
            this.CB_DAFATTURARE.Size = new System.Drawing.Size(692, 19);
            this.CB_DAFATTURARE.TabIndex = 27;
            this.CB_DAFATTURARE.CheckedChanged += new System.EventHandler(this.CB_DAFATTURARE_CheckedChanged);
            // 
            // BT_RISTAMPA
            // 
            this.BT_RISTAMPA.Enabled = false;
            this.BT_RISTAMPA.Image = ((System.Drawing.Image)(resources.GetObject("BT_RISTAMPA.Image")));
            this.BT_RISTAMPA.Location = new System.Drawing.Point(888, 71);
            this.BT_RISTAMPA.Name = "BT_RISTAMPA";
            this.BT_RISTAMPA.Size = new System.Drawing.Size(83, 19);
            this.BT_RISTAMPA.TabIndex = 28;
            this.BT_RISTAMPA.Text = "Visualizza";
            this.BT_RISTAMPA.Click += new System.EventHandler(this.BT_RISTAMPA_Click);
            // 
            // BT_STAMPA_ELENCO
            // 
            this.BT_STAMPA_ELENCO.Enabled = false;
            this.BT_STAMPA_ELENCO.Image = ((System.Drawing.Image)(resources.GetObject("BT_STAMPA_ELENCO.Image")));
            this.BT_STAMPA_ELENCO.Location = new System.Drawing.Point(314, 23);
            this.BT_STAMPA_ELENCO.Name = "BT_STAMPA_ELENCO";
            this.BT_STAMPA_ELENCO.Size = new System.Drawing.Size(153, 41);
            this.BT_STAMPA_ELENCO.TabIndex = 29;
            this.BT_STAMPA_ELENCO.Text = "Stampa Elenco erogazioni";
            this.BT_STAMPA_ELENCO.Click += new System.EventHandler(this.BT_STAMPA_ELENCO_Click);
            // 
            // BT_AZZERA
            // 
            this.BT_AZZERA.Enabled = false;
            this.BT_AZZERA.Image = global::BrivoVio.Properties.Resources.Delete;
            this.BT_AZZERA.Location = new System.Drawing.Point(690, 70);
            this.BT_AZZERA.Name = "BT_AZZERA";
            this.BT_AZZERA.Size = new System.Drawing.Size(190, 20);
            this.BT_AZZERA.TabIndex = 30;
            this.BT_AZZERA.Text = "Azzera Fattura per riemissione";
            this.BT_AZZERA.Click += new System.EventHandler(this.BT_AZZERA_Click);
            // 
            // CB_PATOLOGIA
            // 
            this.CB_PATOLOGIA.Location = new System.Drawing.Point(13, 2);
            this.CB_PATOLOGIA.Name = "CB_PATOLOGIA";
            this.CB_PATOLOGIA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CB_PATOLOGIA.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Patologia", 300, "Patologia")});
            this.CB_PATOLOGIA.Properties.DataSource = this.patologieBindingSource;
            this.CB_PATOLOGIA.Properties.DisplayMember = "Patologia";
            this.CB_PATOLOGIA.Properties.NullText = "Patologia";
            this.CB_PATOLOGIA.Properties.ValueMember = "Branca";
            this.CB_PATOLOGIA.Size = new System.Drawing.Size(320, 20);
            this.CB_PATOLOGIA.TabIndex = 31;
            this.CB_PATOLOGIA.EditValueChanged += new System.EventHandler(this.CB_PATOLOGIA_EditValueChanged);
            // 
            // BT_RIEPILOGO
            // 
            this.BT_RIEPILOGO.Enabled = false;
            this.BT_RIEPILOGO.Image = ((System.Drawing.Image)(resources.GetObject("BT_RIEPILOGO.Image")));
            this.BT_RIEPILOGO.Location = new System.Drawing.Point(471, 24);
            this.BT_RIEPILOGO.Name = "BT_RIEPILOGO";
            this.BT_RIEPILOGO.Size = new System.Drawing.Size(125, 40);
            this.BT_RIEPILOGO.TabIndex = 32;
            this.BT_RIEPILOGO.Text = "Riepilogo prodotti";
            this.BT_RIEPILOGO.Click += new System.EventHandler(this.BT_RIEPILOGO_Click);
            // 
            // BT_RIEPILOGOCF
            // 
            this.BT_RIEPILOGOCF.Enabled = false;
            this.BT_RIEPILOGOCF.Image = ((System.Drawing.Image)(resources.GetObject("BT_RIEPILOGOCF.Image")));
            this.BT_RIEPILOGOCF.Location = new System.Drawing.Point(599, 24);
            this.BT_RIEPILOGOCF.Name = "BT_RIEPILOGOCF";
            this.BT_RIEPILOGOCF.Size = new System.Drawing.Size(129, 40);
            this.BT_RIEPILOGOCF.TabIndex = 33;
            this.BT_RIEPILOGOCF.Text = "Riepilogo x Assistito";
            this.BT_RIEPILOGOCF.Click += new System.EventHandler(this.BT_RIEPILOGOCF_Click);
            // 
            // ListaErogazioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 668);
            this.Controls.Add(this.BT_RIEPILOGOCF);
            this.Controls.Add(this.BT_RIEPILOGO);
            this.Controls.Add(this.CB_PATOLOGIA);
            this.Controls.Add(this.BT_AZZERA);
            this.Controls.Add(this.BT_STAMPA_ELENCO);
            this.Controls.Add(this.BT_RISTAMPA);
            this.Controls.Add(this.CB_DAFATTURARE);
            this.Controls.Add(this.CB_ANNO);
            this.Controls.Add(this.BT_STAMPA);
            this.Controls.Add(this.LB_MSG);
            this.Controls.Add(this.LB_FARMACIE);
            this.Controls.Add(this.BT_CLOSE);
            this.Controls.Add(this.BT_UPDATE);
            this.Controls.Add(this.CB_MESI);
            this.Controls.Add(this.GV_Erogazioni);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "ListaErogazioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elenco Erogazioni effettuate dalla Farmacia  rel. 1.6";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Erogazioni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaErogazioniBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anniBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_MESI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_FARMACIE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.farmacieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patologieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_ANNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_DAFATTURARE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_PATOLOGIA.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
