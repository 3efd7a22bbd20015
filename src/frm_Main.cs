/*
 * The main MDI window shows or hides menu items by a settings value, opens editor windows as
 * children, and switches the interface language. Each editor window is held in a field and reused
 * until it is disposed, then created anew, and it is always shown maximized inside this form. A
 * language item writes its code into Mtd.Language, re-checks the language menu against that value,
 * and then calls SetLanguage on this form and on each open child that derives from frm_template.
 * Handlers that catch an error show the full exception text in a message box.
 */
using MultiLanguage.BLL;
using MultiLanguage.Common;
using MultiLanguage.Forms;
using System;
using System.Windows.Forms;

namespace MultiLanguage
{
    public partial class frm_Main : frm_template
    {
        #region Declaration
        public frm_Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used here only by Form1_Load, to read the "IsAdmin" option.
        /// </summary>
        B_Common bc = new B_Common();
        #endregion

        #region Method

        #endregion

        #region Event
        private void Form1_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Only the exact string "Y" selects the admin layout; any other value, including
                // "y", takes the else branch. The two layouts are exclusive: admins get Mapping,
                // WordBank and Import but not the multilanguage editor, and everyone else gets
                // only that editor.
                if (bc.GetSettingsOptionValue("IsAdmin") == "Y")
                {
                    this.tsmiEditMapping.Visible = true;
                    this.tsmiEditWordBank.Visible = true;
                    this.tsmiImport.Visible = true;
                    this.tsmiEditWordCode.Visible = false;
                }
                else
                {
                    this.tsmiEditMapping.Visible = false;
                    this.tsmiEditWordBank.Visible = false;
                    this.tsmiImport.Visible = false;
                    this.tsmiEditWordCode.Visible = true;
                }


                // Hidden in both layouts, whatever the admin option says.
                this.tsmiSettings.Visible = false;
                // Sets the check marks at startup from the Mtd.Language value already in effect.
                _SetMultiLanguageMenuChecked();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        MultiLanguage.Forms.frm_AddMapping frmMapping = null;
        private void tsmiEditMapping_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Closing an MDI child disposes it, so IsDisposed forces a new instance instead of
                // showing a dead form. While the window is still open, the same instance is shown
                // again.
                if (frmMapping == null || frmMapping.IsDisposed)
                {
                    frmMapping = new Forms.frm_AddMapping();
                }
                frmMapping.MdiParent = this;

                frmMapping.WindowState = FormWindowState.Maximized;

                frmMapping.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        MultiLanguage.Forms.frm_AddWordCode frmWordCode = null;
        /// <summary>
        /// Both the WordBank item and the multilanguage item call this, so they share one window
        /// instance. The catch rethrows, and each calling handler shows the error.
        /// </summary>
        private void _EditWordCode()
        {
            try
            {
                if (frmWordCode == null || frmWordCode.IsDisposed)
                {
                    frmWordCode = new Forms.frm_AddWordCode();
                }
                frmWordCode.MdiParent = this;

                frmWordCode.WindowState = FormWindowState.Maximized;

                frmWordCode.Show();
            }
            catch
            {
                throw;
            }
        }

        private void tsmiEditWordBank_Click(object sender, System.EventArgs e)
        {
            try
            {
                _EditWordCode();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void tsmiEditWordCode_Click(object sender, System.EventArgs e)
        {
            try
            {
                _EditWordCode();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        MultiLanguage.Forms.frm_Import frmImport = null;
        private void tsmiImport_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (frmImport == null || frmImport.IsDisposed)
                {
                    frmImport = new Forms.frm_Import();
                }
                frmImport.MdiParent = this;

                frmImport.WindowState = FormWindowState.Maximized;

                frmImport.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        MultiLanguage.Forms.frm_Settings frmSettings = null;
        private void tsmiSettings_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (frmSettings == null || frmSettings.IsDisposed)
                {
                    frmSettings = new Forms.frm_Settings();
                }
                frmSettings.MdiParent = this;

                frmSettings.WindowState = FormWindowState.Maximized;

                frmSettings.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        #region 语言切换
        private void _SetMultiLanguageMenuChecked()
        {
            // The foreach casts every drop-down item to ToolStripMenuItem, so each item in this
            // menu must be one.
            foreach (ToolStripMenuItem item in this.tsmiLanguage.DropDownItems)
            {
                // Tag is trimmed and compared case-sensitively with Mtd.Language. Exactly the
                // matching items are checked; if no Tag matches, all items end up unchecked.
                if (item.Tag != null && item.Tag.ToString().Trim() == Mtd.Language)
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
            }
        }
        private void _SetMultiLanguage()
        {
            SetLanguage();

            // Children that do not derive from frm_template are skipped by the as cast and keep
            // their current text.
            foreach (var item in MdiChildren)
            {
                frm_template frm = item as frm_template;
                if (frm != null)
                {
                    frm.SetLanguage();
                }
            }
        }
        private void tsmiZhCN_Click(object sender, EventArgs e)
        {
            // The language is set first, so both the check marks and every SetLanguage call read
            // the new value.
            Mtd.Language = "zh-CN";
            _SetMultiLanguageMenuChecked();
            _SetMultiLanguage();
        }

        private void tsmiZhTW_Click(object sender, EventArgs e)
        {
            Mtd.Language = "zh-TW";
            _SetMultiLanguageMenuChecked();
            _SetMultiLanguage();
        }

        private void tsmiEnUS_Click(object sender, EventArgs e)
        {
            Mtd.Language = "en-US";
            _SetMultiLanguageMenuChecked();
            _SetMultiLanguage();
        }



        #endregion

    }
}
