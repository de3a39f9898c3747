/*
 * Registers the 检前登记 module (letter A): checkup registration and profile lists, where double-click
 * opens the record's dialog by ID and 添加 opens it with 0.
 */
using System;
using miraTor.检前登记Windows;

namespace miraTor.ChildWindows
{
    /// <summary>
    /// 模块 检前登记 (权限字母 A): 入口一行一个, 子项名 -> 创建页面
    /// </summary>
    public class Form_检前登记 : Form_模块
    {
        // 构造函数
        public Form_检前登记()
            : base("A")
        {
            // 姓名 comes from a left join on UserProfilesGUID, so a checkup without a matching
            // profile is still listed, with an empty 姓名.
            Cls_AddEntry("体检登记", () => new Form_记录列表("Select Top 100 C.[ID],C.[CheckUpNum] As 体检号,P.[UserProfilesName] As 姓名,C.[CheckUpMoney] As 体检费用,C.[ChekUpUser] As 登记人,C.[ChekUpTime] As 登记时间 From [PE_CheckUp] C Left Join [PE_UserProfiles] P On P.[UserProfilesGUID] = C.[UserProfilesGUID] Order By C.[ID] Desc", dr => new Form_检前登记_体检登记_Add((int)dr["ID"]), () => new Form_检前登记_体检登记_Add(0)));
            Cls_AddEntry("档案管理", () => new Form_记录列表("Select Top 100 [ID],[UserProfilesNum] As 档案编号,[UserProfilesName] As 姓名,[UserProfilesIDCardNum] As 身份证号,[UserProfilesTel] As 联系电话,[UserProfilesICreationTime] As 创建时间 From [PE_UserProfiles] Order By [ID] Desc", dr => new Form_检前登记_档案管理_Add((int)dr["ID"]), () => new Form_检前登记_档案管理_Add(0)));
        }
    }
}
