/*
 * Exercises the data layer directly against the shared test database: a user is added, then read
 * back by name and MD5 password and updated; a page of profiles is read with GetListByPage; and
 * GetSingle is checked on an empty sum.
 */
using System;
using System.Data;
using miraTor.Class;
using miraTor.DAL;
using miraTor.Helper;
using miraTor.Model;
using Xunit;

namespace miraTor.Tests
{
    /// <summary>
    /// xUnit injects the one TestDb of the "db" collection through the constructor.
    /// </summary>
    [Collection("db")]
    public class SqlServerTests
    {
        private readonly TestDb db;

        public SqlServerTests(TestDb db) { this.db = db; }

        [Fact]
        public void DAL_PE_User_AddThenGetModelByNameAndMD5PasswordThenUpdate()
        {
            var dal = new DAL_PE_User();
            // A random 8-hex-digit name keeps this user apart from other rows.
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var model = new Model_PE_User
            {
                UserType = 2, UserDepartmentType = 1, UserSection = 1, UserDepartment = "1", UserName = name,
                UserPassword = Helper_Encrypt.MD5Encrypt("123456"), UserTrueName = "张医生", UserQualification = 1, UserFreeJurisdiction = 0,
                UserInfoModify = 1, UserCreationTime = new DateTime(2015, 11, 9, 14, 3, 5), UserOrder = 3, UserDisplay = 1,
                UserPower = "A@体检登记", UserSignatureImage = new byte[] { 1, 2, 3 }, UserAgent = "", UserExtShootMode = 0
            };
            int id = dal.Add(model);
            Assert.True(id > 0);

            // The lookup is given the lowercase hash and still finds the user.
            Model_PE_User read = dal.GetModel(name, Helper_Encrypt.MD5Encrypt("123456").ToLowerInvariant());
            Assert.Equal(id, read.ID);
            Assert.Equal("张医生", read.UserTrueName);
            Assert.Equal(new DateTime(2015, 11, 9, 14, 3, 5), read.UserCreationTime);
            Assert.Equal(new byte[] { 1, 2, 3 }, read.UserSignatureImage);
            // A field left unset in the model reads back as null.
            Assert.Null(read.UserExtExaminePrint);
            // A wrong password gives null instead of throwing.
            Assert.Null(dal.GetModel(name, Helper_Encrypt.MD5Encrypt("654321")));

            read.UserTrueName = "李医生";
            read.UserOrder = 9;
            Assert.True(dal.Update(read));
            Model_PE_User updated = dal.GetModel(id);
            Assert.Equal("李医生", updated.UserTrueName);
            Assert.Equal(9, updated.UserOrder);
        }

        [Fact]
        public void DAL_PE_UserProfiles_GetListByPage_ReturnsTheSecondPageInOrder()
        {
            var dal = new DAL_PE_UserProfiles();
            string tag = "p" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var ids = new int[5];
            for (int i = 0; i < 5; i++)
                ids[i] = dal.Add(new Model_PE_UserProfiles { UserProfilesGUID = Guid.NewGuid(), UserProfilesName = tag + i, UserProfilesSex = 2 });

            // Ordered by ID Desc, the five rows are ids[4], ids[3], ids[2], ids[1], ids[0]; rows 3
            // to 4 of that order are ids[2] and ids[1], and the cast column of sex 2 reads "2".
            DataTable page = dal.GetListByPage("ID,UserProfilesName,CAST(UserProfilesSex as Nvarchar(20))", "[UserProfilesName] Like '" + tag + "%'", "ID Desc", 3, 4).Tables[0];

            Assert.Equal(2, page.Rows.Count);
            Assert.Equal(ids[2], (int)page.Rows[0]["ID"]);
            Assert.Equal(ids[1], (int)page.Rows[1]["ID"]);
            Assert.Equal("2", page.Rows[0][2]);
            // The uppercase tag still counts all five, so this Like match ignores case.
            Assert.Equal(5, dal.GetRecordCount("[UserProfilesName] Like '" + tag.ToUpperInvariant() + "%'"));
        }

        [Fact]
        public void GetSingle_GivesNullForTheSumOfNoRows()
        {
            string user = "n" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string sql = "Select Sum([CheckUpMoney_RealPrice]) From [PE_CheckUp] Where [CheckUpPay] = 1 And [ChekUpToll] = '" + user + "'";
            // With no matching rows the sum is null, not 0.
            Assert.Null(Helper_SQL.GetSingle(sql));

            Helper_SQL.ExecuteSql("insert into PE_CheckUp(CheckUpGuid,CheckUpPay,ChekUpToll,CheckUpMoney_RealPrice) values ('" + Guid.NewGuid() + "',1,'" + user + "',120.50)");
            // After one paid row of 120.50 the sum comes back as that decimal.
            Assert.Equal(120.50m, (decimal)Helper_SQL.GetSingle(sql));
        }
    }
}
