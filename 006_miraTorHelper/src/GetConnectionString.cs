/*
 * Builds a SQL Server connection string from the DBConn nodes of Config\DBConfig.xml in the
 * program's base directory, and reads the file again each time iGetConn is read. Mode and port are
 * first reduced to plain integer text. Mode "1" gives a SQL login with an optional port, and any
 * other mode gives Windows integrated security. Any exception while reading gives an empty string
 * instead of an error.
 */
using System;
using System.Globalization;

namespace miraTor.Helper
{
    /// <summary>
    /// 数据库连接字符串(读取 Config\DBConfig.xml,组成方式与 lorveNo 的 Form_Main.iGetConn 相同)
    /// </summary>
    public static class GetConnectionString
    {
        /// <summary>
        /// 返回ConnString,每次调用时重新读取配置文件;读取失败时返回 ""
        /// </summary>
        public static string iGetConn
        {
            get
            {
                //程序所在文件夹(BaseDirectory 末尾可能带分隔符,也可能不带)
                string strXmlFile = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + "\\Config\\DBConfig.xml";
                try
                {
                    // A missing file makes Load throw, and a missing node returns null, so reading
                    // InnerText throws; in both cases the catch below returns "".
                    string vDataBaseConnectionMode = Helper_XML.GetXmlNodeByXpath(strXmlFile, "//DBConn//DataBaseConnectionMode").InnerText.Trim();
                    string vDataBaseServer = Helper_XML.GetXmlNodeByXpath(strXmlFile, "//DBConn//DataBaseServer").InnerText.Trim();
                    string vDataBasePort = Helper_XML.GetXmlNodeByXpath(strXmlFile, "//DBConn//DataBasePort").InnerText.Trim();
                    string vDataBaseUser = Helper_XML.GetXmlNodeByXpath(strXmlFile, "//DBConn//DataBaseUser").InnerText.Trim();
                    string vDataBasePass = Helper_XML.GetXmlNodeByXpath(strXmlFile, "//DBConn//DataBasePass").InnerText.Trim();
                    string vDataBaseName = Helper_XML.GetXmlNodeByXpath(strXmlFile, "//DBConn//DataBaseName").InnerText.Trim();

                    //非数字则替换为默认值(lorveNo 载入时相同)
                    vDataBaseConnectionMode = Do_GetNumber(vDataBaseConnectionMode);
                    vDataBasePort = Do_GetNumber(vDataBasePort);

                    string sConnectionString;
                    if (vDataBaseConnectionMode == "1")
                    {
                        // Port "0" means no port is appended; server "srv" with port "1433" gives
                        // Data Source=srv,1433.
                        if (vDataBasePort != "0") { vDataBaseServer = vDataBaseServer + "," + vDataBasePort; }  //客户端可以直接连接数据库端口

                        sConnectionString = "Data Source=" + vDataBaseServer + ";Initial Catalog=" + vDataBaseName + ";User ID=" + vDataBaseUser + ";Password=" + vDataBasePass + ";Integrated Security=false";
                    }
                    else
                    {
                        sConnectionString = "Data Source=" + vDataBaseServer + ";Initial Catalog=" + vDataBaseName + ";Integrated Security=True";
                    }

                    return sConnectionString;
                }
                catch
                {
                    return "";
                }
            }
        }

        //数字文本按整数取值("01433" 为 "1433"),非数字为 "0"
        private static string Do_GetNumber(string value)
        {
            int vNumber;
            // NumberStyles.None allows digits only, so "-1", "1,433", "+5" and values above
            // int.MaxValue all become "0", while "01433" becomes "1433".
            return int.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out vNumber) ? vNumber.ToString() : "0";
        }
    }
}
