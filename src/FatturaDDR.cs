/*
 * An invoice report whose number, date, branca and IBAN are fixed by the constructor, while the
 * period, ASP details and NSO fields are public blank labels that a caller sets, and
 * bindingSource1 carries the invoice rows.
 */
using DevExpress.XtraReports.UI;

namespace BrivoVio
{
    /// <summary>
    /// The pharmacy's monthly invoice to the ASP for one branca: number, date, the ASP's details,
    /// the NSO order, the IBAN, then the invoice (DDR_Fattura) bound to bindingSource1.
    /// </summary>
    public class FatturaDDR : XtraReport
    {
        private XRLabel LB_TITOLO;
        private XRLabel LB_NUMERO;
        private XRLabel LB_BRANCA;
        private XRLabel LB_CAPTIONPERIODO;
        public XRLabel LB_PERIODO;
        private XRLabel LB_SPETT;
        public XRLabel LB_ASL;
        public XRLabel LB_INDIRIZZO;
        public XRLabel LB_COMUNE;
        public XRLabel LB_PIVA;
        public XRLabel LB_IPA;
        private XRLabel LB_CAPTIONORDINE;
        public XRLabel LB_ORDINENSO;
        private XRLabel LB_CAPTIONDATANSO;
        public XRLabel LB_DATANSO;
        private XRLabel LB_CAPTIONCOMMESSA;
        public XRLabel LB_COMMESSANSO;
        /// <summary>
        /// It is private and set only by the constructor, unlike the public ASP and NSO labels.
        /// </summary>
        private XRLabel LB_IBAN;
        public System.Windows.Forms.BindingSource bindingSource1;

        public FatturaDDR(string numero, string data, string branca, string iban)
        {
            InitializeComponent();
            // Both arguments are inserted as given, with no parsing or formatting, so the caller
            // decides how the number and date read.
            LB_NUMERO.Text = string.Format("Fattura n. {0} del {1}", numero, data);
            LB_BRANCA.Text = string.Format("Branca {0}", branca);
            LB_IBAN.Text = string.Format("IBAN: {0}", iban);
        }

        private void InitializeComponent()
        {
            this.LB_TITOLO = new XRLabel();
            this.LB_NUMERO = new XRLabel();
            this.LB_BRANCA = new XRLabel();
            this.LB_CAPTIONPERIODO = new XRLabel();
            this.LB_PERIODO = new XRLabel();
            this.LB_SPETT = new XRLabel();
            this.LB_ASL = new XRLabel();
            this.LB_INDIRIZZO = new XRLabel();
            this.LB_COMUNE = new XRLabel();
            this.LB_PIVA = new XRLabel();
            this.LB_IPA = new XRLabel();
            this.LB_CAPTIONORDINE = new XRLabel();
            this.LB_ORDINENSO = new XRLabel();
            this.LB_CAPTIONDATANSO = new XRLabel();
            this.LB_DATANSO = new XRLabel();
            this.LB_CAPTIONCOMMESSA = new XRLabel();
            this.LB_COMMESSANSO = new XRLabel();
            this.LB_IBAN = new XRLabel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.LB_TITOLO.Text = "FATTURA";
            this.LB_CAPTIONPERIODO.Text = "Periodo di riferimento:";
            this.LB_PERIODO.Text = "";
            this.LB_SPETT.Text = "Spett.le";
            this.LB_ASL.Text = "";
            this.LB_INDIRIZZO.Text = "";
            this.LB_COMUNE.Text = "";
            this.LB_PIVA.Text = "";
            this.LB_IPA.Text = "";
            this.LB_CAPTIONORDINE.Text = "Ordine NSO:";
            this.LB_ORDINENSO.Text = "";
            this.LB_CAPTIONDATANSO.Text = "Data ordine:";
            this.LB_DATANSO.Text = "";
            this.LB_CAPTIONCOMMESSA.Text = "Commessa:";
            this.LB_COMMESSANSO.Text = "";
        }
    }
}
