/*
 * Edits a table of mapping rows (FormName, ControlName, WordCode) in two linked grids and passes
 * the whole table to SaveMapping. dtMapping holds every row, dtForm lists the distinct form names
 * for dgvForm, and dtControl holds only the controls of currentFormName and is bound to
 * dgvControl, so grid edits land there first. RefreshDtMappingAccordingDtControl folds dtControl
 * back into dtMapping. The handlers that switch forms, add or delete a control, or save call it
 * before dtControl is replaced or dtMapping is used, so edits to the current form are neither lost
 * nor filed under another form.
 */
using MultiLanguage.BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MultiLanguage.Forms
{
    public partial class frm_AddMapping : Form
    {
        B_Common bc = new B_Common();
        /// <summary>
        /// Master list of mapping rows. It is replaced by a fresh table on each write-back rather
        /// than edited in place.
        /// </summary>
        DataTable dtMapping = new DataTable();
        /// <summary>
        /// Distinct form names bound to dgvForm. Load builds it, and after that only the add-form
        /// and delete-form handlers change it.
        /// </summary>
        DataTable dtForm = new DataTable();
        /// <summary>
        /// Form whose controls dtControl currently holds. It starts empty, so the first selection
        /// of a named form counts as a switch.
        /// </summary>
        string currentFormName = "";
        /// <summary>
        /// Controls and WordCodes of currentFormName only, bound to dgvControl. The selection
        /// handler swaps it for a sorted copy, so code must read this field afresh rather than keep
        /// an older instance.
        /// </summary>
        DataTable dtControl = new DataTable();
        public frm_AddMapping()
        {
            InitializeComponent();
        }

        #region 方法

        #region 刷新

        /// <summary>
        /// 根据dtControl重新生成dtMapping
        /// </summary>
        private void RefreshDtMappingAccordingDtControl()
        {
            try
            {
                // Copies the rows of every other form into a new table with the same schema, so
                // the current form's old rows are dropped and replaced wholesale by dtControl.
                // Example: dtMapping holds A/x, A/y, B/z, currentFormName is A and dtControl holds
                // x and w; the result is B/z, A/x, A/w.
                DataRow[] rows = dtMapping.Select(string.Format("FormName <> '{0}'", currentFormName));
                DataTable dt = dtMapping.Clone();
                foreach (DataRow r in rows)
                {
                    DataRow row = dt.NewRow();
                    row["FormName"] = r["FormName"].ToString();
                    row["ControlName"] = r["ControlName"].ToString();
                    row["WordCode"] = r["WordCode"].ToString();
                    dt.Rows.Add(row);
                }

                // Appends the current form's controls after the other forms' rows and tags each
                // with currentFormName, since dtControl has no form column. An empty dtControl
                // therefore removes that form from dtMapping entirely.
                foreach (DataRow r in dtControl.Rows)
                {
                    DataRow row = dt.NewRow();
                    row["FormName"] = currentFormName;
                    row["ControlName"] = r["ControlName"].ToString();
                    row["WordCode"] = r["WordCode"].ToString();
                    dt.Rows.Add(row);
                }
                dtMapping = dt;
            }
            catch
            {
                // Rethrows unchanged; each caller runs inside its own try block, which shows the
                // exception in a message box.
                throw;
            }
        }

        /// <summary>
        /// 根据dtMapping重新生成dtForm
        /// </summary>
        private void RefreshDtMappingAccordingDtForm()
        {
            try
            {

            }
            catch
            {
                throw;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Adds the two columns of dtControl before any selection can fill it, loads the mapping
        /// rows, then builds dtForm from the distinct FormName values in name order. A form is
        /// listed only if at least one mapping row names it.
        /// </summary>
        private void frm_AddMapping_Load(object sender, EventArgs e)
        {
            try
            {
                dtControl.Columns.Add("ControlName");
                dtControl.Columns.Add("WordCode");

                dtMapping = bc.GetMapping();

                dtForm.Columns.Add("FormName");
                // Grouping by FormName gives each name one row, ordered by name; rows B, A, B give
                // A then B.
                var qry = from m in dtMapping.AsEnumerable()
                          group m by m.Field<string>("FormName") into g
                          orderby g.First().Field<string>("FormName")
                          select g;
                qry.ToList().ForEach(q => dtForm.Rows.Add(q.First().Field<string>("FormName")));
                dgvForm.DataSource = dtForm;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void dgvForm_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #region dgvForm      
        /// <summary>
        /// 窗体选择变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvForm_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips events raised while nothing is selected, such as the ClearSelection call
                // when a form is added, and rows whose FormName cell is empty.
                if (dgvForm.SelectedRows != null && dgvForm.SelectedRows.Count > 0 && dgvForm.SelectedRows[0].Cells["FormName"].Value != null)
                {
                    string formName = dgvForm.SelectedRows[0].Cells["FormName"].Value.ToString().Trim();
                    // An event for the form already shown returns at once, so dtControl keeps its
                    // rows and order.
                    if (formName == currentFormName)
                    {
                        return;
                    }
                    else
                    {
                        // The write-back must run while dtControl and currentFormName still
                        // describe the old form. After the next two lines, its edits would be
                        // cleared or filed under the new name.
                        RefreshDtMappingAccordingDtControl();

                        dtControl.Rows.Clear();
                        currentFormName = formName;
                        //修改控件
                        foreach (DataRow row in dtMapping.Select(string.Format("FormName='{0}'", currentFormName)))
                        {
                            // Values are copied into dtControl, so later grid edits reach
                            // dtMapping only through the next write-back.
                            dtControl.Rows.Add(row["ControlName"].ToString(), row["WordCode"].ToString());
                        }
                        // The DataView sort plus ToTable yields a new table in ControlName order.
                        // dtControl is pointed at it and the grid is rebound to it.
                        DataView dv = new DataView(dtControl);
                        dv.Sort = "ControlName";
                        dtControl = dv.ToTable();
                        dgvControl.DataSource = dtControl;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 新增窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddFormName_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtFormName.Text.Trim() == "")
                {
                    MessageBox.Show("请输入FormName");
                    txtFormName.Focus();
                    return;
                }
                // The duplicate check runs against dtForm only and follows DataTable.Select
                // matching, which is case-insensitive by default.
                DataRow[] rows = dtForm.Select(string.Format("FormName='{0}'", txtFormName.Text.Trim()));
                if (rows.Length > 0)
                {
                    MessageBox.Show("不能输入已存在的FormName");
                    txtFormName.SelectAll();
                    txtFormName.Focus();
                    return;
                }
                DataRow rowForm = dtForm.NewRow();
                rowForm["FormName"] = txtFormName.Text.Trim();
                // The new form goes into dtForm alone, and dtMapping gets rows for it only when a
                // control is added. Because Load builds dtForm from dtMapping, a form left without
                // controls is not listed after the next load.
                dtForm.Rows.Add(rowForm);

                // Selecting the new row raises SelectionChanged, which writes back the previous
                // form and loads the new form's empty control list.
                dgvForm.ClearSelection();
                foreach (DataGridViewRow drv in dgvForm.Rows)
                {
                    // The loop does not stop at a match; the duplicate check above keeps names
                    // unique, so at most one row is selected and scrolled into view.
                    if (drv.Cells["FormName"].Value.ToString().Trim() == txtFormName.Text.Trim())
                    {
                        drv.Selected = true;
                        dgvForm.FirstDisplayedScrollingRowIndex = drv.Index;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region dgvContorl
        /// <summary>
        /// 新增控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddControlName_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtControlName.Text.Trim() == "")
                {
                    MessageBox.Show("请输入ControlName");
                    txtControlName.Focus();
                    return;
                }

                // Both fields must be non-blank and are checked in order, so focus lands on the
                // first empty one.
                if (txtWordCode.Text.Trim() == "")
                {
                    MessageBox.Show("请输入WordCode");
                    txtWordCode.Focus();
                    return;
                }

                // Duplicates are checked only among the current form's controls, so the same
                // control name may appear under different forms.
                DataRow[] rows = dtControl.Select(string.Format("ControlName='{0}'", txtControlName.Text.Trim()));
                if (rows.Length > 0)
                {
                    MessageBox.Show("不能输入已存在的ControlName");
                    txtControlName.SelectAll();
                    txtControlName.Focus();
                    return;
                }
                DataRow row = dtControl.NewRow();
                row["ControlName"] = txtControlName.Text.Trim();
                row["WordCode"] = txtWordCode.Text.Trim();
                dtControl.Rows.Add(row);


                // The immediate write-back puts the new row into dtMapping under currentFormName.
                RefreshDtMappingAccordingDtControl();
               
                // The added row sits at the end of dtControl, not in sorted position, until the
                // form is selected again.
                dgvControl.ClearSelection();
                foreach (DataGridViewRow drv in dgvControl.Rows)
                {
                    if (drv.Cells["ControlName"].Value.ToString().Trim() == txtControlName.Text.Trim())
                    {
                        drv.Selected = true;
                        dgvControl.FirstDisplayedScrollingRowIndex = drv.Index;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// 保存映射表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Writing back first makes edits and additions in dgvControl for the current form
                // part of the saved table.
                RefreshDtMappingAccordingDtControl();
                bc.SaveMapping(dtMapping);
                MessageBox.Show("保存成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 删除窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteFormName_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvForm.SelectedRows == null || dgvForm.SelectedRows.Count < 1)
                {
                    return;
                }
                // formName keeps the deleted name locally, because removing the dtForm row can
                // select another form, and that handler reassigns currentFormName.
                string formName = currentFormName = dgvForm.SelectedRows[0].Cells["FormName"].Value.ToString().Trim();
                // Drops the deleted form's controls before its row is removed: removing the row can
                // select another form at once, and that write-back must not file them again nor
                // lose the new form's controls.
                dtControl.Rows.Clear();

                int dtFormRowIndex = -1;
                // Matches by trimmed name. Without a break the last match wins, which is the only
                // match while names stay unique.
                for (int i = 0; i < dtForm.Rows.Count; i++)
                {
                    if (dtForm.Rows[i]["FormName"].ToString().Trim() == currentFormName)
                    {
                        dtFormRowIndex = i;
                    }
                }

                if (dtFormRowIndex > -1)
                {
                    // Removing the row from the bound table can move the selection and run
                    // dgvForm_SelectionChanged. That handler writes back the now empty dtControl
                    // under the deleted name, dropping its rows, then loads the newly selected
                    // form.
                    dtForm.Rows.RemoveAt(dtFormRowIndex);
                }

                // Drops every mapping row of the deleted form.
                DataTable dt = dtMapping.Clone();
                // Filtering on formName rather than currentFormName still targets the deleted form
                // if the selection moved. It also covers the case where no other form got selected
                // and no write-back ran.
                DataRow[] rows = dtMapping.Select(string.Format("FormName <> '{0}'", formName));
                foreach (DataRow r in rows)
                {
                    DataRow row = dt.NewRow();
                    row["FormName"] = r["FormName"].ToString();
                    row["ControlName"] = r["ControlName"].ToString();
                    row["WordCode"] = r["WordCode"].ToString();
                    dt.Rows.Add(row);
                }

                dtMapping = dt;

                // Update only repaints invalidated areas; the row disappears through the binding
                // to dtForm.
                dgvForm.Update();

                MessageBox.Show("删除成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 删除控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteControlName_Click(object sender, EventArgs e)
        {
            try
            {
                // A form must be selected, and currentFormName is taken from that selection.
                if (dgvForm.SelectedRows == null || dgvForm.SelectedRows.Count < 1)
                {
                    return;
                }

                currentFormName = dgvForm.SelectedRows[0].Cells["FormName"].Value.ToString().Trim();
                if (dgvControl.SelectedCells == null || dgvControl.SelectedCells.Count < 1)
                {
                    return;
                }
                List<string> lstNameDel = new List<string>();

                List<int> lstRow = new List<int>();
                // dgvControl does not use full-row selection, so a selection is a set of cells and
                // several cells in one row count once. Cells at (2,0), (2,1) and (5,0) give rows 2
                // and 5.
                foreach (DataGridViewCell cell in dgvControl.SelectedCells)
                {
                    if (lstRow.IndexOf(cell.RowIndex) < 0)
                    {
                        lstRow.Add(cell.RowIndex);
                    }
                }
                // Names are collected before any removal, because removing rows from the bound
                // dtControl shifts the grid indexes gathered above.
                foreach (int i in lstRow)
                {
                    lstNameDel.Add(dgvControl.Rows[i].Cells["ControlName"].Value.ToString().Trim());
                }

                foreach (string name in lstNameDel)
                {
                    int dtControlRowIndex = -1;
                    // Each name is looked up in dtControl by trimmed value rather than by grid
                    // index, so the removal order does not matter.
                    for (int i = 0; i < dtControl.Rows.Count; i++)
                    {
                        if (dtControl.Rows[i]["ControlName"].ToString().Trim() == name)
                        {
                            dtControlRowIndex = i;
                        }
                    }
                    if (dtControlRowIndex > -1)
                    {
                        dtControl.Rows.RemoveAt(dtControlRowIndex);
                    }
                }

                // The write-back makes dtMapping drop the removed controls of this form.
                RefreshDtMappingAccordingDtControl();
                dgvControl.Update();
                MessageBox.Show("删除成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
