/*
 * Offers one query, a top-N list of nation dictionary rows, with its filter and sort text passed
 * unchanged to the data-access object.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_Dict_Nation
	/// </summary>
	public class BLL_PE_Dict_Nation
	{
		private readonly DAL_PE_Dict_Nation dal = new DAL_PE_Dict_Nation();
		public BLL_PE_Dict_Nation()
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
