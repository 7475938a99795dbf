/*
 * A form that shows one O2Gas record, fetched from the web service by id, and records its delivery
 * to a patient, its return, changes to the record's own data, its deletion and a printed report.
 * The constructor fills the record fields from bombola[0]. A stored 16-character tax code means
 * the record is already delivered, so the patient is shown locked; otherwise the delivery date
 * defaults to today and the patient is editable. Leaving the tax code box runs CercaAssistito,
 * which attaches the matching patient to bombola[0]. Save writes the patient back when needed and
 * then sends either a return or a delivery call, with m_user.Prov as the first argument of every
 * service call.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using BrivoVio.it.telreto.www;
using System;
using System.Windows.Forms;

namespace BrivoVio
{
    public partial class O2GasMainErog : XtraForm
    {
        WSTelreto m_ws;
        wsLogin m_user;
        /// <summary>
        /// Result of the id lookup. Only element 0 is used. CercaAssistito replaces or clears its
        /// Paziente, BT_SAVE_Click fills it, and the print report is built from it.
        /// </summary>
        O2Gas[] bombola;
        /// <summary>
        /// When true, save writes the patient fields to the service. It is false for a record that
        /// already has a patient, and true for a new delivery or after BT_EDIT.
        /// </summary>
        bool bEditAnag;
        /// <summary>
        /// Starts false, so the first click on BT_EDITBOMBOLA opens the record fields.
        /// </summary>
        bool bEditBombola;

        public O2GasMainErog(WSTelreto ws, wsLogin user, string id)
        {
            InitializeComponent();

            m_ws = ws;
            m_user = user;

            // The following lines read bombola[0] and bombola[0].HCP directly, so the lookup must
            // return at least one record that carries an HCP.
            bombola = m_ws.O2Gas_LoadList(m_user.Prov, string.Format("id={0}", id));

            LB_ID.Text = bombola[0].ID.ToString();
            TB_DATACARICO.Text = bombola[0].Data_carico;
            TB_HCP.Text = bombola[0].HCP.Ragsoc;
            TB_HCPTEL.Text = bombola[0].HCP.Telefono;
            TB_AIC.Text = bombola[0].AIC;
            TB_SERIALNUM.Text = bombola[0].Serialnum;
            TB_LOTTO.Text = bombola[0].Lotto;
            TB_LITRI.Text = bombola[0].Litri.ToString();
            TB_CONTENITORE.Text = bombola[0].Contenitore;

            // Only a code of exactly 16 characters counts as delivered. An empty or 15-character
            // code takes the else branch and is treated as a new delivery.
            if (!string.IsNullOrEmpty(bombola[0].CodFisc) && bombola[0].CodFisc.Length == 16)
            {
                DE_DATAEROG.Text = bombola[0].Data_erogazione;
                TB_CODFISC.Text = bombola[0].CodFisc;
                TB_REGIONALE.Text = bombola[0].Regionale;
                TB_RICETTARIO.Text = bombola[0].Ricettario;

                DE_DATAEROG.Enabled = false;
                TB_REGIONALE.Enabled = false;
                TB_RICETTARIO.Enabled = false;
                TB_CODFISC.Enabled = false;

                FillAnag(bombola[0].Paziente, false);
                bEditAnag = false;

                // Once a return date exists, that date is locked, the recovery date opens and
                // patient editing is blocked. Without one, the return date stays open and the
                // recovery date stays closed.
                if (!string.IsNullOrEmpty(bombola[0].Data_rientro))
                {
                    DE_RIENTRO.Text = bombola[0].Data_rientro;
                    DE_RIENTRO.Enabled = false;
                    DE_RECUPERO.Enabled = true;
                    BT_EDIT.Enabled = false;
                }
                else
                {
                    DE_RIENTRO.Enabled = true;
                    DE_RECUPERO.Enabled = false;
                }
            }
            else
            {
                DE_DATAEROG.Enabled = true;
                // Today in the current culture's short date format, written as text.
                DE_DATAEROG.Text = DateTime.Now.ToShortDateString();
                bEditAnag = true;
            }
        }

        /// <summary>
        /// A null patient changes nothing: fields, values and buttons keep their state. BT_EDIT is
        /// always the opposite of bEnabled. Print is on and delete is off whenever a patient is
        /// shown.
        /// </summary>
        private void FillAnag(Assistito anag, bool bEnabled)
        {
            if (anag != null)
            {
                TB_NOME.Text = anag.Nome;
                TB_NOME.Enabled = bEnabled;

                TB_SESSO.Text = anag.Sesso;
                TB_SESSO.Enabled = bEnabled;

                TB_COMNASC.Text = anag.NascitaComune;
                TB_COMNASC.Enabled = bEnabled;

                TB_PROVNASC.Text = anag.NascitaProvincia;
                TB_PROVNASC.Enabled = bEnabled;

                DE_DATANASC.Text = anag.NascitaData;
                DE_DATANASC.Enabled = bEnabled;

                TB_LOCRES.Text = anag.ResidenzaComune;
                TB_LOCRES.Enabled = bEnabled;

                TB_INDRES.Text = anag.ResidenzaIndirizzo;
                TB_INDRES.Enabled = bEnabled;

                TB_PROVRES.Text = anag.ResidenzaProvincia;
                TB_PROVRES.Enabled = bEnabled;

                TB_CAPRES.Text = anag.ResidenzaCap;
                TB_CAPRES.Enabled = bEnabled;

                TB_COMDOM.Text = anag.DomicilioComune;
                TB_COMDOM.Enabled = bEnabled;

                TB_PROVDOM.Text = anag.DomicilioProvincia;
                TB_PROVDOM.Enabled = bEnabled;

                TB_DOMIND.Text = anag.DomicilioIndirizzo;
                TB_DOMIND.Enabled = bEnabled;

                TB_CAPDOM.Text = anag.DomicilioCap;
                TB_CAPDOM.Enabled = bEnabled;

                TB_TEL1.Text = anag.Telefono;
                TB_TEL1.Enabled = bEnabled;

                TB_TEL2.Text = anag.Cellulare;
                TB_TEL2.Enabled = bEnabled;

                TB_EMAIL.Text = anag.Email;
                TB_EMAIL.Enabled = bEnabled;

                BT_EDIT.Enabled = !bEnabled;
                BT_STAMPA.Enabled = true;
                BT_DELETE.Enabled = false;
            }
        }

        /// <summary>
        /// An empty tax code makes no service call. A code with no match blanks the patient fields
        /// and drops bombola[0].Paziente, so saving inserts the typed patient as a new one.
        /// </summary>
        private void CercaAssistito()
        {
            if (string.IsNullOrEmpty((string)TB_CODFISC.EditValue))
            {
                return;
            }

            Assistito[] assistiti = m_ws.AnagraficaAssistito(m_user.Prov, (string)TB_CODFISC.EditValue);
            if (assistiti != null && assistiti.Length > 0)
            {
                // Only the first match is used, and it becomes the patient that save will update.
                bombola[0].Paziente = assistiti[0];
                FillAnag(bombola[0].Paziente, true);

                // Single quotes are doubled before the code goes into the filter, e.g. O'X becomes
                // O''X. The filter keeps records for this code that have no return date. The
                // message shows their count and the first record's Farmacia.
                O2Gas[] list = m_ws.O2Gas_LoadList(m_user.Prov, string.Format("O2Gas.codfisc='{0}' AND O2Gas.data_rientro is null", ((string)TB_CODFISC.EditValue).Replace("'", "''")));
                if (list != null && list.Length > 0)
                {
                    LB_MSG.Text = string.Format("L'assistito ha in carico {0} contenitori di Ossigeno gassoso che non ha ancora retituito alla farmacia {1}", list.Length, list[0].Farmacia.Ragsoc);
                }
                else
                {
                    LB_MSG.Text = "";
                }
            }
            else
            {
                LB_MSG.Text = "Assistito non trovato in archivio, controllare codice Fiscale o inserire tutti i dati anagrafici";

                TB_NOME.Text = "";
                TB_SESSO.Text = "";
                TB_COMNASC.Text = "";
                TB_PROVNASC.Text = "";
                DE_DATANASC.Text = "";
                TB_LOCRES.Text = "";
                TB_INDRES.Text = "";
                TB_PROVRES.Text = "";
                TB_CAPRES.Text = "";
                TB_COMDOM.Text = "";
                TB_PROVDOM.Text = "";
                TB_DOMIND.Text = "";
                TB_CAPDOM.Text = "";
                TB_TEL1.Text = "";
                TB_TEL2.Text = "";
                TB_EMAIL.Text = "";

                bombola[0].Paziente = null;
                // With no patient attached, BT_EDIT would reach a FillAnag that does nothing, so
                // it is turned off.
                BT_EDIT.Enabled = false;
            }
        }

        /// <summary>
        /// Looks the patient up only for a 16-character code. This is stricter than
        /// TB_CODFISC_Validated, which looks up any non-empty code.
        /// </summary>
        private void BT_OK_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty((string)TB_CODFISC.EditValue) && TB_CODFISC.EditValue.ToString().Length == 16)
            {
                CercaAssistito();
            }
        }

        private void BT_SAVE_Click(object sender, EventArgs e)
        {
            // Checks every rule set in the designer: non-blank tax code, name, address, phone and
            // record fields. If any fails, nothing is sent and the form stays open.
            if (dxValidationProvider1.Validate())
            {
                // The patient is written when editing is on or no patient is attached. A patient
                // loaded with the record and never unlocked is not sent again.
                if (bEditAnag || bombola[0].Paziente == null)
                {
                    if (!string.IsNullOrEmpty(TB_CODFISC.Text))
                    {
                        if (bombola[0].Paziente == null)
                        {
                            bombola[0].Paziente = new Assistito();
                        }
                        bombola[0].Paziente.CodiceFiscale = TB_CODFISC.Text;
                        bombola[0].Paziente.Nome = TB_NOME.Text;
                        bombola[0].Paziente.Sesso = TB_SESSO.Text;
                        bombola[0].Paziente.NascitaComune = TB_COMNASC.Text;
                        bombola[0].Paziente.NascitaProvincia = TB_PROVNASC.Text;
                        bombola[0].Paziente.NascitaData = DE_DATANASC.Text;
                        bombola[0].Paziente.ResidenzaComune = TB_LOCRES.Text;
                        bombola[0].Paziente.ResidenzaIndirizzo = TB_INDRES.Text;
                        bombola[0].Paziente.ResidenzaProvincia = TB_PROVRES.Text;
                        bombola[0].Paziente.ResidenzaCap = TB_CAPRES.Text;
                        bombola[0].Paziente.DomicilioComune = TB_COMDOM.Text;
                        bombola[0].Paziente.DomicilioProvincia = TB_PROVDOM.Text;
                        bombola[0].Paziente.DomicilioIndirizzo = TB_DOMIND.Text;
                        bombola[0].Paziente.DomicilioCap = TB_CAPDOM.Text;
                        bombola[0].Paziente.Telefono = TB_TEL1.Text;
                        bombola[0].Paziente.Cellulare = TB_TEL2.Text;
                        bombola[0].Paziente.Email = TB_EMAIL.Text;

                        // A patient with no IDAnagPT, such as one created above after a failed
                        // lookup, is inserted. One returned by the service lookup and carrying an
                        // id is updated instead.
                        if (string.IsNullOrEmpty(bombola[0].Paziente.IDAnagPT))
                        {
                            m_ws.InsertNewPaziente(m_user.Prov, bombola[0].Paziente);
                        }
                        else
                        {
                            m_ws.UpdateAnagPaziente(m_user.Prov, bombola[0].Paziente);
                        }
                    }
                }

                // A recovery date chooses the return call and skips the delivery call. Otherwise
                // the delivery is sent with the return date, which may be empty. There LB_ID is
                // converted to int, so it must hold a number.
                if (!string.IsNullOrEmpty(DE_RECUPERO.Text))
                {
                    m_ws.O2Gas_RientroBombola(m_user.Prov, LB_ID.Text, DE_RECUPERO.Text);
                }
                else
                {
                    m_ws.O2Gas_Eroga(m_user.Prov, Convert.ToInt32(LB_ID.Text), DE_DATAEROG.Text, TB_REGIONALE.Text, TB_RICETTARIO.Text, (string)TB_CODFISC.EditValue, 0, 0, DE_RIENTRO.Text);
                }

                BT_STAMPA.Enabled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Runs after the tax code box passes validation, so any non-empty code triggers a service
        /// lookup.
        /// </summary>
        private void TB_CODFISC_Validated(object sender, EventArgs e)
        {
            CercaAssistito();
        }

        private void BT_EDIT_Click(object sender, EventArgs e)
        {
            // Unlocks the delivery fields together with the patient fields. FillAnag reloads them
            // from bombola[0].Paziente, so any patient text typed since the last lookup is
            // replaced.
            bEditAnag = true;

            DE_DATAEROG.Enabled = bEditAnag;
            TB_REGIONALE.Enabled = bEditAnag;
            TB_RICETTARIO.Enabled = bEditAnag;
            TB_CODFISC.Enabled = bEditAnag;

            FillAnag(bombola[0].Paziente, bEditAnag);
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void BT_STAMPA_Click(object sender, EventArgs e)
        {
            // The report is built from the in-memory bombola[0], so it shows the patient from the
            // latest lookup or save. The using block disposes the tool after the preview dialog
            // closes.
            using (DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(new O2GasContratto(bombola[0])))
            {
                printTool.Report.CreateDocument();
                printTool.ShowPreviewDialog();
            }
            this.Cursor = Cursors.Default;
        }

        private void BT_DELETE_Click(object sender, EventArgs e)
        {
            // The record is deleted and the form closed only on Yes; No leaves everything as it
            // was.
            DialogResult result = MessageBox.Show("Sei sicuro di voler cancellare questa bombola?", "Ossigeno Gassoso", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                m_ws.O2Gas_DeleteBombola(m_user.Prov, LB_ID.Text);
                this.Close();
            }
        }

        private void BT_EDITBOMBOLA_Click(object sender, EventArgs e)
        {
            // One button with two states. The first click unlocks the cylinder fields and relabels
            // the button. The second click sends the values and locks them again; litres that are
            // not a whole number keep the fields open and send nothing.
            int litri = 0;
            // The parse runs only on the second click, while the fields are open. For example,
            // "12,5" fails the parse: the flag stays true, the fields stay open and nothing is
            // sent.
            if (bEditBombola && !int.TryParse(TB_LITRI.Text, out litri))
            {
                MessageBox.Show("I litri devono essere un numero intero");
                return;
            }
            bEditBombola = !bEditBombola;

            TB_DATACARICO.Enabled = bEditBombola;
            TB_AIC.Enabled = bEditBombola;
            TB_SERIALNUM.Enabled = bEditBombola;
            TB_LOTTO.Enabled = bEditBombola;
            TB_LITRI.Enabled = bEditBombola;
            TB_CONTENITORE.Enabled = bEditBombola;

            if (bEditBombola)
            {
                TB_DATACARICO.Focus();
                BT_EDITBOMBOLA.Text = "Salva";
            }
            else
            {
                // Sends the record's id as text, unlike the delivery call, which converts it to
                // int. litri holds the value parsed above.
                m_ws.O2Gas_EditBombola(m_user.Prov, LB_ID.Text, TB_DATACARICO.Text, TB_AIC.Text, TB_SERIALNUM.Text, TB_LOTTO.Text, litri, TB_CONTENITORE.Text);

                BT_EDITBOMBOLA.Text = "Modifica";
            }
        }
    }
}
