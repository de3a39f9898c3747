using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using miraTor.BLL;
using miraTor.Class;
using miraTor.Helper;
using miraTor.Model;
using Xunit;

namespace miraTor.Tests
{
    public class ClassTests
    {
        [Fact]
        public void CodeToTextRules()
        {
            Assert.Equal(new[] { "检查", "检验", "其他" }, new[] { 0, 1, 2 }.Select(Class_Function.Cls_PriceItemType));
            Assert.Equal(new[] { "", "正常", "不正常" }, new[] { 0, 1, 2 }.Select(Class_Function.Cls_ChekUpOE));
            Assert.Equal(new[] { "未收费", "已收费" }, new[] { 0, 1 }.Select(Class_Function.Cls_CheckUpPay));
            Assert.Equal(new[] { "", "现结", "记账", "免费" }, new[] { 0, 1, 2, 3 }.Select(Class_Function.Cls_CheckUpTeamUnitBill));
            Assert.Equal(new[] { "未体检", "正在体检", "检查完毕" }, new[] { 0, 1, 2 }.Select(Class_Function.Cls_CheckUpState));
        }

        [Theory]
        [InlineData("105.50", "壹佰零伍元伍角整")]
        [InlineData("1005.05", "壹仟零伍元零伍分")]
        [InlineData("100010.01", "壹拾万零壹拾元零壹分")]
        [InlineData("0.30", "叁角整")]
        [InlineData("abc", "")]
        public void CmycurD_WritesTheAmountInCapitalNumerals(string amount, string expected)
        {
            Assert.Equal(expected, Class_Money.CmycurD(amount));
        }

        [Fact]
        public void GetStrArray_DropsEmptyEntriesUnlessTold()
        {
            Assert.Equal(new[] { "a", "b" }, "a,,b,".GetStrArray());
            Assert.Equal("x", "a,,c,d,e,x".GetStrArray(StringSplitOptions.None)[5]);
        }

        [Fact]
        public void IsNumber_AcceptsAnElevenDigitCheckUpNumber()
        {
            Assert.True(Class_Validate.IsNumber("26121400012"));
            Assert.False(Class_Validate.IsNumber("2612140001a"));
        }

        [Fact]
        public void Test_SQLCon_ReportsARefusedConnection()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            string[] result = Class_Test.Test_SQLCon("Data Source=127.0.0.1," + port + ";Initial Catalog=miraTor;User ID=sa;Password=x;Connect Timeout=5")
                .Split(new[] { "|*|" }, StringSplitOptions.None);

            Assert.NotEqual("0", result[0]);
            Assert.NotEqual("", result[1]);
        }

        [Fact]
        public void IDCard_ReadsTheNumberFromTheCardAndSaysWhenThereIsNone()
        {
            string card = Path.GetTempFileName();
            try
            {
                Environment.SetEnvironmentVariable("MIRATOR_IDCARD", card);
                File.WriteAllText(card, "姓名=张三\n公民身份号码=11010119900307123x\n");
                var ic = new Class_IDCard();
                ic.Do_ReadBaseInfos();
                Assert.Equal("", ic.ErrorInfo);
                Assert.Equal("11010119900307123X", ic.Code);

                File.Delete(card);
                ic.Do_ReadBaseInfos();
                Assert.Contains("未检测到身份证", ic.ErrorInfo);
                Assert.Equal("", ic.Code);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MIRATOR_IDCARD", null);
                File.Delete(card);
            }
        }
    }

    [Collection("db")]
    public class ClassDbTests
    {
        [Fact]
        public void Test_SQLCon_OpensTheConfiguredDatabase()
        {
            Assert.StartsWith("0|*|", Class_Test.Test_SQLCon(GetConnectionString.iGetConn));
        }

        [Fact]
        public void Cls_GetCheckUpNum_GivesElevenDigitsEndingInTheTypeAndANewSerialEachTime()
        {
            string first = Class_Function.Cls_GetCheckUpNum("", Guid.NewGuid(), "2");
            Assert.True(Class_Validate.IsNumber(first) && first.Length == 11, first);
            Assert.EndsWith("2", first);
            int.Parse(first.Right(7));

            new BLL_PE_CheckUp().Add(new Model_PE_CheckUp { CheckUpGuid = Guid.NewGuid(), CheckUpNum = first, UserProfilesGUID = Guid.NewGuid(), ComboGuid = Guid.Empty });
            string second = Class_Function.Cls_GetCheckUpNum("", Guid.NewGuid(), "2");

            Assert.Equal(long.Parse(first) + 10, long.Parse(second));
        }

        [Fact]
        public void PrintCheckUpBill_PrintsThePayerAndTheAmountOnThePDFPrinter()
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
            Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(root, "start-printer.sh") + "\"") { UseShellExecute = false }).WaitForExit();
            Assert.Contains("PDF", PrinterSettings.InstalledPrinters.Cast<string>());
            string pdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            string[] before = Directory.GetFiles(pdfDir, "*.pdf");

            string name = "张三" + new Random().Next(1000, 9999);
            Guid profile = Guid.NewGuid(), checkUp = Guid.NewGuid();
            new BLL_PE_UserProfiles().Add(new Model_PE_UserProfiles { UserProfilesGUID = profile, UserProfilesName = name, UserProfilesSex = 1, UserProfilesBirthday = new DateTime(1990, 3, 7) });
            int id = new BLL_PE_CheckUp().Add(new Model_PE_CheckUp
            {
                CheckUpGuid = checkUp, CheckUpNum = "80000000012", UserProfilesGUID = profile, ComboGuid = Guid.Empty, ChekUpMold = 2,
                CheckUpPay = 1, CheckUpMoney = 155.50m, CheckUpMoney_RealPrice = 155.50m, ChekUpToll = "admin", ChekUpTollTime = DateTime.Now
            });
            AddPaidItem(checkUp, 1, "血常规", 120m);
            AddPaidItem(checkUp, 2, "心电图", 35.50m);

            Class_Function.qUserName = "admin";
            new Class_Print().PrintCheckUpBill(id);

            string text = "";
            for (int i = 0; i < 60 && !text.Contains(name); i++)
            {
                Thread.Sleep(500);
                foreach (string pdf in Directory.GetFiles(pdfDir, "*.pdf").Except(before))
                    text += PdfToText(pdf);
            }
            Assert.Contains(name, text);
            Assert.Contains("155.50", text);
            Assert.Contains("壹佰伍拾伍元伍角整", text);
        }

        private static void AddPaidItem(Guid checkUp, int num, string name, decimal price)
        {
            var item = new Model_PE_Dict_PriceItem { PriceItemGuid = Guid.NewGuid(), PriceItemType = 0, PriceItemName = name, PriceItemDepartment = 1, PriceItem_Pricing = price, Display = 1 };
            new BLL_PE_Dict_PriceItem().Add(item);
            new BLL_PE_CheckUp_PriceItem().Add(new Model_PE_CheckUp_PriceItem
            {
                CheckUp_PriceItem_Guid = Guid.NewGuid(), CheckUp_PriceItem_Num = num, CheckUpGuid = checkUp, PriceItemGuid = item.PriceItemGuid,
                PriceItem_UpPay = 1, PriceItem_RealPrice = price
            });
        }

        private static string PdfToText(string pdf)
        {
            var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }
    }
}
