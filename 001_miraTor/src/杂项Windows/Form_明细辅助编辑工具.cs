/*
 * The same editor as 内容编辑工具, but the phrase list is read from PE_Dict_CheckItemAuxiliary for one
 * check item instead of by class name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using miraTor.Helper;

namespace miraTor.杂项Windows
{
    /// <summary>
    /// 明细辅助编辑工具: 内容编辑工具, 常用语取自检查项目 getCheckItemGuid 的 PE_Dict_CheckItemAuxiliary
    /// </summary>
    public class Form_明细辅助编辑工具 : Form_内容编辑工具
    {
        public Guid getCheckItemGuid;

        public Form_明细辅助编辑工具()
        {
            this.Text = "明细辅助编辑工具";
        }

        protected override DataTable Cls_GetAuxiliaryList()
        {
            // Load calls this, so getCheckItemGuid must be set before the window is shown.
            return Helper_SQL.Query("Select [AuxiliaryContents] From [PE_Dict_CheckItemAuxiliary] Where [Display]=1 And [CheckItemGuid]=@CheckItemGuid Order By [OrderNum] Desc,[ID] Asc",
                new SqlParameter("@CheckItemGuid", getCheckItemGuid)).Tables[0];
        }
    }
}
