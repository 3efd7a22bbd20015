/*
 * Base form that, once loaded, replaces component texts with translations looked up by component
 * name in the table that GetMultiLanguageWords returns for the form's Name. On Load, SetLanguage
 * fetches that table into dtLang and, when it has rows, runs ChgLang over the control tree and
 * ChgLang2 over the strip fields. Each lookup takes the first row whose ControlName equals a
 * component's Name and uses its ControlText. Components without a row keep their designer text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MultiLanguage.Forms
{
    /// <summary>
    /// 翻译模板
    /// </summary>
    public partial class frm_template : Form
    {
        /// <summary>
        /// Public, so a derived form can read the translation rows; each SetLanguage call replaces
        /// it.
        /// </summary>
        public DataTable dtLang = new DataTable();

        public frm_template()
        {
            InitializeComponent();
            // The base constructor runs before a derived form's constructor wires its own Load
            // handlers, so translation runs first and anything those handlers set afterwards wins.
            // By Load time the derived InitializeComponent has set Name, so lookups use the
            // derived form's name.
            this.Load += new EventHandler(AfterLoad);
        }
        /// <summary>
        /// 窗体加载后设置语言
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AfterLoad(object sender, EventArgs e)
        {
            SetLanguage();
        }
        /// <summary>
        /// 设置窗体中的语言
        /// </summary>
        public void SetLanguage()
        {
            try
            {
                BLL.B_WordBank objBW = new BLL.B_WordBank();
                dtLang = objBW.GetMultiLanguageWords(this.Name);
                // A null or empty table leaves every text as designed. Failures show only the
                // exception message.
                if (dtLang != null && dtLang.Rows.Count > 0)
                {
                    // The walk starts at the form itself, so a row named after the form sets its
                    // caption.
                    ChgLang(this, dtLang);
                    ChgLang2(dtLang);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        //设置窗体window控件的值
        private void ChgLang(Control ctl, DataTable dt)
        {
            string strControlName = ctl.Name;

            DataRow[] rows = dt.Select("ControlName='" + strControlName + "'");
            if (rows.Length > 0)
                ctl.Text = rows[0]["ControlText"].ToString();

            foreach (Control subctl in ctl.Controls)
            {
                // The recursive call runs the Name lookup on this child itself first, so the
                // branches below set the converted text last.
                ChgLang(subctl, dt);
                // Type checks are exact, so subclasses of Label, Button or DataGridView get only
                // the plain text from the recursive call. For plain labels and buttons the text is
                // set again with each literal backslash-r-backslash-n sequence turned into a real
                // line break; Line1\r\nLine2 stored as typed shows on two lines.
                if (subctl.GetType() == typeof(Label))
                {
                    strControlName = subctl.Name;
                    rows = dt.Select("ControlName='" + strControlName + "'");
                    if (rows.Length > 0)
                    {
                        System.Text.StringBuilder sb = new System.Text.StringBuilder(rows[0]["ControlText"].ToString());
                        sb.Replace(@"\r\n", "\r\n");
                        subctl.Text = sb.ToString();
                    }
                }
                else if (subctl.GetType() == typeof(Button))
                {
                    strControlName = subctl.Name;
                    rows = dt.Select("ControlName='" + strControlName + "'");
                    if (rows.Length > 0)
                    {
                        System.Text.StringBuilder sb = new System.Text.StringBuilder(rows[0]["ControlText"].ToString());
                        sb.Replace(@"\r\n", "\r\n");
                        subctl.Text = sb.ToString();
                    }
                }
                else if (subctl.GetType() == typeof(DataGridView))
                {
                    // Grid columns are not in Controls, so header texts are looked up here by
                    // column Name.
                    foreach (DataGridViewColumn col in ((DataGridView)subctl).Columns)
                    {
                        strControlName = col.Name;
                        rows = dt.Select("ControlName='" + strControlName + "'");
                        if (rows.Length > 0)
                        {
                            System.Text.StringBuilder sb = new System.Text.StringBuilder(rows[0]["ControlText"].ToString());
                            sb.Replace(@"\r\n", "\r\n");
                            col.HeaderText = sb.ToString();
                        }
                    }
                }
            }
        }
        //改变菜单和状态栏
        private void ChgLang2(DataTable dt)
        {
            // this.GetType() is the runtime derived type, so the private designer fields of that
            // form are listed. Strip items are not controls, so ChgLang never reaches them.
            System.Reflection.FieldInfo[] fi = this.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            for (int i = 0; i < fi.Length; i++)
            {
                // Matches the exact type name, so fields of subclass strip types are skipped.
                switch (fi[i].FieldType.Name)
                {
                    case "ContextMenuStrip":
                        System.Windows.Forms.ContextMenuStrip cmStrip = ((ContextMenuStrip)fi[i].GetValue(this));
                        // Only top-level menu items are translated. Separators and other item
                        // types are skipped.
                        foreach (ToolStripMenuItem toolms in cmStrip.Items.OfType<ToolStripMenuItem>())
                        {
                            DataRow[] rows = dt.Select("ControlName='" + toolms.Name + "'");
                            if (rows.Length > 0)
                            {
                                System.Text.StringBuilder sb = new System.Text.StringBuilder(rows[0]["ControlText"].ToString());
                                sb.Replace(@"\r\n", "\r\n");
                                toolms.Text = sb.ToString();
                            }
                        }
                        break;
                    case "StatusStrip":
                        System.Windows.Forms.StatusStrip stsStrip = ((StatusStrip)fi[i].GetValue(this));
                        // Only plain ToolStripStatusLabel items are translated, and without the
                        // line-break conversion used elsewhere.
                        foreach (object o in stsStrip.Items)
                        {
                            if (o.GetType() == typeof(ToolStripStatusLabel))
                            {
                                ToolStripStatusLabel st = (ToolStripStatusLabel)o;
                                DataRow[] rows = dt.Select("ControlName='" + st.Name + "'");
                                if (rows.Length > 0)
                                    st.Text = rows[0]["ControlText"].ToString();
                            }
                        }
                        break;
                    case "MenuStrip":
                        System.Windows.Forms.MenuStrip mnuStrip = (fi[i].GetValue(this) as MenuStrip);
                        // An unset menu field moves on to the next field.
                        if (mnuStrip == null)
                            continue;
                        // Only top-level menu items are visited; drop-down items keep their text.
                        foreach (ToolStripMenuItem toolms in mnuStrip.Items.OfType<ToolStripMenuItem>())
                        {
                            DataRow[] rows = dt.Select("ControlName='" + toolms.Name + "'");
                            if (rows.Length > 0)
                            {
                                System.Text.StringBuilder sb = new System.Text.StringBuilder(rows[0]["ControlText"].ToString());
                                sb.Replace(@"\r\n", "\r\n");
                                toolms.Text = sb.ToString();
                            }
                        }
                        break;
                }
            }
        }
    }
}
