/*
 * Shows a PT number and dispensing number, fetches the matching PIN record from the web service
 * once, and lets the user confirm only after typing a code equal to that PIN. If the record names
 * a pharmacy, the dispensing is reported as already done and the code box stays disabled, so
 * Conferma, which closes the dialog with DialogResult.OK, can never be enabled.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using BrivoVio.it.telreto.www;

namespace BrivoVio
{
    public partial class PIN_Erogazione : DevExpress.XtraEditors.XtraForm
    {
        private WSTelreto m_ws;
        private PT_PIN myPIN;
        public PIN_Erogazione(WSTelreto ws, wsLogin user, int idPT, int nErog)
        {
            InitializeComponent();
            m_ws = ws;
            LB_PT.Text = idPT.ToString();
            LB_NEROG.Text = nErog.ToString();
            myPIN = m_ws.PT_GetPIN(user.Prov, idPT, nErog);
            
            // With no record the code box stays disabled and no message is shown.
            if (myPIN != null)
            {
                LB_PERIODO.Text = myPIN.Periodo;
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
            // Runs on every edit, so a partial or wrong code disables Conferma again at once;
            // myPIN is set here because the box is enabled only when a record was found.
            if (TB_CHECK.Text.Equals(myPIN.PIN.ToString()))
            {
                LB_MSG.Text = "PIN erogazione corretto! Premere Conferma per procedere";
                LB_MSG.ForeColor = System.Drawing.Color.DarkGreen;
                BT_OK.Enabled = true;
                BT_OK.Focus();
            }
            else
            {
                LB_MSG.Text = "";
                BT_OK.Enabled = false;
            }
        }
       
    }
}
