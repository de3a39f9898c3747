/*
 * Reads and writes rows of the PE_UserProfiles table through Helper_SQL, mapping each row to and
 * from a Model_PE_UserProfiles. The single-row calls (Exists, Add, Update, Delete and both
 * GetModel overloads) bind values as typed SqlParameters. The list, count and paging calls build
 * their statement text from caller-supplied filter, column-list and ordering fragments. Both
 * GetModel overloads fetch at most one row and pass it to DataRowToModel, which is public so
 * callers holding a DataSet from GetList can convert rows the same way. The class has no fields,
 * so each call builds its statement from scratch and calls can be made in any order.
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
	/// 数据访问类:PE_UserProfiles
	/// </summary>
	public class DAL_PE_UserProfiles
	{
		public DAL_PE_UserProfiles()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			// Counts rows with the given ID and hands that count query to Helper_SQL.Exists, whose
			// answer is returned unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from PE_UserProfiles");
			strSql.Append(" where ID=@ID");
			// Size 4 matches the four bytes of a SQL int; the parameter name must match the @ID
			// placeholder in the text above.
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			return Helper_SQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(miraTor.Model.Model_PE_UserProfiles model)
		{
			StringBuilder strSql=new StringBuilder();
			// ID is not in the column list, so the database assigns it; the 23 columns here must
			// stay in the same order as the placeholders in the values clause.
			strSql.Append("insert into PE_UserProfiles(");
			strSql.Append("UserProfilesGUID,UserProfilesStandAlone,UserProfilesNum,UserProfilesCardID,UserProfilesIDCardNum,UserProfilesName,UserProfilesSex,UserProfilesMarriage,UserProfilesEduLevel,UserProfilesNation,UserProfilesBirthday,UserProfilesNativePlace,UserProfilesCardIDAddress,UserProfilesAddress,UserProfilesTel,UserProfilesOccupation,UserProfilesSeniority,UserProfilesJobTime,UserProfilesIMG,UserProfilesExpiryDate_S,UserProfilesExpiryDate_E,UserProfilesIssuingAuthority,UserProfilesICreationTime)");
			strSql.Append(" values (");
			strSql.Append("@UserProfilesGUID,@UserProfilesStandAlone,@UserProfilesNum,@UserProfilesCardID,@UserProfilesIDCardNum,@UserProfilesName,@UserProfilesSex,@UserProfilesMarriage,@UserProfilesEduLevel,@UserProfilesNation,@UserProfilesBirthday,@UserProfilesNativePlace,@UserProfilesCardIDAddress,@UserProfilesAddress,@UserProfilesTel,@UserProfilesOccupation,@UserProfilesSeniority,@UserProfilesJobTime,@UserProfilesIMG,@UserProfilesExpiryDate_S,@UserProfilesExpiryDate_E,@UserProfilesIssuingAuthority,@UserProfilesICreationTime)");
			// Runs in the same batch as the insert, so the single value GetSingle reads back is
			// the identity value SQL Server generated for the new row.
			strSql.Append(";select @@IDENTITY");
			// Array positions are fixed: the index assignments below rely on this exact order, so
			// inserting or moving one entry shifts every later value into the wrong column without
			// any error.
			SqlParameter[] parameters = {
					new SqlParameter("@UserProfilesGUID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@UserProfilesStandAlone", SqlDbType.SmallInt,2),
					new SqlParameter("@UserProfilesNum", SqlDbType.NVarChar,12),
					new SqlParameter("@UserProfilesCardID", SqlDbType.NVarChar,20),
					new SqlParameter("@UserProfilesIDCardNum", SqlDbType.NVarChar,18),
					new SqlParameter("@UserProfilesName", SqlDbType.NVarChar,20),
					new SqlParameter("@UserProfilesSex", SqlDbType.Int,4),
					new SqlParameter("@UserProfilesMarriage", SqlDbType.Int,4),
					new SqlParameter("@UserProfilesEduLevel", SqlDbType.Int,4),
					new SqlParameter("@UserProfilesNation", SqlDbType.NVarChar,40),
					new SqlParameter("@UserProfilesBirthday", SqlDbType.DateTime),
					new SqlParameter("@UserProfilesNativePlace", SqlDbType.NVarChar,100),
					new SqlParameter("@UserProfilesCardIDAddress", SqlDbType.NVarChar,200),
					new SqlParameter("@UserProfilesAddress", SqlDbType.NVarChar,200),
					new SqlParameter("@UserProfilesTel", SqlDbType.NVarChar,20),
					new SqlParameter("@UserProfilesOccupation", SqlDbType.NVarChar,100),
					new SqlParameter("@UserProfilesSeniority", SqlDbType.NVarChar,100),
					new SqlParameter("@UserProfilesJobTime", SqlDbType.DateTime),
					new SqlParameter("@UserProfilesIMG", SqlDbType.Image),
					new SqlParameter("@UserProfilesExpiryDate_S", SqlDbType.NVarChar,20),
					new SqlParameter("@UserProfilesExpiryDate_E", SqlDbType.NVarChar,20),
					new SqlParameter("@UserProfilesIssuingAuthority", SqlDbType.NVarChar,40),
					new SqlParameter("@UserProfilesICreationTime", SqlDbType.DateTime)};
			// Each index here matches the position of the same-named parameter in the array above,
			// e.g. index 18 is the Image parameter for the photo bytes.
			parameters[0].Value = model.UserProfilesGUID;
			parameters[1].Value = model.UserProfilesStandAlone;
			parameters[2].Value = model.UserProfilesNum;
			parameters[3].Value = model.UserProfilesCardID;
			parameters[4].Value = model.UserProfilesIDCardNum;
			parameters[5].Value = model.UserProfilesName;
			parameters[6].Value = model.UserProfilesSex;
			parameters[7].Value = model.UserProfilesMarriage;
			parameters[8].Value = model.UserProfilesEduLevel;
			parameters[9].Value = model.UserProfilesNation;
			parameters[10].Value = model.UserProfilesBirthday;
			parameters[11].Value = model.UserProfilesNativePlace;
			parameters[12].Value = model.UserProfilesCardIDAddress;
			parameters[13].Value = model.UserProfilesAddress;
			parameters[14].Value = model.UserProfilesTel;
			parameters[15].Value = model.UserProfilesOccupation;
			parameters[16].Value = model.UserProfilesSeniority;
			parameters[17].Value = model.UserProfilesJobTime;
			parameters[18].Value = model.UserProfilesIMG;
			parameters[19].Value = model.UserProfilesExpiryDate_S;
			parameters[20].Value = model.UserProfilesExpiryDate_E;
			parameters[21].Value = model.UserProfilesIssuingAuthority;
			parameters[22].Value = model.UserProfilesICreationTime;

			// @@IDENTITY comes back as a numeric value, e.g. decimal 57, which Convert.ToInt32
			// turns into 57; a null result is reported as 0, so callers can treat 0 as "no new
			// ID".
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
		public bool Update(miraTor.Model.Model_PE_UserProfiles model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column except ID is written from the model, including the GUID and creation
			// time, so callers should pass a fully populated model, such as one from GetModel with
			// only the changed properties edited.
			strSql.Append("update PE_UserProfiles set ");
			strSql.Append("UserProfilesGUID=@UserProfilesGUID,");
			strSql.Append("UserProfilesStandAlone=@UserProfilesStandAlone,");
			strSql.Append("UserProfilesNum=@UserProfilesNum,");
			strSql.Append("UserProfilesCardID=@UserProfilesCardID,");
			strSql.Append("UserProfilesIDCardNum=@UserProfilesIDCardNum,");
			strSql.Append("UserProfilesName=@UserProfilesName,");
			strSql.Append("UserProfilesSex=@UserProfilesSex,");
			strSql.Append("UserProfilesMarriage=@UserProfilesMarriage,");
			strSql.Append("UserProfilesEduLevel=@UserProfilesEduLevel,");
			strSql.Append("UserProfilesNation=@UserProfilesNation,");
			strSql.Append("UserProfilesBirthday=@UserProfilesBirthday,");
			strSql.Append("UserProfilesNativePlace=@UserProfilesNativePlace,");
			strSql.Append("UserProfilesCardIDAddress=@UserProfilesCardIDAddress,");
			strSql.Append("UserProfilesAddress=@UserProfilesAddress,");
			strSql.Append("UserProfilesTel=@UserProfilesTel,");
			strSql.Append("UserProfilesOccupation=@UserProfilesOccupation,");
			strSql.Append("UserProfilesSeniority=@UserProfilesSeniority,");
			strSql.Append("UserProfilesJobTime=@UserProfilesJobTime,");
			strSql.Append("UserProfilesIMG=@UserProfilesIMG,");
			strSql.Append("UserProfilesExpiryDate_S=@UserProfilesExpiryDate_S,");
			strSql.Append("UserProfilesExpiryDate_E=@UserProfilesExpiryDate_E,");
			strSql.Append("UserProfilesIssuingAuthority=@UserProfilesIssuingAuthority,");
			strSql.Append("UserProfilesICreationTime=@UserProfilesICreationTime");
			strSql.Append(" where ID=@ID");
			// @ID is last at index 23, matching the where clause and the parameters[23] assignment
			// below; the other 23 entries mirror the Add array position for position.
			SqlParameter[] parameters = {
					new SqlParameter("@UserProfilesGUID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@UserProfilesStandAlone", SqlDbType.SmallInt,2),
					new SqlParameter("@UserProfilesNum", SqlDbType.NVarChar,12),
					new SqlParameter("@UserProfilesCardID", SqlDbType.NVarChar,20),
					new SqlParameter("@UserProfilesIDCardNum", SqlDbType.NVarChar,18),
					new SqlParameter("@UserProfilesName", SqlDbType.NVarChar,20),
					new SqlParameter("@UserProfilesSex", SqlDbType.Int,4),
					new SqlParameter("@UserProfilesMarriage", SqlDbType.Int,4),
					new SqlParameter("@UserProfilesEduLevel", SqlDbType.Int,4),
					new SqlParameter("@UserProfilesNation", SqlDbType.NVarChar,40),
					new SqlParameter("@UserProfilesBirthday", SqlDbType.DateTime),
					new SqlParameter("@UserProfilesNativePlace", SqlDbType.NVarChar,100),
					new SqlParameter("@UserProfilesCardIDAddress", SqlDbType.NVarChar,200),
					new SqlParameter("@UserProfilesAddress", SqlDbType.NVarChar,200),
					new SqlParameter("@UserProfilesTel", SqlDbType.NVarChar,20),
					new SqlParameter("@UserProfilesOccupation", SqlDbType.NVarChar,100),
					new SqlParameter("@UserProfilesSeniority", SqlDbType.NVarChar,100),
					new SqlParameter("@UserProfilesJobTime", SqlDbType.DateTime),
					new SqlParameter("@UserProfilesIMG", SqlDbType.Image),
					new SqlParameter("@UserProfilesExpiryDate_S", SqlDbType.NVarChar,20),
					new SqlParameter("@UserProfilesExpiryDate_E", SqlDbType.NVarChar,20),
					new SqlParameter("@UserProfilesIssuingAuthority", SqlDbType.NVarChar,40),
					new SqlParameter("@UserProfilesICreationTime", SqlDbType.DateTime),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.UserProfilesGUID;
			parameters[1].Value = model.UserProfilesStandAlone;
			parameters[2].Value = model.UserProfilesNum;
			parameters[3].Value = model.UserProfilesCardID;
			parameters[4].Value = model.UserProfilesIDCardNum;
			parameters[5].Value = model.UserProfilesName;
			parameters[6].Value = model.UserProfilesSex;
			parameters[7].Value = model.UserProfilesMarriage;
			parameters[8].Value = model.UserProfilesEduLevel;
			parameters[9].Value = model.UserProfilesNation;
			parameters[10].Value = model.UserProfilesBirthday;
			parameters[11].Value = model.UserProfilesNativePlace;
			parameters[12].Value = model.UserProfilesCardIDAddress;
			parameters[13].Value = model.UserProfilesAddress;
			parameters[14].Value = model.UserProfilesTel;
			parameters[15].Value = model.UserProfilesOccupation;
			parameters[16].Value = model.UserProfilesSeniority;
			parameters[17].Value = model.UserProfilesJobTime;
			parameters[18].Value = model.UserProfilesIMG;
			parameters[19].Value = model.UserProfilesExpiryDate_S;
			parameters[20].Value = model.UserProfilesExpiryDate_E;
			parameters[21].Value = model.UserProfilesIssuingAuthority;
			parameters[22].Value = model.UserProfilesICreationTime;
			parameters[23].Value = model.ID;

			// An ID that matches no row updates nothing, so rows is 0 and the method returns false
			// rather than throwing.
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
			
			// Returns true only when at least one row was removed; deleting an ID that is already
			// gone returns false.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PE_UserProfiles ");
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
			// IDlist is a comma-separated list placed inside the IN clause as given, e.g. "3,5,8"
			// becomes "where ID in (3,5,8)"; an empty IDlist produces "in ()", which SQL Server
			// rejects.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PE_UserProfiles ");
			strSql.Append(" where ID in ("+IDlist + ")  ");
			// Uses the parameterless ExecuteSql overload because the ID list is part of the
			// statement text, not a bound value.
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
		public miraTor.Model.Model_PE_UserProfiles GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Selects exactly the columns DataRowToModel reads; dropping one here makes
			// DataRowToModel throw, because DataRow's indexer throws ArgumentException for a
			// column the table lacks.
			strSql.Append("select  top 1 ID,UserProfilesGUID,UserProfilesStandAlone,UserProfilesNum,UserProfilesCardID,UserProfilesIDCardNum,UserProfilesName,UserProfilesSex,UserProfilesMarriage,UserProfilesEduLevel,UserProfilesNation,UserProfilesBirthday,UserProfilesNativePlace,UserProfilesCardIDAddress,UserProfilesAddress,UserProfilesTel,UserProfilesOccupation,UserProfilesSeniority,UserProfilesJobTime,UserProfilesIMG,UserProfilesExpiryDate_S,UserProfilesExpiryDate_E,UserProfilesIssuingAuthority,UserProfilesICreationTime from PE_UserProfiles ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			miraTor.Model.Model_PE_UserProfiles model=new miraTor.Model.Model_PE_UserProfiles();
			DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
			// Assumes Query returns a DataSet with at least one table; when no row matches, the
			// method returns null, so callers must check before using the result.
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
		public miraTor.Model.Model_PE_UserProfiles DataRowToModel(DataRow row)
		{
			// A null row yields a new model with default property values rather than null.
			miraTor.Model.Model_PE_UserProfiles model=new miraTor.Model.Model_PE_UserProfiles();
			if (row != null)
			{
				// Database NULLs arrive as DBNull.Value, not null, and DBNull's ToString() is "",
				// so the empty-string test is what skips NULL columns and leaves the model default
				// in place.
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["UserProfilesGUID"]!=null && row["UserProfilesGUID"].ToString()!="")
				{
					model.UserProfilesGUID= new Guid(row["UserProfilesGUID"].ToString());
				}
				if(row["UserProfilesStandAlone"]!=null && row["UserProfilesStandAlone"].ToString()!="")
				{
					// The column is bound as SmallInt on write, but it is read back through
					// int.Parse of its text, so any smallint value fits.
					model.UserProfilesStandAlone=int.Parse(row["UserProfilesStandAlone"].ToString());
				}
				// String columns only get the null check, so a NULL column becomes "" in the model
				// because DBNull.Value.ToString() is "".
				if(row["UserProfilesNum"]!=null)
				{
					model.UserProfilesNum=row["UserProfilesNum"].ToString();
				}
				if(row["UserProfilesCardID"]!=null)
				{
					model.UserProfilesCardID=row["UserProfilesCardID"].ToString();
				}
				if(row["UserProfilesIDCardNum"]!=null)
				{
					model.UserProfilesIDCardNum=row["UserProfilesIDCardNum"].ToString();
				}
				if(row["UserProfilesName"]!=null)
				{
					model.UserProfilesName=row["UserProfilesName"].ToString();
				}
				if(row["UserProfilesSex"]!=null && row["UserProfilesSex"].ToString()!="")
				{
					model.UserProfilesSex=int.Parse(row["UserProfilesSex"].ToString());
				}
				if(row["UserProfilesMarriage"]!=null && row["UserProfilesMarriage"].ToString()!="")
				{
					model.UserProfilesMarriage=int.Parse(row["UserProfilesMarriage"].ToString());
				}
				if(row["UserProfilesEduLevel"]!=null && row["UserProfilesEduLevel"].ToString()!="")
				{
					model.UserProfilesEduLevel=int.Parse(row["UserProfilesEduLevel"].ToString());
				}
				if(row["UserProfilesNation"]!=null)
				{
					model.UserProfilesNation=row["UserProfilesNation"].ToString();
				}
				if(row["UserProfilesBirthday"]!=null && row["UserProfilesBirthday"].ToString()!="")
				{
					// Round-trips the DateTime through text; both ToString and DateTime.Parse use
					// the current culture, so the parse reads the same format the conversion
					// wrote.
					model.UserProfilesBirthday=DateTime.Parse(row["UserProfilesBirthday"].ToString());
				}
				if(row["UserProfilesNativePlace"]!=null)
				{
					model.UserProfilesNativePlace=row["UserProfilesNativePlace"].ToString();
				}
				if(row["UserProfilesCardIDAddress"]!=null)
				{
					model.UserProfilesCardIDAddress=row["UserProfilesCardIDAddress"].ToString();
				}
				if(row["UserProfilesAddress"]!=null)
				{
					model.UserProfilesAddress=row["UserProfilesAddress"].ToString();
				}
				if(row["UserProfilesTel"]!=null)
				{
					model.UserProfilesTel=row["UserProfilesTel"].ToString();
				}
				if(row["UserProfilesOccupation"]!=null)
				{
					model.UserProfilesOccupation=row["UserProfilesOccupation"].ToString();
				}
				if(row["UserProfilesSeniority"]!=null)
				{
					model.UserProfilesSeniority=row["UserProfilesSeniority"].ToString();
				}
				if(row["UserProfilesJobTime"]!=null && row["UserProfilesJobTime"].ToString()!="")
				{
					model.UserProfilesJobTime=DateTime.Parse(row["UserProfilesJobTime"].ToString());
				}
				// For a stored image, ToString() gives the type name "System.Byte[]", not "", so
				// this test only filters out NULL before the cast to byte[].
				if(row["UserProfilesIMG"]!=null && row["UserProfilesIMG"].ToString()!="")
				{
					model.UserProfilesIMG=(byte[])row["UserProfilesIMG"];
				}
				if(row["UserProfilesExpiryDate_S"]!=null)
				{
					model.UserProfilesExpiryDate_S=row["UserProfilesExpiryDate_S"].ToString();
				}
				if(row["UserProfilesExpiryDate_E"]!=null)
				{
					model.UserProfilesExpiryDate_E=row["UserProfilesExpiryDate_E"].ToString();
				}
				if(row["UserProfilesIssuingAuthority"]!=null)
				{
					model.UserProfilesIssuingAuthority=row["UserProfilesIssuingAuthority"].ToString();
				}
				if(row["UserProfilesICreationTime"]!=null && row["UserProfilesICreationTime"].ToString()!="")
				{
					model.UserProfilesICreationTime=DateTime.Parse(row["UserProfilesICreationTime"].ToString());
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Includes the image column, so every returned row carries its photo bytes; strWhere
			// is required, and "" means no filter, because Trim() on null throws
			// NullReferenceException.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,UserProfilesGUID,UserProfilesStandAlone,UserProfilesNum,UserProfilesCardID,UserProfilesIDCardNum,UserProfilesName,UserProfilesSex,UserProfilesMarriage,UserProfilesEduLevel,UserProfilesNation,UserProfilesBirthday,UserProfilesNativePlace,UserProfilesCardIDAddress,UserProfilesAddress,UserProfilesTel,UserProfilesOccupation,UserProfilesSeniority,UserProfilesJobTime,UserProfilesIMG,UserProfilesExpiryDate_S,UserProfilesExpiryDate_E,UserProfilesIssuingAuthority,UserProfilesICreationTime ");
			strSql.Append(" FROM PE_UserProfiles ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return Helper_SQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Top of 0 or less omits the top clause and returns every matching row; filedOrder is
			// always appended after "order by", so it must name at least one column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,UserProfilesGUID,UserProfilesStandAlone,UserProfilesNum,UserProfilesCardID,UserProfilesIDCardNum,UserProfilesName,UserProfilesSex,UserProfilesMarriage,UserProfilesEduLevel,UserProfilesNation,UserProfilesBirthday,UserProfilesNativePlace,UserProfilesCardIDAddress,UserProfilesAddress,UserProfilesTel,UserProfilesOccupation,UserProfilesSeniority,UserProfilesJobTime,UserProfilesIMG,UserProfilesExpiryDate_S,UserProfilesExpiryDate_E,UserProfilesIssuingAuthority,UserProfilesICreationTime ");
			strSql.Append(" FROM PE_UserProfiles ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Example: Top 10, strWhere "UserProfilesSex=1", filedOrder "ID desc" gives "select
			// top 10 ID,... FROM PE_UserProfiles  where UserProfilesSex=1 order by ID desc".
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			// Uses the same filter convention as GetList, so a count from here and a GetList call
			// with the same strWhere describe the same set of rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM PE_UserProfiles ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// A null result becomes 0; otherwise the count is converted from the object GetSingle
			// returns.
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
			// An empty or whitespace column list falls back to "*"; none of the three string
			// arguments may be null, since each is trimmed first.
			if (string.IsNullOrEmpty(strSelect.Trim()))
			{
				strSelect="*";
			}
			// The keyword is prefixed with a leading space because the fragment is appended
			// directly after the table name in both subqueries.
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
			 strWhere=" Where " + strWhere;
			}
			// Pass an orderby so both TOP subqueries rank rows the same way; the page is defined
			// by that shared ranking.
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
			 orderby=" Order By " + orderby;
			}
			#region MyRegion
			// startIndex and endIndex are 1-based and inclusive: for 11 and 20, startIndex becomes
			// 10, and the query keeps IDs in the first 20 but not in the first 10, which are rows
			// 11 to 20.
			startIndex = startIndex - 1;
			StringBuilder strSql = new StringBuilder();
			// Relies on ID identifying one row; when startIndex is 1, the "Top 0" subquery returns
			// no IDs, so NOT IN excludes nothing.
			strSql.Append("SELECT " + strSelect + " FROM PE_UserProfiles Where ID Not IN ");
			strSql.Append("(Select Top " + startIndex + " ID From PE_UserProfiles" + strWhere + orderby +")");
			strSql.Append(" And ID In ");
			strSql.Append("(Select Top " +endIndex+ " ID From PE_UserProfiles" + strWhere + orderby + ")");
			// The outer order by is applied again because selecting through IN does not carry over
			// the subqueries' ordering.
			strSql.Append(orderby);
			return Helper_SQL.Query(strSql.ToString());
			#endregion
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public miraTor.Model.Model_PE_UserProfiles GetModel( Guid UserProfilesGUID)
		{

			StringBuilder strSql = new StringBuilder();
			// Same lookup as GetModel(int), but it filters by the GUID column and takes the first
			// row if several share one GUID.
			strSql.Append("select  top 1 ID,UserProfilesGUID,UserProfilesStandAlone,UserProfilesNum,UserProfilesCardID,UserProfilesIDCardNum,UserProfilesName,UserProfilesSex,UserProfilesMarriage,UserProfilesEduLevel,UserProfilesNation,UserProfilesBirthday,UserProfilesNativePlace,UserProfilesCardIDAddress,UserProfilesAddress,UserProfilesTel,UserProfilesOccupation,UserProfilesSeniority,UserProfilesJobTime,UserProfilesIMG,UserProfilesExpiryDate_S,UserProfilesExpiryDate_E,UserProfilesIssuingAuthority,UserProfilesICreationTime from PE_UserProfiles ");
			strSql.Append(" where UserProfilesGUID=@UserProfilesGUID");
			SqlParameter[] parameters = {
					new SqlParameter("@UserProfilesGUID", SqlDbType.UniqueIdentifier,16)			};
			// Bound as UniqueIdentifier with size 16, the byte length of a Guid, matching how Add
			// and Update write this column.
			parameters[0].Value = UserProfilesGUID;

			miraTor.Model.Model_PE_UserProfiles model = new miraTor.Model.Model_PE_UserProfiles();
			DataSet ds = Helper_SQL.Query(strSql.ToString(), parameters);
			// Returns null when no row has this GUID, so callers must check the result before
			// using it.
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
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(int Top, string strSelect, string strWhere, string filedOrder)
		{
			// Unlike GetListByPage, an empty strSelect is not replaced with "*"; the caller
			// supplies the full column list text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(strSelect);
			strSql.Append(" FROM PE_UserProfiles ");
			// Same filter and ordering conventions as the three-argument GetList: strWhere ""
			// means no filter, and filedOrder must name a column.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
