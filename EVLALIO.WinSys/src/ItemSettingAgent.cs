/*
 * Spreads a receipt or refund amount over the individual fee-item columns of a receivable row, and
 * sets grid column headers from those fee items. The constructor fills two static caches shared by
 * every instance: the fee-item dataset, and the item column names sorted by 扣款顺序. Both methods
 * read these caches, so an instance must be constructed before either is called. fn设置实收费用 reads
 * the receivable row and its existing receipts, writes per-item amounts into the new receipt row,
 * then updates the receivable's received total and arrears.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EVLALIO.Common;
using XF.DataAccess;

namespace EVLALIO.WinSys
{
    public  class ItemSettingAgent
    {
        /// <summary>
        /// Shared by all instances; it holds every fee-item row, including rows with no name or
        /// order, and SettingTitles walks all of them.
        /// </summary>
        private static DataXF收费项目 dsXF收费项目;

        /// <summary>
        /// 收费项目所对应的数据库字段
        /// </summary>
        private static string[] arrStr收费项目;
        
        #region public ItemSettingAgent()
        public  ItemSettingAgent()
        {
            #region 生成数据集XF收费项目
            // The fee-item dataset is loaded from the database only on the first construction that
            // succeeds; later instances reuse the cached rows, so changes made after that are not seen.
            if(dsXF收费项目 ==null)
            {
                EVLALIO.Common.DataXF收费项目 ds = new EVLALIO.Common.DataXF收费项目();
                using (XF.DataAccess.daXF收费项目 dax = new XF.DataAccess.daXF收费项目())
                {
                    dax.fn查询XF收费项目(ds, false, "", false, "", false, "", false, 0);
                }
                dsXF收费项目 = ds;
            }
            #endregion

            #region 限制不需要的明细字段：
            // Built once, like the dataset: only items with both a display name and an ordering
            // value are kept, and their array position sets the allocation order in fn设置实收费用,
            // forward for receipts and backward for refunds.
            if (arrStr收费项目 == null)
            {
                DataView dv = new System.Data.DataView(dsXF收费项目.XF收费项目, "收费项目名称 not is null and 扣款顺序 not is null", "扣款顺序", System.Data.DataViewRowState.CurrentRows);
                arrStr收费项目 = new string[dv.Count];

                for (int i = 0; i < dv.Count; i++)
                {
                    arrStr收费项目[i] = dv[i]["字段名称"].ToString();
                }
            }
            #endregion
        }

        #endregion

        #region public void SettingTitles()
        /// <summary>
        /// 给明细表加标题行
        /// </summary>
        public void SettingTitles(Pub.WinForm.DataTableEditor dte)
        {
            DataRow drXF收费项目 = null;
            DataGridViewColumn dvc = null;

            // Each fee-item row is matched against each column; a column with no matching item
            // keeps its current header and visibility, while a matched item with an empty name
            // hides its column.
            for (int i = 0; i < dsXF收费项目.XF收费项目.Rows.Count; i++)
            {
                drXF收费项目 = dsXF收费项目.XF收费项目.Rows[i];
                for (int j = 0; j < dte.Columns.Count; j++)
                {
                    dvc = dte.Columns[j];

                    if (dvc.DataPropertyName == drXF收费项目["字段名称"].ToString())
                    {
                        if (string.IsNullOrEmpty(drXF收费项目["收费项目名称"].ToString()) == false)
                        {
                            dvc.HeaderText = drXF收费项目["收费项目名称"].ToString();
                            dvc.Visible = true;
                        }
                        else
                        {
                            dvc.Visible = false;
                        }
                    }
                }
            }
        }
        #endregion

        #region public void fn设置实收费用()
        /// <param name="dr应收">应收费用记录</param>
        /// <param name="ds实收">实收费用表，不包含用于冲销的实收费用记录,用于计算该应收在该费用表的实收合计(更新时实收费用表的当前记录不能计算在内)</param>
        /// <param name="dr新实收">新的实收费用记录</param>
        /// <param name="金额">不包括该次新增的实收和退费</param>
        public  void fn设置实收费用(DataRow dr应收, DataXF实收费用 ds实收, DataRow dr新实收, decimal 金额)
        {
            decimal dec应收 = 0;
            decimal dec目前实收 = 0;
            decimal dec新实收额 = 0;
            decimal dec应收合计 = 0;
            decimal dec实收之和 = 0;
            DataRow dr实收 = null;

            #region 获取应收合计
            // A null receivable total counts as zero, so the arrears then come out as minus
            // everything received.
            if (dr应收["应收合计"] == System.DBNull.Value)
            {
                dec应收合计 = 0;
            }
            else
            {
                dec应收合计 = decimal.Parse(dr应收["应收合计"].ToString());
            }
            #endregion

            #region 获取实收之和
            // Sums 合计 over every row in ds实收 with no filter, so the caller must pass only this
            // receivable's receipts, without the record being edited.
            for (int i = 0; i < ds实收.XF实收费用.Rows.Count; i++)
            {
                dr实收 = ds实收.XF实收费用.Rows[i];

                if (dr实收["合计"] != System.DBNull.Value)
                {
                    dec实收之和 += decimal.Parse(dr实收["合计"].ToString());
                }
            }
            #endregion

            // An updated record keeps no amounts from before, so its items add up to 合计.
            for (int j = 0; j < arrStr收费项目.Length; j++)
            {
                dr新实收[arrStr收费项目[j]] = System.DBNull.Value;
            }

            // Positive amounts are receipts; zero and negative amounts take the refund branch.
            if (金额 > 0)
            {
                #region 如果是收款
                for (int j = 0; j < arrStr收费项目.Length; j++)
                {
                    dec应收 = 0;
                    dec目前实收 = 0;
                    if (dr应收[arrStr收费项目[j]] == System.DBNull.Value)
                    {
                        dec应收 = 0;
                    }
                    else
                    {
                        dec应收 = decimal.Parse(dr应收[arrStr收费项目[j]].ToString());
                    }

                    for (int i = 0; i < ds实收.XF实收费用.Rows.Count; i++)
                    {
                        dr实收 = ds实收.XF实收费用.Rows[i];

                        if (dr实收[arrStr收费项目[j]] != System.DBNull.Value)
                        {
                            dec目前实收 += decimal.Parse(dr实收[arrStr收费项目[j]].ToString());
                        }
                    }

                    // Items that are already fully paid, or have nothing due, are skipped.
                    if (dec目前实收 >= dec应收)
                    {
                        continue;
                    }
                    else
                    {
                        #region 应该实收还有多少钱
                        dec应收 = dec应收 - dec目前实收;
                        #endregion

                        //如果有余额，或者没有欠费额，则统统先入记录，并把金额减去
                        if (金额 > dec应收 && dec应收 != 0)
                        {
                            金额 = 金额 - dec应收;
                            dr新实收[arrStr收费项目[j]] = dec应收;
                            dec新实收额 += dec应收;
                        }
                        else
                        {
                            dr新实收[arrStr收费项目[j]] = 金额;
                            dec新实收额 += 金额;
                            break;
                        }
                    }
                }
                #endregion
            }
            else
            {
                #region 如果是退款
                // Refunds undo payments from the last item in the order back to the first, and
                // touch only items that already have receipts.
                for (int j = arrStr收费项目.Length - 1; j > -1; j--)
                {
                    dec应收 = 0;
                    dec目前实收 = 0;

                    if (dr应收[arrStr收费项目[j]] == System.DBNull.Value)
                    {
                        dec应收 = 0;
                    }
                    else
                    {
                        dec应收 = decimal.Parse(dr应收[arrStr收费项目[j]].ToString());
                    }

                    for (int i = 0; i < ds实收.XF实收费用.Rows.Count; i++)
                    {
                        dr实收 = ds实收.XF实收费用.Rows[i];

                        if (dr实收[arrStr收费项目[j]] != System.DBNull.Value)
                        {
                            dec目前实收 += decimal.Parse(dr实收[arrStr收费项目[j]].ToString());
                        }
                    }

                    if (dec目前实收 == 0)
                    {
                        continue;
                    }
                    else
                    {
                        //如果有余额，或者没有欠费额，则统统先入记录，并把金额减去
                        if (金额 * -1 > dec目前实收)
                        {
                            // This takes back everything the item has received and carries the
                            // rest of the refund forward. Example: amount -80, with B holding 50
                            // received and A holding 70: B gets -50 and the amount becomes -30;
                            // then 30 does not exceed 70, so A gets -30 and the loop stops, giving
                            // 合计 -80. An amount of zero writes 0 to the last item that has
                            // receipts.
                            金额 = 金额 - (dec目前实收 * -1);
                            dr新实收[arrStr收费项目[j]] = dec目前实收 * -1;
                            dec新实收额 += dec目前实收 * -1;
                        }
                        else
                        {
                            dr新实收[arrStr收费项目[j]] = 金额;
                            dec新实收额 += 金额;
                            break;
                        }
                    }
                }
                #endregion
            }

            dr新实收["合计"] = dec新实收额;                             //一定不能修改（dec新实收额 = 累加新实收的值，故其值一定是正确的，只有下面计算实收合计的值可能存在舍入问题）
            dr应收["实收合计"] = dec实收之和 + dec新实收额;            //dec实收之和同样算法(一定是正确的，所以不需要计算弥补了的差额)
            dr应收["欠费"] = dec应收合计 - (dec实收之和 + dec新实收额); //一定不能修改（相减的值一定是正确的，只有减数可能存在舍入问题）
        } 
        #endregion
    }
}
