/*
 * Asks for a plan's start date, prefilled with today; callers read TB_DATA.
 */
using System;

namespace BrivoVio
{
    public partial class DataPT : DevExpress.XtraEditors.XtraForm
    {
        public DataPT()
        {
            InitializeComponent();
            TB_DATA.DateTime = DateTime.Today;
        }
    }
}
