/*
 * Reads one row of the PE_Config table by its ConfigName and turns it into a Model_PE_Config.
 * GetModel runs a parameterized query through Helper_SQL.Query and passes the first row it finds
 * to DataRowToModel. DataRowToModel copies each column into the model only when that column holds
 * a value.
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
	/// 数据访问类:PE_Config
	/// </summary>
	public class DAL_PE_Config
	{
		public DAL_PE_Config()
		{}
		#region  BasicMethod
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public miraTor.Model.Model_PE_Config GetModel(string ConfigName)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ConfigOrder,ConfigName,ConfigValue from PE_Config ");
			strSql.Append(" where ConfigName=@ConfigName");
			SqlParameter[] parameters = {
					new SqlParameter("@ConfigName", SqlDbType.NVarChar,100)			};
			// The name is sent as an NVarChar(100) parameter. The query has no order by, so if
			// several rows share a name, top 1 does not fix which of them is returned.
			parameters[0].Value = ConfigName;

			miraTor.Model.Model_PE_Config model=new miraTor.Model.Model_PE_Config();
			DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				// A name with no matching row returns null rather than an empty model, so callers
				// must check the result before use.
				return null;
			}
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public miraTor.Model.Model_PE_Config DataRowToModel(DataRow row)
		{
			miraTor.Model.Model_PE_Config model=new miraTor.Model.Model_PE_Config();
			if (row != null)
			{
				// DBNull.ToString gives an empty string, so a null ConfigOrder fails this test and
				// the model keeps its default value.
				if(row["ConfigOrder"]!=null && row["ConfigOrder"].ToString()!="")
				{
					model.ConfigOrder=int.Parse(row["ConfigOrder"].ToString());
				}
				if(row["ConfigName"]!=null)
				{
					model.ConfigName=row["ConfigName"].ToString();
				}
				if(row["ConfigValue"]!=null)
				{
					model.ConfigValue=row["ConfigValue"].ToString();
				}
			}
			return model;
		}

		#endregion  BasicMethod
	}
}
