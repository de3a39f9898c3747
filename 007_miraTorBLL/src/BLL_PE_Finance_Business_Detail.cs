/*
 * Writes and reads finance business detail rows through its own data-access object. It offers one
 * add and a top-N query with chosen columns, filter and order, and no update here.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_Finance_Business_Detail
	/// </summary>
	public class BLL_PE_Finance_Business_Detail
	{
		private readonly DAL_PE_Finance_Business_Detail dal = new DAL_PE_Finance_Business_Detail();
		public BLL_PE_Finance_Business_Detail()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model_PE_Finance_Business_Detail model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 获得前几行数据(指定字段)
		/// </summary>
		public DataSet GetList(int Top,string strSelect,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strSelect,strWhere,filedOrder);
		}
		#endregion  BasicMethod
	}
}
