/*
 * Runs SQL text against SQL Server. Each call opens its own connection from
 * GetConnectionString.iGetConn and disposes it before returning, except ExecuteReader, whose
 * connection closes together with the returned reader. Parameterised overloads go through
 * PrepareCommand, which opens the connection, sets the text and turns null input values into
 * DBNull. The scalar methods map DBNull to null, and Exists builds on GetSingle. SqlClient errors
 * reach the caller; only ExecuteReader closes its connection before rethrowing.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace miraTor.Helper
{
    /// <summary>
    /// 数据访问基础类(基于SQLServer)
    /// 每次调用新建一个连接,连接字符串由 GetConnectionString.iGetConn 从 Config\DBConfig.xml 读取
    /// </summary>
    public abstract class Helper_SQL
    {
        #region 公用方法
        /// <summary>
        /// 是否存在(count(1) 结果不为0)
        /// </summary>
        public static bool Exists(string strSql, params SqlParameter[] cmdParms)
        {
            // Expects a count-style scalar: a query such as select count(1) returning 3 gives
            // true, and returning 0, NULL or no row gives false.
            object obj = GetSingle(strSql, cmdParms);
            int cmdresult;
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
            {
                cmdresult = 0;
            }
            else
            {
                // A scalar that is not integer text, or that lies beyond int range, makes
                // int.Parse throw instead of returning false.
                cmdresult = int.Parse(obj.ToString());
            }
            if (cmdresult == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        #region 执行简单SQL语句
        /// <summary>
        /// 执行SQL语句,返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            using (SqlConnection connection = new SqlConnection(GetConnectionString.iGetConn))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    // When iGetConn returned "" because the config could not be read, Open throws
                    // here rather than returning a row count.
                    connection.Open();
                    int rows = cmd.ExecuteNonQuery();
                    return rows;
                }
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句,返回查询结果(object),NULL 时返回 null
        /// </summary>
        public static object GetSingle(string SQLString)
        {
            using (SqlConnection connection = new SqlConnection(GetConnectionString.iGetConn))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    connection.Open();
                    // ExecuteScalar reads only the first column of the first row; no row gives
                    // null and a SQL NULL gives DBNull, and both are returned as null.
                    object obj = cmd.ExecuteScalar();
                    if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
                    {
                        return null;
                    }
                    else
                    {
                        return obj;
                    }
                }
            }
        }

        /// <summary>
        /// 执行查询语句,返回DataSet(非查询语句同样被执行,返回无表的DataSet)
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            using (SqlConnection connection = new SqlConnection(GetConnectionString.iGetConn))
            {
                DataSet ds = new DataSet();
                // The connection is opened before Fill, so Fill leaves it open and the using block
                // closes it.
                connection.Open();
                SqlDataAdapter command = new SqlDataAdapter(SQLString, connection);
                // Every result set is loaded; the first table is named "ds" and any further ones
                // "ds1", "ds2", and so on.
                command.Fill(ds, "ds");
                return ds;
            }
        }
        #endregion

        #region 执行带参数的SQL语句
        /// <summary>
        /// 执行SQL语句,返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(GetConnectionString.iGetConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    PrepareCommand(cmd, connection, SQLString, cmdParms);
                    int rows = cmd.ExecuteNonQuery();
                    // Clearing detaches the caller's SqlParameter objects so they can be added to
                    // another command, since a parameter can belong to only one collection at a
                    // time.
                    cmd.Parameters.Clear();
                    return rows;
                }
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句,返回查询结果(object),NULL 时返回 null
        /// </summary>
        public static object GetSingle(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(GetConnectionString.iGetConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    PrepareCommand(cmd, connection, SQLString, cmdParms);
                    object obj = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
                    {
                        return null;
                    }
                    else
                    {
                        return obj;
                    }
                }
            }
        }

        /// <summary>
        /// 执行查询语句,返回SqlDataReader(关闭 SqlDataReader 时关闭其连接)
        /// </summary>
        public static SqlDataReader ExecuteReader(string SQLString, params SqlParameter[] cmdParms)
        {
            // No using block here: with CommandBehavior.CloseConnection, closing the returned
            // reader closes this connection, so the caller must close or dispose the reader.
            SqlConnection connection = new SqlConnection(GetConnectionString.iGetConn);
            SqlCommand cmd = new SqlCommand();
            try
            {
                PrepareCommand(cmd, connection, SQLString, cmdParms);
                SqlDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return myReader;
            }
            catch
            {
                // On failure there is no reader to close the connection, so it is closed here and
                // the original exception is rethrown.
                connection.Close();
                throw;
            }
        }

        /// <summary>
        /// 执行查询语句,返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(GetConnectionString.iGetConn))
            {
                SqlCommand cmd = new SqlCommand();
                PrepareCommand(cmd, connection, SQLString, cmdParms);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    // Parameters are cleared only after Fill, because the adapter executes cmd
                    // during Fill.
                    da.Fill(ds, "ds");
                    cmd.Parameters.Clear();
                    return ds;
                }
            }
        }

        private static void PrepareCommand(SqlCommand cmd, SqlConnection conn, string cmdText, SqlParameter[] cmdParms)
        {
            // Opens only a connection that is not already open, so it is never opened twice.
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            cmd.CommandType = CommandType.Text;
            // With no arguments, params passes an empty array; only an explicit null reaches the
            // false branch.
            if (cmdParms != null)
            {
                foreach (SqlParameter parameter in cmdParms)
                {
                    // 空值以 DBNull 发送
                    if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) &&
                        (parameter.Value == null))
                    {
                        // The caller's own parameter object is changed, so its Value reads DBNull
                        // afterwards; output and return-value parameters keep null.
                        parameter.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(parameter);
                }
            }
        }
        #endregion
    }
}
