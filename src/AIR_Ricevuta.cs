using DevExpress.XtraReports.UI;

namespace BrivoVio
{
    /// <summary>
    /// Receipt of a dispensing of special foods or baby milk (plan types 3 and 5): the ASP
    /// heading, then the dispensing the caller puts in DataSource.
    /// </summary>
    public class AIR_Ricevuta : XtraReport
    {
        public XRPictureBox LOGO_ASL;
        public XRLabel LB_ASL;
        private XRLabel LB_TITOLO;
        private XRLabel LB_FIRMA;

        public AIR_Ricevuta()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.LOGO_ASL = new XRPictureBox();
            this.LB_ASL = new XRLabel();
            this.LB_TITOLO = new XRLabel();
            this.LB_FIRMA = new XRLabel();
            this.LB_ASL.Text = "ASP";
            this.LB_TITOLO.Text = "Ricevuta di erogazione prodotti dietetici";
            this.LB_FIRMA.Text = "Firma di chi ritira i prodotti ______________________";
        }
    }
}
