/*
 * Reads and writes daily charge entries in PE_Finance_Daily. Add inserts a row and returns its
 * identity. Update rewrites every column of the row with the model's ID, and GetModel loads one
 * row by ID and converts it through DataRowToModel. The GetList overloads, GetRecordCount and
 * GetListByPage splice caller-supplied filter, column and order strings into their SQL and return
 * the helper's DataSet or scalar. GetListByPage selects a 1-based, inclusive range of rows by ID.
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
	/// 数据访问类:PE_Finance_Daily
	/// </summary>
	public class DAL_PE_Finance_Daily
	{
		public DAL_PE_Finance_Daily()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(miraTor.Model.Model_PE_Finance_Daily model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into PE_Finance_Daily(");
			strSql.Append("DailyTime,DailyChargeItem,DailyUser,DailyNum,DailyMoney,DailyContents,DailyTollUser,DailyTollTime)");
			strSql.Append(" values (");
			strSql.Append("@DailyTime,@DailyChargeItem,@DailyUser,@DailyNum,@DailyMoney,@DailyContents,@DailyTollUser,@DailyTollTime)");
			// The trailing select @@IDENTITY returns the ID generated by this insert as the
			// batch's single scalar.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@DailyTime", SqlDbType.DateTime),
					new SqlParameter("@DailyChargeItem", SqlDbType.Int,4),
					new SqlParameter("@DailyUser", SqlDbType.NVarChar,20),
					new SqlParameter("@DailyNum", SqlDbType.Int,4),
					new SqlParameter("@DailyMoney", SqlDbType.Decimal,9),
					new SqlParameter("@DailyContents", SqlDbType.NVarChar,400),
					new SqlParameter("@DailyTollUser", SqlDbType.NVarChar,20),
					new SqlParameter("@DailyTollTime", SqlDbType.DateTime)};
			parameters[0].Value = model.DailyTime;
			parameters[1].Value = model.DailyChargeItem;
			parameters[2].Value = model.DailyUser;
			parameters[3].Value = model.DailyNum;
			parameters[4].Value = model.DailyMoney;
			parameters[5].Value = model.DailyContents;
			parameters[6].Value = model.DailyTollUser;
			parameters[7].Value = model.DailyTollTime;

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
		public bool Update(miraTor.Model.Model_PE_Finance_Daily model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update PE_Finance_Daily set ");
			strSql.Append("DailyTime=@DailyTime,");
			strSql.Append("DailyChargeItem=@DailyChargeItem,");
			strSql.Append("DailyUser=@DailyUser,");
			strSql.Append("DailyNum=@DailyNum,");
			strSql.Append("DailyMoney=@DailyMoney,");
			strSql.Append("DailyContents=@DailyContents,");
			strSql.Append("DailyTollUser=@DailyTollUser,");
			strSql.Append("DailyTollTime=@DailyTollTime");
			// The row is chosen by model.ID, and every other column is overwritten with the
			// model's values. A model holding default values would write those defaults, so load
			// it fully, for example with GetModel, before updating.
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@DailyTime", SqlDbType.DateTime),
					new SqlParameter("@DailyChargeItem", SqlDbType.Int,4),
					new SqlParameter("@DailyUser", SqlDbType.NVarChar,20),
					new SqlParameter("@DailyNum", SqlDbType.Int,4),
					new SqlParameter("@DailyMoney", SqlDbType.Decimal,9),
					new SqlParameter("@DailyContents", SqlDbType.NVarChar,400),
					new SqlParameter("@DailyTollUser", SqlDbType.NVarChar,20),
					new SqlParameter("@DailyTollTime", SqlDbType.DateTime),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.DailyTime;
			parameters[1].Value = model.DailyChargeItem;
			parameters[2].Value = model.DailyUser;
			parameters[3].Value = model.DailyNum;
			parameters[4].Value = model.DailyMoney;
			parameters[5].Value = model.DailyContents;
			parameters[6].Value = model.DailyTollUser;
			parameters[7].Value = model.DailyTollTime;
			parameters[8].Value = model.ID;

			int rows=Helper_SQL.ExecuteSql(strSql.ToString(),parameters);
			// A count of zero, as when no row has that ID, gives false.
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
		public miraTor.Model.Model_PE_Finance_Daily GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,DailyTime,DailyChargeItem,DailyUser,DailyNum,DailyMoney,DailyContents,DailyTollUser,DailyTollTime from PE_Finance_Daily ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			miraTor.Model.Model_PE_Finance_Daily model=new miraTor.Model.Model_PE_Finance_Daily();
			DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
			// An unknown ID gives null rather than an empty model, so callers have to check for
			// null.
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public miraTor.Model.Model_PE_Finance_Daily DataRowToModel(DataRow row)
		{
			miraTor.Model.Model_PE_Finance_Daily model=new miraTor.Model.Model_PE_Finance_Daily();
			// A database NULL comes back from the DataRow indexer as DBNull, whose ToString is
			// empty, so the != "" test skips it and the model keeps its default. Numbers and dates
			// are parsed from their string form. The row must contain every column named here,
			// because the indexer throws for an unknown column.
			if (row != null)
			{
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["DailyTime"]!=null && row["DailyTime"].ToString()!="")
				{
					model.DailyTime=DateTime.Parse(row["DailyTime"].ToString());
				}
				if(row["DailyChargeItem"]!=null && row["DailyChargeItem"].ToString()!="")
				{
					model.DailyChargeItem=int.Parse(row["DailyChargeItem"].ToString());
				}
				// Text columns skip the empty-string test, so a NULL value reaches the model as an
				// empty string rather than staying unset.
				if(row["DailyUser"]!=null)
				{
					model.DailyUser=row["DailyUser"].ToString();
				}
				if(row["DailyNum"]!=null && row["DailyNum"].ToString()!="")
				{
					model.DailyNum=int.Parse(row["DailyNum"].ToString());
				}
				if(row["DailyMoney"]!=null && row["DailyMoney"].ToString()!="")
				{
					model.DailyMoney=decimal.Parse(row["DailyMoney"].ToString());
				}
				if(row["DailyContents"]!=null)
				{
					model.DailyContents=row["DailyContents"].ToString();
				}
				if(row["DailyTollUser"]!=null)
				{
					model.DailyTollUser=row["DailyTollUser"].ToString();
				}
				if(row["DailyTollTime"]!=null && row["DailyTollTime"].ToString()!="")
				{
					model.DailyTollTime=DateTime.Parse(row["DailyTollTime"].ToString());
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
			strSql.Append("select ID,DailyTime,DailyChargeItem,DailyUser,DailyNum,DailyMoney,DailyContents,DailyTollUser,DailyTollTime ");
			strSql.Append(" FROM PE_Finance_Daily ");
			// An empty or blank strWhere returns the whole table; a null one fails at Trim.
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
			// A Top of 0 or less omits the top clause.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,DailyTime,DailyChargeItem,DailyUser,DailyNum,DailyMoney,DailyContents,DailyTollUser,DailyTollTime ");
			strSql.Append(" FROM PE_Finance_Daily ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is appended after order by in every case, so it must name a column.
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) counts every row that matches the filter; strWhere follows the same rules
			// as in GetList.
			strSql.Append("select count(1) FROM PE_Finance_Daily ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			object obj = Helper_SQL.GetSingle(strSql.ToString());
			// A null scalar gives 0.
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
			// strSelect, strWhere and orderby must be non-null because each is trimmed. A blank
			// column list becomes *. The Where and Order By keywords are prefixed with a leading
			// space so the strings can follow the table name directly.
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
			// startIndex is 1-based and inclusive, so it is lowered by one to get the number of
			// rows to skip. For startIndex 21 and endIndex 40, the query keeps IDs that are among
			// the first 40 but not among the first 20, which gives rows 21 to 40. With startIndex
			// 1 the skip list is Top 0, which is empty.
			startIndex--;
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT "+strSelect+" FROM PE_Finance_Daily Where ID Not IN ");
			strSql.Append("(Select Top "+startIndex+" ID From PE_Finance_Daily"+strWhere+orderby+")");
			strSql.Append(" And ID In ");
			// Both subqueries use the same filter and order, so the range is counted in the
			// caller's order, and the outer Order By sorts the page the same way.
			strSql.Append("(Select Top "+endIndex+" ID From PE_Finance_Daily"+strWhere+orderby+")");
			strSql.Append(orderby);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
