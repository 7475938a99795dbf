/*
 * Runs the delivery screen. An operator searches for active plans through the WSTelreto service,
 * either by a 16-character tax code or by a plan number. Double-clicking a plan runs a chain of
 * checks and, when the plan asks for it, a PIN dialog; the operator then takes charge of the
 * delivery, edits quantities and confirms it. The handlers share state through m_curPT (the plan
 * being worked on) and m_nEroga (the delivery number). The search, click and reset handlers clear
 * that state, and the double-click handler fills it. For type "1" and "2" plans the double-click
 * path enables BT_BLOCCA, BT_BLOCCA_Click unlocks editing and BT_EROGA, and BT_EROGA_Click submits
 * the delivery and clears the plan; type "3" and "5" plans go through the ErogaAlimenti dialog
 * instead.
 */
using System;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using BrivoVio.it.telreto.www;

namespace BrivoVio
{
    public partial class ASKFORM : XtraForm
    {
        /// <summary>
        /// Set only when the logged-in role is a pharmacy type in ASKFORM_Load. It stays null for
        /// other roles, and later code treats null as "no pharmacy to compare or cease".
        /// </summary>
        public Farmacie m_farma = null;
        public wsLogin m_user = null;
        public WSTelreto wsf = null;

        public string m_prov = "";
        public string m_idfarma = "";
        public string m_userid = "";
        /// <summary>
        /// Plan currently being worked on, as returned by PD_LoadStandardPT. Most code reads only
        /// its first PT entry. Almost every handler sets it back to null to end the current
        /// delivery.
        /// </summary>
        private PD_StandardPT m_curPT = null;
        /// <summary>
        /// Number of the delivery being prepared. It must be above zero before BT_EROGA_Click will
        /// submit anything.
        /// </summary>
        private int m_nEroga = 0;

        /// <summary>
        /// The service's notion of today, fetched once in the constructor. Plan-period checks
        /// compare against this value, while the type "3"/"5" PIN check reads DateTime.Now.
        /// </summary>
        public DateTime m_Oggi;

        /// <summary>
        /// Builds the controls, then creates the service client and asks it for the current date. A
        /// failure of that call escapes the constructor, so the form is never created.
        /// </summary>
        public ASKFORM(wsLogin user)
        {
            InitializeComponent();
            this.Text = String.Format("BrivoVio rel.{0} - Distribuzione Presidi Terapeutici e Alimenti speciali", Program.release);
            m_user = user;
            wsf = new WSTelreto();
            m_Oggi = wsf.Oggi();

        }

        /// <summary>
        /// Copies the login data into fields and sets the header labels. For the three pharmacy
        /// roles it also loads the pharmacy record and calls ResetNonFatturare for it. The oxygen
        /// button is shown only for the FARMACIA role.
        /// </summary>
        private void ASKFORM_Load(object sender, EventArgs e)
        {
            LB_ASP.Text = m_user.ASP;
            m_prov = m_user.Prov;
            m_idfarma = m_user.Codice;
            m_userid = m_user.ID;
            if (m_user.Funzione.Equals("FARMACIA") ||
                m_user.Funzione.Equals("PARAFARMA") ||
                m_user.Funzione.Equals("FARMINT")){
                m_farma = wsf._LoadFarmacia(m_prov, m_idfarma);
                // Builds the "Codice Ragsoc" text. GV_PT_DoubleClick later compares delivery rows'
                // Farmacia against LB_STRUTTURA.Text, so that comparison depends on this format.
                LB_STRUTTURA.Text = String.Format("{0} {1}", m_farma.Codice, m_farma.Ragsoc);
                wsf.ResetNonFatturare(m_prov, m_idfarma);
            }
            else
            {
                LB_STRUTTURA.Text = String.Format("{0} {1}", m_user.Codice, m_user.Nome);
            }
            LB_RES.Text = "Inserire il numero di Piano terapeutico/Autorizzazione o il Codice fiscale dell'assistito";
            gridView1.OptionsBehavior.Editable = false;
            TB_NOTE.Enabled = false;
            if (m_user.Funzione.Equals("FARMACIA"))
            {
                this.BT_O2GAS.Visible = true;
            }
            else
            {
                this.BT_O2GAS.Visible = false;
            }
            TB_PTN.Focus();
        }

        /// <summary>
        /// Runs from the Cerca button and also from TB_PTN.Validated, so leaving the box starts a
        /// search too. It first clears the plan, the delivery number and both plan and product
        /// grids. The search that follows depends on the trimmed length of the text.
        /// </summary>
        private void BT_OK_Click(object sender, EventArgs e)
        {
            m_curPT = null;
            m_nEroga = 0;
            ElencoPTBindingSource.DataSource = null;
            ProdottiPTBindingSource.DataSource = null;

            String ricerca = TB_PTN.Text.Trim();
            if (String.IsNullOrEmpty(ricerca)) return;
            // A length of 16 is taken as a tax code, which matches the box's MaxLength of 16. Text
            // of 10 to 15 characters matches neither branch, so the grids are simply left empty.
            if (ricerca.Length==16)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // On success the grid is bound to the whole array of active plans. m_curPT
                    // stays null, so a later double-click loads the focused plan.
                    ErogaPT[] elenco = wsf.FindActivePTDDR(m_prov, ricerca, "0");
                    if (elenco == null || elenco.Length == 0)
                    {
                        LB_RES.Text = "Codice Fiscale errato o nessun Piano Terapeutico/Autorizzazione attivo per l'Assistito";
                    }
                    else
                    {
                        ElencoPTBindingSource.DataSource = elenco;
                    }
                    this.Cursor = Cursors.Arrow;
                }
                catch (Exception ex)
                {
                    LB_RES.Text = ex.Message;
                }

            }
            // Cerca per Numero Pt
            else if (ricerca.Length < 10 && ricerca.Length > 0)
            {
                // Accepts only ASCII digits. For example "123A" stops at 'A', reports an error and
                // clears the box.
                Boolean bNumerico = true;
                foreach (Char tcar in ricerca.ToCharArray())
                {
                    if (tcar < '0' || tcar > '9')
                    {
                        bNumerico = false;
                        break;
                    }
                }
                if (bNumerico.Equals(false))
                {
                    LB_RES.Text = "Numero di PT/Autorizzazione non valido, inserire solo numeri";
                    TB_PTN.Text = "";
                    return;
                }
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // A number search loads the full plan into m_curPT at once. GV_PT_DoubleClick
                    // then reuses it instead of reading the grid row.
                    m_curPT = wsf.PD_LoadStandardPT(m_user.Prov, ricerca);
                    this.Cursor = Cursors.Arrow;
                    if (m_curPT == null)
                    {
                        BT_BLOCCA.Enabled = false;
                        BT_EROGA.Enabled = false;
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show("Numero di Autorizzazione errata, controllare l'immissione", "BrivoVio");
                        m_curPT = null;                        
                        TB_PTN.Text = "";
                        TB_PTN.Focus();
                        return;
                    }
                    // Turns an empty Fatti into "0", because GV_PT_DoubleClick converts Fatti to
                    // an integer.
                    if (String.IsNullOrEmpty(m_curPT.PT[0].Fatti)) m_curPT.PT[0].Fatti = "0";
                    // Binds the single PT entry, not an array, so the grid shows one row.
                    ElencoPTBindingSource.DataSource = m_curPT.PT[0];
                    this.Cursor = Cursors.Arrow;
                }
                catch (Exception ex)
                {
                    LB_RES.Text = ex.Message;
                }
            }

        }

        /// <summary>
        /// Works out which delivery number is due for m_curPT and returns 0 when none can be given
        /// now. It maps the plan's Periodicita to a period in days and counts elapsed periods since
        /// the start date, using m_Oggi as today.
        /// </summary>
        private int CalcolaProssimaErogazione(DDRErogazione[] lista)
        {
            if (m_curPT != null)
            {
                // Unknown Periodicita text keeps the 30-day default. "Annuale"/"360" maps to 365
                // days.
                Double periodo = 30d;
                switch (m_curPT.PT[0].Periodicita.Trim())
                {
                    case "Mensile":
                    case "30": periodo = 30d;
                        break;
                    case "Bimestrale":
                    case "60": periodo = 60d;
                        break;
                    case "Trimestrale":
                    case "90": periodo = 90d;
                        break;
                    case "Quadrimestrale":
                    case "120": periodo = 120d;
                        break;
                    case "Semestrale":
                    case "180": periodo = 180d;
                        break;
                    case "Annuale":
                    case "360": periodo = 365d;
                        break;
                }
                DateTime datainizio = DateTime.Parse(m_curPT.PT[0].Data);
                int prossimaErog = 0;
                // Convert.ToInt32 rounds TotalDays to the nearest integer, and the division is
                // integer division. For example, 100 days with a 30-day period gives 100/30+1 = 4.
                // Then 100 − 4×30 is negative, so the next line leaves 4.
                int mancaErog = Convert.ToInt32((m_Oggi - datainizio).TotalDays) / (int)periodo+1;
                if ((Convert.ToInt32((m_Oggi - datainizio).TotalDays) - mancaErog * (int)periodo) > 0) mancaErog++;

                // Non ci sono erogazioni per il PT corrente, si restituisce la prima prevista
                if (lista == null || lista.Length == 0)
                {
                    return mancaErog;
                }

                // Già erogazioni per questo PT, si restituisce la successiva
                DateTime ultimaErog = DateTime.Parse(lista[0].DataErogazione);
                // Treats lista[0] as the latest delivery. With a 30-day period and a last delivery
                // 20 days ago, 20 < 23, so the message is shown and 0 is returned. From 23 days
                // on, the next delivery is allowed.
                if (Convert.ToInt32((m_Oggi - ultimaErog).TotalDays) < periodo - 7)
                {
                    MessageBox.Show(String.Format("La prossima erogazione n. {0} è prevista per {1:MMMM yyyy}.\r\nIl PT può essere erogato solo nel periodo previsto (+- 7 gg) !",
                        mancaErog+1,
                        ultimaErog.AddDays(periodo)), "BrivoVio");
                    return 0;
                }
                // This recomputes without the remainder adjustment above, so on this path
                // the value can be one lower than the value returned for an empty list.
                mancaErog = Convert.ToInt32((m_Oggi - datainizio).TotalDays) / (int)periodo + 1;
                return mancaErog;
            }
            return 0;

        }

        /// <summary>
        /// Shows the delivery history of the focused plan, using IDPT and falling back to a PT
        /// column. It also disables take-charge and clears m_curPT, so GV_PT_DoubleClick reloads
        /// the plan from the grid row instead of reusing one from a number search.
        /// </summary>
        private void GV_PT_Click(object sender, EventArgs e)
        {
            String vIDPT = (String)gridView3.GetFocusedRowCellValue("IDPT");
            if (String.IsNullOrEmpty(vIDPT))
                vIDPT = (String)gridView3.GetFocusedRowCellValue("PT");
            if (!String.IsNullOrEmpty(vIDPT))
            {
                ListaErogazioniBindingSource.DataSource = wsf.ListaErogazioniParaFarmaci(m_prov, vIDPT, null, null, null,null);
            }
            BT_BLOCCA.Enabled = false;
            m_curPT = null;
        }

        /// <summary>
        /// Reruns the single-click logic whenever the focused plan row changes.
        /// </summary>
        private void gridView3_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GV_PT_Click(null, null);
        }

        /// <summary>
        /// Opens a plan for delivery. It loads the plan if needed, then rejects it in turn if it is
        /// closed, unapproved, refused by PT_PossoErogare, fully delivered, or (for type "2")
        /// expiring this month. Each rejection shows a message and clears the plan and the search
        /// box. Types "1"/"2" then get the next delivery number, an optional PIN and the product
        /// list; types "3"/"5" open the food dialog. Other Tipo values fall through the switch with
        /// nothing done.
        /// </summary>
        private void GV_PT_DoubleClick(object sender, EventArgs e)
        {
            if (m_curPT == null)
            {
                // single selected
                String idprot = (String)gridView3.GetFocusedRowCellValue("IDPT");
                // multi selected
                if (String.IsNullOrEmpty(idprot))
                    idprot = (String)gridView3.GetFocusedRowCellValue("PT");
                this.Cursor = Cursors.WaitCursor;
                m_curPT = wsf.PD_LoadStandardPT(m_user.Prov, idprot);
                this.Cursor = Cursors.Arrow;
                // The null check guards the case where the service finds no plan. In that case the
                // rest of the handler is skipped.
                if (m_curPT != null && String.IsNullOrEmpty(m_curPT.PT[0].Fatti)) m_curPT.PT[0].Fatti = "0";
            }
            if (m_curPT != null)
            {
                // Chiuso and Approvata arrive as the text "True"/"False", so they are compared as
                // strings.
                if (m_curPT.PT[0].Chiuso.Equals("True"))
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("Piano Terapeutico chiuso, verificare che l'Assistito non abbia un nuovo PT, utilizzando il codice Fiscale per la ricerca", "BrivoVio");
                    ElencoPTBindingSource.DataSource = null;
                    m_curPT = null;
                    TB_PTN.Text = "";
                    TB_PTN.Focus();
                    return;
                }
                if (m_curPT.PT[0].Approvata.Equals("False"))
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("Il Piano Terapeutico non è stato ancora approvato dal Distretto Sanitario, l'Assistito deve recarsi al Distretto Sanitario per l'approvazione prima dell'erogazione dei Presidi.", "BrivoVio");
                    ElencoPTBindingSource.DataSource = null;
                    ListaErogazioniBindingSource.DataSource = null;
                    m_curPT = null;
                    TB_PTN.Text = "";
                    TB_PTN.Focus();
                    return;
                }

                // The service returns an empty string when delivery may go ahead. Any other text
                // is the refusal shown to the user.
                string pronta = wsf.PT_PossoErogare(m_user.Prov, Convert.ToInt32(m_curPT.PT[0].IDPT), Convert.ToInt32(m_curPT.PT[0].Fatti));
                if (!String.IsNullOrEmpty(pronta))
                {
                    MessageBox.Show(pronta, "BrivoVio");
                    ElencoPTBindingSource.DataSource = null;
                    ListaErogazioniBindingSource.DataSource = null;
                    m_curPT = null;
                    TB_PTN.Text = "";
                    TB_PTN.Focus();
                    return;
                }
                switch (m_curPT.PT[0].Tipo)
                {
                    case "2":       // Singola Azione
                    case "1":       // Continuativo
                        // Fatti must be numeric here. BT_OK_Click and the reload above turn an
                        // empty Fatti into "0".
                        if (Convert.ToInt32(m_curPT.PT[0].Fatti) >= Convert.ToInt32(m_curPT.PT[0].Prelievi))
                        {
                            this.Cursor = Cursors.Arrow;
                            MessageBox.Show("Piano Terapeutico già erogato completamente, verificare l'elenco delle erogazioni", "BrivoVio");
                            ElencoPTBindingSource.DataSource = null;
                            m_curPT = null;
                            TB_PTN.Text = "";
                            TB_PTN.Focus();
                            return;
                        }

                        if (m_curPT.PT[0].Tipo.Equals("2")) // Singola Azione
                        {
                            // Only year and month are compared. For example, a Fine in the same
                            // month and year as m_Oggi blocks delivery, while any earlier or later
                            // month passes this check.
                            DateTime dscad = Convert.ToDateTime(m_curPT.PT[0].Fine);
                            if (dscad.Year.Equals(m_Oggi.Year))
                            {
                                if (dscad.Month.Equals(m_Oggi.Month))
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Il Piano Terapeutico non può essere erogato nello stesso mese della scadenza, l'Assistito deve recarsi al Distretto per il rinnovo.", "BrivoVio");
                                    ElencoPTBindingSource.DataSource = null;
                                    m_curPT = null;
                                    TB_PTN.Text = "";
                                    TB_PTN.Focus();
                                    return;
                                }
                            }
                        }


                        ListaErogazioniBindingSource.DataSource = wsf.ListaErogazioniParaFarmaci(m_prov,m_curPT.PT[0].IDPT, null, null, null, m_curPT.PT[0].Branca);
                        // The reply is split on '*'. "OK*3" sets nerog to 3; any other first field
                        // shows the third field as the message. An empty reply leaves nerog at 0
                        // and reaches the "no more deliveries" branch.
                        String prossima = wsf.PT_ProssimaErogazione(m_prov,Convert.ToInt32(m_curPT.PT[0].IDPT), (DDRErogazione[])ListaErogazioniBindingSource.DataSource);
                        int nerog = 0;
                        if (!String.IsNullOrEmpty(prossima)){
                            String[] rx = prossima.Split('*');
                            if (rx[0].Equals("OK"))
                            {
                                nerog = Convert.ToInt32(rx[1]);
                            }
                            else
                            {
                                this.Cursor = Cursors.Arrow;
                                MessageBox.Show(rx[2], "BrivoVio");
                                ElencoPTBindingSource.DataSource = null;
                                ListaErogazioniBindingSource.DataSource = null;
                                m_curPT = null;
                                TB_PTN.Text = "";
                                TB_PTN.Focus();
                                return;
                            }
                        }
                        if (nerog > 0)
                        {
                            m_nEroga = 0;
                            LB_NEROG.Text = "";
                            String vIDPTEroga = m_curPT.PT[0].IDPT;
                            if (vIDPTEroga != null)
                            {
                                m_nEroga = nerog;
                                LB_NEROG.Text = m_nEroga.ToString();

                                if (m_curPT.PT[0].bUsePIN)
                                {
                                    if (m_curPT.PT[0].Tipo.Equals("1"))
                                    {
                                        // Type "1" plans with a PIN use PIN_Farmaci. The two codes
                                        // it collects are joined into the delivery note.
                                        PIN_Farmaci ff = new PIN_Farmaci(wsf, m_user, Convert.ToInt32(m_curPT.PT[0].IDPT), m_nEroga);
                                        if (ff.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            TB_NOTE.Text = String.Format("{0}{1}", ff.TB_CODREG.Text, ff.TB_RICETTARIO.Text);
                                            BT_BLOCCA.Enabled = true;
                                            BT_BLOCCA.Focus();
                                        }
                                        else
                                        {
                                            BT_BLOCCA.Enabled = false;
                                            ListaErogazioniBindingSource.DataSource = null;
                                            m_curPT = null;
                                            TB_PTN.Text = "";
                                            TB_PTN.Focus();
                                            return;
                                        }

                                    }
                                    else
                                    {
                                        // Any other PIN plan reaching this point (type "2") uses
                                        // PIN_Erogazione. Cancelling it abandons the delivery.
                                        PIN_Erogazione fPIN = new PIN_Erogazione(wsf, m_user, Convert.ToInt32(m_curPT.PT[0].IDPT), m_nEroga);
                                        if (fPIN.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            BT_BLOCCA.Enabled = true;
                                            BT_BLOCCA.Focus();
                                        }
                                        else
                                        {
                                            BT_BLOCCA.Enabled = false;
                                            ListaErogazioniBindingSource.DataSource = null;
                                            m_curPT = null;
                                            TB_PTN.Text = "";
                                            TB_PTN.Focus();
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // Without a PIN, the take-charge button is enabled only for
                                    // type "2" plans, and only when the pharmacy has no Cessazione
                                    // value. m_farma is set only for the pharmacy roles in
                                    // ASKFORM_Load; other roles have no pharmacy to cease.
                                    if (m_farma == null || String.IsNullOrEmpty(m_farma.Cessazione))
                                        BT_BLOCCA.Enabled = m_curPT.PT[0].Tipo.Equals("2");

                                }
                                try
                                {
                                    this.Cursor = Cursors.WaitCursor;
                                    // Loads the products for this delivery number. An empty or
                                    // null result leaves the product grid unbound.
                                    PDPT_Prodotti[] myProdotti = wsf.PD_LoadPTProdotti(m_prov, vIDPTEroga, m_nEroga);
                                    if (myProdotti != null && myProdotti.Length > 0)
                                    {
                                        ProdottiPTBindingSource.DataSource = myProdotti;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LB_RES.Text = ex.Message;
                                }
                                this.Cursor = Cursors.Arrow;
                            }

                        }
                        else
                        {
                            // non ci sono più erogazioni
                            TB_PTN.Text = "";
                            // No delivery is due: clear the plan but still show its history, so
                            // the user can see why.
                            ElencoPTBindingSource.DataSource = null;
                            if (m_curPT != null)
                            {
                                ListaErogazioniBindingSource.DataSource = wsf.ListaErogazioniParaFarmaci(m_prov, m_curPT.PT[0].IDPT, null, null, null, m_curPT.PT[0].Branca);
                            }
                            m_curPT = null;
                            TB_PTN.Focus();
                            return;
                        }
                        break;

                    case "3":       // P.I.Alime
                    case "5":       // Allattamento
                        // Food and nursing plans never use take-charge here. They go straight to
                        // the ErogaAlimenti dialog below.
                        BT_BLOCCA.Enabled = false;
                        String vIDPT = m_curPT.PT[0].IDPT;
                        // Uses whatever m_nEroga holds at this point. The PIN step below may
                        // recompute it only after this load.
                        PDPT_Prodotti[] oProd = wsf.PD_LoadPTProdotti(m_prov, vIDPT, m_nEroga);
                        if (oProd != null && oProd.Length > 0)
                        {
                            ProdottiPTBindingSource.DataSource = oProd;
                        }

                       
                        // Asks only for this year's and month's deliveries. A null reply becomes
                        // an empty array so the length checks below are safe.
                        DDRErogazione[] oEroga = wsf.ListaErogazioniParaFarmaci(m_prov,m_curPT.PT[0].IDPT, null, m_Oggi.Year.ToString(),m_Oggi.Month.ToString(),m_curPT.PT[0].Branca) ?? new DDRErogazione[0];
                        ListaErogazioniBindingSource.DataSource = oEroga;
                        // A delivery this month by a structure whose text differs from this form's
                        // header means another pharmacy already served it. The whole form is then
                        // reset.
                        if (oEroga !=null && (oEroga.Length>0 && oEroga[0].Farmacia!=this.LB_STRUTTURA.Text))
                        {
                            MessageBox.Show(String.Format("L'autorizzazione per questo mese è già stata erogata presso {0}", oEroga[0].Farmacia), "BrivoVio");
                            BT_AZZERA_Click(null, null);
                            TB_PTN.Focus();
                            return;
                        }
                        if (m_curPT.PT[0].bUsePIN)
                        {
                            int nx = 0;
                            // Looks for a delivery dated in the current month using the local
                            // clock. nx reaches oEroga.Length only when none matches.
                            for (; nx < oEroga.Length; nx++)
                            {
                                DateTime dataerog = Convert.ToDateTime(oEroga[nx].DataErogazione);
                                if (dataerog.Month == DateTime.Now.Month && dataerog.Year == DateTime.Now.Year)
                                {
                                    break;
                                }
                            }
                            if (nx == oEroga.Length)
                            {
                                DateTime datainizio = Convert.ToDateTime(m_curPT.PT[0].Data);
                                // Counts calendar months from the start, inclusive. For example, a
                                // start in November and a current February of the next year gives
                                // 2 − 11 + 12 + 1 = 4.
                                m_nEroga = DateTime.Now.Month - datainizio.Month + 12 * (DateTime.Now.Year - datainizio.Year) + 1;
                                PIN_Erogazione fPIN = new PIN_Erogazione(wsf, m_user, Convert.ToInt32(m_curPT.PT[0].IDPT), m_nEroga);
                                if (fPIN.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                {
                                    ListaErogazioniBindingSource.DataSource = null;
                                    m_curPT = null;
                                    TB_PTN.Text = "";
                                    TB_PTN.Focus();
                                    return;
                                }
                            }

                        }

                        String inizio = m_curPT.PT[0].Data;
                        // For a start date equal to this fixed literal, the user is asked for the
                        // real start. The service is then told the new start and a fixed end
                        // before the dialog opens.
                        if (m_curPT.PT[0].Data.Equals("01/01/2018"))
                        {
                            DataPT MyData = new DataPT();
                            if (MyData.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                            inizio = MyData.TB_DATA.Text;
                            wsf.PT_CambiaDate(m_prov, m_curPT.PT[0].IDPT, inizio, "31/12/2018");
                        }
                        
                        
                        // The dialog's result is not read; this handler ends after it closes.
                        ErogaAlimenti eroga = new ErogaAlimenti(wsf, m_user, m_idfarma, m_curPT, inizio,null);
                        eroga.ShowDialog();

                        break;
                }

            }
        }

        /// <summary>
        /// Returns the form to its initial state: no plan, delivery 0, all grids unbound, editing
        /// locked, both action buttons disabled and the prompt restored. Other handlers call it
        /// after a finished or refused delivery.
        /// </summary>
        private void BT_AZZERA_Click(object sender, EventArgs e)
        {
            m_nEroga = 0;
            m_curPT = null;
            LB_NEROG.Text = "";
            BT_BLOCCA.Enabled = false;
            BT_EROGA.Enabled = false;
            gridView1.OptionsBehavior.Editable = false;
            TB_NOTE.Enabled = false;
            ElencoPTBindingSource.DataSource = null;
            ProdottiPTBindingSource.DataSource = null;
            ListaErogazioniBindingSource.DataSource = null;
            TB_NOTE.Text = "";
            TB_PTN.Text = "";
            TB_PTN.Focus();
            LB_RES.Text = "Inserire il numero di Piano terapeutico/Autorizzazione o il Codice fiscale dell'assistito";
            LB_RES.ForeColor = Color.SlateGray;
        }

        /// <summary>
        /// Submits the delivery. Both buttons are disabled first so a second click cannot submit
        /// again. Because of the &amp;&amp; short-circuit, m_curPT is read only when m_nEroga is
        /// above zero. Whatever the outcome, the plan is cleared at the end, so the next delivery
        /// needs a fresh selection.
        /// </summary>
        private void BT_EROGA_Click(object sender, EventArgs e)
        {
            BT_EROGA.Enabled = false;
            BT_BLOCCA.Enabled = false;
            if (m_nEroga > 0 &&
                MessageBox.Show(String.Format("Confermi l'erogazione n. {0} dell' Autorizzazione N. {1} ?",
                m_nEroga, m_curPT.PT[0].IDPT), "Conferma erogazione", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                // aggiorna le unità_erogate
                Int32 unitaerogate = 0;
                try
                {
                    // Edited quantities are copied from the grid's data, not from its rows, into
                    // Prodotti: the grid sorts on an unbound column, which can reorder rows. Both
                    // arrays come from PD_LoadPTProdotti in the same order.
                    for (int i = 0; i < m_curPT.Prodotti.Length; i++)
                    {
                        // Convert.ToInt32 throws on a non-numeric cell; the catch below shows it.
                        unitaerogate = Convert.ToInt32(((PDPT_Prodotti)ProdottiPTBindingSource[i]).DaErogare);
                        m_curPT.Prodotti[i].DaErogare = unitaerogate.ToString();
                    }
                    LB_RES.Text = "";
                    // A null reply means the service did not record the delivery. The non-null
                    // reply also feeds the receipt report.
                    PD_DDRErogazione evalue = wsf.PD_ErogaPTProdottixTurno(m_prov, m_idfarma, m_userid, m_curPT, m_nEroga, TB_NOTE.Text, null);
                    if (evalue != null)
                    {
                        // PIN plans show no receipt prompt. Instead they refresh this pharmacy's
                        // history and tell the operator what to do with the paper form: keep it
                        // with the prescription for type "1", or attach product labels otherwise.
                        if (m_curPT.PT[0].bUsePIN)
                        {
                            LB_RES.Text = "Erogazione avvenuta con successo! Identificativo erogazione n. " + evalue.IDErogazione;
                            LB_RES.ForeColor = Color.DarkGreen;

                            ListaErogazioniBindingSource.DataSource = wsf.ListaErogazioniParaFarmaci(m_prov,m_curPT.PT[0].IDPT, m_idfarma, null, null, m_curPT.PT[0].Branca);
                            if (m_curPT.PT[0].Tipo.Equals("1"))
                            {
                                MessageBox.Show("Trattenere il foglio di erogazione ed allegarlo alla ricetta per la riconsegna all'ASP");
                            }
                            else
                            {
                                MessageBox.Show("Attaccare le fustelle dei prodotti erogati nel foglio erogazione originale");
                            }

                        }
                        else if (MessageBox.Show("Vuoi stampare la ricevuta dell'erogazione?", "Stampa ricevuta", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            RPT_Ricevuta r = new RPT_Ricevuta();
                            r.bindingSourceErogazione.DataSource = evalue;
                            r.LB_ASL.Text = m_user.ASP;
                            // Picks the logo by province code: "SR" gets one image, every other
                            // province the other.
                            if (m_user.Prov.Equals("SR"))
                            {
                                r.LOGO_ASL.Image = BrivoVio.Properties.Resources.LOGO_SR;
                            }
                            else
                            {
                                r.LOGO_ASL.Image = BrivoVio.Properties.Resources.LOGO_EN;
                            }
                            // CreateDocument(false) builds the report before the preview opens.
                            // The using block disposes the print tool after the preview closes.
                            using (ReportPrintTool tool = new ReportPrintTool(r))
                            {

                                tool.Report.CreateDocument(false);
                                tool.ShowPreviewDialog();
                            }
                            // After printing, the form is fully reset, unlike the no-print branch,
                            // which keeps the success message and the refreshed history.
                            BT_AZZERA_Click(null, null);
                            TB_PTN.Focus();
                        }
                        else
                        {
                            LB_RES.Text = "Erogazione avvenuta con successo! Identificativo erogazione n. " + evalue.IDErogazione;
                            LB_RES.ForeColor = Color.DarkGreen;
                            ListaErogazioniBindingSource.DataSource = wsf.ListaErogazioniParaFarmaci(m_prov, m_curPT.PT[0].IDPT, m_idfarma, null, null, m_curPT.PT[0].Branca);
                        }



                    }
                    else
                    {
                        LB_RES.Text = "Errore di erogazione!! contattare assistenza tecnica BELNONIX (000/0000000)";
                        LB_RES.ForeColor = Color.DarkRed;
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Arrow;
                    LB_RES.Text = ex.Message;
                    LB_RES.ForeColor = Color.DarkRed;
                }
                // Editing is locked again after success and after failure alike.
                gridView1.OptionsBehavior.Editable = false;
                TB_NOTE.Enabled = false;
            }
            this.Cursor = Cursors.Default;
            ElencoPTBindingSource.DataSource = null;
            m_curPT = null;
            BT_AZZERA.Focus();
        }

        private void BT_CLOSEWINDOW_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens a past delivery chosen in the history grid, but only if it was made by this
        /// pharmacy. The grid's Farmacia text must equal "Codice Ragsoc" built from m_farma. With
        /// no m_farma the row's own value is used, so any row opens. The form is reset after the
        /// dialog closes.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            string vIDErogazione = (string)gridView5.GetFocusedRowCellValue("IDErogazione");
            if (vIDErogazione != null)
            {
                string vFarma = (string)gridView5.GetFocusedRowCellValue("Farmacia");
                string vFarmB = vFarma;
                if (m_farma != null)
                {
                    vFarmB = String.Format("{0} {1}", m_farma.Codice.Trim(), m_farma.Ragsoc.TrimEnd());
                }
                if (vFarma.Equals(vFarmB))
                {
                    Erogazione fff = new Erogazione(wsf, m_user, vIDErogazione);
                    fff.ShowDialog();
                    BT_AZZERA_Click(null, null);
                }
                else
                {
                    MessageBox.Show("Non è possibile visualizzare o modificare erogazioni effettuate da altre Farmacie", "BrivoVio");
                }
            }
            else
            {
                TB_PTN.Focus();
            }
        }

        private void BT_RIEPILOGO_Click(object sender, EventArgs e)
        {
            // Opens the delivery summary for this pharmacy. m_farma may be null for non-pharmacy
            // roles.
            ListaErogazioni wf = new ListaErogazioni(wsf,m_user,m_farma,m_idfarma);
            wf.ShowDialog();
        }

        /// <summary>
        /// Take-charge step. A type "3" plan goes to the food dialog, with the same start-date
        /// prompt as GV_PT_DoubleClick. Any other type unlocks the quantity grid and notes and
        /// enables the confirm button, which BT_EROGA_Click needs.
        /// </summary>
        private void BT_BLOCCA_Click(object sender, EventArgs e)
        {
            if (this.m_curPT.PT[0].Tipo.Equals("3"))
            {
                // apri alimenti
                String inizio = m_curPT.PT[0].Data;
                if (m_curPT.PT[0].Data.Equals("01/01/2018"))
                {
                    DataPT MyData = new DataPT();
                    if (MyData.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    inizio = MyData.TB_DATA.Text;
                    wsf.PT_CambiaDate(m_prov, m_curPT.PT[0].IDPT, inizio, "31/12/2018");
                }
                ErogaAlimenti eroga = new ErogaAlimenti(wsf, m_user, m_idfarma, m_curPT, inizio,null);
                eroga.ShowDialog();
            }
            else
            {
                BT_EROGA.Enabled = true;
                gridView1.OptionsBehavior.Editable = true;
                TB_NOTE.Enabled = true;
                GV_Prodotti.Focus();
            }
        }

        private void BT_O2GAS_Click(object sender, EventArgs e)
        {
            O2Gassoso ff = new O2Gassoso(wsf, m_user, m_idfarma);
            ff.ShowDialog();
        }

        private void BT_FINDBYANAG_Click(object sender, EventArgs e)
        {
            FindByPTAnag fanag = new FindByPTAnag(wsf, m_user, m_idfarma);
            fanag.ShowDialog();
            // An empty SelectedCF, for example after a cancelled search, leaves the box empty and
            // runs no search.
            this.TB_PTN.Text = fanag.SelectedCF();
            if (!String.IsNullOrEmpty(this.TB_PTN.Text))
            {
                BT_OK_Click(null, null);
            }
        }

        /// <summary>
        /// Colours only the ID cell of each history row. A non-empty Fatturata gives white on steel
        /// blue. Otherwise Completa true gives black on light green, and false or missing gives
        /// white on orange.
        /// </summary>
        private void gridView5_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            bool completa = false;
            bool fatturata = false;

            if (!Convert.IsDBNull(View.GetRowCellValue(e.RowHandle, "Fatturata")) &&
                !String.IsNullOrEmpty((String)View.GetRowCellValue(e.RowHandle, "Fatturata")))
            {
                fatturata = true;
            }
            else
            {
                // Completa is checked for DBNull and null before the bool cast, since unboxing
                // either would throw.
                if (!Convert.IsDBNull(View.GetRowCellValue(e.RowHandle, "Completa")))
                {
                    if (View.GetRowCellValue(e.RowHandle, "Completa") != null)
                        completa = (bool)View.GetRowCellValue(e.RowHandle, "Completa");
                }
            }
            if (e.Column.FieldName == "IDErogazione")
            {
                if (fatturata)
                {
                    e.Appearance.BackColor = Color.SteelBlue;
                    e.Appearance.ForeColor = Color.White;

                }
                else
                {
                    e.Appearance.BackColor = completa ? Color.LightGreen : Color.DarkOrange;
                    e.Appearance.ForeColor = completa ? Color.Black : Color.White;
                }
            }
        }
    }
}
