/*
 * Reads and writes rows of the PE_Dict_PriceItem table through Helper_SQL, and converts them to
 * and from Model_PE_Dict_PriceItem. Exists, Add, Update, Delete, both GetModel overloads and the
 * two lookups at the end pass their values through SqlParameter arrays. In those arrays, the
 * position of each parameter must match the index it is assigned at. The list, count and paging
 * methods instead build SQL text out of the strings the caller passes in. Both GetModel overloads
 * hand their first result row to DataRowToModel, so that method's column names must stay in step
 * with their select lists. The class keeps no state between calls, so its methods can be called in
 * any order.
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
	/// 数据访问类:DAL_PE_Dict_PriceItem
	/// </summary>
	public class DAL_PE_Dict_PriceItem
	{
		public DAL_PE_Dict_PriceItem()
		{}
		#region  BasicMethod




		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			// Counts matching rows with count(1); since ID is used as the row key elsewhere in
			// this class, the result is expected to be 0 or 1.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from PE_Dict_PriceItem");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			// Helper_SQL.Exists turns the count into a bool.
			return Helper_SQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(miraTor.Model.Model_PE_Dict_PriceItem model)
		{
			// Inserts every column except ID, then reads back the generated ID in the same batch,
			// so the caller gets the new key without a second round trip.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into PE_Dict_PriceItem(");
			strSql.Append("PriceItemGuid,PriceItemType,PriceItemName,PriceItemDepartment,PriceItemFeatures,PriceItemSpecimen,PriceItemEquipment,PriceItemHint,PriceItem_Cost,PriceItem_Pricing,PriceItem_Costing,PriceItem_CheckItemList,PriceItemDocMode,OrderNum,Display)");
			strSql.Append(" values (");
			strSql.Append("@PriceItemGuid,@PriceItemType,@PriceItemName,@PriceItemDepartment,@PriceItemFeatures,@PriceItemSpecimen,@PriceItemEquipment,@PriceItemHint,@PriceItem_Cost,@PriceItem_Pricing,@PriceItem_Costing,@PriceItem_CheckItemList,@PriceItemDocMode,@OrderNum,@Display)");
			// @@IDENTITY is the last identity value created in the session; it comes back as a
			// numeric value, which is why the result goes through Convert.ToInt32 rather than a
			// cast.
			strSql.Append(";select @@IDENTITY");
			// The order of this array fixes the meaning of parameters[0]..[14] below; inserting a
			// parameter here shifts every later index. Size -1 on an NVarChar parameter means
			// nvarchar(max).
			SqlParameter[] parameters = {
					new SqlParameter("@PriceItemGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PriceItemType", SqlDbType.SmallInt,2),
					new SqlParameter("@PriceItemName", SqlDbType.NVarChar,200),
					new SqlParameter("@PriceItemDepartment", SqlDbType.Int,4),
					new SqlParameter("@PriceItemFeatures", SqlDbType.SmallInt,2),
					new SqlParameter("@PriceItemSpecimen", SqlDbType.Int,4),
					new SqlParameter("@PriceItemEquipment", SqlDbType.Int,4),
					new SqlParameter("@PriceItemHint", SqlDbType.NVarChar,400),
					new SqlParameter("@PriceItem_Cost", SqlDbType.Decimal,9),
					new SqlParameter("@PriceItem_Pricing", SqlDbType.Decimal,9),
					new SqlParameter("@PriceItem_Costing", SqlDbType.Decimal,9),
					new SqlParameter("@PriceItem_CheckItemList", SqlDbType.NVarChar,-1),
					new SqlParameter("@PriceItemDocMode", SqlDbType.Int,4),
					new SqlParameter("@OrderNum", SqlDbType.Int,4),
					new SqlParameter("@Display", SqlDbType.SmallInt,2)};
			parameters[0].Value = model.PriceItemGuid;
			parameters[1].Value = model.PriceItemType;
			parameters[2].Value = model.PriceItemName;
			parameters[3].Value = model.PriceItemDepartment;
			parameters[4].Value = model.PriceItemFeatures;
			parameters[5].Value = model.PriceItemSpecimen;
			parameters[6].Value = model.PriceItemEquipment;
			parameters[7].Value = model.PriceItemHint;
			parameters[8].Value = model.PriceItem_Cost;
			parameters[9].Value = model.PriceItem_Pricing;
			parameters[10].Value = model.PriceItem_Costing;
			parameters[11].Value = model.PriceItem_CheckItemList;
			parameters[12].Value = model.PriceItemDocMode;
			parameters[13].Value = model.OrderNum;
			parameters[14].Value = model.Display;

			// A null result makes Add return 0, which callers can treat as no ID obtained.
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
		public bool Update(miraTor.Model.Model_PE_Dict_PriceItem model)
		{
			// Overwrites every column of the row chosen by model.ID, including PriceItemGuid. Any
			// field the caller left at its default is written as that default, not skipped.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update PE_Dict_PriceItem set ");
			strSql.Append("PriceItemGuid=@PriceItemGuid,");
			strSql.Append("PriceItemType=@PriceItemType,");
			strSql.Append("PriceItemName=@PriceItemName,");
			strSql.Append("PriceItemDepartment=@PriceItemDepartment,");
			strSql.Append("PriceItemFeatures=@PriceItemFeatures,");
			strSql.Append("PriceItemSpecimen=@PriceItemSpecimen,");
			strSql.Append("PriceItemEquipment=@PriceItemEquipment,");
			strSql.Append("PriceItemHint=@PriceItemHint,");
			strSql.Append("PriceItem_Cost=@PriceItem_Cost,");
			strSql.Append("PriceItem_Pricing=@PriceItem_Pricing,");
			strSql.Append("PriceItem_Costing=@PriceItem_Costing,");
			strSql.Append("PriceItem_CheckItemList=@PriceItem_CheckItemList,");
			strSql.Append("PriceItemDocMode=@PriceItemDocMode,");
			strSql.Append("OrderNum=@OrderNum,");
			strSql.Append("Display=@Display");
			strSql.Append(" where ID=@ID");
			// Same layout as in Add, with @ID added last at index 15, so the SET values and the
			// key share one array.
			SqlParameter[] parameters = {
					new SqlParameter("@PriceItemGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PriceItemType", SqlDbType.SmallInt,2),
					new SqlParameter("@PriceItemName", SqlDbType.NVarChar,200),
					new SqlParameter("@PriceItemDepartment", SqlDbType.Int,4),
					new SqlParameter("@PriceItemFeatures", SqlDbType.SmallInt,2),
					new SqlParameter("@PriceItemSpecimen", SqlDbType.Int,4),
					new SqlParameter("@PriceItemEquipment", SqlDbType.Int,4),
					new SqlParameter("@PriceItemHint", SqlDbType.NVarChar,400),
					new SqlParameter("@PriceItem_Cost", SqlDbType.Decimal,9),
					new SqlParameter("@PriceItem_Pricing", SqlDbType.Decimal,9),
					new SqlParameter("@PriceItem_Costing", SqlDbType.Decimal,9),
					new SqlParameter("@PriceItem_CheckItemList", SqlDbType.NVarChar,-1),
					new SqlParameter("@PriceItemDocMode", SqlDbType.Int,4),
					new SqlParameter("@OrderNum", SqlDbType.Int,4),
					new SqlParameter("@Display", SqlDbType.SmallInt,2),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.PriceItemGuid;
			parameters[1].Value = model.PriceItemType;
			parameters[2].Value = model.PriceItemName;
			parameters[3].Value = model.PriceItemDepartment;
			parameters[4].Value = model.PriceItemFeatures;
			parameters[5].Value = model.PriceItemSpecimen;
			parameters[6].Value = model.PriceItemEquipment;
			parameters[7].Value = model.PriceItemHint;
			parameters[8].Value = model.PriceItem_Cost;
			parameters[9].Value = model.PriceItem_Pricing;
			parameters[10].Value = model.PriceItem_Costing;
			parameters[11].Value = model.PriceItem_CheckItemList;
			parameters[12].Value = model.PriceItemDocMode;
			parameters[13].Value = model.OrderNum;
			parameters[14].Value = model.Display;
			parameters[15].Value = model.ID;

			// If no row has model.ID, zero rows are affected and Update returns false; no
			// exception is raised.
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			// Deletes by key; returns false when no row had this ID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PE_Dict_PriceItem ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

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
			// IDlist is placed inside the IN (...) brackets as given, so it must already be a
			// comma-separated list of integer IDs, for example "3,7,12". The result is true if at
			// least one row was removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PE_Dict_PriceItem ");
			strSql.Append(" where ID in ("+IDlist + ")  ");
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
		public Model_PE_Dict_PriceItem GetModel(int ID)
		{
			
			// top 1 limits the result to a single row; when nothing matches, the method returns
			// null instead of an empty model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,PriceItemGuid,PriceItemType,PriceItemName,PriceItemDepartment,PriceItemFeatures,PriceItemSpecimen,PriceItemEquipment,PriceItemHint,PriceItem_Cost,PriceItem_Pricing,PriceItem_Costing,PriceItem_CheckItemList,PriceItemDocMode,OrderNum,Display from PE_Dict_PriceItem ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			Model_PE_Dict_PriceItem model=new Model_PE_Dict_PriceItem();
			// Only the first table of the DataSet is read; its first row is turned into the model.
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
		public Model_PE_Dict_PriceItem GetModel(Guid PriceItemGuid)
		{
			// Same as the ID overload, but the row is found by its Guid column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,PriceItemGuid,PriceItemType,PriceItemName,PriceItemDepartment,PriceItemFeatures,PriceItemSpecimen,PriceItemEquipment,PriceItemHint,PriceItem_Cost,PriceItem_Pricing,PriceItem_Costing,PriceItem_CheckItemList,PriceItemDocMode,OrderNum,Display from PE_Dict_PriceItem ");
			strSql.Append(" where PriceItemGuid=@PriceItemGuid");
			SqlParameter[] parameters = {
					new SqlParameter("@PriceItemGuid", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = PriceItemGuid;

			Model_PE_Dict_PriceItem model=new Model_PE_Dict_PriceItem();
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
		public Model_PE_Dict_PriceItem DataRowToModel(DataRow row)
		{
			// Builds a model from a row that has all sixteen columns read by GetModel. If row is
			// null, a model with only default values comes back. Each column that is missing from
			// the row makes the DataRow indexer throw.
			Model_PE_Dict_PriceItem model=new Model_PE_Dict_PriceItem();
			if (row != null)
			{
				// A database NULL reaches here as DBNull, whose ToString() is "". The empty-string
				// test therefore leaves the property at its default instead of letting int.Parse
				// fail.
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["PriceItemGuid"]!=null && row["PriceItemGuid"].ToString()!="")
				{
					model.PriceItemGuid= new Guid(row["PriceItemGuid"].ToString());
				}
				if(row["PriceItemType"]!=null && row["PriceItemType"].ToString()!="")
				{
					// SmallInt columns come back as short; they are read through their string
					// form, so they fit the int properties.
					model.PriceItemType=int.Parse(row["PriceItemType"].ToString());
				}
				// Text columns are only checked for null, so a database NULL becomes "" rather
				// than null.
				if(row["PriceItemName"]!=null)
				{
					model.PriceItemName=row["PriceItemName"].ToString();
				}
				if(row["PriceItemDepartment"]!=null && row["PriceItemDepartment"].ToString()!="")
				{
					model.PriceItemDepartment=int.Parse(row["PriceItemDepartment"].ToString());
				}
				if(row["PriceItemFeatures"]!=null && row["PriceItemFeatures"].ToString()!="")
				{
					model.PriceItemFeatures=int.Parse(row["PriceItemFeatures"].ToString());
				}
				if(row["PriceItemSpecimen"]!=null && row["PriceItemSpecimen"].ToString()!="")
				{
					model.PriceItemSpecimen=int.Parse(row["PriceItemSpecimen"].ToString());
				}
				if(row["PriceItemEquipment"]!=null && row["PriceItemEquipment"].ToString()!="")
				{
					model.PriceItemEquipment=int.Parse(row["PriceItemEquipment"].ToString());
				}
				if(row["PriceItemHint"]!=null)
				{
					model.PriceItemHint=row["PriceItemHint"].ToString();
				}
				// Decimal columns are parsed from their string form. For example, a cost of 12.50
				// becomes "12.50" and then 12.50m again.
				if(row["PriceItem_Cost"]!=null && row["PriceItem_Cost"].ToString()!="")
				{
					model.PriceItem_Cost=decimal.Parse(row["PriceItem_Cost"].ToString());
				}
				if(row["PriceItem_Pricing"]!=null && row["PriceItem_Pricing"].ToString()!="")
				{
					model.PriceItem_Pricing=decimal.Parse(row["PriceItem_Pricing"].ToString());
				}
				if(row["PriceItem_Costing"]!=null && row["PriceItem_Costing"].ToString()!="")
				{
					model.PriceItem_Costing=decimal.Parse(row["PriceItem_Costing"].ToString());
				}
				if(row["PriceItem_CheckItemList"]!=null)
				{
					model.PriceItem_CheckItemList=row["PriceItem_CheckItemList"].ToString();
				}
				if(row["PriceItemDocMode"]!=null && row["PriceItemDocMode"].ToString()!="")
				{
					model.PriceItemDocMode=int.Parse(row["PriceItemDocMode"].ToString());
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
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns all columns, with no order. A blank strWhere (after Trim) drops the where
			// clause and returns the whole table. A null strWhere throws on Trim.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,PriceItemGuid,PriceItemType,PriceItemName,PriceItemDepartment,PriceItemFeatures,PriceItemSpecimen,PriceItemEquipment,PriceItemHint,PriceItem_Cost,PriceItem_Pricing,PriceItem_Costing,PriceItem_CheckItemList,PriceItemDocMode,OrderNum,Display ");
			strSql.Append(" FROM PE_Dict_PriceItem ");
			if (strWhere.Trim()!="")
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
			// Top of 0 or less omits the top clause, so every matching row is returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,PriceItemGuid,PriceItemType,PriceItemName,PriceItemDepartment,PriceItemFeatures,PriceItemSpecimen,PriceItemEquipment,PriceItemHint,PriceItem_Cost,PriceItem_Pricing,PriceItem_Costing,PriceItem_CheckItemList,PriceItemDocMode,OrderNum,Display ");
			strSql.Append(" FROM PE_Dict_PriceItem ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// order by is always appended, so filedOrder must be a non-empty column list such as
			// "OrderNum asc"; an empty value leaves the SQL incomplete.
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			// Counts rows that match the optional condition; a blank strWhere counts the whole
			// table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM PE_Dict_PriceItem ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// A null result makes the method return 0.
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
   		    // Each of the three string arguments is trimmed, so all must be non-null. A blank
   		    // select list becomes "*", and the where and order clauses get their keywords only
   		    // when they are non-blank.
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

            // startIndex and endIndex are 1-based and inclusive. For example, startIndex 11 and
            // endIndex 20 become Top 10 and Top 20, and the query returns rows 11 through 20. With
            // startIndex 1, Top 0 excludes nothing.
            startIndex--;
          
            StringBuilder strSql = new StringBuilder();
            // Pages by ID: it keeps the IDs in the first endIndex rows that are not among the
            // first startIndex-1 rows. Both subqueries use the same filter and order, so rows must
            // have unique IDs and a stable order for pages not to overlap.
            strSql.Append("SELECT " + strSelect + " FROM PE_Dict_PriceItem Where ID Not IN ");
            // strWhere is applied only inside the two subqueries, not to the outer select. Rows
            // that fail the filter are still left out, because their IDs cannot appear in the
            // second subquery.
            strSql.Append("(Select Top " + startIndex + " ID From PE_Dict_PriceItem" + strWhere + orderby + ")");
            strSql.Append(" And ID In ");
            strSql.Append("(Select Top " + endIndex + " ID From PE_Dict_PriceItem" + strWhere + orderby + ")");
            // The inner Top lists pick which IDs are in the page, but the outer select has its own
            // order; orderby is added again so the page rows come back in that order.
            strSql.Append(orderby);
            return Helper_SQL.Query(strSql.ToString());
        
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strSelect ,string strWhere,string filedOrder)
		{
			// Like the other Top overload, but the caller picks the columns. strSelect is placed
			// as given between top and FROM, so it must be a valid select list.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" "+strSelect+" ");
			strSql.Append(" FROM PE_Dict_PriceItem ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
    
    #region 自定义方法


    /// <summary>
    /// Looks up a name by Guid. If nothing matches, the method returns "". A database NULL name
    /// also becomes "" through ToString().
    /// </summary>
    public string GetPriceItemName(Guid PriceItemGuid)
    {
        string item = "";
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  top 1 PriceItemName from PE_Dict_PriceItem ");
        strSql.Append(" where PriceItemGuid=@PriceItemGuid");
        SqlParameter[] parameters = {
					new SqlParameter("@PriceItemGuid", SqlDbType.UniqueIdentifier,16)			};
        parameters[0].Value = PriceItemGuid;

        // The reader is read once and then closed; only the first column of the first row is used.
        SqlDataReader read = Helper_SQL.ExecuteReader(strSql.ToString(), parameters);
        if (read.Read())
        {
            item = read[0].ToString();
        }
        read.Close();

        return item;
    }

    /// <summary>
    /// Reverse lookup by name. With top 1 and no order by, one of several rows sharing a name is
    /// returned, and which one is not fixed.
    /// </summary>
    public Guid GetPriceItemGuid(string PriceItemName)
    {
        // item keeps the default Guid when no row matches.
        Guid item = new Guid();
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  top 1 PriceItemGuid from PE_Dict_PriceItem ");
        strSql.Append(" where PriceItemName=@PriceItemName");
        SqlParameter[] parameters = { new SqlParameter("@PriceItemName", SqlDbType.NVarChar, 200) };
        parameters[0].Value = PriceItemName;

        SqlDataReader read = Helper_SQL.ExecuteReader(strSql.ToString(), parameters);
        if (read.Read())
        {
            // The value is passed through its string form into the Guid constructor. A database
            // NULL would give "", which that constructor rejects with an exception.
            item = new Guid(read[0].ToString());
        }
        read.Close();
        return item;

    }



    #endregion 自定义方法

  }
}
