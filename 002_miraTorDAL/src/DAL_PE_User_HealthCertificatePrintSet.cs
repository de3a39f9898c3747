/*
 * Loads per-user print settings for health certificates from PE_User_HealthCertificatePrintSet. A
 * row holds the printer name, a print-status flag, paper width and height, top and left margins,
 * and an X and Y position for each field printed on the certificate. GetModel finds the row by
 * user name and passes it to DataRowToModel, which copies each column that holds a value into a
 * new model. GetList returns several rows with a caller-given top, filter and order.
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
	/// 数据访问类:PE_User_HealthCertificatePrintSet
	/// </summary>
	public class DAL_PE_User_HealthCertificatePrintSet
	{
		public DAL_PE_User_HealthCertificatePrintSet()
		{}
		#region  BasicMethod
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public miraTor.Model.Model_PE_User_HealthCertificatePrintSet DataRowToModel(DataRow row)
		{
			miraTor.Model.Model_PE_User_HealthCertificatePrintSet model=new miraTor.Model.Model_PE_User_HealthCertificatePrintSet();
			// A database NULL arrives as DBNull, whose ToString is empty, so the != "" tests leave
			// those fields at their defaults. The row must contain every column named below,
			// because the DataRow indexer throws for an unknown column.
			if (row != null)
			{
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["IsSysConfig"]!=null && row["IsSysConfig"].ToString()!="")
				{
					model.IsSysConfig=int.Parse(row["IsSysConfig"].ToString());
				}
				// Text columns have no empty-string test, so a NULL user or printer name becomes
				// an empty string.
				if(row["UserName"]!=null)
				{
					model.UserName=row["UserName"].ToString();
				}
				if(row["打印机名称"]!=null)
				{
					model.打印机名称=row["打印机名称"].ToString();
				}
				if(row["显示打印状态"]!=null && row["显示打印状态"].ToString()!="")
				{
					model.显示打印状态=int.Parse(row["显示打印状态"].ToString());
				}
				// Size, margin and position columns are read as decimal through their string form;
				// an empty value leaves the model's default in place.
				if(row["纸张大小宽度"]!=null && row["纸张大小宽度"].ToString()!="")
				{
					model.纸张大小宽度=decimal.Parse(row["纸张大小宽度"].ToString());
				}
				if(row["纸张大小高度"]!=null && row["纸张大小高度"].ToString()!="")
				{
					model.纸张大小高度=decimal.Parse(row["纸张大小高度"].ToString());
				}
				if(row["打印上边距"]!=null && row["打印上边距"].ToString()!="")
				{
					model.打印上边距=decimal.Parse(row["打印上边距"].ToString());
				}
				if(row["打印左边距"]!=null && row["打印左边距"].ToString()!="")
				{
					model.打印左边距=decimal.Parse(row["打印左边距"].ToString());
				}
				if(row["身份证号X"]!=null && row["身份证号X"].ToString()!="")
				{
					model.身份证号X=decimal.Parse(row["身份证号X"].ToString());
				}
				if(row["身份证号Y"]!=null && row["身份证号Y"].ToString()!="")
				{
					model.身份证号Y=decimal.Parse(row["身份证号Y"].ToString());
				}
				if(row["编号X"]!=null && row["编号X"].ToString()!="")
				{
					model.编号X=decimal.Parse(row["编号X"].ToString());
				}
				if(row["编号Y"]!=null && row["编号Y"].ToString()!="")
				{
					model.编号Y=decimal.Parse(row["编号Y"].ToString());
				}
				if(row["姓名X"]!=null && row["姓名X"].ToString()!="")
				{
					model.姓名X=decimal.Parse(row["姓名X"].ToString());
				}
				if(row["姓名Y"]!=null && row["姓名Y"].ToString()!="")
				{
					model.姓名Y=decimal.Parse(row["姓名Y"].ToString());
				}
				if(row["性别X"]!=null && row["性别X"].ToString()!="")
				{
					model.性别X=decimal.Parse(row["性别X"].ToString());
				}
				if(row["性别Y"]!=null && row["性别Y"].ToString()!="")
				{
					model.性别Y=decimal.Parse(row["性别Y"].ToString());
				}
				if(row["年龄X"]!=null && row["年龄X"].ToString()!="")
				{
					model.年龄X=decimal.Parse(row["年龄X"].ToString());
				}
				if(row["年龄Y"]!=null && row["年龄Y"].ToString()!="")
				{
					model.年龄Y=decimal.Parse(row["年龄Y"].ToString());
				}
				if(row["工种X"]!=null && row["工种X"].ToString()!="")
				{
					model.工种X=decimal.Parse(row["工种X"].ToString());
				}
				if(row["工种Y"]!=null && row["工种Y"].ToString()!="")
				{
					model.工种Y=decimal.Parse(row["工种Y"].ToString());
				}
				if(row["体检日期X"]!=null && row["体检日期X"].ToString()!="")
				{
					model.体检日期X=decimal.Parse(row["体检日期X"].ToString());
				}
				if(row["体检日期Y"]!=null && row["体检日期Y"].ToString()!="")
				{
					model.体检日期Y=decimal.Parse(row["体检日期Y"].ToString());
				}
				if(row["有效期止X"]!=null && row["有效期止X"].ToString()!="")
				{
					model.有效期止X=decimal.Parse(row["有效期止X"].ToString());
				}
				if(row["有效期止Y"]!=null && row["有效期止Y"].ToString()!="")
				{
					model.有效期止Y=decimal.Parse(row["有效期止Y"].ToString());
				}
				if(row["照片X"]!=null && row["照片X"].ToString()!="")
				{
					model.照片X=decimal.Parse(row["照片X"].ToString());
				}
				if(row["照片Y"]!=null && row["照片Y"].ToString()!="")
				{
					model.照片Y=decimal.Parse(row["照片Y"].ToString());
				}
			}
			return model;
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			// This column list has to match the names DataRowToModel reads if its rows are
			// converted to models.
			strSql.Append(" ID,IsSysConfig,UserName,打印机名称,显示打印状态,纸张大小宽度,纸张大小高度,打印上边距,打印左边距,身份证号X,身份证号Y,编号X,编号Y,姓名X,姓名Y,性别X,性别Y,年龄X,年龄Y,工种X,工种Y,体检日期X,体检日期Y,有效期止X,有效期止Y,照片X,照片Y ");
			strSql.Append(" FROM PE_User_HealthCertificatePrintSet ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended after order by, so it must name a column; a Top of 0
			// or less returns every match.
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 根据用户名获取用户的打印设置
		/// </summary>
		public miraTor.Model.Model_PE_User_HealthCertificatePrintSet GetModel(string UserName)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,IsSysConfig,UserName,打印机名称,显示打印状态,纸张大小宽度,纸张大小高度,打印上边距,打印左边距,身份证号X,身份证号Y,编号X,编号Y,姓名X,姓名Y,性别X,性别Y,年龄X,年龄Y,工种X,工种Y,体检日期X,体检日期Y,有效期止X,有效期止Y,照片X,照片Y from PE_User_HealthCertificatePrintSet ");
			// The user name is bound as NVarChar(20), and top 1 returns a single row even when
			// several rows share the name.
			strSql.Append(" where UserName=@UserName");
			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.NVarChar,20)			};
			parameters[0].Value = UserName;

			miraTor.Model.Model_PE_User_HealthCertificatePrintSet model=new miraTor.Model.Model_PE_User_HealthCertificatePrintSet();
			DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
			// A user without saved settings gives null, not an empty model.
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}
		#endregion  ExtensionMethod
	}
}
