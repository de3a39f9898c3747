/*
 * Maps rows of PE_CheckUP_TestSamples to and from Model_PE_CheckUP_TestSamples through Helper_SQL.
 * Add, Update and GetModel pass values as typed SqlParameters. The list, count and paging methods
 * splice the caller's filter and order text straight into the SQL. Every single-row read goes
 * through DataRowToModel, which leaves numeric, Guid and date fields at their model defaults when
 * a column is empty or NULL.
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
	/// 数据访问类:PE_CheckUP_TestSamples
	/// </summary>
	public class DAL_PE_CheckUP_TestSamples
	{
		public DAL_PE_CheckUP_TestSamples()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(miraTor.Model.Model_PE_CheckUP_TestSamples model)
		{
			// Inserts all columns except ID, which the database assigns. The appended select
			// @@IDENTITY makes GetSingle return the new ID, and 0 is returned when it returns
			// null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into PE_CheckUP_TestSamples(");
			strSql.Append("TestSamplesGuid,CheckUPGuid,CheckUpNum,SamplesType,EquipmentType,EquipmentID,SamplesState,SamplesNum,TestTubeNum,GathererUser,GathererTime,Display)");
			strSql.Append(" values (");
			strSql.Append("@TestSamplesGuid,@CheckUPGuid,@CheckUpNum,@SamplesType,@EquipmentType,@EquipmentID,@SamplesState,@SamplesNum,@TestTubeNum,@GathererUser,@GathererTime,@Display)");
			strSql.Append(";select @@IDENTITY");
			// Parameters are matched to values by array position below, so the declaration order
			// and the index assignments must be kept in step.
			SqlParameter[] parameters = {
					new SqlParameter("@TestSamplesGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUPGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUpNum", SqlDbType.NVarChar,20),
					new SqlParameter("@SamplesType", SqlDbType.Int,4),
					new SqlParameter("@EquipmentType", SqlDbType.Int,4),
					new SqlParameter("@EquipmentID", SqlDbType.Int,4),
					new SqlParameter("@SamplesState", SqlDbType.Int,4),
					new SqlParameter("@SamplesNum", SqlDbType.Int,4),
					new SqlParameter("@TestTubeNum", SqlDbType.NVarChar,50),
					new SqlParameter("@GathererUser", SqlDbType.NVarChar,20),
					new SqlParameter("@GathererTime", SqlDbType.DateTime),
					new SqlParameter("@Display", SqlDbType.SmallInt,2)};
			parameters[0].Value = model.TestSamplesGuid;
			parameters[1].Value = model.CheckUPGuid;
			parameters[2].Value = model.CheckUpNum;
			parameters[3].Value = model.SamplesType;
			parameters[4].Value = model.EquipmentType;
			parameters[5].Value = model.EquipmentID;
			parameters[6].Value = model.SamplesState;
			parameters[7].Value = model.SamplesNum;
			parameters[8].Value = model.TestTubeNum;
			parameters[9].Value = model.GathererUser;
			parameters[10].Value = model.GathererTime;
			parameters[11].Value = model.Display;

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
		public bool Update(miraTor.Model.Model_PE_CheckUP_TestSamples model)
		{
			// Overwrites every column, TestSamplesGuid included, on the row with the model's ID.
			// Returns true when at least one row changed and false when no row has that ID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update PE_CheckUP_TestSamples set ");
			strSql.Append("TestSamplesGuid=@TestSamplesGuid,");
			strSql.Append("CheckUPGuid=@CheckUPGuid,");
			strSql.Append("CheckUpNum=@CheckUpNum,");
			strSql.Append("SamplesType=@SamplesType,");
			strSql.Append("EquipmentType=@EquipmentType,");
			strSql.Append("EquipmentID=@EquipmentID,");
			strSql.Append("SamplesState=@SamplesState,");
			strSql.Append("SamplesNum=@SamplesNum,");
			strSql.Append("TestTubeNum=@TestTubeNum,");
			strSql.Append("GathererUser=@GathererUser,");
			strSql.Append("GathererTime=@GathererTime,");
			strSql.Append("Display=@Display");
			strSql.Append(" where ID=@ID");
			// @ID is the last entry, at index 12, after the twelve data columns.
			SqlParameter[] parameters = {
					new SqlParameter("@TestSamplesGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUPGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUpNum", SqlDbType.NVarChar,20),
					new SqlParameter("@SamplesType", SqlDbType.Int,4),
					new SqlParameter("@EquipmentType", SqlDbType.Int,4),
					new SqlParameter("@EquipmentID", SqlDbType.Int,4),
					new SqlParameter("@SamplesState", SqlDbType.Int,4),
					new SqlParameter("@SamplesNum", SqlDbType.Int,4),
					new SqlParameter("@TestTubeNum", SqlDbType.NVarChar,50),
					new SqlParameter("@GathererUser", SqlDbType.NVarChar,20),
					new SqlParameter("@GathererTime", SqlDbType.DateTime),
					new SqlParameter("@Display", SqlDbType.SmallInt,2),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.TestSamplesGuid;
			parameters[1].Value = model.CheckUPGuid;
			parameters[2].Value = model.CheckUpNum;
			parameters[3].Value = model.SamplesType;
			parameters[4].Value = model.EquipmentType;
			parameters[5].Value = model.EquipmentID;
			parameters[6].Value = model.SamplesState;
			parameters[7].Value = model.SamplesNum;
			parameters[8].Value = model.TestTubeNum;
			parameters[9].Value = model.GathererUser;
			parameters[10].Value = model.GathererTime;
			parameters[11].Value = model.Display;
			parameters[12].Value = model.ID;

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
		public miraTor.Model.Model_PE_CheckUP_TestSamples GetModel(int ID)
		{
			
			// Reads the single row with this ID and returns null, not an empty model, when none
			// exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,TestSamplesGuid,CheckUPGuid,CheckUpNum,SamplesType,EquipmentType,EquipmentID,SamplesState,SamplesNum,TestTubeNum,GathererUser,GathererTime,Display from PE_CheckUP_TestSamples ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			miraTor.Model.Model_PE_CheckUP_TestSamples model=new miraTor.Model.Model_PE_CheckUP_TestSamples();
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
		public miraTor.Model.Model_PE_CheckUP_TestSamples DataRowToModel(DataRow row)
		{
			// Copies one row into a new model; a null row gives a model holding only default
			// values.
			miraTor.Model.Model_PE_CheckUP_TestSamples model=new miraTor.Model.Model_PE_CheckUP_TestSamples();
			if (row != null)
			{
				// A database NULL arrives as DBNull, whose ToString is empty, so numeric, Guid and
				// date fields keep their model default when the column is NULL.
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["TestSamplesGuid"]!=null && row["TestSamplesGuid"].ToString()!="")
				{
					model.TestSamplesGuid=new Guid(row["TestSamplesGuid"].ToString());
				}
				if(row["CheckUPGuid"]!=null && row["CheckUPGuid"].ToString()!="")
				{
					model.CheckUPGuid=new Guid(row["CheckUPGuid"].ToString());
				}
				// Text columns skip the empty check, so a NULL is stored in the model as an empty
				// string.
				if(row["CheckUpNum"]!=null)
				{
					model.CheckUpNum=row["CheckUpNum"].ToString();
				}
				if(row["SamplesType"]!=null && row["SamplesType"].ToString()!="")
				{
					model.SamplesType=int.Parse(row["SamplesType"].ToString());
				}
				if(row["EquipmentType"]!=null && row["EquipmentType"].ToString()!="")
				{
					model.EquipmentType=int.Parse(row["EquipmentType"].ToString());
				}
				if(row["EquipmentID"]!=null && row["EquipmentID"].ToString()!="")
				{
					model.EquipmentID=int.Parse(row["EquipmentID"].ToString());
				}
				if(row["SamplesState"]!=null && row["SamplesState"].ToString()!="")
				{
					model.SamplesState=int.Parse(row["SamplesState"].ToString());
				}
				if(row["SamplesNum"]!=null && row["SamplesNum"].ToString()!="")
				{
					model.SamplesNum=int.Parse(row["SamplesNum"].ToString());
				}
				if(row["TestTubeNum"]!=null)
				{
					model.TestTubeNum=row["TestTubeNum"].ToString();
				}
				if(row["GathererUser"]!=null)
				{
					model.GathererUser=row["GathererUser"].ToString();
				}
				if(row["GathererTime"]!=null && row["GathererTime"].ToString()!="")
				{
					// Parsed from the row's string form, so the conversion runs through the
					// current culture's date format in both directions.
					model.GathererTime=DateTime.Parse(row["GathererTime"].ToString());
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
			// Returns every row when strWhere is blank. Otherwise the text is used as the WHERE
			// clause exactly as given, so it must be valid SQL for this table. strWhere must not
			// be null, because Trim is called on it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,TestSamplesGuid,CheckUPGuid,CheckUpNum,SamplesType,EquipmentType,EquipmentID,SamplesState,SamplesNum,TestTubeNum,GathererUser,GathererTime,Display ");
			strSql.Append(" FROM PE_CheckUP_TestSamples ");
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
			// A Top of 0 or less returns all matching rows. filedOrder is always appended after
			// order by, so it must name at least one column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,TestSamplesGuid,CheckUPGuid,CheckUpNum,SamplesType,EquipmentType,EquipmentID,SamplesState,SamplesNum,TestTubeNum,GathererUser,GathererTime,Display ");
			strSql.Append(" FROM PE_CheckUP_TestSamples ");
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
			// Counts matching rows, or all rows when strWhere is blank, and returns 0 if GetSingle
			// gives null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM PE_CheckUP_TestSamples ");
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
		public DataSet GetListByPage(string strSelect, string strWhere, string orderby, int startIndex, int endIndex)
		{
			// Returns the rows at 1-based positions startIndex to endIndex, both inclusive. It
			// keeps IDs that are in the first endIndex rows but not in the first startIndex-1. For
			// example, startIndex 21 and endIndex 30 become Top 20 excluded and Top 30 kept,
			// giving rows 21 to 30. A blank strSelect selects all columns.
			if(string.IsNullOrEmpty(strSelect.Trim()))
			{
				strSelect="*";
			}
			if(!string.IsNullOrEmpty(strWhere.Trim()))
			{
				// The keywords are added only when text is present, so an empty strWhere or
				// orderby adds nothing to the subqueries.
				strWhere=" Where "+strWhere;
			}
			if(!string.IsNullOrEmpty(orderby.Trim()))
			{
				orderby=" Order By "+orderby; 
			}
			// Turns the inclusive 1-based start into the count of rows to skip; startIndex 1 gives
			// Top 0, so nothing is excluded.
			startIndex--;
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT "+strSelect+" FROM PE_CheckUP_TestSamples Where ID Not IN ");
			strSql.Append("(Select Top "+startIndex+" ID From PE_CheckUP_TestSamples"+strWhere+orderby+")");
			strSql.Append(" And ID In ");
			strSql.Append("(Select Top "+endIndex+" ID From PE_CheckUP_TestSamples"+strWhere+orderby+")");
			// The subqueries only pick IDs; this outer order by sets the order of the returned
			// page.
			strSql.Append(orderby);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
