/*
 * Reads and writes rows of the PE_Dict_CheckItem table through the static Helper_SQL methods, and
 * maps them to and from Model_PE_Dict_CheckItem objects. The single-row methods pass every value
 * as a typed SqlParameter. The list, count and paging methods instead insert the caller's where,
 * select and order-by text directly into the SQL string. DeleteList and GetCheckItemGuid take
 * comma-separated lists and turn each entry that parses into its own numbered parameter. Each
 * GetModel overload fetches at most one row and hands it to DataRowToModel, which fills the model
 * property by property. The class keeps no fields, so one instance can serve any number of calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using miraTor.Helper;
using miraTor.Model;

namespace miraTor.DAL
{
    /// <summary>
    /// Data-access class for the PE_Dict_CheckItem table with no state of its own; every method
    /// builds its SQL text from scratch and calls Helper_SQL, so calls can be made in any order.
    /// </summary>
    public class DAL_PE_Dict_CheckItem
    {
    	public DAL_PE_Dict_CheckItem()
        {}
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            // The query returns one row holding the number of rows with this ID, and
            // Helper_SQL.Exists turns that count into the boolean returned here.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from PE_Dict_CheckItem");
            strSql.Append(" where ID=@ID");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
            parameters[0].Value = ID;

            return Helper_SQL.Exists(strSql.ToString(),parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(miraTor.Model.Model_PE_Dict_CheckItem model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into PE_Dict_CheckItem(");
            // ID is left out of the column list because select @@IDENTITY below reads it back
            // after the insert. The order of these names must match the values list and the
            // parameters array index for index.
            strSql.Append("CheckItemGuid,CheckItemType,CheckItemName,CheckItemPrickle,CheckItemDepartment,CheckItemEnglishName,CheckItemInternationalCode,CheckItemDefault,CheckItemNormal,CheckItemApplySex,CheckItemApplyMarriage,CheckItemFloor_Man,CheckItemFloor_Woman,CheckItemFloor_Hint,CheckItemUpper_Man,CheckItemUpper_Woman,CheckItemUpper_Hint,CheckItemAssess,CheckItemSummary,CheckItemInputMode,CheckItemRequired,OrderNum,Display)");
            strSql.Append(" values (");
            strSql.Append("@CheckItemGuid,@CheckItemType,@CheckItemName,@CheckItemPrickle,@CheckItemDepartment,@CheckItemEnglishName,@CheckItemInternationalCode,@CheckItemDefault,@CheckItemNormal,@CheckItemApplySex,@CheckItemApplyMarriage,@CheckItemFloor_Man,@CheckItemFloor_Woman,@CheckItemFloor_Hint,@CheckItemUpper_Man,@CheckItemUpper_Woman,@CheckItemUpper_Hint,@CheckItemAssess,@CheckItemSummary,@CheckItemInputMode,@CheckItemRequired,@OrderNum,@Display)");
            // Runs in the same batch as the insert, so the single result of the command is the
            // identity value SQL Server recorded for the session after this insert.
            strSql.Append(";select @@IDENTITY");
            // Twenty-three parameters, one per inserted column, in the same order as the column
            // list. The sizes are maximum character lengths for the NVarChar columns and byte
            // widths for the numeric ones.
            SqlParameter[] parameters = {
					new SqlParameter("@CheckItemGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckItemType", SqlDbType.SmallInt,2),
					new SqlParameter("@CheckItemName", SqlDbType.NVarChar,200),
					new SqlParameter("@CheckItemPrickle", SqlDbType.NVarChar,20),
					new SqlParameter("@CheckItemDepartment", SqlDbType.Int,4),
					new SqlParameter("@CheckItemEnglishName", SqlDbType.NVarChar,200),
					new SqlParameter("@CheckItemInternationalCode", SqlDbType.NVarChar,200),
					new SqlParameter("@CheckItemDefault", SqlDbType.NVarChar,1000),
					new SqlParameter("@CheckItemNormal", SqlDbType.NVarChar,1000),
					new SqlParameter("@CheckItemApplySex", SqlDbType.Int,4),
					new SqlParameter("@CheckItemApplyMarriage", SqlDbType.Int,4),
					new SqlParameter("@CheckItemFloor_Man", SqlDbType.NVarChar,20),
					new SqlParameter("@CheckItemFloor_Woman", SqlDbType.NVarChar,20),
					new SqlParameter("@CheckItemFloor_Hint", SqlDbType.NVarChar,400),
					new SqlParameter("@CheckItemUpper_Man", SqlDbType.NVarChar,20),
					new SqlParameter("@CheckItemUpper_Woman", SqlDbType.NVarChar,20),
					new SqlParameter("@CheckItemUpper_Hint", SqlDbType.NVarChar,400),
					new SqlParameter("@CheckItemAssess", SqlDbType.SmallInt,2),
					new SqlParameter("@CheckItemSummary", SqlDbType.SmallInt,2),
					new SqlParameter("@CheckItemInputMode", SqlDbType.SmallInt,2),
					new SqlParameter("@CheckItemRequired", SqlDbType.SmallInt,2),
					new SqlParameter("@OrderNum", SqlDbType.Int,4),
					new SqlParameter("@Display", SqlDbType.SmallInt,2)};
            // Values are assigned by position. Adding or reordering a column means editing the SQL
            // text, the declaration array and these indexes together, or values land in the wrong
            // columns.
            parameters[0].Value = model.CheckItemGuid;
            parameters[1].Value = model.CheckItemType;
            parameters[2].Value = model.CheckItemName;
            parameters[3].Value = model.CheckItemPrickle;
            parameters[4].Value = model.CheckItemDepartment;
            parameters[5].Value = model.CheckItemEnglishName;
            parameters[6].Value = model.CheckItemInternationalCode;
            parameters[7].Value = model.CheckItemDefault;
            parameters[8].Value = model.CheckItemNormal;
            parameters[9].Value = model.CheckItemApplySex;
            parameters[10].Value = model.CheckItemApplyMarriage;
            parameters[11].Value = model.CheckItemFloor_Man;
            parameters[12].Value = model.CheckItemFloor_Woman;
            parameters[13].Value = model.CheckItemFloor_Hint;
            parameters[14].Value = model.CheckItemUpper_Man;
            parameters[15].Value = model.CheckItemUpper_Woman;
            parameters[16].Value = model.CheckItemUpper_Hint;
            parameters[17].Value = model.CheckItemAssess;
            parameters[18].Value = model.CheckItemSummary;
            parameters[19].Value = model.CheckItemInputMode;
            parameters[20].Value = model.CheckItemRequired;
            parameters[21].Value = model.OrderNum;
            parameters[22].Value = model.Display;

            // @@IDENTITY comes back as a numeric rather than an int, so Convert.ToInt32 is used
            // instead of a cast. If the helper returns null, the method reports 0.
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
        public bool Update(miraTor.Model.Model_PE_Dict_CheckItem model)
        {
            // Overwrites every column, CheckItemGuid included, of the row whose ID equals
            // model.ID. The model must therefore be fully populated (for example loaded with
            // GetModel and then changed), because properties left at their defaults are written as
            // those defaults.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update PE_Dict_CheckItem set ");
            strSql.Append("CheckItemGuid=@CheckItemGuid,");
            strSql.Append("CheckItemType=@CheckItemType,");
            strSql.Append("CheckItemName=@CheckItemName,");
            strSql.Append("CheckItemPrickle=@CheckItemPrickle,");
            strSql.Append("CheckItemDepartment=@CheckItemDepartment,");
            strSql.Append("CheckItemEnglishName=@CheckItemEnglishName,");
            strSql.Append("CheckItemInternationalCode=@CheckItemInternationalCode,");
            strSql.Append("CheckItemDefault=@CheckItemDefault,");
            strSql.Append("CheckItemNormal=@CheckItemNormal,");
            strSql.Append("CheckItemApplySex=@CheckItemApplySex,");
            strSql.Append("CheckItemApplyMarriage=@CheckItemApplyMarriage,");
            strSql.Append("CheckItemFloor_Man=@CheckItemFloor_Man,");
            strSql.Append("CheckItemFloor_Woman=@CheckItemFloor_Woman,");
            strSql.Append("CheckItemFloor_Hint=@CheckItemFloor_Hint,");
            strSql.Append("CheckItemUpper_Man=@CheckItemUpper_Man,");
            strSql.Append("CheckItemUpper_Woman=@CheckItemUpper_Woman,");
            strSql.Append("CheckItemUpper_Hint=@CheckItemUpper_Hint,");
            strSql.Append("CheckItemAssess=@CheckItemAssess,");
            strSql.Append("CheckItemSummary=@CheckItemSummary,");
            strSql.Append("CheckItemInputMode=@CheckItemInputMode,");
            strSql.Append("CheckItemRequired=@CheckItemRequired,");
            strSql.Append("OrderNum=@OrderNum,");
            strSql.Append("Display=@Display");
            strSql.Append(" where ID=@ID");
            // The same 23 column parameters as Add, in the same order, followed by @ID at index
            // 23, which is used only in the where clause.
            SqlParameter[] parameters = {
					new SqlParameter("@CheckItemGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckItemType", SqlDbType.SmallInt,2),
					new SqlParameter("@CheckItemName", SqlDbType.NVarChar,200),
					new SqlParameter("@CheckItemPrickle", SqlDbType.NVarChar,20),
					new SqlParameter("@CheckItemDepartment", SqlDbType.Int,4),
					new SqlParameter("@CheckItemEnglishName", SqlDbType.NVarChar,200),
					new SqlParameter("@CheckItemInternationalCode", SqlDbType.NVarChar,200),
					new SqlParameter("@CheckItemDefault", SqlDbType.NVarChar,1000),
					new SqlParameter("@CheckItemNormal", SqlDbType.NVarChar,1000),
					new SqlParameter("@CheckItemApplySex", SqlDbType.Int,4),
					new SqlParameter("@CheckItemApplyMarriage", SqlDbType.Int,4),
					new SqlParameter("@CheckItemFloor_Man", SqlDbType.NVarChar,20),
					new SqlParameter("@CheckItemFloor_Woman", SqlDbType.NVarChar,20),
					new SqlParameter("@CheckItemFloor_Hint", SqlDbType.NVarChar,400),
					new SqlParameter("@CheckItemUpper_Man", SqlDbType.NVarChar,20),
					new SqlParameter("@CheckItemUpper_Woman", SqlDbType.NVarChar,20),
					new SqlParameter("@CheckItemUpper_Hint", SqlDbType.NVarChar,400),
					new SqlParameter("@CheckItemAssess", SqlDbType.SmallInt,2),
					new SqlParameter("@CheckItemSummary", SqlDbType.SmallInt,2),
					new SqlParameter("@CheckItemInputMode", SqlDbType.SmallInt,2),
					new SqlParameter("@CheckItemRequired", SqlDbType.SmallInt,2),
					new SqlParameter("@OrderNum", SqlDbType.Int,4),
					new SqlParameter("@Display", SqlDbType.SmallInt,2),
					new SqlParameter("@ID", SqlDbType.Int,4)};
            parameters[0].Value = model.CheckItemGuid;
            parameters[1].Value = model.CheckItemType;
            parameters[2].Value = model.CheckItemName;
            parameters[3].Value = model.CheckItemPrickle;
            parameters[4].Value = model.CheckItemDepartment;
            parameters[5].Value = model.CheckItemEnglishName;
            parameters[6].Value = model.CheckItemInternationalCode;
            parameters[7].Value = model.CheckItemDefault;
            parameters[8].Value = model.CheckItemNormal;
            parameters[9].Value = model.CheckItemApplySex;
            parameters[10].Value = model.CheckItemApplyMarriage;
            parameters[11].Value = model.CheckItemFloor_Man;
            parameters[12].Value = model.CheckItemFloor_Woman;
            parameters[13].Value = model.CheckItemFloor_Hint;
            parameters[14].Value = model.CheckItemUpper_Man;
            parameters[15].Value = model.CheckItemUpper_Woman;
            parameters[16].Value = model.CheckItemUpper_Hint;
            parameters[17].Value = model.CheckItemAssess;
            parameters[18].Value = model.CheckItemSummary;
            parameters[19].Value = model.CheckItemInputMode;
            parameters[20].Value = model.CheckItemRequired;
            parameters[21].Value = model.OrderNum;
            parameters[22].Value = model.Display;
            parameters[23].Value = model.ID;

            // ExecuteSql returns the number of affected rows. If no row has model.ID, that number
            // is 0 and the method returns false instead of throwing.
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
            
            // Deletes the rows whose ID matches. It returns true when the helper reports at least
            // one affected row and false when nothing matched.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from PE_Dict_CheckItem ");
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
        public bool DeleteList(string IDlist )
        {
            List<string> idNames = new List<string>();
            List<SqlParameter> idParameters = new List<SqlParameter>();
            foreach (string idPart in (IDlist ?? "").Split(','))
            {
                int id;
                // Spaces are trimmed, then single quotes, then spaces again, so both 7 and ' 7 '
                // are accepted. int.TryParse also rejects values outside the int range, which are
                // then skipped like any other bad piece.
                if (int.TryParse(idPart.Trim().Trim('\'').Trim(), out id))
                {
                    // The parameter name comes from the count of parameters already built, so
                    // names stay consecutive even when earlier pieces were skipped.
                    string idName = "@ID" + idParameters.Count;
                    SqlParameter idParameter = new SqlParameter(idName, SqlDbType.Int, 4);
                    idParameter.Value = id;
                    idNames.Add(idName);
                    idParameters.Add(idParameter);
                }
            }
            // An empty IN () list is not valid SQL, so when nothing parsed the method returns
            // false without touching the database.
            if (idParameters.Count == 0)
            {
                return false;
            }
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from PE_Dict_CheckItem ");
            // Only the generated parameter names go into the SQL text; the ID values travel as
            // parameters. A repeated ID simply produces a repeated parameter, which IN accepts.
            strSql.Append(" where ID in ("+string.Join(",", idNames) + ")  ");
            // True if at least one listed row was deleted, even when some of the IDs matched
            // nothing.
            int rows=Helper_SQL.ExecuteSql(strSql.ToString(), idParameters.ToArray());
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
        public miraTor.Model.Model_PE_Dict_CheckItem GetModel(int ID)
        {
            
            // Selects the same 24 columns that DataRowToModel reads, so the column list here and
            // the mapping there must be kept in step.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1 ID,CheckItemGuid,CheckItemType,CheckItemName,CheckItemPrickle,CheckItemDepartment,CheckItemEnglishName,CheckItemInternationalCode,CheckItemDefault,CheckItemNormal,CheckItemApplySex,CheckItemApplyMarriage,CheckItemFloor_Man,CheckItemFloor_Woman,CheckItemFloor_Hint,CheckItemUpper_Man,CheckItemUpper_Woman,CheckItemUpper_Hint,CheckItemAssess,CheckItemSummary,CheckItemInputMode,CheckItemRequired,OrderNum,Display from PE_Dict_CheckItem ");
            strSql.Append(" where ID=@ID");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
            parameters[0].Value = ID;

            miraTor.Model.Model_PE_Dict_CheckItem model=new miraTor.Model.Model_PE_Dict_CheckItem();
            DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
            // Only the first table and its first row are used. When no row has this ID the method
            // returns null rather than an empty model, so callers must check for null.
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
        public miraTor.Model.Model_PE_Dict_CheckItem DataRowToModel(DataRow row)
        {
            // Starts from a new model, so any column holding a database NULL leaves that property
            // at the model's default. A null row yields this default model rather than null.
            miraTor.Model.Model_PE_Dict_CheckItem model=new miraTor.Model.Model_PE_Dict_CheckItem();
            if (row != null)
            {
                // A database NULL comes back as DBNull.Value, not null, and DBNull.ToString() is
                // the empty string. The empty-string test is therefore what skips NULLs before
                // int.Parse would throw on them. Every column read here must exist in the row's
                // table, or the indexer throws.
                if(row["ID"]!=null && row["ID"].ToString()!="")
                {
                    model.ID=int.Parse(row["ID"].ToString());
                }
                if(row["CheckItemGuid"]!=null && row["CheckItemGuid"].ToString()!="")
                {
                    // The GUID is rebuilt from its string form. A NULL column fails the
                    // empty-string test and leaves the property unset.
                    model.CheckItemGuid= new Guid(row["CheckItemGuid"].ToString());
                }
                if(row["CheckItemType"]!=null && row["CheckItemType"].ToString()!="")
                {
                    // The column is declared smallint in Add and Update but is parsed into an int
                    // through its text; for example a stored 3 becomes "3" and then 3.
                    model.CheckItemType=int.Parse(row["CheckItemType"].ToString());
                }
                // Text columns have only the null check, so a database NULL becomes an empty
                // string in the model, not null.
                if(row["CheckItemName"]!=null)
                {
                    model.CheckItemName=row["CheckItemName"].ToString();
                }
                if(row["CheckItemPrickle"]!=null)
                {
                    model.CheckItemPrickle=row["CheckItemPrickle"].ToString();
                }
                // Int columns such as CheckItemDepartment follow the same rule as CheckItemType:
                // NULL leaves the model default, and any other value is parsed from its text.
                if(row["CheckItemDepartment"]!=null && row["CheckItemDepartment"].ToString()!="")
                {
                    model.CheckItemDepartment=int.Parse(row["CheckItemDepartment"].ToString());
                }
                if(row["CheckItemEnglishName"]!=null)
                {
                    model.CheckItemEnglishName=row["CheckItemEnglishName"].ToString();
                }
                if(row["CheckItemInternationalCode"]!=null)
                {
                    model.CheckItemInternationalCode=row["CheckItemInternationalCode"].ToString();
                }
                if(row["CheckItemDefault"]!=null)
                {
                    model.CheckItemDefault=row["CheckItemDefault"].ToString();
                }
                if(row["CheckItemNormal"]!=null)
                {
                    model.CheckItemNormal=row["CheckItemNormal"].ToString();
                }
                if(row["CheckItemApplySex"]!=null && row["CheckItemApplySex"].ToString()!="")
                {
                    model.CheckItemApplySex=int.Parse(row["CheckItemApplySex"].ToString());
                }
                if(row["CheckItemApplyMarriage"]!=null && row["CheckItemApplyMarriage"].ToString()!="")
                {
                    model.CheckItemApplyMarriage=int.Parse(row["CheckItemApplyMarriage"].ToString());
                }
                // The floor and upper values are kept as text (NVarChar(20)), not numbers, so they
                // are copied as strings. A NULL becomes an empty string.
                if(row["CheckItemFloor_Man"]!=null)
                {
                    model.CheckItemFloor_Man=row["CheckItemFloor_Man"].ToString();
                }
                if(row["CheckItemFloor_Woman"]!=null)
                {
                    model.CheckItemFloor_Woman=row["CheckItemFloor_Woman"].ToString();
                }
                if(row["CheckItemFloor_Hint"]!=null)
                {
                    model.CheckItemFloor_Hint=row["CheckItemFloor_Hint"].ToString();
                }
                if(row["CheckItemUpper_Man"]!=null)
                {
                    model.CheckItemUpper_Man=row["CheckItemUpper_Man"].ToString();
                }
                if(row["CheckItemUpper_Woman"]!=null)
                {
                    model.CheckItemUpper_Woman=row["CheckItemUpper_Woman"].ToString();
                }
                if(row["CheckItemUpper_Hint"]!=null)
                {
                    model.CheckItemUpper_Hint=row["CheckItemUpper_Hint"].ToString();
                }
                // The remaining smallint columns, down to Display, follow the numeric rule: NULL
                // keeps the default, and any other value is parsed as int.
                if(row["CheckItemAssess"]!=null && row["CheckItemAssess"].ToString()!="")
                {
                    model.CheckItemAssess=int.Parse(row["CheckItemAssess"].ToString());
                }
                if(row["CheckItemSummary"]!=null && row["CheckItemSummary"].ToString()!="")
                {
                    model.CheckItemSummary=int.Parse(row["CheckItemSummary"].ToString());
                }
                if(row["CheckItemInputMode"]!=null && row["CheckItemInputMode"].ToString()!="")
                {
                    model.CheckItemInputMode=int.Parse(row["CheckItemInputMode"].ToString());
                }
                if(row["CheckItemRequired"]!=null && row["CheckItemRequired"].ToString()!="")
                {
                    model.CheckItemRequired=int.Parse(row["CheckItemRequired"].ToString());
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
            // strWhere is inserted verbatim after where, so it must be a valid SQL condition on
            // this table. An empty or whitespace-only string returns every row; null throws at
            // Trim. No order by is added, so rows come back in whatever order the server returns
            // them.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ID,CheckItemGuid,CheckItemType,CheckItemName,CheckItemPrickle,CheckItemDepartment,CheckItemEnglishName,CheckItemInternationalCode,CheckItemDefault,CheckItemNormal,CheckItemApplySex,CheckItemApplyMarriage,CheckItemFloor_Man,CheckItemFloor_Woman,CheckItemFloor_Hint,CheckItemUpper_Man,CheckItemUpper_Woman,CheckItemUpper_Hint,CheckItemAssess,CheckItemSummary,CheckItemInputMode,CheckItemRequired,OrderNum,Display ");
            strSql.Append(" FROM PE_Dict_CheckItem ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            return Helper_SQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // A Top of 0 or less leaves out the TOP clause and returns every matching row; Top=5
            // produces "select  top 5 ID,...". filedOrder is always appended after order by, so it
            // must name at least one column.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" ID,CheckItemGuid,CheckItemType,CheckItemName,CheckItemPrickle,CheckItemDepartment,CheckItemEnglishName,CheckItemInternationalCode,CheckItemDefault,CheckItemNormal,CheckItemApplySex,CheckItemApplyMarriage,CheckItemFloor_Man,CheckItemFloor_Woman,CheckItemFloor_Hint,CheckItemUpper_Man,CheckItemUpper_Woman,CheckItemUpper_Hint,CheckItemAssess,CheckItemSummary,CheckItemInputMode,CheckItemRequired,OrderNum,Display ");
            strSql.Append(" FROM PE_Dict_CheckItem ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return Helper_SQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int Top, string strSelect, string strWhere, string filedOrder)
        {
            // Like the overload above, except that strSelect replaces the column list verbatim.
            // The DataSet then holds only those columns, and rows lacking any column that
            // DataRowToModel reads cannot be mapped by it.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" "+strSelect+" ");
            strSql.Append(" FROM PE_Dict_CheckItem ");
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
            // Counts the rows matching the same verbatim where text that GetList accepts, which
            // lets callers size pages for GetListByPage. A null scalar from the helper is reported
            // as 0.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) FROM PE_Dict_CheckItem ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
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
            // strSelect, strWhere and orderby must all be non-null because each one is trimmed. An
            // empty strSelect becomes *, and non-empty where and order text gets its keyword
            // prefixed so it can be appended straight after the table name.
            if (string.IsNullOrEmpty(strSelect.Trim()))
            {
                strSelect = "*";
            }
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strWhere =" Where " + strWhere;
            }
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                orderby = " Order By " + orderby;
            }
            // startIndex is 1-based and inclusive, and it is lowered by one to give the number of
            // rows to skip. For startIndex=11 and endIndex=20, the first 10 IDs in order are
            // excluded and the first 20 are included, which leaves rows 11 to 20.
            startIndex--;
            StringBuilder strSql = new StringBuilder();
            // The outer query does not repeat strWhere; the filter takes effect through the ID In
            // subquery. Both subqueries and the outer query use the same orderby, so the skipped
            // set and the taken set are ranked the same way and the page comes out in that order.
            strSql.Append("SELECT " + strSelect + " FROM PE_Dict_CheckItem Where ID Not IN ");
            strSql.Append("(Select Top "+startIndex+" ID From PE_Dict_CheckItem"+strWhere + orderby+")");
            strSql.Append(" And ID In ");
            strSql.Append("(Select Top " + endIndex + " ID From PE_Dict_CheckItem" + strWhere + orderby + ")");
            strSql.Append(orderby);
            return Helper_SQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public miraTor.Model.Model_PE_Dict_CheckItem GetModel(Guid CheckItemGuid)
        {
            
            // Same lookup and mapping as GetModel(int), but keyed on CheckItemGuid. It returns
            // null when no row has this GUID.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1 ID,CheckItemGuid,CheckItemType,CheckItemName,CheckItemPrickle,CheckItemDepartment,CheckItemEnglishName,CheckItemInternationalCode,CheckItemDefault,CheckItemNormal,CheckItemApplySex,CheckItemApplyMarriage,CheckItemFloor_Man,CheckItemFloor_Woman,CheckItemFloor_Hint,CheckItemUpper_Man,CheckItemUpper_Woman,CheckItemUpper_Hint,CheckItemAssess,CheckItemSummary,CheckItemInputMode,CheckItemRequired,OrderNum,Display from PE_Dict_CheckItem ");
            strSql.Append(" where CheckItemGuid=@CheckItemGuid");
            SqlParameter[] parameters = {
					new SqlParameter("@CheckItemGuid", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = CheckItemGuid;

            miraTor.Model.Model_PE_Dict_CheckItem model=new miraTor.Model.Model_PE_Dict_CheckItem();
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
        public miraTor.Model.Model_PE_Dict_CheckItem GetModel(string CheckItemInternationalCode)
        {
            
            // Looks up a row by an exact match on CheckItemInternationalCode. Because top 1 has no
            // order by, if several rows share a code, which of them is returned is not fixed.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1 ID,CheckItemGuid,CheckItemType,CheckItemName,CheckItemPrickle,CheckItemDepartment,CheckItemEnglishName,CheckItemInternationalCode,CheckItemDefault,CheckItemNormal,CheckItemApplySex,CheckItemApplyMarriage,CheckItemFloor_Man,CheckItemFloor_Woman,CheckItemFloor_Hint,CheckItemUpper_Man,CheckItemUpper_Woman,CheckItemUpper_Hint,CheckItemAssess,CheckItemSummary,CheckItemInputMode,CheckItemRequired,OrderNum,Display from PE_Dict_CheckItem ");
            strSql.Append(" where CheckItemInternationalCode=@CheckItemInternationalCode");
            SqlParameter[] parameters = {
					new SqlParameter("@CheckItemInternationalCode", SqlDbType.NVarChar,200)			};
            parameters[0].Value = CheckItemInternationalCode;

            miraTor.Model.Model_PE_Dict_CheckItem model=new miraTor.Model.Model_PE_Dict_CheckItem();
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
        /// Returns only the name stored for a GUID, or "" when no row matches. A NULL name also
        /// comes back as "", since DBNull.ToString() is empty.
        /// </summary>
        public  string GetCheckItemName(Guid CheckItemGuid)
        {
            string strCheckItemName = "";
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 CheckItemName from PE_Dict_CheckItem ");
            strSql.Append(" where CheckItemGuid=@CheckItemGuid");
            SqlParameter[] parameters = {
					new SqlParameter("@CheckItemGuid", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = CheckItemGuid;

            // Reads just the first column of the first row, then closes the reader before
            // returning the name.
            SqlDataReader sr = Helper_SQL.ExecuteReader(strSql.ToString(), parameters);
            if (sr.Read())
            {
               strCheckItemName=sr[0].ToString();
            }
            sr.Close();
            return strCheckItemName;
        }

        /// <summary>
        /// Finds the CheckItemGuid of a row that has the given name and whose GUID is in a
        /// comma-separated list of candidates. When no candidate parses or no row matches, it
        /// returns the default Guid created on the first line.
        /// </summary>
        public Guid GetCheckItemGuid(string CheckItemName, string CheckItemGuidList)
        {
            Guid retValue = new Guid();
            List<string> guidNames = new List<string>();
            List<SqlParameter> parameterList = new List<SqlParameter>();
            // @CheckItemName is added first and the @Guid parameters after it. SQL Server binds
            // parameters by name, so this order does not affect the query.
            SqlParameter nameParameter = new SqlParameter("@CheckItemName", SqlDbType.NVarChar, 200);
            nameParameter.Value = CheckItemName;
            parameterList.Add(nameParameter);
            foreach (string guidPart in (CheckItemGuidList ?? "").Split(','))
            {
                Guid itemGuid;
                // Each entry is stripped of spaces and single quotes, so quoted and unquoted GUID
                // lists both work, and entries that are not GUIDs are dropped. With two valid
                // entries the condition becomes [CheckItemGuid] In (@Guid0,@Guid1) And
                // CheckItemName=@CheckItemName.
                if (Guid.TryParse(guidPart.Trim().Trim('\'').Trim(), out itemGuid))
                {
                    string guidName = "@Guid" + guidNames.Count;
                    SqlParameter guidParameter = new SqlParameter(guidName, SqlDbType.UniqueIdentifier, 16);
                    guidParameter.Value = itemGuid;
                    guidNames.Add(guidName);
                    parameterList.Add(guidParameter);
                }
            }
            // With no candidate GUIDs the query is skipped, because an empty IN () would not be
            // valid SQL.
            if (guidNames.Count == 0)
            {
                return retValue;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 CheckItemGuid from PE_Dict_CheckItem ");
            strSql.Append(" where [CheckItemGuid] In (" + string.Join(",", guidNames) + ") And CheckItemName=@CheckItemName");
            SqlParameter[] parameters = parameterList.ToArray();

            SqlDataReader sr = Helper_SQL.ExecuteReader(strSql.ToString(), parameters);
            if (sr.Read())
            {
                // Only the first matching row is used, and its GUID is rebuilt from the value's
                // string form.
                retValue = new Guid(sr[0].ToString());
            }
            sr.Close();
            return retValue;
        }
        #endregion  BasicMethod
    }
}
