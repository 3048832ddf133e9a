/*
 * Checks the colouring of the restricted-department tree and the prompt the department form shows
 * when 确定 is clicked with nothing selected.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLALIO.WinSys;
using Pub;
using Xunit;

namespace EVLALIO.Tests
{
    /// <summary>
    /// 受限部门树和部门选择窗口
    /// </summary>
    public class 部门树测试 : 测试基类
    {
        [Fact]
        public void 部门按是否权限着色_子节点也着色()
        {
            Tree受限部门树 树 = new Tree受限部门树 { ParentGadeColumnName = "上级" };
            树.fn刷新受限部门();
            TreeNode 根 = Assert.Single(树.Nodes.Cast<TreeNode>());
            // For tester, 学院, 信息系 and 经管系 have 是否权限 2, 1 and 0, and the expected colours are red,
            // black and silver.
            Assert.Equal(Color.Red, 根.ForeColor);
            Assert.Equal(Color.Black, 根.Nodes[0].ForeColor);
            Assert.Equal(Color.Silver, 根.Nodes[1].ForeColor);
        }

        [Fact]
        public void 没有选择部门时提示()
        {
            // User nobody has no XF用户部门 rows, and the test selects no node before clicking 确定.
            State.CurrentUser = new 登录用户 { 登录名 = "nobody", 隶属部门级别 = 1 };
            Select受限部门_树型 窗口 = new Select受限部门_树型();
            窗口.Show();
            fn控件<Button>(窗口, "btn确定").PerformClick();
            Assert.Equal(new[] { "请先选择部门！" }, this.消息);
            Assert.Equal(DialogResult.None, 窗口.DialogResult);
        }
    }
}
