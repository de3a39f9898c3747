/*
 * Maps rows of the PE_Dict_CheckItemAuxiliary table to and from Model_PE_Dict_CheckItemAuxiliary
 * objects, sending every statement through Helper_SQL. Single-row operations bind typed
 * SqlParameters keyed on the integer ID. List, count and paging queries splice caller-supplied
 * filter and order text straight into the SQL. Reads go through GetModel or the list queries, and
 * DataRowToModel turns a result row into a model. The class holds no state, so its methods may be
 * called in any order.
 */
namespace miraTor.DAL
{
	using miraTor.Helper;
	using miraTor.Model;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Text;

	public class DAL_PE_Dict_CheckItemAuxiliary
	{
		public DAL_PE_Dict_CheckItemAuxiliary()
		{
		}

		public bool Exists(int ID)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("select count(1) from PE_Dict_CheckItemAuxiliary");
			stringLog.Append(" where ID=@ID");
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@ID", SqlDbType.Int, 4)
			};

			parameters[0].Value = ID;

			return Helper_SQL.Exists(stringLog.ToString(), parameters);
		}

		public int Add(Model_PE_Dict_CheckItemAuxiliary model)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("insert into PE_Dict_CheckItemAuxiliary(");
			stringLog.Append("DepartmentID,CheckItemGuid,AuxiliaryContents,OrderNum,Display)");
			stringLog.Append(" values (");
			stringLog.Append("@DepartmentID,@CheckItemGuid,@AuxiliaryContents,@OrderNum,@Display)");
			stringLog.Append(";select @@IDENTITY");
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@DepartmentID", SqlDbType.Int, 4),
				new SqlParameter("@CheckItemGuid", SqlDbType.UniqueIdentifier, 16),
				new SqlParameter("@AuxiliaryContents", SqlDbType.NVarChar, 1000),
				new SqlParameter("@OrderNum", SqlDbType.Int, 4),
				new SqlParameter("@Display", SqlDbType.SmallInt, 2)
			};

			parameters[0].Value = model.DepartmentID;
			parameters[1].Value = model.CheckItemGuid;
			parameters[2].Value = model.AuxiliaryContents;
			parameters[3].Value = model.OrderNum;
			parameters[4].Value = model.Display;

			object single = Helper_SQL.GetSingle(stringLog.ToString(), parameters);
			if (single == null)
			{
				return 0;
			}
			return Convert.ToInt32(single);
		}

		/// <summary>
		/// Overwrites every column of the row whose ID equals model.ID, so a partly filled model
		/// writes its default values into the columns it leaves unset. Returns true when at least
		/// one row was affected, and false when no row had that ID.
		/// </summary>
		public bool Update(Model_PE_Dict_CheckItemAuxiliary model)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("update PE_Dict_CheckItemAuxiliary set ");
			stringLog.Append("DepartmentID=@DepartmentID,");
			stringLog.Append("CheckItemGuid=@CheckItemGuid,");
			stringLog.Append("AuxiliaryContents=@AuxiliaryContents,");
			stringLog.Append("OrderNum=@OrderNum,");
			stringLog.Append("Display=@Display");
			stringLog.Append(" where ID=@ID");
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@DepartmentID", SqlDbType.Int, 4),
				new SqlParameter("@CheckItemGuid", SqlDbType.UniqueIdentifier, 16),
				new SqlParameter("@AuxiliaryContents", SqlDbType.NVarChar, 1000),
				new SqlParameter("@OrderNum", SqlDbType.Int, 4),
				new SqlParameter("@Display", SqlDbType.SmallInt, 2),
				new SqlParameter("@ID", SqlDbType.Int, 4)
			};

			parameters[0].Value = model.DepartmentID;
			parameters[1].Value = model.CheckItemGuid;
			parameters[2].Value = model.AuxiliaryContents;
			parameters[3].Value = model.OrderNum;
			parameters[4].Value = model.Display;
			parameters[5].Value = model.ID;

			int rows = Helper_SQL.ExecuteSql(stringLog.ToString(), parameters);
			return rows > 0;
		}

		public bool Delete(int ID)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("delete from PE_Dict_CheckItemAuxiliary ");
			stringLog.Append(" where ID=@ID");
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@ID", SqlDbType.Int, 4)
			};

			parameters[0].Value = ID;

			int rows = Helper_SQL.ExecuteSql(stringLog.ToString(), parameters);

			return rows > 0;
		}

		/// <summary>
		/// Accepts a comma-separated ID list and keeps only the entries that parse as int,
		/// re-rendering each with ToString so only integer text reaches the IN clause. For example,
		/// " 3, x,7" keeps 3 and 7 and runs delete ... where ID in (3,7). Null, empty or
		/// all-invalid input returns false without querying.
		/// </summary>
		public bool DeleteList(string IDlist)
		{
			List<string> ids = new List<string>();
			foreach (string item in (IDlist ?? "").Split(','))
			{
				int id;
				if (int.TryParse(item.Trim(), out id))
				{
					ids.Add(id.ToString());
				}
			}
			if (ids.Count == 0)
			{
				return false;
			}

			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("delete from PE_Dict_CheckItemAuxiliary ");
			stringLog.Append(" where ID in (" + string.Join(",", ids) + ")  ");

			int rows = Helper_SQL.ExecuteSql(stringLog.ToString());

			return rows > 0;
		}

		public Model_PE_Dict_CheckItemAuxiliary GetModel(int ID)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("select  top 1 ID,DepartmentID,CheckItemGuid,AuxiliaryContents,OrderNum,Display from PE_Dict_CheckItemAuxiliary ");
			stringLog.Append(" where ID=@ID");
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@ID", SqlDbType.Int, 4)
			};

			parameters[0].Value = ID;

			DataSet dataSet = Helper_SQL.Query(stringLog.ToString(), parameters);

			if (dataSet.Tables[0].Rows.Count > 0)
			{
				return this.DataRowToModel(dataSet.Tables[0].Rows[0]);
			}

			return null;
		}

		/// <summary>
		/// Builds a model from any row that holds all six columns; a row missing one makes the
		/// indexer throw ArgumentException. A null row yields a model with default values. A DBNull
		/// value prints as "", so numeric and Guid fields keep their defaults for NULL columns,
		/// while AuxiliaryContents becomes "".
		/// </summary>
		public Model_PE_Dict_CheckItemAuxiliary DataRowToModel(DataRow row)
		{
			Model_PE_Dict_CheckItemAuxiliary model = new Model_PE_Dict_CheckItemAuxiliary();

			if (row != null)
			{
				if (row["ID"] != null && row["ID"].ToString() != "")
				{
					model.ID = int.Parse(row["ID"].ToString());
				}
				if (row["DepartmentID"] != null && row["DepartmentID"].ToString() != "")
				{
					model.DepartmentID = int.Parse(row["DepartmentID"].ToString());
				}
				if (row["CheckItemGuid"] != null && row["CheckItemGuid"].ToString() != "")
				{
					model.CheckItemGuid = new Guid(row["CheckItemGuid"].ToString());
				}
				if (row["AuxiliaryContents"] != null)
				{
					model.AuxiliaryContents = row["AuxiliaryContents"].ToString();
				}
				if (row["OrderNum"] != null && row["OrderNum"].ToString() != "")
				{
					model.OrderNum = int.Parse(row["OrderNum"].ToString());
				}
				if (row["Display"] != null && row["Display"].ToString() != "")
				{
					model.Display = int.Parse(row["Display"].ToString());
				}
			}

			return model;
		}

		/// <summary>
		/// strWhere must not be null, because Trim is called on it; blank text omits the where
		/// clause and returns the whole table.
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("select ID,DepartmentID,CheckItemGuid,AuxiliaryContents,OrderNum,Display ");
			stringLog.Append(" FROM PE_Dict_CheckItemAuxiliary ");
			if (strWhere.Trim() != "")
			{
				stringLog.Append(" where " + strWhere);
			}
			return Helper_SQL.Query(stringLog.ToString());
		}

		/// <summary>
		/// A Top of zero or less drops the top clause. filedOrder is appended after "order by"
		/// unconditionally, so it must name at least one column.
		/// </summary>
		public DataSet GetList(int Top, string strWhere, string filedOrder)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("select ");
			if (Top > 0)
			{
				stringLog.Append(" top " + Top.ToString());
			}
			stringLog.Append(" ID,DepartmentID,CheckItemGuid,AuxiliaryContents,OrderNum,Display ");
			stringLog.Append(" FROM PE_Dict_CheckItemAuxiliary ");
			if (strWhere.Trim() != "")
			{
				stringLog.Append(" where " + strWhere);
			}
			stringLog.Append(" order by " + filedOrder);
			return Helper_SQL.Query(stringLog.ToString());
		}

		public int GetRecordCount(string strWhere)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("select count(1) FROM PE_Dict_CheckItemAuxiliary ");
			if (strWhere.Trim() != "")
			{
				stringLog.Append(" where " + strWhere);
			}
			object single = Helper_SQL.GetSingle(stringLog.ToString());
			if (single == null)
			{
				return 0;
			}
			return Convert.ToInt32(single);
		}

		/// <summary>
		/// Returns the rows at 1-based positions startIndex through endIndex by taking the first
		/// endIndex IDs and excluding the first startIndex-1. For example, startIndex 11 and
		/// endIndex 20 keep IDs in the top 20 but not in the top 10, which are rows 11 to 20 of the
		/// chosen order. A startIndex of 1 gives Top 0, which excludes nothing. The same where and
		/// order text drives both subqueries and the outer order, so positions are counted under
		/// orderby.
		/// </summary>
		public DataSet GetListByPage(string strSelect, string strWhere, string orderby, int startIndex, int endIndex)
		{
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
			// The exclusion list must cover only the rows before startIndex, not startIndex
			// itself, hence the decrement.
			startIndex--;
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("SELECT " + strSelect + " FROM PE_Dict_CheckItemAuxiliary Where ID Not IN ");
			stringLog.Append("(Select Top " + startIndex + " ID From PE_Dict_CheckItemAuxiliary" + strWhere + orderby + ")");
			stringLog.Append(" And ID In ");
			stringLog.Append("(Select Top " + endIndex + " ID From PE_Dict_CheckItemAuxiliary" + strWhere + orderby + ")");
			stringLog.Append(orderby);
			return Helper_SQL.Query(stringLog.ToString());
		}
	}
}
