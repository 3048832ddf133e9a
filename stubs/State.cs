// 替身：厂商框架的 Pub.State（登录状态），代替登录服务；由宿主程序（示例、测试）设置当前用户。
namespace Pub
{
    /// <summary>
    /// 登录状态
    /// </summary>
    public static class State
    {
        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static 登录用户 CurrentUser { get; set; }
    }

    /// <summary>
    /// 登录用户
    /// </summary>
    public class 登录用户
    {
        public string 登录名 { get; set; }
        public int 隶属部门级别 { get; set; }
    }
}
