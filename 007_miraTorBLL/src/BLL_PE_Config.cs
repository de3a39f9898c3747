/*
 * Fetches one configuration record by name, handing the name unchanged to its own data-access
 * object and returning that object's result as is.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_Config
	/// </summary>
	public class BLL_PE_Config
	{
		private readonly DAL_PE_Config dal = new DAL_PE_Config();
		public BLL_PE_Config()
		{}
		#region  ExtensionMethod
		/// <summary>
		/// 得到一个对象实体(按配置名称)
		/// </summary>
		public Model_PE_Config GetModel(string ConfigName)
		{
			return dal.GetModel(ConfigName);
		}
		#endregion  ExtensionMethod
	}
}
