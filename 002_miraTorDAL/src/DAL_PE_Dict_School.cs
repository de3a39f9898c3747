/*
 * Reads the PE_Dict_School table. Two GetList overloads return school rows as a DataSet: one takes
 * only a filter, the other also takes a TOP count and a sort. Two lookups return a school's name
 * or its SchoolMold, found by SchoolCode. Both lookups pass the code as an NVarChar(20) parameter.
 * GetSchoolName reads the value with a data reader, and GetSchoolMold uses Helper_SQL.GetSingle.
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
	/// 数据访问类:PE_Dict_School
	/// </summary>
	public class DAL_PE_Dict_School
	{
		public DAL_PE_Dict_School()
		{}
		#region  BasicMethod
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,SchoolCode,SchoolArea,SchoolName,SchoolClassify,SchoolMold,SchoolNature,SchoolHeadCount,SchoolResidentHeadCount,SchoolDoctorHeadCount,SchoolTotalArea,SchoolClassRoomArea,SchoolDormArea,SchoolAddress,SchoolZipCode,SchoolContacts,SchoolTel,SchoolEmail,OrderNum,Display,AddTime ");
			strSql.Append(" FROM PE_Dict_School ");
			// This overload adds no order by, so the rows come back in whatever order the server
			// returns them.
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
			strSql.Append(" ID,SchoolCode,SchoolArea,SchoolName,SchoolClassify,SchoolMold,SchoolNature,SchoolHeadCount,SchoolResidentHeadCount,SchoolDoctorHeadCount,SchoolTotalArea,SchoolClassRoomArea,SchoolDormArea,SchoolAddress,SchoolZipCode,SchoolContacts,SchoolTel,SchoolEmail,OrderNum,Display,AddTime ");
			strSql.Append(" FROM PE_Dict_School ");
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
		/// 获得SchoolName(没有该记录时为"")
		/// </summary>
		public string GetSchoolName(string SchoolCode)
		{
			// A null or empty code returns the empty string at once, without touching the
			// database.
			if (string.IsNullOrEmpty(SchoolCode))
			{
				return "";
			}
			string result = "";
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  top 1 SchoolName from PE_Dict_School ");
			strSql.Append(" where SchoolCode=@SchoolCode");
			SqlParameter[] parameters = {
					new SqlParameter("@SchoolCode", SqlDbType.NVarChar,20)			};
			parameters[0].Value = SchoolCode;

			SqlDataReader dr = Helper_SQL.ExecuteReader(strSql.ToString(), parameters);
			if (dr.Read())
			{
				result = dr[0].ToString();
			}
			dr.Close();
			return result;
		}
		/// <summary>
		/// 获得学校类型SchoolMold(没有该学校时为0)
		/// </summary>
		public int GetSchoolMold(string SchoolCode)
		{
			// Unlike GetSchoolName, this method has no early return for an empty code, so the
			// query runs for any input.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  top 1 SchoolMold from PE_Dict_School ");
			strSql.Append(" where SchoolCode=@SchoolCode");
			SqlParameter[] parameters = {
					new SqlParameter("@SchoolCode", SqlDbType.NVarChar,20)			};
			parameters[0].Value = SchoolCode;

			object obj = Helper_SQL.GetSingle(strSql.ToString(), parameters);
			// When GetSingle gives null, the method returns 0, which matches the no-school case in
			// the summary. Otherwise the value goes through Convert.ToInt32.
			if (obj == null)
			{
				return 0;
			}
			else
			{
				return Convert.ToInt32(obj);
			}
		}
		#endregion  ExtensionMethod
	}
}
