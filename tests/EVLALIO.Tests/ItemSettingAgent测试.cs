/*
 * Exercises ItemSettingAgent against the charge items in the test database. The expectations imply
 * that 项目1 to 项目3 are 学费, 住宿费 and 书费, that 项目4 has no name, and that 项目5, 杂费, never receives
 * money. The amounts fit a deduction order of 项目2, then 项目1, then 项目3. Payments fill items in that
 * order, up to what is still owed after earlier 实收 rows, and refunds take back in reverse order.
 * Each call writes 合计 into the new row and 实收合计 and 欠费 into the receivable row.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EVLALIO.Common;
using EVLALIO.WinSys;
using Pub.WinForm;
using Xunit;

namespace EVLALIO.Tests
{
    /// <summary>
    /// 收费项目代理：表格标题和实收费用的分配
    /// </summary>
    public class ItemSettingAgent测试 : 测试基类
    {
        private readonly ItemSettingAgent agent;

        public ItemSettingAgent测试()
        {
            this.agent = new ItemSettingAgent();
        }

        /// <summary>
        /// 应收费用记录，依次为项目1至项目5的应收金额，null 为空
        /// </summary>
        private static DataRow fn应收(params object[] 金额)
        {
            // Built by hand with just the columns the allocation reads and writes: five items plus
            // 应收合计, 实收合计 and 欠费.
            DataTable dt = new DataTable();
            for (int i = 1; i <= 5; i++)
            {
                dt.Columns.Add("项目" + i, typeof(decimal));
            }
            foreach (string 列 in new[] { "应收合计", "实收合计", "欠费" })
            {
                dt.Columns.Add(列, typeof(decimal));
            }
            DataRow dr = dt.NewRow();
            for (int i = 0; i < 金额.Length; i++)
            {
                // Indexing by position works because 项目1 to 项目5 are the first five columns; null
                // becomes DBNull.
                dr[i] = 金额[i] ?? System.DBNull.Value;
            }
            // The cast goes through int because the boxed arguments are int literals, and unboxing
            // straight to decimal would throw; for example, (1000, null, 200) gives 1200.
            dr["应收合计"] = 金额.Where(m => m != null).Sum(m => (decimal)(int)m);
            dt.Rows.Add(dr);
            return dr;
        }

        /// <summary>
        /// 收一笔款或退一笔款，返回新实收记录
        /// </summary>
        private DataRow fn收款(DataRow dr应收, DataXF实收费用 ds实收, decimal 金额)
        {
            // The new row comes from a separate dataset and stays detached, so ds实收 holds only the
            // earlier receipts.
            DataRow dr新实收 = new DataXF实收费用().XF实收费用.NewRow();
            this.agent.fn设置实收费用(dr应收, ds实收, dr新实收, 金额);
            return dr新实收;
        }

        private static object[] fn项目(DataRow dr)
        {
            return Enumerable.Range(1, 5).Select(i => dr["项目" + i]).ToArray();
        }

        [Fact]
        public void 标题为收费项目名称_没有名称的项目隐藏()
        {
            DataTableEditor dte = new DataTableEditor();
            foreach (string 列 in new[] { "项目1", "项目2", "项目3", "项目4", "项目5", "合计" })
            {
                dte.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = 列, HeaderText = 列, Name = 列 });
            }
            this.agent.SettingTitles(dte);
            // 项目4 keeps its column name as its title and is hidden; the other items get their item
            // names.
            Assert.Equal(new[] { "学费", "住宿费", "书费", "项目4", "杂费", "合计" }, dte.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal(new[] { true, true, true, false, true, true }, dte.Columns.Cast<DataGridViewColumn>().Select(c => c.Visible));
        }

        [Fact]
        public void 收款按扣款顺序分配_退款先退最后的项目()
        {
            DataRow dr应收 = fn应收(1000, 500, 200);
            DataXF实收费用 ds实收 = new DataXF实收费用();
            // 800 against 1000, 500 and 200: 项目2 takes 500 first, then 项目1 takes 300, and 欠费 is
            // 1700 minus 800, which is 900.
            DataRow dr收款 = this.fn收款(dr应收, ds实收, 800);
            Assert.Equal(new object[] { 300m, 500m, System.DBNull.Value, System.DBNull.Value, System.DBNull.Value }, fn项目(dr收款));
            Assert.Equal(800m, dr收款["合计"]);
            Assert.Equal(800m, dr应收["实收合计"]);
            Assert.Equal(900m, dr应收["欠费"]);

            // The receipt is copied into ds实收 as an earlier payment, so the refund sees 300 and
            // 500 already paid.
            ds实收.XF实收费用.Rows.Add(dr收款.ItemArray);
            // The refund of 200 comes from 项目1, the later paid item in the order; 实收合计 falls to
            // 600 and 欠费 rises to 1100.
            DataRow dr退款 = this.fn收款(dr应收, ds实收, -200);
            Assert.Equal(new object[] { -200m, System.DBNull.Value, System.DBNull.Value, System.DBNull.Value, System.DBNull.Value }, fn项目(dr退款));
            Assert.Equal(-200m, dr退款["合计"]);
            Assert.Equal(600m, dr应收["实收合计"]);
            Assert.Equal(1100m, dr应收["欠费"]);
        }

        [Fact]
        public void 更新实收记录时_这次没有分到的项目不留以前的金额()
        {
            DataRow dr应收 = fn应收(1000, 500, 200);
            DataRow dr实收 = this.fn收款(dr应收, new DataXF实收费用(), 800);
            // The same row is reallocated with 500, which fits entirely in 项目2, so 项目1's earlier
            // 300 must be cleared to DBNull.
            this.agent.fn设置实收费用(dr应收, new DataXF实收费用(), dr实收, 500);
            Assert.Equal(new object[] { System.DBNull.Value, 500m, System.DBNull.Value, System.DBNull.Value, System.DBNull.Value }, fn项目(dr实收));
            Assert.Equal(500m, dr实收["合计"]);
        }

        [Fact]
        public void 收款跳过应收为空和已付清的项目_计入以前的实收()
        {
            DataRow dr应收 = fn应收(1000, null, 200);
            DataXF实收费用 ds实收 = new DataXF实收费用();
            // An earlier receipt has already paid 项目1's 1000, so 150 skips it and the null 项目2 and
            // lands in 项目3; 欠费 is 1200 minus 1150, which is 50.
            ds实收.XF实收费用.Rows.Add(1000m, null, null, null, null, 1000m);
            DataRow dr收款 = this.fn收款(dr应收, ds实收, 150);
            Assert.Equal(new object[] { System.DBNull.Value, System.DBNull.Value, 150m, System.DBNull.Value, System.DBNull.Value }, fn项目(dr收款));
            Assert.Equal(150m, dr收款["合计"]);
            Assert.Equal(1150m, dr应收["实收合计"]);
            Assert.Equal(50m, dr应收["欠费"]);
        }

        [Fact]
        public void 收款超过全部应收时只收到应收为止_没有名称或扣款顺序的项目不参与()
        {
            DataRow dr应收 = fn应收(1000, 500, 200, 300, 400);
            // 5000 stops at 1700, the sum of 项目1 to 项目3; 项目4 and 项目5 stay DBNull, and their 700
            // remains as 欠费.
            DataRow dr收款 = this.fn收款(dr应收, new DataXF实收费用(), 5000);
            Assert.Equal(new object[] { 1000m, 500m, 200m, System.DBNull.Value, System.DBNull.Value }, fn项目(dr收款));
            Assert.Equal(1700m, dr收款["合计"]);
            Assert.Equal(700m, dr应收["欠费"]);
        }

        [Fact]
        public void 收费项目第一次载入失败时_下次构造重新载入()
        {
            foreach (string 字段 in new[] { "dsXF收费项目", "arrStr收费项目" })
            {
                // Sets the agent's two static fields named above to null through reflection, so
                // the next constructor must load the items again.
                typeof(ItemSettingAgent).GetField(字段, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
            // Renaming the table makes loading fail, and the constructor is expected to throw; the
            // finally block restores the name.
            fn执行("ALTER TABLE XF收费项目 RENAME TO XF收费项目暂存");
            try
            {
                Assert.ThrowsAny<System.Exception>(() => new ItemSettingAgent());
            }
            finally
            {
                fn执行("ALTER TABLE XF收费项目暂存 RENAME TO XF收费项目");
            }
            DataRow dr新实收 = new DataXF实收费用().XF实收费用.NewRow();
            // After the failure, a new agent must load: 800 against 1000 and 500 is fully
            // allocated, giving 合计 800.
            new ItemSettingAgent().fn设置实收费用(fn应收(1000, 500), new DataXF实收费用(), dr新实收, 800);
            Assert.Equal(800m, dr新实收["合计"]);
        }

        [Fact]
        public void 退款超过最后项目的实收时退到前一项目()
        {
            DataRow dr应收 = fn应收(1000, 500, 200);
            DataXF实收费用 ds实收 = new DataXF实收费用();
            ds实收.XF实收费用.Rows.Add(300m, 500m, null, null, null, 800m);
            // 400 is more than 项目1's 300, so 300 comes back from 项目1 and 100 from 项目2; 实收合计
            // becomes 400 and 欠费 1300.
            DataRow dr退款 = this.fn收款(dr应收, ds实收, -400);
            Assert.Equal(new object[] { -300m, -100m, System.DBNull.Value, System.DBNull.Value, System.DBNull.Value }, fn项目(dr退款));
            Assert.Equal(-400m, dr退款["合计"]);
            Assert.Equal(400m, dr应收["实收合计"]);
            Assert.Equal(1300m, dr应收["欠费"]);
        }
    }
}
