/*
 * Passes section queries to its own data-access object: a top-N list by filter and order, and one
 * section name looked up by integer ID and returned unchanged.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_Section
	/// </summary>
	public class BLL_PE_Section
	{
		private readonly DAL_PE_Section dal = new DAL_PE_Section();
		public BLL_PE_Section()
		{}
		#region  BasicMethod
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
		/// 获得部门名称(没有该部门时为"")
		/// </summary>
		public string GetSectionName(int ID)
		{
			return dal.GetSectionName(ID);
		}
		#endregion  ExtensionMethod
	}
}
