/*
 * Comma splitting, clamped left and right substrings, and date reformatting for strings. The first
 * three are extension methods and need a non-null string.
 */
using System;

namespace miraTor.Class
{
    /// <summary>
    /// 字符串扩展方法
    /// </summary>
    public static class Class_StringPlus
    {
        #region 分割逗号列表
        /// <summary>
        /// 按逗号分割,去掉空项
        /// </summary>
        public static string[] GetStrArray(this string str)
        {
            // Empty items are dropped but spaces are kept: "a,,b, " gives "a", "b" and " ".
            return GetStrArray(str, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// 按逗号分割(StringSplitOptions.None 时空项保留在原位置)
        /// </summary>
        public static string[] GetStrArray(this string str, StringSplitOptions options)
        {
            return str.Split(new char[] { ',' }, options);
        }
        #endregion

        #region 截取左右字符
        /// <summary>
        /// 左边 length 个字符(超出范围时取到边界)
        /// </summary>
        public static string Left(this string str, int length)
        {
            // length is clamped to the range 0 to Length: "abc".Left(5) gives "abc", and Left(-1)
            // gives "".
            return str.Substring(0, Math.Max(0, Math.Min(length, str.Length)));
        }

        /// <summary>
        /// 右边 length 个字符(超出范围时取到边界)
        /// </summary>
        public static string Right(this string str, int length)
        {
            length = Math.Max(0, Math.Min(length, str.Length));
            // "abc".Right(2) starts at index 3 − 2 = 1 and gives "bc".
            return str.Substring(str.Length - length);
        }
        #endregion

        #region 日期格式化
        /// <summary>
        /// 把日期文本按 format 格式化;不是日期时返回 ""
        /// </summary>
        public static string FormatDateTime(string str, string format)
        {
            DateTime vDateTime;
            // Parses in the current culture; text that does not parse gives "" instead of
            // throwing.
            return DateTime.TryParse(str, out vDateTime) ? vDateTime.ToString(format) : "";
        }
        #endregion
    }
}
