/*
 * Holds one table, XF专业, built by 档案列.fn建表 with the major's code, name, department and query-code
 * columns.
 */
using System.Data;

namespace EVLALIO.Common
{
    /// <summary>
    /// 专业数据集
    /// </summary>
    public class DataXF专业 : DataSet
    {
        /// <summary>
        /// 专业
        /// </summary>
        public DataTable XF专业 { get; private set; }

        public DataXF专业()
        {
            this.XF专业 = 档案列.fn建表(this, "XF专业", "专业编码", "专业名称", "部门编码", "查询码", "部门名称");
        }
    }
}
