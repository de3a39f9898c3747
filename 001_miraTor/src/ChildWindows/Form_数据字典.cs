/*
 * Registers the 数据字典 module (letter I): record lists for combos and price items, whose dialogs
 * take a record ID, or 0 to add.
 */
using System;
using miraTor.数据字典Windows;

namespace miraTor.ChildWindows
{
    /// <summary>
    /// 模块 数据字典 (权限字母 I): 入口一行一个, 子项名 -> 创建页面
    /// </summary>
    public class Form_数据字典 : Form_模块
    {
        // 构造函数
        public Form_数据字典()
            : base("I")
        {
            Cls_AddEntry("体检套餐", () => new Form_记录列表("Select Top 100 [ID],[ComboName] As 套餐名称,[ComboMoney] As 套餐价格,[OrderNum] As 排序,[Display] As 启用 From [PE_Dict_Combo] Order By [ID] Desc", dr => new Form_数据字典_体检套餐_Add((int)dr["ID"]), () => new Form_数据字典_体检套餐_Add(0)));
            // 定价 labels [PriceItem_Pricing] and 政府限价 labels [PriceItem_Costing]; these aliases
            // become the grid headers.
            Cls_AddEntry("物价项目", () => new Form_记录列表("Select Top 100 [ID],[PriceItemName] As 物价名称,[PriceItem_Cost] As 成本,[PriceItem_Pricing] As 定价,[PriceItem_Costing] As 政府限价,[OrderNum] As 排序,[Display] As 启用 From [PE_Dict_PriceItem] Order By [ID] Desc", dr => new Form_数据字典_物价项目_Add((int)dr["ID"]), () => new Form_数据字典_物价项目_Add(0)));
        }
    }
}
