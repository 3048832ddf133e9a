/*
 * A console host: the first argument becomes the current user in Pub.State, and the second picks a
 * job. The selection jobs open a DataSelectForm with the later arguments as filters and print the
 * chosen key and text. The 收款 job builds one receivable row from 字段=金额 pairs and lets
 * ItemSettingAgent split the amount into a new 实收费用 row. It prints that row, then shows it in a
 * window that prints or previews the bill once the window appears. Returns 1 for an unknown or
 * incomplete command and 0 otherwise.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EVLALIO.Common;
using EVLALIO.WinSys;
using Pub;
using Pub.WinForm;

namespace EVLALIO.Example
{
    /// <summary>
    /// 示例：做宿主程序的那部分，以参数中的登录名登录，运行下一个参数所指的作业
    /// </summary>
    internal static class Program
    {
        private const string 用法 = "用法：EVLALIO.Example.exe 登录名 班级 [部门编码] [查询码] | 专业 [查询码] | 收费类别 [查询码] | 部门"
            + " | 收款 金额 字段名称=应收金额... [预览]";

        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine(用法);
                return 1;
            }
            State.CurrentUser = new 登录用户 { 登录名 = args[0], 隶属部门级别 = 1 };
            // A missing optional argument becomes an empty string, so 班级 without a department code
            // passes "" as 部门编码.
            Func<int, string> 参数 = i => args.Length > i ? args[i] : string.Empty;
            switch (args[1])
            {
                case "班级":
                    return fn选择(new Select班级 { 部门编码 = 参数(2), 查询码 = 参数(3) });
                case "专业":
                    return fn选择(new Select专业 { 查询码 = 参数(2) });
                case "收费类别":
                    return fn选择(new Select收费类别 { 查询码 = 参数(2) });
                case "部门":
                    return fn选择(new Select受限部门_树型());
                case "收款":
                    // Only arguments containing = count as pairs, and 预览 is recognised only as the
                    // last argument; for example, u 收款 800 项目1=1000 项目2=500 预览. decimal.Parse
                    // throws on an amount that is not a number.
                    return fn收款(decimal.Parse(args[2]), args.Skip(3).Where(a => a.Contains("=")).ToArray(), args.Last() == "预览");
            }
            Console.WriteLine(用法);
            return 1;
        }

        /// <summary>
        /// 打开选择窗口，打印选择的结果
        /// </summary>
        private static int fn选择(DataSelectForm 窗口)
        {
            // A form shown with ShowDialog is not disposed when it closes, so using disposes it
            // once SelectKey has been read.
            using (窗口)
            {
                Console.WriteLine(窗口.ShowDialog() == DialogResult.OK ? "选择：" + 窗口.SelectKey + " " + 窗口.SelectKeyText : "已取消");
            }
            return 0;
        }

        /// <summary>
        /// 收一笔款：按应收金额分配到收费项目，显示实收记录，然后打印或预览发票
        /// </summary>
        private static int fn收款(decimal 金额, string[] 应收金额, bool 预览)
        {
            DataXF实收费用 ds实收 = new DataXF实收费用();
            // Clone copies the columns without rows, so the receivable table has 项目1 to 项目5 and 合计
            // like a receipt, plus the three totals added next.
            DataTable dt应收 = ds实收.XF实收费用.Clone();
            dt应收.Columns.Add("应收合计", typeof(decimal));
            dt应收.Columns.Add("实收合计", typeof(decimal));
            dt应收.Columns.Add("欠费", typeof(decimal));
            DataRow dr应收 = dt应收.NewRow();
            decimal 应收合计 = 0;
            foreach (string 项 in 应收金额)
            {
                string[] 字段和金额 = 项.Split('=');
                decimal 值 = decimal.Parse(字段和金额[1]);
                // The field name must be an existing column, or the indexer throws; for example,
                // 项目1=1000 项目2=500 gives 应收合计 1500.
                dr应收[字段和金额[0]] = 值;
                应收合计 += 值;
            }
            dr应收["应收合计"] = 应收合计;
            dt应收.Rows.Add(dr应收);

            ItemSettingAgent agent = new ItemSettingAgent();
            DataRow dr新实收 = ds实收.XF实收费用.NewRow();
            // The agent fills the new receipt row and writes 实收合计 and 欠费 back into dr应收, which is
            // printed below.
            agent.fn设置实收费用(dr应收, ds实收, dr新实收, 金额);
            ds实收.XF实收费用.Rows.Add(dr新实收);
            // Prints each decimal column as name=value; items that received nothing print with an
            // empty value, because DBNull converts to an empty string.
            Console.WriteLine(string.Join(" ", ds实收.XF实收费用.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(decimal)).Select(c => c.ColumnName + "=" + dr新实收[c])));
            Console.WriteLine("实收合计=" + dr应收["实收合计"] + " 欠费=" + dr应收["欠费"]);

            Form 窗口 = new Form { Text = "实收费用", Width = 640, Height = 200 };
            DataTableEditor dte = new DataTableEditor { Dock = DockStyle.Fill, DataSource = ds实收.XF实收费用 };
            窗口.Controls.Add(dte);
            // Titles and the bill wait for Shown, when the grid is bound and has columns for
            // SettingTitles, and the window exists to own the preview.
            窗口.Shown += (sender, e) =>
            {
                agent.SettingTitles(dte);
                if (预览)
                {
                    new BillPrint().Preview(窗口, ds实收);
                }
                else
                {
                    new BillPrint().Print(ds实收, true);
                }
            };
            // Application.Run blocks until the window closes, and only then does the method
            // return.
            Application.Run(窗口);
            return 0;
        }
    }
}
