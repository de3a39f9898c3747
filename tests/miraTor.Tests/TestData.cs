using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Data.SqlClient;
using miraTor.BLL;
using miraTor.Helper;
using miraTor.Model;

namespace miraTor.Tests
{
    /// <summary>
    /// Rows the tests put into the database of TestDb, and the PDFs the cups-pdf printer writes.
    /// </summary>
    internal static class TestData
    {
        /// <summary>The folder of miraTor.sln.</summary>
        public static readonly string Repo = FindRepo();

        private static int serial;

        private static string FindRepo()
        {
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "miraTor.sln"))) repo = Path.GetDirectoryName(repo.TrimEnd('/', '\\'));
            return repo;
        }

        /// <summary>The next number of the run.</summary>
        public static int Next()
        {
            return Interlocked.Increment(ref serial);
        }

        /// <summary>The time of day and a serial: a name no other row of the run has.</summary>
        public static string Stamp()
        {
            return DateTime.Now.ToString("HHmmss") + Next();
        }

        /// <summary>
        /// Runs an Insert with its parameters given as name, value, name, value... and gives the new row's ID.
        /// </summary>
        public static int Insert(string sql, params object[] nameValue)
        {
            var parms = new List<SqlParameter>();
            for (int i = 0; i < nameValue.Length; i += 2)
            {
                parms.Add(new SqlParameter((string)nameValue[i], nameValue[i + 1]));
            }
            return Convert.ToInt32(Helper_SQL.GetSingle(sql + ";select @@IDENTITY", parms.ToArray()));
        }

        /// <summary>
        /// A user of their own with password "pw" and the given power (format "A@体检登记,档案管理|C@...").
        /// </summary>
        public static string NewUser(string power = "")
        {
            string name = "u" + Stamp();
            Helper_SQL.ExecuteSql("INSERT INTO [PE_User] ([UserType],[UserDepartmentType],[UserSection],[UserDepartment],[UserName],[UserPassword],[UserTrueName],[UserQualification],[UserFreeJurisdiction],[UserInfoModify],[UserCreationTime],[UserOrder],[UserDisplay],[UserPower],[UserAgent],[UserExtShootMode],[UserExtShootEquName],[UserExtExaminePrint],[UserExtAutoExcelColWidth])"
                + " VALUES (0,1,1,N'1',@Name,@Password,N'测试',0,0,0,GETDATE(),0,1,@Power,N'',0,N'',0,0)",
                new SqlParameter("@Name", name), new SqlParameter("@Password", Helper_Encrypt.MD5Encrypt("pw")), new SqlParameter("@Power", power));
            return name;
        }

        /// <summary>
        /// A price item of 内科 (department 1), shown, with the given price; set changes other fields.
        /// </summary>
        public static Model_PE_Dict_PriceItem NewPriceItem(decimal price, Action<Model_PE_Dict_PriceItem> set = null)
        {
            var item = new Model_PE_Dict_PriceItem
            {
                PriceItemGuid = Guid.NewGuid(), PriceItemType = 0, PriceItemName = "项目" + Stamp(), PriceItemDepartment = 1, PriceItemFeatures = 0,
                PriceItemSpecimen = 0, PriceItemEquipment = 0, PriceItemHint = "", PriceItem_Cost = 1m, PriceItem_Pricing = price,
                PriceItem_Costing = 1m, PriceItem_CheckItemList = "", PriceItemDocMode = 1, OrderNum = 0, Display = 1
            };
            set?.Invoke(item);
            item.ID = new BLL_PE_Dict_PriceItem().Add(item);
            return item;
        }

        /// <summary>
        /// A new person, a man; set changes other fields.
        /// </summary>
        public static Model_PE_UserProfiles NewPerson(Action<Model_PE_UserProfiles> set = null)
        {
            var person = new Model_PE_UserProfiles { UserProfilesGUID = Guid.NewGuid(), UserProfilesNum = "", UserProfilesName = "张" + Stamp(), UserProfilesSex = 1, UserProfilesIDCardNum = "" };
            set?.Invoke(person);
            person.ID = new BLL_PE_UserProfiles().Add(person);
            return person;
        }

        /// <summary>
        /// An exam of the person as 体检登记 writes it: 个人, 现结, 健康体检 (type 4), not paid, not begun,
        /// registered now by admin, with a new eleven-digit number; set changes other fields.
        /// </summary>
        public static Model_PE_CheckUp NewExam(Guid person, Action<Model_PE_CheckUp> set = null)
        {
            var exam = new Model_PE_CheckUp
            {
                CheckUpGuid = Guid.NewGuid(), CheckUpNum = "7" + DateTime.Now.ToString("HHmmss") + (1000 + Next() % 9000), UserProfilesGUID = person,
                ComboGuid = Guid.Empty, CheckUpPattern = 1, CheckUpTeamUnitCode = "", CheckUpTeamUnitBill = 1, ChekUpCategory = 0, ChekUpMold = 4,
                CheckUpPay = 0, CheckUpMoney = 0, CheckUpState = 0, ChekUpUser = "admin", ChekUpTime = DateTime.Now
            };
            set?.Invoke(exam);
            exam.ID = new BLL_PE_CheckUp().Add(exam);
            return exam;
        }

        /// <summary>
        /// A price item of the exam at the given price, not paid nor examined yet; set changes other fields.
        /// </summary>
        public static Model_PE_CheckUp_PriceItem NewExamItem(Guid checkUp, int num, Guid priceItem, decimal price, Action<Model_PE_CheckUp_PriceItem> set = null)
        {
            var item = new Model_PE_CheckUp_PriceItem
            {
                CheckUp_PriceItem_Guid = Guid.NewGuid(), CheckUp_PriceItem_Num = num, CheckUpGuid = checkUp, PriceItemGuid = priceItem, PriceItem_UpPay = 0,
                PriceItem_RealPrice = price, PriceItem_User = "", CheckItemGuidList = "", CheckUpAssess = 0, CheckUpConclusion = "", ChekUpUser = "", AuditState = 0, AuditUser = ""
            };
            set?.Invoke(item);
            new BLL_PE_CheckUp_PriceItem().Add(item);
            return item;
        }

        /// <summary>
        /// Starts the PDF printer, runs print and gives the text of the PDFs printed since, once one holds
        /// text (or after 30 s).
        /// </summary>
        public static string Printed(string text, Action print)
        {
            Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Repo, "start-printer.sh") + "\"") { UseShellExecute = false }).WaitForExit();
            string pdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(pdfDir);
            string[] before = Directory.GetFiles(pdfDir, "*.pdf");
            print();
            string printed = "";
            for (int i = 0; i < 60 && !printed.Contains(text); i++)
            {
                Thread.Sleep(500);
                printed = string.Join("\n", Directory.GetFiles(pdfDir, "*.pdf").Except(before).Select(PdfToText));
            }
            return printed;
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
