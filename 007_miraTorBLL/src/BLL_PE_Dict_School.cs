/*
 * Wraps school dictionary queries: whole and top-N lists, plus two lookups keyed by a school code
 * string rather than an integer ID, one for the name and one for the numeric school type.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_Dict_School
	/// </summary>
	public class BLL_PE_Dict_School
	{
		private readonly DAL_PE_Dict_School dal = new DAL_PE_Dict_School();
		public BLL_PE_Dict_School()
		{}
		#region  BasicMethod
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
		#region  ExtensionMethod
		/// <summary>
		/// 获得学校名称(没有该学校时为"")
		/// </summary>
		public string GetSchoolName(string SchoolCode)
		{
			return dal.GetSchoolName(SchoolCode);
		}
		/// <summary>
		/// 获得学校类型(没有该学校时为0)
		/// </summary>
		public int GetSchoolMold(string SchoolCode)
		{
			// This is a separate call from GetSchoolName, so reading both the name and the type
			// for one code costs two data-access calls.
			return dal.GetSchoolMold(SchoolCode);
		}
		#endregion  ExtensionMethod
	}
}
