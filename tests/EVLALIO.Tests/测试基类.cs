/*
 * Base for the UI and data tests. Its constructor sends message-box text into a per-test list
 * answered by 回答 and sets the current user to tester. On the first construction in the process, it
 * also truncates and bulk-loads every seeded table through PostgreSQL COPY. Helpers open
 * connections from the EVLALIO connection string, run parameterised SQL, find controls by name and
 * read the keys shown in a selection grid. Dispose closes whatever forms a test left open.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Pub;
using Pub.WinForm;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVLALIO.Tests
{
    /// <summary>
    /// 测试基类：数据库里放好测试的数据，消息框由测试收下，测试结束时关闭打开的窗口
    /// </summary>
    public abstract class 测试基类 : IDisposable
    {
        /// <summary>
        /// Static, so the tables are loaded once per test process, and a test that changes rows has
        /// to undo the change itself.
        /// </summary>
        private static bool 已准备;

        /// <summary>
        /// 各表的测试数据，制表符分隔，\N 为空值
        /// </summary>
        private static readonly string[][] 数据 =
        {
            new[] { "XF部门 (部门编码, 部门名称, 级别, 上级, 末级)",
                "01\t学院\t1\t\\N\tf", "0101\t信息系\t2\t01\tt", "0102\t经管系\t2\t01\tt", "0103\t外语系\t2\t01\tt" },
            new[] { "XF用户部门 (登录名, 部门编码, 是否权限)",
                "tester\t01\t2", "tester\t0101\t1", "tester\t0102\t0", "other\t0103\t1" },
            new[] { "XF收费类别 (收费类别编码, 收费类别名称, 查询码, 禁用)",
                "L01\t普通\tPT\t0", "L02\t住宿\tZS\t0", "L03\t甲'乙%丙[丁]\tJ'Y%B[\t0" },
            new[] { "XF专业 (专业编码, 专业名称, 部门编码, 查询码, 禁用)",
                "Z01\t计算机应用\t0101\tJSJ\t0", "Z02\t会计\t0102\tKJ\t0", "Z03\t甲'乙%丙[丁]\t0101\tJ'Y%B[\t0" },
            new[] { "XF班级 (班级编码, 班级名称, 专业编码, 部门编码, 收费类别编码, 查询码, 禁用)",
                "B01\t计算机1班\tZ01\t0101\tL01\tJSJ1\t0", "B02\t计算机2班\tZ01\t0101\tL01\tJSJ2\t0",
                "B03\t计算机旧班\tZ01\t0101\tL01\tJSJ3\t1", "B04\t会计1班\tZ02\t0102\tL02\tKJ1\t0",
                "B05\t甲'乙%丙[丁]\tZ03\t0101\tL03\tJ'Y%B[\t0" },
            new[] { "XF收费项目 (收费项目编码, 收费项目名称, 字段名称, 扣款顺序)",
                "S01\t学费\t项目1\t2", "S02\t住宿费\t项目2\t1", "S03\t书费\t项目3\t3", "S04\t\\N\t项目4\t4", "S05\t杂费\t项目5\t\\N" },
        };

        /// <summary>
        /// 测试中出现的消息
        /// </summary>
        protected readonly List<string> 消息 = new List<string>();

        /// <summary>
        /// 询问的回答
        /// </summary>
        protected DialogResult 回答 = DialogResult.Yes;

        protected 测试基类()
        {
            // Reassigned on every construction so messages land in the list of the test now
            // running. The user is reset because some tests replace it.
            Msg.测试应答 = text => { this.消息.Add(text); return this.回答; };
            State.CurrentUser = new 登录用户 { 登录名 = "tester", 隶属部门级别 = 1 };
            if (已准备)
            {
                return;
            }
            using (NpgsqlConnection conn = fn打开连接())
            {
                foreach (string[] 表 in 数据)
                {
                    using (NpgsqlCommand cmd = new NpgsqlCommand("TRUNCATE " + 表[0].Split(' ')[0], conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    // Each row gets the trailing newline that the COPY text format expects, and
                    // the import is completed when the writer is disposed.
                    using (TextWriter writer = conn.BeginTextImport("COPY " + 表[0] + " FROM STDIN"))
                    {
                        foreach (string 行 in 表.Skip(1))
                        {
                            writer.Write(行 + "\n");
                        }
                    }
                }
            }
            // Set only after every table has loaded, so a failed load is tried again by the next
            // test.
            已准备 = true;
        }

        /// <summary>
        /// 执行一条 SQL，值依次为参数 @p0、@p1……
        /// </summary>
        protected static void fn执行(string sql, params object[] 值)
        {
            using (NpgsqlConnection conn = fn打开连接())
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i < 值.Length; i++)
                {
                    // Parameters are named p0, p1 and so on by position, so SQL can refer to one
                    // value several times, as the NEW insert in 选择窗口测试 does with @p0.
                    cmd.Parameters.AddWithValue("p" + i, 值[i]);
                }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 按程序设置 EVLALIO 打开数据库连接
        /// </summary>
        private static NpgsqlConnection fn打开连接()
        {
            // The caller owns the opened connection and must dispose it.
            NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["EVLALIO"].ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 按名称找窗口中的控件
        /// </summary>
        protected static T fn控件<T>(Control 窗口, string 名称) where T : Control
        {
            // Searches all nested controls. Single throws unless exactly one control has that
            // name, and the cast throws on a different control type.
            return (T)窗口.Controls.Find(名称, true).Single();
        }

        /// <summary>
        /// 选择窗口的表格中显示的主键
        /// </summary>
        protected static string[] fn显示的编码(DataSelectForm 窗口)
        {
            // Reads each grid row's bound DataRowView by the form's key field, in grid order.
            return 窗口.SelectTable.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)[窗口.KeyFieldName].ToString()).ToArray();
        }

        public void Dispose()
        {
            // Copied to an array first, because disposing a form removes it from OpenForms during
            // the loop.
            foreach (Form frm in Application.OpenForms.Cast<Form>().ToArray())
            {
                frm.Dispose();
            }
        }
    }
}
