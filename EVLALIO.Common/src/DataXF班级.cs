/*
 * Holds XF班级, built by 档案列.fn建表 with class, major, department and charge-category codes and names.
 */
using System.Data;

namespace EVLALIO.Common
{
    /// <summary>
    /// 班级数据集
    /// </summary>
    public class DataXF班级 : DataSet
    {
        /// <summary>
        /// 班级
        /// </summary>
        public DataTable XF班级 { get; private set; }

        public DataXF班级()
        {
            this.XF班级 = 档案列.fn建表(this, "XF班级", "班级编码", "班级名称", "专业编码", "查询码", "部门编码", "收费类别编码", "部门名称", "收费类别名称", "专业名称");
            // These two year columns come after the shared audit columns, and they are int where
            // the others are text.
            this.XF班级.Columns.Add("入学年份", typeof(int));
            this.XF班级.Columns.Add("毕业年份", typeof(int));
        }
    }
}
