/*
 * Prints check-up receipts, business receipts and health certificates, one page each, with
 * System.Drawing.Printing. Each public method loads a layout for the current user, falling back to
 * the first system-config layout, and gathers its record data. It then fills the instance list
 * vTexts through Cls_AddText, which adds the margins. Cls_Print sends the page, and its handler
 * pd_PrintPage draws vTexts and vPhoto, converting millimetres to points. Because the handler
 * reads this instance state during Print, the state must be filled before Cls_Print is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Helper;
using miraTor.Model;

namespace miraTor.Class
{
    /// <summary>
    /// 票据与健康体检证打印:版式取自当前用户的打印设置(没有时取系统配置),
    /// 纸张、边距与各项坐标的单位为毫米
    /// </summary>
    public class Class_Print
    {
        private readonly BLL_PE_User_BillPrintSet bll_BillPrintSet = new BLL_PE_User_BillPrintSet();
        private readonly BLL_PE_User_HealthCertificatePrintSet bll_HealthCertificatePrintSet = new BLL_PE_User_HealthCertificatePrintSet();
        private readonly BLL_PE_CheckUp bll_CheckUp = new BLL_PE_CheckUp();
        private readonly BLL_PE_UserProfiles bll_UserProfiles = new BLL_PE_UserProfiles();
        private readonly BLL_PE_Dict_Extend bll_Dict_Extend = new BLL_PE_Dict_Extend();

        private const float vLineHeight = 5;            //收费明细行距(毫米)
        private const float vAmountOffset = 60;         //收费明细中金额相对名称的位置(毫米)
        private const float vPhotoWidth = 25, vPhotoHeight = 32;    //照片大小(毫米)
        /// <summary>
        /// Points per millimetre, about 2.835; pd_PrintPage multiplies every millimetre coordinate
        /// by it, so 10 mm is drawn at about 28.35 pt.
        /// </summary>
        private const float vPoint = 72f / 25.4f;       //1毫米的磅数

        //本次打印的内容:文字及其位置(已加上边距)
        private readonly List<KeyValuePair<string, PointF>> vTexts = new List<KeyValuePair<string, PointF>>();
        /// <summary>
        /// Top-left corner of the photo, in millimetres with the margins added; only Print健康体检证
        /// assigns vPhoto and vPhotoPoint.
        /// </summary>
        private Image vPhoto;
        private PointF vPhotoPoint;
        private readonly Font vFont = new Font("宋体", 10F);

        #region 体检收费票据
        /// <summary>
        /// 打印体检收费票据
        /// </summary>
        /// <param name="byCheckUpID">PE_CheckUp.ID</param>
        public void PrintCheckUpBill(int byCheckUpID)
        {
            Model_PE_User_BillPrintSet set = Cls_GetBillPrintSet();
            Model_PE_CheckUp model = bll_CheckUp.GetModel(byCheckUpID);
            if (set == null || model == null)
            {
                // When both are missing, the message names the missing print setting.
                MessageBox.Show(set == null ? "没有票据打印设置!" : "该体检记录不存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A missing profile is replaced by an empty model so the property reads below have an
            // object; null or empty texts it yields are skipped by Cls_AddText.
            Model_PE_UserProfiles profiles = bll_UserProfiles.GetModel(model.UserProfilesGUID) ?? new Model_PE_UserProfiles();
            // The receipt date is the charging time, or now if there is none; the age is counted
            // up to this date.
            DateTime vDate = model.ChekUpTollTime ?? DateTime.Now;
            string vDepartment = new BLL_PE_Dict_MedicalClass().GetMedicalClassName(model.ChekUpMold ?? 0);

            //已收费的项目
            List<KeyValuePair<string, decimal>> vDetails = new List<KeyValuePair<string, decimal>>();
            BLL_PE_Dict_PriceItem bll_PriceItem = new BLL_PE_Dict_PriceItem();
            // Only rows with PriceItem_UpPay = 1 are listed, in CheckUp_PriceItem_Num order, which
            // is the order the lines print down the receipt.
            DataTable dt = new BLL_PE_CheckUp_PriceItem().GetList(0, "[CheckUpGuid] = '" + model.CheckUpGuid + "' And [PriceItem_UpPay] = 1", "[CheckUp_PriceItem_Num] Asc").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // An unknown price item gives an empty name, which Cls_AddText skips while the
                // line's amount still prints.
                Model_PE_Dict_PriceItem priceItem = bll_PriceItem.GetModel(new Guid(dr["PriceItemGuid"].ToString()));
                // A NULL real price prints as 0.00.
                decimal vPrice = dr["PriceItem_RealPrice"] == DBNull.Value ? 0 : (decimal)dr["PriceItem_RealPrice"];
                vDetails.Add(new KeyValuePair<string, decimal>(priceItem == null ? "" : priceItem.PriceItemName, vPrice));
            }

            // The printed total is CheckUpMoney_RealPrice, not the sum of the lines; ChekUpToll
            // goes in the payee field and CheckUpNum in the machine-number field.
            Cls_SetBill(set, vDate, profiles.UserProfilesName, bll_Dict_Extend.GetDictName(profiles.UserProfilesSex), Cls_GetAge(profiles.UserProfilesBirthday, vDate),
                vDepartment, vDetails, model.CheckUpMoney_RealPrice ?? 0, model.ChekUpToll, model.CheckUpNum);
            Cls_Print("体检收费票据", set.打印机名称, set.显示打印状态, set.纸张大小宽度, set.纸张大小高度);
        }
        #endregion

        #region 业务收费票据
        /// <summary>
        /// 打印业务收费票据
        /// </summary>
        /// <param name="byBusinessID">PE_Finance_Business.ID</param>
        public void PrintFinanceBusiness(int byBusinessID)
        {
            Model_PE_User_BillPrintSet set = Cls_GetBillPrintSet();
            Model_PE_Finance_Business model = new BLL_PE_Finance_Business().GetModel(byBusinessID);
            if (set == null || model == null)
            {
                MessageBox.Show(set == null ? "没有票据打印设置!" : "该收费记录不存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string vDepartment = new BLL_PE_Section().GetSectionName(model.BusinessSection ?? 0);

            //收费明细;没有明细时为收费项目本身
            List<KeyValuePair<string, decimal>> vDetails = new List<KeyValuePair<string, decimal>>();
            // Each detail line reads as the detail name followed by " ×" and DetailNum; with
            // DetailNum 2 it ends in " ×2".
            DataTable dt = new BLL_PE_Finance_Business_Detail().GetList(0, "ChargeItemDetailName,DetailNum,DetailMoney", "[BusinessID] = " + byBusinessID, "ID Asc").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                decimal vMoney = dr["DetailMoney"] == DBNull.Value ? 0 : (decimal)dr["DetailMoney"];
                vDetails.Add(new KeyValuePair<string, decimal>(dr["ChargeItemDetailName"] + " ×" + dr["DetailNum"], vMoney));
            }
            // With no detail rows, the receipt still shows one line: the charge item's name with
            // the whole BusinessMoney.
            if (vDetails.Count == 0)
            {
                vDetails.Add(new KeyValuePair<string, decimal>(new BLL_PE_Dict_ChargeItem().GetChargeItemName(model.ChargeItemID ?? 0), model.BusinessMoney ?? 0));
            }

            // Sex and age are passed as "" so Cls_AddText skips them; BusinessContribute fills the
            // name field, BusinessUser the payee field and the record ID the machine-number field.
            Cls_SetBill(set, model.BusinessTime ?? DateTime.Now, model.BusinessContribute, "", "",
                vDepartment, vDetails, model.BusinessMoney ?? 0, model.BusinessUser, model.ID.ToString());
            Cls_Print("业务收费票据", set.打印机名称, set.显示打印状态, set.纸张大小宽度, set.纸张大小高度);
        }
        #endregion

        #region 健康体检证
        /// <summary>
        /// 打印健康体检证(有效期一年)
        /// </summary>
        /// <param name="byCheckUpID">PE_CheckUp.ID</param>
        public void Print健康体检证(int byCheckUpID)
        {
            Model_PE_User_HealthCertificatePrintSet set = bll_HealthCertificatePrintSet.GetModel(Class_Function.qUserName ?? "");
            if (set == null)
            {
                // Falls back to the first IsSysConfig = 1 row, loaded by its UserName, as
                // Cls_GetBillPrintSet does for receipts.
                DataTable dtSet = bll_HealthCertificatePrintSet.GetList(1, "[IsSysConfig] = 1", "ID Asc").Tables[0];
                if (dtSet.Rows.Count > 0)
                {
                    set = bll_HealthCertificatePrintSet.GetModel(dtSet.Rows[0]["UserName"].ToString());
                }
            }
            Model_PE_CheckUp model = bll_CheckUp.GetModel(byCheckUpID);
            if (set == null || model == null)
            {
                MessageBox.Show(set == null ? "没有健康体检证打印设置!" : "该体检记录不存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Model_PE_UserProfiles profiles = bll_UserProfiles.GetModel(model.UserProfilesGUID) ?? new Model_PE_UserProfiles();
            // The exam date is ChekUpMainTime, else ChekUpTime, else now.
            DateTime vDate = model.ChekUpMainTime ?? model.ChekUpTime ?? DateTime.Now;

            float vTop = (float)(set.打印上边距 ?? 0), vLeft = (float)(set.打印左边距 ?? 0);
            // The certificate does not go through Cls_SetBill, so it clears vTexts itself;
            // otherwise texts from an earlier print on this instance would be drawn again.
            vTexts.Clear();
            Cls_AddText(profiles.UserProfilesIDCardNum, set.身份证号X, set.身份证号Y, vLeft, vTop);
            Cls_AddText(model.CheckUpNum, set.编号X, set.编号Y, vLeft, vTop);
            Cls_AddText(profiles.UserProfilesName, set.姓名X, set.姓名Y, vLeft, vTop);
            Cls_AddText(bll_Dict_Extend.GetDictName(profiles.UserProfilesSex), set.性别X, set.性别Y, vLeft, vTop);
            Cls_AddText(Cls_GetAge(profiles.UserProfilesBirthday, vDate), set.年龄X, set.年龄Y, vLeft, vTop);
            Cls_AddText(model.CheckUpOccupation, set.工种X, set.工种Y, vLeft, vTop);
            Cls_AddText(vDate.ToString("yyyy-MM-dd"), set.体检日期X, set.体检日期Y, vLeft, vTop);
            // Valid through the day before the same date one year later.
            Cls_AddText(vDate.AddYears(1).AddDays(-1).ToString("yyyy-MM-dd"), set.有效期止X, set.有效期止Y, vLeft, vTop);
            // The photo is placed only when the profile has image bytes and both photo coordinates
            // are set.
            if (profiles.UserProfilesIMG != null && set.照片X.HasValue && set.照片Y.HasValue)
            {
                vPhoto = Helper_Image.GetBytesToImage(profiles.UserProfilesIMG);
                vPhotoPoint = new PointF(vLeft + (float)set.照片X.Value, vTop + (float)set.照片Y.Value);
            }
            Cls_Print("健康体检证", set.打印机名称, set.显示打印状态, set.纸张大小宽度, set.纸张大小高度);
        }
        #endregion

        #region 自定义函数
        /// <summary>
        /// 当前用户的票据打印设置,没有时取系统配置
        /// </summary>
        private Model_PE_User_BillPrintSet Cls_GetBillPrintSet()
        {
            // A null user name is looked up as "".
            Model_PE_User_BillPrintSet set = bll_BillPrintSet.GetModel(Class_Function.qUserName ?? "");
            if (set == null)
            {
                DataTable dt = bll_BillPrintSet.GetList(1, "[IsSysConfig] = 1", "ID Asc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    set = bll_BillPrintSet.GetModel(dt.Rows[0]["UserName"].ToString());
                }
            }
            return set;
        }

        /// <summary>
        /// 按票据版式放置票据内容
        /// </summary>
        private void Cls_SetBill(Model_PE_User_BillPrintSet set, DateTime byDate, string byName, string bySex, string byAge, string byDepartment,
            List<KeyValuePair<string, decimal>> byDetails, decimal byMoney, string byUser, string byNum)
        {
            // Null margins count as 0; Cls_AddText adds them to every coordinate.
            float vTop = (float)(set.打印上边距 ?? 0), vLeft = (float)(set.打印左边距 ?? 0);
            // The payer-unit text comes from the SysUnitName config entry; a missing entry gives
            // "", so that field is skipped.
            Model_PE_Config config = new BLL_PE_Config().GetModel("SysUnitName");

            // Starts a fresh page so that texts from a previous print on this instance are not
            // drawn again.
            vTexts.Clear();
            Cls_AddText(config == null ? "" : config.ConfigValue, set.收费单位X, set.收费单位Y, vLeft, vTop);
            Cls_AddText(byDate.ToString("yyyy-MM-dd"), set.日期X, set.日期Y, vLeft, vTop);
            Cls_AddText(byName, set.姓名X, set.姓名Y, vLeft, vTop);
            Cls_AddText(bySex, set.性别X, set.性别Y, vLeft, vTop);
            Cls_AddText(byAge, set.年龄X, set.年龄Y, vLeft, vTop);
            Cls_AddText(byDepartment, set.就诊科室X, set.就诊科室Y, vLeft, vTop);
            for (int i = 0; i < byDetails.Count; i++)
            {
                // Line i sits i × vLineHeight mm below the first, and its amount sits
                // vAmountOffset mm to the right of its name. With 收费明细 at (10, 50), line i = 2 has
                // its name at (10, 60) and its amount at (70, 60) before margins. An unset
                // coordinate stays null through the lifted decimal arithmetic, and the line is
                // skipped.
                Cls_AddText(byDetails[i].Key, set.收费明细X, set.收费明细Y + i * (decimal)vLineHeight, vLeft, vTop);
                Cls_AddText(byDetails[i].Value.ToString("0.00"), set.收费明细X + (decimal)vAmountOffset, set.收费明细Y + i * (decimal)vLineHeight, vLeft, vTop);
            }
            // CmycurD gives "" for totals of one trillion or more, so no uppercase total is
            // printed for them.
            Cls_AddText(Class_Money.CmycurD(byMoney.ToString()), set.金额合计大写X, set.金额合计大写Y, vLeft, vTop);
            Cls_AddText(byMoney.ToString("0.00"), set.金额合计小写X, set.金额合计小写Y, vLeft, vTop);
            Cls_AddText(byUser, set.收款人X, set.收款人Y, vLeft, vTop);
            Cls_AddText(byNum, set.机制号X, set.机制号Y, vLeft, vTop);
            // The department prints a second time, at the right-side position.
            Cls_AddText(byDepartment, set.右侧科室X, set.右侧科室Y, vLeft, vTop);
        }

        /// <summary>
        /// 加入一项文字;坐标未设置的项不打印
        /// </summary>
        private void Cls_AddText(string byText, decimal? byX, decimal? byY, float byLeft, float byTop)
        {
            // An item is skipped if either coordinate is null or its text is null or empty, so
            // leaving a coordinate unset turns that field off.
            if (byX.HasValue && byY.HasValue && !string.IsNullOrEmpty(byText))
            {
                // The point stays in millimetres; pd_PrintPage converts it to points.
                vTexts.Add(new KeyValuePair<string, PointF>(byText, new PointF(byLeft + (float)byX.Value, byTop + (float)byY.Value)));
            }
        }

        /// <summary>
        /// 周岁年龄
        /// </summary>
        private static string Cls_GetAge(DateTime? byBirthday, DateTime byDate)
        {
            if (!byBirthday.HasValue)
            {
                return "";
            }
            // Counts completed years: the year difference drops by one if this year's birthday is
            // still after byDate. For a birthday late in year Y and an exam earlier in year Y+30,
            // the result is 29. A 29 February birthday counts from 28 February in non-leap years.
            int vAge = byDate.Year - byBirthday.Value.Year;
            if (byDate.Date < byBirthday.Value.Date.AddYears(vAge))
            {
                vAge--;
            }
            return vAge.ToString();
        }

        /// <summary>
        /// 在打印设置指定的打印机上按纸张大小打印一页
        /// </summary>
        private void Cls_Print(string byDocumentName, string byPrinterName, int? byShowStatus, decimal? byWidth, decimal? byHeight)
        {
            using (PrintDocument pd = new PrintDocument())
            {
                pd.DocumentName = byDocumentName;
                // Without a printer name, the PrintDocument keeps the default printer.
                if (!string.IsNullOrEmpty(byPrinterName))
                {
                    pd.PrinterSettings.PrinterName = byPrinterName;
                }
                // A null or non-positive size keeps the printer's paper size, since a lifted
                // comparison with null is false. Millimetres become hundredths of an inch, so a
                // width of 210 mm gives round(826.77) = 827.
                if (byWidth > 0 && byHeight > 0)
                {
                    //PaperSize 的单位为 1/100 英寸
                    pd.DefaultPageSettings.PaperSize = new PaperSize("Custom", (int)Math.Round(byWidth.Value / 25.4m * 100), (int)Math.Round(byHeight.Value / 25.4m * 100));
                }
                // The configured margins are already added into each point, so the page margins
                // are zeroed.
                pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                // Only 显示打印状态 equal to 1 shows the progress dialog; any other value, including
                // null, prints without it.
                pd.PrintController = byShowStatus == 1 ? new PrintControllerWithStatusDialog(new StandardPrintController()) : (PrintController)new StandardPrintController();
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                try
                {
                    // Print raises PrintPage on this thread, so the handler reads vTexts as filled
                    // just before.
                    pd.Print();
                }
                catch (InvalidPrinterException)
                {
                    // Only an unknown printer is caught; other print errors reach the caller.
                    MessageBox.Show("打印机[" + byPrinterName + "]不存在,请检查打印设置!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            //以磅(1/72英寸)为单位绘制:Mono 的打印 Graphics 不理会 PageUnit,始终按磅绘制
            e.Graphics.PageUnit = GraphicsUnit.Point;
            // Each point is multiplied by vPoint: (70, 60) mm is drawn at about (198.4, 170.1) pt.
            foreach (KeyValuePair<string, PointF> vText in vTexts)
            {
                e.Graphics.DrawString(vText.Key, vFont, Brushes.Black, vText.Value.X * vPoint, vText.Value.Y * vPoint);
            }
            if (vPhoto != null)
            {
                // The photo is stretched to 25 × 32 mm, about 70.9 × 90.7 pt, whatever its own
                // size.
                e.Graphics.DrawImage(vPhoto, vPhotoPoint.X * vPoint, vPhotoPoint.Y * vPoint, vPhotoWidth * vPoint, vPhotoHeight * vPoint);
            }
            // Every layout fits on one page.
            e.HasMorePages = false;
        }
        #endregion
    }
}
