/*
 * Reads and writes rows of the PE_User table through the static Helper_SQL class. Each method
 * builds one SQL statement in a StringBuilder and hands it to one Helper_SQL call: Exists,
 * GetSingle, ExecuteSql, Query or ExecuteReader. Single-row reads go through DataRowToModel, which
 * turns the first returned row into a Model_PE_User. The list, count and paging methods return raw
 * DataSets and splice caller-supplied WHERE, ORDER BY and column text into the statement. The
 * class keeps no fields, so its methods share no state and can be called in any order.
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
	/// 数据访问类:PE_User
	/// </summary>
	public class DAL_PE_User
	{
		/// <summary>
		/// The constructor does nothing, because every method builds its own command and passes it
		/// straight to Helper_SQL.
		/// </summary>
		public DAL_PE_User()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			// Counts the rows whose ID matches and passes that count query to Helper_SQL.Exists,
			// which gives back the answer as a bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from PE_User");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			return Helper_SQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(miraTor.Model.Model_PE_User model)
		{
			// Inserts every column except ID. The trailing "select @@IDENTITY" runs in the same
			// batch, so GetSingle receives the identity value generated by the insert and the
			// method returns it as the new record's ID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into PE_User(");
			strSql.Append("UserType,UserDepartmentType,UserSection,UserDepartment,UserName,UserPassword,UserTrueName,UserQualification,UserFreeJurisdiction,UserInfoModify,UserCreationTime,UserOrder,UserDisplay,UserPower,UserSignatureImage,UserAgent,UserExtShootMode,UserExtShootEquName,UserExtExaminePrint,UserExtAutoExcelColWidth)");
			strSql.Append(" values (");
			strSql.Append("@UserType,@UserDepartmentType,@UserSection,@UserDepartment,@UserName,@UserPassword,@UserTrueName,@UserQualification,@UserFreeJurisdiction,@UserInfoModify,@UserCreationTime,@UserOrder,@UserDisplay,@UserPower,@UserSignatureImage,@UserAgent,@UserExtShootMode,@UserExtShootEquName,@UserExtExaminePrint,@UserExtAutoExcelColWidth)");
			strSql.Append(";select @@IDENTITY");
			// The parameters are filled by position below, so this array and the assignments that
			// follow must stay in the same order. The sizes limit what is sent: for example,
			// UserName has 20 characters and UserPassword has 32.
			SqlParameter[] parameters = {
					new SqlParameter("@UserType", SqlDbType.SmallInt,2),
					new SqlParameter("@UserDepartmentType", SqlDbType.Int,4),
					new SqlParameter("@UserSection", SqlDbType.Int,4),
					new SqlParameter("@UserDepartment", SqlDbType.NVarChar,2000),
					new SqlParameter("@UserName", SqlDbType.NVarChar,20),
					new SqlParameter("@UserPassword", SqlDbType.NVarChar,32),
					new SqlParameter("@UserTrueName", SqlDbType.NVarChar,20),
					new SqlParameter("@UserQualification", SqlDbType.SmallInt,2),
					new SqlParameter("@UserFreeJurisdiction", SqlDbType.SmallInt,2),
					new SqlParameter("@UserInfoModify", SqlDbType.SmallInt,2),
					new SqlParameter("@UserCreationTime", SqlDbType.DateTime),
					new SqlParameter("@UserOrder", SqlDbType.Int,4),
					new SqlParameter("@UserDisplay", SqlDbType.SmallInt,2),
					new SqlParameter("@UserPower", SqlDbType.NVarChar,4000),
					new SqlParameter("@UserSignatureImage", SqlDbType.Image),
					new SqlParameter("@UserAgent", SqlDbType.NVarChar,4000),
					new SqlParameter("@UserExtShootMode", SqlDbType.SmallInt,2),
					new SqlParameter("@UserExtShootEquName", SqlDbType.NVarChar,200),
					new SqlParameter("@UserExtExaminePrint", SqlDbType.SmallInt,2),
					new SqlParameter("@UserExtAutoExcelColWidth", SqlDbType.SmallInt,2)};
			// Each index matches the array above. Index 14 carries the signature bytes for the
			// Image column, and the value can be null when the model has no image.
			parameters[0].Value = model.UserType;
			parameters[1].Value = model.UserDepartmentType;
			parameters[2].Value = model.UserSection;
			parameters[3].Value = model.UserDepartment;
			parameters[4].Value = model.UserName;
			parameters[5].Value = model.UserPassword;
			parameters[6].Value = model.UserTrueName;
			parameters[7].Value = model.UserQualification;
			parameters[8].Value = model.UserFreeJurisdiction;
			parameters[9].Value = model.UserInfoModify;
			parameters[10].Value = model.UserCreationTime;
			parameters[11].Value = model.UserOrder;
			parameters[12].Value = model.UserDisplay;
			parameters[13].Value = model.UserPower;
			parameters[14].Value = model.UserSignatureImage;
			parameters[15].Value = model.UserAgent;
			parameters[16].Value = model.UserExtShootMode;
			parameters[17].Value = model.UserExtShootEquName;
			parameters[18].Value = model.UserExtExaminePrint;
			parameters[19].Value = model.UserExtAutoExcelColWidth;

			// GetSingle returns the first column of the first result. @@IDENTITY comes back as a
			// numeric value, so Convert.ToInt32 is used here rather than a cast, and 0 is returned
			// when no value comes back.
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
		public bool Update(miraTor.Model.Model_PE_User model)
		{
			// Overwrites all twenty data columns of the row whose ID equals model.ID, including
			// UserPassword and UserSignatureImage. A caller that changes one field should start
			// from a model loaded by GetModel, or the other columns take whatever the model holds.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update PE_User set ");
			strSql.Append("UserType=@UserType,");
			strSql.Append("UserDepartmentType=@UserDepartmentType,");
			strSql.Append("UserSection=@UserSection,");
			strSql.Append("UserDepartment=@UserDepartment,");
			strSql.Append("UserName=@UserName,");
			strSql.Append("UserPassword=@UserPassword,");
			strSql.Append("UserTrueName=@UserTrueName,");
			strSql.Append("UserQualification=@UserQualification,");
			strSql.Append("UserFreeJurisdiction=@UserFreeJurisdiction,");
			strSql.Append("UserInfoModify=@UserInfoModify,");
			strSql.Append("UserCreationTime=@UserCreationTime,");
			strSql.Append("UserOrder=@UserOrder,");
			strSql.Append("UserDisplay=@UserDisplay,");
			strSql.Append("UserPower=@UserPower,");
			strSql.Append("UserSignatureImage=@UserSignatureImage,");
			strSql.Append("UserAgent=@UserAgent,");
			strSql.Append("UserExtShootMode=@UserExtShootMode,");
			strSql.Append("UserExtShootEquName=@UserExtShootEquName,");
			strSql.Append("UserExtExaminePrint=@UserExtExaminePrint,");
			strSql.Append("UserExtAutoExcelColWidth=@UserExtAutoExcelColWidth");
			strSql.Append(" where ID=@ID");
			// @ID comes last, at index 20, after the twenty SET parameters that mirror the Add
			// method.
			SqlParameter[] parameters = {
					new SqlParameter("@UserType", SqlDbType.SmallInt,2),
					new SqlParameter("@UserDepartmentType", SqlDbType.Int,4),
					new SqlParameter("@UserSection", SqlDbType.Int,4),
					new SqlParameter("@UserDepartment", SqlDbType.NVarChar,2000),
					new SqlParameter("@UserName", SqlDbType.NVarChar,20),
					new SqlParameter("@UserPassword", SqlDbType.NVarChar,32),
					new SqlParameter("@UserTrueName", SqlDbType.NVarChar,20),
					new SqlParameter("@UserQualification", SqlDbType.SmallInt,2),
					new SqlParameter("@UserFreeJurisdiction", SqlDbType.SmallInt,2),
					new SqlParameter("@UserInfoModify", SqlDbType.SmallInt,2),
					new SqlParameter("@UserCreationTime", SqlDbType.DateTime),
					new SqlParameter("@UserOrder", SqlDbType.Int,4),
					new SqlParameter("@UserDisplay", SqlDbType.SmallInt,2),
					new SqlParameter("@UserPower", SqlDbType.NVarChar,4000),
					new SqlParameter("@UserSignatureImage", SqlDbType.Image),
					new SqlParameter("@UserAgent", SqlDbType.NVarChar,4000),
					new SqlParameter("@UserExtShootMode", SqlDbType.SmallInt,2),
					new SqlParameter("@UserExtShootEquName", SqlDbType.NVarChar,200),
					new SqlParameter("@UserExtExaminePrint", SqlDbType.SmallInt,2),
					new SqlParameter("@UserExtAutoExcelColWidth", SqlDbType.SmallInt,2),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.UserType;
			parameters[1].Value = model.UserDepartmentType;
			parameters[2].Value = model.UserSection;
			parameters[3].Value = model.UserDepartment;
			parameters[4].Value = model.UserName;
			parameters[5].Value = model.UserPassword;
			parameters[6].Value = model.UserTrueName;
			parameters[7].Value = model.UserQualification;
			parameters[8].Value = model.UserFreeJurisdiction;
			parameters[9].Value = model.UserInfoModify;
			parameters[10].Value = model.UserCreationTime;
			parameters[11].Value = model.UserOrder;
			parameters[12].Value = model.UserDisplay;
			parameters[13].Value = model.UserPower;
			parameters[14].Value = model.UserSignatureImage;
			parameters[15].Value = model.UserAgent;
			parameters[16].Value = model.UserExtShootMode;
			parameters[17].Value = model.UserExtShootEquName;
			parameters[18].Value = model.UserExtExaminePrint;
			parameters[19].Value = model.UserExtAutoExcelColWidth;
			parameters[20].Value = model.ID;

			// ExecuteSql returns the affected row count. It is 0 when no row has model.ID, which
			// gives false.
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
			
			// Deletes at most the one row with this ID and returns false when no such row exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PE_User ");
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
			// Builds one parameter per ID instead of pasting the list into the SQL. For example,
			// "3, 7,,9" splits to "3", " 7" and "9", because the empty entry is removed. Each
			// entry is trimmed and parsed to 3, 7 and 9, and the clause becomes "where ID in
			// (@ID0,@ID1,@ID2)".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PE_User ");
			string[] ids = IDlist.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			SqlParameter[] parameters = new SqlParameter[ids.Length];
			StringBuilder names = new StringBuilder();
			for (int i = 0; i < ids.Length; i++)
			{
				string name = "@ID" + i.ToString();
				parameters[i] = new SqlParameter(name, SqlDbType.Int, 4);
				// int.Parse throws on any non-numeric entry, and it does so before any SQL is
				// sent, so nothing is deleted in that case.
				parameters[i].Value = int.Parse(ids[i].Trim());
				if (i > 0)
				{
					names.Append(",");
				}
				names.Append(name);
			}
			// If the list holds no IDs, the names buffer is empty and the clause reads "in ()".
			strSql.Append(" where ID in ("+names.ToString() + ")  ");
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
		/// 得到一个对象实体
		/// </summary>
		public miraTor.Model.Model_PE_User GetModel(int ID)
		{
			
			// Reads the full column list for one ID. "top 1" caps the result at a single row, and
			// DataRowToModel maps it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,UserType,UserDepartmentType,UserSection,UserDepartment,UserName,UserPassword,UserTrueName,UserQualification,UserFreeJurisdiction,UserInfoModify,UserCreationTime,UserOrder,UserDisplay,UserPower,UserSignatureImage,UserAgent,UserExtShootMode,UserExtShootEquName,UserExtExaminePrint,UserExtAutoExcelColWidth from PE_User ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			miraTor.Model.Model_PE_User model=new miraTor.Model.Model_PE_User();
			DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
			// Only the first table of the DataSet is read. When the query finds no row, the method
			// returns null rather than an empty model.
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
		public miraTor.Model.Model_PE_User DataRowToModel(DataRow row)
		{
			// Always returns a new model, even when row is null, in which case every property
			// keeps its default. Each column is read by name, so the row must contain all of these
			// columns or the indexer throws.
			miraTor.Model.Model_PE_User model=new miraTor.Model.Model_PE_User();
			if (row != null)
			{
				// A database NULL arrives as DBNull, whose ToString is "", so numeric columns that
				// are NULL are skipped and keep the model's default. Other values go through their
				// text form into int.Parse.
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["UserType"]!=null && row["UserType"].ToString()!="")
				{
					model.UserType=int.Parse(row["UserType"].ToString());
				}
				if(row["UserDepartmentType"]!=null && row["UserDepartmentType"].ToString()!="")
				{
					model.UserDepartmentType=int.Parse(row["UserDepartmentType"].ToString());
				}
				if(row["UserSection"]!=null && row["UserSection"].ToString()!="")
				{
					model.UserSection=int.Parse(row["UserSection"].ToString());
				}
				// String columns check only for null. A DBNull value therefore becomes an empty
				// string in the model, not null.
				if(row["UserDepartment"]!=null)
				{
					model.UserDepartment=row["UserDepartment"].ToString();
				}
				if(row["UserName"]!=null)
				{
					model.UserName=row["UserName"].ToString();
				}
				if(row["UserPassword"]!=null)
				{
					model.UserPassword=row["UserPassword"].ToString();
				}
				if(row["UserTrueName"]!=null)
				{
					model.UserTrueName=row["UserTrueName"].ToString();
				}
				if(row["UserQualification"]!=null && row["UserQualification"].ToString()!="")
				{
					model.UserQualification=int.Parse(row["UserQualification"].ToString());
				}
				if(row["UserFreeJurisdiction"]!=null && row["UserFreeJurisdiction"].ToString()!="")
				{
					model.UserFreeJurisdiction=int.Parse(row["UserFreeJurisdiction"].ToString());
				}
				if(row["UserInfoModify"]!=null && row["UserInfoModify"].ToString()!="")
				{
					model.UserInfoModify=int.Parse(row["UserInfoModify"].ToString());
				}
				if(row["UserCreationTime"]!=null && row["UserCreationTime"].ToString()!="")
				{
					// The date goes through ToString and DateTime.Parse, so both steps use the
					// current culture's date format.
					model.UserCreationTime=DateTime.Parse(row["UserCreationTime"].ToString());
				}
				if(row["UserOrder"]!=null && row["UserOrder"].ToString()!="")
				{
					model.UserOrder=int.Parse(row["UserOrder"].ToString());
				}
				if(row["UserDisplay"]!=null && row["UserDisplay"].ToString()!="")
				{
					model.UserDisplay=int.Parse(row["UserDisplay"].ToString());
				}
				if(row["UserPower"]!=null)
				{
					model.UserPower=row["UserPower"].ToString();
				}
				// The Image column arrives as a byte array and is cast directly. A NULL image
				// fails the "" test and leaves UserSignatureImage unset.
				if(row["UserSignatureImage"]!=null && row["UserSignatureImage"].ToString()!="")
				{
					model.UserSignatureImage=(byte[])row["UserSignatureImage"];
				}
				if(row["UserAgent"]!=null)
				{
					model.UserAgent=row["UserAgent"].ToString();
				}
				if(row["UserExtShootMode"]!=null && row["UserExtShootMode"].ToString()!="")
				{
					model.UserExtShootMode=int.Parse(row["UserExtShootMode"].ToString());
				}
				if(row["UserExtShootEquName"]!=null)
				{
					model.UserExtShootEquName=row["UserExtShootEquName"].ToString();
				}
				if(row["UserExtExaminePrint"]!=null && row["UserExtExaminePrint"].ToString()!="")
				{
					model.UserExtExaminePrint=int.Parse(row["UserExtExaminePrint"].ToString());
				}
				if(row["UserExtAutoExcelColWidth"]!=null && row["UserExtAutoExcelColWidth"].ToString()!="")
				{
					model.UserExtAutoExcelColWidth=int.Parse(row["UserExtAutoExcelColWidth"].ToString());
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns every column of the rows matching strWhere, and all rows when strWhere is
			// blank. The text is appended as raw SQL, and a null strWhere throws on Trim.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,UserType,UserDepartmentType,UserSection,UserDepartment,UserName,UserPassword,UserTrueName,UserQualification,UserFreeJurisdiction,UserInfoModify,UserCreationTime,UserOrder,UserDisplay,UserPower,UserSignatureImage,UserAgent,UserExtShootMode,UserExtShootEquName,UserExtExaminePrint,UserExtAutoExcelColWidth ");
			strSql.Append(" FROM PE_User ");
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
			// Top limits the row count only when it is positive. A value of 0 or less returns
			// every matching row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,UserType,UserDepartmentType,UserSection,UserDepartment,UserName,UserPassword,UserTrueName,UserQualification,UserFreeJurisdiction,UserInfoModify,UserCreationTime,UserOrder,UserDisplay,UserPower,UserSignatureImage,UserAgent,UserExtShootMode,UserExtShootEquName,UserExtExaminePrint,UserExtAutoExcelColWidth ");
			strSql.Append(" FROM PE_User ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended after "order by", so it must hold at least one column.
			// If it is empty, the statement ends in a bare "order by".
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

        /// <summary>
        /// Counts the rows matching strWhere, or all rows when it is blank, and returns 0 if
        /// GetSingle gives back null.
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM PE_User ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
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
        public DataSet GetListByPage(string strSelect, string strWhere, string orderby, int startIndex, int endIndex)
        {
            // startIndex and endIndex are 1-based and inclusive. A blank strSelect falls back to
            // "*", and strWhere and orderby gain their keywords only when they are not blank.
            if (string.IsNullOrEmpty(strSelect.Trim()))
                strSelect = "*";
            if (!string.IsNullOrEmpty(strWhere.Trim()))
                strWhere = " Where " + strWhere;
            if (!string.IsNullOrEmpty(orderby.Trim()))
                orderby = " Order By " + orderby;
            // Worked example: with startIndex 11 and endIndex 20, this becomes 10. The query keeps
            // the IDs in the first 20 rows that are not among the first 10, which are rows 11 to
            // 20. Both subqueries use the same filter and order, so the two windows line up.
            startIndex -= 1;
           
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT " + strSelect + " FROM PE_User Where ID Not IN ");
            strSql.Append("(Select Top " + startIndex + " ID From PE_User" + strWhere + orderby + ")");
            strSql.Append(" And ID In ");
            strSql.Append("(Select Top " + endIndex + " ID From PE_User" + strWhere + orderby + ")");
            // IN does not preserve order, so the outer query applies the same ORDER BY again to
            // return the page in sequence.
            strSql.Append(orderby);

            return Helper_SQL.Query(strSql.ToString());
        }

        #endregion  BasicMethod
        #region  ExtensionMethod
        /// <summary>
        /// 获得用户信息(得到UserTrueName)
        /// </summary>
        public string GetUserTrueName(string UserName)
        {
            // A null or empty name returns "" without touching the database.
            if (string.IsNullOrEmpty(UserName))
            {
                return "";
            }

            // result stays "" when no row matches, so callers cannot tell a missing user from one
            // with an empty UserTrueName.
            string result = "";
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 UserTrueName from PE_User ");
            strSql.Append(" where UserName=@UserName");
            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.NVarChar,20)			};
            parameters[0].Value = UserName;

            // The reader is read once for the first column of the single row and then closed. Any
            // further use of the reader must come before Close.
            SqlDataReader dr = Helper_SQL.ExecuteReader(strSql.ToString(), parameters);
            if (dr.Read())
            {
                result = dr[0].ToString();
            }
            dr.Close();
            return result;

        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public miraTor.Model.Model_PE_User GetModel(string UserName, string UserPassword)
        {

            // Matches the name and the password exactly as stored in the table, so the password
            // must be passed in the same form that Add or Update wrote. The method returns null
            // when no row matches both values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 ID,UserType,UserDepartmentType,UserSection,UserDepartment,UserName,UserPassword,UserTrueName,UserQualification,UserFreeJurisdiction,UserInfoModify,UserCreationTime,UserOrder,UserDisplay,UserPower,UserSignatureImage,UserAgent,UserExtShootMode,UserExtShootEquName,UserExtExaminePrint,UserExtAutoExcelColWidth from PE_User ");
            strSql.Append(" where UserName=@UserName");
            strSql.Append(" And UserPassword=@UserPassword");
            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.NVarChar,20),
                    new SqlParameter("@UserPassword", SqlDbType.NVarChar,32)};
            parameters[0].Value = UserName;
            parameters[1].Value = UserPassword;

            miraTor.Model.Model_PE_User model = new miraTor.Model.Model_PE_User();
            // Like GetModel(int), this reads only the first table and the first row, then maps it
            // with DataRowToModel.
            DataSet ds = Helper_SQL.Query(strSql.ToString(), parameters);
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
        /// 获得前几行数据(指定字段)
        /// </summary>
        public DataSet GetList(int Top, string strSelect, string strWhere, string filedOrder)
        {
            // strSelect is inserted as the column list as written. Rows from this query may lack
            // columns, so they cannot be passed to DataRowToModel unless every column it reads is
            // selected.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" " + strSelect + " ");
            strSql.Append(" FROM PE_User ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // As in the other overload, filedOrder is always appended and must name at least one
            // column.
            strSql.Append(" order by " + filedOrder);
            return Helper_SQL.Query(strSql.ToString());
        }
        #endregion  ExtensionMethod
    }
}
