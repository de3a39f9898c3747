/*
 * Drives the registration and personal-record forms end to end and then checks the rows they wrote
 * to the database. Each test makes its own people, price items and packages through TestData, runs
 * the form on an STA thread through FormTestKit, then queries the tables with Rows and ExamOf. The
 * form helpers at the end find controls by their designer names and raise tree double-clicks and
 * button clicks the way a user would. Every message box must be taken with MessagesOf, or Sta
 * fails the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Class;
using miraTor.Helper;
using miraTor.Model;
using miraTor.检前登记Windows;
using Xunit;
using static miraTor.Tests.FormTestKit;
using static miraTor.Tests.TestData;

namespace miraTor.Tests
{
    /// <summary>
    /// 检前登记: registration, personal records and the driver's declaration, driven as a user would
    /// on an STA thread under Xvfb.
    /// </summary>
    [Collection("db")]
    public class RegistrationTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so these static session settings are reset
        /// before every test; the "db" collection keeps these tests from running in parallel with
        /// others that share the same statics and database.
        /// </summary>
        public RegistrationTests()
        {
            Class_Function.qUserName = "admin";
            Class_Function.qSysStandAlone = false;
            // With no free right, the 结账方式 list lacks the free option; FreeExam raises this after
            // the constructor has run.
            Class_Function.qUserFreeJurisdiction = 0;
        }

        [Fact]
        public void Register_TwoItems_SavesTheExamWithItsPriceAndCheckItems()
        {
            // Worked case: items a (30, two check items), dropped (25) and b (40, one check item)
            // are picked in that order, and dropped is then removed. That leaves a charge of 30 +
            // 40 = 70 and 2 + 1 = 3 check items.
            var person = NewPerson();
            person.UserProfilesIDCardNum = "11010119" + Stamp().PadLeft(10, '0').Substring(0, 10);
            new BLL_PE_UserProfiles().Update(person);
            Guid a = NewPriceItem(30m, 0, 2), b = NewPriceItem(40m, 0, 1), dropped = NewPriceItem(25m, 0, 1);
            string card = Path.Combine(Path.GetTempPath(), "card" + Stamp() + ".txt");
            File.WriteAllText(card, "姓名=" + person.UserProfilesName + "\n公民身份号码=" + person.UserProfilesIDCardNum + "\n");
            Environment.SetEnvironmentVariable("MIRATOR_IDCARD", card);

            Sta(() =>
            {
                // The person is found by the card on the reader (the reader stand-in reads the file).
                var form = Open(new Form_检前登记_体检登记_Add(0));
                Click(form, "uI_BaseButton_读取身份证");
                // Cleared right after the read so that the card file does not reach the next test;
                // environment variables are shared by the whole process.
                Environment.SetEnvironmentVariable("MIRATOR_IDCARD", null);
                Assert.Equal(person.UserProfilesName, Find<Label>(form, "label_姓名").Text);
                // SelectedIndex and SelectedValue set here fire the form's change handlers, so
                // they are set in the order a user would choose them.
                Combo(form, "comboBox_体检方式").SelectedIndex = 1;
                Combo(form, "comboBox_体检类型").SelectedValue = "4";
                // Picked in the order a, dropped, b, so dropped sits at grid row 1, the row
                // double-clicked below.
                PickItems(form, a, dropped, b);
                // An item double-clicked in the list is removed (the question answered OK).
                MessagesOf(() => Raise(Find<DataGridView>(form, "dataGridView_检查项目"), "OnCellMouseDoubleClick", DoubleClickAt(1)));
                Click(form, "uI_BaseButton_确定");
                // A disposed form means the save went through and the window closed itself.
                Assert.True(form.IsDisposed);
            });

            DataRow exam = ExamOf(person.UserProfilesGUID);
            // The exam number is eleven digits; GroupExam below relies on this when it takes
            // Substring(4).
            Assert.Matches("^[0-9]{11}$", exam["CheckUpNum"].ToString());
            Assert.Equal(70m, exam["CheckUpMoney"]);
            Assert.Equal(1, exam["CheckUpTeamUnitBill"]);
            Assert.Equal(0, exam["CheckUpPay"]);
            Guid exam_Guid = (Guid)exam["CheckUpGuid"];
            // Ordering by CheckUp_PriceItem_Num shows the items kept in picking order, with
            // dropped absent.
            Assert.Equal(new[] { a, b }, Rows("Select [PriceItemGuid] From [PE_CheckUp_PriceItem] Where [CheckUpGuid] = @G Order By [CheckUp_PriceItem_Num]", exam_Guid).Select(r => (Guid)r[0]));
            Assert.Equal(3, Rows("Select [ID] From [PE_CheckUp_CheckItem] Where [CheckUpGuid] = @G", exam_Guid).Length);
        }

        [Fact]
        public void AddPerson_WithPhotoAndCareerRow_SavesBoth()
        {
            // Stamp keeps the name and the file unique across runs; the bitmap has one red pixel
            // so the saved bytes are not trivial.
            string name = "王" + Stamp(), photo = Path.Combine(Path.GetTempPath(), "photo" + Stamp() + ".png");
            using (var bmp = new Bitmap(30, 40)) { bmp.SetPixel(1, 1, Color.Red); bmp.Save(photo, ImageFormat.Png); }
            int id = 0;

            Sta(() =>
            {
                var form = Open(new Form_检前登记_档案管理_Add(0));
                Find<TextBox>(form, "uI_ExtendTextBox_姓名").Text = name;
                Combo(form, "comboBox_性别").SelectedValue = "2";
                Find<TextBox>(form, "uI_ExtendTextBox_身份证号").Text = "110101199001011234";
                Find<DateTimePicker>(form, "dateTimePicker_出生日期").Value = new DateTime(1990, 1, 1);
                // Sets the photo from a path by calling the private method directly.
                Call(form, "Cls_SetPhoto", photo);
                // WhenShown's timer catches the career dialog that the button opens, fills it, and
                // confirms it while the click is still running.
                WhenShown<Form_检前登记_档案管理_职业史_Add>(career =>
                {
                    Find<DateTimePicker>(career, "dateTimePicker_工作时间_开始").Value = new DateTime(2012, 3, 1);
                    Find<TextBox>(career, "uI_ExtendTextBox_工作单位").Text = "示例单位";
                    Combo(career, "comboBox_工种").SelectedIndex = 1;
                    Click(career, "uI_BaseButton_确定");
                }, () => Click(form, "uI_BaseButton_添加职业史"));
                Assert.Equal(1, Find<DataGridView>(form, "dataGridView_职业史").Rows.Count);
                Click(form, "uI_BaseButton_确定");
                // rID is read after the confirm click; the record is then loaded from the database
                // by that ID.
                id = form.rID;
            });

            var saved = new BLL_PE_UserProfiles().GetModel(id);
            Assert.Equal(name, saved.UserProfilesName);
            Assert.Equal(2, saved.UserProfilesSex);
            Assert.Equal(new DateTime(1990, 1, 1), saved.UserProfilesBirthday);
            Assert.Matches("^[0-9]{10}$", saved.UserProfilesNum);
            // The stored image must equal the file byte for byte.
            Assert.Equal(File.ReadAllBytes(photo), saved.UserProfilesIMG);
            // The filter is built as text from the person's GUID; a GUID contains no quotes.
            DataTable careers = new BLL_PE_UserProfiles_Career().GetList(0, "[UserProfilesGuid] = '" + saved.UserProfilesGUID + "'", "ID").Tables[0];
            Assert.Equal("示例单位", careers.Rows.Cast<DataRow>().Single()["CareerUnit"]);
        }

        [Fact]
        public void DriverExam_SavesTheDriversDeclaration()
        {
            var person = NewPerson();
            Guid checkUpGuid = Guid.Empty;

            Sta(() =>
            {
                var form = OpenFor(person.UserProfilesName);
                Combo(form, "comboBox_体检类型").SelectedValue = "3";
                // The 代理信息 button must be visible once 体检类型 is "3".
                Assert.True(Find<Button>(form, "uI_BaseButton_代理信息").Visible);
                // The exam GUID already sits in the form before any save; the driver's declaration
                // is stored against it.
                checkUpGuid = new Guid(Find<TextBox>(form, "uI_ExtendTextBox_CheckUpGuid").Text);
                // The main form is never confirmed here: the declaration row is written by the
                // driver dialog alone.
                WhenShown<Form_检前登记_体检登记_驾驶员填报事项_Add>(driver =>
                {
                    // The dialog is pre-filled with the person's address.
                    Assert.Equal(person.UserProfilesAddress, Find<TextBox>(driver, "uI_ExtendTextBox_邮寄地址").Text);
                    Combo(driver, "comboBox_准驾车型代号").SelectedIndex = 2;
                    Click(driver, "uI_BaseButton_确定");
                }, () => Click(form, "uI_BaseButton_代理信息"));
            });

            DataRow info = Rows("Select [TruckModel],[MailingAddress],[ContactNumber],[ApplyMode] From [PE_CheckUp_DriverInfo] Where [CheckUpGuid] = @G", checkUpGuid).Single();
            // Index 2 of 准驾车型代号 is stored as a dictionary ID whose name is "A2".
            Assert.Equal("A2", new BLL_PE_Dict_Extend().GetDictName((int)info["TruckModel"]));
            Assert.Equal(person.UserProfilesTel, info["ContactNumber"]);
            Assert.Equal(0, info["ApplyMode"]);
        }

        [Fact]
        public void FixedPricePackage_ChargesThePackagePriceNotTheItemSum()
        {
            var person = NewPerson();
            Guid a = NewPriceItem(30m, 0, 0), b = NewPriceItem(40m, 0, 0);
            // Package with money mode 0 and price 100, while its items sum to 30 + 40 = 70; the
            // exam must charge 100.
            int combo = NewCombo(0, 100m, a, b);

            Sta(() =>
            {
                var form = OpenFor(person.UserProfilesName);
                Combo(form, "comboBox_体检方式").SelectedIndex = 1;
                PickPackage(form, combo);
                // Picking a fixed-price package disables the item tree, so no item can be added to
                // it.
                Assert.False(Find<TreeView>(form, "treeView_收费项目").Enabled);
                Click(form, "uI_BaseButton_确定");
            });

            DataRow exam = ExamOf(person.UserProfilesGUID);
            Assert.Equal(100m, exam["CheckUpMoney"]);
            Assert.Equal(4, exam["ChekUpMold"]);
            Assert.Equal(2, Rows("Select [ID] From [PE_CheckUp_PriceItem] Where [CheckUpGuid] = @G", (Guid)exam["CheckUpGuid"]).Length);
        }

        [Fact]
        public void ItemAddedToAPackage_KeepsThePackageItemsAndAddsItsPrice()
        {
            var person = NewPerson();
            Guid a = NewPriceItem(30m, 0, 0), b = NewPriceItem(40m, 0, 0), c = NewPriceItem(25m, 0, 0);
            // Money mode 1 with package price 0: the charge becomes the item sum, 30 + 40, plus
            // the added item c, 25, which gives 95.
            int combo = NewCombo(1, 0m, a, b);

            Sta(() =>
            {
                var form = OpenFor(person.UserProfilesName);
                Combo(form, "comboBox_体检方式").SelectedIndex = 1;
                PickPackage(form, combo);
                PickItems(form, c);
                Click(form, "uI_BaseButton_确定");
            });

            DataRow exam = ExamOf(person.UserProfilesGUID);
            Assert.Equal(95m, exam["CheckUpMoney"]);
            // The package items come first in their list order, then the extra item.
            Assert.Equal(new[] { a, b, c }, Rows("Select [PriceItemGuid] From [PE_CheckUp_PriceItem] Where [CheckUpGuid] = @G Order By [CheckUp_PriceItem_Num]", (Guid)exam["CheckUpGuid"]).Select(r => (Guid)r[0]));
        }

        [Fact]
        public void GroupExamOnAccount_ShowsTheSamplesUnpaid()
        {
            var person = NewPerson();
            Guid blood = NewPriceItem(20m, 1, 0);

            Sta(() =>
            {
                var form = OpenFor(person.UserProfilesName);
                Combo(form, "comboBox_体检方式").SelectedIndex = 2;
                // Choosing 体检方式 index 2 sets 结账方式 to "2" on its own.
                Assert.Equal("2", Combo(form, "comboBox_结账方式").SelectedValue);
                Find<TextBox>(form, "uI_ExtendTextBox_CheckUpTeamUnitCode").Text = "0001";
                Combo(form, "comboBox_体检类型").SelectedValue = "4";
                PickItems(form, blood);
                Click(form, "uI_BaseButton_确定");
            });

            DataRow exam = ExamOf(person.UserProfilesGUID);
            Assert.Equal(0, exam["CheckUpPay"]);
            DataRow sample = Rows("Select [SamplesNum],[Display] From [PE_CheckUP_TestSamples] Where [CheckUpGuid] = @G", (Guid)exam["CheckUpGuid"]).Single();
            // Display 1 on the sample row is what makes an unpaid on-account exam's sample show.
            Assert.Equal(1, Convert.ToInt32(sample["Display"]));
            // The sample number is the exam number without its first four digits: for example,
            // "12345678901" gives 5678901.
            Assert.Equal(int.Parse(exam["CheckUpNum"].ToString().Substring(4)), sample["SamplesNum"]);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void FreeExam_IsPaidAtNoCharge(bool standAlone)
        {
            // Both branches of qSysStandAlone must give the same free-exam result.
            Class_Function.qSysStandAlone = standAlone;
            Class_Function.qUserFreeJurisdiction = 1;
            var person = NewPerson();
            Guid blood = NewPriceItem(20m, 1, 0);

            Sta(() =>
            {
                var form = OpenFor(person.UserProfilesName);
                Combo(form, "comboBox_体检方式").SelectedIndex = 1;
                // Value "3" is offered only with the free right; see WithoutTheFreeRight below.
                Combo(form, "comboBox_结账方式").SelectedValue = "3";
                Combo(form, "comboBox_体检类型").SelectedValue = "4";
                PickItems(form, blood);
                Click(form, "uI_BaseButton_确定");
            });

            DataRow exam = ExamOf(person.UserProfilesGUID);
            Assert.Equal(3, exam["CheckUpTeamUnitBill"]);
            Assert.Equal(1, exam["CheckUpPay"]);
            // A free exam keeps its list price of 20 but has a real price of 0, and it counts as
            // paid.
            Assert.Equal(0m, exam["CheckUpMoney_RealPrice"]);
            Assert.Equal(20m, exam["CheckUpMoney"]);
            Assert.Equal(1, Convert.ToInt32(Rows("Select [Display] From [PE_CheckUP_TestSamples] Where [CheckUpGuid] = @G", (Guid)exam["CheckUpGuid"]).Single()[0]));
        }

        [Fact]
        public void SearchForSeveral_AfterOnePerson_SavesForNoneUntilOneIsChosen()
        {
            var first = NewPerson();
            string name = "李" + Stamp();
            // Two people share the prefix, so the search matches both and no single person is
            // chosen.
            TestData.NewPerson(p => p.UserProfilesName = name + "甲");
            TestData.NewPerson(p => p.UserProfilesName = name + "乙");
            Guid item = NewPriceItem(20m, 0, 0);

            Sta(() =>
            {
                var form = OpenFor(first.UserProfilesName);
                Find<TextBox>(form, "uI_ExtendTextBox_sKey").Text = name;
                Click(form, "uI_BaseButton_搜索");
                Assert.Equal(2, Find<DataGridView>(form, "dataGridView_检索人员信息").Rows.Count);
                Combo(form, "comboBox_体检方式").SelectedIndex = 1;
                Combo(form, "comboBox_体检类型").SelectedValue = "4";
                PickItems(form, item);
                // Confirming with no person selected gives exactly this message, and the form
                // stays open.
                Assert.Equal(new[] { "请选择相应的体检用户!" }, MessagesOf(() => Click(form, "uI_BaseButton_确定")));
                Assert.False(form.IsDisposed);
            });

            // The person found first must not receive the exam once the second search has replaced
            // the selection.
            Assert.Empty(Rows("Select [ID] From [PE_CheckUp] Where [UserProfilesGUID] = @G", first.UserProfilesGUID));
        }

        [Fact]
        public void WithoutTheFreeRight_FreeIsNotOffered()
        {
            var person = NewPerson();

            Sta(() =>
            {
                var form = OpenFor(person.UserProfilesName);
                Combo(form, "comboBox_体检方式").SelectedIndex = 2;
                var bills = ((IEnumerable<Class_ListItem>)Combo(form, "comboBox_结账方式").DataSource).Select(i => i.Text);
                // Without the right, the list holds only the prompt and two bill options.
                Assert.Equal(new[] { "请选择结账方式", "现结", "记账" }, bills);
            });
        }

        #region 数据
        private static Model_PE_UserProfiles NewPerson()
        {
            // The address and telephone are made unique with Stamp; the telephone is 7 + 4 = 11
            // characters.
            return TestData.NewPerson(p =>
            {
                p.UserProfilesMarriage = 0;
                p.UserProfilesAddress = "北京市示例路" + Stamp() + "号";
                p.UserProfilesTel = "1380000" + Stamp().Substring(0, 4);
            });
        }

        /// <summary>
        /// A price item of 内科 with a check-item list of checkItems GUIDs; type 1 (lab) takes a blood sample.
        /// </summary>
        private static Guid NewPriceItem(decimal price, int type, int checkItems)
        {
            return TestData.NewPriceItem(price, item =>
            {
                item.PriceItemType = type;
                // The blood specimen ID is looked up by dictionary type and name; a non-lab item
                // has none.
                item.PriceItemSpecimen = type == 1 ? DictID(15, "血液") : 0;
                // The check-item list is checkItems new random GUIDs joined by commas; their count
                // is how many check-item rows an exam gets for the item.
                item.PriceItem_CheckItemList = string.Join(",", Enumerable.Range(0, checkItems).Select(i => Guid.NewGuid()));
                item.PriceItemDocMode = 0;
            }).PriceItemGuid;
        }

        private static int NewCombo(int moneyMode, decimal money, params Guid[] items)
        {
            // ComboMedicalClass 4 places the package under tree node "4", the node PickPackage
            // opens; the returned ID is the key of the package's node.
            return new BLL_PE_Dict_Combo().Add(new Model_PE_Dict_Combo
            {
                ComboGuid = Guid.NewGuid(), ComboMedicalClass = 4, ComboType = 0, ComboName = "套餐" + Stamp(), ComboApplySex = 0, ComboApplyMarriage = 0,
                ComboMoneyMode = moneyMode, ComboMoney = money, ComboPriceItemList = string.Join(",", items), OrderNum = 0, Display = 1
            });
        }

        private static int DictID(int type, string name)
        {
            return (int)Helper_SQL.GetSingle("Select [ID] From [PE_Dict_Extend] Where [DictType] = @T And [DictName] = @N", new SqlParameter("@T", type), new SqlParameter("@N", name));
        }

        private static DataRow[] Rows(string sql, Guid g)
        {
            // Every query here takes a single GUID parameter named @G.
            return Helper_SQL.Query(sql, new SqlParameter("@G", g)).Tables[0].Rows.Cast<DataRow>().ToArray();
        }

        private static DataRow ExamOf(Guid person)
        {
            // Single fails the test if the person has no exam or more than one.
            return Rows("Select * From [PE_CheckUp] Where [UserProfilesGUID] = @G", person).Single();
        }
        #endregion

        #region 窗体操作
        /// <summary>
        /// A new registration with the person found by the search box.
        /// </summary>
        private static Form_检前登记_体检登记_Add OpenFor(string name)
        {
            var form = Open(new Form_检前登记_体检登记_Add(0));
            Find<TextBox>(form, "uI_ExtendTextBox_sKey").Text = name;
            Click(form, "uI_BaseButton_搜索");
            // The name label shows the person only when the search has selected them.
            Assert.Equal(name, Find<Label>(form, "label_姓名").Text);
            return form;
        }

        private static void PickItems(Form form, params Guid[] items)
        {
            foreach (Guid item in items)
            {
                // Item nodes are keyed by their GUID and searched at every depth; Single requires
                // exactly one match.
                DoubleClick(Find<TreeView>(form, "treeView_收费项目"), item.ToString());
            }
        }

        /// <summary>
        /// A package of 健康体检 (type 4), the node under that type's node.
        /// </summary>
        private static void PickPackage(Form form, int combo)
        {
            var tree = Find<TreeView>(form, "treeView_体检套餐");
            DoubleClick(tree, tree.Nodes["4"].Nodes[combo.ToString()]);
        }

        private static void DoubleClick(TreeView tree, string node)
        {
            DoubleClick(tree, tree.Nodes.Find(node, true).Single());
        }

        private static void DoubleClick(TreeView tree, TreeNode node)
        {
            // Raises the protected handler with Clicks set to 2, as a real double-click would.
            Raise(tree, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
        }

        private static ComboBox Combo(Control root, string name)
        {
            return Find<ComboBox>(root, name);
        }
        #endregion
    }
}
