/*
 * Reads and writes rows of the PE_Dict_Combo table through Helper_SQL, converting between result
 * rows and Model_PE_Dict_Combo objects. Insert and update bind eleven typed column parameters,
 * whose array positions must stay aligned with the column lists in the SQL text and with the
 * assignments that follow. Rows can be fetched by integer ID or by ComboGuid, and both lookups
 * hand the first returned row to DataRowToModel. List, count and paging queries append caller text
 * for filtering and ordering, and the class keeps no state between calls.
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

	public class DAL_PE_Dict_Combo
	{
		public DAL_PE_Dict_Combo()
		{
		}

		public bool Exists(int ID)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("select count(1) from PE_Dict_Combo");
			stringLog.Append(" where ID=@ID");
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@ID", SqlDbType.Int, 4)
			};

			parameters[0].Value = ID;

			return Helper_SQL.Exists(stringLog.ToString(), parameters);
		}

		public int Add(Model_PE_Dict_Combo model)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("insert into PE_Dict_Combo(");
			stringLog.Append("ComboGuid,ComboMedicalClass,ComboType,ComboName,ComboApplySex,ComboApplyMarriage,ComboMoneyMode,ComboMoney,ComboPriceItemList,OrderNum,Display)");
			stringLog.Append(" values (");
			stringLog.Append("@ComboGuid,@ComboMedicalClass,@ComboType,@ComboName,@ComboApplySex,@ComboApplyMarriage,@ComboMoneyMode,@ComboMoney,@ComboPriceItemList,@OrderNum,@Display)");
			stringLog.Append(";select @@IDENTITY");
			// ComboPriceItemList is declared with size -1, which ADO.NET maps to nvarchar(max), so
			// its text has no length cap here, unlike ComboName at 200 characters.
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@ComboGuid", SqlDbType.UniqueIdentifier, 16),
				new SqlParameter("@ComboMedicalClass", SqlDbType.Int, 4),
				new SqlParameter("@ComboType", SqlDbType.Int, 4),
				new SqlParameter("@ComboName", SqlDbType.NVarChar, 200),
				new SqlParameter("@ComboApplySex", SqlDbType.Int, 4),
				new SqlParameter("@ComboApplyMarriage", SqlDbType.Int, 4),
				new SqlParameter("@ComboMoneyMode", SqlDbType.SmallInt, 2),
				new SqlParameter("@ComboMoney", SqlDbType.Money, 8),
				new SqlParameter("@ComboPriceItemList", SqlDbType.NVarChar, -1),
				new SqlParameter("@OrderNum", SqlDbType.Int, 4),
				new SqlParameter("@Display", SqlDbType.SmallInt, 2)
			};

			// Each index must match the parameter declared at that position. Adding a column means
			// extending the column list, the value list, the array and these assignments together.
			parameters[0].Value = model.ComboGuid;
			parameters[1].Value = model.ComboMedicalClass;
			parameters[2].Value = model.ComboType;
			parameters[3].Value = model.ComboName;
			parameters[4].Value = model.ComboApplySex;
			parameters[5].Value = model.ComboApplyMarriage;
			parameters[6].Value = model.ComboMoneyMode;
			parameters[7].Value = model.ComboMoney;
			parameters[8].Value = model.ComboPriceItemList;
			parameters[9].Value = model.OrderNum;
			parameters[10].Value = model.Display;

			object single = Helper_SQL.GetSingle(stringLog.ToString(), parameters);
			if (single == null)
			{
				return 0;
			}
			return Convert.ToInt32(single);
		}

		/// <summary>
		/// Rewrites all eleven data columns, ComboGuid included, for the row whose ID is model.ID,
		/// which is bound last at index 11. Returns true when a row matched, even if its values
		/// were already equal, since SQL Server counts matched rows as affected.
		/// </summary>
		public bool Update(Model_PE_Dict_Combo model)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("update PE_Dict_Combo set ");
			stringLog.Append("ComboGuid=@ComboGuid,");
			stringLog.Append("ComboMedicalClass=@ComboMedicalClass,");
			stringLog.Append("ComboType=@ComboType,");
			stringLog.Append("ComboName=@ComboName,");
			stringLog.Append("ComboApplySex=@ComboApplySex,");
			stringLog.Append("ComboApplyMarriage=@ComboApplyMarriage,");
			stringLog.Append("ComboMoneyMode=@ComboMoneyMode,");
			stringLog.Append("ComboMoney=@ComboMoney,");
			stringLog.Append("ComboPriceItemList=@ComboPriceItemList,");
			stringLog.Append("OrderNum=@OrderNum,");
			stringLog.Append("Display=@Display");
			stringLog.Append(" where ID=@ID");
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@ComboGuid", SqlDbType.UniqueIdentifier, 16),
				new SqlParameter("@ComboMedicalClass", SqlDbType.Int, 4),
				new SqlParameter("@ComboType", SqlDbType.Int, 4),
				new SqlParameter("@ComboName", SqlDbType.NVarChar, 200),
				new SqlParameter("@ComboApplySex", SqlDbType.Int, 4),
				new SqlParameter("@ComboApplyMarriage", SqlDbType.Int, 4),
				new SqlParameter("@ComboMoneyMode", SqlDbType.SmallInt, 2),
				new SqlParameter("@ComboMoney", SqlDbType.Money, 8),
				new SqlParameter("@ComboPriceItemList", SqlDbType.NVarChar, -1),
				new SqlParameter("@OrderNum", SqlDbType.Int, 4),
				new SqlParameter("@Display", SqlDbType.SmallInt, 2),
				new SqlParameter("@ID", SqlDbType.Int, 4)
			};

			parameters[0].Value = model.ComboGuid;
			parameters[1].Value = model.ComboMedicalClass;
			parameters[2].Value = model.ComboType;
			parameters[3].Value = model.ComboName;
			parameters[4].Value = model.ComboApplySex;
			parameters[5].Value = model.ComboApplyMarriage;
			parameters[6].Value = model.ComboMoneyMode;
			parameters[7].Value = model.ComboMoney;
			parameters[8].Value = model.ComboPriceItemList;
			parameters[9].Value = model.OrderNum;
			parameters[10].Value = model.Display;
			parameters[11].Value = model.ID;

			int rows = Helper_SQL.ExecuteSql(stringLog.ToString(), parameters);
			return rows > 0;
		}

		/// <summary>
		/// Deletes by primary key; a false result means no row had that ID.
		/// </summary>
		public bool Delete(int ID)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("delete from PE_Dict_Combo ");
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
		/// Splits IDlist on commas, trims each piece and keeps only the pieces int.TryParse
		/// accepts. For example, "5,abc, 9" deletes IDs 5 and 9 and silently skips "abc". When
		/// nothing survives, including null or empty input, the method returns false without
		/// touching the database; otherwise it returns true if any listed row existed.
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
			stringLog.Append("delete from PE_Dict_Combo ");
			stringLog.Append(" where ID in (" + string.Join(",", ids) + ")  ");

			int rows = Helper_SQL.ExecuteSql(stringLog.ToString());

			return rows > 0;
		}

		/// <summary>
		/// Uses top 1 and returns null when no row matches. The column list is what DataRowToModel
		/// reads, so removing a column here breaks that conversion.
		/// </summary>
		public Model_PE_Dict_Combo GetModel(int ID)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("select  top 1 ID,ComboGuid,ComboMedicalClass,ComboType,ComboName,ComboApplySex,ComboApplyMarriage,ComboMoneyMode,ComboMoney,ComboPriceItemList,OrderNum,Display from PE_Dict_Combo ");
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
		/// Fills only the fields whose column value prints as non-empty, so NULL columns (DBNull
		/// prints as "") keep the model's defaults, while ComboName and ComboPriceItemList become
		/// "" instead. ComboMoney is read with decimal.Parse on the column's string form. Display
		/// and ComboMoneyMode are bound as smallint but parsed as int. A null row returns an
		/// all-default model, and a row lacking any of the twelve columns throws from the indexer.
		/// </summary>
		public Model_PE_Dict_Combo DataRowToModel(DataRow row)
		{
			Model_PE_Dict_Combo model = new Model_PE_Dict_Combo();

			if (row != null)
			{
				if (row["ID"] != null && row["ID"].ToString() != "")
				{
					model.ID = int.Parse(row["ID"].ToString());
				}
				if (row["ComboGuid"] != null && row["ComboGuid"].ToString() != "")
				{
					model.ComboGuid = new Guid(row["ComboGuid"].ToString());
				}
				if (row["ComboMedicalClass"] != null && row["ComboMedicalClass"].ToString() != "")
				{
					model.ComboMedicalClass = int.Parse(row["ComboMedicalClass"].ToString());
				}
				if (row["ComboType"] != null && row["ComboType"].ToString() != "")
				{
					model.ComboType = int.Parse(row["ComboType"].ToString());
				}
				if (row["ComboName"] != null)
				{
					model.ComboName = row["ComboName"].ToString();
				}
				if (row["ComboApplySex"] != null && row["ComboApplySex"].ToString() != "")
				{
					model.ComboApplySex = int.Parse(row["ComboApplySex"].ToString());
				}
				if (row["ComboApplyMarriage"] != null && row["ComboApplyMarriage"].ToString() != "")
				{
					model.ComboApplyMarriage = int.Parse(row["ComboApplyMarriage"].ToString());
				}
				if (row["ComboMoneyMode"] != null && row["ComboMoneyMode"].ToString() != "")
				{
					model.ComboMoneyMode = int.Parse(row["ComboMoneyMode"].ToString());
				}
				if (row["ComboMoney"] != null && row["ComboMoney"].ToString() != "")
				{
					model.ComboMoney = decimal.Parse(row["ComboMoney"].ToString());
				}
				if (row["ComboPriceItemList"] != null)
				{
					model.ComboPriceItemList = row["ComboPriceItemList"].ToString();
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
		/// Returns all twelve columns with no ordering. A blank strWhere returns every row, and a
		/// null strWhere throws on Trim.
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("select ID,ComboGuid,ComboMedicalClass,ComboType,ComboName,ComboApplySex,ComboApplyMarriage,ComboMoneyMode,ComboMoney,ComboPriceItemList,OrderNum,Display ");
			stringLog.Append(" FROM PE_Dict_Combo ");
			if (strWhere.Trim() != "")
			{
				stringLog.Append(" where " + strWhere);
			}
			return Helper_SQL.Query(stringLog.ToString());
		}

		/// <summary>
		/// A positive Top limits the result to that many rows, and zero or a negative value returns
		/// all rows. The order clause is always emitted, so filedOrder cannot be blank.
		/// </summary>
		public DataSet GetList(int Top, string strWhere, string filedOrder)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("select ");
			if (Top > 0)
			{
				stringLog.Append(" top " + Top.ToString());
			}
			stringLog.Append(" ID,ComboGuid,ComboMedicalClass,ComboType,ComboName,ComboApplySex,ComboApplyMarriage,ComboMoneyMode,ComboMoney,ComboPriceItemList,OrderNum,Display ");
			stringLog.Append(" FROM PE_Dict_Combo ");
			if (strWhere.Trim() != "")
			{
				stringLog.Append(" where " + strWhere);
			}
			stringLog.Append(" order by " + filedOrder);
			return Helper_SQL.Query(stringLog.ToString());
		}

		/// <summary>
		/// Counts the rows that match strWhere, yielding 0 when GetSingle returns null.
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("select count(1) FROM PE_Dict_Combo ");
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
		/// Pages by ID sets: the outer query keeps the IDs among the first endIndex rows under
		/// strWhere and orderby, but not among the first startIndex-1. For example, startIndex 21
		/// and endIndex 30 become Top 20 and Top 30, returning rows 21 to 30. strSelect falls back
		/// to "*" when blank, and none of the three strings may be null because each is trimmed.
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
			// Turns the 1-based first wanted position into the count of rows to skip.
			startIndex--;
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("SELECT " + strSelect + " FROM PE_Dict_Combo Where ID Not IN ");
			stringLog.Append("(Select Top " + startIndex + " ID From PE_Dict_Combo" + strWhere + orderby + ")");
			stringLog.Append(" And ID In ");
			stringLog.Append("(Select Top " + endIndex + " ID From PE_Dict_Combo" + strWhere + orderby + ")");
			stringLog.Append(orderby);
			return Helper_SQL.Query(stringLog.ToString());
		}

		/// <summary>
		/// Looks up a combo by ComboGuid instead of ID and returns null when none match. With top 1
		/// and no order by, the row returned is not fixed if several rows share the same Guid.
		/// </summary>
		public Model_PE_Dict_Combo GetModel(Guid ComboGuid)
		{
			StringBuilder stringLog = new StringBuilder();
			stringLog.Append("select  top 1 ID,ComboGuid,ComboMedicalClass,ComboType,ComboName,ComboApplySex,ComboApplyMarriage,ComboMoneyMode,ComboMoney,ComboPriceItemList,OrderNum,Display from PE_Dict_Combo ");
			stringLog.Append(" where ComboGuid=@ComboGuid");
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@ComboGuid", SqlDbType.UniqueIdentifier, 16)
			};

			parameters[0].Value = ComboGuid;

			DataSet dataSet = Helper_SQL.Query(stringLog.ToString(), parameters);

			if (dataSet.Tables[0].Rows.Count > 0)
			{
				return this.DataRowToModel(dataSet.Tables[0].Rows[0]);
			}

			return null;
		}
	}
}
