/*
 * Reads and writes rows of PE_CheckUp_PriceItem through Helper_SQL and maps them to
 * Model_PE_CheckUp_PriceItem objects. Add inserts a full row and returns its new identity value.
 * Update rewrites every column by ID, while UpdateX rewrites only the check and audit columns and
 * matches rows on CheckUp_PriceItem_Guid. Both GetModel overloads send their single row through
 * DataRowToModel, and the list, count and paging methods put caller-supplied SQL fragments into
 * their queries. GetNextPriceItemGuid and GetChekUpTime work across all price items of one
 * checkup, giving the next unchecked item's name and the latest check time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using miraTor.Model;
using miraTor.Helper;
namespace miraTor.DAL
{
	/// <summary>
	/// 数据访问类:PE_CheckUp_PriceItem
	/// </summary>
	public class DAL_PE_CheckUp_PriceItem
	{
		public DAL_PE_CheckUp_PriceItem()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(miraTor.Model.Model_PE_CheckUp_PriceItem model)
		{
			// The insert lists every column except ID; ID is the identity column and is read back
			// afterwards.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into PE_CheckUp_PriceItem(");
			strSql.Append("CheckUp_PriceItem_Guid,CheckUp_PriceItem_Num,CheckUpGuid,PriceItemGuid,PriceItem_UpPay,PriceItem_RealPrice,PriceItem_User,PriceItem_Time,CheckItemGuidList,CheckUpAssess,CheckUpConclusion,ChekUpUser,ChekUpTime,AuditState,AuditUser,AuditTime)");
			strSql.Append(" values (");
			strSql.Append("@CheckUp_PriceItem_Guid,@CheckUp_PriceItem_Num,@CheckUpGuid,@PriceItemGuid,@PriceItem_UpPay,@PriceItem_RealPrice,@PriceItem_User,@PriceItem_Time,@CheckItemGuidList,@CheckUpAssess,@CheckUpConclusion,@ChekUpUser,@ChekUpTime,@AuditState,@AuditUser,@AuditTime)");
			// Appending "select @@IDENTITY" to the same batch makes the identity value generated
			// by the insert the scalar result that GetSingle returns.
			strSql.Append(";select @@IDENTITY");
			// Each parameter's index must match the value assignments below. NVarChar size -1
			// means nvarchar(max), and Decimal is declared with size 9.
			SqlParameter[] parameters = {
					new SqlParameter("@CheckUp_PriceItem_Guid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUp_PriceItem_Num", SqlDbType.Int,4),
					new SqlParameter("@CheckUpGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PriceItemGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PriceItem_UpPay", SqlDbType.Int,4),
					new SqlParameter("@PriceItem_RealPrice", SqlDbType.Decimal,9),
					new SqlParameter("@PriceItem_User", SqlDbType.NVarChar,20),
					new SqlParameter("@PriceItem_Time", SqlDbType.DateTime),
					new SqlParameter("@CheckItemGuidList", SqlDbType.NVarChar,-1),
					new SqlParameter("@CheckUpAssess", SqlDbType.Int,4),
					new SqlParameter("@CheckUpConclusion", SqlDbType.NVarChar,-1),
					new SqlParameter("@ChekUpUser", SqlDbType.NVarChar,20),
					new SqlParameter("@ChekUpTime", SqlDbType.DateTime),
					new SqlParameter("@AuditState", SqlDbType.Int,4),
					new SqlParameter("@AuditUser", SqlDbType.NVarChar,20),
					new SqlParameter("@AuditTime", SqlDbType.DateTime)};
			parameters[0].Value = model.CheckUp_PriceItem_Guid;
			parameters[1].Value = model.CheckUp_PriceItem_Num;
			parameters[2].Value = model.CheckUpGuid;
			parameters[3].Value = model.PriceItemGuid;
			parameters[4].Value = model.PriceItem_UpPay;
			parameters[5].Value = model.PriceItem_RealPrice;
			parameters[6].Value = model.PriceItem_User;
			parameters[7].Value = model.PriceItem_Time;
			parameters[8].Value = model.CheckItemGuidList;
			parameters[9].Value = model.CheckUpAssess;
			parameters[10].Value = model.CheckUpConclusion;
			parameters[11].Value = model.ChekUpUser;
			parameters[12].Value = model.ChekUpTime;
			parameters[13].Value = model.AuditState;
			parameters[14].Value = model.AuditUser;
			parameters[15].Value = model.AuditTime;

			object obj = Helper_SQL.GetSingle(strSql.ToString(),parameters);
			// A null scalar is reported as 0, so callers can treat 0 as "no identity returned".
			// Otherwise the value is converted to int.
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
		public bool Update(miraTor.Model.Model_PE_CheckUp_PriceItem model)
		{
			// Every column, including CheckUp_PriceItem_Guid, is overwritten from the model, and
			// the row is chosen by ID alone.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update PE_CheckUp_PriceItem set ");
			strSql.Append("CheckUp_PriceItem_Guid=@CheckUp_PriceItem_Guid,");
			strSql.Append("CheckUp_PriceItem_Num=@CheckUp_PriceItem_Num,");
			strSql.Append("CheckUpGuid=@CheckUpGuid,");
			strSql.Append("PriceItemGuid=@PriceItemGuid,");
			strSql.Append("PriceItem_UpPay=@PriceItem_UpPay,");
			strSql.Append("PriceItem_RealPrice=@PriceItem_RealPrice,");
			strSql.Append("PriceItem_User=@PriceItem_User,");
			strSql.Append("PriceItem_Time=@PriceItem_Time,");
			strSql.Append("CheckItemGuidList=@CheckItemGuidList,");
			strSql.Append("CheckUpAssess=@CheckUpAssess,");
			strSql.Append("CheckUpConclusion=@CheckUpConclusion,");
			strSql.Append("ChekUpUser=@ChekUpUser,");
			strSql.Append("ChekUpTime=@ChekUpTime,");
			strSql.Append("AuditState=@AuditState,");
			strSql.Append("AuditUser=@AuditUser,");
			strSql.Append("AuditTime=@AuditTime");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@CheckUp_PriceItem_Guid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUp_PriceItem_Num", SqlDbType.Int,4),
					new SqlParameter("@CheckUpGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PriceItemGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PriceItem_UpPay", SqlDbType.Int,4),
					new SqlParameter("@PriceItem_RealPrice", SqlDbType.Decimal,9),
					new SqlParameter("@PriceItem_User", SqlDbType.NVarChar,20),
					new SqlParameter("@PriceItem_Time", SqlDbType.DateTime),
					new SqlParameter("@CheckItemGuidList", SqlDbType.NVarChar,-1),
					new SqlParameter("@CheckUpAssess", SqlDbType.Int,4),
					new SqlParameter("@CheckUpConclusion", SqlDbType.NVarChar,-1),
					new SqlParameter("@ChekUpUser", SqlDbType.NVarChar,20),
					new SqlParameter("@ChekUpTime", SqlDbType.DateTime),
					new SqlParameter("@AuditState", SqlDbType.Int,4),
					new SqlParameter("@AuditUser", SqlDbType.NVarChar,20),
					new SqlParameter("@AuditTime", SqlDbType.DateTime),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.CheckUp_PriceItem_Guid;
			parameters[1].Value = model.CheckUp_PriceItem_Num;
			parameters[2].Value = model.CheckUpGuid;
			parameters[3].Value = model.PriceItemGuid;
			parameters[4].Value = model.PriceItem_UpPay;
			parameters[5].Value = model.PriceItem_RealPrice;
			parameters[6].Value = model.PriceItem_User;
			parameters[7].Value = model.PriceItem_Time;
			parameters[8].Value = model.CheckItemGuidList;
			parameters[9].Value = model.CheckUpAssess;
			parameters[10].Value = model.CheckUpConclusion;
			parameters[11].Value = model.ChekUpUser;
			parameters[12].Value = model.ChekUpTime;
			parameters[13].Value = model.AuditState;
			parameters[14].Value = model.AuditUser;
			parameters[15].Value = model.AuditTime;
			// @ID is the last parameter and fills the where clause, so model.ID must already hold
			// the row's key.
			parameters[16].Value = model.ID;

			int rows=Helper_SQL.ExecuteSql(strSql.ToString(),parameters);
			// Returns true when at least one row changed and false when no row has that ID.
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
		public miraTor.Model.Model_PE_CheckUp_PriceItem GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,CheckUp_PriceItem_Guid,CheckUp_PriceItem_Num,CheckUpGuid,PriceItemGuid,PriceItem_UpPay,PriceItem_RealPrice,PriceItem_User,PriceItem_Time,CheckItemGuidList,CheckUpAssess,CheckUpConclusion,ChekUpUser,ChekUpTime,AuditState,AuditUser,AuditTime from PE_CheckUp_PriceItem ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			miraTor.Model.Model_PE_CheckUp_PriceItem model=new miraTor.Model.Model_PE_CheckUp_PriceItem();
			DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
			// Returns null when the ID does not exist.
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
		public miraTor.Model.Model_PE_CheckUp_PriceItem DataRowToModel(DataRow row)
		{
			// Applies the same DBNull rules as the other mappers. Guid columns are rebuilt from
			// their text with new Guid, and int, decimal and date columns are parsed from their
			// text.
			miraTor.Model.Model_PE_CheckUp_PriceItem model=new miraTor.Model.Model_PE_CheckUp_PriceItem();
			if (row != null)
			{
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["CheckUp_PriceItem_Guid"]!=null && row["CheckUp_PriceItem_Guid"].ToString()!="")
				{
					// The text form of a uniqueidentifier value is a standard Guid string, which
					// the Guid constructor accepts.
					model.CheckUp_PriceItem_Guid=new Guid(row["CheckUp_PriceItem_Guid"].ToString());
				}
				if(row["CheckUp_PriceItem_Num"]!=null && row["CheckUp_PriceItem_Num"].ToString()!="")
				{
					model.CheckUp_PriceItem_Num=int.Parse(row["CheckUp_PriceItem_Num"].ToString());
				}
				if(row["CheckUpGuid"]!=null && row["CheckUpGuid"].ToString()!="")
				{
					model.CheckUpGuid=new Guid(row["CheckUpGuid"].ToString());
				}
				if(row["PriceItemGuid"]!=null && row["PriceItemGuid"].ToString()!="")
				{
					model.PriceItemGuid=new Guid(row["PriceItemGuid"].ToString());
				}
				if(row["PriceItem_UpPay"]!=null && row["PriceItem_UpPay"].ToString()!="")
				{
					model.PriceItem_UpPay=int.Parse(row["PriceItem_UpPay"].ToString());
				}
				if(row["PriceItem_RealPrice"]!=null && row["PriceItem_RealPrice"].ToString()!="")
				{
					model.PriceItem_RealPrice=decimal.Parse(row["PriceItem_RealPrice"].ToString());
				}
				// String columns are copied even for DBNull, so a NULL user, list or conclusion
				// becomes "".
				if(row["PriceItem_User"]!=null)
				{
					model.PriceItem_User=row["PriceItem_User"].ToString();
				}
				if(row["PriceItem_Time"]!=null && row["PriceItem_Time"].ToString()!="")
				{
					model.PriceItem_Time=DateTime.Parse(row["PriceItem_Time"].ToString());
				}
				if(row["CheckItemGuidList"]!=null)
				{
					model.CheckItemGuidList=row["CheckItemGuidList"].ToString();
				}
				if(row["CheckUpAssess"]!=null && row["CheckUpAssess"].ToString()!="")
				{
					model.CheckUpAssess=int.Parse(row["CheckUpAssess"].ToString());
				}
				if(row["CheckUpConclusion"]!=null)
				{
					model.CheckUpConclusion=row["CheckUpConclusion"].ToString();
				}
				if(row["ChekUpUser"]!=null)
				{
					model.ChekUpUser=row["ChekUpUser"].ToString();
				}
				if(row["ChekUpTime"]!=null && row["ChekUpTime"].ToString()!="")
				{
					model.ChekUpTime=DateTime.Parse(row["ChekUpTime"].ToString());
				}
				if(row["AuditState"]!=null && row["AuditState"].ToString()!="")
				{
					model.AuditState=int.Parse(row["AuditState"].ToString());
				}
				if(row["AuditUser"]!=null)
				{
					model.AuditUser=row["AuditUser"].ToString();
				}
				if(row["AuditTime"]!=null && row["AuditTime"].ToString()!="")
				{
					model.AuditTime=DateTime.Parse(row["AuditTime"].ToString());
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
			strSql.Append("select ID,CheckUp_PriceItem_Guid,CheckUp_PriceItem_Num,CheckUpGuid,PriceItemGuid,PriceItem_UpPay,PriceItem_RealPrice,PriceItem_User,PriceItem_Time,CheckItemGuidList,CheckUpAssess,CheckUpConclusion,ChekUpUser,ChekUpTime,AuditState,AuditUser,AuditTime ");
			strSql.Append(" FROM PE_CheckUp_PriceItem ");
			// strWhere is added verbatim after " where ", so it must be non-null text of SQL
			// conditions. A blank value returns the whole table.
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
			// Top of 0 or less returns all matching rows instead of a limited set.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,CheckUp_PriceItem_Guid,CheckUp_PriceItem_Num,CheckUpGuid,PriceItemGuid,PriceItem_UpPay,PriceItem_RealPrice,PriceItem_User,PriceItem_Time,CheckItemGuidList,CheckUpAssess,CheckUpConclusion,ChekUpUser,ChekUpTime,AuditState,AuditUser,AuditTime ");
			strSql.Append(" FROM PE_CheckUp_PriceItem ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is always added, so filedOrder must be a non-empty column list.
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) counts every row that matches the optional filter.
			strSql.Append("select count(1) FROM PE_CheckUp_PriceItem ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			object obj = Helper_SQL.GetSingle(strSql.ToString());
			// A null scalar is reported as 0.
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
			// strSelect, strWhere and orderby must not be null because each is trimmed. A blank
			// strSelect falls back to "*", and blank strWhere or orderby add nothing.
			if(string.IsNullOrEmpty(strSelect.Trim()))
			{
				strSelect="*";
			}
			if(!string.IsNullOrEmpty(strWhere.Trim()))
			{
				// The keyword is prefixed with a space so the fragment can be glued straight after
				// the table name in the subqueries.
				strWhere=" Where "+strWhere;
			}
			if(!string.IsNullOrEmpty(orderby.Trim()))
			{
				orderby=" Order By "+orderby; 
			}
			// startIndex and endIndex are 1-based and inclusive, so startIndex is lowered by one
			// to count the rows to skip. For startIndex=11 and endIndex=20, rows inside the first
			// 10 IDs are excluded, rows inside the first 20 are kept, and rows 11 to 20 come back.
			// startIndex=1 gives Top 0, which excludes nothing.
			startIndex--;
			StringBuilder strSql=new StringBuilder();
			// The filter and ordering are applied only inside the two TOP subqueries, which use
			// the same text so both rank rows the same way. The outer query narrows by ID
			// membership and then sorts the page with the same orderby.
			strSql.Append("SELECT "+strSelect+" FROM PE_CheckUp_PriceItem Where ID Not IN ");
			strSql.Append("(Select Top "+startIndex+" ID From PE_CheckUp_PriceItem"+strWhere+orderby+")");
			strSql.Append(" And ID In ");
			strSql.Append("(Select Top "+endIndex+" ID From PE_CheckUp_PriceItem"+strWhere+orderby+")");
			strSql.Append(orderby);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 得到一个对象实体(按CheckUp_PriceItem_Guid)
		/// </summary>
		public miraTor.Model.Model_PE_CheckUp_PriceItem GetModel(Guid CheckUp_PriceItem_Guid)
		{
			
			StringBuilder strSql=new StringBuilder();
			// The row is matched on CheckUp_PriceItem_Guid instead of ID. If several rows share
			// that Guid, top 1 takes whichever the server returns first.
			strSql.Append("select  top 1 ID,CheckUp_PriceItem_Guid,CheckUp_PriceItem_Num,CheckUpGuid,PriceItemGuid,PriceItem_UpPay,PriceItem_RealPrice,PriceItem_User,PriceItem_Time,CheckItemGuidList,CheckUpAssess,CheckUpConclusion,ChekUpUser,ChekUpTime,AuditState,AuditUser,AuditTime from PE_CheckUp_PriceItem ");
			strSql.Append(" where CheckUp_PriceItem_Guid=@CheckUp_PriceItem_Guid");
			SqlParameter[] parameters = {
					new SqlParameter("@CheckUp_PriceItem_Guid", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = CheckUp_PriceItem_Guid;

			miraTor.Model.Model_PE_CheckUp_PriceItem model=new miraTor.Model.Model_PE_CheckUp_PriceItem();
			DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
			// Returns null when no row carries the Guid.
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
		/// 更新检查与审核信息(小结、评估、检查人、审核人)
		/// </summary>
		public bool UpdateX(miraTor.Model.Model_PE_CheckUp_PriceItem model)
		{
			// Only the assessment, conclusion, check user and time, and audit state, user and time
			// are written. Price, sequence and link columns stay as stored.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update PE_CheckUp_PriceItem set ");
			strSql.Append("CheckUpAssess=@CheckUpAssess,");
			strSql.Append("CheckUpConclusion=@CheckUpConclusion,");
			strSql.Append("ChekUpUser=@ChekUpUser,");
			strSql.Append("ChekUpTime=@ChekUpTime,");
			strSql.Append("AuditState=@AuditState,");
			strSql.Append("AuditUser=@AuditUser,");
			strSql.Append("AuditTime=@AuditTime");
			// Every row carrying this CheckUp_PriceItem_Guid is updated, and the result is true if
			// any row changed.
			strSql.Append(" where CheckUp_PriceItem_Guid=@CheckUp_PriceItem_Guid");
			SqlParameter[] parameters = {
					new SqlParameter("@CheckUpAssess", SqlDbType.Int,4),
					new SqlParameter("@CheckUpConclusion", SqlDbType.NVarChar,-1),
					new SqlParameter("@ChekUpUser", SqlDbType.NVarChar,20),
					new SqlParameter("@ChekUpTime", SqlDbType.DateTime),
					new SqlParameter("@AuditState", SqlDbType.Int,4),
					new SqlParameter("@AuditUser", SqlDbType.NVarChar,20),
					new SqlParameter("@AuditTime", SqlDbType.DateTime),
					new SqlParameter("@CheckUp_PriceItem_Guid", SqlDbType.UniqueIdentifier,16)};
			parameters[0].Value = model.CheckUpAssess;
			parameters[1].Value = model.CheckUpConclusion;
			parameters[2].Value = model.ChekUpUser;
			parameters[3].Value = model.ChekUpTime;
			parameters[4].Value = model.AuditState;
			parameters[5].Value = model.AuditUser;
			parameters[6].Value = model.AuditTime;
			parameters[7].Value = model.CheckUp_PriceItem_Guid;

			int rows=Helper_SQL.ExecuteSql(strSql.ToString(),parameters);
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
		/// 得到下一个尚未检查的项目组名称(按项目序号; notAlertPriceList为不提示的PriceItemGuid列表 'g1','g2')
		/// </summary>
		public string GetNextPriceItemGuid(Guid CheckUpGuid, string notAlertPriceList)
		{
			// Returns PriceItemName from PE_Dict_PriceItem, not a Guid, and returns "" when
			// nothing matches.
			string result = "";
			List<SqlParameter> parameterList = new List<SqlParameter>();
			SqlParameter guidParameter = new SqlParameter("@CheckUpGuid", SqlDbType.UniqueIdentifier,16);
			guidParameter.Value = CheckUpGuid;
			parameterList.Add(guidParameter);
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  top 1 B.PriceItemName from PE_CheckUp_PriceItem A,PE_Dict_PriceItem B ");
			// An item counts as unchecked only when ChekUpUser equals ''. A NULL ChekUpUser does
			// not match that test.
			strSql.Append(" where A.PriceItemGuid=B.PriceItemGuid And A.CheckUpGuid=@CheckUpGuid And A.ChekUpUser=''");
			List<string> guidNames = new List<string>();
			// A null list is treated as empty. Each comma-separated part has spaces and single
			// quotes stripped, is parsed as a Guid, and is silently skipped if it does not parse,
			// so "'a','b'" with two valid Guids yields two parameters.
			foreach (string guidPart in (notAlertPriceList ?? "").Split(','))
			{
				Guid itemGuid;
				if (Guid.TryParse(guidPart.Trim().Trim('\'').Trim(), out itemGuid))
				{
					// Names are numbered by how many Guids were already accepted, so they stay
					// unique and consecutive (@Guid0, @Guid1...) even when some parts are skipped.
					string guidName = "@Guid" + guidNames.Count;
					SqlParameter itemParameter = new SqlParameter(guidName, SqlDbType.UniqueIdentifier,16);
					itemParameter.Value = itemGuid;
					guidNames.Add(guidName);
					parameterList.Add(itemParameter);
				}
			}
			// The NOT IN clause is added only when at least one Guid parsed, because an empty "Not
			// In ()" would not parse.
			if (guidNames.Count > 0)
			{
				strSql.Append(" And A.PriceItemGuid Not In (" + string.Join(",", guidNames.ToArray()) + ")");
			}
			// Sorting by item number, with ID breaking ties, makes top 1 the lowest-numbered
			// unchecked item.
			strSql.Append(" order by A.CheckUp_PriceItem_Num Asc,A.ID Asc");

			// The reader is read at most once and closed before returning.
			SqlDataReader dr = Helper_SQL.ExecuteReader(strSql.ToString(), parameterList.ToArray());
			if (dr.Read())
			{
				// The first column of the single row is the item name; a DBNull name becomes "".
				result = dr[0].ToString();
			}
			dr.Close();
			return result;
		}
		/// <summary>
		/// 得到体检完成时间(最后一个项目组的检查时间; 没有时为null)
		/// </summary>
		public DateTime? GetChekUpTime(Guid CheckUpGuid)
		{
			StringBuilder strSql = new StringBuilder();
			// max() returns the latest check time among this checkup's rows and ignores NULL
			// ChekUpTime values.
			strSql.Append("select max(ChekUpTime) from PE_CheckUp_PriceItem ");
			strSql.Append(" where CheckUpGuid=@CheckUpGuid");
			SqlParameter[] parameters = {
					new SqlParameter("@CheckUpGuid", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = CheckUpGuid;

			object obj = Helper_SQL.GetSingle(strSql.ToString(), parameters);
			// A null scalar from GetSingle is passed on as null; any other value is converted to
			// DateTime.
			if (obj == null)
			{
				return null;
			}
			else
			{
				return Convert.ToDateTime(obj);
			}
		}
		#endregion  ExtensionMethod
	}
}
