/*
 * Runs the same PIN check as the dispensing dialog, then asks for a prescription number. A control
 * code that matches the once-fetched PIN unlocks the regional code and ricettario boxes. Conferma
 * is enabled only when those two hold exactly 5 and 10 characters. Changing the control code to a
 * non-matching value clears and locks both boxes again.
 */
using System;
using System.Windows.Forms;
using BrivoVio.it.telreto.www;

namespace BrivoVio
{
    public partial class PIN_Farmaci : DevExpress.XtraEditors.XtraForm
    {
        private WSTelreto m_ws;
        private PT_PIN myPIN;
        public PIN_Farmaci(WSTelreto ws, wsLogin user, int idPT, int nErog)
        {
            InitializeComponent();
            m_ws = ws;
            LB_PT.Text = idPT.ToString();
            LB_NEROG.Text = nErog.ToString();
            myPIN = m_ws.PT_GetPIN(user.Prov, idPT, nErog);
            
            // With no record the code box stays disabled and only Annulla is usable.
            if (myPIN != null)
            {
                if (!string.IsNullOrEmpty(myPIN.Farmacia))
                {
                    LB_MSG.Text = string.Format("Erogazione già fatta presso {0} {1}", myPIN.Farmacia, myPIN.DataErogazione);
                    LB_MSG.ForeColor = System.Drawing.Color.Red;
                    BT_ANNULLA.Focus();
                    return;
                }
                else
                {
                    TB_CHECK.Enabled = true;
                    TB_CHECK.Focus();
                }
            }            
        }

        private void TB_CHECK_Validated(object sender, EventArgs e)
        {
            
        }

        private void TB_CHECK_EditValueChanged(object sender, EventArgs e)
        {
            if (TB_CHECK.Text.Equals(myPIN.PIN.ToString()))
            {
                LB_MSG.Text = "PIN di erogazione corretto!";
                LB_MSG.ForeColor = System.Drawing.Color.DarkGreen;
                LB_PROMPTRICETTA.Visible = true;
                TB_CODREG.Enabled = true;
                TB_RICETTARIO.Enabled = true;               
                TB_CODREG.Focus();
            }
            else
            {
                LB_MSG.Text = "";
                LB_PROMPTRICETTA.Visible = false;
                // If these boxes held text, clearing them fires TB_RICETTARIO_TextChanged, whose
                // length check then fails.
                TB_CODREG.Text = "";
                TB_RICETTARIO.Text = "";
                BT_OK.Enabled = false;
                TB_CODREG.Enabled = false;
                TB_RICETTARIO.Enabled = false;
            }
        }

        private void TB_RICETTARIO_TextChanged(object sender, EventArgs e)
        {
            // Both boxes share this handler, so it rechecks after either changes; MaxLength caps
            // them at 5 and 10. For example, "1234A" with a 10-character number enables Conferma,
            // but a 9-character number disables it.
            if (TB_CODREG.Text.Length == 5 && TB_RICETTARIO.Text.Length == 10)
            {
                BT_OK.Enabled = true;
                BT_OK.Focus();
            }
            else
            {
                BT_OK.Enabled = false;
            }
        }
    }
}
