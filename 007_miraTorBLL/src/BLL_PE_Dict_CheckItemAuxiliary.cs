/*
 * Forwards auxiliary check-item queries to its data-access object: a top-N list and a record count
 * that take the same kind of where text, so a count can be paired with a list.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_Dict_CheckItemAuxiliary
	/// </summary>
	public class BLL_PE_Dict_CheckItemAuxiliary
	{
		private readonly DAL_PE_Dict_CheckItemAuxiliary dal = new DAL_PE_Dict_CheckItemAuxiliary();
		public BLL_PE_Dict_CheckItemAuxiliary()
		{}
		#region  BasicMethod
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			return dal.GetRecordCount(strWhere);
		}
		#endregion  BasicMethod
	}
}
