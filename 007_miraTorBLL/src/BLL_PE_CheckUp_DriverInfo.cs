/*
 * Business layer for PE_CheckUp_DriverInfo that offers only add, update and lookup by ID. Each
 * method passes its argument to a DAL_PE_CheckUp_DriverInfo created with the instance and returns
 * the result unchanged.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_CheckUp_DriverInfo
	/// </summary>
	public class BLL_PE_CheckUp_DriverInfo
	{
		private readonly DAL_PE_CheckUp_DriverInfo dal = new DAL_PE_CheckUp_DriverInfo();
		public BLL_PE_CheckUp_DriverInfo()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model_PE_CheckUp_DriverInfo model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model_PE_CheckUp_DriverInfo model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model_PE_CheckUp_DriverInfo GetModel(int ID)
		{
			return dal.GetModel(ID);
		}
		#endregion  BasicMethod
	}
}
