/*
 * Reads and writes rows of the PE_CheckUp_CheckItem table for the Model_PE_CheckUp_CheckItem type,
 * building each SQL statement in a StringBuilder and handing it to Helper_SQL to run. Single-row
 * methods bind values through typed SqlParameter arrays keyed on the integer ID or the row GUID,
 * while the list, count and paging methods splice caller-supplied text into the statement. Both
 * GetModel overloads pass their first result row through DataRowToModel, so that one method
 * decides how every column maps back onto the model. The class has no fields and keeps no state
 * between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using miraTor.Helper;
using miraTor.Model;
namespace miraTor.DAL
{
    /// <summary>
	/// 数据访问类:DAL_PE_CheckUp_CheckItem
	/// </summary>
	public class DAL_PE_CheckUp_CheckItem
	{
		public DAL_PE_CheckUp_CheckItem()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			// Counts the rows that match the integer key; turning that count into a boolean is
			// left to Helper_SQL.Exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from PE_CheckUp_CheckItem");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			return Helper_SQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(miraTor.Model.Model_PE_CheckUp_CheckItem model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into PE_CheckUp_CheckItem(");
			strSql.Append("CheckUp_CheckItem_Guid,CheckUp_CheckItem_Num,CheckUpGuid,CheckUp_PriceItem_Guid,CheckItemGuid,CheckItemResult,CheckItemNormal)");
			strSql.Append(" values (");
			strSql.Append("@CheckUp_CheckItem_Guid,@CheckUp_CheckItem_Num,@CheckUpGuid,@CheckUp_PriceItem_Guid,@CheckItemGuid,@CheckItemResult,@CheckItemNormal)");
			// The appended select @@IDENTITY runs in the same batch, so the single value that
			// comes back is the identity ID generated for the new row, not the GUID supplied in
			// the model.
			strSql.Append(";select @@IDENTITY");
			// CheckItemResult is declared NVarChar with size 2000, so SqlClient sends at most 2000
			// characters of that string.
			SqlParameter[] parameters = {
					new SqlParameter("@CheckUp_CheckItem_Guid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUp_CheckItem_Num", SqlDbType.SmallInt,2),
					new SqlParameter("@CheckUpGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUp_PriceItem_Guid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckItemGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckItemResult", SqlDbType.NVarChar,2000),
					new SqlParameter("@CheckItemNormal", SqlDbType.SmallInt,2)};
			// Each index must match the declaration order of the array above: 0 is
			// CheckUp_CheckItem_Guid and 6 is CheckItemNormal.
			parameters[0].Value = model.CheckUp_CheckItem_Guid;
			parameters[1].Value = model.CheckUp_CheckItem_Num;
			parameters[2].Value = model.CheckUpGuid;
			parameters[3].Value = model.CheckUp_PriceItem_Guid;
			parameters[4].Value = model.CheckItemGuid;
			parameters[5].Value = model.CheckItemResult;
			parameters[6].Value = model.CheckItemNormal;

			// @@IDENTITY comes back as a numeric object, hence Convert.ToInt32; a null result is
			// reported as 0.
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
		public bool Update(miraTor.Model.Model_PE_CheckUp_CheckItem model)
		{
			// Every column except ID is overwritten from the model, including
			// CheckUp_CheckItem_Guid, so the model must carry the current values of all fields,
			// not only the changed ones.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update PE_CheckUp_CheckItem set ");
			strSql.Append("CheckUp_CheckItem_Guid=@CheckUp_CheckItem_Guid,");
			strSql.Append("CheckUp_CheckItem_Num=@CheckUp_CheckItem_Num,");
			strSql.Append("CheckUpGuid=@CheckUpGuid,");
			strSql.Append("CheckUp_PriceItem_Guid=@CheckUp_PriceItem_Guid,");
			strSql.Append("CheckItemGuid=@CheckItemGuid,");
			strSql.Append("CheckItemResult=@CheckItemResult,");
			strSql.Append("CheckItemNormal=@CheckItemNormal");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@CheckUp_CheckItem_Guid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUp_CheckItem_Num", SqlDbType.SmallInt,2),
					new SqlParameter("@CheckUpGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUp_PriceItem_Guid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckItemGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckItemResult", SqlDbType.NVarChar,2000),
					new SqlParameter("@CheckItemNormal", SqlDbType.SmallInt,2),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.CheckUp_CheckItem_Guid;
			parameters[1].Value = model.CheckUp_CheckItem_Num;
			parameters[2].Value = model.CheckUpGuid;
			parameters[3].Value = model.CheckUp_PriceItem_Guid;
			parameters[4].Value = model.CheckItemGuid;
			parameters[5].Value = model.CheckItemResult;
			parameters[6].Value = model.CheckItemNormal;
			// ID is last in the array and only selects the row; its own value is never changed.
			parameters[7].Value = model.ID;

			int rows=Helper_SQL.ExecuteSql(strSql.ToString(),parameters);
			// True when at least one row matched ID; an ID with no row gives false rather than an
			// exception.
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PE_CheckUp_CheckItem ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			// A second Delete of the same ID finds no row and returns false.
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			// Each comma-separated piece is trimmed, parsed as an int and written back from the
			// parsed value, so only integers and commas reach the IN list; for example " 3, 7 "
			// becomes "3,7".
			StringBuilder idSafe=new StringBuilder();
			foreach (string idItem in (IDlist ?? "").Split(','))
			{
				int id;
				// One bad piece aborts the whole call before any SQL runs: "3,,7" or "3,x" returns
				// false, and a null or empty IDlist splits into a single empty piece and also
				// returns false.
				if (!int.TryParse(idItem.Trim(), out id))
				{
					return false;
				}
				if (idSafe.Length > 0)
				{
					idSafe.Append(",");
				}
				idSafe.Append(id);
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PE_CheckUp_CheckItem ");
			strSql.Append(" where ID in ("+idSafe.ToString() + ")  ");
			// True if any listed ID existed; IDs with no row are passed over, so "3,999" reports
			// true after deleting only row 3.
			int rows=Helper_SQL.ExecuteSql(strSql.ToString());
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
		public miraTor.Model.Model_PE_CheckUp_CheckItem GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 with where ID=@ID fetches at most one row; a match is mapped through
			// DataRowToModel and a miss returns null.
			strSql.Append("select  top 1 ID,CheckUp_CheckItem_Guid,CheckUp_CheckItem_Num,CheckUpGuid,CheckUp_PriceItem_Guid,CheckItemGuid,CheckItemResult,CheckItemNormal from PE_CheckUp_CheckItem ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			miraTor.Model.Model_PE_CheckUp_CheckItem model=new miraTor.Model.Model_PE_CheckUp_CheckItem();
			DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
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
		public miraTor.Model.Model_PE_CheckUp_CheckItem DataRowToModel(DataRow row)
		{
			// A null row yields a model with every property left at its default instead of null.
			miraTor.Model.Model_PE_CheckUp_CheckItem model=new miraTor.Model.Model_PE_CheckUp_CheckItem();
			if (row != null)
			{
				// A database NULL arrives as DBNull, whose ToString is empty, so this test leaves
				// the property at its default instead of letting int.Parse or new Guid throw; each
				// row[...] lookup throws if the column is missing, so the row must carry all eight
				// columns.
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["CheckUp_CheckItem_Guid"]!=null && row["CheckUp_CheckItem_Guid"].ToString()!="")
				{
					model.CheckUp_CheckItem_Guid= new Guid(row["CheckUp_CheckItem_Guid"].ToString());
				}
				if(row["CheckUp_CheckItem_Num"]!=null && row["CheckUp_CheckItem_Num"].ToString()!="")
				{
					// The SmallInt column is read back through its string form and parsed as int.
					model.CheckUp_CheckItem_Num=int.Parse(row["CheckUp_CheckItem_Num"].ToString());
				}
				if(row["CheckUpGuid"]!=null && row["CheckUpGuid"].ToString()!="")
				{
					model.CheckUpGuid= new Guid(row["CheckUpGuid"].ToString());
				}
				if(row["CheckUp_PriceItem_Guid"]!=null && row["CheckUp_PriceItem_Guid"].ToString()!="")
				{
					model.CheckUp_PriceItem_Guid= new Guid(row["CheckUp_PriceItem_Guid"].ToString());
				}
				if(row["CheckItemGuid"]!=null && row["CheckItemGuid"].ToString()!="")
				{
					model.CheckItemGuid= new Guid(row["CheckItemGuid"].ToString());
				}
				// String columns are tested only for null, so a database NULL becomes an empty
				// string on the model, not null.
				if(row["CheckItemResult"]!=null)
				{
					model.CheckItemResult=row["CheckItemResult"].ToString();
				}
				if(row["CheckItemNormal"]!=null && row["CheckItemNormal"].ToString()!="")
				{
					model.CheckItemNormal=int.Parse(row["CheckItemNormal"].ToString());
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
			strSql.Append("select ID,CheckUp_CheckItem_Guid,CheckUp_CheckItem_Num,CheckUpGuid,CheckUp_PriceItem_Guid,CheckItemGuid,CheckItemResult,CheckItemNormal ");
			strSql.Append(" FROM PE_CheckUp_CheckItem ");
			// strWhere is appended after where exactly as given, so it must be a complete SQL
			// predicate such as ID > 10; a blank string returns the whole table and a null string
			// throws from Trim.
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
			// A Top of zero or less drops the top clause and returns every matching row.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,CheckUp_CheckItem_Guid,CheckUp_CheckItem_Num,CheckUpGuid,CheckUp_PriceItem_Guid,CheckItemGuid,CheckItemResult,CheckItemNormal ");
			strSql.Append(" FROM PE_CheckUp_CheckItem ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is appended unconditionally, so it must name at least one column; an
			// empty value leaves a bare order by in the statement.
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM PE_CheckUp_CheckItem ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Same where handling as GetList; a null scalar is reported as 0.
			object obj = Helper_SQL.GetSingle(strSql.ToString());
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
		public DataSet GetListByPage(string strSelect,string strWhere, string orderby, int startIndex, int endIndex)
		{

            // Null strSelect, strWhere or orderby throws from Trim; a blank strSelect selects
            // every column.
            if (string.IsNullOrEmpty(strSelect.Trim()))
            {
                strSelect = "*";
            }
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strWhere = " Where " + strWhere;
            }
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                orderby = " Order By " + orderby;
            }

            // startIndex and endIndex are 1-based and inclusive, so the decrement turns the first
            // subquery into the rows before the page. Example: startIndex 11 and endIndex 20 give
            // Top 10 excluded and Top 20 included, returning rows 11 to 20; startIndex 1 gives Top
            // 0, which excludes nothing.
            startIndex--;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT " + strSelect + " FROM PE_CheckUp_CheckItem Where ID Not IN ");
            // Both subqueries and the outer query share the same where and order by, so the two
            // Top sets line up only when orderby fixes the row order.
            strSql.Append("(Select Top " + startIndex + " ID From PE_CheckUp_CheckItem" + strWhere + orderby + ")");
            strSql.Append(" And ID In ");
            strSql.Append("(Select Top " + endIndex + " ID From PE_CheckUp_CheckItem" + strWhere + orderby + ")");
            strSql.Append(orderby);
            return Helper_SQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 得到一个对象实体(根据GUID)
		/// </summary>
		public miraTor.Model.Model_PE_CheckUp_CheckItem GetModel(Guid CheckUp_CheckItem_Guid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,CheckUp_CheckItem_Guid,CheckUp_CheckItem_Num,CheckUpGuid,CheckUp_PriceItem_Guid,CheckItemGuid,CheckItemResult,CheckItemNormal from PE_CheckUp_CheckItem ");
			// Looks up by CheckUp_CheckItem_Guid instead of ID, with the same null-on-miss result
			// and the same DataRowToModel mapping as GetModel(int).
			strSql.Append(" where CheckUp_CheckItem_Guid=@CheckUp_CheckItem_Guid");
			SqlParameter[] parameters = {
					new SqlParameter("@CheckUp_CheckItem_Guid", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = CheckUp_CheckItem_Guid;

			miraTor.Model.Model_PE_CheckUp_CheckItem model=new miraTor.Model.Model_PE_CheckUp_CheckItem();
			DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}


		#endregion  BasicMethod
	}
}
