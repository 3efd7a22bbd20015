/*
 * Dialog that shows a mapping table so the user can pick rows to import. On OK it copies the
 * FormName, ControlName and WordCode of each selected row, trimmed, into a new table. It passes
 * that table to ChooseComplete subscribers and then closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MultiLanguage.Forms
{
    public partial class frm_ChooseRowsMapping : Form
    {
        DataTable dtMapping = null;

        public delegate void DelegEvent(DataTable dtChooseRowsMapping);

        public event DelegEvent ChooseComplete;

        public frm_ChooseRowsMapping()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The table is only stored here; it is bound to the grid when the form loads.
        /// </summary>
        public frm_ChooseRowsMapping(DataTable pDtMapping)
        {
            InitializeComponent();
            dtMapping = pDtMapping;
        }

        private void frm_ChooseRowsMapping_Load(object sender, EventArgs e)
        {
            dgvMapping.DataSource = dtMapping;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            DataTable dtChooseRowsMapping = new DataTable();
            dtChooseRowsMapping.Columns.Add("FormName");
            dtChooseRowsMapping.Columns.Add("ControlName");
            dtChooseRowsMapping.Columns.Add("WordCode");
            // With no row selected, subscribers still get the table, with its three columns and no
            // rows.
            if (dgvMapping.SelectedRows != null && dgvMapping.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dgvMapping.SelectedRows)
                {
                    dtChooseRowsMapping.Rows.Add(
                         row.Cells["FormName"].Value.ToString().Trim()
                        , row.Cells["ControlName"].Value.ToString().Trim()
                        , row.Cells["WordCode"].Value.ToString().Trim());
                }
            }

            //回转值
            if (ChooseComplete != null)
            {
                ChooseComplete(dtChooseRowsMapping);
            }

            // Setting DialogResult closes a modal dialog, after subscribers have already handled
            // the selection.
            DialogResult = DialogResult.OK;
        }
    }
}
