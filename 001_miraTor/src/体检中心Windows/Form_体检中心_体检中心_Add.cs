/*
 * Specializes the shared checkup screen for examining doctors: it embeds Form_体检中心_体检中心_项目明细 for
 * each item group and lists only groups of the user's departments.
 */
using System;
using System.Windows.Forms;

namespace miraTor.体检中心Windows
{
    /// <summary>
    /// 体检中心——体检中心——Form_体检中心_体检中心_Add: 检查医生录入本人可检科室的项目组结果
    /// </summary>
    public class Form_体检中心_体检中心_Add : Form_体检中心_体检操作
    {
        /// <summary>
        /// 当前打开的窗体, 项目明细通过它刷新列表, 档案和历史结果
        /// </summary>
        public static Form_体检中心_体检中心_Add fWin;

        /// <param name="byCheckUpID">体检ID</param>
        public Form_体检中心_体检中心_Add(int byCheckUpID) : base(byCheckUpID, "体检操作")
        {
            // Each new instance replaces fWin, so it refers to the most recently constructed
            // window.
            fWin = this;
        }

        protected override Form Cls_New项目明细(Guid byUserProfilesGUID, Guid byCheckUpGuid, Guid byCheckUp_PriceItem_Guid)
        {
            return new Form_体检中心_体检中心_项目明细(byUserProfilesGUID, byCheckUpGuid, byCheckUp_PriceItem_Guid);
        }

        protected override bool Cls_只列可检科室()
        {
            // Enables the department filter in Cls_GetPriceItemList, which is still skipped in
            // stand-alone mode.
            return true;
        }
    }
}
