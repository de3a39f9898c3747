/*
 * Wraps the extended dictionary with a top-N list and a name lookup whose nullable ID lets a
 * caller pass an unset value without any data-access call.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_Dict_Extend
	/// </summary>
	public class BLL_PE_Dict_Extend
	{
		private readonly DAL_PE_Dict_Extend dal = new DAL_PE_Dict_Extend();
		public BLL_PE_Dict_Extend()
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
		/// 获得字典名称(没有该字典项时为"")
		/// </summary>
		public string GetDictName(int? ID)
		{
			// With no ID there is no lookup at all, and the empty string is returned directly.
			if (!ID.HasValue)
			{
				return "";
			}
			return dal.GetDictName(ID.Value);
		}
		#endregion  ExtensionMethod
	}
}
