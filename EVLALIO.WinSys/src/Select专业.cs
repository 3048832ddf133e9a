/*
 * A selection dialog for 专业 records. Rows are loaded into dsXF专业 through daXF专业 only while its
 * table is empty. They are then narrowed on the client by a DataView row filter built from the
 * code, name and 查询码 inputs. QueryData clears the dataset first so the next fn查询 reloads it.
 * Confirming and cancelling go to the base DataSelectForm's fn选择 and fn取消, and each event handler
 * turns an exception into a warning message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pub;
using Pub.WinForm;
using EVLALIO.DataAccess;

namespace EVLALIO.WinSys
{
    public partial class Select专业 : DataSelectForm
    {
        #region 函数
      
        /// <summary>
        /// 转义过滤表达式中的值
        /// </summary>
        /// <param name="值">值</param>
        /// <param name="模糊">是否用于LIKE</param>
        internal static string fn转义过滤值(string 值, bool 模糊) {
            // A null value yields an empty string, so the caller still builds a well-formed
            // expression.
            if (值 == null) {
                return String.Empty;
            }
            System.Text.StringBuilder strb = new System.Text.StringBuilder();
            foreach (char c in 值) {
                // A quote is doubled so it cannot end the quoted literal. With 模糊, "a'b%" becomes
                // "a''b[%]".
                if (c == '\'') {
                    strb.Append("''");
                } else if (模糊 && (c == '*' || c == '%' || c == '[' || c == ']')) {
                    // Bracketing wildcard characters makes LIKE match them literally instead of as
                    // patterns.
                    strb.Append('[').Append(c).Append(']');
                } else {
                    strb.Append(c);
                }
            }
            return strb.ToString();
        }

        /// <summary>
        /// 根据编码和名称和查询码和是否人工查询模糊查询专业
        /// </summary>
        /// <param name="编码">编码</param>
        /// <param name="名称">名称</param>
        /// <param name="查询码">查询码</param>
        /// <param name="强制查询">强制查询</param>
        private void fn查询(string 编码, string 名称, string 查询码, bool 强制查询) {
            try {
                // With an empty 查询码 and no forced query, nothing is loaded or filtered.
                if (查询码 == String.Empty && !强制查询) {
                    return;
                }
                // Loading happens only into an empty table, so later queries filter the rows
                // already cached.
                if (dsXF专业.XF专业.Rows.Count == 0) {
                    using (EVLALIO.DataAccess.daXF专业 myda = new EVLALIO.DataAccess.daXF专业()) {
                        myda.fn查询XF专业(dsXF专业, false, 编码.Trim(), false, 名称.Trim(), false, 查询码.Trim(), false, String.Empty, false, 0, true);
                    }
                }

                DataView vwXF专业 = new DataView(dsXF专业.XF专业);
                System.Text.StringBuilder strb = new System.Text.StringBuilder();

                // The "1=1" seed lets every condition start with AND; with all inputs empty, the
                // filter matches every row.
                strb.Append(" 1=1 ");
                if (编码 != "") { strb.Append(" AND 专业编码 = '" + fn转义过滤值(编码.Trim(), false) + "'"); }
                // The emptiness test uses the untrimmed text, so a name of only spaces still adds
                // a condition, with an empty pattern '%%'.
                if (名称 != "") { strb.Append(" AND 专业名称 LIKE '%" + fn转义过滤值(名称.Trim(), true) + "%'"); }
                if (查询码 != "") { strb.Append(" AND 查询码 LIKE '%" + fn转义过滤值(查询码.Trim(), true) + "%'"); }

                // DataMember is cleared before the view is bound, so the name "XF专业" is not looked
                // up on the view.
                this.dataSource.DataMember = "";
                this.dataSource.DataSource = vwXF专业;

                // The filter is set after binding, because Mono's BindingSource clears the filter of
                // a view that it is given.
                vwXF专业.RowFilter = strb.ToString();
            } catch (Exception ex) {
                // The exception is wrapped and rethrown; the callers show it as a warning.
                throw ExceptionPolicy.ProcessUnhandledException(ex);
            }
        }
        #endregion 函数

        public Select专业(): base() {
            InitializeComponent();
        }

        protected override void QueryData(String 查询码) {
            // Clearing the dataset here forces fn查询 to fetch again from the database.
            this.dsXF专业.Clear();
            base.QueryData(查询码);
            this.fn查询(String.Empty, String.Empty, 查询码, false);
        }

        private void dte专业_MouseDoubleClick(object sender, MouseEventArgs e) {
            try {
                // Only double-clicks inside the cell area, more than 2 pixels past the row and
                // column headers, make a selection.
                if (e.X > dte专业.RowHeadersWidth + 2 && e.Y > dte专业.ColumnHeadersHeight + 2) {
                    base.fn选择();
                }
            } catch (Exception ex) {
                Msg.Warning("双击鼠标选择数据：\r\n    " + ExceptionPolicy.ProcessUnhandledException(ex).Message);
            }
        }

        private void txt查询码_TextChanged(object sender, EventArgs e) {
            if (this.chk自动过滤.Checked) {
                // With automatic filtering on, each text change runs a forced query through the
                // button handler.
                this.btn查询_Click(sender, e);
            }
        }

        private void btn查询_Click(object sender, EventArgs e) {
            try {
                fn查询(txt编码.Text, txt名称.Text, txt查询码.Text, true);
            } catch (Exception ex) {
                Msg.Warning("查询数据：\r\n    " + ExceptionPolicy.ProcessUnhandledException(ex).Message);
            }
        }

        private void btn确定_Click(object sender, EventArgs e) {
            try {
                base.fn选择();
            } catch (Exception ex) {
                Msg.Warning("单击确定按钮选择数据：\r\n    " + ExceptionPolicy.ProcessUnhandledException(ex).Message);
            }
        }

        private void btn取消_Click(object sender, EventArgs e) {
            try {
                base.fn取消();
            } catch (Exception ex) {
                Msg.Warning("取消选择：\r\n    " + ExceptionPolicy.ProcessUnhandledException(ex).Message);
            }
        }
    }
}
