/*
 * Fills the lender, borrower, cylinder and delivery lines of one cylinder's contract from the
 * O2Gas passed in. The fixed terms and signature line are set in InitializeComponent.
 */
using DevExpress.XtraReports.UI;
using BrivoVio.it.telreto.www;

namespace BrivoVio
{
    /// <summary>
    /// Loan contract (comodato d'uso) of an oxygen cylinder: the cylinder, the patient who
    /// receives it, the terms and the signatures.
    /// </summary>
    public class O2GasContratto : XtraReport
    {
        private XRLabel LB_TITOLO;
        private XRLabel LB_FARMACIA;
        private XRLabel LB_PAZIENTE;
        private XRLabel LB_BOMBOLA;
        private XRLabel LB_CONSEGNA;
        private XRLabel LB_TESTO;
        private XRLabel LB_TESTO2;
        private XRLabel LB_TESTO3;
        private XRLabel LB_FIRME;

        public O2GasContratto(O2Gas bombola)
        {
            // Must run first: it creates the labels the rest of the constructor writes to.
            InitializeComponent();
            // A cylinder with no pharmacy prints an empty lender name instead of failing.
            LB_FARMACIA.Text = string.Format("Comodante: {0}", bombola.Farmacia == null ? "" : bombola.Farmacia.Ragsoc);
            Assistito p = bombola.Paziente;
            // Without a patient record, only the tax code stored on the cylinder identifies the
            // borrower.
            if (p != null)
                LB_PAZIENTE.Text = string.Format("Comodatario: {0}, C.F. {1}, nato/a a {2} ({3}) il {4}, residente in {5}, {6} {7} ({8}), tel. {9}",
                    p.Nome, p.CodiceFiscale, p.NascitaComune, p.NascitaProvincia, p.NascitaData,
                    p.ResidenzaIndirizzo, p.ResidenzaCap, p.ResidenzaComune, p.ResidenzaProvincia, p.Telefono);
            else
                LB_PAZIENTE.Text = string.Format("Comodatario: C.F. {0}", bombola.CodFisc);
            LB_BOMBOLA.Text = string.Format("Bombola: matricola {0}, AIC {1}, lotto {2}, {3} litri, contenitore {4}",
                bombola.Serialnum, bombola.AIC, bombola.Lotto, bombola.Litri, bombola.Contenitore);
            // The delivery date is printed with the default formatting of Data_erogazione.
            LB_CONSEGNA.Text = string.Format("Data di consegna: {0}", bombola.Data_erogazione);
        }

        private void InitializeComponent()
        {
            this.LB_TITOLO = new XRLabel();
            this.LB_FARMACIA = new XRLabel();
            this.LB_PAZIENTE = new XRLabel();
            this.LB_BOMBOLA = new XRLabel();
            this.LB_CONSEGNA = new XRLabel();
            this.LB_TESTO = new XRLabel();
            this.LB_TESTO2 = new XRLabel();
            this.LB_TESTO3 = new XRLabel();
            this.LB_FIRME = new XRLabel();
            this.LB_TITOLO.Text = "CONTRATTO DI COMODATO D'USO GRATUITO DI BOMBOLA DI OSSIGENO MEDICINALE";
            this.LB_TESTO.Text = "La farmacia consegna in comodato d'uso gratuito la bombola sopra descritta, per la sola terapia del paziente indicato.";
            this.LB_TESTO2.Text = "Il comodatario si impegna a custodirla con cura, lontano da fonti di calore e da fiamme libere, a non cederla ad altri "
                + "e a restituirla alla farmacia, anche vuota, al termine della terapia o quando gli venga richiesta.";
            this.LB_TESTO3.Text = "In caso di perdita o danneggiamento il comodatario ne risponde secondo gli articoli 1803 e seguenti del Codice Civile.";
            this.LB_FIRME.Text = "Firma del comodatario ____________________     Timbro e firma della farmacia ____________________";
        }
    }
}
