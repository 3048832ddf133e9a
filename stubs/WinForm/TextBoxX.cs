// 替身：厂商框架的 Pub.WinForm.TextBoxX（输入框），只有设计器设置的属性，不带其校验。
using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 输入框
    /// </summary>
    public class TextBoxX : TextBox
    {
        public bool AllowEmpty { get; set; }
        public bool AllowSpecialCharacter { get; set; }
        public object RuleSource { get; set; }
    }
}
