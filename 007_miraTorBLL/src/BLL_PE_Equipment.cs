/*
 * Offers one top-N query over equipment rows, handing the limit, where text and sort order
 * unchanged to its own data-access object.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_Equipment
	/// </summary>
	public class BLL_PE_Equipment
	{
		private readonly DAL_PE_Equipment dal = new DAL_PE_Equipment();
		public BLL_PE_Equipment()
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
	}
}
