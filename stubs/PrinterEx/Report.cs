// 替身：厂商框架的 Pub.PrinterEx.RdlcReport.Report（RDLC 报表打印）。不渲染报表：打印写到标准输出，预览在窗口中列出数据行。
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pub.PrinterEx.RdlcReport
{
    /// <summary>
    /// 报表
    /// </summary>
    public class Report
    {
        private readonly List<KeyValuePair<string, DataTable>> lst数据源 = new List<KeyValuePair<string, DataTable>>();

        public string ReportName { get; set; }
        public string ReportPath { get; set; }

        /// <summary>
        /// 加入数据源，名称要与报表文件中的数据集名称相同
        /// </summary>
        public void AppendDataSource(string name, DataTable table)
        {
            this.lst数据源.Add(new KeyValuePair<string, DataTable>(name, table));
        }

        /// <summary>
        /// 报表文件中有同名数据集的数据源
        /// </summary>
        private IEnumerable<DataTable> fn报表数据()
        {
            string 报表 = File.ReadAllText(this.ReportPath);
            return this.lst数据源.Where(kv => 报表.Contains("<DataSet Name=\"" + kv.Key + "\">")).Select(kv => kv.Value);
        }

        /// <summary>
        /// 打印：在打印机的位置写到标准输出
        /// </summary>
        public void Print()
        {
            Console.WriteLine(this.ReportName);
            foreach (DataTable dt in this.fn报表数据())
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Console.WriteLine(string.Join("\t", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName + "=" + dr[c])));
                }
            }
        }

        /// <summary>
        /// 预览：在窗口中列出数据行
        /// </summary>
        public void Preview(IWin32Window owner)
        {
            Form frm = new Form { Text = this.ReportName };
            foreach (DataTable dt in this.fn报表数据())
            {
                frm.Controls.Add(new DataGridView { DataSource = dt, Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false });
            }
            frm.Show(owner);
        }
    }
}
