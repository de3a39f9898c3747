/*
 * Business layer for PE_CheckUp_Inquiry that offers add, update and two lookups, and passes each
 * call unchanged to a DAL_PE_CheckUp_Inquiry held by the instance.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_CheckUp_Inquiry
	/// </summary>
	public class BLL_PE_CheckUp_Inquiry
	{
		private readonly DAL_PE_CheckUp_Inquiry dal = new DAL_PE_CheckUp_Inquiry();
		public BLL_PE_CheckUp_Inquiry()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model_PE_CheckUp_Inquiry model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model_PE_CheckUp_Inquiry model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model_PE_CheckUp_Inquiry GetModel(int ID)
		{
			return dal.GetModel(ID);
		}
		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 得到一个对象实体(按CheckUpGuid)
		/// </summary>
		public Model_PE_CheckUp_Inquiry GetModel(Guid CheckUpGuid)
		{
			// Overload resolution picks this lookup for a Guid argument and the ID lookup for an
			// int, so the argument's type decides which key is used.
			return dal.GetModel(CheckUpGuid);
		}
		#endregion  ExtensionMethod
	}
}
