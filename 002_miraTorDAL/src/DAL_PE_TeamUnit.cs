/*
 * Reads team units from PE_TeamUnit. Two GetList overloads return full rows: one takes only a
 * filter, the other adds top and order. GetUnitName maps a unit code to its name through a
 * parameterised query and a data reader.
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
	/// 数据访问类:PE_TeamUnit
	/// </summary>
	public class DAL_PE_TeamUnit
	{
		public DAL_PE_TeamUnit()
		{}
		#region  BasicMethod
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,UnitCode,UnitNature,UnitName,UnitShortName,UnitWebPass,UnitAddress,UnitLinkMan,UnitTel,UnitMobile,UnitBill,UnitRemarks,UnitCreationTime,OrderNum,Display ");
			strSql.Append(" FROM PE_TeamUnit ");
			// A blank strWhere returns every unit; a null one fails at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return Helper_SQL.Query(strSql.ToString());
		}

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
			strSql.Append(" ID,UnitCode,UnitNature,UnitName,UnitShortName,UnitWebPass,UnitAddress,UnitLinkMan,UnitTel,UnitMobile,UnitBill,UnitRemarks,UnitCreationTime,OrderNum,Display ");
			strSql.Append(" FROM PE_TeamUnit ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder follows order by in every case, so it must name a column; a Top of 0 or
			// less returns every match.
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 获得UnitName(没有该记录时为"")
		/// </summary>
		public string GetUnitName(string UnitCode)
		{
			// A null or empty code returns "" without querying the database.
			if (string.IsNullOrEmpty(UnitCode))
			{
				return "";
			}
			string result = "";
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  top 1 UnitName from PE_TeamUnit ");
			strSql.Append(" where UnitCode=@UnitCode");
			// UnitCode is passed as NVarChar(50), and top 1 takes a single row if several units
			// share the code.
			SqlParameter[] parameters = {
					new SqlParameter("@UnitCode", SqlDbType.NVarChar,50)			};
			parameters[0].Value = UnitCode;

			SqlDataReader dr = Helper_SQL.ExecuteReader(strSql.ToString(), parameters);
			if (dr.Read())
			{
				result = dr[0].ToString();
			}
			dr.Close();
			return result;
		}
		#endregion  ExtensionMethod
	}
}
