/*
 * Lists the departments linked to one login in XF用户部门, joined to XF部门 for the tree fields and
 * ordered by code; the login filter is always added.
 */
using EVLALIO.Common;

namespace EVLALIO.DataAccess
{
    /// <summary>
    /// 用户部门数据访问
    /// </summary>
    public class daXF用户部门 : daBase
    {
        /// <summary>
        /// 查询登录用户列出的部门，是否权限照存储的值
        /// </summary>
        public void fn查询用户部门树(DataXF用户部门树 ds, string 登录名)
        {
            this.fn条件(true, "u.登录名 = @值", 登录名);
            this.fn填充(ds.XF用户部门树, "SELECT d.部门编码, d.部门名称, d.级别, d.上级, d.末级, u.是否权限 FROM XF用户部门 u JOIN XF部门 d ON d.部门编码 = u.部门编码", "ORDER BY d.部门编码");
        }
    }
}
