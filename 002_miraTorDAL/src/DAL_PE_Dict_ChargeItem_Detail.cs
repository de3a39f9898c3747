/*
 * Builds a select on PE_Dict_ChargeItem_Detail from four inputs given by the caller: a column
 * list, an optional TOP count, a filter and a sort. It returns the DataSet from Helper_SQL.Query.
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
	/// 数据访问类:PE_Dict_ChargeItem_Detail
	/// </summary>
	public class DAL_PE_Dict_ChargeItem_Detail
	{
		public DAL_PE_Dict_ChargeItem_Detail()
		{}
		#region  BasicMethod
		/// <summary>
		/// 获得前几行数据(指定字段)
		/// </summary>
		public DataSet GetList(int Top,string strSelect,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			// strSelect is placed into the SQL as given, so it must be a valid column list, or "*"
			// for all columns.
			strSql.Append(" "+strSelect+" ");
			strSql.Append(" FROM PE_Dict_ChargeItem_Detail ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
