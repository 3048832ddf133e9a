using System.Linq;
using System.Windows.Forms;
using EVLALIO.WinSys;
using Pub.WinForm;
using Xunit;

namespace EVLALIO.Tests
{
    /// <summary>
    /// 班级、专业、收费类别和受限部门选择窗口
    /// </summary>
    public class 选择窗口测试 : 测试基类
    {
        /// <summary>
        /// 带查询码打开窗口，选中表格第 行号 行后单击确定
        /// </summary>
        private static DialogResult fn打开并确定(DataSelectForm 窗口, string 查询码, int 行号)
        {
            窗口.查询码 = 查询码;
            窗口.Show();
            窗口.SelectTable.CurrentCell = 窗口.SelectTable.Rows[行号].Cells[1];
            fn控件<Button>(窗口, "btn确定").PerformClick();
            return 窗口.DialogResult;
        }

        [Fact]
        public void 班级按部门和查询码只显示启用的班级()
        {
            Select班级 窗口 = new Select班级 { 部门编码 = "0101" };
            Assert.Equal(DialogResult.OK, fn打开并确定(窗口, "JSJ", 1));
            Assert.Equal(new[] { "B01", "B02" }, fn显示的编码(窗口));
            Assert.Equal("B02", 窗口.SelectKey);
            Assert.Equal("计算机2班", 窗口.SelectKeyText);
        }

        [Fact]
        public void 专业按查询码过滤()
        {
            Select专业 窗口 = new Select专业();
            Assert.Equal(DialogResult.OK, fn打开并确定(窗口, "KJ", 0));
            Assert.Equal(new[] { "Z02" }, fn显示的编码(窗口));
            Assert.Equal("Z02", 窗口.SelectKey);
            Assert.Equal("会计", 窗口.SelectKeyText);
        }

        [Fact]
        public void 收费类别按查询码过滤()
        {
            Select收费类别 窗口 = new Select收费类别();
            Assert.Equal(DialogResult.OK, fn打开并确定(窗口, "ZS", 0));
            Assert.Equal(new[] { "L02" }, fn显示的编码(窗口));
            Assert.Equal("L02", 窗口.SelectKey);
            Assert.Equal("住宿", 窗口.SelectKeyText);
        }

        [Fact]
        public void 受限部门只能选有权限的部门()
        {
            Select受限部门_树型 窗口 = new Select受限部门_树型();
            窗口.Show();
            TreeView 树 = fn控件<TreeView>(窗口, "tree受限部门");
            TreeNode 根 = 树.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("学院", 根.Text);
            Assert.Equal(new[] { "信息系", "经管系" }, 根.Nodes.Cast<TreeNode>().Select(n => n.Text));

            树.SelectedNode = 根.Nodes[1];
            fn控件<Button>(窗口, "btn确定").PerformClick();
            Assert.Equal(new[] { "你没有选择该部门的权限！" }, this.消息);
            Assert.True(窗口.Visible);
            Assert.Null(窗口.SelectKey);

            树.SelectedNode = 根.Nodes[0];
            fn控件<Button>(窗口, "btn确定").PerformClick();
            Assert.Equal(DialogResult.OK, 窗口.DialogResult);
            Assert.Equal("0101", 窗口.SelectKey);
            Assert.Equal("信息系", 窗口.SelectKeyText);
        }
    }
}
