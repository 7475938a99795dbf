/*
 * A report shell for a month's dispensings whose ASP labels start empty, so a caller must set
 * them, the logo and both binding sources for the printout to show any data.
 */
using DevExpress.XtraReports.UI;

namespace BrivoVio
{
    /// <summary>
    /// The itemised list of a month's dispensings attached to the invoice: the ASP heading, the
    /// list's heading, then the pharmacy (bindingSource1) and the dispensings (bindingSource2).
    /// </summary>
    public class Elenco : XtraReport
    {
        public XRPictureBox LOGO_ASL;
        public XRLabel LB_ASL;
        public XRLabel LB_INDIRIZZO;
        public XRLabel LB_COMUNE;
        public XRLabel LB_PIVA;
        public XRLabel LB_IPA;
        public XRLabel LB_DESCRIZIONE;
        /// <summary>
        /// This is the only private label, so its signature text can't be changed from outside.
        /// </summary>
        private XRLabel LB_FIRMA;
        public System.Windows.Forms.BindingSource bindingSource1;
        public System.Windows.Forms.BindingSource bindingSource2;

        public Elenco()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.LOGO_ASL = new XRPictureBox();
            this.LB_ASL = new XRLabel();
            this.LB_INDIRIZZO = new XRLabel();
            this.LB_COMUNE = new XRLabel();
            this.LB_PIVA = new XRLabel();
            this.LB_IPA = new XRLabel();
            this.LB_DESCRIZIONE = new XRLabel();
            this.LB_FIRMA = new XRLabel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.bindingSource2 = new System.Windows.Forms.BindingSource();
            this.LB_ASL.Text = "";
            this.LB_INDIRIZZO.Text = "";
            this.LB_COMUNE.Text = "";
            this.LB_PIVA.Text = "";
            this.LB_IPA.Text = "";
            this.LB_DESCRIZIONE.Text = "ELENCO ANALITICO DELLE EROGAZIONI EFFETTUATE";
            this.LB_FIRMA.Text = "Timbro e firma del farmacista ______________________";
        }
    }
}
