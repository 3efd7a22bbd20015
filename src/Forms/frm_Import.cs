/*
 * Lets the user pick an Excel file, reads it through B_Common into a DataTable, and hands that
 * table to frm_ChooseRowsMapping. When that dialog raises ChooseComplete with the chosen rows,
 * they are passed to B_Common.ImportMapping. Each handler shows any exception's full text in a
 * message box rather than letting it escape.
 */
using MultiLanguage.BLL;
using System;
using System.Data;
using System.Windows.Forms;

namespace MultiLanguage.Forms
{
    public partial class frm_Import : frm_template
    {
        B_Common bc = new B_Common();

        public frm_Import()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 浏览
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                // One filter entry covers both the .xls and the .xlsx extensions.
                ofd.Filter = "Excel|*.xls;*.xlsx";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtFilePath.Text = ofd.FileName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Because of Trim, a path of only spaces counts as empty; the same trimmed text is
                // what gets read.
                if (txtFilePath.Text.Trim() == "")
                {
                    MessageBox.Show("请选择Excel文件");
                    txtFilePath.Focus();
                    return;
                }

                DataTable dt = bc.ReadExcel(txtFilePath.Text.Trim());
                frm_ChooseRowsMapping frm = new frm_ChooseRowsMapping(dt);
                // The handler is attached before ShowDialog because ShowDialog blocks until the
                // chooser closes, so a handler added afterwards would miss any event raised while
                // it is open.
                frm.ChooseComplete += new frm_ChooseRowsMapping.DelegEvent(frm_ChooseRowsMapping_ChooseComplete);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void frm_ChooseRowsMapping_ChooseComplete(DataTable dtChooseRowsMapping)
        {
            try
            {
                // Only the rows the chooser passes back are imported, not the whole sheet read
                // earlier.
                bc.ImportMapping(dtChooseRowsMapping);
                MessageBox.Show("导入成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
