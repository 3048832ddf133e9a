/*
 * Drives the selection forms against the seeded data. Each test opens a form with or without a
 * 查询码, types into its search boxes, clicks its buttons, then checks the grid keys and the picked
 * key and text. The tests show that searching after load filters only rows already loaded, while
 * changing the 班级 form's 部门编码 and clicking 查询 reloads. The restricted-department tree form must
 * list only the current user's departments and refuse one without rights.
 */
using System.Collections.Generic;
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
            // The current cell decides which row the 确定 click returns. 查询码 is set before Show so
            // the first load already uses it.
            窗口.SelectTable.CurrentCell = 窗口.SelectTable.Rows[行号].Cells[1];
            fn控件<Button>(窗口, "btn确定").PerformClick();
            return 窗口.DialogResult;
        }

        /// <summary>
        /// 名称和查询码中含引号、百分号和方括号的行
        /// </summary>
        private static readonly Dictionary<string, string> 特殊行 = new Dictionary<string, string> { { "班级", "B05" }, { "专业", "Z03" }, { "收费类别", "L03" } };

        private static DataSelectForm fn新窗口(string 种类)
        {
            return 种类 == "班级" ? new Select班级() : 种类 == "专业" ? (DataSelectForm)new Select专业() : new Select收费类别();
        }

        [Fact]
        public void 班级按部门和查询码只显示启用的班级()
        {
            // In department 0101, JSJ matches B01, B02 and B03, but the disabled B03 is not shown,
            // so row 1 is B02.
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
            // KJ appears only in Z02's 查询码, so the single row at index 0 is Z02.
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
            // 外语系 is linked only to user other, so tester sees just the two departments under 学院.
            Assert.Equal(new[] { "信息系", "经管系" }, 根.Nodes.Cast<TreeNode>().Select(n => n.Text));

            // 经管系 has 是否权限 0, so 确定 shows the refusal message, leaves the form open and selects
            // nothing.
            树.SelectedNode = 根.Nodes[1];
            fn控件<Button>(窗口, "btn确定").PerformClick();
            Assert.Equal(new[] { "你没有选择该部门的权限！" }, this.消息);
            Assert.True(窗口.Visible);
            Assert.Null(窗口.SelectKey);

            // 信息系 has 是否权限 1 and is accepted.
            树.SelectedNode = 根.Nodes[0];
            fn控件<Button>(窗口, "btn确定").PerformClick();
            Assert.Equal(DialogResult.OK, 窗口.DialogResult);
            Assert.Equal("0101", 窗口.SelectKey);
            Assert.Equal("信息系", 窗口.SelectKeyText);
        }

        [Theory, InlineData("班级"), InlineData("专业"), InlineData("收费类别")]
        public void 没有查询码打开时表格为空_搜索框中的引号百分号方括号按字面匹配(string 种类)
        {
            DataSelectForm 窗口 = fn新窗口(种类);
            窗口.Show();
            Assert.Empty(fn显示的编码(窗口));
            foreach (string 框 in new[] { "txt名称", "txt查询码" })
            {
                foreach (string 字符 in new[] { "'", "%", "[" })
                {
                    // Both boxes are cleared on each pass so that only the box under test filters.
                    // Each single character must match just the special row, which shows it is
                    // matched literally rather than as a quote or wildcard.
                    fn控件<TextBox>(窗口, "txt名称").Text = "";
                    fn控件<TextBox>(窗口, "txt查询码").Text = "";
                    fn控件<TextBox>(窗口, 框).Text = 字符;
                    fn控件<Button>(窗口, "btn查询").PerformClick();
                    Assert.Equal(new[] { 特殊行[种类] }, fn显示的编码(窗口));
                }
            }
            // No message box appeared during any of the searches.
            Assert.Empty(this.消息);
        }

        [Theory, InlineData("班级"), InlineData("专业"), InlineData("收费类别")]
        public void 载入后的搜索只在内存中过滤_勾选自动过滤时输入即搜索(string 种类)
        {
            DataSelectForm 窗口 = fn新窗口(种类);
            窗口.查询码 = "J";
            窗口.Show();
            Assert.NotEmpty(fn显示的编码(窗口));
            string 表 = "XF" + 种类;
            // Inserts a row whose key, name and 查询码 are all NEW directly into the table, after the
            // form has already loaded.
            fn执行("INSERT INTO " + 表 + " (" + 窗口.KeyFieldName + ", " + 窗口.KeyTextFieldName + ", 查询码) VALUES (@p0, @p0, @p0)", "NEW");
            try
            {
                TextBox txt查询码 = fn控件<TextBox>(窗口, "txt查询码");
                // With auto filter on, typing searches at once. The new row stays hidden because
                // only the rows loaded at Show are filtered.
                txt查询码.Text = "NEW";
                Assert.Empty(fn显示的编码(窗口));
                // With auto filter off, typing J does not refresh the grid, so it stays empty
                // until 查询 is clicked.
                fn控件<CheckBox>(窗口, "chk自动过滤").Checked = false;
                txt查询码.Text = "J";
                Assert.Empty(fn显示的编码(窗口));
            }
            finally
            {
                // Removes the row again, because the seed is loaded only once for the whole run.
                fn执行("DELETE FROM " + 表 + " WHERE " + 窗口.KeyFieldName + " = @p0", "NEW");
            }
        }

        [Fact]
        public void 班级的部门编码改变后重新载入()
        {
            // In 0101 only B01's 查询码 JSJ1 contains 1. After the change, 查询 reloads for 0102, where
            // B04's KJ1 matches.
            Select班级 窗口 = new Select班级 { 部门编码 = "0101", 查询码 = "1" };
            窗口.Show();
            Assert.Equal(new[] { "B01" }, fn显示的编码(窗口));
            窗口.部门编码 = "0102";
            fn控件<Button>(窗口, "btn查询").PerformClick();
            Assert.Equal(new[] { "B04" }, fn显示的编码(窗口));
        }
    }
}
