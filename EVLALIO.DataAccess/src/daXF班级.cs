/*
 * Queries XF班级 through daBase. Every filter is written against alias b, so it applies both with
 * and without the name joins, and results are ordered by class code.
 */
using EVLALIO.Common;

namespace EVLALIO.DataAccess
{
    /// <summary>
    /// 班级数据访问
    /// </summary>
    public class daXF班级 : daBase
    {
        /// <summary>
        /// 查询班级，每个条件只在其前面的 bool 为 true 时生效
        /// </summary>
        /// <param name="是否关联名称">同时查出部门名称、专业名称和收费类别名称</param>
        public void fn查询XF班级(DataXF班级 ds, bool 是否班级编码, string 班级编码, bool 是否班级名称, string 班级名称, bool 是否查询码, string 查询码,
            bool 是否专业编码, string 专业编码, bool 是否部门编码, string 部门编码, bool 是否收费类别编码, string 收费类别编码,
            bool 是否禁用, int 禁用, bool 是否关联名称)
        {
            this.fn条件(是否班级编码, "b.班级编码 = @值", 班级编码);
            this.fn条件(是否班级名称, "strpos(b.班级名称, @值) > 0", 班级名称);
            this.fn条件(是否查询码, "strpos(b.查询码, @值) > 0", 查询码);
            this.fn条件(是否专业编码, "b.专业编码 = @值", 专业编码);
            this.fn条件(是否部门编码, "b.部门编码 = @值", 部门编码);
            this.fn条件(是否收费类别编码, "b.收费类别编码 = @值", 收费类别编码);
            this.fn条件(是否禁用, "b.禁用 = @值", 禁用);
            // All three joins are LEFT, so a class whose department, major or category is missing
            // still appears with a null name. Without the joins, the name columns of DataXF班级 stay
            // DBNull.
            this.fn填充(ds.XF班级, 是否关联名称
                ? "SELECT b.*, d.部门名称, z.专业名称, l.收费类别名称 FROM XF班级 b LEFT JOIN XF部门 d ON d.部门编码 = b.部门编码"
                    + " LEFT JOIN XF专业 z ON z.专业编码 = b.专业编码 LEFT JOIN XF收费类别 l ON l.收费类别编码 = b.收费类别编码"
                : "SELECT b.* FROM XF班级 b", "ORDER BY b.班级编码");
        }
    }
}
