using System;
using miraTor.财务收费Windows;

namespace miraTor.ChildWindows
{
    /// <summary>
    /// 模块 财务收费 (权限字母 B): 入口一行一个, 子项名 -> 创建页面
    /// </summary>
    public class Form_财务收费 : Form_模块
    {
        // 构造函数
        public Form_财务收费()
            : base("B")
        {
            // The name comes from a correlated subquery and is empty when no profile matches. With
            // no add factory, records open only from existing rows.
            Cls_AddEntry("体检收费", () => new Form_记录列表("Select Top 100 [ID],[CheckUpNum] As 体检号,(Select [UserProfilesName] From [PE_UserProfiles] Where [PE_UserProfiles].[UserProfilesGUID] = [PE_CheckUp].[UserProfilesGUID]) As 姓名,[CheckUpMoney] As 应收金额,[CheckUpPay] As 是否缴费,[CheckUpMoney_RealPrice] As 实收金额,[ChekUpToll] As 收费人,[ChekUpTollTime] As 收费时间 From [PE_CheckUp] Order By [ID] Desc", dr => new Form_财务收费_体检收费_Add((int)dr["ID"]), null));
            Cls_AddEntry("业务收费", () => new Form_记录列表("Select Top 100 [ID],[BusinessContribute] As 缴费人或单位,[BusinessNum] As 人次或样品件数,[BusinessMoney] As 收费金额,[BusinessUser] As 收费人,[BusinessTime] As 收费时间 From [PE_Finance_Business] Order By [ID] Desc", dr => new Form_财务收费_业务收费_Add((int)dr["ID"]), () => new Form_财务收费_业务收费_Add(0)));
            // These entries embed their own pages instead of a record list.
            Cls_AddEntry("体检退费", () => new Form_财务收费_体检退费());
            Cls_AddEntry("物价管理", () => new Form_财务收费_物价管理());
            Cls_AddEntry("日报结算", () => new Form_记录列表("Select Top 100 [ID],[DailyUser] As 上缴人,[DailyTime] As 上缴日期,[DailyNum] As 人次,[DailyMoney] As 实缴金额,[DailyTollUser] As 上缴对象,[DailyTollTime] As 上缴时间 From [PE_Finance_Daily] Order By [ID] Desc", dr => new Form_财务收费_日报结算_Add((int)dr["ID"]), () => new Form_财务收费_日报结算_Add(0)));
            // Opens the billing dialog by ID. There is no add factory, so the add bar stays
            // hidden.
            Cls_AddEntry("团检计费", () => new Form_记录列表("Select Top 100 [ID],[TeamUnitCode] As 单位编码,[ReceivableMoney] As 应收金额,[ReceivedMoney] As 实收金额,[TollCollector] As 收费人,[ChargeableTime] As 收费时间 From [PE_CheckUp_GroupCharge] Order By [ID] Desc", dr => new Form_财务收费_团检计费_计费信息((int)dr["ID"]), null));
        }
    }
}
