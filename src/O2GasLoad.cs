/*
 * Records delivered oxygen cylinders one at a time against a delivery note and load date. Each one
 * goes to the web service for the user's province and the pharmacy given to the constructor. Every
 * field except the serial number stays filled between additions.
 */
using System;
using System.Windows.Forms;
using BrivoVio.it.telreto.www;

namespace BrivoVio
{
    public partial class O2GasLoad : DevExpress.XtraEditors.XtraForm
    {
        WSTelreto m_ws;
        wsLogin m_user;
        string m_IDFarma;

        public O2GasLoad(WSTelreto ws, wsLogin user, string IDFarma)
        {
            InitializeComponent();
            m_ws = ws;
            m_user = user;
            m_IDFarma = IDFarma;
            // The load date starts at today and can be changed before adding.
            DE_DATACARICO.DateTime = DateTime.Today;
        }

        private void BT_AGGIUNGI_Click(object sender, EventArgs e)
        {
            int litri;
            // AIC and serial number are required. Note, lot and container may be left empty.
            if (string.IsNullOrEmpty(TB_AIC.Text.Trim()) || string.IsNullOrEmpty(TB_SERIALNUM.Text.Trim()))
            {
                MessageBox.Show("Inserire il codice AIC e la matricola della bombola");
                return;
            }
            // Litres must be a whole number: "40" passes, while "40.5" or an empty box is refused.
            if (!int.TryParse(TB_LITRI.Text.Trim(), out litri))
            {
                MessageBox.Show("I litri devono essere un numero intero");
                return;
            }
            // The load date is sent as the editor's display text, not as a DateTime.
            m_ws.O2Gas_InsertBombola(m_user.Prov, m_IDFarma, TB_DDT.Text.Trim(), DE_DATACARICO.Text, TB_AIC.Text.Trim(), TB_SERIALNUM.Text.Trim(), TB_LOTTO.Text.Trim(), litri, TB_CONTENITORE.Text.Trim());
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
