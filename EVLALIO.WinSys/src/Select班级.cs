/*
 * A class-picking dialog that loads class rows for one department into a typed data set once, then
 * narrows them in memory. Opening the dialog, the query button, and typing in the query-code box
 * while auto filter is checked all run fn查询. It fetches rows only while the table is empty, then
 * binds a fresh DataView whose RowFilter comes from the code, name and query-code text. Setting
 * 部门编码 to a new value empties the data set, so the next query fetches again. Double-click and the
 * confirm button both call fn选择; cancel calls fn取消.
 */
#region using

using System;
using System.Text;
using System.Windows.Forms;

using Pub.WinForm;

using EVLALIO.DataAccess;

#endregion


namespace EVLALIO.WinSys
{
    public partial class Select班级 : DataSelectForm
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public Select班级()
        {
            InitializeComponent();
        }


  private string _部门编码 = string.Empty;
        /// <summary>
        /// 设置或读取 部门编码
        /// </summary>
        public string 部门编码
        {
            set
            {

                // Clearing only on a real change keeps already loaded rows when the same
                // department is set again.
                if (this._部门编码 != value)
                {

                    this.dsXF班级.Clear();
                }
                this._部门编码 = value;
            }
            get { return this._部门编码; }
        }
        /// <summary>
        /// 查询第一次打开时自动执行
        /// </summary>
        /// <param name="查询码"></param>
        protected override void QueryData(string 查询码)
        {
            // Emptying the table first makes fn查询 fetch fresh rows instead of reusing the last
            // load.
            this.dsXF班级.Clear();

            base.QueryData(查询码);

            this.fn查询("", "", 查询码, false);
        }

        /// <summary>
        /// 查询
        /// </summary>
        ///<param name="强制查询">强制执行查询</param>
        private void fn查询(string 编码, string 名称, string 查询码, bool 强制查询)
        {
            try
            {
                // When the dialog opens with no query code, nothing is loaded and the grid stays
                // empty until the user queries.
                if (查询码 == string.Empty && !强制查询)
                {
                    return;
                }

                // Rows are fetched only into an empty table, so later queries only refilter in
                // memory. Among the flags passed, only the one before 部门编码 varies: it is true when
                // a department is set.
                if (this.dsXF班级.XF班级.Rows.Count == 0)
                {
                    using (daXF班级 da = new daXF班级())
                    {
                        da.fn查询XF班级(this.dsXF班级, false, 编码.Trim(), false,名称.Trim(), false, 查询码.Trim(), 
                            false, "", (this.部门编码 == string.Empty ? false : true), this.部门编码, 
                            false, "", true, 0, true);
                    }
                }

                //对整个表进行自查询过滤
                System.Data.DataView dvXF班级 = new System.Data.DataView(this.dsXF班级.XF班级); 

                System.Text.StringBuilder strFilter = new System.Text.StringBuilder();

                // The always-true start lets every criterion be added uniformly with a leading
                // AND. For example, 编码 "01" and 名称 "a%" give " 1=1  AND 班级编码 = '01' AND 班级名称 LIKE
                // '%a[%]%'".
                strFilter.Append(" 1=1 ");

                if (编码 != "")
                {
                    strFilter.Append(" AND 班级编码 = '"+fn过滤值(编码.Trim(), false)+"'");
                }

                if (名称 != "")
                {
                    strFilter.Append(" AND 班级名称 LIKE '%"+fn过滤值(名称.Trim(), true)+"%'");
                }

                if (查询码 != "")
                {
                    strFilter.Append(" AND 查询码 LIKE '%"+fn过滤值(查询码.Trim(), true)+"%'");
                }

                // The member name is cleared because the DataView is itself the list, and "XF班级"
                // is not a member of it.
                this.dataSource.DataMember = "";
                this.dataSource.DataSource = dvXF班级;

                // The filter is set after binding, because Mono's BindingSource clears the filter of
                // a view that it is given.
                dvXF班级.RowFilter = strFilter.ToString();
            }
            catch (Exception ex)
            {
                // The processed exception is rethrown so each calling event handler can show it as
                // a warning.
                throw Pub.ExceptionPolicy.ProcessUnhandledException(ex);
            }
        }

        /// <summary>
        /// 转义过滤表达式中的字符
        /// </summary>
        private static string fn过滤值(string 值, bool 模糊)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in 值)
            {
                // A single quote is doubled so it cannot end the quoted literal, e.g. "a'b"
                // becomes "a''b".
                if (c == '\'')
                {
                    sb.Append("''");
                }
                else if (模糊 && (c == '*' || c == '%' || c == '[' || c == ']'))
                {
                    // Only LIKE patterns need this; wrapping a wildcard in brackets matches it
                    // literally, so "50%" becomes "50[%]".
                    sb.Append('[').Append(c).Append(']');
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        ///双击自动关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dte班级_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The 2-pixel margins past the row and column headers keep header double-clicks
                // from choosing a row.
                if (e.X > this.dte班级.RowHeadersWidth + 2 && e.Y > this.dte班级.ColumnHeadersHeight + 2)
                {
                    this.fn选择();
                }
            }
            catch (Exception ex)
            {
                Msg.Warning("双击鼠标选择数据：\r\n    " + Pub.ExceptionPolicy.ProcessUnhandledException(ex).Message);
            }
        }

        /// <summary>
        /// 输入查询码自动过滤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt查询码_TextChanged(object sender, EventArgs e)
        {
            if (this.chk自动过滤.Checked)
            {
                // With auto filter on, each keystroke reruns the full query with all three boxes,
                // so it refilters in memory once rows are loaded.
                this.btn查询_Click(sender, e);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn查询_Click(object sender, EventArgs e)
        {
            try
            {
                // Forcing the query lets an empty query code still load and show rows.
                this.fn查询(this.txt编码.Text, this.txt名称.Text, this.txt查询码.Text, true);
            }
            catch (Exception ex)
            {
                Msg.Warning("查询数据：\r\n    " + Pub.ExceptionPolicy.ProcessUnhandledException(ex).Message);
            }
        }

        /// <summary>
        /// 选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn确定_Click(object sender, EventArgs e)
        {
            try
            {
                this.fn选择();
            }
            catch (Exception ex)
            {
                Msg.Warning("单击确定按钮选择数据：\r\n    " + Pub.ExceptionPolicy.ProcessUnhandledException(ex).Message);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn取消_Click(object sender, EventArgs e)
        {
            try
            {
                this.fn取消();
            }
            catch (Exception ex)
            {
                Msg.Warning("取消选择：\r\n    " + Pub.ExceptionPolicy.ProcessUnhandledException(ex).Message);
            }
        }
    }
}
