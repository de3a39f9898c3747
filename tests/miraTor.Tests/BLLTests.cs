using System;
using System.Data;
using System.Data.SqlClient;
using miraTor.BLL;
using miraTor.Helper;
using miraTor.Model;
using Xunit;

namespace miraTor.Tests
{
    [Collection("db")]
    public class BLLTests
    {
        private static Model_PE_CheckUp NewCheckUp(string num, string unitCode, int mold, int pay, int bill)
        {
            return new Model_PE_CheckUp
            {
                CheckUpGuid = Guid.NewGuid(), CheckUpNum = num, UserProfilesGUID = Guid.NewGuid(), ComboGuid = Guid.Empty,
                CheckUpPattern = 1, CheckUpTeamUnitCode = unitCode, CheckUpTeamUnitBill = bill, ChekUpCategory = 0, ChekUpMold = mold,
                CheckUpPay = pay, CheckUpMoney = 10m, CheckUpState = 0, ChekUpUser = "admin", ChekUpTime = DateTime.Now, ChekUpOE = 0,
                ChekUpMainDoctor = "", ChekUpContraindication = "", ChekUpDisease = ""
            };
        }

        private static Model_PE_CheckUp_PriceItem NewItem(Guid checkUpGuid, int num, Guid priceItemGuid, string user, DateTime? time)
        {
            return new Model_PE_CheckUp_PriceItem
            {
                CheckUp_PriceItem_Guid = Guid.NewGuid(), CheckUp_PriceItem_Num = num, CheckUpGuid = checkUpGuid, PriceItemGuid = priceItemGuid,
                PriceItem_UpPay = 0, PriceItem_RealPrice = 5m, PriceItem_User = "", CheckItemGuidList = "", CheckUpAssess = 0,
                CheckUpConclusion = "", ChekUpUser = user, ChekUpTime = time, AuditState = 0, AuditUser = ""
            };
        }

        private static Guid NewPriceItem(string name)
        {
            var model = new Model_PE_Dict_PriceItem
            {
                PriceItemGuid = Guid.NewGuid(), PriceItemType = 0, PriceItemName = name, PriceItemDepartment = 1, PriceItemFeatures = 0,
                PriceItemSpecimen = 0, PriceItemEquipment = 0, PriceItemHint = "", PriceItem_Cost = 1m, PriceItem_Pricing = 5m,
                PriceItem_Costing = 1m, PriceItem_CheckItemList = "", PriceItemDocMode = 0, OrderNum = 0, Display = 1
            };
            new BLL_PE_Dict_PriceItem().Add(model);
            return model.PriceItemGuid;
        }

        [Fact]
        public void GetListByPage_ReturnsTheSecondPageWithAnUnnamedCastColumn()
        {
            var bll = new BLL_PE_CheckUp();
            string unit = "P" + Guid.NewGuid().ToString("N").Substring(0, 12);
            int[] ids = new int[5];
            for (int i = 0; i < 5; i++)
                ids[i] = bll.Add(NewCheckUp("9000000000" + i, unit, i + 1, 0, 1));
            string where = "1 = 1 And [CheckUpTeamUnitCode] = '" + unit + "'";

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
            string paid = "8" + DateTime.Now.Ticks.ToString().Substring(8, 10);
            string unpaid = "7" + DateTime.Now.Ticks.ToString().Substring(8, 10);
            int id = bll.Add(NewCheckUp(paid, "", 2, 1, 1));
            bll.Add(NewCheckUp(unpaid, "", 2, 0, 1));

            Assert.True(id > 0);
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
            bll.Add(NewItem(checkUp, 1, done, "admin", DateTime.Now));
            bll.Add(NewItem(checkUp, 3, third, "", null));
            bll.Add(NewItem(checkUp, 2, second, "", null));

            Assert.Equal("心电图" + tag, bll.GetNextPriceItemGuid(checkUp, ""));
            Assert.Equal("胸透" + tag, bll.GetNextPriceItemGuid(checkUp, "'" + second + "'"));
        }

        [Fact]
        public void GetChekUpTime_GivesTheLatestCheckTimeOrNull()
        {
            var bll = new BLL_PE_CheckUp_PriceItem();
            Guid checkUp = Guid.NewGuid();
            DateTime early = new DateTime(2024, 3, 1, 9, 30, 0), late = new DateTime(2024, 3, 2, 15, 45, 10);
            bll.Add(NewItem(checkUp, 1, Guid.NewGuid(), "admin", late));
            bll.Add(NewItem(checkUp, 2, Guid.NewGuid(), "admin", early));

            Assert.Equal(late, bll.GetChekUpTime(checkUp));
            Assert.Null(bll.GetChekUpTime(Guid.NewGuid()));
        }

        [Fact]
        public void GetDepartmentNameList_JoinsTheNamesAndGivesEmptyForZero()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            int a = AddDepartment("内科" + tag), b = AddDepartment("外科" + tag);
            var bll = new BLL_PE_Department();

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
            SqlParameter[] parameters = {
                new SqlParameter("@DepartmentName", SqlDbType.NVarChar, 200) { Value = name } };
            return Convert.ToInt32(Helper_SQL.GetSingle(
                "insert into PE_Department(DepartmentCode,DepartmentType,DepartmentName,OrderNum,Display) values ('',1,@DepartmentName,0,1);select @@IDENTITY",
                parameters));
        }
    }
}
