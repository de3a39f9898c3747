/*
 * Drives the module forms the way a user would and then checks what they show and what the
 * business layer reads back from the database. Each test seeds rows through the TestData helpers,
 * opens a module form on an STA thread with Sta, and picks a page with Entry. WhenShown pairs a
 * handler for a form of the given type with the action (a Click or a raised event) that opens that
 * form. Values needed after Sta returns are copied into locals first. Names built with Stamp keep
 * one test's rows out of another test's searches and Single lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.ChildWindows;
using miraTor.Class;
using miraTor.主检工作Windows;
using miraTor.学生体检Windows;
using miraTor.数据字典Windows;
using miraTor.杂项Windows;
using Xunit;
using static miraTor.Tests.FormTestKit;
using static miraTor.Tests.TestData;

namespace miraTor.Tests
{
    /// <summary>
    /// 主检工作, 学生体检, 打印中心, 个人中心 and 数据字典: their module pages and forms, driven as a user
    /// would on an STA thread under Xvfb.
    /// </summary>
    [Collection("db")]
    public class ModulesTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the static user and power are reset before
        /// every test, including after Settlements changes qUserName. The power string lists, per
        /// module letter, the pages these tests open.
        /// </summary>
        public ModulesTests()
        {
            Class_Function.qUserName = "admin";
            Class_Function.qUserPower = "D@主检结果,禁忌证处理|E@体检信息|F@职业体检表,特种体检表,驾驶体检表,从业体检表,健康体检证|H@报账信息|I@体检套餐,物价项目";
        }

        #region 学生体检
        /// <summary>
        /// The school is picked in the Form_选择学校 dialog, which a double click on the school box
        /// opens. 确定并添加 saves and opens a fresh add form, which must keep school, grade and class
        /// but clear the name.
        /// </summary>
        [Fact]
        public void StudentExam_IsSavedAndTheNextEntryKeepsSchoolGradeAndClass()
        {
            string name = "学生" + Stamp();
            // These are filled in by the nested handler and compared only after Sta returns.
            string school = "", grade = "", klass = "";

            Sta(() =>
            {
                var page = Entry(Open(new Form_学生体检()), "体检信息");
                WhenShown<Form_学生体检_体检信息_Add>(form =>
                {
                    WhenShown<Form_选择学校>(pick =>
                    {
                        // The pick dialog has exactly one TextBox and one Button; Single throws if
                        // that changes.
                        pick.Controls.OfType<TextBox>().Single().Text = "示例小学";
                        pick.Controls.OfType<Button>().Single().PerformClick();
                    }, () => Raise(Find<TextBox>(form, "uI_ExtendTextBox_学校名称"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                    Find<TextBox>(form, "uI_ExtendTextBox_姓名").Text = name;
                    Find<DateTimePicker>(form, "dateTimePicker_出生日期").Value = new DateTime(2010, 5, 6);
                    Find<DateTimePicker>(form, "dateTimePicker_出生日期").Checked = true;
                    Find<ComboBox>(form, "comboBox_性别").SelectedValue = "2";
                    Find<ComboBox>(form, "comboBox_年级").SelectedValue = "三年级";
                    Find<TextBox>(form, "uI_ExtendTextBox_班级").Text = "2班";
                    Find<TextBox>(form, "uI_ExtendTextBox_学号").Text = "S" + Stamp();
                    Find<DateTimePicker>(form, "dateTimePicker_入学日期").Checked = true;
                    // Every measurement box gets a value first, and then height is overwritten
                    // with 132.5 so the decimal check further down has its own number.
                    foreach (string box in new[] { "身高", "体重", "血压收缩压", "血压舒张压", "左眼视力", "右眼视力", "谷丙转氨酶", "胆红素" })
                    {
                        Find<TextBox>(form, "uI_ExtendTextBox_" + box).Text = "1.5";
                    }
                    Find<TextBox>(form, "uI_ExtendTextBox_身高").Text = "132.5";
                    Find<DateTimePicker>(form, "dateTimePicker_检查时间").Checked = true;
                    Find<ComboBox>(form, "comboBox_主检医师").SelectedValue = "系统管理员";
                    // This second handler of the same form type receives the form that 确定并添加
                    // opens, not the one being filled in.
                    WhenShown<Form_学生体检_体检信息_Add>(next =>
                    {
                        school = Find<TextBox>(next, "uI_ExtendTextBox_学校名称").Text;
                        grade = Find<ComboBox>(next, "comboBox_年级").Text;
                        klass = Find<TextBox>(next, "uI_ExtendTextBox_班级").Text;
                        Assert.Equal("", Find<TextBox>(next, "uI_ExtendTextBox_姓名").Text);
                        next.Close();
                    }, () => Click(form, "uI_BaseButton_确定并添加"));
                }, () => Click(page, "uI_BaseButton_添加"));
                Assert.Contains(name, Column(Find<DataGridView>(page, "dataGridView_ListInfo"), "姓名"));
            });

            Assert.Equal(new[] { "示例小学", "三年级", "2班" }, new[] { school, grade, klass });
            // The name is unique, so Single fails when the save wrote no row or wrote it twice.
            DataTable saved = new BLL_PE_StudentsCheckUp().GetList(0, "[s姓名] = '" + name + "'", "ID").Tables[0];
            var student = new BLL_PE_StudentsCheckUp().GetModel((int)saved.Rows.Cast<DataRow>().Single()["ID"]);
            // The school chosen by name is stored by its code, which is expected to be 0001.
            Assert.Equal("0001", student.s学校编码);
            Assert.Equal(new DateTime(2010, 5, 6), student.s出生日期);
            Assert.Equal(2, student.s性别);
            // 民族 is never touched in the form, so 汉族 is what the form saves when left alone.
            Assert.Equal("汉族", student.s民族);
            Assert.Equal(132.5m, student.s身高);
            Assert.Equal("系统管理员", student.s主检医师);
            // 录入人 comes from the qUserName set in the constructor.
            Assert.Equal("admin", student.s录入人);
        }
        #endregion

        #region 数据字典
        [Fact]
        public void Package_WithTwoItems_IsSavedAndReopensWithThemTicked()
        {
            string name = "套餐" + Stamp();
            // The two items cost 20 each, yet 120 is typed and 120 is stored, so the package money
            // follows the text box and not the sum of 40.
            Guid a = NewPriceItem(20m).PriceItemGuid, b = NewPriceItem(20m).PriceItemGuid;

            Sta(() =>
            {
                var page = Entry(Open(new Form_数据字典()), "体检套餐");
                WhenShown<Form_数据字典_体检套餐_Add>(form =>
                {
                    Find<ComboBox>(form, "comboBox_套餐分类").SelectedValue = "4";
                    Find<TextBox>(form, "uI_ExtendTextBox_套餐名称").Text = name;
                    Find<TextBox>(form, "uI_ExtendTextBox_套餐价格").Text = "120";
                    // Tick needs the grid's column 2 to hold the price item Guid.
                    Tick(Find<DataGridView>(form, "dataGridView_ListInfo"), a, b);
                    Click(form, "uI_BaseButton_确定");
                }, () => Click(page, "uI_BaseButton_添加"));

                var grid = Find<DataGridView>(page, "dataGridView_ListInfo");
                // The new package's row index is found by name, so the double click below edits
                // this package and no other.
                int row = Column(grid, "套餐名称").IndexOf(name);
                Assert.Equal(120m, Combo(name)["ComboMoney"]);
                WhenShown<Form_数据字典_体检套餐_Add>(form =>
                {
                    // Sorting both sides makes the check independent of row order.
                    Assert.Equal(new[] { a, b }.OrderBy(g => g), Ticked(Find<DataGridView>(form, "dataGridView_ListInfo")).OrderBy(g => g));
                    // A cleared price is saved as 0, as a cleared sort weight is.
                    Find<TextBox>(form, "uI_ExtendTextBox_套餐价格").Text = "";
                    Click(form, "uI_BaseButton_确定");
                }, () => Raise(grid, "OnCellMouseDoubleClick", DoubleClickAt(row)));
            });

            // The row is read again after the edit, so it shows the cleared price as 0.
            DataRow combo = Combo(name);
            // The ticked items are stored as one comma-separated list of Guids.
            Assert.Equal(new[] { a, b }.OrderBy(g => g), combo["ComboPriceItemList"].ToString().Split(',').Select(s => new Guid(s)).OrderBy(g => g));
            Assert.Equal(0m, combo["ComboMoney"]);
            // The SelectedValue "4" is stored as the integer 4.
            Assert.Equal(4, combo["ComboMedicalClass"]);
        }

        [Fact]
        public void PriceItem_IsSavedWithTheTickedCheckItemsOfItsDepartment()
        {
            string name = "物价" + Stamp();
            // All three items are in department 1, so all three are listed, but only a and b get
            // ticked.
            Guid a = NewCheckItem(1), b = NewCheckItem(1), unpicked = NewCheckItem(1);

            Sta(() =>
            {
                var page = Entry(Open(new Form_数据字典()), "物价项目");
                WhenShown<Form_数据字典_物价项目_Add>(form =>
                {
                    Find<TextBox>(form, "uI_ExtendTextBox_物价名称").Text = name;
                    Find<ComboBox>(form, "comboBox_所属科室").SelectedValue = "1";
                    Find<ComboBox>(form, "comboBox_报表模式").SelectedIndex = 1;
                    Find<TextBox>(form, "uI_ExtendTextBox_定价").Text = "35.5";
                    var grid = Find<DataGridView>(form, "dataGridView_ListInfo");
                    // The grid lists the department's items, so the item that stays unticked must
                    // still appear here.
                    Assert.Contains(unpicked, Column(grid, "CheckItemGuid").Cast<Guid>());
                    Tick(grid, a, b);
                    Click(form, "uI_BaseButton_确定");
                }, () => Click(page, "uI_BaseButton_添加"));
                Assert.Contains(name, Column(Find<DataGridView>(page, "dataGridView_ListInfo"), "物价名称"));
            });

            DataRow item = new BLL_PE_Dict_PriceItem().GetList(0, "[PriceItemName] = '" + name + "'", "ID").Tables[0].Rows.Cast<DataRow>().Single();
            // Only the ticked pair is stored; the unpicked item of the same department is left
            // out.
            Assert.Equal(new[] { a, b }.OrderBy(g => g), item["PriceItem_CheckItemList"].ToString().Split(',').Select(s => new Guid(s)).OrderBy(g => g));
            Assert.Equal(35.5m, item["PriceItem_Pricing"]);
            Assert.Equal(1, item["PriceItemDepartment"]);
        }
        #endregion

        #region 个人中心
        [Fact]
        public void Settlements_ShowTheTotalsOfThePeriod()
        {
            // A fresh user means only the rows seeded below can add to the totals.
            string user = NewUser();
            // The row from two days back must fall inside the period shown and the row from 45
            // days back outside it.
            DateTime inside = DateTime.Today.AddDays(-2), outside = DateTime.Today.AddDays(-45);
            foreach (var d in new[] { new { Time = inside, Money = 100m }, new { Time = outside, Money = 999m } })
            {
                Insert("Insert Into [PE_Finance_Daily] ([DailyTime],[DailyChargeItem],[DailyUser],[DailyNum],[DailyMoney],[DailyContents],[DailyTollUser],[DailyTollTime]) Values (@T,1,@U,2,@M,'','admin',@T)",
                    "@T", d.Time, "@U", user, "@M", d.Money);
            }
            NewExam(1, 1, true, "", toll: user, tollTime: inside.AddHours(10), paid: 150m);
            NewExam(1, 1, true, "", toll: user, tollTime: outside, paid: 70m);
            // Two business rows of the same day, one with BusinessReturn 0 and one with 1.
            foreach (var b in new[] { new { Return = 0, Money = 30m }, new { Return = 1, Money = 50m } })
            {
                Insert("Insert Into [PE_Finance_Business] ([ChargeItemID],[BusinessNum],[BusinessMoney],[BusinessSection],[BusinessContribute],[BusinessReturn],[BusinessUser],[BusinessTime]) Values (1,1,@M,1,'',@R,@U,@T)",
                    "@M", b.Money, "@R", b.Return, "@U", user, "@T", inside.AddHours(11));
            }
            // The page reads the current user's settlements; the constructor sets admin again for
            // the next test.
            Class_Function.qUserName = user;

            Sta(() =>
            {
                var page = Entry(Open(new Form_个人中心()), "报账信息");
                // 应缴 180 = the inside exam's 150 + the 30 of the business row with BusinessReturn
                // 0; the returned 50 and every outside row add nothing. 实缴 100 is the inside daily
                // row, so 欠缴 = 180 − 100 = 80.
                Assert.EndsWith("应缴：180.00，实缴：100.00，欠缴：80.00。", Find<Label>(page, "label_合计").Text);
                var grid = Find<DataGridView>(page, "dataGridView_ListInfo");
                // The grid holds a single row, with the same 180.00.
                Assert.Equal(new object[] { "180.00" }, Column(grid, "应缴金额"));
            });
        }
        #endregion

        #region 打印中心
        [Fact]
        public void HealthCertificate_IsPrintedAsAPdfWithThePersonsName()
        {
            var exam = NewExam(2, 1, true, "");

            // Printed waits up to 30 s for a new PDF whose text holds the name, and then returns
            // whatever text it has, so a timeout fails at the Contains check.
            string text = Printed(exam.Name, () => Sta(() =>
            {
                var page = Entry(Open(new Form_打印中心()), "健康体检证");
                Search(page, "姓名", exam.Name);
                // The double click must raise exactly one message, the print confirmation.
                var messages = MessagesOf(() => Raise(Find<DataGridView>(page, "dataGridView_ListInfo"), "OnCellMouseDoubleClick", DoubleClickAt(0)));
                Assert.Equal(new[] { "您确定要打印健康体检证吗?" }, messages);
            }));

            Assert.Contains(exam.Name, text);
        }

        [Fact]
        public void PrintCentre_FindsAFinishedExamByTheIDCardNumberItShows()
        {
            var exam = NewExam(1, 1, true, "");
            // Both exams are finished (state 2), but this one has no chief doctor.
            var withoutChief = NewExam(1, 1, false, "");

            Sta(() =>
            {
                var page = Entry(Open(new Form_打印中心()), "职业体检表");
                Search(page, "身份证号", exam.IDCard);
                var grid = Find<DataGridView>(page, "dataGridView_ListInfo");
                Assert.Equal(new object[] { exam.Name }, Column(grid, "姓名"));
                // The row shows the ID card number as it was stored.
                Assert.Equal(new object[] { exam.IDCard }, Column(grid, "身份证"));
                Search(page, "身份证号", withoutChief.IDCard);
                // An exam without a chief doctor is not found even by its own ID card number.
                Assert.Empty(Column(grid, "姓名"));
            });
        }
        #endregion

        #region 主检工作
        [Fact]
        public void ChiefResults_DoubleClickListsThePersonsEarlierExams()
        {
            var first = NewExam(1, 1, true, "");
            // A second exam of the same person, with ChekUpOE 2 where the first has 1.
            var second = NewExam(2, 2, true, "", first.Person);

            Sta(() =>
            {
                var page = Entry(Open(new Form_主检工作()), "主检结果");
                var grid = Find<DataGridView>(page, "dataGridView_ListInfo");
                WhenShown<Form_主检工作_主检结果_历次已检信息>(form =>
                {
                    var list = Find<DataGridView>(form, "dataGridView_ListInfo");
                    // The later exam is listed before the earlier one.
                    Assert.Equal(new object[] { second.Num, first.Num }, Column(list, "CheckUpNum"));
                    // Cell 6 shows ChekUpOE 2 as 不正常 and 1 as 正常.
                    Assert.Equal(new object[] { "不正常", "正常" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[6].Value));
                    form.Close();
                }, () => Raise(grid, "OnCellMouseDoubleClick", DoubleClickAt(Column(grid, "体检号").IndexOf(first.Num))));
            });
        }

        [Fact]
        public void Contraindications_ListsOnlyExamsWithOne_AndOffersTheDemoMessage()
        {
            string family = "禁" + Stamp();
            var with = NewExam(1, 1, true, "高血压", name: family + "甲");
            // This exam's contraindication is "无", and it must not be listed.
            NewExam(1, 1, true, "无", name: family + "乙");

            Sta(() =>
            {
                var page = Entry(Open(new Form_主检工作()), "禁忌证处理");
                Search(page, "姓名", family);
                var grid = Find<DataGridView>(page, "dataGridView_ListInfo");
                Assert.Equal(new object[] { with.Name }, Column(grid, "姓名"));
                var messages = MessagesOf(() => Raise(grid, "OnCellMouseDoubleClick", DoubleClickAt(0)));
                // The double click only shows the demo message and produces no output.
                Assert.StartsWith("演示版本暂不提供“禁忌证处理”输出功能", messages.Single());
            });
        }
        #endregion

        #region 测试数据
        /// <summary>
        /// What NewExam hands back: exam number, name, ID card and person Guid.
        /// </summary>
        private class Exam
        {
            public string Num, Name, IDCard;
            public Guid Person;
        }

        /// <summary>
        /// A finished exam (state 2) of a new person, or of person when given.
        /// </summary>
        private static Exam NewExam(int mold, int oe, bool chief, string contraindication, Guid? person = null,
            string name = null, string toll = null, DateTime? tollTime = null, decimal paid = 0m)
        {
            // The ID card is 14 fixed digits plus 1000 + Next() % 9000, so it always has four more
            // digits; for example, Next() = 5 gives …1005.
            var exam = new Exam { Name = name ?? "赵" + Stamp(), IDCard = "11010119800101" + (1000 + Next() % 9000) };
            // When a person is given, the exam is added to that existing profile and no new
            // profile is written.
            exam.Person = person ?? NewPerson(p =>
            {
                p.UserProfilesName = exam.Name;
                p.UserProfilesBirthday = new DateTime(1980, 1, 1);
                p.UserProfilesIDCardNum = exam.IDCard;
                p.UserProfilesCardID = "K" + Stamp();
            }).UserProfilesGUID;
            // This call is qualified because the local NewExam hides TestData.NewExam.
            exam.Num = TestData.NewExam(exam.Person, e =>
            {
                e.ChekUpMold = mold;
                e.CheckUpState = 2;
                // The exam counts as paid only when a toll user is given.
                e.CheckUpPay = toll == null ? 0 : 1;
                e.CheckUpMoney = paid;
                e.CheckUpMoney_RealPrice = paid;
                e.ChekUpToll = toll;
                e.ChekUpTollTime = tollTime;
                // An empty chief doctor keeps the exam out of the print centre's list.
                e.ChekUpMainDoctor = chief ? "系统管理员" : "";
                e.ChekUpMainTime = DateTime.Now;
                e.ChekUpContraindication = contraindication;
                e.ChekUpDisease = "";
                e.ChekUpOE = oe;
            }).CheckUpNum;
            return exam;
        }

        /// <summary>
        /// Single fails if the name matches no package or several.
        /// </summary>
        private static DataRow Combo(string name)
        {
            return new BLL_PE_Dict_Combo().GetList(0, "[ComboName] = '" + name + "'", "ID").Tables[0].Rows.Cast<DataRow>().Single();
        }

        /// <summary>
        /// Adds a shown check item (Display 1) of the department under a unique name and gives back
        /// its Guid.
        /// </summary>
        private static Guid NewCheckItem(int department)
        {
            Guid guid = Guid.NewGuid();
            Insert("Insert Into [PE_Dict_CheckItem] ([CheckItemGuid],[CheckItemType],[CheckItemName],[CheckItemDepartment],[OrderNum],[Display]) Values (@G,0,@N,@D,0,1)",
                "@G", guid, "@N", "检查" + Stamp(), "@D", department);
            return guid;
        }
        #endregion

        #region 窗体操作
        private static void Search(Form page, string type, string key)
        {
            // The search type is chosen by item text, so type must be one of the combo's items.
            Find<ComboBox>(page, "comboBox_sType").SelectedItem = type;
            Find<TextBox>(page, "uI_ExtendTextBox_sKey").Text = key;
            Click(page, "uI_BaseButton_搜索");
        }

        private static List<object> Column(DataGridView grid, string column)
        {
            // The values come back in the grid's row order, as a list, so callers can use IndexOf.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToList();
        }

        private static void Tick(DataGridView grid, params Guid[] rows)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Column 0 is the check cell and column 2 the Guid; rows not named keep their
                // current value.
                if (rows.Contains((Guid)row.Cells[2].Value)) row.Cells[0].Value = true;
            }
        }

        private static IEnumerable<Guid> Ticked(DataGridView grid)
        {
            // A row counts only when its check cell's FormattedValue equals true.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => true.Equals(r.Cells[0].FormattedValue)).Select(r => (Guid)r.Cells[2].Value);
        }
        #endregion
    }
}
