/*
 * Registers the 主检工作 module (letter D) entries, each factory building a new page whenever its
 * button is clicked.
 */
using System;
using miraTor.主检工作Windows;

namespace miraTor.ChildWindows
{
    /// <summary>
    /// 模块 主检工作 (权限字母 D): 入口一行一个, 子项名 -> 创建页面
    /// </summary>
    public class Form_主检工作 : Form_模块
    {
        // 构造函数
        public Form_主检工作()
            : base("D")
        {
            // The dialog is keyed by UserProfilesGUID, which the query carries as a GUID column
            // that the list hides; null as the add factory hides 添加.
            Cls_AddEntry("主检结果", () => new Form_记录列表("Select Top 100 a.[ID],a.[CheckUpNum] As 体检号,b.[UserProfilesName] As 姓名,a.[ChekUpMainDoctor] As 主检医师,a.[ChekUpMainTime] As 主检时间,a.[UserProfilesGUID] From [PE_CheckUp] a Left Join [PE_UserProfiles] b On a.[UserProfilesGUID]=b.[UserProfilesGUID] Where a.[CheckUpState]=2 Order By a.[ID] Desc", dr => new Form_主检工作_主检结果_历次已检信息(new Guid(dr["UserProfilesGUID"].ToString())), null));
            Cls_AddEntry("禁忌证处理", () => new Form_主检工作_禁忌证处理());
        }
    }
}
