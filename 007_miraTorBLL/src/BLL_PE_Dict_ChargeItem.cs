/*
 * Passes charge-item queries straight to its own data-access object and returns the results
 * unchanged: a top-N list with a where text and sort order, and a single name lookup by integer
 * ID.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_Dict_ChargeItem
	/// </summary>
	public class BLL_PE_Dict_ChargeItem
	{
		private readonly DAL_PE_Dict_ChargeItem dal = new DAL_PE_Dict_ChargeItem();
		public BLL_PE_Dict_ChargeItem()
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
		/// 获得收费项目名称(没有该项目时为"")
		/// </summary>
		public string GetChargeItemName(int ID)
		{
			return dal.GetChargeItemName(ID);
		}
		#endregion  ExtensionMethod
	}
}
