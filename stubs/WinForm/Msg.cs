// 替身：厂商框架的 Pub.WinForm.Msg（消息框）。
using System;
using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 消息框
    /// </summary>
    public static class Msg
    {
        /// <summary>
        /// 只由测试自己设置：设置后不再弹出消息框，由它收下消息并给出回答
        /// </summary>
        public static Func<string, DialogResult> 测试应答;

        /// <summary>
        /// 警告
        /// </summary>
        public static void Warning(string text)
        {
            if (测试应答 != null)
            {
                测试应答(text);
                return;
            }
            MessageBox.Show(text, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 询问，回答是或否
        /// </summary>
        public static DialogResult Question(string text)
        {
            if (测试应答 != null)
            {
                return 测试应答(text);
            }
            return MessageBox.Show(text, "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
