/*
 * Registers the 体检中心 module (letter C) entries; in a record list, double-click opens the dialog
 * with the row's ID and 添加 opens it with 0.
 */
using System;
using miraTor.体检中心Windows;

namespace miraTor.ChildWindows
{
    /// <summary>
    /// 模块 体检中心 (权限字母 C): 入口一行一个, 子项名 -> 创建页面
    /// </summary>
    public class Form_体检中心 : Form_模块
    {
        // 构造函数
        public Form_体检中心()
            : base("C")
        {
            Cls_AddEntry("问诊中心", () => new Form_体检中心_问诊中心());
            Cls_AddEntry("体检中心", () => new Form_体检中心_体检中心());
            // Lists the newest 100 sample records by descending ID; passing 0 opens an empty 样品采集
            // dialog.
            Cls_AddEntry("样品采集", () => new Form_记录列表("Select Top 100 [ID],[CheckUpNum] As 体检号,[SamplesNum] As 样品编号,[TestTubeNum] As 试管编号,[GathererUser] As 采集人,[GathererTime] As 采集时间 From [PE_CheckUP_TestSamples] Order By [ID] Desc", dr => new Form_体检中心_样品采集_Add((int)dr["ID"]), () => new Form_体检中心_样品采集_Add(0)));
            Cls_AddEntry("体检管理", () => new Form_体检中心_体检管理());
        }
    }
}
