using DevExpress.XtraReports.UI;

namespace BrivoVio
{
    /// <summary>
    /// Receipt of a dispensing of diabetic devices (plan types 1 and 2): the ASP heading, then the
    /// dispensing (PD_DDRErogazione) bound to bindingSourceErogazione.
    /// </summary>
    public class RPT_Ricevuta : XtraReport
    {
        public XRPictureBox LOGO_ASL;
        public XRLabel LB_ASL;
        private XRLabel LB_TITOLO;
        private XRLabel LB_FIRMA;
        public System.Windows.Forms.BindingSource bindingSourceErogazione;

        public RPT_Ricevuta()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.LOGO_ASL = new XRPictureBox();
            this.LB_ASL = new XRLabel();
            this.LB_TITOLO = new XRLabel();
            this.LB_FIRMA = new XRLabel();
            this.bindingSourceErogazione = new System.Windows.Forms.BindingSource();
            this.LB_ASL.Text = "ASP";
            this.LB_TITOLO.Text = "Ricevuta di erogazione presidi per diabetici";
            this.LB_FIRMA.Text = "Firma per ricevuta ______________________";
        }
    }
}
