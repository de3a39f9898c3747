/*
 * Lists rows of PE_Dict_Nation, with an optional TOP count, filter and sort, through
 * Helper_SQL.Query.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using miraTor.Model;
using miraTor.Helper;
namespace miraTor.DAL
{
	/// <summary>
	/// 数据访问类:PE_Dict_Nation
	/// </summary>
	public class DAL_PE_Dict_Nation
	{
		public DAL_PE_Dict_Nation()
		{}
		#region  BasicMethod
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,NationName,OrderNum,Display ");
			strSql.Append(" FROM PE_Dict_Nation ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by is appended in every case, so filedOrder must not be empty.
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
