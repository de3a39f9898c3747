using System;

namespace miraTor.ChildWindows
{
    /// <summary>
    /// 模块 数据分析 (权限字母 G): 入口一行一个, 子项名 -> 创建页面
    /// </summary>
    public class Form_数据分析 : Form_模块
    {
        // 构造函数
        public Form_数据分析()
            : base("G")
        {
            // No form in this module yet: the page stays empty.
        }
    }
}
