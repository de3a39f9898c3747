using System;
using miraTor.学生体检Windows;

namespace miraTor.ChildWindows
{
    /// <summary>
    /// 模块 学生体检 (权限字母 E): 入口一行一个, 子项名 -> 创建页面
    /// </summary>
    public class Form_学生体检 : Form_模块
    {
        // 构造函数
        public Form_学生体检()
            : base("E")
        {
            Cls_AddEntry("体检信息", () => new Form_记录列表("Select Top 100 a.[ID],b.[SchoolName] As 学校名称,a.[s年级] As 年级,a.[s班级] As 班级,a.[s学号] As 学号,a.[s姓名] As 姓名,a.[s结论是否正常] As 结论,a.[s检查时间] As 检查时间,a.[s主检医师] As 主检医师 From [PE_StudentsCheckUp] a Left Join [PE_Dict_School] b On a.[s学校编码]=b.[SchoolCode] Order By a.[ID] Desc", dr => new Form_学生体检_体检信息_Add((int)dr["ID"]), () => new Form_学生体检_体检信息_Add(0)));
            // 年级设定 and 学校管理 have no form.
        }
    }
}
