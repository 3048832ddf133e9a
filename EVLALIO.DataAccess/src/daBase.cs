/*
 * Gives each data-access class its own Npgsql connection and command. A query is built in two
 * steps: fn条件 is called for each filter, adding an AND clause and a numbered parameter, and then
 * one fn填充 call runs the SELECT with those clauses. fn填充 clears both the clauses and the
 * parameters, even when the query fails, so the next query starts empty. The connection string
 * named EVLALIO is read when the object is constructed.
 */
using System;
using System.Configuration;
using System.Data;
using System.Text;
using Npgsql;

namespace EVLALIO.DataAccess
{
    /// <summary>
    /// 数据访问基类：按连接字符串 EVLALIO 连接数据库，用参数化的 SQL 填充数据表
    /// </summary>
    public abstract class daBase : IDisposable
    {
        private readonly NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["EVLALIO"].ConnectionString);
        private readonly NpgsqlCommand cmd = new NpgsqlCommand();
        private readonly StringBuilder sqlWhere = new StringBuilder();

        /// <summary>
        /// 是否为 true 时加入一个查询条件，表达式中的 @值 是参数的位置
        /// </summary>
        protected void fn条件(bool 是否, string 表达式, object 值)
        {
            if (!是否)
            {
                return;
            }
            // The name follows the current parameter count, so the first condition gets @p0 and
            // the second @p1; every @值 in the expression is replaced by that same name.
            string 参数名 = "@p" + this.cmd.Parameters.Count;
            this.sqlWhere.Append(" AND ").Append(表达式.Replace("@值", 参数名));
            this.cmd.Parameters.AddWithValue(参数名, 值);
        }

        /// <summary>
        /// 按加入的条件查询，结果填入数据表
        /// </summary>
        protected void fn填充(DataTable dt, string sqlSelect, string sqlOrder)
        {
            try
            {
                this.cmd.Connection = this.conn;
                // WHERE 1=1 lets every added clause begin with AND, and it also works when no
                // clause was added.
                this.cmd.CommandText = sqlSelect + " WHERE 1=1" + this.sqlWhere + " " + sqlOrder;
                // The adapter opens the closed connection for Fill and closes it again afterwards.
                using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(this.cmd))
                {
                    da.Fill(dt);
                }
            }
            finally
            {
                // The reset runs in finally so that conditions from a failed query do not carry
                // over into the next query.
                this.cmd.Parameters.Clear();
                this.sqlWhere.Clear();
            }
        }

        public void Dispose()
        {
            this.cmd.Dispose();
            this.conn.Dispose();
        }
    }
}
