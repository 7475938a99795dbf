/*
 * Shows one record loaded from the web service with its products, and lets the user edit unit
 * counts and notes and save them, delete the record, or print a receipt. The constructor loads the
 * record, its standard PT and a PT type, and that type picks the path in three places: filling in
 * missing units, which report prints, and whether editing happens here or in a separate
 * ErogaAlimenti dialog. BT_EDIT_Click unlocks the grid and notes, BT_EROGA_Click recomputes
 * values, saves and locks them again, and every service call passes the province from m_user.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports;
using System.Drawing;
using BrivoVio.it.telreto.www;

namespace BrivoVio
{
    public partial class Erogazione : DevExpress.XtraEditors.XtraForm
    {
        private WSTelreto m_ws;
        private wsLogin m_user;
        private PD_DDRErogazione m_Erogazione;
        private PD_StandardPT m_pt;
        private int PTType;
        public Erogazione(WSTelreto ws, wsLogin user, string idricetta)
        {
            InitializeComponent();
            this.m_ws = ws;
            this.m_user = user;
            // A null result returns at once, so the labels keep their designer text and the grid
            // stays disabled.
            this.m_Erogazione = m_ws.PD_LoadErogazione(m_user.Prov, idricetta);
            if (m_Erogazione == null)
            {
                return;
            }
            this.m_pt = m_ws.PD_LoadStandardPT(m_user.Prov, m_Erogazione.PT);
            this.PTType = Convert.ToInt32(m_ws.GetPTType(m_user.Prov, m_Erogazione.PT));
            // For PT types other than 3 and 5, an empty Unita is filled from Unita_pezzo times
            // Pezzi. For example, 10 units per piece and 3 pieces gives "30". A null string
            // converts to 0.
            if ((PTType != 3) & (PTType != 5))
            {
                foreach (PD_DDRProdotti p in m_Erogazione.Prodotti)
                {
                    if (String.IsNullOrEmpty(p.Unita))
                    {
                        int u = Convert.ToInt32(p.Unita_pezzo) * Convert.ToInt32(p.Pezzi);
                        p.Unita = u.ToString();
                    }
                }
            }
            pDDDRErogazioneBindingSource.DataSource = m_Erogazione.Prodotti;
            LB_DATA.Text = m_Erogazione.DataErogazione;
            LB_IDEROGAZIONE.Text = m_Erogazione.IDErogazione;
            LB_IDPT.Text = m_Erogazione.PT;
            LB_ASSISTITO.Text = m_Erogazione.Paziente;
            LB_CF.Text = m_Erogazione.Codfisc;
            LB_NEROGAZIONE.Text = m_Erogazione.NErogazione;
            LB_PREVISTI.Text = m_Erogazione.Erogazioni;
            LB_FARMACIA.Text = m_Erogazione.Farmacia;
            TB_NOTE.Text = m_Erogazione.Note;
            // The grid is enabled so rows can be read, but it stays read-only until BT_EDIT_Click
            // switches to edit mode.
            gridView1.OptionsBehavior.Editable = false;
            GV_Prodotti.Enabled = true;
            BT_OK.Enabled = false;
            BT_CANCELLA.Enabled = true;
            BT_STAMPA.Enabled = true;
            this.BT_EDIT.Enabled = this.EnableEdit();

        }

        /// <summary>
        /// Always true, so MODIFICA is enabled after every successful load.
        /// </summary>
        private bool EnableEdit()
        {
            return true;
        }

        /// <summary>
        /// Checks each PT product whose IDCategoria matches against its prescribed Unita. At the
        /// first one below qnt it shows a message and returns false; if no category matches it
        /// returns true. For example, 20 prescribed and qnt 25 gives false.
        /// </summary>
        private bool UnitaPrescritte(int IDcategoria, int qnt)
        {
            for (int i = 0; i < m_pt.Prodotti.Length; i++)
            {
                if (IDcategoria.Equals(Convert.ToInt32(m_pt.Prodotti[i].IDCategoria)))
                {
                    int q = Convert.ToInt32(m_pt.Prodotti[i].Unita);
                    if (qnt > q)
                    {
                        MessageBox.Show(string.Format("{0} : quantità superiore alle unità prescritte {1}", m_pt.Prodotti[i].Categoria, q));
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Recomputes each product's Valore as Prezzo_unita times its units, adds them into the
        /// record's total, saves through the service and returns the form to view mode.
        /// </summary>
        private void BT_EROGA_Click(object sender, EventArgs e)
        {
            string unita;
            int qnt;
            int i;
            decimal v;
            decimal totale = 0;

            try
            {
                for (i = 0; i < m_Erogazione.Prodotti.Length; i++)
                {
                    // The grid writes its edits back to the products it shows, so product i is
                    // read itself, whatever order the grid lists it in.
                    unita = m_Erogazione.Prodotti[i].Unita;
                    // An empty units cell counts as 0, so that product adds nothing to the total.
                    if (String.IsNullOrEmpty(unita)) unita = "0";
                    qnt = Convert.ToInt32(unita);
                    // For example, a price of 2.50 and 4 units gives 10.00. The decimal is parsed
                    // with the current culture.
                    v = Convert.ToDecimal(m_Erogazione.Prodotti[i].Prezzo_unita) * qnt;
                    totale = totale + v;
                    // Writes the normalised number back, so an empty cell is stored as "0". If a
                    // later row fails to convert, the rows before it keep these rewritten values.
                    m_Erogazione.Prodotti[i].Unita = qnt.ToString();
                    m_Erogazione.Prodotti[i].Valore = v.ToString();
                }
            }
            catch (FormatException ex)
            {
                // A units cell that is not a whole number: nothing is saved and editing goes on.
                MessageBox.Show(ex.Message);
                return;
            }
            m_Erogazione.Valore = totale.ToString();
            m_Erogazione.Note = TB_NOTE.Text;
            // Rebinding and refreshing make the grid show the new Valore cells and the footer sum
            // before the save.
            pDDDRErogazioneBindingSource.DataSource = m_Erogazione.Prodotti;
            this.gridView1.RefreshData();
            m_ws.PD_AggiornaErogazione(this.m_user.Prov, this.m_user.ID, m_Erogazione);
            BT_OK.Enabled = false;
            BT_CANCELLA.Enabled = true;
            BT_STAMPA.Enabled = true;
            BT_EDIT.Enabled = true;
            TB_NOTE.Enabled = false;
            gridView1.OptionsBehavior.Editable = false;
        }

        private void BT_CANCELLA_Click(object sender, EventArgs e)
        {
            string msg;
            // Nothing is deleted unless the user answers Yes.
            msg = String.Format("Confermi la cancellazione dell'erogazione n. {0}\r\n relativa all' Autorizzazione N. {1} ?", m_Erogazione.IDErogazione, m_Erogazione.PT);
            if (MessageBox.Show(msg, "Conferma cancellazione", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                DDRErogazione[] e1;
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    e1 = m_ws.CancellaErogazioneParaFarmaci(this.m_user.Prov, m_Erogazione.PT, m_Erogazione.IDErogazione);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    this.Cursor = Cursors.Default;
                    return;
                }
                
                // A non-empty returned array counts as success, while null or empty counts as
                // failure. The form closes in both cases.
                if (e1 != null && e1.Length > 0)
                {
                    msg = String.Format("Erogazione n. {0} relativa all' Autorizzazione N. {1} Eliminata!", m_Erogazione.IDErogazione, m_Erogazione.PT);
                }
                else
                {
                    msg = String.Format("Impossibile elimonare Erogazione n. {0} relativa all' Autorizzazione N. {1}", m_Erogazione.IDErogazione, m_Erogazione.PT);
                }
                MessageBox.Show(msg);
                this.Close();
            }
        }

        private void BT_STAMPA_Click(object sender, EventArgs e)
        {
            // Types 3 and 5 print AIR_Ricevuta, with data reloaded from the service by
            // IDErogazione. Other types print RPT_Ricevuta bound to the record held in memory.
            if (((PTType == 3) || (PTType == 5)))
            {
                AIR_Ricevuta Rpt = new AIR_Ricevuta();
                Rpt.DataSource = m_ws.DDR_AIR_LoadErogazione(m_user.Prov, m_Erogazione.IDErogazione);
                Rpt.LB_ASL.Text = this.m_user.ASP;
                // Province "SR" gets LOGO_SR, and any other province gets LOGO_EN.
                if (m_user.Prov.Equals("SR"))
                {
                    Rpt.LOGO_ASL.Image = global::BrivoVio.Properties.Resources.LOGO_SR;
                }
                else
                {
                    Rpt.LOGO_ASL.Image = global::BrivoVio.Properties.Resources.LOGO_EN;
                }
                using (DevExpress.XtraReports.UI.ReportPrintTool prt = new DevExpress.XtraReports.UI.ReportPrintTool(Rpt))
                {
                    // The document is built before the preview opens, so the dialog shows complete
                    // pages.
                    prt.Report.CreateDocument(false);
                    prt.ShowPreviewDialog();
                }
            }
            else
            {
                RPT_Ricevuta Rpt = new RPT_Ricevuta();
                Rpt.bindingSourceErogazione.DataSource = m_Erogazione;
                Rpt.LB_ASL.Text = this.m_user.ASP;
                if (m_user.Prov.Equals("SR"))
                {
                    Rpt.LOGO_ASL.Image = global::BrivoVio.Properties.Resources.LOGO_SR;
                }
                else
                {
                    Rpt.LOGO_ASL.Image = global::BrivoVio.Properties.Resources.LOGO_EN;
                }
                using (DevExpress.XtraReports.UI.ReportPrintTool prt = new DevExpress.XtraReports.UI.ReportPrintTool(Rpt))
                {
                    prt.Report.CreateDocument(false);
                    prt.ShowPreviewDialog();
                }
            }
        }

        private void BT_ABORT_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BT_EDIT_Click(object sender, EventArgs e)
        {
            // Types 3 and 5 are edited in a modal ErogaAlimenti dialog, and this form's labels and
            // grid are not reloaded afterwards.
            if ((PTType == 3) || (PTType == 5))
            {
                ErogaAlimenti Eroga = new ErogaAlimenti(m_ws, m_user, m_Erogazione.IDFarma, m_pt, m_Erogazione.PTData, m_Erogazione.IDErogazione);
                Eroga.ShowDialog();
                Eroga.Dispose();
                return;
            }
            // Edit mode enables AGGIORNA and the notes box, and disables delete, print and edit
            // until BT_EROGA_Click saves.
            BT_OK.Enabled = true;
            BT_CANCELLA.Enabled = false;
            BT_STAMPA.Enabled = false;
            BT_EDIT.Enabled = false;
            TB_NOTE.Enabled = true;
            gridView1.OptionsBehavior.Editable = true;
            gridView1.Focus();
        }
    }
}
