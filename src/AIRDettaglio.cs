/*
 * Loads one month's summary of dispensed products from the web service into a grid, using the
 * login's Prov and Codice, and lets the user export the grid to a semicolon-separated text file or
 * close the form.
 */
using System;
using System.Windows.Forms;
using BrivoVio.it.telreto.www;

namespace BrivoVio
{
    public partial class AIRDettaglio : DevExpress.XtraEditors.XtraForm
    {

        WSTelreto m_ws ;
        wsLogin m_user ;

        public AIRDettaglio(WSTelreto ws , wsLogin user , int mese, int anno, string branca)
        {
            InitializeComponent();
            m_ws = ws;
            m_user = user;
            LB_DATA.Text = string.Format("Prodotti erogati e fatturati nel mese {0}/{1}",  mese , anno );
            // The grid is filled only once here, so another month or branca needs a new form.
            GV_Prodotti.DataSource = ws.DDR_AIR_Riepilogo(user.Prov, m_user.Codice, mese, anno, branca);
        }

        private void BT_ABORT_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BT_EXPORT_Click(object sender, EventArgs e)
        {
            SaveFileDialog f1 = new SaveFileDialog();
            f1.AddExtension = true;
            f1.DefaultExt = ".csv";
            string path;
            // Cancelling writes nothing; a name typed without an extension gets ".csv".
            if (f1.ShowDialog() == DialogResult.OK)
            {
                path = f1.FileName;
                DevExpress.XtraPrinting.TextExportOptions options = new DevExpress.XtraPrinting.TextExportOptions();
                options.Separator = ";";
                // Text mode writes cells as formatted for display, such as the "n" and "n0"
                // formats.
                options.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                GV_Prodotti.ExportToText(path, options);
            }

        }

    }
}
