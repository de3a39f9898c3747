/*
 * Converts an amount given as text into the uppercase Chinese characters used on receipts. CmycurD
 * parses the amount, rounds it to fen and splits it into yuan, jiao and fen, then passes the
 * whole-yuan part to Cls_IntegerToUpper. That method writes the yuan in four-digit sections marked
 * with 万 and 亿, and writes one 零 for each run of zeros.
 */
using System;

namespace miraTor.Class
{
    /// <summary>
    /// 金额转换
    /// </summary>
    public static class Class_Money
    {
        private const string vDigit = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] vUnit = { "", "拾", "佰", "仟" };
        private static readonly string[] vSection = { "", "万", "亿" };

        #region 人民币大写
        /// <summary>
        /// 金额转人民币大写,如 "105.50" 为 "壹佰零伍元伍角整","1005.05" 为 "壹仟零伍元零伍分";
        /// 不是金额或达到万亿时返回 ""
        /// </summary>
        public static string CmycurD(string num)
        {
            decimal vMoney;
            // The one-trillion limit keeps the yuan within three sections, the most vSection has
            // units for; for example, 1000000000000 gives "".
            if (!decimal.TryParse(num, out vMoney) || Math.Abs(vMoney) >= 1000000000000m)
            {
                return "";
            }
            string vSign = vMoney < 0 ? "负" : "";
            //四舍五入到分
            long vFen = (long)Math.Round(Math.Abs(vMoney) * 100, MidpointRounding.AwayFromZero);
            if (vFen == 0)
            {
                return "零元整";
            }
            long vYuan = vFen / 100;
            int vJiao = (int)(vFen / 10 % 10);
            int vCent = (int)(vFen % 10);

            string vResult = "";
            if (vYuan > 0)
            {
                vResult = Cls_IntegerToUpper(vYuan) + "元";
            }
            if (vJiao > 0)
            {
                vResult += vDigit[vJiao] + "角";
            }
            else if (vCent > 0 && vYuan > 0)
            {
                // With no jiao, some fen and some whole yuan, a 零 fills the gap: 1005.05 gives
                // 壹仟零伍元零伍分, while 0.05 with no yuan gives just 伍分.
                vResult += "零";
            }
            //到元或角为止的金额写"整",到分的不写
            vResult += vCent > 0 ? vDigit[vCent] + "分" : "整";
            return vSign + vResult;
        }

        /// <summary>
        /// 整数部分:每4位一节(万、亿),中间的一个或几个零只写一个"零"
        /// </summary>
        private static string Cls_IntegerToUpper(long number)
        {
            string vText = "";
            bool vZero = false;
            string vNumber = number.ToString();
            // Counts the four-digit sections, rounded up; 123456789 has 9 digits and gives 3.
            int vSectionCount = (vNumber.Length + 3) / 4;
            for (int s = vSectionCount - 1; s >= 0; s--)
            {
                int vValue = (int)(number / (long)Math.Pow(10000, s) % 10000);
                if (vValue == 0)
                {
                    // A zero section only records that a 零 is owed when something is already
                    // written; trailing zero sections write nothing, so 100000000 gives 壹亿.
                    vZero = vText.Length > 0;
                    continue;
                }
                // One 零 goes before a section when a zero section was skipped or when this section
                // has fewer than four digits after an earlier one: 10005 gives 壹万零伍 and 100010000
                // gives 壹亿零壹万.
                if (vText.Length > 0 && (vZero || vValue < 1000))
                {
                    vText += "零";
                }
                vZero = false;
                //节内各位
                bool vInnerZero = false;
                string vPart = "";
                for (int p = 3; p >= 0; p--)
                {
                    int d = vValue / (int)Math.Pow(10, p) % 10;
                    if (d == 0)
                    {
                        // Zeros after a written digit become one 零 before the next nonzero digit,
                        // and trailing zeros write nothing: 1050 gives 壹仟零伍拾.
                        vInnerZero = vPart.Length > 0;
                        continue;
                    }
                    if (vInnerZero)
                    {
                        vPart += "零";
                        vInnerZero = false;
                    }
                    vPart += vDigit[d] + vUnit[p];
                }
                vText += vPart + vSection[s];
            }
            return vText;
        }
        #endregion
    }
}
