/*
 * Picks a group-check unit from PE_TeamUnit by name or code, and returns its code, name and
 * UnitBill value in the GetChildValue fields.
 */
using System.Data;
using System.Data.SqlClient;
using miraTor.Helper;

namespace miraTor.杂项Windows
{
    /// <summary>
    /// 选择团检单位 (PE_TeamUnit)
    /// </summary>
    public class Form_选择团检单位 : Form_列表选择
    {
        public string GetChildValue_UnitName = "";
        public string GetChildValue_UnitCode = "";
        public int GetChildValue_UnitBill = 0;

        public Form_选择团检单位() : base("选择团检单位")
        {
        }

        protected override DataTable Cls_GetList(string vKey)
        {
            return Helper_SQL.Query("Select [UnitCode] As 单位编码,[UnitName] As 单位名称,[UnitBill] From [PE_TeamUnit] Where [Display]=1 And ([UnitName] Like @Key Or [UnitCode] Like @Key) Order By [OrderNum] Desc,[ID] Asc",
                new SqlParameter("@Key", "%" + vKey + "%")).Tables[0];
        }

        protected override void Cls_Selected(DataRow dr)
        {
            GetChildValue_UnitCode = dr["单位编码"].ToString();
            GetChildValue_UnitName = dr["单位名称"].ToString();
            // A UnitBill that is null or not an integer becomes an empty or non-numeric string, so
            // TryParse leaves the field at 0.
            int.TryParse(dr["UnitBill"].ToString(), out GetChildValue_UnitBill);
        }
    }
}
