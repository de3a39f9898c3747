/*
 * Business layer for PE_CheckUp_CheckItem that only inserts: Add passes the model to a
 * DAL_PE_CheckUp_CheckItem held by each instance and returns its int result unchanged.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_CheckUp_CheckItem
	/// </summary>
	public class BLL_PE_CheckUp_CheckItem
	{
		private readonly DAL_PE_CheckUp_CheckItem dal = new DAL_PE_CheckUp_CheckItem();
		public BLL_PE_CheckUp_CheckItem()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model_PE_CheckUp_CheckItem model)
		{
			return dal.Add(model);
		}
		#endregion  BasicMethod
	}
}
