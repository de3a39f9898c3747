/*
 * Forwards career rows of user profiles to its own data-access object: add, update, fetch by
 * integer ID and a top-N list, with arguments and results passed through unchanged.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_UserProfiles_Career
	/// </summary>
	public class BLL_PE_UserProfiles_Career
	{
		private readonly DAL_PE_UserProfiles_Career dal = new DAL_PE_UserProfiles_Career();
		public BLL_PE_UserProfiles_Career()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model_PE_UserProfiles_Career model)
		{
			// Add yields the data layer's int and Update yields its bool; this class adds no
			// meaning to either value.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model_PE_UserProfiles_Career model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model_PE_UserProfiles_Career GetModel(int ID)
		{
			return dal.GetModel(ID);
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
