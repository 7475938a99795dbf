using System;

namespace BrivoVio
{
    public partial class InfoBelnonix : DevExpress.XtraEditors.XtraForm
    {
        public InfoBelnonix()
        {
            InitializeComponent();
            LB_RELEASE.Text = string.Format("Release {0}-NSO-A-CF", Program.release);
            // The end year follows the system clock at display time.
            LB_COPYRIGHT.Text = string.Format("Copyright (c) 2015-{0} by BELNONIX s.r.l.-All rights reserved", DateTime.Now.Year);
        }
    }
}
