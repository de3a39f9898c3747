/*
 * Wraps bill print settings: a top-N list and a fetch of one settings record by user name, both
 * sent unchanged to its own data-access object.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_User_BillPrintSet
	/// </summary>
	public class BLL_PE_User_BillPrintSet
	{
		private readonly DAL_PE_User_BillPrintSet dal = new DAL_PE_User_BillPrintSet();
		public BLL_PE_User_BillPrintSet()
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
		/// 根据用户名获取用户的票据打印设置
		/// </summary>
		public Model_PE_User_BillPrintSet GetModel(string UserName)
		{
			// The record is keyed by user name rather than by ID, and the name is passed without
			// trimming or case change.
			return dal.GetModel(UserName);
		}
		#endregion  ExtensionMethod
	}
}
