/*
 * Passes medical-class queries to its own data-access object and returns both results unchanged: a
 * top-N list filtered and sorted by caller text, and one class name looked up by integer ID.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_Dict_MedicalClass
	/// </summary>
	public class BLL_PE_Dict_MedicalClass
	{
		private readonly DAL_PE_Dict_MedicalClass dal = new DAL_PE_Dict_MedicalClass();
		public BLL_PE_Dict_MedicalClass()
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
		/// 获得体检类型名称(没有该类型时为"")
		/// </summary>
		public string GetMedicalClassName(int ID)
		{
			return dal.GetMedicalClassName(ID);
		}
		#endregion  ExtensionMethod
	}
}
