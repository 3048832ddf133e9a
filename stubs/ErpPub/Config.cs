// 替身：厂商框架的 ErpPub.Sys.Config（系统设置）。
namespace ErpPub.Sys
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// 部门编码规则：每一级编码的位数
        /// </summary>
        public static int[] 部门编码规则 { get; set; } = { 2, 2, 2 };
    }
}
