/*
 * Lets users edit a table of word codes with one text column per language. On load it checks the
 * IsAdmin setting, reads every code through B_Common, puts zh-CN second and sorts by WordCode,
 * then binds the table's DefaultView to the grid. It also fills both language combos from the
 * table's columns. Add and Delete change dtWordCode in memory, and only Save writes it back. Query
 * narrows the grid without touching the data: it changes which columns are visible and sets
 * RowFilter on that same view.
 */
using MultiLanguage.BLL;
using MultiLanguage.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace MultiLanguage.Forms
{
    public partial class frm_AddWordCode : frm_template
    {
        /// <summary>
        /// Source of both the settings lookups and the word-code load and save.
        /// </summary>
        BLL.B_Common bc = new BLL.B_Common();
        /// <summary>
        /// Working table shared by every handler; Load replaces it with a sorted copy, so any
        /// earlier reference to it goes stale.
        /// </summary>
        DataTable dtWordCode = new DataTable();
        /// <summary>
        /// Always dtWordCode.DefaultView, the object the grid is bound to, so setting its RowFilter
        /// filters the grid.
        /// </summary>
        DataView dvWordCode = null;

        public frm_AddWordCode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Suggests the next code by taking the highest WordCode in string order, dropping its
        /// first character and adding one. For example, "W0012" becomes 12 + 1, shown as "W0013". A
        /// suffix that isn't numeric makes Int32.Parse throw, and the calling handler's catch shows
        /// it. An empty table leaves the text box as it was.
        /// </summary>
        private void SetNewWordCode()
        {
            if (dtWordCode != null && dtWordCode.Rows.Count > 0)
            {
                DataView dv = new DataView(dtWordCode);
                dv.Sort = "WordCode desc";
                DataTable dt = dv.ToTable();
                string strMaxCode = dt.Rows[0]["WordCode"].ToString();
                txtWordCode.Text = "W" + String.Format("{0:0000}", Int32.Parse(strMaxCode.Substring(1)) + 1);
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted literal in a DataTable.Select
        /// or RowFilter expression.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Escapes a value for a LIKE pattern in a DataColumn expression. The wildcards and bracket
        /// characters are wrapped in brackets so they match literally, and quotes are doubled. For
        /// example, "50%" becomes "50[%]".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                {
                    sb.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        private void frm_AddWordCode_Load(object sender, EventArgs e)
        {
            try
            {
                // Only admins see the controls for entering, adding, deleting and searching codes,
                // and the WordCode column; everyone else edits only the language texts.
                if (bc.GetSettingsOptionValue("IsAdmin") == "Y")
                {
                    lblWordCode.Visible = true;
                    txtWordCode.Visible = true;
                    btnAdd.Visible = true;
                    btnDelete.Visible = true;
                    WordCode.Visible = true;
                    lblQueryWordCode.Visible = true;
                    txtQueryWordCode.Visible = true;
                }
                else
                {
                    lblWordCode.Visible = false;
                    txtWordCode.Visible = false;
                    btnAdd.Visible = false;
                    btnDelete.Visible = false;
                    WordCode.Visible = false;
                    lblQueryWordCode.Visible = false;
                    txtQueryWordCode.Visible = false;
                }

                //加载所有的编码
                dtWordCode = bc.GetWordCode();

                //将zh-CN置于第二位
                DataColumn dc = null;
                // Keeps the last column named zh-CN; SetOrdinal(1) then moves it right after the
                // first column.
                foreach (DataColumn d in dtWordCode.Columns)
                {
                    if (d.ColumnName == "zh-CN")
                    {
                        dc = d;
                    }
                }
                if (dc != null)
                {
                    dc.SetOrdinal(1);
                }

                //按WordCode排序
                DataView dv = new DataView(dtWordCode);
                dv.Sort = "WordCode";
                // ToTable produces a new table in sorted order, so dtWordCode is swapped out
                // before anything binds to it.
                dtWordCode = dv.ToTable();

                dvWordCode = dtWordCode.DefaultView;
                dgvWordCode.DataSource = dvWordCode;

                // The grid adds a column for each language when it binds; every column except
                // WordCode, including the designer's WordName, gets a fixed 400-pixel width.
                foreach (DataGridViewColumn c in dgvWordCode.Columns)
                {
                    if (c.Name != "WordCode")
                    {
                        c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        c.Width = 400;
                    }
                }

                // Must come after dtWordCode is reassigned, so the suggestion is based on the
                // loaded codes.
                SetNewWordCode();

                //设置语言下拉框
                BindLanguageCodeCombo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Builds the list of languages from every column except WordCode and WordName. An empty
        /// first row stands for "no language selected", which is the value the query and enable
        /// logic test against. It must run after the table is loaded, because it reads the table's
        /// columns.
        /// </summary>
        private void BindLanguageCodeCombo()
        {
            try
            {
                if (dtWordCode != null)
                {
                    DataTable dt = new DataTable();
                    dt.Columns.Add("LanguageCode");
                    dt.Rows.Add("");
                    foreach (DataColumn d in dtWordCode.Columns)
                    {
                        if (d.ColumnName != "WordCode" && d.ColumnName != "WordName")
                        {
                            dt.Rows.Add(d.ColumnName);
                        }
                    }

                    // DisplayMember and ValueMember are set before DataSource, so SelectedValue is
                    // already the language string when SelectedIndexChanged fires during binding.
                    cbLanguageCode.DisplayMember = "LanguageCode";
                    cbLanguageCode.ValueMember = "LanguageCode";
                    cbLanguageCode.DataSource = dt;

                    // A separate copy gives the second combo its own binding position; if both
                    // combos shared one table, picking in one would also move the other.
                    DataTable dt2 = dt.Copy();
                    cbLanguageCode2.DisplayMember = "LanguageCode";
                    cbLanguageCode2.ValueMember = "LanguageCode";
                    cbLanguageCode2.DataSource = dt2;
                }
            }
            catch
            {
                // Rethrows to frm_AddWordCode_Load, whose catch shows the message.
                throw;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell that is still being edited into dtWordCode before it is read.
                this.Validate();

                //保存前按WordCode排序
                DataView dv = new DataView(dtWordCode);
                dv.Sort = "WordCode";
                // Saves a sorted copy; dtWordCode itself and the grid keep their current order.
                DataTable dt = dv.ToTable();
                bc.SaveWordCode(dt);

                dgvWordCode.Update();
                MessageBox.Show("保存成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty code is rejected before the duplicate check, which compares trimmed,
                // escaped text in an exact Select match.
                if (txtWordCode.Text.Trim() == "")
                {
                    MessageBox.Show("请输入WordCode");
                    txtWordCode.Focus();
                    return;
                }

                DataRow[] dr = dtWordCode.Select(string.Format("WordCode='{0}'", EscapeFilterValue(txtWordCode.Text.Trim())));
                if (dr.Length > 0)
                {
                    MessageBox.Show("不能输入已存在的WordCode");
                    txtWordCode.SelectAll();
                    txtWordCode.Focus();
                    return;
                }

                // The new row has only WordCode set; its language cells stay DBNull until edited.
                // The query's IsNull filter treats such cells as empty.
                DataRow drNew = dtWordCode.NewRow();
                drNew["WordCode"] = txtWordCode.Text.Trim();
                dtWordCode.Rows.Add(drNew);

                //选中新增的行
                dgvWordCode.ClearSelection();
                // Finds the new row through the grid's bound view, because its position there
                // depends on sorting and the current RowFilter. If the filter hides the row,
                // nothing is selected.
                foreach (DataGridViewRow row in dgvWordCode.Rows)
                {
                    if (row.Cells["WordCode"].Value.ToString().Trim() == txtWordCode.Text.Trim())
                    {
                        row.Selected = true;
                        dgvWordCode.FirstDisplayedScrollingRowIndex = row.Index;
                    }
                }

                // Runs after the row is added, so a newly added highest code moves the suggestion
                // forward; adding "W0013" suggests "W0014".
                SetNewWordCode();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvWordCode.SelectedCells == null || dgvWordCode.SelectedCells.Count < 1)
                {
                    return;
                }

                // Grid row indices refer to the filtered, sorted view, not to dtWordCode. So the
                // codes are collected first and then matched by value. Several selected cells in
                // one row count once.
                List<string> lstWordCode = new List<string>();
                List<Int32> lstRow = new List<int>();
                foreach (DataGridViewCell cell in dgvWordCode.SelectedCells)
                {
                    if (lstRow.IndexOf(cell.RowIndex) < 0)
                    {
                        lstRow.Add(cell.RowIndex);
                    }
                }

                foreach (int i in lstRow)
                {
                    lstWordCode.Add(dgvWordCode.Rows[i].Cells["WordCode"].Value.ToString().Trim());
                }

                int dtWordCodeRowIndex;
                foreach (string strWordCode in lstWordCode)
                {
                    dtWordCodeRowIndex = -1;
                    // The scan keeps the last index that matches, and removes one row per selected
                    // code.
                    for (int i = 0; i < dtWordCode.Rows.Count; ++i)
                    {
                        if (dtWordCode.Rows[i]["WordCode"].ToString().Trim() == strWordCode)
                        {
                            dtWordCodeRowIndex = i;
                        }
                    }

                    if (dtWordCodeRowIndex > -1)
                    {
                        // RemoveAt takes the row out of the table, so it is missing from the table
                        // the next Save passes on.
                        dtWordCode.Rows.RemoveAt(dtWordCodeRowIndex);
                    }
                }

                dgvWordCode.Update();
                MessageBox.Show("删除成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                string strQueryWordCode = txtQueryWordCode.Text.Trim();

                // Both combos hold "" when no language is chosen, and that value switches off
                // their part of the query.
                string strLangCode = cbLanguageCode.SelectedValue.ToString().Trim();
                string strLangCode2 = cbLanguageCode2.SelectedValue.ToString().Trim();
                string strLanguageText = txtQueryLanguageText.Text.Trim();

                //先设定显示的列
                if (strLangCode == "")
                {
                    // With no language chosen, every column except WordCode is shown again;
                    // WordCode keeps the visibility set at load.
                    foreach (DataGridViewColumn c in dgvWordCode.Columns)
                    {
                        if (c.Name != "WordCode")
                        {
                            c.Visible = true;
                        }
                    }
                }
                else
                {
                    // With a language chosen, only that language column shows, plus zh-CN or en-US
                    // when their AlwaysShow setting is "Y". The WordName column is left as it is.
                    foreach (DataGridViewColumn c in dgvWordCode.Columns)
                    {
                        if (c.Name != "WordCode" && c.Name != "WordName")
                        {
                            if (c.Name == "zh-CN")
                            {
                                if (bc.GetSettingsOptionValue("AlwaysShowZhCN") == "Y")
                                {
                                    c.Visible = true;
                                }
                                else
                                {
                                    c.Visible = (strLangCode == "zh-CN");
                                }
                            }
                            else if (c.Name == "en-US")
                            {
                                if (bc.GetSettingsOptionValue("AlwaysShowEnUS") == "Y")
                                {
                                    c.Visible = true;
                                }
                                else
                                {
                                    c.Visible = (strLangCode == "en-US");
                                }
                            }
                            else
                            {
                                c.Visible = (c.Name == strLangCode);
                            }

                        }
                    }
                }

                // Starting from "true" lets each optional clause begin with " and ". For example,
                // code "01" plus en-US text "O'k" gives "true and WordCode like '%01%' and [en-US]
                // like '%O''k%'".
                string strFilter = "true";
                if (strQueryWordCode != "")
                {
                    strFilter += String.Format(" and WordCode like '%{0}%'", EscapeLikeValue(strQueryWordCode));
                }

                if (strLangCode != "")
                {
                    if (chkBxQueryOnlyShowEmpty.Checked)
                    {
                        // IsNull makes a DBNull cell, such as in a freshly added row or a code
                        // that never had this language, match like an empty string.
                        strFilter += String.Format(" and IsNull([{0}], '') = ''", strLangCode);
                    }
                }

                if (strLangCode2 != "")
                {
                    if (strLanguageText != "")
                    {
                        // The column name is bracketed because language codes contain hyphens.
                        strFilter += String.Format(" and [{0}] like '%{1}%'", strLangCode2, EscapeLikeValue(strLanguageText));
                    }
                }

                dvWordCode = dtWordCode.DefaultView;
                // Setting RowFilter on the bound DefaultView updates the grid at once; an empty
                // query leaves just "true", which shows all rows.
                dvWordCode.RowFilter = strFilter;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void cbLanguageCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The "only show empty" option needs a language column to test, so it is enabled
                // only when one is chosen.
                if (cbLanguageCode.SelectedValue.ToString() != "")
                {
                    chkBxQueryOnlyShowEmpty.Enabled = true;
                }
                else
                {
                    chkBxQueryOnlyShowEmpty.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// The checkbox's state is read only when btnQuery_Click builds the filter.
        /// </summary>
        private void chkBxQueryOnlyShowEmpty_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbLanguageCode2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Text search needs a language column to search in, so its controls are enabled
                // only when one is chosen.
                if (cbLanguageCode2.SelectedValue.ToString() != "")
                {
                    txtQueryLanguageText.Enabled = true;
                    lblQueryLanguageText.Enabled = true;
                }
                else
                {
                    txtQueryLanguageText.Enabled = false;
                    lblQueryLanguageText.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
