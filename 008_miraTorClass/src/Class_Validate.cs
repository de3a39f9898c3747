/*
 * Two input checks: text made only of ASCII digits, and text that parses as a decimal in the
 * current culture.
 */
namespace miraTor.Class
{
    /// <summary>
    /// 输入验证
    /// </summary>
    public static class Class_Validate
    {
        /// <summary>
        /// 是否全部为数字 0-9(任意长度,如11位体检号)
        /// </summary>
        public static bool IsNumber(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }
            foreach (char c in str)
            {
                // Only the ASCII digits 0 to 9 pass, so a sign, a point or a full-width digit
                // makes the result false.
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 是否为 decimal.Parse 能转换的数(可带符号)
        /// </summary>
        public static bool IsDecimal(string str)
        {
            decimal vDecimal;
            // Uses NumberStyles.Number in the current culture, so surrounding spaces, a sign and
            // group separators pass; null gives false.
            return decimal.TryParse(str, out vDecimal);
        }
    }
}
