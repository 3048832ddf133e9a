/*
 * Queries XF收费项目 with daBase's filter-then-fill steps. Code and 禁用 match exactly, while name and
 * query code match as substrings.
 */
using EVLALIO.Common;
using EVLALIO.DataAccess;

namespace XF.DataAccess
{
    /// <summary>
    /// 收费项目数据访问
    /// </summary>
    public class daXF收费项目 : daBase
    {
        /// <summary>
        /// 查询收费项目，每个条件只在其前面的 bool 为 true 时生效
        /// </summary>
        public void fn查询XF收费项目(DataXF收费项目 ds, bool 是否收费项目编码, string 收费项目编码, bool 是否收费项目名称, string 收费项目名称,
            bool 是否查询码, string 查询码, bool 是否禁用, int 禁用)
        {
            this.fn条件(是否收费项目编码, "收费项目编码 = @值", 收费项目编码);
            this.fn条件(是否收费项目名称, "strpos(收费项目名称, @值) > 0", 收费项目名称);
            this.fn条件(是否查询码, "strpos(查询码, @值) > 0", 查询码);
            this.fn条件(是否禁用, "禁用 = @值", 禁用);
            // Only the three columns the DataXF收费项目 table defines are selected; the filter and
            // sort columns are used in SQL but are not returned.
            this.fn填充(ds.XF收费项目, "SELECT 收费项目名称, 字段名称, 扣款顺序 FROM XF收费项目", "ORDER BY 收费项目编码");
        }
    }
}
