/*
 * Reads and writes PE_CheckUp rows through Helper_SQL and Model_PE_CheckUp; each row is one
 * checkup with 31 data columns plus the identity ID. Add, Update and the three GetModel overloads
 * use typed SqlParameters. GetList, GetRecordCount, GetListByPage, the column-choosing GetList and
 * GetCheckUpID splice caller-supplied filter, column and order text straight into the SQL. Every
 * GetModel overload selects the same column list and hands the first row to DataRowToModel. A
 * column added to the table must therefore be added to the insert, the update, all select lists
 * and the mapper together.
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
	/// 数据访问类:PE_CheckUp
	/// </summary>
	public class DAL_PE_CheckUp
	{
		public DAL_PE_CheckUp()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(miraTor.Model.Model_PE_CheckUp model)
		{
			// Inserts one checkup with every column except ID. select @@IDENTITY makes GetSingle
			// return the new ID, and 0 is returned when it returns null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into PE_CheckUp(");
			// Column names, value placeholders and the parameter array below must stay in the same
			// order, because values are assigned by array index, not by name.
			strSql.Append("CheckUpGuid,CheckUpNum,UserProfilesGUID,CheckUpStandAlone,ComboGuid,CheckUpPattern,CheckUpTeamUnitCode,CheckUpTeamUnitBill,ChekUpCategory,ChekUpMold,CheckUpOccupation,ChekUpPriceItemGuidList,CheckUpPay,CheckUpMoney,CheckUpMoney_Discount,CheckUpMoney_RealPrice,CheckUpState,ChekUpUser,ChekUpTime,ChekUpToll,ChekUpTollTime,ChekReturnTollUser,CheckReturnTollInfo,ChekReturnTollTime,ChekUpConclusion,ChekUpSuggestion,ChekUpMainDoctor,ChekUpMainTime,ChekUpContraindication,ChekUpDisease,ChekUpOE)");
			strSql.Append(" values (");
			strSql.Append("@CheckUpGuid,@CheckUpNum,@UserProfilesGUID,@CheckUpStandAlone,@ComboGuid,@CheckUpPattern,@CheckUpTeamUnitCode,@CheckUpTeamUnitBill,@ChekUpCategory,@ChekUpMold,@CheckUpOccupation,@ChekUpPriceItemGuidList,@CheckUpPay,@CheckUpMoney,@CheckUpMoney_Discount,@CheckUpMoney_RealPrice,@CheckUpState,@ChekUpUser,@ChekUpTime,@ChekUpToll,@ChekUpTollTime,@ChekReturnTollUser,@CheckReturnTollInfo,@ChekReturnTollTime,@ChekUpConclusion,@ChekUpSuggestion,@ChekUpMainDoctor,@ChekUpMainTime,@ChekUpContraindication,@ChekUpDisease,@ChekUpOE)");
			strSql.Append(";select @@IDENTITY");
			// A size of -1 on NVarChar declares nvarchar(max), used for the price-item list,
			// conclusion and suggestion columns.
			SqlParameter[] parameters = {
					new SqlParameter("@CheckUpGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUpNum", SqlDbType.NVarChar,20),
					new SqlParameter("@UserProfilesGUID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUpStandAlone", SqlDbType.Int,4),
					new SqlParameter("@ComboGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUpPattern", SqlDbType.Int,4),
					new SqlParameter("@CheckUpTeamUnitCode", SqlDbType.NVarChar,50),
					new SqlParameter("@CheckUpTeamUnitBill", SqlDbType.Int,4),
					new SqlParameter("@ChekUpCategory", SqlDbType.Int,4),
					new SqlParameter("@ChekUpMold", SqlDbType.Int,4),
					new SqlParameter("@CheckUpOccupation", SqlDbType.NVarChar,100),
					new SqlParameter("@ChekUpPriceItemGuidList", SqlDbType.NVarChar,-1),
					new SqlParameter("@CheckUpPay", SqlDbType.Int,4),
					new SqlParameter("@CheckUpMoney", SqlDbType.Decimal,9),
					new SqlParameter("@CheckUpMoney_Discount", SqlDbType.Decimal,9),
					new SqlParameter("@CheckUpMoney_RealPrice", SqlDbType.Decimal,9),
					new SqlParameter("@CheckUpState", SqlDbType.Int,4),
					new SqlParameter("@ChekUpUser", SqlDbType.NVarChar,20),
					new SqlParameter("@ChekUpTime", SqlDbType.DateTime),
					new SqlParameter("@ChekUpToll", SqlDbType.NVarChar,20),
					new SqlParameter("@ChekUpTollTime", SqlDbType.DateTime),
					new SqlParameter("@ChekReturnTollUser", SqlDbType.NVarChar,20),
					new SqlParameter("@CheckReturnTollInfo", SqlDbType.NVarChar,400),
					new SqlParameter("@ChekReturnTollTime", SqlDbType.DateTime),
					new SqlParameter("@ChekUpConclusion", SqlDbType.NVarChar,-1),
					new SqlParameter("@ChekUpSuggestion", SqlDbType.NVarChar,-1),
					new SqlParameter("@ChekUpMainDoctor", SqlDbType.NVarChar,20),
					new SqlParameter("@ChekUpMainTime", SqlDbType.DateTime),
					new SqlParameter("@ChekUpContraindication", SqlDbType.NVarChar,400),
					new SqlParameter("@ChekUpDisease", SqlDbType.NVarChar,400),
					new SqlParameter("@ChekUpOE", SqlDbType.Int,4)};
			// Indexes 0 to 30 follow the parameter declarations one for one; for example, index 12
			// is CheckUpPay and index 15 is CheckUpMoney_RealPrice.
			parameters[0].Value = model.CheckUpGuid;
			parameters[1].Value = model.CheckUpNum;
			parameters[2].Value = model.UserProfilesGUID;
			parameters[3].Value = model.CheckUpStandAlone;
			parameters[4].Value = model.ComboGuid;
			parameters[5].Value = model.CheckUpPattern;
			parameters[6].Value = model.CheckUpTeamUnitCode;
			parameters[7].Value = model.CheckUpTeamUnitBill;
			parameters[8].Value = model.ChekUpCategory;
			parameters[9].Value = model.ChekUpMold;
			parameters[10].Value = model.CheckUpOccupation;
			parameters[11].Value = model.ChekUpPriceItemGuidList;
			// CheckUpPay is the paid flag: the refund form allows a refund only when it is 1 and
			// sets it back to 0 afterwards.
			parameters[12].Value = model.CheckUpPay;
			parameters[13].Value = model.CheckUpMoney;
			parameters[14].Value = model.CheckUpMoney_Discount;
			parameters[15].Value = model.CheckUpMoney_RealPrice;
			parameters[16].Value = model.CheckUpState;
			parameters[17].Value = model.ChekUpUser;
			parameters[18].Value = model.ChekUpTime;
			parameters[19].Value = model.ChekUpToll;
			parameters[20].Value = model.ChekUpTollTime;
			parameters[21].Value = model.ChekReturnTollUser;
			parameters[22].Value = model.CheckReturnTollInfo;
			parameters[23].Value = model.ChekReturnTollTime;
			parameters[24].Value = model.ChekUpConclusion;
			parameters[25].Value = model.ChekUpSuggestion;
			parameters[26].Value = model.ChekUpMainDoctor;
			parameters[27].Value = model.ChekUpMainTime;
			parameters[28].Value = model.ChekUpContraindication;
			parameters[29].Value = model.ChekUpDisease;
			parameters[30].Value = model.ChekUpOE;

			// The value from select @@IDENTITY is converted with Convert.ToInt32, and 0 signals
			// that no value came back.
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
		public bool Update(miraTor.Model.Model_PE_CheckUp model)
		{
			// Writes all 31 data columns from the model onto the row with model.ID. A model loaded
			// before some other change, such as the refund stamp the refund form writes directly,
			// puts the older values back, so reload before updating. Returns true when a row
			// changed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update PE_CheckUp set ");
			strSql.Append("CheckUpGuid=@CheckUpGuid,");
			strSql.Append("CheckUpNum=@CheckUpNum,");
			strSql.Append("UserProfilesGUID=@UserProfilesGUID,");
			strSql.Append("CheckUpStandAlone=@CheckUpStandAlone,");
			strSql.Append("ComboGuid=@ComboGuid,");
			strSql.Append("CheckUpPattern=@CheckUpPattern,");
			strSql.Append("CheckUpTeamUnitCode=@CheckUpTeamUnitCode,");
			strSql.Append("CheckUpTeamUnitBill=@CheckUpTeamUnitBill,");
			strSql.Append("ChekUpCategory=@ChekUpCategory,");
			strSql.Append("ChekUpMold=@ChekUpMold,");
			strSql.Append("CheckUpOccupation=@CheckUpOccupation,");
			strSql.Append("ChekUpPriceItemGuidList=@ChekUpPriceItemGuidList,");
			strSql.Append("CheckUpPay=@CheckUpPay,");
			strSql.Append("CheckUpMoney=@CheckUpMoney,");
			strSql.Append("CheckUpMoney_Discount=@CheckUpMoney_Discount,");
			strSql.Append("CheckUpMoney_RealPrice=@CheckUpMoney_RealPrice,");
			strSql.Append("CheckUpState=@CheckUpState,");
			strSql.Append("ChekUpUser=@ChekUpUser,");
			strSql.Append("ChekUpTime=@ChekUpTime,");
			strSql.Append("ChekUpToll=@ChekUpToll,");
			strSql.Append("ChekUpTollTime=@ChekUpTollTime,");
			strSql.Append("ChekReturnTollUser=@ChekReturnTollUser,");
			strSql.Append("CheckReturnTollInfo=@CheckReturnTollInfo,");
			strSql.Append("ChekReturnTollTime=@ChekReturnTollTime,");
			strSql.Append("ChekUpConclusion=@ChekUpConclusion,");
			strSql.Append("ChekUpSuggestion=@ChekUpSuggestion,");
			strSql.Append("ChekUpMainDoctor=@ChekUpMainDoctor,");
			strSql.Append("ChekUpMainTime=@ChekUpMainTime,");
			strSql.Append("ChekUpContraindication=@ChekUpContraindication,");
			strSql.Append("ChekUpDisease=@ChekUpDisease,");
			strSql.Append("ChekUpOE=@ChekUpOE");
			strSql.Append(" where ID=@ID");
			// The same 31 parameters as Add, followed by @ID at index 31.
			SqlParameter[] parameters = {
					new SqlParameter("@CheckUpGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUpNum", SqlDbType.NVarChar,20),
					new SqlParameter("@UserProfilesGUID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUpStandAlone", SqlDbType.Int,4),
					new SqlParameter("@ComboGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CheckUpPattern", SqlDbType.Int,4),
					new SqlParameter("@CheckUpTeamUnitCode", SqlDbType.NVarChar,50),
					new SqlParameter("@CheckUpTeamUnitBill", SqlDbType.Int,4),
					new SqlParameter("@ChekUpCategory", SqlDbType.Int,4),
					new SqlParameter("@ChekUpMold", SqlDbType.Int,4),
					new SqlParameter("@CheckUpOccupation", SqlDbType.NVarChar,100),
					new SqlParameter("@ChekUpPriceItemGuidList", SqlDbType.NVarChar,-1),
					new SqlParameter("@CheckUpPay", SqlDbType.Int,4),
					new SqlParameter("@CheckUpMoney", SqlDbType.Decimal,9),
					new SqlParameter("@CheckUpMoney_Discount", SqlDbType.Decimal,9),
					new SqlParameter("@CheckUpMoney_RealPrice", SqlDbType.Decimal,9),
					new SqlParameter("@CheckUpState", SqlDbType.Int,4),
					new SqlParameter("@ChekUpUser", SqlDbType.NVarChar,20),
					new SqlParameter("@ChekUpTime", SqlDbType.DateTime),
					new SqlParameter("@ChekUpToll", SqlDbType.NVarChar,20),
					new SqlParameter("@ChekUpTollTime", SqlDbType.DateTime),
					new SqlParameter("@ChekReturnTollUser", SqlDbType.NVarChar,20),
					new SqlParameter("@CheckReturnTollInfo", SqlDbType.NVarChar,400),
					new SqlParameter("@ChekReturnTollTime", SqlDbType.DateTime),
					new SqlParameter("@ChekUpConclusion", SqlDbType.NVarChar,-1),
					new SqlParameter("@ChekUpSuggestion", SqlDbType.NVarChar,-1),
					new SqlParameter("@ChekUpMainDoctor", SqlDbType.NVarChar,20),
					new SqlParameter("@ChekUpMainTime", SqlDbType.DateTime),
					new SqlParameter("@ChekUpContraindication", SqlDbType.NVarChar,400),
					new SqlParameter("@ChekUpDisease", SqlDbType.NVarChar,400),
					new SqlParameter("@ChekUpOE", SqlDbType.Int,4),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.CheckUpGuid;
			parameters[1].Value = model.CheckUpNum;
			parameters[2].Value = model.UserProfilesGUID;
			parameters[3].Value = model.CheckUpStandAlone;
			parameters[4].Value = model.ComboGuid;
			parameters[5].Value = model.CheckUpPattern;
			parameters[6].Value = model.CheckUpTeamUnitCode;
			parameters[7].Value = model.CheckUpTeamUnitBill;
			parameters[8].Value = model.ChekUpCategory;
			parameters[9].Value = model.ChekUpMold;
			parameters[10].Value = model.CheckUpOccupation;
			parameters[11].Value = model.ChekUpPriceItemGuidList;
			parameters[12].Value = model.CheckUpPay;
			parameters[13].Value = model.CheckUpMoney;
			parameters[14].Value = model.CheckUpMoney_Discount;
			parameters[15].Value = model.CheckUpMoney_RealPrice;
			parameters[16].Value = model.CheckUpState;
			parameters[17].Value = model.ChekUpUser;
			parameters[18].Value = model.ChekUpTime;
			parameters[19].Value = model.ChekUpToll;
			parameters[20].Value = model.ChekUpTollTime;
			parameters[21].Value = model.ChekReturnTollUser;
			parameters[22].Value = model.CheckReturnTollInfo;
			parameters[23].Value = model.ChekReturnTollTime;
			parameters[24].Value = model.ChekUpConclusion;
			parameters[25].Value = model.ChekUpSuggestion;
			parameters[26].Value = model.ChekUpMainDoctor;
			parameters[27].Value = model.ChekUpMainTime;
			parameters[28].Value = model.ChekUpContraindication;
			parameters[29].Value = model.ChekUpDisease;
			parameters[30].Value = model.ChekUpOE;
			// ID only selects the row and is never itself updated.
			parameters[31].Value = model.ID;

			// rows holds the count from Helper_SQL.ExecuteSql; 0 means no row has this ID.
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
		public miraTor.Model.Model_PE_CheckUp GetModel(int ID)
		{
			
			// Looks up a checkup by its identity ID and returns null when no row matches.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,CheckUpGuid,CheckUpNum,UserProfilesGUID,CheckUpStandAlone,ComboGuid,CheckUpPattern,CheckUpTeamUnitCode,CheckUpTeamUnitBill,ChekUpCategory,ChekUpMold,CheckUpOccupation,ChekUpPriceItemGuidList,CheckUpPay,CheckUpMoney,CheckUpMoney_Discount,CheckUpMoney_RealPrice,CheckUpState,ChekUpUser,ChekUpTime,ChekUpToll,ChekUpTollTime,ChekReturnTollUser,CheckReturnTollInfo,ChekReturnTollTime,ChekUpConclusion,ChekUpSuggestion,ChekUpMainDoctor,ChekUpMainTime,ChekUpContraindication,ChekUpDisease,ChekUpOE from PE_CheckUp ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			miraTor.Model.Model_PE_CheckUp model=new miraTor.Model.Model_PE_CheckUp();
			DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
			// Only the first row of the first table is mapped; an empty result gives null instead
			// of an empty model.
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
		public miraTor.Model.Model_PE_CheckUp DataRowToModel(DataRow row)
		{
			// Builds a model from one row; a null row yields a model holding only defaults.
			miraTor.Model.Model_PE_CheckUp model=new miraTor.Model.Model_PE_CheckUp();
			if (row != null)
			{
				// Each non-text column is copied only when its string form is non-empty. A NULL
				// column reads as DBNull, whose ToString is empty, so the model keeps its default
				// for that field.
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["CheckUpGuid"]!=null && row["CheckUpGuid"].ToString()!="")
				{
					model.CheckUpGuid=new Guid(row["CheckUpGuid"].ToString());
				}
				if(row["CheckUpNum"]!=null)
				{
					// Text columns have no empty check, so a NULL becomes an empty string in the
					// model.
					model.CheckUpNum=row["CheckUpNum"].ToString();
				}
				if(row["UserProfilesGUID"]!=null && row["UserProfilesGUID"].ToString()!="")
				{
					// UserProfilesGUID links to the patient profile; the refund form uses it to
					// look up the name shown in its info line.
					model.UserProfilesGUID=new Guid(row["UserProfilesGUID"].ToString());
				}
				if(row["CheckUpStandAlone"]!=null && row["CheckUpStandAlone"].ToString()!="")
				{
					model.CheckUpStandAlone=int.Parse(row["CheckUpStandAlone"].ToString());
				}
				if(row["ComboGuid"]!=null && row["ComboGuid"].ToString()!="")
				{
					model.ComboGuid=new Guid(row["ComboGuid"].ToString());
				}
				if(row["CheckUpPattern"]!=null && row["CheckUpPattern"].ToString()!="")
				{
					model.CheckUpPattern=int.Parse(row["CheckUpPattern"].ToString());
				}
				if(row["CheckUpTeamUnitCode"]!=null)
				{
					model.CheckUpTeamUnitCode=row["CheckUpTeamUnitCode"].ToString();
				}
				if(row["CheckUpTeamUnitBill"]!=null && row["CheckUpTeamUnitBill"].ToString()!="")
				{
					model.CheckUpTeamUnitBill=int.Parse(row["CheckUpTeamUnitBill"].ToString());
				}
				if(row["ChekUpCategory"]!=null && row["ChekUpCategory"].ToString()!="")
				{
					model.ChekUpCategory=int.Parse(row["ChekUpCategory"].ToString());
				}
				if(row["ChekUpMold"]!=null && row["ChekUpMold"].ToString()!="")
				{
					model.ChekUpMold=int.Parse(row["ChekUpMold"].ToString());
				}
				if(row["CheckUpOccupation"]!=null)
				{
					model.CheckUpOccupation=row["CheckUpOccupation"].ToString();
				}
				if(row["ChekUpPriceItemGuidList"]!=null)
				{
					model.ChekUpPriceItemGuidList=row["ChekUpPriceItemGuidList"].ToString();
				}
				if(row["CheckUpPay"]!=null && row["CheckUpPay"].ToString()!="")
				{
					// Parsed as an int; the refund form compares this value with 1 to decide
					// whether a refund is possible.
					model.CheckUpPay=int.Parse(row["CheckUpPay"].ToString());
				}
				if(row["CheckUpMoney"]!=null && row["CheckUpMoney"].ToString()!="")
				{
					// Money columns round-trip through ToString and decimal.Parse, both in the
					// current culture, so a stored 120.50 comes back as 120.50.
					model.CheckUpMoney=decimal.Parse(row["CheckUpMoney"].ToString());
				}
				if(row["CheckUpMoney_Discount"]!=null && row["CheckUpMoney_Discount"].ToString()!="")
				{
					model.CheckUpMoney_Discount=decimal.Parse(row["CheckUpMoney_Discount"].ToString());
				}
				if(row["CheckUpMoney_RealPrice"]!=null && row["CheckUpMoney_RealPrice"].ToString()!="")
				{
					// This is the amount the refund form shows as 实收(退费), with a null shown as
					// 0.00.
					model.CheckUpMoney_RealPrice=decimal.Parse(row["CheckUpMoney_RealPrice"].ToString());
				}
				if(row["CheckUpState"]!=null && row["CheckUpState"].ToString()!="")
				{
					model.CheckUpState=int.Parse(row["CheckUpState"].ToString());
				}
				if(row["ChekUpUser"]!=null)
				{
					model.ChekUpUser=row["ChekUpUser"].ToString();
				}
				if(row["ChekUpTime"]!=null && row["ChekUpTime"].ToString()!="")
				{
					// Dates likewise pass through their string form in the current culture.
					model.ChekUpTime=DateTime.Parse(row["ChekUpTime"].ToString());
				}
				if(row["ChekUpToll"]!=null)
				{
					model.ChekUpToll=row["ChekUpToll"].ToString();
				}
				if(row["ChekUpTollTime"]!=null && row["ChekUpTollTime"].ToString()!="")
				{
					model.ChekUpTollTime=DateTime.Parse(row["ChekUpTollTime"].ToString());
				}
				if(row["ChekReturnTollUser"]!=null)
				{
					// Refund user, reason and time are mapped here; the refund form sets these
					// columns with its own UPDATE, not through Update.
					model.ChekReturnTollUser=row["ChekReturnTollUser"].ToString();
				}
				if(row["CheckReturnTollInfo"]!=null)
				{
					model.CheckReturnTollInfo=row["CheckReturnTollInfo"].ToString();
				}
				if(row["ChekReturnTollTime"]!=null && row["ChekReturnTollTime"].ToString()!="")
				{
					model.ChekReturnTollTime=DateTime.Parse(row["ChekReturnTollTime"].ToString());
				}
				if(row["ChekUpConclusion"]!=null)
				{
					model.ChekUpConclusion=row["ChekUpConclusion"].ToString();
				}
				if(row["ChekUpSuggestion"]!=null)
				{
					model.ChekUpSuggestion=row["ChekUpSuggestion"].ToString();
				}
				if(row["ChekUpMainDoctor"]!=null)
				{
					model.ChekUpMainDoctor=row["ChekUpMainDoctor"].ToString();
				}
				if(row["ChekUpMainTime"]!=null && row["ChekUpMainTime"].ToString()!="")
				{
					model.ChekUpMainTime=DateTime.Parse(row["ChekUpMainTime"].ToString());
				}
				if(row["ChekUpContraindication"]!=null)
				{
					model.ChekUpContraindication=row["ChekUpContraindication"].ToString();
				}
				if(row["ChekUpDisease"]!=null)
				{
					model.ChekUpDisease=row["ChekUpDisease"].ToString();
				}
				if(row["ChekUpOE"]!=null && row["ChekUpOE"].ToString()!="")
				{
					model.ChekUpOE=int.Parse(row["ChekUpOE"].ToString());
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns all rows when strWhere is blank. A non-blank strWhere is appended after
			// where as SQL text. strWhere must not be null, because Trim is called on it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,CheckUpGuid,CheckUpNum,UserProfilesGUID,CheckUpStandAlone,ComboGuid,CheckUpPattern,CheckUpTeamUnitCode,CheckUpTeamUnitBill,ChekUpCategory,ChekUpMold,CheckUpOccupation,ChekUpPriceItemGuidList,CheckUpPay,CheckUpMoney,CheckUpMoney_Discount,CheckUpMoney_RealPrice,CheckUpState,ChekUpUser,ChekUpTime,ChekUpToll,ChekUpTollTime,ChekReturnTollUser,CheckReturnTollInfo,ChekReturnTollTime,ChekUpConclusion,ChekUpSuggestion,ChekUpMainDoctor,ChekUpMainTime,ChekUpContraindication,ChekUpDisease,ChekUpOE ");
			strSql.Append(" FROM PE_CheckUp ");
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
			// A Top above 0 limits the result to that many rows; otherwise all rows are returned.
			// filedOrder follows order by unconditionally, so it must not be blank.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,CheckUpGuid,CheckUpNum,UserProfilesGUID,CheckUpStandAlone,ComboGuid,CheckUpPattern,CheckUpTeamUnitCode,CheckUpTeamUnitBill,ChekUpCategory,ChekUpMold,CheckUpOccupation,ChekUpPriceItemGuidList,CheckUpPay,CheckUpMoney,CheckUpMoney_Discount,CheckUpMoney_RealPrice,CheckUpState,ChekUpUser,ChekUpTime,ChekUpToll,ChekUpTollTime,ChekReturnTollUser,CheckReturnTollInfo,ChekReturnTollTime,ChekUpConclusion,ChekUpSuggestion,ChekUpMainDoctor,ChekUpMainTime,ChekUpContraindication,ChekUpDisease,ChekUpOE ");
			strSql.Append(" FROM PE_CheckUp ");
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
			// Counts rows matching strWhere, or all rows when it is blank, and returns 0 if
			// GetSingle returns null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM PE_CheckUp ");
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
			// Pages by 1-based inclusive positions: it keeps IDs in the first endIndex rows of the
			// filtered, ordered table that are not in the first startIndex-1. With startIndex 1
			// and endIndex 20 this gives Top 0 excluded and Top 20 kept, the first twenty rows.
			// With 21 and 40 it gives rows 21 to 40.
			if(string.IsNullOrEmpty(strSelect.Trim()))
			{
				// A blank column list selects every column.
				strSelect="*";
			}
			if(!string.IsNullOrEmpty(strWhere.Trim()))
			{
				// Keywords are prefixed only when text is present, so blank filters leave the
				// subqueries as plain table reads.
				strWhere=" Where "+strWhere;
			}
			if(!string.IsNullOrEmpty(orderby.Trim()))
			{
				orderby=" Order By "+orderby; 
			}
			// Converts the inclusive start into the number of rows to skip.
			startIndex--;
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT "+strSelect+" FROM PE_CheckUp Where ID Not IN ");
			// Both subqueries reuse the same filter and order, so positions are counted in the
			// same sequence for the excluded set and the kept set.
			strSql.Append("(Select Top "+startIndex+" ID From PE_CheckUp"+strWhere+orderby+")");
			strSql.Append(" And ID In ");
			// endIndex is the last position wanted, not a page size: endIndex 40 with startIndex
			// 21 returns 20 rows.
			strSql.Append("(Select Top "+endIndex+" ID From PE_CheckUp"+strWhere+orderby+")");
			// The subqueries only choose IDs; this outer order by orders the page itself.
			strSql.Append(orderby);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 得到一个对象实体(按体检编号)
		/// </summary>
		public miraTor.Model.Model_PE_CheckUp GetModel(string CheckUpNum)
		{
			
			// Finds a checkup by its number, passed as NVarChar(20), and returns null when none
			// exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,CheckUpGuid,CheckUpNum,UserProfilesGUID,CheckUpStandAlone,ComboGuid,CheckUpPattern,CheckUpTeamUnitCode,CheckUpTeamUnitBill,ChekUpCategory,ChekUpMold,CheckUpOccupation,ChekUpPriceItemGuidList,CheckUpPay,CheckUpMoney,CheckUpMoney_Discount,CheckUpMoney_RealPrice,CheckUpState,ChekUpUser,ChekUpTime,ChekUpToll,ChekUpTollTime,ChekReturnTollUser,CheckReturnTollInfo,ChekReturnTollTime,ChekUpConclusion,ChekUpSuggestion,ChekUpMainDoctor,ChekUpMainTime,ChekUpContraindication,ChekUpDisease,ChekUpOE from PE_CheckUp ");
			strSql.Append(" where CheckUpNum=@CheckUpNum");
			SqlParameter[] parameters = {
					new SqlParameter("@CheckUpNum", SqlDbType.NVarChar,20)			};
			parameters[0].Value = CheckUpNum;

			miraTor.Model.Model_PE_CheckUp model=new miraTor.Model.Model_PE_CheckUp();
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
		/// 得到一个对象实体(按CheckUpGuid)
		/// </summary>
		public miraTor.Model.Model_PE_CheckUp GetModel(Guid CheckUpGuid)
		{
			
			// Finds a checkup by CheckUpGuid, the value PE_CheckUp_PriceItem rows carry to point
			// at their checkup, and returns null when none exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,CheckUpGuid,CheckUpNum,UserProfilesGUID,CheckUpStandAlone,ComboGuid,CheckUpPattern,CheckUpTeamUnitCode,CheckUpTeamUnitBill,ChekUpCategory,ChekUpMold,CheckUpOccupation,ChekUpPriceItemGuidList,CheckUpPay,CheckUpMoney,CheckUpMoney_Discount,CheckUpMoney_RealPrice,CheckUpState,ChekUpUser,ChekUpTime,ChekUpToll,ChekUpTollTime,ChekReturnTollUser,CheckReturnTollInfo,ChekReturnTollTime,ChekUpConclusion,ChekUpSuggestion,ChekUpMainDoctor,ChekUpMainTime,ChekUpContraindication,ChekUpDisease,ChekUpOE from PE_CheckUp ");
			strSql.Append(" where CheckUpGuid=@CheckUpGuid");
			SqlParameter[] parameters = {
					new SqlParameter("@CheckUpGuid", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = CheckUpGuid;

			miraTor.Model.Model_PE_CheckUp model=new miraTor.Model.Model_PE_CheckUp();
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
		/// 获得前几行数据(指定字段)
		/// </summary>
		public DataSet GetList(int Top,string strSelect,string strWhere,string filedOrder)
		{
			// Works like the three-argument GetList, but strSelect is placed verbatim between top
			// and FROM. The caller therefore chooses the columns or expressions, and the result's
			// columns follow strSelect rather than the model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" "+strSelect+" ");
			strSql.Append(" FROM PE_CheckUp ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is required here, as in the other list methods.
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 按条件得到第一条体检记录的ID(没有记录时为0)
		/// </summary>
		public int GetCheckUpID(string strWhere)
		{
			// Returns the largest ID among matching rows, because rows are sorted by ID descending
			// before top 1 is taken; 0 when nothing matches. With IDs 5, 9 and 12 matching, the
			// result is 12.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID FROM PE_CheckUp ");
			if(strWhere.Trim()!="")
			{
				// strWhere is SQL text appended as given; a blank one yields the highest ID in the
				// whole table.
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by ID Desc");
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
		#endregion  ExtensionMethod
	}
}
