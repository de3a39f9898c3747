/*
 * Gives read and write access to the PE_Finance_Business table. Add inserts a row and returns its
 * new identity. Update rewrites every column of the row whose ID matches the model. GetModel with
 * DataRowToModel loads one row into a Model_PE_Finance_Business. The list, count and paging
 * methods return filtered rows or their number. Add and Update fill their parameter arrays by
 * index, so each value's position must match the order in which the parameters are declared. All
 * SQL goes through Helper_SQL, and the list, count and paging methods build it by appending the
 * caller's filter, sort and column strings.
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
	/// 数据访问类:PE_Finance_Business
	/// </summary>
	public class DAL_PE_Finance_Business
	{
		public DAL_PE_Finance_Business()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(miraTor.Model.Model_PE_Finance_Business model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into PE_Finance_Business(");
			strSql.Append("ChargeItemID,BusinessNum,BusinessMoney,BusinessSection,BusinessContribute,BusinessReturn,BusinessReturnContent,BusinessUser,BusinessTime)");
			strSql.Append(" values (");
			strSql.Append("@ChargeItemID,@BusinessNum,@BusinessMoney,@BusinessSection,@BusinessContribute,@BusinessReturn,@BusinessReturnContent,@BusinessUser,@BusinessTime)");
			// "select @@IDENTITY" runs in the same batch straight after the insert, so GetSingle
			// returns the identity value created for the new row.
			strSql.Append(";select @@IDENTITY");
			// Values are assigned below by index, so adding a column means adding its parameter
			// here and its assignment at the same position.
			SqlParameter[] parameters = {
					new SqlParameter("@ChargeItemID", SqlDbType.Int,4),
					new SqlParameter("@BusinessNum", SqlDbType.Int,4),
					new SqlParameter("@BusinessMoney", SqlDbType.Decimal,9),
					new SqlParameter("@BusinessSection", SqlDbType.Int,4),
					new SqlParameter("@BusinessContribute", SqlDbType.NVarChar,200),
					new SqlParameter("@BusinessReturn", SqlDbType.Int,4),
					new SqlParameter("@BusinessReturnContent", SqlDbType.NVarChar,400),
					new SqlParameter("@BusinessUser", SqlDbType.NVarChar,20),
					new SqlParameter("@BusinessTime", SqlDbType.DateTime)};
			parameters[0].Value = model.ChargeItemID;
			parameters[1].Value = model.BusinessNum;
			parameters[2].Value = model.BusinessMoney;
			parameters[3].Value = model.BusinessSection;
			parameters[4].Value = model.BusinessContribute;
			parameters[5].Value = model.BusinessReturn;
			parameters[6].Value = model.BusinessReturnContent;
			parameters[7].Value = model.BusinessUser;
			parameters[8].Value = model.BusinessTime;

			// A null from GetSingle makes Add return 0, so callers can treat 0 as "no new ID".
			// Otherwise @@IDENTITY arrives as a numeric value and Convert.ToInt32 narrows it to
			// int.
			object obj = Helper_SQL.GetSingle(strSql.ToString(),parameters);
			if (obj == null)
			{
				return 0;
			}
			else
			{
				return Convert.ToInt32(obj);
			}
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(miraTor.Model.Model_PE_Finance_Business model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update PE_Finance_Business set ");
			strSql.Append("ChargeItemID=@ChargeItemID,");
			strSql.Append("BusinessNum=@BusinessNum,");
			strSql.Append("BusinessMoney=@BusinessMoney,");
			strSql.Append("BusinessSection=@BusinessSection,");
			strSql.Append("BusinessContribute=@BusinessContribute,");
			strSql.Append("BusinessReturn=@BusinessReturn,");
			strSql.Append("BusinessReturnContent=@BusinessReturnContent,");
			strSql.Append("BusinessUser=@BusinessUser,");
			strSql.Append("BusinessTime=@BusinessTime");
			// ID only selects the row and is not changed. Every other column is overwritten with
			// the model's values, including any the caller left at their defaults.
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ChargeItemID", SqlDbType.Int,4),
					new SqlParameter("@BusinessNum", SqlDbType.Int,4),
					new SqlParameter("@BusinessMoney", SqlDbType.Decimal,9),
					new SqlParameter("@BusinessSection", SqlDbType.Int,4),
					new SqlParameter("@BusinessContribute", SqlDbType.NVarChar,200),
					new SqlParameter("@BusinessReturn", SqlDbType.Int,4),
					new SqlParameter("@BusinessReturnContent", SqlDbType.NVarChar,400),
					new SqlParameter("@BusinessUser", SqlDbType.NVarChar,20),
					new SqlParameter("@BusinessTime", SqlDbType.DateTime),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.ChargeItemID;
			parameters[1].Value = model.BusinessNum;
			parameters[2].Value = model.BusinessMoney;
			parameters[3].Value = model.BusinessSection;
			parameters[4].Value = model.BusinessContribute;
			parameters[5].Value = model.BusinessReturn;
			parameters[6].Value = model.BusinessReturnContent;
			parameters[7].Value = model.BusinessUser;
			parameters[8].Value = model.BusinessTime;
			// ID comes last, at index 9, because it was declared at the end of the array after the
			// nine data columns.
			parameters[9].Value = model.ID;

			int rows=Helper_SQL.ExecuteSql(strSql.ToString(),parameters);
			// Update returns true when at least one row was affected. It returns false when no row
			// has the given ID.
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public miraTor.Model.Model_PE_Finance_Business GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,ChargeItemID,BusinessNum,BusinessMoney,BusinessSection,BusinessContribute,BusinessReturn,BusinessReturnContent,BusinessUser,BusinessTime from PE_Finance_Business ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			miraTor.Model.Model_PE_Finance_Business model=new miraTor.Model.Model_PE_Finance_Business();
			DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				// An ID with no row returns null, not an empty model.
				return null;
			}
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public miraTor.Model.Model_PE_Finance_Business DataRowToModel(DataRow row)
		{
			miraTor.Model.Model_PE_Finance_Business model=new miraTor.Model.Model_PE_Finance_Business();
			if (row != null)
			{
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["ChargeItemID"]!=null && row["ChargeItemID"].ToString()!="")
				{
					model.ChargeItemID=int.Parse(row["ChargeItemID"].ToString());
				}
				if(row["BusinessNum"]!=null && row["BusinessNum"].ToString()!="")
				{
					model.BusinessNum=int.Parse(row["BusinessNum"].ToString());
				}
				// BusinessMoney is rebuilt by parsing the column's string form, and BusinessTime
				// below is rebuilt the same way with DateTime.Parse. In both cases ToString and
				// Parse use the current culture.
				if(row["BusinessMoney"]!=null && row["BusinessMoney"].ToString()!="")
				{
					model.BusinessMoney=decimal.Parse(row["BusinessMoney"].ToString());
				}
				if(row["BusinessSection"]!=null && row["BusinessSection"].ToString()!="")
				{
					model.BusinessSection=int.Parse(row["BusinessSection"].ToString());
				}
				// Text columns are copied whenever the column exists. DBNull becomes an empty
				// string, so a null BusinessContribute reads back as "" rather than null.
				if(row["BusinessContribute"]!=null)
				{
					model.BusinessContribute=row["BusinessContribute"].ToString();
				}
				if(row["BusinessReturn"]!=null && row["BusinessReturn"].ToString()!="")
				{
					model.BusinessReturn=int.Parse(row["BusinessReturn"].ToString());
				}
				if(row["BusinessReturnContent"]!=null)
				{
					model.BusinessReturnContent=row["BusinessReturnContent"].ToString();
				}
				if(row["BusinessUser"]!=null)
				{
					model.BusinessUser=row["BusinessUser"].ToString();
				}
				if(row["BusinessTime"]!=null && row["BusinessTime"].ToString()!="")
				{
					model.BusinessTime=DateTime.Parse(row["BusinessTime"].ToString());
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,ChargeItemID,BusinessNum,BusinessMoney,BusinessSection,BusinessContribute,BusinessReturn,BusinessReturnContent,BusinessUser,BusinessTime ");
			strSql.Append(" FROM PE_Finance_Business ");
			// This overload has no order by, so row order is left to the server.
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
			strSql.Append(" ID,ChargeItemID,BusinessNum,BusinessMoney,BusinessSection,BusinessContribute,BusinessReturn,BusinessReturnContent,BusinessUser,BusinessTime ");
			strSql.Append(" FROM PE_Finance_Business ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			// count(1) counts every row that passes the filter, or the whole table when strWhere
			// is blank.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM PE_Finance_Business ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			object obj = Helper_SQL.GetSingle(strSql.ToString());
			// A null from GetSingle is reported as a count of 0.
			if (obj == null)
			{
				return 0;
			}
			else
			{
				return Convert.ToInt32(obj);
			}
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strSelect, string strWhere, string orderby, int startIndex, int endIndex)
		{
			// A blank strSelect becomes "*", and a filter or sort that is not blank gets its
			// keyword added in front. None of the three may be null, because Trim is called on
			// each.
			if(string.IsNullOrEmpty(strSelect.Trim()))
			{
				strSelect="*";
			}
			if(!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strWhere=" Where "+strWhere;
			}
			if(!string.IsNullOrEmpty(orderby.Trim()))
			{
				orderby=" Order By "+orderby; 
			}
			// startIndex is 1-based, and the lowered value is how many leading rows are skipped.
			// For startIndex 11 and endIndex 20, the outer query keeps IDs that are in the top 20
			// but not in the top 10, giving rows 11 to 20 of the chosen order.
			startIndex--;
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT "+strSelect+" FROM PE_Finance_Business Where ID Not IN ");
			// Both subqueries repeat the same filter and sort, so the two TOP sets come from the
			// same ordering. With an empty orderby, the rows TOP picks are not fixed.
			strSql.Append("(Select Top "+startIndex+" ID From PE_Finance_Business"+strWhere+orderby+")");
			strSql.Append(" And ID In ");
			strSql.Append("(Select Top "+endIndex+" ID From PE_Finance_Business"+strWhere+orderby+")");
			// The outer result is sorted again by the same order, because filtering with IN
			// imposes no order of its own.
			strSql.Append(orderby);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
