/*
 * Registers the five 打印中心 (letter F) print pages, each built afresh on every click of its entry
 * button.
 */
using System;
using miraTor.打印中心Windows;

namespace miraTor.ChildWindows
{
    /// <summary>
    /// 模块 打印中心 (权限字母 F): 入口一行一个, 子项名 -> 创建页面
    /// </summary>
    public class Form_打印中心 : Form_模块
    {
        // 构造函数
        public Form_打印中心()
            : base("F")
        {
            // Buttons show top to bottom in this order, filtered by the user's F permissions.
            Cls_AddEntry("职业体检表", () => new Form_打印中心_职业体检表());
            Cls_AddEntry("特种体检表", () => new Form_打印中心_特种体检表());
            Cls_AddEntry("驾驶体检表", () => new Form_打印中心_驾驶体检表());
            Cls_AddEntry("从业体检表", () => new Form_打印中心_从业体检表());
            Cls_AddEntry("健康体检证", () => new Form_打印中心_健康体检证());
        }
    }
}
