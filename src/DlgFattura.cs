using System;

namespace BrivoVio
{
    public partial class DlgFattura : DevExpress.XtraEditors.XtraForm
    {
        public DlgFattura()
        {
            InitializeComponent();
            // Both dates start from today, so their Text is always a dd/MM/yyyy date.
            TB_DATA.DateTime = DateTime.Today;
            DE_DATANSO.DateTime = DateTime.Today;
        }
    }
}
