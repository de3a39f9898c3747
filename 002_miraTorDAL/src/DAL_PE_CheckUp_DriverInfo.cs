/*
 * Stores and retrieves rows of the fourteen-column PE_CheckUp_DriverInfo table, keyed by an
 * identity ID and carrying a CheckUpGuid column, and maps them to Model_PE_CheckUp_DriverInfo.
 * Every statement is assembled in a StringBuilder and executed through Helper_SQL: Add, Update,
 * Delete, Exists and both GetModel overloads bind typed SqlParameters, while GetList,
 * GetRecordCount and GetListByPage concatenate caller-supplied where, order and column text.
 * GetModel(int) and GetModel(Guid) both hand their first row to DataRowToModel, which therefore
 * fixes the column-to-property mapping for the class. The class has no fields and shares no state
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
	/// 数据访问类:DAL_PE_CheckUp_DriverInfo
	/// </summary>
	public class DAL_PE_CheckUp_DriverInfo
	{
		public DAL_PE_CheckUp_DriverInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			// Counts rows with the given integer ID; Helper_SQL.Exists turns that count into the
			// boolean result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from PE_CheckUp_DriverInfo");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			return Helper_SQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(miraTor.Model.Model_PE_CheckUp_DriverInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into PE_CheckUp_DriverInfo(");
			strSql.Append("DriverInfoGuid,CheckUpGuid,TruckModel,FileNumber,MailingAddress,ContactNumber,Matter,ApplyMode,ApplyAgentCodeType,ApplyAgentCodeNum,ApplyAgentName,ApplyAgentAddress,ApplyAgentTel)");
			strSql.Append(" values (");
			strSql.Append("@DriverInfoGuid,@CheckUpGuid,@TruckModel,@FileNumber,@MailingAddress,@ContactNumber,@Matter,@ApplyMode,@ApplyAgentCodeType,@ApplyAgentCodeNum,@ApplyAgentName,@ApplyAgentAddress,@ApplyAgentTel)");
			// The trailing select @@IDENTITY, in the same batch as the insert, makes the
			// statement's single result the identity ID of the inserted row rather than
			// DriverInfoGuid.
			strSql.Append(";select @@IDENTITY");
			// Matter is declared NVarChar with size -1, which SqlClient treats as nvarchar(max);
			// ApplyAgentName is limited to 20 characters and the other text fields to 100, so
			// SqlClient sends no more than those lengths.
			SqlParameter[] parameters = {
					new SqlParameter("@DriverInfoGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUpGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@TruckModel", SqlDbType.Int,4),
					new SqlParameter("@FileNumber", SqlDbType.NVarChar,100),
					new SqlParameter("@MailingAddress", SqlDbType.NVarChar,100),
					new SqlParameter("@ContactNumber", SqlDbType.NVarChar,100),
					new SqlParameter("@Matter", SqlDbType.NVarChar,-1),
					new SqlParameter("@ApplyMode", SqlDbType.Int,4),
					new SqlParameter("@ApplyAgentCodeType", SqlDbType.Int,4),
					new SqlParameter("@ApplyAgentCodeNum", SqlDbType.NVarChar,100),
					new SqlParameter("@ApplyAgentName", SqlDbType.NVarChar,20),
					new SqlParameter("@ApplyAgentAddress", SqlDbType.NVarChar,100),
					new SqlParameter("@ApplyAgentTel", SqlDbType.NVarChar,100)};
			// Each index must follow the parameter array's declaration order: 0 is DriverInfoGuid,
			// 2 is TruckModel, 12 is ApplyAgentTel.
			parameters[0].Value = model.DriverInfoGuid;
			parameters[1].Value = model.CheckUpGuid;
			parameters[2].Value = model.TruckModel;
			parameters[3].Value = model.FileNumber;
			parameters[4].Value = model.MailingAddress;
			parameters[5].Value = model.ContactNumber;
			parameters[6].Value = model.Matter;
			parameters[7].Value = model.ApplyMode;
			parameters[8].Value = model.ApplyAgentCodeType;
			parameters[9].Value = model.ApplyAgentCodeNum;
			parameters[10].Value = model.ApplyAgentName;
			parameters[11].Value = model.ApplyAgentAddress;
			parameters[12].Value = model.ApplyAgentTel;

			// The identity arrives as a numeric object and is converted to int; a null result
			// becomes 0.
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
		public bool Update(miraTor.Model.Model_PE_CheckUp_DriverInfo model)
		{
			// All thirteen non-key columns are written, including DriverInfoGuid and CheckUpGuid,
			// so a model loaded with GetModel and then edited keeps its other values, while a
			// freshly built model with only a few properties set overwrites the rest with its
			// defaults.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update PE_CheckUp_DriverInfo set ");
			strSql.Append("DriverInfoGuid=@DriverInfoGuid,");
			strSql.Append("CheckUpGuid=@CheckUpGuid,");
			strSql.Append("TruckModel=@TruckModel,");
			strSql.Append("FileNumber=@FileNumber,");
			strSql.Append("MailingAddress=@MailingAddress,");
			strSql.Append("ContactNumber=@ContactNumber,");
			strSql.Append("Matter=@Matter,");
			strSql.Append("ApplyMode=@ApplyMode,");
			strSql.Append("ApplyAgentCodeType=@ApplyAgentCodeType,");
			strSql.Append("ApplyAgentCodeNum=@ApplyAgentCodeNum,");
			strSql.Append("ApplyAgentName=@ApplyAgentName,");
			strSql.Append("ApplyAgentAddress=@ApplyAgentAddress,");
			strSql.Append("ApplyAgentTel=@ApplyAgentTel");
			// Only ID picks the row to change; ID itself is never updated.
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@DriverInfoGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUpGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@TruckModel", SqlDbType.Int,4),
					new SqlParameter("@FileNumber", SqlDbType.NVarChar,100),
					new SqlParameter("@MailingAddress", SqlDbType.NVarChar,100),
					new SqlParameter("@ContactNumber", SqlDbType.NVarChar,100),
					new SqlParameter("@Matter", SqlDbType.NVarChar,-1),
					new SqlParameter("@ApplyMode", SqlDbType.Int,4),
					new SqlParameter("@ApplyAgentCodeType", SqlDbType.Int,4),
					new SqlParameter("@ApplyAgentCodeNum", SqlDbType.NVarChar,100),
					new SqlParameter("@ApplyAgentName", SqlDbType.NVarChar,20),
					new SqlParameter("@ApplyAgentAddress", SqlDbType.NVarChar,100),
					new SqlParameter("@ApplyAgentTel", SqlDbType.NVarChar,100),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.DriverInfoGuid;
			parameters[1].Value = model.CheckUpGuid;
			parameters[2].Value = model.TruckModel;
			parameters[3].Value = model.FileNumber;
			parameters[4].Value = model.MailingAddress;
			parameters[5].Value = model.ContactNumber;
			parameters[6].Value = model.Matter;
			parameters[7].Value = model.ApplyMode;
			parameters[8].Value = model.ApplyAgentCodeType;
			parameters[9].Value = model.ApplyAgentCodeNum;
			parameters[10].Value = model.ApplyAgentName;
			parameters[11].Value = model.ApplyAgentAddress;
			parameters[12].Value = model.ApplyAgentTel;
			// ID is the fourteenth parameter, placed after the thirteen column values so indices 0
			// to 12 match the Add method.
			parameters[13].Value = model.ID;

			// False when no row has this ID, so an update of a deleted or never-inserted record
			// can be detected by the caller.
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
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PE_CheckUp_DriverInfo ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			// True only if a row was removed; deleting an ID that does not exist returns false.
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
			// The list is rebuilt from parsed integers, so only digits, signs and commas reach the
			// IN clause; for example "4 , 9" becomes "4,9".
			StringBuilder idSafe=new StringBuilder();
			foreach (string idItem in (IDlist ?? "").Split(','))
			{
				int id;
				// Any piece that is not an int stops the call with false before any SQL runs,
				// including the single empty piece produced by a null or empty IDlist and the
				// empty piece between two adjacent commas.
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
			strSql.Append("delete from PE_CheckUp_DriverInfo ");
			strSql.Append(" where ID in ("+idSafe.ToString() + ")  ");
			// True if at least one listed ID had a row; missing IDs are passed over, so "4,500"
			// deletes row 4 and still reports true.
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
		public miraTor.Model.Model_PE_CheckUp_DriverInfo GetModel(int ID)
		{
			
			// top 1 plus the ID filter returns at most one row; a hit is mapped by DataRowToModel
			// and a miss returns null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,DriverInfoGuid,CheckUpGuid,TruckModel,FileNumber,MailingAddress,ContactNumber,Matter,ApplyMode,ApplyAgentCodeType,ApplyAgentCodeNum,ApplyAgentName,ApplyAgentAddress,ApplyAgentTel from PE_CheckUp_DriverInfo ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			miraTor.Model.Model_PE_CheckUp_DriverInfo model=new miraTor.Model.Model_PE_CheckUp_DriverInfo();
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
		public miraTor.Model.Model_PE_CheckUp_DriverInfo DataRowToModel(DataRow row)
		{
			// A null row still yields a model, with every property left at its default.
			miraTor.Model.Model_PE_CheckUp_DriverInfo model=new miraTor.Model.Model_PE_CheckUp_DriverInfo();
			if (row != null)
			{
				// DBNull converts to an empty string, so this check skips NULL columns and keeps
				// int.Parse from throwing; every row[...] lookup throws if the column is absent,
				// so rows must contain all fourteen selected columns.
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["DriverInfoGuid"]!=null && row["DriverInfoGuid"].ToString()!="")
				{
					model.DriverInfoGuid= new Guid(row["DriverInfoGuid"].ToString());
				}
				if(row["CheckUpGuid"]!=null && row["CheckUpGuid"].ToString()!="")
				{
					model.CheckUpGuid= new Guid(row["CheckUpGuid"].ToString());
				}
				// TruckModel, ApplyMode and ApplyAgentCodeType are integer columns read back
				// through their string form and parsed with int.Parse.
				if(row["TruckModel"]!=null && row["TruckModel"].ToString()!="")
				{
					model.TruckModel=int.Parse(row["TruckModel"].ToString());
				}
				// Text columns are checked only for null, so a database NULL ends up as an empty
				// string on the model rather than null.
				if(row["FileNumber"]!=null)
				{
					model.FileNumber=row["FileNumber"].ToString();
				}
				if(row["MailingAddress"]!=null)
				{
					model.MailingAddress=row["MailingAddress"].ToString();
				}
				if(row["ContactNumber"]!=null)
				{
					model.ContactNumber=row["ContactNumber"].ToString();
				}
				if(row["Matter"]!=null)
				{
					model.Matter=row["Matter"].ToString();
				}
				if(row["ApplyMode"]!=null && row["ApplyMode"].ToString()!="")
				{
					model.ApplyMode=int.Parse(row["ApplyMode"].ToString());
				}
				if(row["ApplyAgentCodeType"]!=null && row["ApplyAgentCodeType"].ToString()!="")
				{
					model.ApplyAgentCodeType=int.Parse(row["ApplyAgentCodeType"].ToString());
				}
				if(row["ApplyAgentCodeNum"]!=null)
				{
					model.ApplyAgentCodeNum=row["ApplyAgentCodeNum"].ToString();
				}
				if(row["ApplyAgentName"]!=null)
				{
					model.ApplyAgentName=row["ApplyAgentName"].ToString();
				}
				if(row["ApplyAgentAddress"]!=null)
				{
					model.ApplyAgentAddress=row["ApplyAgentAddress"].ToString();
				}
				if(row["ApplyAgentTel"]!=null)
				{
					model.ApplyAgentTel=row["ApplyAgentTel"].ToString();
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
			// strWhere is placed after where exactly as given and must be a full SQL predicate
			// such as TruckModel = 1; a blank value returns every row and a null value throws from
			// Trim.
			strSql.Append("select ID,DriverInfoGuid,CheckUpGuid,TruckModel,FileNumber,MailingAddress,ContactNumber,Matter,ApplyMode,ApplyAgentCodeType,ApplyAgentCodeNum,ApplyAgentName,ApplyAgentAddress,ApplyAgentTel ");
			strSql.Append(" FROM PE_CheckUp_DriverInfo ");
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
			// Top of zero or below omits the top clause, so all matching rows come back.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,DriverInfoGuid,CheckUpGuid,TruckModel,FileNumber,MailingAddress,ContactNumber,Matter,ApplyMode,ApplyAgentCodeType,ApplyAgentCodeNum,ApplyAgentName,ApplyAgentAddress,ApplyAgentTel ");
			strSql.Append(" FROM PE_CheckUp_DriverInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended, so it must name at least one sort column; an empty
			// value leaves a bare order by in the statement.
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM PE_CheckUp_DriverInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Uses the same where handling as GetList; a null scalar from GetSingle is reported as
			// 0.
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

            // Trim throws on a null strSelect, strWhere or orderby; a blank strSelect becomes *
            // and selects every column.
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

            // startIndex and endIndex are 1-based and inclusive. Example: startIndex 1 and
            // endIndex 10 become Top 0 excluded and Top 10 included, returning rows 1 to 10;
            // startIndex 21 and endIndex 30 exclude the first 20 and keep the first 30, leaving
            // rows 21 to 30.
            startIndex--;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT " + strSelect + " FROM PE_CheckUp_DriverInfo Where ID Not IN ");
            // Both subqueries repeat the caller's where and order by, so the excluded and included
            // ID sets follow the same ordering and the page boundaries line up only when orderby
            // fixes that order.
            strSql.Append("(Select Top " + startIndex + " ID From PE_CheckUp_DriverInfo" + strWhere + orderby + ")");
            strSql.Append(" And ID In ");
            strSql.Append("(Select Top " + endIndex + " ID From PE_CheckUp_DriverInfo" + strWhere + orderby + ")");
            // The outer order by sorts the returned page, since the IN filters alone impose no
            // order on it.
            strSql.Append(orderby);
            return Helper_SQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 得到一个对象实体(根据GUID)
		/// </summary>
		public miraTor.Model.Model_PE_CheckUp_DriverInfo GetModel(Guid CheckUpGuid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,DriverInfoGuid,CheckUpGuid,TruckModel,FileNumber,MailingAddress,ContactNumber,Matter,ApplyMode,ApplyAgentCodeType,ApplyAgentCodeNum,ApplyAgentName,ApplyAgentAddress,ApplyAgentTel from PE_CheckUp_DriverInfo ");
			// Filters on CheckUpGuid, not DriverInfoGuid, so the argument is a CheckUpGuid value;
			// when several rows share it, top 1 without order by returns one of them with no
			// defined choice, and no match returns null.
			strSql.Append(" where CheckUpGuid=@CheckUpGuid");
			SqlParameter[] parameters = {
					new SqlParameter("@CheckUpGuid", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = CheckUpGuid;

			miraTor.Model.Model_PE_CheckUp_DriverInfo model=new miraTor.Model.Model_PE_CheckUp_DriverInfo();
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
