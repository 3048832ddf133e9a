// 替身：厂商框架的 Pub.WinForm.DataTreeView（数据树），只有本项目调用的成员。
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 数据树：数据表的每一行是一个节点，挂在其上级编码的节点下
    /// </summary>
    public class DataTreeView : TreeView
    {
        private DataTable _DataSource;
        private string _ParentGadeColumnName;
        private readonly Dictionary<string, TreeNode> dic节点 = new Dictionary<string, TreeNode>();

        /// <summary>
        /// 数据表；设置时每行生成一个节点。设计器写入的 null 不清掉已经载入的表和节点
        /// </summary>
        public DataTable DataSource
        {
            get { return this._DataSource; }
            set
            {
                if (value == null)
                {
                    return;
                }
                this._DataSource = value;
                this.dic节点.Clear();
                foreach (DataRow dr in value.Rows)
                {
                    string key = dr[this.PrimaryKeyColumnName].ToString();
                    this.dic节点[key] = new TreeNode(dr[this.DescriptionColumnName].ToString()) { Tag = key };
                }
                this.fn排列节点();
            }
        }

        /// <summary>
        /// 上级编码字段；设置时已有的节点按它重新排列
        /// </summary>
        public string ParentGadeColumnName
        {
            get { return this._ParentGadeColumnName; }
            set
            {
                this._ParentGadeColumnName = value;
                this.fn排列节点();
            }
        }

        public string PrimaryKeyColumnName { get; set; }
        public string DescriptionColumnName { get; set; }
        public string GradeColumnName { get; set; }
        public string TerminalColumnName { get; set; }
        public DataRow SelectRow { get; set; }
        public int[] 不同级别间编码字符间隔数 { get; set; }
        public int 根节点级别 { get; set; }
        public int 级别间编码字符间隔数 { get; set; }

        /// <summary>
        /// 把节点挂到上级的节点下，上级不在表中的是根节点
        /// </summary>
        private void fn排列节点()
        {
            if (this._DataSource == null)
            {
                return;
            }
            this.Nodes.Clear();
            foreach (TreeNode node in this.dic节点.Values)
            {
                node.Nodes.Clear();
            }
            foreach (DataRow dr in this._DataSource.Rows)
            {
                TreeNode node = this.dic节点[dr[this.PrimaryKeyColumnName].ToString()];
                TreeNode parent = null;
                if (string.IsNullOrEmpty(this._ParentGadeColumnName) || !this.dic节点.TryGetValue(dr[this._ParentGadeColumnName].ToString(), out parent) || parent == node)
                {
                    this.Nodes.Add(node);
                }
                else
                {
                    parent.Nodes.Add(node);
                }
            }
        }
    }
}
