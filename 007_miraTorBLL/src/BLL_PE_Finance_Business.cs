/*
 * Forwards finance business records to a data-access object created with each instance: add,
 * update, fetch by ID, whole, top-N and paged lists, and a record count. Every method returns the
 * data layer's result unchanged, and no checks or transactions are added here.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_Finance_Business
	/// </summary>
	public class BLL_PE_Finance_Business
	{
		private readonly DAL_PE_Finance_Business dal = new DAL_PE_Finance_Business();
		public BLL_PE_Finance_Business()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model_PE_Finance_Business model)
		{
			// Add returns the data layer's int and Update returns its bool; the meaning of either
			// value is set there, not here.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model_PE_Finance_Business model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model_PE_Finance_Business GetModel(int ID)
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
		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			return dal.GetRecordCount(strWhere);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strSelect,string strWhere, string orderby, int startIndex, int endIndex)
		{
			return dal.GetListByPage(strSelect,strWhere,orderby,startIndex,endIndex);
		}
		#endregion  BasicMethod
	}
}
