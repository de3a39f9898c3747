/*
 * Reads and writes rows of the PE_UserProfiles_Career table through Helper_SQL, and turns result
 * rows into Model_PE_UserProfiles_Career objects. The single-record methods (Exists, Add, Update,
 * Delete, GetModel) bind every value as a typed SqlParameter. The list, count and page methods
 * instead paste the caller's filter, column list and order text straight into the SQL. The class
 * keeps no state, so each call builds its own statement and calls can come in any order. GetModel
 * and any caller holding a DataSet row go through DataRowToModel to get a model back.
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
	/// 数据访问类:DAL_PE_UserProfiles_Career
	/// </summary>
	public class DAL_PE_UserProfiles_Career
	{
		/// <summary>
		/// Has no fields to set up, so any number of instances behave the same.
		/// </summary>
		public DAL_PE_UserProfiles_Career()
		{}
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            // Counts matching rows rather than fetching them, and leaves the test of whether the
            // count means "found" to Helper_SQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from PE_UserProfiles_Career");
            strSql.Append(" where ID=@ID");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
            // The ID is bound as a parameter, so no text from it enters the SQL.
            parameters[0].Value = ID;

            return Helper_SQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model_PE_UserProfiles_Career model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into PE_UserProfiles_Career(");
            // The ID column is left out of the insert list because the database assigns it; its
            // value comes back from the select @@IDENTITY appended below.
            strSql.Append("UserProfilesCareerGuid,UserProfilesGuid,CareerTime_S,CareerTime_E,CareerUnit,CareerWorkShop,CareerJob,CareerHarmfulFactor,CareerSafeguards,CareerWorkingConditionLev,CareerOK)");
            strSql.Append(" values (");
            strSql.Append("@UserProfilesCareerGuid,@UserProfilesGuid,@CareerTime_S,@CareerTime_E,@CareerUnit,@CareerWorkShop,@CareerJob,@CareerHarmfulFactor,@CareerSafeguards,@CareerWorkingConditionLev,@CareerOK)");
            // Running both statements in one batch lets @@IDENTITY report the identity just
            // produced on this same connection.
            strSql.Append(";select @@IDENTITY");
            SqlParameter[] parameters = {
					new SqlParameter("@UserProfilesCareerGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@UserProfilesGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CareerTime_S", SqlDbType.DateTime),
					new SqlParameter("@CareerTime_E", SqlDbType.DateTime),
					new SqlParameter("@CareerUnit", SqlDbType.NVarChar,200),
					new SqlParameter("@CareerWorkShop", SqlDbType.NVarChar,200),
					new SqlParameter("@CareerJob", SqlDbType.NVarChar,200),
					new SqlParameter("@CareerHarmfulFactor", SqlDbType.NVarChar,200),
					new SqlParameter("@CareerSafeguards", SqlDbType.NVarChar,200),
					new SqlParameter("@CareerWorkingConditionLev", SqlDbType.NVarChar,20),
					new SqlParameter("@CareerOK", SqlDbType.SmallInt,2)};
            // Each index must line up with the order of the parameter array above; moving one
            // entry without the other binds a value to the wrong column.
            parameters[0].Value = model.UserProfilesCareerGuid;
            parameters[1].Value = model.UserProfilesGuid;
            parameters[2].Value = model.CareerTime_S;
            parameters[3].Value = model.CareerTime_E;
            parameters[4].Value = model.CareerUnit;
            parameters[5].Value = model.CareerWorkShop;
            parameters[6].Value = model.CareerJob;
            parameters[7].Value = model.CareerHarmfulFactor;
            parameters[8].Value = model.CareerSafeguards;
            parameters[9].Value = model.CareerWorkingConditionLev;
            // CareerOK is sent as SmallInt, so its value must lie between -32768 and 32767.
            parameters[10].Value = model.CareerOK;

            // GetSingle returns the first column of the first row, here the new identity.
            object obj = Helper_SQL.GetSingle(strSql.ToString(), parameters);
            if (obj == null)
            {
                // A null result is reported as 0, so callers can treat 0 as "no ID returned".
                return 0;
            }
            else
            {
                // Convert.ToInt32 is used because @@IDENTITY comes back as a numeric value rather
                // than an int.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_PE_UserProfiles_Career model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update PE_UserProfiles_Career set ");
            // Every column is overwritten, including both GUIDs, so the caller must pass a fully
            // filled model and not just the changed fields.
            strSql.Append("UserProfilesCareerGuid=@UserProfilesCareerGuid,");
            strSql.Append("UserProfilesGuid=@UserProfilesGuid,");
            strSql.Append("CareerTime_S=@CareerTime_S,");
            strSql.Append("CareerTime_E=@CareerTime_E,");
            strSql.Append("CareerUnit=@CareerUnit,");
            strSql.Append("CareerWorkShop=@CareerWorkShop,");
            strSql.Append("CareerJob=@CareerJob,");
            strSql.Append("CareerHarmfulFactor=@CareerHarmfulFactor,");
            strSql.Append("CareerSafeguards=@CareerSafeguards,");
            strSql.Append("CareerWorkingConditionLev=@CareerWorkingConditionLev,");
            strSql.Append("CareerOK=@CareerOK");
            strSql.Append(" where ID=@ID");
            SqlParameter[] parameters = {
					new SqlParameter("@UserProfilesCareerGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@UserProfilesGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CareerTime_S", SqlDbType.DateTime),
					new SqlParameter("@CareerTime_E", SqlDbType.DateTime),
					new SqlParameter("@CareerUnit", SqlDbType.NVarChar,200),
					new SqlParameter("@CareerWorkShop", SqlDbType.NVarChar,200),
					new SqlParameter("@CareerJob", SqlDbType.NVarChar,200),
					new SqlParameter("@CareerHarmfulFactor", SqlDbType.NVarChar,200),
					new SqlParameter("@CareerSafeguards", SqlDbType.NVarChar,200),
					new SqlParameter("@CareerWorkingConditionLev", SqlDbType.NVarChar,20),
					new SqlParameter("@CareerOK", SqlDbType.SmallInt,2),
					new SqlParameter("@ID", SqlDbType.Int,4)};
            parameters[0].Value = model.UserProfilesCareerGuid;
            parameters[1].Value = model.UserProfilesGuid;
            parameters[2].Value = model.CareerTime_S;
            parameters[3].Value = model.CareerTime_E;
            parameters[4].Value = model.CareerUnit;
            parameters[5].Value = model.CareerWorkShop;
            parameters[6].Value = model.CareerJob;
            parameters[7].Value = model.CareerHarmfulFactor;
            parameters[8].Value = model.CareerSafeguards;
            parameters[9].Value = model.CareerWorkingConditionLev;
            parameters[10].Value = model.CareerOK;
            // The row is located by model.ID alone; a model whose ID matches no row updates
            // nothing.
            parameters[11].Value = model.ID;

            int rows = Helper_SQL.ExecuteSql(strSql.ToString(), parameters);
            // A positive affected-row count means the ID matched; zero rows gives false rather
            // than an exception.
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

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from PE_UserProfiles_Career ");
            strSql.Append(" where ID=@ID");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
            parameters[0].Value = ID;

            // Returns false when no row had that ID, so deleting twice reports true the first time
            // and false the second.
            int rows = Helper_SQL.ExecuteSql(strSql.ToString(), parameters);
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
        public bool DeleteList(string IDlist)
        {
            // Builds one Int parameter per usable entry so the IN list stays parameterised,
            // whatever text the caller passes.
            List<SqlParameter> parameters = new List<SqlParameter>();
            StringBuilder names = new StringBuilder();
            // A null IDlist is treated as empty and leads to the false return below.
            foreach (string id in (IDlist ?? "").Split(','))
            {
                int value;
                // Spaces and single quotes around each entry are stripped before parsing, and
                // entries that are still not integers are dropped. For example " 1,'2',x,3" yields
                // @ID0=1, @ID1=2, @ID2=3, and x is skipped.
                if (int.TryParse(id.Trim().Trim('\''), out value))
                {
                    // Naming by the current count keeps the names unique and matching their place
                    // in the list.
                    string name = "@ID" + parameters.Count;
                    if (names.Length > 0)
                    {
                        names.Append(",");
                    }
                    names.Append(name);
                    SqlParameter parameter = new SqlParameter(name, SqlDbType.Int, 4);
                    parameter.Value = value;
                    parameters.Add(parameter);
                }
            }
            // Returns before any query when nothing parsed, which also avoids sending an empty "in
            // ()".
            if (parameters.Count == 0)
            {
                return false;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from PE_UserProfiles_Career ");
            strSql.Append(" where ID in (" + names.ToString() + ")  ");
            // Returns true if at least one listed ID existed, even when some others did not.
            int rows = Helper_SQL.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
        public Model_PE_UserProfiles_Career GetModel(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            // "top 1" caps the result at one row; ID is used as the key for a single record.
            strSql.Append("select  top 1 ID,UserProfilesCareerGuid,UserProfilesGuid,CareerTime_S,CareerTime_E,CareerUnit,CareerWorkShop,CareerJob,CareerHarmfulFactor,CareerSafeguards,CareerWorkingConditionLev,CareerOK from PE_UserProfiles_Career ");
            strSql.Append(" where ID=@ID");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
            parameters[0].Value = ID;

            Model_PE_UserProfiles_Career model = new Model_PE_UserProfiles_Career();
            DataSet ds = Helper_SQL.Query(strSql.ToString(), parameters);
            // An ID with no row gives null, so callers must check for null before using the model.
            if (ds.Tables[0].Rows.Count > 0)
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
        public Model_PE_UserProfiles_Career DataRowToModel(DataRow row)
        {
            Model_PE_UserProfiles_Career model = new Model_PE_UserProfiles_Career();
            // A null row yields a model with all properties left at their defaults.
            if (row != null)
            {
                // A database NULL arrives as DBNull.Value, which is not null but prints as "", so
                // the "" test skips NULL values for the parsed fields. A column missing from the
                // row's table makes the indexer throw, so the row must carry every column read
                // here.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["UserProfilesCareerGuid"] != null && row["UserProfilesCareerGuid"].ToString() != "")
                {
                    // The GUID is rebuilt from its string form, which the Guid constructor
                    // accepts.
                    model.UserProfilesCareerGuid = new Guid(row["UserProfilesCareerGuid"].ToString());
                }
                if (row["UserProfilesGuid"] != null && row["UserProfilesGuid"].ToString() != "")
                {
                    model.UserProfilesGuid = new Guid(row["UserProfilesGuid"].ToString());
                }
                if (row["CareerTime_S"] != null && row["CareerTime_S"].ToString() != "")
                {
                    // The value goes to text and back through DateTime.Parse, and both steps use
                    // the current culture.
                    model.CareerTime_S = DateTime.Parse(row["CareerTime_S"].ToString());
                }
                if (row["CareerTime_E"] != null && row["CareerTime_E"].ToString() != "")
                {
                    model.CareerTime_E = DateTime.Parse(row["CareerTime_E"].ToString());
                }
                // String columns only have a null check, so a database NULL becomes "" and not
                // null.
                if (row["CareerUnit"] != null)
                {
                    model.CareerUnit = row["CareerUnit"].ToString();
                }
                if (row["CareerWorkShop"] != null)
                {
                    model.CareerWorkShop = row["CareerWorkShop"].ToString();
                }
                if (row["CareerJob"] != null)
                {
                    model.CareerJob = row["CareerJob"].ToString();
                }
                if (row["CareerHarmfulFactor"] != null)
                {
                    model.CareerHarmfulFactor = row["CareerHarmfulFactor"].ToString();
                }
                if (row["CareerSafeguards"] != null)
                {
                    model.CareerSafeguards = row["CareerSafeguards"].ToString();
                }
                if (row["CareerWorkingConditionLev"] != null)
                {
                    model.CareerWorkingConditionLev = row["CareerWorkingConditionLev"].ToString();
                }
                if (row["CareerOK"] != null && row["CareerOK"].ToString() != "")
                {
                    // The SmallInt column is read into an int property, which can hold any
                    // SmallInt value.
                    model.CareerOK = int.Parse(row["CareerOK"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,UserProfilesCareerGuid,UserProfilesGuid,CareerTime_S,CareerTime_E,CareerUnit,CareerWorkShop,CareerJob,CareerHarmfulFactor,CareerSafeguards,CareerWorkingConditionLev,CareerOK ");
            strSql.Append(" FROM PE_UserProfiles_Career ");
            // strWhere must not be null because Trim is called on it; a blank or all-space string
            // means no filter.
            if (strWhere.Trim() != "")
            {
                // The filter is appended as raw SQL after "where", so it must be a complete, valid
                // condition written against this table.
                strSql.Append(" where " + strWhere);
            }
            return Helper_SQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of zero or below puts no row limit on the query.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" ID,UserProfilesCareerGuid,UserProfilesGuid,CareerTime_S,CareerTime_E,CareerUnit,CareerWorkShop,CareerJob,CareerHarmfulFactor,CareerSafeguards,CareerWorkingConditionLev,CareerOK ");
            strSql.Append(" FROM PE_UserProfiles_Career ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder is always appended, so it must be a non-empty list of columns; "order by
            // " with nothing after it is not valid SQL.
            strSql.Append(" order by " + filedOrder);
            return Helper_SQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM PE_UserProfiles_Career ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The count comes back from GetSingle; a null result is turned into 0 below.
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
        public DataSet GetListByPage(string strSelect, string strWhere, string orderby, int startIndex, int endIndex)
        {
            // All three text arguments must be non-null because Trim is called on each. A blank
            // column list becomes "*", and the filter and order gain their keywords only when they
            // have content.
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
            // startIndex and endIndex are 1-based and both inclusive. The row before the page is
            // startIndex - 1, so startIndex=11 and endIndex=20 keep the first 20 IDs, drop the
            // first 10, and return rows 11 to 20.
            startIndex = startIndex - 1;
            StringBuilder strSql = new StringBuilder();
            // Paging relies on ID being unique, because rows are kept or dropped by ID membership
            // in the two subqueries.
            strSql.Append("SELECT " + strSelect + " FROM PE_UserProfiles_Career Where ID Not IN ");
            //让用户输入的排序条件生效，但要求 “ID”必须是主键 并且放在第一位
            strSql.Append("(Select Top " + startIndex + " ID From PE_UserProfiles_Career" + strWhere + orderby + ")");
            // When startIndex is 1 the first subquery is "Top 0" and returns nothing, so "Not IN"
            // excludes no row and the page is simply the first endIndex rows.
            strSql.Append(" And " + "ID" + " " + "In ");
            // Both subqueries use the same filter and order, so they rank rows the same way; the
            // window only holds still across calls if that order is stable.
            strSql.Append("(Select Top " + endIndex + " ID From PE_UserProfiles_Career" + strWhere + orderby + ")");
            //让用户输入的排序条件生效，但要求 “ID”必须是主键 并且放在第一位
            strSql.Append(orderby);
            // The outer query reuses the caller's order, so rows within the page come back in the
            // same ranking used to pick them.
            return Helper_SQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据条件查询前几条数据
        /// </summary>
        public DataSet GetList(int Top, string strSelect, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            // strSelect is inserted verbatim as the column list, so it must name columns of this
            // table, or use "*".
            strSql.Append(" " + strSelect + " ");
            strSql.Append(" FROM PE_UserProfiles_Career ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // As in the three-argument GetList, filedOrder must hold at least one column or the
            // statement is incomplete.
            strSql.Append(" order by " + filedOrder);
            return Helper_SQL.Query(strSql.ToString());
        }

        #endregion  BasicMethod
	}
}
