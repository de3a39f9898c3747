/*
 * Passes check-item queries to its own data-access object: a top-N list with caller-chosen
 * columns, filter and order, and a single record fetched by its Guid rather than by an integer ID.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_Dict_CheckItem
	/// </summary>
	public class BLL_PE_Dict_CheckItem
	{
		private readonly DAL_PE_Dict_CheckItem dal = new DAL_PE_Dict_CheckItem();
		public BLL_PE_Dict_CheckItem()
		{}
		#region  BasicMethod
		/// <summary>
		/// 获得前几行数据(指定字段)
		/// </summary>
		public DataSet GetList(int Top,string strSelect,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strSelect,strWhere,filedOrder);
		}
		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 得到一个对象实体(按CheckItemGuid)
		/// </summary>
		public Model_PE_Dict_CheckItem GetModel(Guid CheckItemGuid)
		{
			return dal.GetModel(CheckItemGuid);
		}
		#endregion  ExtensionMethod
	}
}
