/*
 * Picks a school from PE_Dict_School by matching the search text anywhere in its name or code. It
 * returns the code and name in the GetChildValue fields.
 */
using System.Data;
using System.Data.SqlClient;
using miraTor.Helper;

namespace miraTor.杂项Windows
{
    /// <summary>
    /// 选择学校 (PE_Dict_School)
    /// </summary>
    public class Form_选择学校 : Form_列表选择
    {
        public string GetChildValue_SchoolCode = "";
        public string GetChildValue_SchoolName = "";

        public Form_选择学校() : base("选择学校")
        {
        }

        protected override DataTable Cls_GetList(string vKey)
        {
            // Example: an empty search gives the pattern "%%", which lists every displayed school,
            // ordered by OrderNum descending and then ID.
            return Helper_SQL.Query("Select [SchoolCode] As 学校编码,[SchoolName] As 学校名称 From [PE_Dict_School] Where [Display]=1 And ([SchoolName] Like @Key Or [SchoolCode] Like @Key) Order By [OrderNum] Desc,[ID] Asc",
                new SqlParameter("@Key", "%" + vKey + "%")).Tables[0];
        }

        protected override void Cls_Selected(DataRow dr)
        {
            GetChildValue_SchoolCode = dr["学校编码"].ToString();
            GetChildValue_SchoolName = dr["学校名称"].ToString();
        }
    }
}
