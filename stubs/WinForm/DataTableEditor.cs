// 替身：厂商框架的 Pub.WinForm.DataTableEditor（数据表格），只有设计器设置的属性，不带其行为。
using System.Drawing;
using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 数据表格
    /// </summary>
    public class DataTableEditor : DataGridView
    {
        public bool AllowMutiColumnSort { get; set; }
        public bool AutoSetColumnsFormat { get; set; }
        public bool CanSettingFormat { get; set; }
        public int ColumnTitleHeight { get; set; }
        public bool EnterToTab { get; set; }
        public bool EventLock { get; set; }
        public string PrintBeginDateString { get; set; }
        public string PrintDepartmentName { get; set; }
        public string PrintEndDateString { get; set; }
        public Color ReadOnlyColumnColor { get; set; }
        public bool SafeReadOnly { get; set; }
        public string[] TitleHeads { get; set; }
        public bool WarningDeleteRows { get; set; }
    }
}
