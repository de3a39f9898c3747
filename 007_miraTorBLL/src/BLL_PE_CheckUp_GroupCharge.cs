/*
 * Read-only business layer for PE_CheckUp_GroupCharge that offers lookup by ID and list queries,
 * with no add or update. Each call goes unchanged to a DAL_PE_CheckUp_GroupCharge created with the
 * instance, so filters and ordering text reach the data layer as given.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_CheckUp_GroupCharge
	/// </summary>
	public class BLL_PE_CheckUp_GroupCharge
	{
		private readonly DAL_PE_CheckUp_GroupCharge dal = new DAL_PE_CheckUp_GroupCharge();
		public BLL_PE_CheckUp_GroupCharge()
		{}
		#region  BasicMethod
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model_PE_CheckUp_GroupCharge GetModel(int ID)
		{
			return dal.GetModel(ID);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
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
