/*
 * Builds one XF收费项目 table without the shared archive columns: a name, the 实收费用 column name the
 * item maps to, and an int deduction order.
 */
using System.Data;

namespace EVLALIO.Common
{
    /// <summary>
    /// 收费项目数据集：每个收费项目对应实收费用中的一个金额字段
    /// </summary>
    public class DataXF收费项目 : DataSet
    {
        /// <summary>
        /// 收费项目
        /// </summary>
        public DataTable XF收费项目 { get; private set; }

        public DataXF收费项目()
        {
            this.XF收费项目 = this.Tables.Add("XF收费项目");
            this.XF收费项目.Columns.Add("收费项目名称");
            this.XF收费项目.Columns.Add("字段名称");
            this.XF收费项目.Columns.Add("扣款顺序", typeof(int));
        }
    }
}
