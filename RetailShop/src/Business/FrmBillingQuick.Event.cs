/*
 * Event handlers for the quick billing form's staff grid and stock check. A running entry is found
 * either by double-clicking an entry in lvRunning or by typing a staff code and pressing Enter or
 * the button. Both paths end in AddStaffByRunningCode, which writes the entry's code into the
 * current staff row and runs that row's end-of-edit logic by hand. IsProductEnough compares stored
 * balance with the usage already entered on the bill's item rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;
using ControlLibs;

namespace RetailShop.Business
{
    public partial class FrmBillingQuick : BaseForm
    {


        /// <summary>
        /// Filters keystrokes while a cell in the two numeric staff columns is being edited; every
        /// other column accepts any key.
        /// </summary>
        private void CellsStaff_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((dgvBillStaffs.CurrentCell.OwningColumn.Name == "sPerforAmt" || dgvBillStaffs.CurrentCell.OwningColumn.Name == "sDeductScale"))
            {
                System.Windows.Forms.DataGridViewTextBoxEditingControl tb = sender as System.Windows.Forms.DataGridViewTextBoxEditingControl;
                //如果输入的是小数点===判断是否有小数点１之前没有００之前要有数字

                if (Convert.ToInt32(e.KeyChar) == 46)
                {
                    // A leading decimal point is rejected.
                    if (tb.Text.Length <= 0) { e.Handled = true; return; } //number起始时不允许为小数点

                    float outf = 0;
                    bool isnum = false;
                    bool inputok = false;

                    // Checks whether the text parses before and after appending the point. Text
                    // "1.5" parses but "1.5." does not, so a second point is rejected. Text "12"
                    // becomes "12.", which parses, so the point is accepted. When neither parses,
                    // the point is left to the check below.
                    isnum = float.TryParse(tb.Text, out outf);
                    inputok = float.TryParse(tb.Text + e.KeyChar.ToString(), out outf);

                    if (!inputok)
                    {
                        if (isnum)
                        {
                            e.Handled = true; return;
                        }
                        else
                        {
                            e.Handled = false;
                        }

                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                //只允许输入0-9数字，小数点，退格键
                if (Convert.ToInt32(e.KeyChar) > 47 && Convert.ToInt32(e.KeyChar) < 58 || Convert.ToInt32(e.KeyChar) == 46 || Convert.ToInt32(e.KeyChar) == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Enter and Leave swap the background colour so the user can see which grid has focus.
        /// </summary>
        private void dgvBillStaffs_Enter(object sender, EventArgs e)
        {
            dgvBillStaffs.BackgroundColor = System.Drawing.Color.Gainsboro;
        }

        private void dgvBillStaffs_Leave(object sender, EventArgs e)
        {
            
            dgvBillStaffs.BackgroundColor = System.Drawing.Color.Gray;
        }

        private void lvRunning_DoubleClick(object sender, EventArgs e)
        {
            if (lvRunning.SelectedItems.Count != 1) return;
            ListViewItem lvi = lvRunning.SelectedItems[0];

            // The item's Name holds the entry ID after a "Running_" prefix, so stripping the
            // prefix gives the ID to look up.
            String RunningID = Utils.SafeString(lvi.Name.Replace("Running_",""));

            DataProcess.Running dp = new DataProcess.Running();
            Entity.RunningInfo running = dp.GetItem(RunningID);

            // A null or empty code means no entry was found for that ID, so a message is shown and
            // no staff is added.
            if (running.RunningCode == null || running.RunningCode == "")
            {
                BaseProcess.Msg("流水牌已经不存在");
                return ;
            }

            AddStaffByRunningCode(running.RunningCode);
        }

        private void btnQuickRunning_Click(object sender, EventArgs e)
        {
            string staffCode = txtRunningCode.Text;

            Running rp = new Running();
            RunningInfo ri = rp.GetItemByStaffCode(staffCode);

            // Nothing is added when the staff code matches no entry, but the box is still cleared
            // and refocused for the next scan.
            if (ri.RunningCode != null && ri.RunningCode != "")
            {
                AddStaffByRunningCode(ri.RunningCode);
            }

            txtRunningCode.Text = "";
            txtRunningCode.Focus();

        }

        private void txtRunningCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                // Enter is routed to the button handler so typing a code and pressing Enter acts
                // the same as clicking.
                btnQuickRunning_Click(null, null);
            }
        }

        /// <summary>
        /// Does nothing when the staff grid has no current row.
        /// </summary>
        private void AddStaffByRunningCode(string RunningCode)
        {

            if (!dgvBillStaffs.AllowUserToAddRows)
            {
                if (dgvBillStaffs.CurrentRow != null)
                {
                    dgvBillStaffs.CurrentCell = dgvBillStaffs.CurrentRow.Cells["sStaffCode"];
                    // Setting Value in code raises no CellEndEdit, so the handler is called
                    // directly with the coordinates of the sStaffCode cell.
                    dgvBillStaffs.CurrentRow.Cells["sStaffCode"].Value = RunningCode;
                    DataGridViewCellEventArgs arg = new DataGridViewCellEventArgs(dgvBillStaffs.CurrentCell.ColumnIndex,dgvBillStaffs.CurrentCell.RowIndex);
                    dgvBillStaffs_CellEndEdit(null, arg);

                    int ci = dgvBillStaffs.CurrentCell.RowIndex;
                    int rc = dgvBillStaffs.Rows.Count;

                    // With no new-row line, the cursor moves to the next row when there is one, so
                    // repeated entries fill rows in order.
                    if (ci + 1 < rc)
                    {
                        dgvBillStaffs.CurrentCell = dgvBillStaffs.Rows[ci + 1].Cells["sStaffCode"];
                    }
                }

            }
            else
            {
                if (dgvBillStaffs.CurrentRow != null)
                {
                    dgvBillStaffs.CurrentCell = dgvBillStaffs.CurrentRow.Cells["sStaffCode"];
                    dgvBillStaffs.CurrentRow.Cells["sStaffCode"].Value = RunningCode;
                    DataGridViewCellEventArgs arg = new DataGridViewCellEventArgs(dgvBillStaffs.CurrentCell.ColumnIndex, dgvBillStaffs.CurrentCell.RowIndex);
                    dgvBillStaffs_CellEndEdit(null, arg);

                    // The item selection handler is re-run, then the cursor moves to the grid's
                    // new row so the next code starts a fresh staff row.
                    dgvBillItem_SelectionChanged(null,null);

                    dgvBillStaffs.CurrentCell = dgvBillStaffs.Rows[dgvBillStaffs.NewRowIndex].Cells["sStaffCode"];
                }
                
            }
        }

        private bool IsProductEnough(string DepotID, string ProductID)
        {
            ProductBalance pp = new ProductBalance();

            decimal balance = pp.GetBalance(DepotID, ProductID);
            decimal usages = 0;

            // Adds up pUsage over item rows whose type is "产品" and whose ID matches. Rows with a
            // null usage, type or ID cell are skipped.
            if (dgvBillItem.Rows.Count > 0)
            {
                for (int i = 0; i < dgvBillItem.Rows.Count; i++)
                {
                    if (dgvBillItem.Rows[i].Cells["pUsage"].Value != null && dgvBillItem.Rows[i].Cells["pItemType"].Value != null && dgvBillItem.Rows[i].Cells["pItemID"].Value != null)
                    {
                        string type = dgvBillItem.Rows[i].Cells["pItemType"].Value.ToString();
                        string id = dgvBillItem.Rows[i].Cells["pItemID"].Value.ToString();
                        decimal u = Utils.GetDecimal(dgvBillItem.Rows[i].Cells["pUsage"].Value.ToString());

                        if (type == "产品" && id == ProductID)
                        {
                            usages += u;
                        }
                    }

                }
            }


            // The comparison is strict. With balance 5 and usages 5 the result is false; the
            // balance must exceed what the bill already uses.
            if (balance > usages) return true;

            return false;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed designer components are released, and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
