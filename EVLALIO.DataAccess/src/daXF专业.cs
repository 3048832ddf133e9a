/*
 * Queries XF专业 through daBase: each flagged filter is added against alias z, so it applies in both
 * SELECT forms. With 是否关联名称, a LEFT JOIN to XF部门 adds 部门名称; majors without a matching department
 * still appear with a null name.
 */
using EVLALIO.Common;

namespace EVLALIO.DataAccess
{
    /// <summary>
    /// 专业数据访问
    /// </summary>
    public class daXF专业 : daBase
    {
        /// <summary>
        /// 查询专业，每个条件只在其前面的 bool 为 true 时生效
        /// </summary>
        /// <param name="是否关联名称">同时查出部门名称</param>
        public void fn查询XF专业(DataXF专业 ds, bool 是否专业编码, string 专业编码, bool 是否专业名称, string 专业名称, bool 是否查询码, string 查询码,
            bool 是否部门编码, string 部门编码, bool 是否禁用, int 禁用, bool 是否关联名称)
        {
            this.fn条件(是否专业编码, "z.专业编码 = @值", 专业编码);
            // strpos greater than 0 is a substring match: for example, 计算 matches 计算机应用.
            this.fn条件(是否专业名称, "strpos(z.专业名称, @值) > 0", 专业名称);
            this.fn条件(是否查询码, "strpos(z.查询码, @值) > 0", 查询码);
            this.fn条件(是否部门编码, "z.部门编码 = @值", 部门编码);
            this.fn条件(是否禁用, "z.禁用 = @值", 禁用);
            this.fn填充(ds.XF专业, 是否关联名称
                ? "SELECT z.*, d.部门名称 FROM XF专业 z LEFT JOIN XF部门 d ON d.部门编码 = z.部门编码"
                : "SELECT z.* FROM XF专业 z", "ORDER BY z.专业编码");
        }
    }
}
