/*
 * Reads rows of the PE_CheckUp_GroupCharge table through Helper_SQL and turns them into
 * Model_PE_CheckUp_GroupCharge objects or raw DataSets. GetModel runs a parameterized lookup by ID
 * and hands the first row to DataRowToModel, while the two GetList overloads build their SQL from
 * the caller's where and order text. The class holds no state, so each call builds and runs its
 * own query.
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
	/// 数据访问类:PE_CheckUp_GroupCharge
	/// </summary>
	public class DAL_PE_CheckUp_GroupCharge
	{
		public DAL_PE_CheckUp_GroupCharge()
		{}
		#region  BasicMethod
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public miraTor.Model.Model_PE_CheckUp_GroupCharge GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,TeamUnitCode,CheckUpGuidList,ReceivableMoney,ReceivedMoney,Discount,DiscountContents,TollCollector,ChargeableTime from PE_CheckUp_GroupCharge ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			miraTor.Model.Model_PE_CheckUp_GroupCharge model=new miraTor.Model.Model_PE_CheckUp_GroupCharge();
			DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
			// When no row has this ID the caller gets null rather than an empty model.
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
		public miraTor.Model.Model_PE_CheckUp_GroupCharge DataRowToModel(DataRow row)
		{
			miraTor.Model.Model_PE_CheckUp_GroupCharge model=new miraTor.Model.Model_PE_CheckUp_GroupCharge();
			// A null row gives back a model with every property left at its default.
			if (row != null)
			{
				// A DBNull field's ToString is "", so numeric and date columns are parsed only
				// when that text is non-empty and otherwise keep their defaults.
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				// DBNull is not a C# null, so string columns are always copied and a database NULL
				// becomes "".
				if(row["TeamUnitCode"]!=null)
				{
					model.TeamUnitCode=row["TeamUnitCode"].ToString();
				}
				if(row["CheckUpGuidList"]!=null)
				{
					model.CheckUpGuidList=row["CheckUpGuidList"].ToString();
				}
				if(row["ReceivableMoney"]!=null && row["ReceivableMoney"].ToString()!="")
				{
					model.ReceivableMoney=decimal.Parse(row["ReceivableMoney"].ToString());
				}
				if(row["ReceivedMoney"]!=null && row["ReceivedMoney"].ToString()!="")
				{
					model.ReceivedMoney=decimal.Parse(row["ReceivedMoney"].ToString());
				}
				if(row["Discount"]!=null && row["Discount"].ToString()!="")
				{
					model.Discount=decimal.Parse(row["Discount"].ToString());
				}
				if(row["DiscountContents"]!=null)
				{
					model.DiscountContents=row["DiscountContents"].ToString();
				}
				if(row["TollCollector"]!=null)
				{
					model.TollCollector=row["TollCollector"].ToString();
				}
				if(row["ChargeableTime"]!=null && row["ChargeableTime"].ToString()!="")
				{
					model.ChargeableTime=DateTime.Parse(row["ChargeableTime"].ToString());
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
			strSql.Append("select ID,TeamUnitCode,CheckUpGuidList,ReceivableMoney,ReceivedMoney,Discount,DiscountContents,TollCollector,ChargeableTime ");
			strSql.Append(" FROM PE_CheckUp_GroupCharge ");
			// A blank or all-space strWhere means no filter; strWhere must not be null because
			// Trim is called on it.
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
			// Top of 0 or less leaves out the TOP clause and returns every matching row; Top=10
			// gives "select  top 10 ID,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,TeamUnitCode,CheckUpGuidList,ReceivableMoney,ReceivedMoney,Discount,DiscountContents,TollCollector,ChargeableTime ");
			strSql.Append(" FROM PE_CheckUp_GroupCharge ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is always added, so filedOrder must name at least one column or the
			// statement will not parse.
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
