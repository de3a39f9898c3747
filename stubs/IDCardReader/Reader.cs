// Stand-in for the second-generation ID-card reader and its vendor library (the reader's DLL
// that Class_IDCard calls). There is no reader hardware here: the card lying on the reader is
// a small text file. The reader's own setting, the environment variable MIRATOR_IDCARD, names
// that file:
//   MIRATOR_IDCARD not set        -> no reader is connected;
//   set, but the file is missing  -> the reader is connected and no card is on it;
//   the file exists               -> the card's fields, one "name=value" line each (UTF-8):
//       姓名=张三
//       性别=男
//       民族=汉
//       出生=19900307
//       住址=某市某区某路1号
//       公民身份号码=11010119900307123X
//       签发机关=某市公安局某分局
//       有效期限=20200101-20400101
// Like the vendor library, calls return 1 on success and another code on failure.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace IDCardReader
{
    public static class Reader
    {
        private static string vCardFile;
        private static Dictionary<string, string> vContent = new Dictionary<string, string>();

        /// <summary>
        /// 连接阅读器:1 成功,2 没有连接阅读器
        /// </summary>
        public static int InitComm(int port)
        {
            vCardFile = Environment.GetEnvironmentVariable("MIRATOR_IDCARD");
            return string.IsNullOrEmpty(vCardFile) ? 2 : 1;
        }

        /// <summary>
        /// 寻卡:1 阅读器上有卡,0 没有卡(或尚未连接)
        /// </summary>
        public static int Authenticate()
        {
            return !string.IsNullOrEmpty(vCardFile) && File.Exists(vCardFile) ? 1 : 0;
        }

        /// <summary>
        /// 读卡内容:1 成功,0 卡已拿走,-1 卡内容无法识别(没有18位公民身份号码)
        /// </summary>
        public static int Read_Content()
        {
            vContent.Clear();
            if (Authenticate() != 1)
            {
                return 0;
            }
            foreach (string vLine in File.ReadAllLines(vCardFile, Encoding.UTF8))
            {
                int i = vLine.IndexOf('=');
                if (i > 0)
                {
                    vContent[vLine.Substring(0, i).Trim()] = vLine.Substring(i + 1).Trim();
                }
            }
            string vCode;
            if (!vContent.TryGetValue("公民身份号码", out vCode) || !Regex.IsMatch(vCode, "^[0-9]{17}[0-9Xx]$"))
            {
                vContent.Clear();
                return -1;
            }
            return 1;
        }

        /// <summary>
        /// 公民身份号码(最近一次读卡成功时的内容)
        /// </summary>
        public static string GetPeopleIDCode()
        {
            string vCode;
            return vContent.TryGetValue("公民身份号码", out vCode) ? vCode.ToUpperInvariant() : "";
        }

        /// <summary>
        /// 断开阅读器
        /// </summary>
        public static int CloseComm()
        {
            vCardFile = null;
            return 1;
        }
    }
}
