using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoVio.it.telreto.www;

namespace BrivoVio
{
    public partial class O2GasLoad : DevExpress.XtraEditors.XtraForm
    {
        WSTelreto m_ws;
        wsLogin m_user;
        string m_IDFarma;
        List<Caricata> m_caricate = new List<Caricata>();

        // A cylinder saved in this session, as listed in the grid.
        private class Caricata
        {
            public string DDT { get; set; }
            public string AIC { get; set; }
            public string Serialnum { get; set; }
            public string Lotto { get; set; }
            public int Litri { get; set; }
            public string Contenitore { get; set; }
        }

        public O2GasLoad(WSTelreto ws, wsLogin user, string IDFarma)
        {
            InitializeComponent();
            m_ws = ws;
            m_user = user;
            m_IDFarma = IDFarma;
            DE_DATACARICO.DateTime = DateTime.Today;
        }

        private void BT_AGGIUNGI_Click(object sender, EventArgs e)
        {
            int litri;
            if (string.IsNullOrEmpty(TB_AIC.Text.Trim()) || string.IsNullOrEmpty(TB_SERIALNUM.Text.Trim()))
            {
                MessageBox.Show("Inserire il codice AIC e la matricola della bombola");
                return;
            }
            if (!int.TryParse(TB_LITRI.Text.Trim(), out litri))
            {
                MessageBox.Show("I litri devono essere un numero intero");
                return;
            }
            Caricata c = new Caricata { DDT = TB_DDT.Text.Trim(), AIC = TB_AIC.Text.Trim(), Serialnum = TB_SERIALNUM.Text.Trim(), Lotto = TB_LOTTO.Text.Trim(), Litri = litri, Contenitore = TB_CONTENITORE.Text.Trim() };
            m_ws.O2Gas_InsertBombola(m_user.Prov, m_IDFarma, c.DDT, DE_DATACARICO.Text, c.AIC, c.Serialnum, c.Lotto, c.Litri, c.Contenitore);
            m_caricate.Add(c);
            GV_BOMBOLE.DataSource = m_caricate.ToArray();
            // The next cylinder of the same note usually differs only by its serial number.
            TB_SERIALNUM.Text = "";
            TB_SERIALNUM.Focus();
        }

        private void BT_CLOSE_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
