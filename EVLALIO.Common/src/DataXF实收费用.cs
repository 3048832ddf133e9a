/*
 * Builds one XF实收费用 table in which 项目1 to 项目5 and 合计 are decimal amounts, followed by a 合计大写
 * column for the amount written out in words.
 */
using System.Data;

namespace EVLALIO.Common
{
    /// <summary>
    /// 实收费用数据集：项目1至项目5是收费项目的金额字段（收费项目的字段名称）
    /// </summary>
    public class DataXF实收费用 : DataSet
    {
        /// <summary>
        /// 实收费用
        /// </summary>
        public DataTable XF实收费用 { get; private set; }

        public DataXF实收费用()
        {
            this.XF实收费用 = this.Tables.Add("XF实收费用");
            foreach (string 列 in new[] { "项目1", "项目2", "项目3", "项目4", "项目5", "合计" })
            {
                this.XF实收费用.Columns.Add(列, typeof(decimal));
            }
            // With no type given, this column is a string column.
            this.XF实收费用.Columns.Add("合计大写");
        }
    }
}
