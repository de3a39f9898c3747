/*
 * Picks a user from PE_User by login name or real name, listing only displayed users whose
 * UserType is not 1. It returns the chosen login name in getContents and sets getUser to true.
 */
using System.Data;
using System.Data.SqlClient;
using miraTor.Helper;

namespace miraTor.杂项Windows
{
    /// <summary>
    /// 审核医生选择 (PE_User): getAllUser 为 false 时只列出代理人 (UserAgent) 含检查人的用户
    /// </summary>
    public class Form_审核医生选择 : Form_列表选择
    {
        public bool getAllUser = false;
        public string getUserName = "";
        public string getContents = "";
        public bool getUser = false;

        public Form_审核医生选择() : base("审核医生选择")
        {
        }

        protected override DataTable Cls_GetList(string vKey)
        {
            // With getAllUser false the filter is a substring match; for example, getUserName
            // "abc" matches any UserAgent containing "abc". @Agent is passed either way and is
            // ignored when the filter is not added.
            string vWhere = getAllUser ? "" : " And [UserAgent] Like @Agent";
            DataTable dt = Helper_SQL.Query("Select [UserName] As 用户名,[UserTrueName] As 姓名 From [PE_User] Where [UserDisplay]=1 And [UserType] <> 1 And ([UserName] Like @Key Or [UserTrueName] Like @Key)" + vWhere + " Order By [UserOrder] Desc,[ID] Asc",
                new SqlParameter("@Key", "%" + vKey + "%"), new SqlParameter("@Agent", "%" + getUserName + "%")).Tables[0];
            return dt;
        }

        protected override void Cls_Selected(DataRow dr)
        {
            getContents = dr["用户名"].ToString();
            getUser = true;
        }
    }
}
