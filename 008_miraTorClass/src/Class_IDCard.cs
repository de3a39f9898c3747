/*
 * Reads the citizen identity number from a second-generation ID card through the IDCardReader
 * library. It connects, finds the card, reads its content and takes the number, stopping at the
 * first step that does not return 1. Callers check ErrorInfo, which is empty only when every step
 * succeeded, and then read Code.
 */
using System;
using IDCardReader;

namespace miraTor.Class
{
    /// <summary>
    /// 二代身份证阅读器
    /// </summary>
    public class Class_IDCard
    {
        /// <summary>
        /// 错误信息,读卡成功时为 ""
        /// </summary>
        public string ErrorInfo = "";

        /// <summary>
        /// 公民身份号码(18位)
        /// </summary>
        public string Code = "";

        #region 读取身份证基本信息
        /// <summary>
        /// 读取身份证基本信息;失败时 ErrorInfo 为提示文字
        /// </summary>
        public void Do_ReadBaseInfos()
        {
            // Both results are cleared first, so a failed read never leaves an earlier card's
            // number in Code.
            ErrorInfo = "";
            Code = "";
            try
            {
                if (Reader.InitComm(1001) != 1)
                {
                    ErrorInfo = "未检测到身份证阅读器,请检查阅读器是否连接!";
                    return;
                }
                if (Reader.Authenticate() != 1)
                {
                    ErrorInfo = "未检测到身份证,请将身份证放到阅读器上!";
                    return;
                }
                if (Reader.Read_Content() != 1)
                {
                    ErrorInfo = "读取身份证信息失败,请重新放置身份证!";
                    return;
                }
                Code = Reader.GetPeopleIDCode();
            }
            catch (Exception ex)
            {
                ErrorInfo = "读取身份证信息失败:" + ex.Message;
            }
            finally
            {
                // Runs on every path, including the early returns and exceptions; an error from
                // closing is swallowed so it cannot replace the message set above.
                try { Reader.CloseComm(); }
                catch { }
            }
        }
        #endregion
    }
}
