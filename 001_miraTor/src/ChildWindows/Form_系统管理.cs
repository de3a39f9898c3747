using System;

namespace miraTor.ChildWindows
{
    /// <summary>
    /// 模块 系统管理 (权限字母 J): 入口一行一个, 子项名 -> 创建页面
    /// </summary>
    public class Form_系统管理 : Form_模块
    {
        // 构造函数
        public Form_系统管理()
            : base("J")
        {
            // No form in this module yet: the page stays empty.
        }
    }
}
