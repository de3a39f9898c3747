/*
 * Inserts one charge-item detail line of a business record into PE_Finance_Business_Detail and
 * reads detail rows back. Add binds every value as a typed parameter and returns the new identity.
 * GetList builds its whole statement from the column list, filter and order strings it is given.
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
	/// 数据访问类:PE_Finance_Business_Detail
	/// </summary>
	public class DAL_PE_Finance_Business_Detail
	{
		public DAL_PE_Finance_Business_Detail()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(miraTor.Model.Model_PE_Finance_Business_Detail model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into PE_Finance_Business_Detail(");
			strSql.Append("BusinessID,ChargeItemID,ChargeItemDetailID,ChargeItemDetailName,DetailNum,DetailMoney)");
			strSql.Append(" values (");
			strSql.Append("@BusinessID,@ChargeItemID,@ChargeItemDetailID,@ChargeItemDetailName,@DetailNum,@DetailMoney)");
			// Appending select @@IDENTITY in the same batch makes the single scalar returned by
			// the helper the identity SQL Server generated for this insert, so Add returns the new
			// row's ID.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@BusinessID", SqlDbType.Int,4),
					new SqlParameter("@ChargeItemID", SqlDbType.Int,4),
					new SqlParameter("@ChargeItemDetailID", SqlDbType.Int,4),
					new SqlParameter("@ChargeItemDetailName", SqlDbType.NVarChar,200),
					new SqlParameter("@DetailNum", SqlDbType.Int,4),
					new SqlParameter("@DetailMoney", SqlDbType.Decimal,9)};
			parameters[0].Value = model.BusinessID;
			parameters[1].Value = model.ChargeItemID;
			parameters[2].Value = model.ChargeItemDetailID;
			parameters[3].Value = model.ChargeItemDetailName;
			parameters[4].Value = model.DetailNum;
			parameters[5].Value = model.DetailMoney;

			object obj = Helper_SQL.GetSingle(strSql.ToString(),parameters);
			// A null scalar yields 0 instead of an ID.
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
		/// 获得前几行数据(指定字段)
		/// </summary>
		public DataSet GetList(int Top,string strSelect,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or less adds no top clause, so every matching row is returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" "+strSelect+" ");
			strSql.Append(" FROM PE_Finance_Business_Detail ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is appended unconditionally, so filedOrder must name at least
			// one column; strWhere must be non-null because Trim is called on it.
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
