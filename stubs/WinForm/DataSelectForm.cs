// 替身：厂商框架的 Pub.WinForm.DataSelectForm（数据选择窗口基类），只有本项目调用的成员。
using System;
using System.Data;
using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 数据选择窗口基类
    /// </summary>
    public class DataSelectForm : Form
    {
        /// <summary>
        /// 表格的绑定源，派生窗口的设计器在 InitializeComponent 中设置它，所以它在此之前已经存在
        /// </summary>
        protected BindingSource dataSource = new BindingSource();

        /// <summary>
        /// 选中行的主键字段
        /// </summary>
        public string KeyFieldName { get; set; }

        /// <summary>
        /// 选中行的显示字段
        /// </summary>
        public string KeyTextFieldName { get; set; }

        /// <summary>
        /// 供选择的表格
        /// </summary>
        public DataTableEditor SelectTable { get; set; }

        /// <summary>
        /// 选中的主键
        /// </summary>
        public string SelectKey { get; protected set; }

        /// <summary>
        /// 选中的显示文字
        /// </summary>
        public string SelectKeyText { get; protected set; }

        /// <summary>
        /// 选中的数据行
        /// </summary>
        public DataRow SelectDataRow { get; protected set; }

        /// <summary>
        /// 调用者传入的查询码，窗口第一次打开时交给 QueryData
        /// </summary>
        public string 查询码 { get; set; } = string.Empty;

        protected override void OnLoad(EventArgs e)
        {
            this.QueryData(this.查询码 ?? string.Empty);
            base.OnLoad(e);
        }

        /// <summary>
        /// 查询，窗口第一次打开时执行
        /// </summary>
        protected virtual void QueryData(string 查询码)
        {
        }

        /// <summary>
        /// 以表格的当前行为选择结果并关闭窗口；没有当前行时提示，窗口不关闭
        /// </summary>
        protected void fn选择()
        {
            DataGridViewRow row = this.SelectTable == null ? null : this.SelectTable.CurrentRow;
            DataRowView drv = row == null ? null : row.DataBoundItem as DataRowView;
            if (drv == null)
            {
                Msg.Warning("请先选择数据！");
                return;
            }
            this.SelectKey = drv[this.KeyFieldName].ToString();
            this.SelectKeyText = drv[this.KeyTextFieldName].ToString();
            this.SelectDataRow = drv.Row;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消选择
        /// </summary>
        protected void fn取消()
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
