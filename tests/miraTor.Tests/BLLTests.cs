/*
 * Exercises the BLL query classes against a real database through the TestData helpers. Each test
 * first inserts its own rows, made distinct by a fresh GUID, unit code or tag, so that its where
 * clauses and lookups match only those rows and not data left by other runs. The xUnit collection
 * "db" keeps these tests from running in parallel with each other.
 */
using System;
using System.Data;
using miraTor.BLL;
using Xunit;

namespace miraTor.Tests
{
    [Collection("db")]
    public class BLLTests
    {
        /// <summary>
        /// Inserts one exam under a new GUID with the given number, unit code, type, pay flag and
        /// bill flag, and returns the integer ID the insert assigned.
        /// </summary>
        private static int NewCheckUp(string num, string unitCode, int mold, int pay, int bill)
        {
            return TestData.NewExam(Guid.NewGuid(), e =>
            {
                e.CheckUpNum = num;
                e.CheckUpTeamUnitCode = unitCode;
                e.ChekUpMold = mold;
                e.CheckUpPay = pay;
                e.CheckUpTeamUnitBill = bill;
            }).ID;
        }

        private static void NewItem(Guid checkUpGuid, int num, Guid priceItemGuid, string user, DateTime? time)
        {
            TestData.NewExamItem(checkUpGuid, num, priceItemGuid, 5m, i =>
            {
                i.ChekUpUser = user;
                i.ChekUpTime = time;
            });
        }

        private static Guid NewPriceItem(string name)
        {
            return TestData.NewPriceItem(5m, i => i.PriceItemName = name).PriceItemGuid;
        }

        [Fact]
        public void GetListByPage_ReturnsTheSecondPageWithAnUnnamedCastColumn()
        {
            var bll = new BLL_PE_CheckUp();
            // A unit code unique to this run makes the where clause below match exactly the five
            // exams inserted here.
            string unit = "P" + Guid.NewGuid().ToString("N").Substring(0, 12);
            int[] ids = new int[5];
            for (int i = 0; i < 5; i++)
                ids[i] = NewCheckUp("9000000000" + i, unit, i + 1, 0, 1);
            string where = "1 = 1 And [CheckUpTeamUnitCode] = '" + unit + "'";

            // With "ID Desc" the five rows come in the order ids[4], ids[3], ids[2], ids[1],
            // ids[0], so positions 3 to 4 are ids[2] and ids[1]. The CAST column has no name and
            // is read by index; ids[2] was inserted with type 3, so it reads "3".
            DataTable dt = bll.GetListByPage("ID,CAST(ChekUpMold as Nvarchar(40)),CheckUpNum", where, "ID Desc", 3, 4).Tables[0];

            Assert.Equal(5, bll.GetRecordCount(where));
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(3, dt.Columns.Count);
            Assert.Equal(ids[2], (int)dt.Rows[0]["ID"]);
            Assert.Equal(ids[1], (int)dt.Rows[1]["ID"]);
            Assert.Equal("3", dt.Rows[0][1]);
            Assert.Equal("90000000001", dt.Rows[1]["CheckUpNum"]);
        }

        [Fact]
        public void GetCheckUpID_FindsAPaidExamAndGivesZeroOtherwise()
        {
            var bll = new BLL_PE_CheckUp();
            // The "8" and "7" prefixes keep the two exam numbers apart, and the digits taken from
            // the current ticks make them unlikely to match rows from earlier runs.
            string paid = "8" + DateTime.Now.Ticks.ToString().Substring(8, 10);
            string unpaid = "7" + DateTime.Now.Ticks.ToString().Substring(8, 10);
            int id = NewCheckUp(paid, "", 2, 1, 1);
            NewCheckUp(unpaid, "", 2, 0, 1);

            Assert.True(id > 0);
            // The paid exam has CheckUpPay 1 and matches the condition. The unpaid one has pay 0
            // and bill 1, so it satisfies neither branch and gives 0.
            Assert.Equal(id, bll.GetCheckUpID("[CheckUpNum] = '" + paid + "' And ([CheckUpPay] = 1 Or [CheckUpTeamUnitBill] = 2)"));
            Assert.Equal(0, bll.GetCheckUpID("[CheckUpNum] = '" + unpaid + "' And ([CheckUpPay] = 1 Or [CheckUpTeamUnitBill] = 2)"));
        }

        [Fact]
        public void GetNextPriceItemGuid_NamesTheFirstItemGroupStillToDoAndSkipsTheNotAlertList()
        {
            var bll = new BLL_PE_CheckUp_PriceItem();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            Guid done = NewPriceItem("血常规" + tag), second = NewPriceItem("心电图" + tag), third = NewPriceItem("胸透" + tag);
            Guid checkUp = Guid.NewGuid();
            // The finished item has a user and a time, so it is never "next". Items 3 and 2 are
            // inserted out of order, so the first assertion checks ordering by number rather than
            // by insertion.
            NewItem(checkUp, 1, done, "admin", DateTime.Now);
            NewItem(checkUp, 3, third, "", null);
            NewItem(checkUp, 2, second, "", null);

            Assert.Equal("心电图" + tag, bll.GetNextPriceItemGuid(checkUp, ""));
            // Passing the second item's quoted GUID as the exclusion list skips it, which leaves
            // the third item as the next one.
            Assert.Equal("胸透" + tag, bll.GetNextPriceItemGuid(checkUp, "'" + second + "'"));
        }

        [Fact]
        public void GetChekUpTime_GivesTheLatestCheckTimeOrNull()
        {
            var bll = new BLL_PE_CheckUp_PriceItem();
            Guid checkUp = Guid.NewGuid();
            DateTime early = new DateTime(2024, 3, 1, 9, 30, 0), late = new DateTime(2024, 3, 2, 15, 45, 10);
            // The later time goes on item 1 and the earlier on item 2, so the result has to come
            // from the times and not from the item order. An exam with no items gives null.
            NewItem(checkUp, 1, Guid.NewGuid(), "admin", late);
            NewItem(checkUp, 2, Guid.NewGuid(), "admin", early);

            Assert.Equal(late, bll.GetChekUpTime(checkUp));
            Assert.Null(bll.GetChekUpTime(Guid.NewGuid()));
        }

        [Fact]
        public void GetDepartmentNameList_JoinsTheNamesAndGivesEmptyForZero()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            int a = AddDepartment("内科" + tag), b = AddDepartment("外科" + tag);
            var bll = new BLL_PE_Department();

            // The IDs are passed comma-separated, and the names come back joined with a comma in
            // that order. ID "0" matches no department and gives an empty string.
            Assert.Equal("内科" + tag + ",外科" + tag, bll.GetDepartmentNameList(a + "," + b));
            Assert.Equal("", bll.GetDepartmentNameList("0"));
        }

        [Fact]
        public void NameLookups_GiveEmptyForAnUnknownID()
        {
            Assert.Equal("", new BLL_PE_Dict_Extend().GetDictName(0));
            Assert.Equal("", new BLL_PE_Dict_MedicalClass().GetMedicalClassName(-1));
            Assert.Equal("", new BLL_PE_TeamUnit().GetUnitName(""));
        }

        private static int AddDepartment(string name)
        {
            // The int that TestData.Insert returns is used as the department ID in the lookup
            // above.
            return TestData.Insert("insert into PE_Department(DepartmentCode,DepartmentType,DepartmentName,OrderNum,Display) values ('',1,@DepartmentName,0,1)", "@DepartmentName", name);
        }
    }
}
