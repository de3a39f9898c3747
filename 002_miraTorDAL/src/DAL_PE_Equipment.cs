/*
 * Lists rows of PE_Equipment, including communication mode, configuration and executable file
 * columns. It takes an optional TOP count, a filter and a sort, and runs through Helper_SQL.Query.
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
	/// 数据访问类:PE_Equipment
	/// </summary>
	public class DAL_PE_Equipment
	{
		public DAL_PE_Equipment()
		{}
		#region  BasicMethod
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
			strSql.Append(" ID,EquipmentCode,EquipmentType,EquipmentName,EquipmentDepartment,EquipmentComMode,EquipmentComConfig,EquipmentExeFiles,IsCheckUpShow,OrderNum,Display ");
			strSql.Append(" FROM PE_Equipment ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended after "order by", so it must name at least one column.
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
