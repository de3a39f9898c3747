/*
 * Wraps health certificate print settings: a top-N list and a fetch of one settings record by user
 * name, each passed unchanged to its own data-access object.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_User_HealthCertificatePrintSet
	/// </summary>
	public class BLL_PE_User_HealthCertificatePrintSet
	{
		private readonly DAL_PE_User_HealthCertificatePrintSet dal = new DAL_PE_User_HealthCertificatePrintSet();
		public BLL_PE_User_HealthCertificatePrintSet()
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
		/// 根据用户名获取用户的健康证打印设置
		/// </summary>
		public Model_PE_User_HealthCertificatePrintSet GetModel(string UserName)
		{
			// The lookup key is the user name string, passed without trimming or case change.
			return dal.GetModel(UserName);
		}
		#endregion  ExtensionMethod
	}
}
