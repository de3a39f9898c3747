/*
 * Checks the helper classes in Class: code-to-text tables, money written in capital numerals,
 * string splitting, number validation, the SQL connection test, reading an ID card and printing an
 * exam bill. ClassTests needs no database. Its connection test points at a free local port, so the
 * connection is refused, and its ID card test feeds the reader a temporary file named by the
 * MIRATOR_IDCARD environment variable. ClassDbTests shares the db collection with the form tests
 * and writes real rows, so it checks serial numbers that depend on existing exams and a printed
 * bill built from TestData rows.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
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
            // Each code maps by position, so code 0 gives the first text; for 体检结果, 结算方式 and
            // others code 0 gives an empty string.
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
            // By default empty entries are dropped, including the trailing one after the last
            // comma.
            Assert.Equal(new[] { "a", "b" }, "a,,b,".GetStrArray());
            // With StringSplitOptions.None the empty entry is kept, so x stays at index 5.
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
            // The free port has no server, so the connection is refused well within the 5-second
            // timeout.
            string[] result = Class_Test.Test_SQLCon("Data Source=127.0.0.1," + TestDb.FreePort() + ";Initial Catalog=miraTor;User ID=sa;Password=x;Connect Timeout=5")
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
                // The card file holds key=value lines; the lowercase check letter is expected back
                // in upper case.
                File.WriteAllText(card, "姓名=张三\n公民身份号码=11010119900307123x\n");
                var ic = new Class_IDCard();
                ic.Do_ReadBaseInfos();
                Assert.Equal("", ic.ErrorInfo);
                Assert.Equal("11010119900307123X", ic.Code);

                // With the file gone, the same reader reports no card and clears the previous
                // code.
                File.Delete(card);
                ic.Do_ReadBaseInfos();
                Assert.Contains("未检测到身份证", ic.ErrorInfo);
                Assert.Equal("", ic.Code);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MIRATOR_IDCARD", null);
                // File.Delete does not throw when the file was already deleted above.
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
            // Type 2 is the last digit; the seven digits before it must parse as an int.
            string first = Class_Function.Cls_GetCheckUpNum("", Guid.NewGuid(), "2");
            Assert.True(Class_Validate.IsNumber(first) && first.Length == 11, first);
            Assert.EndsWith("2", first);
            int.Parse(first.Right(7));

            // Saving an exam with this number makes the next call move on to the next serial.
            new BLL_PE_CheckUp().Add(new Model_PE_CheckUp { CheckUpGuid = Guid.NewGuid(), CheckUpNum = first, UserProfilesGUID = Guid.NewGuid(), ComboGuid = Guid.Empty });
            string second = Class_Function.Cls_GetCheckUpNum("", Guid.NewGuid(), "2");

            // The serial sits just before the final type digit, so one serial step adds 10 to the
            // whole number, e.g. one ending 00012 is followed by one ending 00022.
            Assert.Equal(long.Parse(first) + 10, long.Parse(second));
        }

        [Fact]
        public void PrintCheckUpBill_PrintsThePayerAndTheAmountOnThePDFPrinter()
        {
            var person = TestData.NewPerson(p => p.UserProfilesBirthday = new DateTime(1990, 3, 7));
            var exam = TestData.NewExam(person.UserProfilesGUID, e =>
            {
                e.ChekUpMold = 2;
                e.CheckUpPay = 1;
                e.CheckUpMoney = 155.50m;
                // 155.50 is the sum of the two paid items added below: 120 + 35.50.
                e.CheckUpMoney_RealPrice = 155.50m;
                e.ChekUpToll = "admin";
                e.ChekUpTollTime = DateTime.Now;
            });
            AddPaidItem(exam.CheckUpGuid, 1, "血常规", 120m);
            AddPaidItem(exam.CheckUpGuid, 2, "心电图", 35.50m);

            Class_Function.qUserName = "admin";
            string text = TestData.Printed(person.UserProfilesName, () =>
            {
                // The bill is printed on the installed printer named PDF, whose output Printed
                // reads back by the person's name.
                Assert.Contains("PDF", PrinterSettings.InstalledPrinters.Cast<string>());
                new Class_Print().PrintCheckUpBill(exam.ID);
            });

            Assert.Contains(person.UserProfilesName, text);
            Assert.Contains("155.50", text);
            Assert.Contains("壹佰伍拾伍元伍角整", text);
        }

        private static void AddPaidItem(Guid checkUp, int num, string name, decimal price)
        {
            // Creates a dictionary price item under the given name and attaches it to the exam as
            // a paid item at the same price.
            Guid item = TestData.NewPriceItem(price, i => i.PriceItemName = name).PriceItemGuid;
            TestData.NewExamItem(checkUp, num, item, price, i => i.PriceItem_UpPay = 1);
        }
    }
}
