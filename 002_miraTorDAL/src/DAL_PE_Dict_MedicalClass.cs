/*
 * Lists rows of PE_Dict_MedicalClass with their name, content, model, order and display columns.
 * It also returns one MedicalClassName by ID. Both methods run their SQL through Helper_SQL.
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
	/// 数据访问类:PE_Dict_MedicalClass
	/// </summary>
	public class DAL_PE_Dict_MedicalClass
	{
		public DAL_PE_Dict_MedicalClass()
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
				// A Top of 5 gives "select  top 5 ID,MedicalClassName,..."; a Top of 0 omits the
				// clause and returns all filtered rows.
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,MedicalClassName,MedicalClassContent,MedicalClassModel,OrderNum,Display ");
			strSql.Append(" FROM PE_Dict_MedicalClass ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 获得MedicalClassName(没有该记录时为"")
		/// </summary>
		public string GetMedicalClassName(int ID)
		{
			string result = "";
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  top 1 MedicalClassName from PE_Dict_MedicalClass ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			SqlDataReader dr = Helper_SQL.ExecuteReader(strSql.ToString(), parameters);
			// No row for the ID leaves result as the empty string. A DBNull name also becomes an
			// empty string through ToString.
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
