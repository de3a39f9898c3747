/*
 * Wraps team unit queries, each passed unchanged to its own data-access object: whole and top-N
 * lists, and a name lookup keyed by a unit code string instead of an integer ID.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_TeamUnit
	/// </summary>
	public class BLL_PE_TeamUnit
	{
		private readonly DAL_PE_TeamUnit dal = new DAL_PE_TeamUnit();
		public BLL_PE_TeamUnit()
		{}
		#region  BasicMethod
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}
		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 获得单位名称(没有该单位时为"")
		/// </summary>
		public string GetUnitName(string UnitCode)
		{
			// The unit code goes to the data layer as given, without trimming or case change.
			return dal.GetUnitName(UnitCode);
		}
		#endregion  ExtensionMethod
	}
}
