/*
 * Builds and records one patient's monthly dispensing of products against a monthly spending
 * limit, in a DevExpress form. The constructor loads an existing record, either the one given or
 * the first one for the current month, and copies its products into the fixed array lista that the
 * grid shows. It then fetches the budget. Scanned codes pass through Decode and a web-service
 * lookup, then go into lista through AddProdotto; the + and − buttons change the last product
 * touched. Every change ends in Ricalcola, which recomputes spend and residual and enables or
 * disables controls. Confirming sends lista to the service, offers a receipt, writes a per-day CSV
 * of piece differences against the loaded list, then closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using BrivoVio.it.telreto.www;

namespace BrivoVio
    {
    /// <summary>
    /// Form state is shared through fields: lista holds rows 0..count-1, fatti keeps the products
    /// as loaded, and m_Residuo, set by Ricalcola, gates confirmation.
    /// </summary>
    public class ErogaAlimenti : DevExpress.XtraEditors.XtraForm
        {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl LB_IDPT;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraGrid.GridControl GV_PRODOTTI;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Prodotto;
        private DevExpress.XtraGrid.Columns.GridColumn Concedibile;
        private DevExpress.XtraGrid.Columns.GridColumn Prezzo;
        private DevExpress.XtraGrid.Columns.GridColumn IVA;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private WSTelreto m_ws;
        private wsLogin m_user;
        private LabelControl labelControl4;
        private TextEdit TB_PRODOTTO;
        private SimpleButton BT_EROGA;
        private System.Windows.Forms.BindingSource ProdottiBindingSource;
        private SimpleButton BT_CLOSEWINDOW;
        private SimpleButton BT_STAMPA;
        /// <summary>
        /// Empty until a record is loaded in the constructor or returned by the service on
        /// confirmation. It is the id sent back when saving and loaded when printing.
        /// </summary>
        private string m_IdRicetta = "";
        private DevExpress.XtraGrid.Columns.GridColumn Qnt;
        private DevExpress.XtraGrid.Columns.GridColumn Valore;
        private DevExpress.XtraGrid.Columns.GridColumn EAN;
        private System.Windows.Forms.BindingSource FarmacieBindingSource;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationForm;
        DateTime DataErogazione = DateTime.Now;
        private PD_StandardPT m_pt;
        private System.Windows.Forms.BindingSource StoricoBindingSource;
        private LabelControl LB_LASTPROD;
        private RadioGroup RG_SOGGETTO;
        private LabelControl labelControl6;
        private TextEdit TB_DOC;
        private LabelControl labelControl7;
        private SimpleButton BT_ADD;
        private SimpleButton BT_SUB;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        private TextEdit TB_BUDGET;
        private TextEdit TB_RESIDUO;
        private LabelControl LB_RES;
        private string m_IDPT;
        private string m_IDFarma;
        private decimal m_Budget;
        /// <summary>
        /// Added to the list's spend in Ricalcola. The constructor sets it to zero before the first
        /// recalculation.
        /// </summary>
        private decimal m_Erogata;
        private decimal m_Spesa;
        private decimal m_Imponibile;
        private decimal m_Residuo;
        private LabelControl LB_CF;
        private TextEdit TB_PROGRES;
        private string m_Codfisc;
        private LabelControl labelControl5;
        /// <summary>
        /// Products as returned by the service at load time, kept apart from lista so NuoviErogati
        /// can compare current pieces against them.
        /// </summary>
        private AIRProdotti[] fatti;
        /// <summary>
        /// Fixed 100-slot array bound directly to the grid. Only indices below count hold rows; the
        /// slots after them are null.
        /// </summary>
        private AIRProdotti[] lista;
        private PD_DDRErogazione[] m_Erogazioni;
        private int count = 0;
        private DevExpress.XtraGrid.Columns.GridColumn Imponibile;
        private string lastcode = "";
        /// <summary>
        /// Target of the + and − buttons. It is set by UltimoProdotto from a scan, an add or
        /// remove, or the focused grid row.
        /// </summary>
        private AIRProdotti lastprodotto;
        private LabelControl LB_ASSISTITO;
        private SimpleButton BT_AZZERA;
        /// <summary>
        /// Starts true and is cleared only by the + and − buttons. BT_CLOSEWINDOW_Click asks for
        /// confirmation only while it is false.
        /// </summary>
        bool bErogata = true;
        private LabelControl LB_MESE;
        private SimpleButton BT_STAMPAFOGLIO;

        /// <summary>
        /// Expects myPT to hold at least one PT entry and one Paziente entry. With a non-empty
        /// IDRicetta the form opens that record. Otherwise it asks the service for records of this
        /// PT and pharmacy in the current year and month, and takes the first one's id.
        /// </summary>
        public ErogaAlimenti(WSTelreto ws, wsLogin user, string IDFarma, PD_StandardPT myPT, string inizio, string IDRicetta)
            {
            InitializeComponent();

            m_pt = myPT;
            this.Text = string.Format("{0} - BrivoVio rel.{1}", m_pt.PT[0].TemplateName, Program.release);
            m_ws = ws;
            m_user = user;
            m_IDFarma = IDFarma;
            m_IDPT = myPT.PT[0].IDPT;
            LB_IDPT.Text = myPT.PT[0].IDPT;
            LB_CF.Text = m_Codfisc = myPT.PT[0].Codfisc;
            LB_ASSISTITO.Text = myPT.Paziente[0].Nome;
            // AddProdotto refuses new rows once count reaches this length.
            lista = new AIRProdotti[100];
            if (IDRicetta != null && IDRicetta.Length > 0)
                {
                m_IdRicetta = IDRicetta;
                m_Erogazioni = new PD_DDRErogazione[1];
                m_Erogazioni[0] = m_ws.PD_LoadErogazione(user.Prov, m_IdRicetta);
                }
            else
                {
                m_Erogazioni = m_ws.PD_ListaErogazioni(user.Prov, m_IDPT, m_IDFarma, DateTime.Now.Year.ToString(), DateTime.Now.Month.ToString());
                if (m_Erogazioni != null && m_Erogazioni.Length > 0)
                    {
                    m_IdRicetta = m_Erogazioni[0].IDErogazione;
                    }
                }

            // Field-by-field copies give lista its own objects. Later edits to quantities and
            // prices therefore leave fatti as loaded, which the difference file depends on.
            if (m_IdRicetta != null && m_IdRicetta.Length > 0)
                {
                SetDocumento(m_Erogazioni[0].Note);
                Periodo(Convert.ToDateTime(m_Erogazioni[0].DataErogazione));
                fatti = m_ws.DDR_AIR_GetProdotti(user.Prov, m_IdRicetta);
                count = 0;
                while (count < fatti.Length)
                    {
                    lista[count] = new AIRProdotti();
                    lista[count].Codice = fatti[count].Codice;
                    lista[count].Concedibile = fatti[count].Concedibile;
                    lista[count].Descrizione = fatti[count].Descrizione;
                    lista[count].EAN = fatti[count].EAN;
                    lista[count].Iva = fatti[count].Iva;
                    lista[count].Pezzi = fatti[count].Pezzi;
                    lista[count].Prezzo = fatti[count].Prezzo;
                    lista[count].Valore = fatti[count].Valore;
                    lista[count].Imponibile = fatti[count].Imponibile;
                    count++;
                    }
                // With a loaded record the budget is asked for at that record's date. Without one,
                // below, a null date is passed.
                m_Budget = Convert.ToDecimal(m_ws.DDR_AIR_GetBudgetExt(user.Prov, m_Codfisc, inizio, m_Erogazioni[0].DataErogazione, myPT.PT[0].IDPatologia));
                }
            else
                {
                Periodo(DateTime.Now);
                m_Budget = Convert.ToDecimal(m_ws.DDR_AIR_GetBudgetExt(user.Prov, m_Codfisc, inizio, null, myPT.PT[0].IDPatologia));
                }

            // Binding the array directly replaces the designer's binding source as the grid's
            // data.
            GV_PRODOTTI.DataSource = lista;

            m_Erogata = 0;
            TB_BUDGET.Text = string.Format("{0:n}", m_Budget);
            Ricalcola();
            }

        void Periodo(DateTime data)
            {
            // Month is 1..12, so Month - 1 indexes this array: a date in month 3 shows "Marzo"
            // with its year.
            string[] Meses = { "Gennaio", "Febbraio", "Marzo", "Aprile", "Maggio", "Giugno", "Luglio", "Agosto", "Settembre", "Ottobre", "Novembre", "Dicembre" };
            LB_MESE.Text = string.Format("{0} {1}", Meses[data.Month - 1], data.Year);
            }
        /// <summary>
        /// Parses the note built by BT_EROGA_Click, "&lt;soggetto&gt; - N. Doc &lt;numero&gt;",
        /// back into the form. Example: "Genitore - N. Doc AB123" splits into "Genitore " and " N.
        /// Doc AB123". Trimming the first part selects index 1, and dropping the 8 characters of "
        /// N. Doc " leaves "AB123". A note without exactly one dash changes nothing. An unknown
        /// label leaves the radio group as it was but still fills the document box.
        /// </summary>
        void SetDocumento(string note)
            {
            if (note != null && note.Length > 0)
                {
                string[] parti = note.Split('-');
                if (parti.Length == 2)
                    {
                    parti[0] = parti[0].Trim();
                    if (parti[0].Equals("Assistito"))
                        {
                        RG_SOGGETTO.SelectedIndex = 0;
                        }
                    else if (parti[0].Equals("Genitore"))
                        {
                        RG_SOGGETTO.SelectedIndex = 1;
                        }
                    else if (parti[0].Equals("Figlio/a"))
                        {
                        RG_SOGGETTO.SelectedIndex = 2;
                        }
                    else if (parti[0].Equals("Parente"))
                        {
                        RG_SOGGETTO.SelectedIndex = 3;
                        }
                    else if (parti[0].Equals("Altro"))
                        {
                        RG_SOGGETTO.SelectedIndex = 4;
                        }
                    TB_DOC.Text = parti[1].Substring(8);
                    }
                }
            }
        /// <summary>
        /// When the residual is negative, the operator must either agree to lower a price or
        /// cancel; if no price can be lowered, nothing is sent. After that, the list is sent only if
        /// the pickup person and the document number pass validation and the list is not empty.
        /// </summary>
        private void BT_EROGA_Click(object sender, EventArgs e)
            {
            // Example: budget 100.00 and spend 102.50 give a residual of -2.50. If the operator
            // agrees, ForzaBudget lowers one row's price and recalculates. If no row qualifies,
            // the residual stays negative and the method returns.
            if (m_Residuo < 0)
                {
                if (MessageBox.Show("Vuoi forzare l'erogazione in modo da erogare completamente il budget previsto? Il sistema abbasserà il prezzo del prodotto con più pezzi e a costo più alto in modo da permettere l'erogazione più completa possibile",
                    "BrivoVio", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                    ForzaBudget();
                    if (m_Residuo < 0) return;
                    }
                else return;
                }
            // The validation provider runs in manual mode, so its rules are checked only here:
            // someone must be chosen in the radio group and the document box must not be blank.
            if (dxValidationForm.Validate() && count > 0)
                {
                // This string is the note that SetDocumento splits back on the next opening, so
                // its " - N. Doc " layout must stay in step with that parser.
                string DOC = string.Format("{0} - N. Doc {1}", RG_SOGGETTO.Properties.Items[RG_SOGGETTO.SelectedIndex].Description, TB_DOC.Text);
                // True when one unit or less of budget is left: a residual of 0.80 gives true,
                // 1.20 gives false. It is passed to the service with the list.
                bool chiusa = m_Residuo <= 1;
                // The service returns the record id. An empty or null reply is treated as failure,
                // and the form stays open with the list and the id it holds unchanged.
                string IdRicetta = m_ws.DDR_AIR_ErogaAlimenti(m_user.Prov, LB_IDPT.Text, m_IDFarma, m_IdRicetta, m_Imponibile, DOC, chiusa, lista, Convert.ToInt32(m_user.ID));
                if (IdRicetta != null && IdRicetta.Length > 0)
                    {
                    // Keeping the returned id lets BT_STAMPA_Click load the record just saved.
                    m_IdRicetta = IdRicetta;
                    BT_EROGA.Enabled = false;
                    BT_STAMPA.Enabled = true;
                    TB_PRODOTTO.Enabled = false;
                    BT_ADD.Enabled = false;
                    BT_SUB.Enabled = false;
                    bErogata = true;
                    if (MessageBox.Show("Vuoi stampare la ricevuta dell'erogazione?", "Stampa ricevuta", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                        // The handler ignores its arguments, so nulls are enough here.
                        BT_STAMPA_Click(null, null);
                        }
                    // Runs after the print prompt and before closing. It compares lista against
                    // fatti as loaded when the form opened.
                    ScriviDifferenze();
                    this.Close();
                    }
                else
                    {
                    MessageBox.Show("Errore in registrazione erogazione! Contattare assistenza software");
                    }
                }

            }

        /// <summary>
        /// Asks before closing only when the list has a positive spend and a + or − button has been
        /// used since opening or since the last save.
        /// </summary>
        private void BT_CLOSEWINDOW_Click(object sender, EventArgs e)
            {
            if (m_Spesa > 0 && !bErogata)
                {
                if (MessageBox.Show("Sei sicuro di uscire senza registare i prodotti in erogazione ?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                    Close();
                    }
                else
                    {
                    TB_PRODOTTO.Focus();
                    }
                }
            else
                Close();
            }

        /// <summary>
        /// Recomputes the list's gross spend and taxable total from the rows' string values, then
        /// sets the residual, its displays and control states. It returns the spend.
        /// </summary>
        private decimal Ricalcola()
            {
            int i = 0;
            m_Spesa = 0;
            m_Imponibile = 0;
            decimal Maggiore = 0;
            // Rows at zero pieces stay in lista but add nothing. Valore and Imponibile are parsed
            // back from the "N"-formatted strings written by the add, remove and force methods.
            for (i = 0; i < count; i++)
                {
                if (Convert.ToInt32(lista[i].Pezzi) > 0)
                    {
                    if (Convert.ToDecimal(lista[i].Valore) > Maggiore)
                        Maggiore = Convert.ToDecimal(lista[i].Valore);
                    m_Spesa += Convert.ToDecimal(lista[i].Valore);
                    m_Imponibile += Convert.ToDecimal(lista[i].Imponibile);
                    }
                }
            // Example: budget 100.00, m_Erogata 0 and spend 97.35 give a residual of 2.65.
            // Rounding to two places keeps the threshold tests below on cents.
            m_Residuo = Math.Round(m_Budget - (m_Erogata + m_Spesa), 2);
            TB_RESIDUO.Text = string.Format("{0:n}", m_Residuo);
            TB_PROGRES.Text = string.Format("{0:n}", (m_Erogata + m_Spesa));

            // Default for a non-negative residual. The negative branch below overrides both
            // buttons.
            BT_STAMPA.Enabled = BT_EROGA.Enabled = count > 0;

            if (m_Residuo < 0)
                {
                // Two bands: below -3 the list must shrink before confirming. Between -3 and 0
                // confirming is allowed through ForzaBudget. Example: -2.50 leaves BT_EROGA
                // enabled; -4.00 disables it.
                if (m_Residuo < -3)
                    {
                    LB_RES.Text = "E' già stato raggiunto il limite di spesa mensile previsto, non è più possibile erogare prodotti fino al prossimo mese oppure togliere qualche prodotto";
                    }
                else
                    LB_RES.Text = "E'stato superato il limite di spesa mensile previsto, se richiesto, il sistema può ugualmente permettere l'erogazione completa dei prodotti in lista";
                
                // While over budget, scanning and + are blocked but − stays on, so the only way
                // back is to remove pieces.
                TB_PRODOTTO.Enabled = false;
                BT_ADD.Enabled = false;
                BT_SUB.Enabled = true;
                TB_RESIDUO.Properties.AppearanceDisabled.ForeColor = Color.IndianRed;
                TB_PROGRES.Properties.AppearanceDisabled.ForeColor = Color.IndianRed;
                BT_EROGA.Enabled = m_Residuo >= -3;
                BT_STAMPA.Enabled = false;
                GV_PRODOTTI.Focus();
                }
            else
                {
                LB_RES.Text = "";
                TB_PRODOTTO.Enabled = true;
                BT_ADD.Enabled = true;
                BT_SUB.Enabled = true;
                TB_RESIDUO.Properties.AppearanceDisabled.ForeColor = Color.Black;
                TB_PROGRES.Properties.AppearanceDisabled.ForeColor = Color.Black;
                TB_PRODOTTO.Focus();
                }
            return m_Spesa;
            }

        /// <summary>
        /// Lowers the unit price of one row so the list fits the budget. The price drop is the
        /// overshoot spread over that row's pieces, rounded to cents and nudged up so it covers the
        /// whole overshoot. It then recalculates and refreshes the grid.
        /// </summary>
        void ForzaBudget()
            {
            int i = 0;
            int MaxPezzi = -1;
            int PezziN = 0;
            decimal MaggPrezzo = 0;
            decimal ResBudget = Math.Abs(m_Residuo);
            // Rows are scanned in order, and each is compared with the best row so far. A row is
            // taken if it has pieces, at least as many pieces, a higher unit price, and a line
            // value larger than the overshoot, so lowering it cannot go below zero. MaxPezzi stays
            // -1 if no row passes.
            for (i = 0; i < count; i++)
                {
                if (Convert.ToInt32(lista[i].Pezzi) > 0 &&
                    Convert.ToInt32(lista[i].Pezzi) >= PezziN &&
                    Convert.ToDecimal(lista[i].Prezzo) > MaggPrezzo &&
                    Convert.ToDecimal(lista[i].Valore) > ResBudget)
                    {
                    MaxPezzi = i;
                    PezziN = Convert.ToInt32(lista[i].Pezzi);
                    MaggPrezzo = Convert.ToDecimal(lista[i].Prezzo);
                    }
                }
            if (MaxPezzi >= 0)
                {
                // determinare se il budget è diviso intero per pezzi
                int Qnt = Convert.ToInt32(lista[MaxPezzi].Pezzi);
                // Example: overshoot 2.50 over 3 pieces. 2.50/3 rounds to 0.83, and 0.83*3 = 2.49
                // leaves 0.01 uncovered. The overshoot therefore grows by one cent per piece to
                // 2.53, whose share rounds to 0.84. A price of 5.00 becomes 4.16, the value 12.48,
                // and the reduction of 2.52 covers 2.50.
                if (ResBudget - (Math.Round((ResBudget / Qnt), 2) * Qnt) > 0)
                    ResBudget += Qnt / 100m;
                // scala il prezo dai decimali applicabili
                decimal Prezzo = Convert.ToDecimal(lista[MaxPezzi].Prezzo) - Math.Round((ResBudget / Qnt), 2);
                lista[MaxPezzi].Prezzo = Prezzo.ToString();
                decimal Valore = Prezzo * Qnt;
                // Taxable amount from gross: at 4% VAT, 12.48 / 104 * 100 gives 12.00.
                decimal DaSenzaIva = Math.Round(Valore / (100 + Convert.ToDecimal(lista[MaxPezzi].Iva)) * 100, 2);
                lista[MaxPezzi].Pezzi = Qnt.ToString();
                lista[MaxPezzi].Valore = Valore.ToString("N");
                lista[MaxPezzi].Imponibile = DaSenzaIva.ToString("N");
                Ricalcola();
                GV_PRODOTTI.RefreshDataSource();
                }
            }

        /// <summary>
        /// Adds one piece of a product. If a row has the same code, or an EAN equal to the given
        /// code, and an identical price string, its quantity goes up by one. Otherwise a new row is
        /// appended, but only for products marked "S". The list is always recalculated and the code
        /// box cleared afterwards.
        /// </summary>
        void AddProdotto(AIRProdotti last)
            {
            int i = 0;
            for (i = 0; i < count; i++)
                {
                // Price is compared as text, so the same code at a different price string becomes
                // a separate row.
                if (lista[i] != null && (lista[i].Codice.Equals(last.Codice) || lista[i].EAN.Equals(last.Codice)) && lista[i].Prezzo.Equals(last.Prezzo))
                    {
                    int Qnt = Convert.ToInt32(lista[i].Pezzi);
                    Qnt++;
                    decimal Valore = (Convert.ToDecimal(lista[i].Prezzo) * Qnt);
                    decimal DaSenzaIva = Math.Round(Valore / (100 + Convert.ToDecimal(lista[i].Iva)) * 100, 2);
                    lista[i].Pezzi = Qnt.ToString();
                    lista[i].Valore = Valore.ToString("N");
                    lista[i].Imponibile = DaSenzaIva.ToString("N");
                    GV_PRODOTTI.RefreshDataSource();
                    UltimoProdotto(last);
                    break;
                    }
                }
            // prodotto non trovato.... o nuova descrizione
            if (i == count && count < lista.Length)
                {
                try
                    {
                    if (last != null)
                    if (last.Concedibile.Equals("S"))
                        {
                        lista[count] = new AIRProdotti();
                        lista[count].Codice = last.Codice;
                        lista[count].EAN = last.EAN;
                        lista[count].Concedibile = last.Concedibile;
                        lista[count].Descrizione = last.Descrizione;
                        lista[count].Prezzo = last.Prezzo;
                        lista[count].Pezzi = "1";
                        lista[count].Iva = last.Iva;
                        // Here i equals count, so lista[i] is the row just created.
                        decimal Valore = Convert.ToDecimal(lista[i].Prezzo);
                        decimal DaSenzaIva = Math.Round(Valore / (100 + Convert.ToDecimal(lista[i].Iva)) * 100, 2);
                        lista[i].Valore = Valore.ToString("N");
                        lista[i].Imponibile = DaSenzaIva.ToString("N");
                        UltimoProdotto(last);
                        count++;
                        GV_PRODOTTI.RefreshDataSource();
                        }
                    else
                        {
                        LB_LASTPROD.Text = string.Format(" Prodotto: {0} {1} NON CONCEDIBILE ", last.Codice, last.Descrizione);
                        LB_LASTPROD.ForeColor = Color.DarkRed;
                        }
                    }
                catch (System.Exception ex)
                    {
                    LB_LASTPROD.Text = ex.Message;
                    LB_LASTPROD.ForeColor = Color.DarkRed;
                    }
                }
            Ricalcola();
            TB_PRODOTTO.Text = "";
            TB_PRODOTTO.Focus();
            }
        /// <summary>
        /// Removes one piece from the matching row, using the same match rule as AddProdotto. A row
        /// that drops to zero pieces stays in the list, at zero, but no longer counts in Ricalcola.
        /// </summary>
        void SubProdotto(AIRProdotti last)
            {
            // Removing a product not in the list changes no row, but the list is still
            // recalculated.
            int i = 0;
            for (i = 0; i < count; i++)
                {
                if (lista[i] != null && (lista[i].Codice.Equals(last.Codice) || lista[i].EAN.Equals(last.Codice)) && lista[i].Prezzo.Equals(last.Prezzo))
                    {
                    int Qnt = Convert.ToInt32(lista[i].Pezzi);
                    // Quantity stops at zero; line value and taxable amount then become zero too.
                    if (Qnt > 0)
                        Qnt--;
                    decimal Valore = (Convert.ToDecimal(lista[i].Prezzo) * Qnt);
                    decimal DaSenzaIva = Math.Round(Valore / (100 + Convert.ToDecimal(lista[i].Iva)) * 100, 2);
                    lista[i].Pezzi = Qnt.ToString();
                    lista[i].Valore = Valore.ToString("N");
                    lista[i].Imponibile = DaSenzaIva.ToString("N");
                    GV_PRODOTTI.RefreshDataSource();
                    UltimoProdotto(last);
                    break;
                    }
                }
            Ricalcola();
            }

        /// <summary>
        /// Sets the product the + and − buttons act on and shows it in green-blue for "S" products
        /// or dark red for others. Null clears the selection and the label.
        /// </summary>
        private void UltimoProdotto(AIRProdotti prodotto)
            {
            if (prodotto == null)
                {
                lastcode = null;
                lastprodotto = null;
                LB_LASTPROD.Text = "";
                return;
                }
            LB_LASTPROD.Text = string.Format("Prodotto: {0} {1} Prezzo lordo: {2}", prodotto.Codice, prodotto.Descrizione, prodotto.Prezzo);
            lastprodotto = prodotto;
            lastcode = prodotto.Codice;
            if (prodotto.Concedibile.Equals("S"))
                {
                LB_LASTPROD.ForeColor = Color.Teal;
                }
            else
                {
                LB_LASTPROD.ForeColor = Color.DarkRed;
                }
            }
        /// <summary>
        /// Runs when the code box loses focus; the box moves focus on Enter. A 6-character entry
        /// may be turned into 9 digits by Decode. A 10-character entry starting with "A" loses that
        /// letter. The result is looked up with today's date and added as one piece.
        /// </summary>
        private void TB_PRODOTTO_Validated(object sender, EventArgs e)
            {
            string codice = Decode(TB_PRODOTTO.Text);
            if (codice.Length == 10 && codice.StartsWith("A"))
                codice = codice.Substring(1);
            TB_PRODOTTO.Text = codice;
            if (codice != "")
                {
                // A null reply means the code is unknown. The list is then left as it was and not
                // recalculated.
                ParaFarmaciErogati trovato = m_ws.ErogaParaFarmacoByDate(codice, DateTime.Now.ToShortDateString());
                if (trovato != null)
                    {
                    AIRProdotti prod = new AIRProdotti();
                    prod.Codice = trovato.Codice;
                    prod.EAN = trovato.EAN;
                    prod.Concedibile = trovato.Concedibile;
                    prod.Descrizione = trovato.Prodotto;
                    prod.Prezzo = trovato.Prezzo;
                    prod.Pezzi = "1";
                    prod.Iva = trovato.IVA;
                    AddProdotto(prod);
                    }
                else
                    {
                    LB_LASTPROD.Text = string.Format("{0} Prodotto NON Trovato in archivio", codice);
                    LB_LASTPROD.ForeColor = Color.DarkRed;
                    }
                }

            }

        private void ErogaAlimenti_Shown(object sender, EventArgs e)
            {
            TB_PRODOTTO.Focus();
            }

        private void CB_FARMACIE_EditValueChanged(object sender, EventArgs e)
            {
            TB_PRODOTTO.Enabled = true;
            TB_PRODOTTO.Focus();
            }

        /// <summary>
        /// Both buttons mark the list as changed, for the close prompt, even when no product is
        /// selected.
        /// </summary>
        private void BT_ADD_Click(object sender, EventArgs e)
            {
            bErogata = false;
            if (lastprodotto != null)
                {
                AddProdotto(lastprodotto);
                }
            }

        private void BT_SUB_Click(object sender, EventArgs e)
            {
            bErogata = false;
            if (lastprodotto != null)
                {
                SubProdotto(lastprodotto);
                }
            }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
            {
            // Row handles beyond count point at null slots, and negative handles are group or
            // new-item rows, so only real rows become the + and − target.
            if (e.FocusedRowHandle >= 0 && count > e.FocusedRowHandle)
                {
                UltimoProdotto(lista[e.FocusedRowHandle]);
                }
            }

        /// <summary>
        /// The receipt data is loaded from the service by m_IdRicetta, so it shows the stored
        /// record rather than the grid contents. Only "SR" gets its own logo; every other Prov gets
        /// the other one.
        /// </summary>
        private void BT_STAMPA_Click(object sender, EventArgs e)
            {
            Cursor = Cursors.WaitCursor;
            AIR_Ricevuta myRicetta = new AIR_Ricevuta();
            myRicetta.DataSource = m_ws.DDR_AIR_LoadErogazione(m_user.Prov, m_IdRicetta);
            myRicetta.LB_ASL.Text = m_user.ASP;
            if (m_user.Prov.Equals("SR"))
                myRicetta.LOGO_ASL.Image = Properties.Resources.LOGO_SR;
            else
                myRicetta.LOGO_ASL.Image = Properties.Resources.LOGO_EN;
            using (ReportPrintTool printTool = new ReportPrintTool(myRicetta))
                {
                // Invoke the ReportPrintTool.CreateDocument method to generate the report.
                printTool.Report.CreateDocument(false);

                // Call the ReportPrintTool.ShowPreviewDialog method to display the preview window.
                printTool.ShowPreviewDialog();
                }
            Cursor = Cursors.Default;
            }

        /// <summary>
        /// Appends one line per product whose piece count differs from the loaded list, in CSV
        /// form: tax code, code, EAN, description, piece difference, price, today. A product loaded
        /// with 3 pieces and left with 1 writes -2.
        /// </summary>
        void ScriviDifferenze()
            {
            int Month = DateTime.Now.Month;
            string cartella = string.Format("C:/BrivoVio/AlimentiCeliachia/{0}/{1}", DateTime.Now.Year, Month.ToString().PadLeft(2, '0'));
            Directory.CreateDirectory(cartella + "/Erogazioni");
            // One file per day, named day, month and year run together with two-digit day and
            // month, in the current year and month folder.
            string filePath = string.Format("{0}/Erogazioni/{1}{2}{3}.csv", cartella, DateTime.Now.Day.ToString().PadLeft(2, '0'), DateTime.Now.Month.ToString().PadLeft(2, '0'), DateTime.Now.Year);
            int prodotti = 0;
            // Lines are appended to one file per day. A file still empty is deleted, so days with
            // no changes leave no file behind.
            using (StreamWriter sw = new StreamWriter(filePath, true))
                {
                for (int i = 0; i < lista.Length; i++)
                    {
                    if (lista[i] != null && !string.IsNullOrEmpty(lista[i].Codice))
                        {
                        if (NuoviErogati(lista[i].Codice, lista[i].Pezzi) != 0)
                            {
                            string stamp = string.Format("{0};{1};{2};{3};{4};{5};{6}", LB_CF.Text, lista[i].Codice, lista[i].EAN,
                                lista[i].Descrizione, NuoviErogati(lista[i].Codice, lista[i].Pezzi), lista[i].Prezzo, DateTime.Now.ToShortDateString());
                            sw.WriteLine(stamp);
                            prodotti++;
                            }
                        }
                    }
                sw.Close();
                if (prodotti == 0 && new FileInfo(filePath).Length == 0)
                    {
                    File.Delete(filePath);
                    }
                }

            }

        /// <summary>
        /// Pieces now minus pieces at load for the first loaded row with the same code. Example: 5
        /// now and 2 loaded gives 3. When nothing was loaded, or the code is new, the full count is
        /// returned.
        /// </summary>
        int NuoviErogati(string codice, string pezzi)
            {
            if (fatti == null) return Convert.ToInt32(pezzi);
            for (int i = 0; i < fatti.Length; i++)
                {
                if (fatti[i] != null && !string.IsNullOrEmpty(fatti[i].Codice))
                    {
                    if (fatti[i].Codice.Equals(codice))
                        {
                        return Convert.ToInt32(pezzi)-Convert.ToInt32(fatti[i].Pezzi);
                        }
                    }
                }
            return Convert.ToInt32(pezzi);
            }
        /// <summary>
        /// 32 symbols; a symbol's index in the array is its digit value in Decode.
        /// </summary>
        private static char[] Table_32 = {
          '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'B', 'C', 'D',
          'F', 'G', 'H', 'J', 'K', 'L', 'M', 'N', 'P', 'Q', 'R', 'S', 'T',
          'U', 'V', 'W', 'X', 'Y', 'Z' };
        /// <summary>
        /// Powers of 32 for the six positions, rightmost character first.
        /// </summary>
        private static double[] TabMult = { 1, 32, 1024, 32768, 1048576, 33554432 };

        /// <summary>
        /// Checks the last digit against the others. Digits at even indexes are added as they are;
        /// those at odd indexes are doubled, less 9 when above 9. The sum modulo 10 must equal the
        /// last digit. Example: "000000012" adds 1*2 = 2 against a final 2, so it passes.
        /// </summary>
        private static bool CheckFcod(string strDecode)
            {
            // Esegue il controllo di congruità del codice Fiscale allocato
            int idx, conta = 0;
            int app, n = strDecode.Length - 1;
            int conTest = strDecode[n] - 48; // Ultima cifra è il Check
            for (idx = 0; idx < n; )
                {
                conta += strDecode[idx++] - 48;             // Aggiunge pari
                if (idx == n) break;                        // Esce se finito
                app = (strDecode[idx++] - 48) * 2;          // Raddoppio dispari
                if (app > 9) app -= 9;
                conta += app;
                } // next idx

            // Controlla il test con quello nell'ultimo dei 9 dig. del Fcod
            if ((conta % 10) == conTest) return true; else return false;
            } // CheckFcod

        /// <summary>
        /// Reads a 6-character entry as a base-32 number over Table_32, rightmost character lowest,
        /// and writes it as 9 digits. Example: "00000D" gives 12, so "000000012", which passes
        /// CheckFcod and is returned. Any other length, an unknown symbol or a failed check returns
        /// the input unchanged.
        /// </summary>
        private static string Decode(string source)
            {
            int pos, pos1;
            double value = 0;
            if (source.Length != 6) return source;
            for (pos = 0; pos < 6; pos++)
                {
                for (pos1 = 0; pos1 < 32; pos1++)
                    if (source[source.Length - 1 - pos] == ErogaAlimenti.Table_32[pos1])
                        break;
                if (pos1 == 32) return source;
                value = value + (int)(pos1 * ErogaAlimenti.TabMult[pos]);
                }
            string codice = value.ToString("000000000");
            if (CheckFcod(codice)) return codice;
            return source;
            }

        /// <summary>
        /// After confirmation every row is set to null and count reset, so the list starts empty.
        /// fatti is left as it was.
        /// </summary>
        private void BT_AZZERA_Click(object sender, EventArgs e)
            {
            if (MessageBox.Show("Vuoi veramente cancellare tutti i prodotti erogati all'assistito?",
                    "BrivoVio", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                int i = 0;
                for (i = 0; i < count; i++)
                    {
                    if (lista[i] != null)
                        lista[i] = null;
                    }
                count = 0;
                UltimoProdotto(null);
                Ricalcola();
                // Rebinding and refreshing make the grid drop the rows it still shows from before
                // the reset.
                GV_PRODOTTI.DataSource = lista;
                GV_PRODOTTI.RefreshDataSource();
                gridView1.FocusedRowHandle = 0;
                TB_PRODOTTO.Focus();
                }
            }

        /// <summary>
        /// Prints a sheet for the shown month, with data loaded by the service from the PT id in
        /// the label, and the same logo rule as the receipt.
        /// </summary>
        private void BT_STAMPAFOGLIO_Click(object sender, EventArgs e)
            {
            Cursor = Cursors.WaitCursor;
            FoglioBollini myFoglio = new FoglioBollini(LB_MESE.Text);
            myFoglio.DataSource = m_ws.LoadStandardPT(m_user.Prov, LB_IDPT.Text);
            myFoglio.LB_ASL.Text = m_user.ASP;
            if (m_user.Prov.Equals("SR"))
                myFoglio.LOGO_ASL.Image = Properties.Resources.LOGO_SR;
            else
                myFoglio.LOGO_ASL.Image = Properties.Resources.LOGO_EN;
            using (ReportPrintTool printTool = new ReportPrintTool(myFoglio))
                {
                // Invoke the ReportPrintTool.CreateDocument method to generate the report.
                printTool.Report.CreateDocument(false);

                // Call the ReportPrintTool.ShowPreviewDialog method to display the preview window.
                printTool.ShowPreviewDialog();
                }
            Cursor = Cursors.Default;
            }

        /// <summary>
        /// components holds the binding sources and validation provider created in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Builds the controls and events. The validation provider is set to manual mode, which
        /// makes BT_EROGA_Click the only place its two not-blank rules run. Confirm, +, and − start
        /// disabled until Ricalcola turns them on.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErogaAlimenti));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.LB_IDPT = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.GV_PRODOTTI = new DevExpress.XtraGrid.GridControl();
            this.ProdottiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.EAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prodotto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Concedibile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Qnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Imponibile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Valore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TB_PRODOTTO = new DevExpress.XtraEditors.TextEdit();
            this.BT_EROGA = new DevExpress.XtraEditors.SimpleButton();
            this.BT_CLOSEWINDOW = new DevExpress.XtraEditors.SimpleButton();
            this.BT_STAMPA = new DevExpress.XtraEditors.SimpleButton();
            this.FarmacieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dxValidationForm = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.RG_SOGGETTO = new DevExpress.XtraEditors.RadioGroup();
            this.TB_DOC = new DevExpress.XtraEditors.TextEdit();
            this.StoricoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LB_LASTPROD = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.BT_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BT_SUB = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TB_BUDGET = new DevExpress.XtraEditors.TextEdit();
            this.TB_RESIDUO = new DevExpress.XtraEditors.TextEdit();
            this.LB_RES = new DevExpress.XtraEditors.LabelControl();
            this.LB_CF = new DevExpress.XtraEditors.LabelControl();
            this.TB_PROGRES = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LB_ASSISTITO = new DevExpress.XtraEditors.LabelControl();
            this.BT_AZZERA = new DevExpress.XtraEditors.SimpleButton();
            this.LB_MESE = new DevExpress.XtraEditors.LabelControl();
            this.BT_STAMPAFOGLIO = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GV_PRODOTTI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdottiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_PRODOTTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FarmacieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RG_SOGGETTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_DOC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StoricoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_BUDGET.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_RESIDUO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_PROGRES.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_IDPT
            // 
            this.LB_IDPT.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_IDPT.Location = new System.Drawing.Point(124, 10);
            this.LB_IDPT.Name = "LB_IDPT";
            this.LB_IDPT.Size = new System.Drawing.Size(48, 18);
            this.LB_IDPT.TabIndex = 28;
            this.LB_IDPT.Text = "--------";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(19, 15);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(83, 13);
            this.labelControl33.TabIndex = 27;
            this.labelControl33.Text = "Autorizzazione n.";
            // 
            // GV_PRODOTTI
            // 
            this.GV_PRODOTTI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GV_PRODOTTI.DataSource = this.ProdottiBindingSource;
            gridLevelNode1.RelationName = "Level1";
            this.GV_PRODOTTI.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GV_PRODOTTI.Location = new System.Drawing.Point(12, 98);
            this.GV_PRODOTTI.LookAndFeel.SkinName = "VS2010";
            this.GV_PRODOTTI.MainView = this.gridView1;
            this.GV_PRODOTTI.Name = "GV_PRODOTTI";
            this.GV_PRODOTTI.Size = new System.Drawing.Size(976, 440);
            this.GV_PRODOTTI.TabIndex = 34;
            this.GV_PRODOTTI.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.ActiveFilterEnabled = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.EAN,
            this.Prodotto,
            this.Concedibile,
            this.Prezzo,
            this.IVA,
            this.Qnt,
            this.Imponibile,
            this.Valore});
            this.gridView1.GridControl = this.GV_PRODOTTI;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ViewCaptionHeight = 15;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // EAN
            // 
            this.EAN.Caption = "Codice";
            this.EAN.FieldName = "Codice";
            this.EAN.Name = "EAN";
            this.EAN.OptionsColumn.AllowEdit = false;
            this.EAN.OptionsColumn.AllowFocus = false;
            this.EAN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.EAN.OptionsColumn.ReadOnly = true;
            this.EAN.OptionsFilter.AllowAutoFilter = false;
            this.EAN.OptionsFilter.AllowFilter = false;
            this.EAN.Visible = true;
            this.EAN.VisibleIndex = 0;
            this.EAN.Width = 114;
            // 
            // Prodotto
            // 
            this.Prodotto.Caption = "Prodotto";
            this.Prodotto.FieldName = "Descrizione";
            this.Prodotto.Name = "Prodotto";
            this.Prodotto.OptionsColumn.AllowEdit = false;
            this.Prodotto.OptionsColumn.AllowFocus = false;
            this.Prodotto.OptionsColumn.AllowIncrementalSearch = false;
            this.Prodotto.OptionsColumn.AllowMove = false;
            this.Prodotto.OptionsColumn.AllowShowHide = false;
            this.Prodotto.OptionsColumn.AllowSize = false;
            this.Prodotto.OptionsColumn.ReadOnly = true;
            this.Prodotto.OptionsFilter.AllowAutoFilter = false;
            this.Prodotto.OptionsFilter.AllowFilter = false;
            this.Prodotto.Visible = true;
            this.Prodotto.VisibleIndex = 1;
            this.Prodotto.Width = 375;
            // 
            // Concedibile
            // 
            this.Concedibile.Caption = "Concedibile";
            this.Concedibile.FieldName = "Concedibile";
            this.Concedibile.Name = "Concedibile";
            this.Concedibile.OptionsColumn.AllowEdit = false;
            this.Concedibile.OptionsColumn.AllowFocus = false;
            this.Concedibile.OptionsColumn.AllowIncrementalSearch = false;
            this.Concedibile.OptionsColumn.AllowMove = false;
            this.Concedibile.OptionsColumn.AllowShowHide = false;
            this.Concedibile.OptionsColumn.ReadOnly = true;
            this.Concedibile.OptionsFilter.AllowAutoFilter = false;
            this.Concedibile.OptionsFilter.AllowFilter = false;
            this.Concedibile.Visible = true;
            this.Concedibile.VisibleIndex = 2;
            this.Concedibile.Width = 82;
            // 
            // Prezzo
            // 
            this.Prezzo.AppearanceCell.Options.UseTextOptions = true;
            this.Prezzo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Prezzo.AppearanceHeader.Options.UseTextOptions = true;
            this.Prezzo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Prezzo.Caption = "Prezzo";
            this.Prezzo.CustomizationCaption = "{0:n}";
            this.Prezzo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Prezzo.FieldName = "Prezzo";
            this.Prezzo.Name = "Prezzo";
            this.Prezzo.OptionsColumn.AllowEdit = false;
            this.Prezzo.OptionsColumn.AllowFocus = false;
            this.Prezzo.OptionsColumn.AllowIncrementalSearch = false;
            this.Prezzo.OptionsColumn.AllowMove = false;
            this.Prezzo.OptionsColumn.AllowShowHide = false;
            this.Prezzo.OptionsColumn.ReadOnly = true;
            this.Prezzo.OptionsFilter.AllowAutoFilter = false;
            this.Prezzo.OptionsFilter.AllowFilter = false;
            this.Prezzo.Visible = true;
            this.Prezzo.VisibleIndex = 3;
            this.Prezzo.Width = 80;
            // 
            // IVA
            // 
            this.IVA.AppearanceCell.Options.UseTextOptions = true;
            this.IVA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IVA.Caption = "% IVA";
            this.IVA.CustomizationCaption = "{0:n}";
            this.IVA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA.FieldName = "Iva";
            this.IVA.Name = "IVA";
            this.IVA.OptionsColumn.AllowEdit = false;
            this.IVA.OptionsColumn.AllowFocus = false;
            this.IVA.OptionsColumn.AllowIncrementalSearch = false;
            this.IVA.OptionsColumn.AllowMove = false;
            this.IVA.OptionsColumn.AllowShowHide = false;
            this.IVA.OptionsColumn.ReadOnly = true;
            this.IVA.OptionsFilter.AllowAutoFilter = false;
            this.IVA.OptionsFilter.AllowFilter = false;
            this.IVA.Visible = true;
            this.IVA.VisibleIndex = 4;
            this.IVA.Width = 56;
            // 
            // Qnt
            // 
            this.Qnt.AppearanceCell.Options.UseTextOptions = true;
            this.Qnt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Qnt.AppearanceHeader.Options.UseTextOptions = true;
            this.Qnt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Qnt.Caption = "Qnt";
            this.Qnt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Qnt.FieldName = "Pezzi";
            this.Qnt.Name = "Qnt";
            this.Qnt.OptionsColumn.AllowEdit = false;
            this.Qnt.OptionsColumn.AllowFocus = false;
            this.Qnt.OptionsColumn.AllowMove = false;
            this.Qnt.OptionsColumn.AllowShowHide = false;
            this.Qnt.OptionsFilter.AllowAutoFilter = false;
            this.Qnt.OptionsFilter.AllowFilter = false;
            this.Qnt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pezzi", "{0}")});
            this.Qnt.Visible = true;
            this.Qnt.VisibleIndex = 5;
            this.Qnt.Width = 53;
            // 
            // Imponibile
            // 
            this.Imponibile.AppearanceCell.Options.UseTextOptions = true;
            this.Imponibile.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Imponibile.AppearanceHeader.Options.UseTextOptions = true;
            this.Imponibile.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Imponibile.Caption = "Imponibile";
            this.Imponibile.DisplayFormat.FormatString = "{0:n}";
            this.Imponibile.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Imponibile.FieldName = "Imponibile";
            this.Imponibile.Name = "Imponibile";
            this.Imponibile.OptionsColumn.AllowEdit = false;
            this.Imponibile.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imponibile", "{0:c2}")});
            this.Imponibile.Visible = true;
            this.Imponibile.VisibleIndex = 6;
            this.Imponibile.Width = 123;
            // 
            // Valore
            // 
            this.Valore.AppearanceCell.Options.UseTextOptions = true;
            this.Valore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Valore.AppearanceHeader.Options.UseTextOptions = true;
            this.Valore.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Valore.Caption = "Importo lordo";
            this.Valore.DisplayFormat.FormatString = "{0:n}";
            this.Valore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Valore.FieldName = "Valore";
            this.Valore.Name = "Valore";
            this.Valore.OptionsColumn.AllowEdit = false;
            this.Valore.OptionsColumn.AllowFocus = false;
            this.Valore.OptionsColumn.AllowIncrementalSearch = false;
            this.Valore.OptionsColumn.AllowMove = false;
            this.Valore.OptionsColumn.AllowShowHide = false;
            this.Valore.OptionsColumn.ReadOnly = true;
            this.Valore.OptionsFilter.AllowAutoFilter = false;
            this.Valore.OptionsFilter.AllowFilter = false;
            this.Valore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valore", "{0:c2}")});
            this.Valore.Visible = true;
            this.Valore.VisibleIndex = 7;
            this.Valore.Width = 106;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.GV_PRODOTTI;
            this.gridView2.Name = "gridView2";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(19, 54);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(77, 13);
            this.labelControl4.TabIndex = 33;
            this.labelControl4.Text = "Codice prodotto";
            // 
            // TB_PRODOTTO
            // 
            this.TB_PRODOTTO.EnterMoveNextControl = true;
            this.TB_PRODOTTO.Location = new System.Drawing.Point(107, 47);
            this.TB_PRODOTTO.Name = "TB_PRODOTTO";
            this.TB_PRODOTTO.Properties.MaxLength = 13;
            this.TB_PRODOTTO.Size = new System.Drawing.Size(158, 20);
            this.TB_PRODOTTO.TabIndex = 0;
            this.TB_PRODOTTO.Validated += new System.EventHandler(this.TB_PRODOTTO_Validated);
            // 
            // BT_EROGA
            // 
            this.BT_EROGA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BT_EROGA.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BT_EROGA.Appearance.Options.UseFont = true;
            this.BT_EROGA.Enabled = false;
            this.BT_EROGA.Image = global::BrivoVio.Properties.Resources.OK;
            this.BT_EROGA.Location = new System.Drawing.Point(679, 583);
            this.BT_EROGA.Name = "BT_EROGA";
            this.BT_EROGA.Size = new System.Drawing.Size(169, 60);
            this.BT_EROGA.TabIndex = 3;
            this.BT_EROGA.Text = "CONFERMA EROGAZIONE";
            this.BT_EROGA.Click += new System.EventHandler(this.BT_EROGA_Click);
            // 
            // BT_CLOSEWINDOW
            // 
            this.BT_CLOSEWINDOW.AllowFocus = false;
            this.BT_CLOSEWINDOW.CausesValidation = false;
            this.BT_CLOSEWINDOW.Image = global::BrivoVio.Properties.Resources.esci;
            this.BT_CLOSEWINDOW.Location = new System.Drawing.Point(854, 616);
            this.BT_CLOSEWINDOW.Name = "BT_CLOSEWINDOW";
            this.BT_CLOSEWINDOW.Size = new System.Drawing.Size(127, 27);
            this.BT_CLOSEWINDOW.TabIndex = 5;
            this.BT_CLOSEWINDOW.Text = "Esci";
            this.BT_CLOSEWINDOW.Click += new System.EventHandler(this.BT_CLOSEWINDOW_Click);
            // 
            // BT_STAMPA
            // 
            this.BT_STAMPA.Image = ((System.Drawing.Image)(resources.GetObject("BT_STAMPA.Image")));
            this.BT_STAMPA.Location = new System.Drawing.Point(854, 583);
            this.BT_STAMPA.Name = "BT_STAMPA";
            this.BT_STAMPA.Size = new System.Drawing.Size(127, 27);
            this.BT_STAMPA.TabIndex = 4;
            this.BT_STAMPA.Text = "Stampa ricevuta";
            this.BT_STAMPA.Click += new System.EventHandler(this.BT_STAMPA_Click);
            // 
            // dxValidationForm
            // 
            this.dxValidationForm.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Manual;
            // 
            // RG_SOGGETTO
            // 
            this.RG_SOGGETTO.Location = new System.Drawing.Point(135, 576);
            this.RG_SOGGETTO.Name = "RG_SOGGETTO";
            this.RG_SOGGETTO.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0F, "Assistito"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1F, "Genitore"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2F, "Figlio/a"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3F, "Parente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9F, "Altro")});
            this.RG_SOGGETTO.Size = new System.Drawing.Size(397, 24);
            this.RG_SOGGETTO.TabIndex = 0;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Indicare chi ritira i prodotti";
            this.dxValidationForm.SetValidationRule(this.RG_SOGGETTO, conditionValidationRule1);
            // 
            // TB_DOC
            // 
            this.TB_DOC.Location = new System.Drawing.Point(135, 600);
            this.TB_DOC.Name = "TB_DOC";
            this.TB_DOC.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_DOC.Size = new System.Drawing.Size(228, 20);
            this.TB_DOC.TabIndex = 53;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Inserire n. documento";
            this.dxValidationForm.SetValidationRule(this.TB_DOC, conditionValidationRule2);
            // 
            // LB_LASTPROD
            // 
            this.LB_LASTPROD.Appearance.ForeColor = System.Drawing.Color.Teal;
            this.LB_LASTPROD.Location = new System.Drawing.Point(107, 79);
            this.LB_LASTPROD.Name = "LB_LASTPROD";
            this.LB_LASTPROD.Size = new System.Drawing.Size(139, 13);
            this.LB_LASTPROD.TabIndex = 51;
            this.LB_LASTPROD.Text = "ultimo prodotto inserito.......";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 576);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(109, 13);
            this.labelControl6.TabIndex = 52;
            this.labelControl6.Text = "Prodotti consegnati a :";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 603);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(61, 13);
            this.labelControl7.TabIndex = 54;
            this.labelControl7.Text = "Documento :";
            // 
            // BT_ADD
            // 
            this.BT_ADD.Enabled = false;
            this.BT_ADD.Image = ((System.Drawing.Image)(resources.GetObject("BT_ADD.Image")));
            this.BT_ADD.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BT_ADD.Location = new System.Drawing.Point(271, 36);
            this.BT_ADD.Name = "BT_ADD";
            this.BT_ADD.Size = new System.Drawing.Size(50, 41);
            this.BT_ADD.TabIndex = 1;
            this.BT_ADD.Click += new System.EventHandler(this.BT_ADD_Click);
            // 
            // BT_SUB
            // 
            this.BT_SUB.Enabled = false;
            this.BT_SUB.Image = ((System.Drawing.Image)(resources.GetObject("BT_SUB.Image")));
            this.BT_SUB.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BT_SUB.Location = new System.Drawing.Point(327, 36);
            this.BT_SUB.Name = "BT_SUB";
            this.BT_SUB.Size = new System.Drawing.Size(50, 41);
            this.BT_SUB.TabIndex = 2;
            this.BT_SUB.Click += new System.EventHandler(this.BT_SUB_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(752, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(107, 13);
            this.labelControl1.TabIndex = 57;
            this.labelControl1.Text = "Limite di spesa mensile";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(800, 558);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(76, 13);
            this.labelControl3.TabIndex = 62;
            this.labelControl3.Text = "Residuo mensile";
            // 
            // TB_BUDGET
            // 
            this.TB_BUDGET.Enabled = false;
            this.TB_BUDGET.EnterMoveNextControl = true;
            this.TB_BUDGET.Location = new System.Drawing.Point(874, 29);
            this.TB_BUDGET.Name = "TB_BUDGET";
            this.TB_BUDGET.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TB_BUDGET.Properties.Appearance.Options.UseFont = true;
            this.TB_BUDGET.Properties.Appearance.Options.UseTextOptions = true;
            this.TB_BUDGET.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TB_BUDGET.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.TB_BUDGET.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Teal;
            this.TB_BUDGET.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_BUDGET.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_BUDGET.Properties.MaxLength = 13;
            this.TB_BUDGET.Size = new System.Drawing.Size(97, 22);
            this.TB_BUDGET.TabIndex = 66;
            // 
            // TB_RESIDUO
            // 
            this.TB_RESIDUO.Enabled = false;
            this.TB_RESIDUO.EnterMoveNextControl = true;
            this.TB_RESIDUO.Location = new System.Drawing.Point(884, 549);
            this.TB_RESIDUO.Name = "TB_RESIDUO";
            this.TB_RESIDUO.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TB_RESIDUO.Properties.Appearance.Options.UseFont = true;
            this.TB_RESIDUO.Properties.Appearance.Options.UseTextOptions = true;
            this.TB_RESIDUO.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TB_RESIDUO.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.TB_RESIDUO.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.TB_RESIDUO.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_RESIDUO.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_RESIDUO.Properties.MaxLength = 13;
            this.TB_RESIDUO.Size = new System.Drawing.Size(97, 22);
            this.TB_RESIDUO.TabIndex = 68;
            // 
            // LB_RES
            // 
            this.LB_RES.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LB_RES.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.LB_RES.Location = new System.Drawing.Point(20, 547);
            this.LB_RES.Name = "LB_RES";
            this.LB_RES.Size = new System.Drawing.Size(63, 13);
            this.LB_RES.TabIndex = 36;
            this.LB_RES.Text = "Messaggio:";
            // 
            // LB_CF
            // 
            this.LB_CF.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_CF.Location = new System.Drawing.Point(227, 10);
            this.LB_CF.Name = "LB_CF";
            this.LB_CF.Size = new System.Drawing.Size(19, 18);
            this.LB_CF.TabIndex = 69;
            this.LB_CF.Text = "CF";
            // 
            // TB_PROGRES
            // 
            this.TB_PROGRES.Enabled = false;
            this.TB_PROGRES.EnterMoveNextControl = true;
            this.TB_PROGRES.Location = new System.Drawing.Point(874, 55);
            this.TB_PROGRES.Name = "TB_PROGRES";
            this.TB_PROGRES.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TB_PROGRES.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.TB_PROGRES.Properties.Appearance.Options.UseFont = true;
            this.TB_PROGRES.Properties.Appearance.Options.UseForeColor = true;
            this.TB_PROGRES.Properties.Appearance.Options.UseTextOptions = true;
            this.TB_PROGRES.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TB_PROGRES.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.TB_PROGRES.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.TB_PROGRES.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_PROGRES.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_PROGRES.Properties.MaxLength = 13;
            this.TB_PROGRES.Size = new System.Drawing.Size(97, 22);
            this.TB_PROGRES.TabIndex = 70;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(752, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(115, 13);
            this.labelControl5.TabIndex = 71;
            this.labelControl5.Text = "Spesa lorda progressiva";
            // 
            // LB_ASSISTITO
            // 
            this.LB_ASSISTITO.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_ASSISTITO.Location = new System.Drawing.Point(416, 10);
            this.LB_ASSISTITO.Name = "LB_ASSISTITO";
            this.LB_ASSISTITO.Size = new System.Drawing.Size(65, 18);
            this.LB_ASSISTITO.TabIndex = 72;
            this.LB_ASSISTITO.Text = "Assistito";
            // 
            // BT_AZZERA
            // 
            this.BT_AZZERA.Image = ((System.Drawing.Image)(resources.GetObject("BT_AZZERA.Image")));
            this.BT_AZZERA.Location = new System.Drawing.Point(583, 36);
            this.BT_AZZERA.Name = "BT_AZZERA";
            this.BT_AZZERA.Size = new System.Drawing.Size(144, 41);
            this.BT_AZZERA.TabIndex = 73;
            this.BT_AZZERA.Text = "Azzera prodotti erogati";
            this.BT_AZZERA.Click += new System.EventHandler(this.BT_AZZERA_Click);
            // 
            // LB_MESE
            // 
            this.LB_MESE.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_MESE.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.LB_MESE.Location = new System.Drawing.Point(752, 10);
            this.LB_MESE.Name = "LB_MESE";
            this.LB_MESE.Size = new System.Drawing.Size(41, 18);
            this.LB_MESE.TabIndex = 74;
            this.LB_MESE.Text = "MESE";
            // 
            // BT_STAMPAFOGLIO
            // 
            this.BT_STAMPAFOGLIO.Image = ((System.Drawing.Image)(resources.GetObject("BT_STAMPAFOGLIO.Image")));
            this.BT_STAMPAFOGLIO.Location = new System.Drawing.Point(406, 36);
            this.BT_STAMPAFOGLIO.Name = "BT_STAMPAFOGLIO";
            this.BT_STAMPAFOGLIO.Size = new System.Drawing.Size(144, 41);
            this.BT_STAMPAFOGLIO.TabIndex = 75;
            this.BT_STAMPAFOGLIO.Text = "Stampa Foglio Bollini";
            this.BT_STAMPAFOGLIO.Click += new System.EventHandler(this.BT_STAMPAFOGLIO_Click);
            // 
            // ErogaAlimenti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 647);
            this.Controls.Add(this.BT_STAMPAFOGLIO);
            this.Controls.Add(this.LB_MESE);
            this.Controls.Add(this.BT_AZZERA);
            this.Controls.Add(this.LB_ASSISTITO);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TB_PROGRES);
            this.Controls.Add(this.LB_CF);
            this.Controls.Add(this.TB_RESIDUO);
            this.Controls.Add(this.TB_BUDGET);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BT_SUB);
            this.Controls.Add(this.BT_ADD);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TB_DOC);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.LB_RES);
            this.Controls.Add(this.RG_SOGGETTO);
            this.Controls.Add(this.LB_LASTPROD);
            this.Controls.Add(this.BT_STAMPA);
            this.Controls.Add(this.BT_CLOSEWINDOW);
            this.Controls.Add(this.BT_EROGA);
            this.Controls.Add(this.GV_PRODOTTI);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TB_PRODOTTO);
            this.Controls.Add(this.LB_IDPT);
            this.Controls.Add(this.labelControl33);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Office 2013";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "ErogaAlimenti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alimenti privi di Glutine";
            this.Shown += new System.EventHandler(this.ErogaAlimenti_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GV_PRODOTTI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdottiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_PRODOTTO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FarmacieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RG_SOGGETTO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_DOC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StoricoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_BUDGET.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_RESIDUO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_PROGRES.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            }
        }
    }
