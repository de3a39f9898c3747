/*
 * Reads the PE_Department table and returns departments in three forms. GetModel loads one
 * department by ID and maps it through DataRowToModel into a Model_PE_Department. GetList returns
 * a DataSet of department rows under a filter and sort given by the caller. GetDepartmentName
 * fetches only the name for one ID. All SQL runs through Helper_SQL. The two ID lookups pass the
 * ID as a parameter, while GetList builds its text by appending the strings it is given.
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
	/// 数据访问类:PE_Department
	/// </summary>
	public class DAL_PE_Department
	{
		public DAL_PE_Department()
		{}
		#region  BasicMethod
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public miraTor.Model.Model_PE_Department GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,DepartmentCode,DepartmentType,DepartmentName,OrderNum,Display from PE_Department ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			miraTor.Model.Model_PE_Department model=new miraTor.Model.Model_PE_Department();
			DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				// An ID with no row returns null.
				return null;
			}
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public miraTor.Model.Model_PE_Department DataRowToModel(DataRow row)
		{
			miraTor.Model.Model_PE_Department model=new miraTor.Model.Model_PE_Department();
			if (row != null)
			{
				// Integer columns are parsed only when their string form is not empty. DBNull
				// yields an empty string, so a null column keeps the model's default.
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["DepartmentCode"]!=null)
				{
					model.DepartmentCode=row["DepartmentCode"].ToString();
				}
				if(row["DepartmentType"]!=null && row["DepartmentType"].ToString()!="")
				{
					model.DepartmentType=int.Parse(row["DepartmentType"].ToString());
				}
				if(row["DepartmentName"]!=null)
				{
					model.DepartmentName=row["DepartmentName"].ToString();
				}
				if(row["OrderNum"]!=null && row["OrderNum"].ToString()!="")
				{
					model.OrderNum=int.Parse(row["OrderNum"].ToString());
				}
				if(row["Display"]!=null && row["Display"].ToString()!="")
				{
					model.Display=int.Parse(row["Display"].ToString());
				}
			}
			return model;
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or below leaves out the TOP clause, so every matching row comes back.
			// For example, Top 20 produces "select  top 20 ID,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,DepartmentCode,DepartmentType,DepartmentName,OrderNum,Display ");
			strSql.Append(" FROM PE_Department ");
			// strWhere must not be null, because Trim is called on it. An empty or all-blank
			// string skips the where clause.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by is always appended, so filedOrder must name at least one column. For
			// example, "OrderNum" yields "... order by OrderNum".
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 获得DepartmentName(没有该记录时为"")
		/// </summary>
		public string GetDepartmentName(int ID)
		{
			string result = "";
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  top 1 DepartmentName from PE_Department ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			SqlDataReader dr = Helper_SQL.ExecuteReader(strSql.ToString(), parameters);
			// Read returns false when no row matches the ID. In that case result stays as the
			// empty string, which is what the summary promises.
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
