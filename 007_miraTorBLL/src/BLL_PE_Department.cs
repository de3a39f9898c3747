/*
 * Wraps department lookups over a private data-access object. Besides single-record and top-N
 * queries, it turns a comma-separated ID string into a comma-separated name string by making one
 * name lookup for each ID.
 */
using System;
using System.Data;
using miraTor.Model;
using miraTor.DAL;
namespace miraTor.BLL
{
	/// <summary>
	/// 业务逻辑类:PE_Department
	/// </summary>
	public class BLL_PE_Department
	{
		private readonly DAL_PE_Department dal = new DAL_PE_Department();
		public BLL_PE_Department()
		{}
		#region  BasicMethod
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model_PE_Department GetModel(int ID)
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
		#region  ExtensionMethod
		/// <summary>
		/// 获得科室名称(没有该科室时为"")
		/// </summary>
		public string GetDepartmentName(int ID)
		{
			return dal.GetDepartmentName(ID);
		}
		/// <summary>
		/// 获得科室名称列表(IDList为逗号分隔的科室ID, 如"1,2,5"; 名称以逗号分隔)
		/// </summary>
		public string GetDepartmentNameList(string IDList)
		{
			string names = "";
			// A null IDList throws here. An empty one splits into a single blank piece that fails
			// to parse, so the result is "".
			foreach (string strID in IDList.Split(','))
			{
				int vID;
				if (int.TryParse(strID.Trim(), out vID))
				{
					string vName = dal.GetDepartmentName(vID);
					// Non-numeric pieces and IDs whose name comes back empty are skipped, so "1,
					// x,5" gives the names for 1 and 5 joined by one comma; a repeated ID repeats
					// its name.
					if (vName != "")
					{
						names += (names == "" ? "" : ",") + vName;
					}
				}
			}
			return names;
		}
		#endregion  ExtensionMethod
	}
}
