/*
 * Checks BillPrint through 测试基类, whose 消息 collects shown messages and whose 回答 answers questions.
 * Printing and previewing are expected to fill 合计大写 on every 实收费用 row. A missing report file
 * should give one message and no output, and a No answer to the paper question should stop
 * printing. Printed output is captured by redirecting Console.Out.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EVLALIO.Common;
using EVLALIO.WinSys;
using Xunit;

namespace EVLALIO.Tests
{
    /// <summary>
    /// 发票打印和预览
    /// </summary>
    public class BillPrint测试 : 测试基类
    {
        private static DataXF实收费用 fn实收(params decimal[] 合计)
        {
            DataXF实收费用 ds = new DataXF实收费用();
            foreach (decimal 值 in 合计)
            {
                // Values go in by position: the amount fills 项目1 and 合计, the nulls become DBNull,
                // and 合计大写 is left unset.
                ds.XF实收费用.Rows.Add(值, null, null, null, null, 值);
            }
            return ds;
        }

        /// <summary>
        /// 打印，返回打印机（标准输出）收到的内容
        /// </summary>
        private static string fn打印(DataXF实收费用 ds, bool 提示)
        {
            TextWriter 原输出 = Console.Out;
            StringWriter 输出 = new StringWriter();
            Console.SetOut(输出);
            try
            {
                new BillPrint().Print(ds, 提示);
            }
            finally
            {
                // Restoring the writer in finally keeps later tests from writing into this
                // StringWriter even if Print throws.
                Console.SetOut(原输出);
            }
            return 输出.ToString();
        }

        [Fact]
        public void 打印时每行填入合计大写()
        {
            DataXF实收费用 ds = fn实收(1234.50m, 1005.07m);
            string 输出 = fn打印(ds, false);
            // 1005.07 tests zero reading: the empty hundreds and tens are read as a single 零
            // before 伍元, and the empty 角 as 零 before 柒分.
            Assert.Equal(new[] { "壹仟贰佰叁拾肆元伍角整", "壹仟零伍元零柒分" }, ds.XF实收费用.Rows.Cast<System.Data.DataRow>().Select(r => r["合计大写"]));
            Assert.Contains("学生收费发票", 输出);
            Assert.Contains("合计大写=壹仟贰佰叁拾肆元伍角整", 输出);
            Assert.Contains("合计大写=壹仟零伍元零柒分", 输出);
            Assert.Empty(this.消息);
        }

        [Fact]
        public void 预览填入合计大写且不询问纸张()
        {
            DataXF实收费用 ds = fn实收(20m);
            new BillPrint().Preview(null, ds);
            Assert.Equal("贰拾元整", ds.XF实收费用.Rows[0]["合计大写"]);
            // The preview is found among open forms by its title, and its one grid must show the
            // single row.
            Form 预览 = Application.OpenForms.Cast<Form>().Single(f => f.Text == "学生收费发票");
            Assert.Equal(1, 预览.Controls.OfType<DataGridView>().Single().RowCount);
            Assert.Empty(this.消息);
        }

        [Fact]
        public void 报表文件不存在时提示且不打印()
        {
            string 报表 = Path.Combine(Application.StartupPath, "Reports", "XF", "rpt学生收费发票.rdlc");
            // The report is moved aside and restored in finally so that other tests still find it.
            File.Move(报表, 报表 + ".bak");
            try
            {
                DataXF实收费用 ds = fn实收(20m);
                Assert.Equal("", fn打印(ds, false));
                Assert.Contains("报表不存在", Assert.Single(this.消息));
                // When the report is missing, 合计大写 is expected to stay unset.
                Assert.Equal(DBNull.Value, ds.XF实收费用.Rows[0]["合计大写"]);
            }
            finally
            {
                File.Move(报表 + ".bak", 报表);
            }
        }

        [Fact]
        public void 询问纸张时回答否不打印_回答是打印()
        {
            this.回答 = DialogResult.No;
            Assert.Equal("", fn打印(fn实收(20m), true));
            this.回答 = DialogResult.Yes;
            Assert.Contains("合计大写=贰拾元整", fn打印(fn实收(20m), true));
            // Each print with the prompt asks once, so both the No and the Yes run produce the
            // paper message.
            Assert.Equal(2, this.消息.Count(m => m.Contains("请检查打印机上的纸张")));
        }
    }
}
