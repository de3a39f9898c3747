using System;
using miraTor.个人中心Windows;

namespace miraTor.ChildWindows
{
    /// <summary>
    /// 模块 个人中心 (权限字母 H): 入口一行一个, 子项名 -> 创建页面
    /// </summary>
    public class Form_个人中心 : Form_模块
    {
        // 构造函数
        public Form_个人中心()
            : base("H")
        {
            Cls_AddEntry("报账信息", () => new Form_个人中心_报账信息());
            // 喜好设置 and 打印设置 have no form.
        }
    }
}
