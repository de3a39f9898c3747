/*
 * Opens and closes a SQL Server connection and reports the result as a code and a message joined
 * by "|*|", where code 0 means success.
 */
using System;
using System.Data.SqlClient;

namespace miraTor.Class
{
    /// <summary>
    /// 连接测试
    /// </summary>
    public static class Class_Test
    {
        /// <summary>
        /// 测试数据库连接,返回 "0|*|信息"(成功)或 "错误号|*|错误信息"(失败),不抛出异常
        /// </summary>
        public static string Test_SQLCon(string connectionString)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                }
                return "0|*|数据库连接成功!";
            }
            catch (SqlException ex)
            {
                //错误号为0时仍按失败返回
                return (ex.Number != 0 ? ex.Number : -1) + "|*|" + ex.Message;
            }
            catch (Exception ex)
            {
                // Other failures, such as a malformed connection string, report -1.
                return "-1|*|" + ex.Message;
            }
        }
    }
}
