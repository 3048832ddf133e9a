/*
 * Builds one table of departments with their level, parent code, leaf flag and permission value,
 * keyed by 部门编码.
 */
using System.Data;

namespace EVLALIO.Common
{
    /// <summary>
    /// 用户部门树数据集：用户可见的部门及其权限
    /// </summary>
    public class DataXF用户部门树 : DataSet
    {
        /// <summary>
        /// 用户部门树，是否权限：0 无权限，1 有权限，2 第三种状态
        /// </summary>
        public DataTable XF用户部门树 { get; private set; }

        public DataXF用户部门树()
        {
            // In the dataset the table is named 用户部门树, without the XF prefix that the property
            // has.
            this.XF用户部门树 = this.Tables.Add("用户部门树");
            DataColumn col部门编码 = this.XF用户部门树.Columns.Add("部门编码");
            this.XF用户部门树.Columns.Add("部门名称");
            this.XF用户部门树.Columns.Add("级别", typeof(int));
            this.XF用户部门树.Columns.Add("上级");
            this.XF用户部门树.Columns.Add("末级", typeof(bool));
            this.XF用户部门树.Columns.Add("是否权限", typeof(int));
            // Because the key is set, Fill updates an existing row with the same 部门编码 rather than
            // adding a second one.
            this.XF用户部门树.PrimaryKey = new[] { col部门编码 };
        }
    }
}
