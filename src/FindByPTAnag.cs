/*
 * Searches patients by name through the web service and hands back the tax code of the one picked.
 * Cerca fills the grid; OK or a double-click on the grid reads the focused row and closes the
 * dialog with OK.
 */
using System;
using System.Windows.Forms;
using BrivoVio.it.telreto.www;

namespace BrivoVio
{
    public partial class FindByPTAnag : DevExpress.XtraEditors.XtraForm
    {
        WSTelreto m_ws;
        wsLogin m_user;
        string m_cf = "";

        public FindByPTAnag(WSTelreto ws, wsLogin user, string idfarma)
        {
            InitializeComponent();
            m_ws = ws;
            m_user = user;
        }

        /// <summary>
        /// Tax code of the patient picked, or "" when the dialog was closed without a choice.
        /// </summary>
        public string SelectedCF()
        {
            return m_cf;
        }

        private void BT_CERCA_Click(object sender, EventArgs e)
        {
            // The logged-in user's province scopes the search, and the typed text is already upper
            // case because the editor forces it.
            GV_ASSISTITI.DataSource = m_ws.FindPTAnag(m_user.Prov, TB_NOME.Text.Trim());
        }

        private void BT_OK_Click(object sender, EventArgs e)
        {
            string cf = (string)gridView1.GetFocusedRowCellValue("CodiceFiscale");
            // With no focused row, or a row without a tax code, the dialog stays open and m_cf
            // keeps its value.
            if (string.IsNullOrEmpty(cf))
                return;
            m_cf = cf;
            DialogResult = DialogResult.OK;
        }
    }
}
