/*
 * Checks three helpers against the fixture files in the runner's Config folder. It reads and then
 * creates or updates nodes by XPath on a temp copy of SysConfig.xml. It checks the MD5 text of a
 * string, and the connection string built from a DBConfig.xml that each case rewrites and then
 * restores.
 */
using System;
using System.IO;
using miraTor.Helper;
using Xunit;

namespace miraTor.Tests
{
    public class HelperTests
    {
        private static readonly string ConfigDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config");

        [Fact]
        public void Helper_XML_ReadsSysConfig_ThenUpdatesAndCreatesChildren()
        {
            string file = Path.GetTempFileName();
            try
            {
                // Works on a copy so the fixture SysConfig.xml is never changed; overwrite true
                // replaces the empty file GetTempFileName made.
                File.Copy(Path.Combine(ConfigDir, "SysConfig.xml"), file, true);
                Assert.False(bool.Parse(Helper_XML.GetXmlNodeByXpath(file, "//Config//StandAlone//IsStandAlone").InnerText.Trim()));
                Assert.Equal(0, int.Parse(Helper_XML.GetXmlNodeByXpath(file, "//Config//StandAlone//IsStandAloneID").InnerText.Trim()));

                // The value holds < and &, so it must be stored as escaped text and read back
                // unchanged; the count check below expects exactly one LastLoginUserName
                // afterwards, so an update must not add a second node.
                Assert.True(Helper_XML.CreateOrUpdateXmlNodeByXPath(file, "//Config", "LastLoginUserName", "a<b&c"));
                Assert.True(Helper_XML.CreateOrUpdateXmlNodeByXPath(file, "//Config", "NewNode", "x"));

                Assert.Equal("a<b&c", Helper_XML.GetXmlNodeByXpath(file, "//Config//LastLoginUserName").InnerText);
                Assert.Equal(1, Helper_XML.GetXmlNodeByXpath(file, "//Config").SelectNodes("LastLoginUserName").Count);
                // The single-slash path proves NewNode was created as a direct child of Config.
                Assert.Equal("x", Helper_XML.GetXmlNodeByXpath(file, "//Config/NewNode").InnerText);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void MD5Encrypt_Gives32HexDigitsOfTheText()
        {
            // Expects the digest as 32 uppercase hex characters.
            Assert.Equal("21232F297A57A5A743894A0E4A801FC3", Helper_Encrypt.MD5Encrypt("admin"));
        }

        /// <summary>
        /// Mode 1 with port 1433 gives "srv,1433"; mode 1 with port 0 leaves the port out; mode 0
        /// drops user, password and port for integrated security.
        /// </summary>
        [Theory]
        [InlineData("1", "1433", "Data Source=srv,1433;Initial Catalog=db;User ID=u;Password=p;Integrated Security=false")]
        [InlineData("1", "0", "Data Source=srv;Initial Catalog=db;User ID=u;Password=p;Integrated Security=false")]
        [InlineData("0", "1433", "Data Source=srv;Initial Catalog=db;Integrated Security=True")]
        public void iGetConn_BuildsTheStringFromDBConfig(string mode, string port, string expected)
        {
            string file = Path.Combine(ConfigDir, "DBConfig.xml");
            // The shared DBConfig.xml is also read by other tests, so its bytes are saved here and
            // written back in finally, even when the assert fails.
            byte[] original = File.ReadAllBytes(file);
            try
            {
                File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><DBConn><DataBaseConnectionMode>" + mode +
                    "</DataBaseConnectionMode><DataBaseServer>srv</DataBaseServer><DataBasePort>" + port +
                    "</DataBasePort><DataBaseUser>u</DataBaseUser><DataBasePass>p</DataBasePass><DataBaseName>db</DataBaseName></DBConn>");
                Assert.Equal(expected, GetConnectionString.iGetConn);
            }
            finally
            {
                File.WriteAllBytes(file, original);
            }
        }
    }
}
