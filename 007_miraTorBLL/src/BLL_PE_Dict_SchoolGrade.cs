/*
 * Exposes a single top-N query over school grade rows, with the row limit, filter and sort order
 * passed unchanged to its data-access object.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_Dict_SchoolGrade
	/// </summary>
	public class BLL_PE_Dict_SchoolGrade
	{
		private readonly DAL_PE_Dict_SchoolGrade dal = new DAL_PE_Dict_SchoolGrade();
		public BLL_PE_Dict_SchoolGrade()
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
