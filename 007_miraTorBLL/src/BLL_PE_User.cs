/*
 * Passes user queries to its own data-access object, sending both unchanged: a top-N list, and a
 * fetch of one user record matched by user name and password together.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_User
	/// </summary>
	public class BLL_PE_User
	{
		private readonly DAL_PE_User dal = new DAL_PE_User();
		public BLL_PE_User()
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
		/// 得到一个对象实体(按用户名和密码)
		/// </summary>
		public Model_PE_User GetModel(string UserName, string UserPassword)
		{
			return dal.GetModel(UserName,UserPassword);
		}
		#endregion  ExtensionMethod
	}
}
