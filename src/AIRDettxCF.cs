using System;
using System.Windows.Forms;
using BrivoVio.it.telreto.www;

namespace BrivoVio
{
    public partial class AIRDettxCF : DevExpress.XtraEditors.XtraForm
    {
        public AIRDettxCF(WSTelreto ws, wsLogin user, int mese, int anno, string branca)
        {
            InitializeComponent();
            LB_DATA.Text = string.Format("Erogazioni per assistito fatturate nel mese {0}/{1}", mese, anno);
            GV_Assistiti.DataSource = ws.DDR_AIR_RiepilogoCF(user.Prov, user.Codice, mese, anno, branca);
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
            if (f1.ShowDialog() == DialogResult.OK)
            {
                DevExpress.XtraPrinting.TextExportOptions options = new DevExpress.XtraPrinting.TextExportOptions();
                options.Separator = ";";
                options.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                GV_Assistiti.ExportToText(f1.FileName, options);
            }
        }
    }
}
