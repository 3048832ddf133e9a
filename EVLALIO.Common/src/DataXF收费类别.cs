/*
 * Holds one table, XF收费类别, built by 档案列.fn建表 with code, name and query-code columns.
 */
using System.Data;

namespace EVLALIO.Common
{
    /// <summary>
    /// 收费类别数据集
    /// </summary>
    public class DataXF收费类别 : DataSet
    {
        /// <summary>
        /// 收费类别
        /// </summary>
        public DataTable XF收费类别 { get; private set; }

        public DataXF收费类别()
        {
            this.XF收费类别 = 档案列.fn建表(this, "XF收费类别", "收费类别编码", "收费类别名称", "查询码");
        }
    }
}
