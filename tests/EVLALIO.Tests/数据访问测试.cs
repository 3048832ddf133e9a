/*
 * Tests the query methods of 班级, 专业, 收费类别 and 收费项目 against the rows seeded by 测试基类. Each test
 * wraps one query call in a lambda that takes a flag array. fn检查条件 runs that lambda once with
 * every flag off, then once for each flag with only that flag on, and compares the returned key
 * column in row order. The 班级 and 专业 tests also run the all-off query with and without the
 * trailing join argument and read the name columns of the first row.
 */
using System;
using System.Data;
using System.Linq;
using EVLALIO.Common;
using EVLALIO.DataAccess;
using XF.DataAccess;
using Xunit;

namespace EVLALIO.Tests
{
    /// <summary>
    /// 数据访问：每个条件只在其标志为 true 时生效，名称只在要求时关联
    /// </summary>
    public class 数据访问测试 : 测试基类
    {
        /// <summary>
        /// 全部标志为 false 时查出 全部；第 i 个标志单独为 true 时查出 单个条件[i]
        /// </summary>
        private static void fn检查条件(Func<bool[], DataTable> 查询, string 键列, string[] 全部, params string[][] 单个条件)
        {
            // Turns the key column of each returned row into a string, so results compare as
            // ordered key arrays.
            Func<bool[], string[]> 键 = 标志 => 查询(标志).Rows.Cast<DataRow>().Select(r => r[键列].ToString()).ToArray();
            Assert.Equal(全部, 键(new bool[单个条件.Length]));
            for (int i = 0; i < 单个条件.Length; i++)
            {
                // A fresh all-false array on each pass means only condition i applies. Its length
                // equals the number of expectations passed in, so the query lambda must read
                // exactly that many flags.
                bool[] 标志 = new bool[单个条件.Length];
                标志[i] = true;
                Assert.Equal(单个条件[i], 键(标志));
            }
        }

        private static object[] fn列(DataTable dt, params string[] 列)
        {
            // Only the first row is read, so the result depends on which row the query returns
            // first.
            return 列.Select(c => dt.Rows[0][c]).ToArray();
        }

        [Fact]
        public void 班级的条件和关联名称()
        {
            Func<bool[], bool, DataTable> 查询 = (b, 关联) =>
            {
                DataXF班级 ds = new DataXF班级();
                using (daXF班级 da = new daXF班级())
                {
                    // Each flag is paired with the value after it, and the final argument turns on
                    // the name join.
                    da.fn查询XF班级(ds, b[0], "B01", b[1], "计算机", b[2], "JSJ2", b[3], "Z02", b[4], "0101", b[5], "L03", b[6], 1, 关联);
                }
                return ds.XF班级;
            };
            // With the seed data, code B01 gives B01, and 计算机 gives the three classes whose names
            // contain it. JSJ2 gives B02, 专业 Z02 gives B04, 部门 0101 gives every class but B04, L03
            // gives B05, and 禁用 1 gives only the disabled B03.
            fn检查条件(b => 查询(b, false), "班级编码", new[] { "B01", "B02", "B03", "B04", "B05" },
                new[] { "B01" }, new[] { "B01", "B02", "B03" }, new[] { "B02" }, new[] { "B04" }, new[] { "B01", "B02", "B03", "B05" }, new[] { "B05" }, new[] { "B03" });
            // Without the join the name columns stay DBNull. With it, B01's codes 0101, Z01 and
            // L01 resolve to 信息系, 计算机应用 and 普通.
            Assert.Equal(new object[] { DBNull.Value, DBNull.Value, DBNull.Value }, fn列(查询(new bool[7], false), "部门名称", "专业名称", "收费类别名称"));
            Assert.Equal(new object[] { "信息系", "计算机应用", "普通" }, fn列(查询(new bool[7], true), "部门名称", "专业名称", "收费类别名称"));
        }

        [Fact]
        public void 专业的条件和关联名称()
        {
            Func<bool[], bool, DataTable> 查询 = (b, 关联) =>
            {
                DataXF专业 ds = new DataXF专业();
                using (daXF专业 da = new daXF专业())
                {
                    da.fn查询XF专业(ds, b[0], "Z01", b[1], "会计", b[2], "JSJ", b[3], "0101", b[4], 1, 关联);
                }
                return ds.XF专业;
            };
            // Z01 matches by code and 会计 matches Z02 by name. JSJ matches Z01's 查询码, 0101 gives
            // both majors of 信息系, and no major has 禁用 set.
            fn检查条件(b => 查询(b, false), "专业编码", new[] { "Z01", "Z02", "Z03" },
                new[] { "Z01" }, new[] { "Z02" }, new[] { "Z01" }, new[] { "Z01", "Z03" }, new string[0]);
            Assert.Equal(new object[] { DBNull.Value }, fn列(查询(new bool[5], false), "部门名称"));
            Assert.Equal(new object[] { "信息系" }, fn列(查询(new bool[5], true), "部门名称"));
        }

        [Fact]
        public void 收费类别和收费项目的条件()
        {
            fn检查条件(b =>
            {
                DataXF收费类别 ds = new DataXF收费类别();
                using (daXF收费类别 da = new daXF收费类别())
                {
                    da.fn查询XF收费类别(ds, b[0], "L01", b[1], "住宿", b[2], "PT", b[3], 1);
                }
                return ds.XF收费类别;
            }, "收费类别编码", new[] { "L01", "L02", "L03" }, new[] { "L01" }, new[] { "L02" }, new[] { "L01" }, new string[0]);
            fn检查条件(b =>
            {
                DataXF收费项目 ds = new DataXF收费项目();
                using (daXF收费项目 da = new daXF收费项目())
                {
                    // S02 gives field 项目2 and 书 gives 书费's 项目3, while X and 1 each return no rows.
                    da.fn查询XF收费项目(ds, b[0], "S02", b[1], "书", b[2], "X", b[3], 1);
                }
                return ds.XF收费项目;
            }, "字段名称", new[] { "项目1", "项目2", "项目3", "项目4", "项目5" }, new[] { "项目2" }, new[] { "项目3" }, new string[0], new string[0]);
        }
    }
}
