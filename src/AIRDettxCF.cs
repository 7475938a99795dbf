/*
 * Fills a read-only grid once, at construction, with the web service's per-patient summary for one
 * month, year and branca, and shows it until closed.
 */
using System;
using BrivoVio.it.telreto.www;

namespace BrivoVio
{
    public partial class AIRDettxCF : DevExpress.XtraEditors.XtraForm
    {
        public AIRDettxCF(WSTelreto ws, wsLogin user, int mese, int anno, string branca)
        {
            InitializeComponent();
            LB_DATA.Text = string.Format("Erogazioni per assistito fatturate nel mese {0}/{1}", mese, anno);
            // The query is scoped by the logged-in user's Prov and Codice.
            GV_Assistiti.DataSource = ws.DDR_AIR_RiepilogoCF(user.Prov, user.Codice, mese, anno, branca);
        }

        private void BT_ABORT_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
