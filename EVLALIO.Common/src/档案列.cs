/*
 * Builds archive tables with a fixed column layout: int 序号 first, then the caller's text columns,
 * ten text columns for custom fields, remarks and creator or changer, and finally int 禁用 and two
 * DateTime columns.
 */
using System;
using System.Data;

namespace EVLALIO.Common
{
    /// <summary>
    /// 档案表共有的列
    /// </summary>
    internal static class 档案列
    {
        /// <summary>
        /// 在数据集中建表：序号、给出的文字列，以及自定义项、备注、禁用和建档、变更记录
        /// </summary>
        internal static DataTable fn建表(DataSet ds, string 表名, params string[] 文字列)
        {
            // Tables.Add throws if the dataset already has a table with this name.
            DataTable dt = ds.Tables.Add(表名);
            dt.Columns.Add("序号", typeof(int));
            foreach (string 列 in 文字列)
            {
                // These columns have no type, so they hold strings.
                dt.Columns.Add(列);
            }
            foreach (string 列 in new[] { "自定义项1", "自定义项2", "自定义项3", "自定义项4", "自定义项5", "备注", "建档人", "建档机器", "变更人", "变更机器" })
            {
                dt.Columns.Add(列);
            }
            dt.Columns.Add("禁用", typeof(int));
            dt.Columns.Add("建档日期", typeof(DateTime));
            dt.Columns.Add("变更日期", typeof(DateTime));
            return dt;
        }
    }
}
