/*
 * Loads the option/value settings table into a grid when the form opens and writes the edited
 * table back on save. Both handlers share dtSettings, so edits in the grid land in the same table
 * that SaveSettings receives.
 */
using MultiLanguage.BLL;
using System;
using System.Data;
using System.Windows.Forms;

namespace MultiLanguage.Forms
{
    public partial class frm_Settings : frm_template
    {
        B_Common bc = new B_Common();
        /// <summary>
        /// Stays null until the Load handler succeeds.
        /// </summary>
        DataTable dtSettings = null;

        public frm_Settings()
        {
            InitializeComponent();
        }

        private void frm_Settings_Load(object sender, EventArgs e)
        {
            try
            {
                dtSettings = bc.GetSettings();
                // The table itself is bound, so grid edits change dtSettings directly.
                dgvSettings.DataSource = dtSettings;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate commits a cell that is still being edited into the table.
                this.Validate();
                bc.SaveSettings(dtSettings);
                MessageBox.Show("保存成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
