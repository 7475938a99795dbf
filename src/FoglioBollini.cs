using DevExpress.XtraReports.UI;

namespace BrivoVio
{
    /// <summary>
    /// The month's sheet of a plan on which the stamps (fustelle) of the products dispensed are
    /// stuck: the ASP heading, the month, then the plan the caller puts in DataSource.
    /// </summary>
    public class FoglioBollini : XtraReport
    {
        public XRPictureBox LOGO_ASL;
        public XRLabel LB_ASL;
        private XRLabel LB_TITOLO;
        private XRLabel LB_MESE;
        private XRLabel LB_BOLLINI;

        public FoglioBollini(string mese)
        {
            InitializeComponent();
            LB_MESE.Text = string.Format("Mese di erogazione: {0}", mese);
        }

        private void InitializeComponent()
        {
            this.LOGO_ASL = new XRPictureBox();
            this.LB_ASL = new XRLabel();
            this.LB_TITOLO = new XRLabel();
            this.LB_MESE = new XRLabel();
            this.LB_BOLLINI = new XRLabel();
            this.LB_ASL.Text = "ASP";
            this.LB_TITOLO.Text = "Foglio bollini";
            this.LB_BOLLINI.Text = "Spazio per i bollini (fustelle) dei prodotti erogati nel mese";
        }
    }
}
