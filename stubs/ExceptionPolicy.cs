// 替身：厂商框架的 Pub.ExceptionPolicy（异常处理策略）。
using System;
using Pub.WinForm;

namespace Pub
{
    /// <summary>
    /// 异常处理策略
    /// </summary>
    public static class ExceptionPolicy
    {
        /// <summary>
        /// 处理异常，返回调用者要抛出的异常
        /// </summary>
        public static Exception ProcessUnhandledException(Exception ex)
        {
            return ex;
        }

        /// <summary>
        /// 显示异常
        /// </summary>
        public static void ShowMessage(string title, Exception ex)
        {
            Msg.Warning(title + "：\r\n    " + ex.Message);
        }
    }
}
