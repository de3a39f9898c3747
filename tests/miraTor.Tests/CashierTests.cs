/*
 * Drives the cashier's forms of 财务收费 (exam payment, business charges, refunds, the price list,
 * daily settlement and group billing) and then checks what each action wrote to the database or
 * printed. Each test first builds its own rows through TestData, Insert or the NewExam helper
 * below. It then runs the user's steps inside Sta, catching a modal dialog with WhenShown and
 * collecting message boxes with MessagesOf. It asserts on control text and then reads the rows
 * back through the BLL classes or Helper_SQL. The constructor resets the session user to admin
 * before each test, because several assertions read that name back from the saved rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Class;
using miraTor.Helper;
using miraTor.UI;
using miraTor.财务收费Windows;
using Xunit;
using static miraTor.Tests.FormTestKit;
using static miraTor.Tests.TestData;

namespace miraTor.Tests
{
    /// <summary>
    /// 财务收费: the cashier's forms driven as a user would, on an STA thread under Xvfb.
    /// </summary>
    [Collection("db")]
    public class CashierTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so every test starts with admin as the session
        /// user; the saved toll, refund and settlement rows record this name.
        /// </summary>
        public CashierTests()
        {
            Class_Function.qUserName = "admin";
        }

        #region 体检收费
        [Fact]
        public void PayExam_MarksTheTickedItemsAndTheExamPaid()
        {
            // The exam is unpaid and holds two items of 120 and 35.50, so the dialog first shows
            // 155.50 due.
            var exam = NewExam(false, 120m, 35.50m);
            // The module page reads this session power; it names both the 体检收费 and the 体检退费
            // entries.
            Class_Function.qUserPower = "B@体检收费,体检退费";
            string due = null;
            Sta(() =>
            {
                // The module page's entry 体检收费 opens the list of exams; a double-click opens the cashier's dialog.
                var module = Open(new ChildWindows.Form_财务收费());
                var grid = ((ChildWindows.Form_记录列表)Entry(module, "体检收费")).dataGridView_ListInfo;
                // The list also holds other tests' exams, so the row is located by ID rather than
                // by position.
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["ID"].Value == exam.ID).Index;
                WhenShown<Form_财务收费_体检收费_Add>(dlg =>
                {
                    var items = Find<DataGridView>(dlg, "dataGridView_检查项目");
                    // Setting the cell value by code does not fire the grid's events, so the
                    // content-click event is raised by hand on the same row for the dialog to
                    // total the ticked items again.
                    items.Rows[1].Cells["是否收费"].Value = false;
                    Raise(items, "OnCellContentClick", new DataGridViewCellEventArgs(21, 1));
                    due = Find<Label>(dlg, "label_应收款").Text;
                    Click(dlg, "uI_BaseButton_确定");
                }, () => Raise(grid, "OnCellMouseDoubleClick", DoubleClickAt(row)));
                // The list row is refreshed in place after the dialog saves, without the page
                // being reopened.
                Assert.Equal(1, grid.Rows[row].Cells["是否缴费"].Value);
                module.Close();
            });

            // With the 35.50 item unticked, only the 120 item stays due.
            Assert.Equal("120.00", due);
            var paid = new BLL_PE_CheckUp().GetModel(exam.ID);
            Assert.Equal(1, paid.CheckUpPay);
            Assert.Equal(120m, paid.CheckUpMoney_RealPrice);
            Assert.Equal("admin", paid.ChekUpToll);
            // ItemsPaid orders the items by their number, so the first entry is the ticked 120
            // item and the second the unticked one.
            Assert.Equal(new[] { "1", "0" }, ItemsPaid(exam.CheckUpGuid));
        }

        [Fact]
        public void PayAndPrint_PrintsTheReceiptWithTheAmountInCapitals()
        {
            // The two items total 168 + 40.30 = 208.30, which the receipt writes as 贰佰零捌元叁角整.
            var exam = NewExam(false, 168m, 40.30m);

            // Printed runs the action and returns the text of the printout picked out by the
            // exam's name; the dialog is opened directly by exam ID, bypassing the module page.
            string text = Printed(exam.Name, () => Sta(() => Click(Open(new Form_财务收费_体检收费_Add(exam.ID)), "uI_BaseButton_确定并关闭")));

            Assert.Contains(exam.Name, text);
            Assert.Contains("贰佰零捌元叁角整", text);
        }
        #endregion

        #region 业务收费
        [Fact]
        public void BusinessCharge_SavesTheChargeWithItsTwoDetails()
        {
            // Each run stamps a fresh charge item name, so it cannot collide with rows left by
            // other runs; the new ID scopes all later queries.
            int chargeItem = Insert("Insert Into [PE_Dict_ChargeItem] ([ChargeItem],[ChargeItemName],[OrderNum],[Display]) Values (2,@Name,0,1)", "@Name", "体检卡" + Stamp());
            // Three details of 15, 10 and 50 are offered; the test later removes the 10 one again.
            foreach (var d in new[] { new { Name = "体检卡工本费", Money = 15m }, new { Name = "体检卡补办费", Money = 10m }, new { Name = "体检卡押金", Money = 50m } })
            {
                Insert("Insert Into [PE_Dict_ChargeItem_Detail] ([ChargeItemID],[DetailName],[DetailMoneySell],[OrderNum],[Display]) Values (@ID,@Name,@Money,0,1)",
                    "@ID", chargeItem, "@Name", d.Name, "@Money", d.Money);
            }

            Sta(() =>
            {
                var form = Open(new Form_财务收费_业务收费_Add(0));
                Find<ComboBox>(form, "comboBox_收费项目").SelectedValue = chargeItem.ToString();
                var details = Find<DataGridView>(form, "dataGridView_收费明细选择");
                // Each double-click in the selection grid adds that detail to the charge list, in
                // the order clicked.
                Raise(details, "OnCellMouseDoubleClick", DoubleClickAt(0));
                Raise(details, "OnCellMouseDoubleClick", DoubleClickAt(1));
                Raise(details, "OnCellMouseDoubleClick", DoubleClickAt(2));
                // A detail double-clicked in the list is deleted (the question answered OK).
                MessagesOf(() => Raise(Find<DataGridView>(form, "dataGridView_ListInfo"), "OnCellMouseDoubleClick", DoubleClickAt(1)));
                // Index 1 is the choice of 结算部门 under which the 选择单位 button fills the payer from a
                // chosen unit.
                Find<ComboBox>(form, "comboBox_结算部门").SelectedIndex = 1;
                WhenShown<杂项Windows.Form_选择团检单位>(pick =>
                {
                    // The unit picker is driven by its only TextBox and only Button, so any second
                    // control of either type would make Single throw.
                    All(pick).OfType<TextBox>().Single().Text = "示例单位";
                    All(pick).OfType<Button>().Single().PerformClick();
                }, () => Click(form, "uI_BaseButton_选择单位"));
                Assert.Equal("示例单位", Find<TextBox>(form, "uI_ExtendTextBox_缴费人或单位").Text);
                // After the 10 detail is deleted, the amount is 15 + 50 = 65.
                Assert.Equal(65m, Find<NumericUpDown>(form, "numericUpDown_收费金额").Value);
                Click(form, "uI_BaseButton_确定");
            });

            DataTable business = Helper_SQL.Query("Select [ID],[BusinessMoney],[BusinessContribute] From [PE_Finance_Business] Where [ChargeItemID] = @ID", new SqlParameter("@ID", chargeItem)).Tables[0];
            Assert.Single(business.Rows);
            Assert.Equal(65m, business.Rows[0]["BusinessMoney"]);
            DataTable details2 = new BLL_PE_Finance_Business_Detail().GetList(0, "ChargeItemDetailName,DetailMoney", "[BusinessID] = " + business.Rows[0]["ID"], "ID Asc").Tables[0];
            // Ordered by ID, the saved details are the two that remained, in the order they were
            // added.
            Assert.Equal(new[] { "体检卡工本费", "体检卡押金" }, details2.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void BusinessCharge_NewOnAClosedDay_IsSavedAndItsReceiptPrinted()
        {
            int chargeItem = Insert("Insert Into [PE_Dict_ChargeItem] ([ChargeItem],[ChargeItemName],[OrderNum],[Display]) Values (2,@Name,0,1)", "@Name", "复印" + Stamp());
            // A daily settlement row for today, under a new user, is in place before the charge is
            // made; the charge must still save and print.
            int daily = Insert("Insert Into [PE_Finance_Daily] ([DailyTime],[DailyUser],[DailyMoney]) Values (@Time,@User,0)", "@Time", DateTime.Now, "@User", NewUser());
            string payer = "缴费人" + Stamp();
            try
            {
                string text = Printed(payer, () => Sta(() =>
                {
                    var form = Open(new Form_财务收费_业务收费_Add(0));
                    Find<ComboBox>(form, "comboBox_收费项目").SelectedValue = chargeItem.ToString();
                    Find<NumericUpDown>(form, "numericUpDown_收费金额").Value = 5m;
                    Find<ComboBox>(form, "comboBox_结算部门").SelectedIndex = 1;
                    Find<TextBox>(form, "uI_ExtendTextBox_缴费人或单位").Text = payer;
                    // MessagesOf returns the message boxes raised by the click; an empty list
                    // means the save went through without a warning or error.
                    Assert.Empty(MessagesOf(() => Click(form, "uI_BaseButton_确定并关闭")));
                }));
                Assert.Contains(payer, text);
                // The payer name is stamped, so exactly one business row can match it.
                Assert.Equal(1, new BLL_PE_Finance_Business().GetRecordCount("[BusinessContribute] = '" + payer + "'"));
            }
            finally
            {
                // The settlement row is removed whether or not the assertions passed, so it does
                // not linger for later tests that share the database.
                Helper_SQL.ExecuteSql("Delete From [PE_Finance_Daily] Where [ID] = " + daily);
            }
        }
        #endregion

        #region 体检退费
        [Fact]
        public void Refund_UndoesThePaymentOfTheExamAndItsItems()
        {
            // The exam starts paid, with items of 80 and 20 both marked paid by admin.
            var exam = NewExam(true, 80m, 20m);
            Sta(() =>
            {
                var page = Open(new Form_财务收费_体检退费());
                // Typing the whole exam number opens the refund of the one exam found.
                WhenShown<Form_财务收费_体检退费_Add>(dlg =>
                {
                    // The refund dialog is driven by its only UI_ExtendTextBox, the reason, and by
                    // the button captioned 确定退费.
                    All(dlg).OfType<UI_ExtendTextBox>().Single().Text = "体检取消";
                    All(dlg).OfType<UI_BaseButton>().Single(b => b.Text == "确定退费").PerformClick();
                }, () => Find<TextBox>(page, "uI_ExtendTextBox_sKey").Text = exam.Num);
                // Once refunded, the exam no longer matches the search, so the list is empty.
                Assert.Equal(0, Find<DataGridView>(page, "dataGridView_ListInfo").Rows.Count);
                page.Close();
            });

            var refunded = new BLL_PE_CheckUp().GetModel(exam.ID);
            Assert.Equal(0, refunded.CheckUpPay);
            Assert.Equal("admin", refunded.ChekReturnTollUser);
            Assert.Equal("体检取消", refunded.CheckReturnTollInfo);
            Assert.NotNull(refunded.ChekReturnTollTime);
            // Both items lose their paid mark along with the exam.
            Assert.Equal(new[] { "0", "0" }, ItemsPaid(exam.CheckUpGuid));
        }
        #endregion

        #region 物价管理
        [Fact]
        public void PriceList_FindsAnItemByNameAndSavesItsNewPrice()
        {
            string name = "胸片" + Stamp();
            // Department 1 and display 1 make the item an enabled one, so the search can find it.
            int id = NewPriceItem(name, 1, 1);
            Sta(() =>
            {
                var page = Open(new Form_财务收费_物价管理());
                var grid = Find<DataGridView>(page, "dataGridView_ListInfo");
                Find<TextBox>(page, "uI_ExtendTextBox_sKey").Text = name;
                Click(page, "uI_BaseButton_搜索");
                Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                WhenShown<Form_财务收费_物价管理_Add>(dlg =>
                {
                    // The price is typed as text; the grid and the saved model then hold it as the
                    // decimal 66.50.
                    Find<TextBox>(dlg, "uI_ExtendTextBox_定价").Text = "66.50";
                    Click(dlg, "uI_BaseButton_确定");
                }, () => Raise(grid, "OnCellMouseDoubleClick", DoubleClickAt(0)));
                // Column 5 of the list holds the price, which is refreshed after the dialog
                // closes.
                Assert.Equal(66.50m, grid.Rows[0].Cells[5].Value);
                page.Close();
            });
            Assert.Equal(66.50m, new BLL_PE_Dict_PriceItem().GetModel(id).PriceItem_Pricing);
        }

        [Fact]
        public void PriceList_SearchAndDepartmentTreeLeaveDisabledItemsOut()
        {
            // A new department gives the tree a node whose items are only the two created here.
            int department = Insert("Insert Into [PE_Department] ([DepartmentCode],[DepartmentType],[DepartmentName],[OrderNum],[Display]) Values ('99',1,@Name,0,1)", "@Name", "放射科" + Stamp());
            string name = "CT" + Stamp();
            NewPriceItem(name, department, 1);
            // The disabled item's name contains the enabled one's, so a substring search would
            // match both; only display 1 may show.
            NewPriceItem(name + "停用", department, 0);
            Sta(() =>
            {
                var page = Open(new Form_财务收费_物价管理());
                var grid = Find<DataGridView>(page, "dataGridView_ListInfo");
                Find<TextBox>(page, "uI_ExtendTextBox_sKey").Text = name;
                Click(page, "uI_BaseButton_搜索");
                // Column 3 of the list holds the item name.
                Assert.Equal(new[] { name }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()));

                var tree = Find<TreeView>(page, "treeView");
                // Tree nodes are keyed by the department ID as a string.
                TreeNode node = tree.Nodes[department.ToString()];
                Raise(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
                Assert.Equal(new[] { name }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()));
                page.Close();
            });
        }
        #endregion

        #region 日报结算
        [Fact]
        public void DailySettlement_SettlesTheDayOnceAndRefusesASecondSettlement()
        {
            string user = NewUser();
            // A new user with one paid exam of 60 + 28 keeps the amount due independent of other
            // tests' payments.
            NewExam(true, 60m, 28m, user);
            List<string> messages = null;
            Sta(() =>
            {
                var form = Open(new Form_财务收费_日报结算_Add(0));
                Find<ComboBox>(form, "comboBox_上缴人").SelectedValue = user;
                // Choosing the payer fills the amount due from that user's unsettled payments: 60
                // + 28 = 88.00.
                Assert.Equal("88.00", Find<TextBox>(form, "uI_ExtendTextBox_应缴金额").Text);
                Find<TextBox>(form, "uI_ExtendTextBox_实缴金额").Text = "88.00";
                Click(form, "uI_BaseButton_确定");
                // A successful save closes and disposes the form.
                Assert.True(form.IsDisposed);

                var again = Open(new Form_财务收费_日报结算_Add(0));
                Find<ComboBox>(again, "comboBox_上缴人").SelectedValue = user;
                Find<TextBox>(again, "uI_ExtendTextBox_实缴金额").Text = "88.00";
                messages = MessagesOf(() => Click(again, "uI_BaseButton_确定"));
                again.Close();
            });

            // The second settlement of the same user and day yields exactly one message, which
            // begins 已经存在[.
            Assert.StartsWith("已经存在[", Assert.Single(messages));
            DataTable daily = new BLL_PE_Finance_Daily().GetList(0, "[DailyUser] = '" + user + "'", "ID Asc").Tables[0];
            Assert.Single(daily.Rows);
            Assert.Equal(88m, daily.Rows[0]["DailyMoney"]);
            // DailyNum counts the one exam settled.
            Assert.Equal(1, daily.Rows[0]["DailyNum"]);
        }

        [Fact]
        public void DailySettlement_RefusesAPaidInAmountThatIsNoMoney()
        {
            string user = NewUser();
            // A single paid item of 88 gives this new user 88 due.
            NewExam(true, 88m, user: user);
            List<string> messages = null;
            Sta(() =>
            {
                var form = Open(new Form_财务收费_日报结算_Add(0));
                Find<ComboBox>(form, "comboBox_上缴人").SelectedValue = user;
                var paidIn = Find<TextBox>(form, "uI_ExtendTextBox_实缴金额");
                // A thousands comma inside the number is refused as well as non-digit text.
                paidIn.Text = "8,8.00";
                messages = MessagesOf(() => Click(form, "uI_BaseButton_确定"));
                // Pasted text is not filtered as typed text is.
                paidIn.Text = "八十八元";
                messages.AddRange(MessagesOf(() => Click(form, "uI_BaseButton_确定")));
                form.Close();
            });

            Assert.Equal(new[] { "实缴金额输入错误!", "实缴金额输入错误!" }, messages);
            // Neither refused attempt leaves a settlement row.
            Assert.Equal(0, new BLL_PE_Finance_Daily().GetRecordCount("[DailyUser] = '" + user + "'"));
        }
        #endregion

        #region 团检计费
        [Fact]
        public void GroupBilling_ShowsTheExamsAndTheAmountsOfTheRecord()
        {
            var first = NewExam(true, 100m);
            var second = NewExam(true, 100m);
            // The record lists both exams' GUIDs comma-separated, receivable 200, received 180 and
            // discount 0.9.
            int id = Insert("Insert Into [PE_CheckUp_GroupCharge] ([TeamUnitCode],[CheckUpGuidList],[ReceivableMoney],[ReceivedMoney],[Discount],[DiscountContents],[TollCollector],[ChargeableTime]) Values ('0001',@List,200,180,0.9,@Why,'admin',@Time)",
                "@List", first.CheckUpGuid + "," + second.CheckUpGuid, "@Why", "团体优惠", "@Time", DateTime.Now);
            Sta(() =>
            {
                var form = Open(new Form_财务收费_团检计费_计费信息(id));
                var names = Find<DataGridView>(form, "dataGridView_ListInfo").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["姓名"].Value.ToString());
                // The grid order is not asserted, so both sides are sorted by name before
                // comparing.
                Assert.Equal(new[] { first.Name, second.Name }.OrderBy(n => n), names.OrderBy(n => n));
                Assert.Contains("已收人次：2人次", Find<Label>(form, "label_人次合计").Text);
                Assert.Equal("团体优惠", Find<TextBox>(form, "uI_ExtendTextBox_优惠原因").Text);
                Click(form, "uI_BaseButton_确定");
            });
        }
        #endregion

        #region 测试数据
        /// <summary>
        /// Holds only what the tests read back: the row ID, the GUID for item queries, the exam
        /// number and the person's name.
        /// </summary>
        private class Exam
        {
            public int ID;
            public Guid CheckUpGuid;
            public string Num, Name;
        }

        /// <summary>
        /// An exam of a new person with one price item per price, paid by the cashier or not.
        /// </summary>
        private static Exam NewExam(bool paid, decimal price1, decimal? price2 = null, string user = "admin")
        {
            var person = NewPerson(p => p.UserProfilesBirthday = new DateTime(1985, 6, 1));
            // One or two prices give one or two exam items; the exam total is their sum.
            decimal[] prices = price2 == null ? new[] { price1 } : new[] { price1, price2.Value };
            var exam = TestData.NewExam(person.UserProfilesGUID, e =>
            {
                e.CheckUpPay = paid ? 1 : 0;
                e.CheckUpMoney = prices.Sum();
                // An unpaid exam has no real price yet; a paid one has the full sum recorded
                // against the given user.
                e.CheckUpMoney_RealPrice = paid ? prices.Sum() : 0;
                e.ChekUpToll = paid ? user : null;
                e.ChekUpTollTime = paid ? DateTime.Now : (DateTime?)null;
            });
            for (int i = 0; i < prices.Length; i++)
            {
                // The local NewPriceItem(string, int, int) hides the statically imported one, so
                // the call is qualified. The dictionary entry is priced at 30, but the exam item
                // carries its own price from prices[i]. Items are numbered from 1 in the order of
                // the prices.
                NewExamItem(exam.CheckUpGuid, i + 1, TestData.NewPriceItem(30m).PriceItemGuid, prices[i], item =>
                {
                    item.PriceItem_UpPay = paid ? 1 : 0;
                    item.PriceItem_User = paid ? user : "";
                });
            }
            return new Exam { ID = exam.ID, CheckUpGuid = exam.CheckUpGuid, Num = exam.CheckUpNum, Name = person.UserProfilesName };
        }

        private static int NewPriceItem(string name, int department, int display)
        {
            // Returns the dictionary row ID; display 0 makes a disabled item for the search tests.
            return TestData.NewPriceItem(30m, i =>
            {
                i.PriceItemName = name;
                i.PriceItemDepartment = department;
                i.Display = display;
            }).ID;
        }

        private static string[] ItemsPaid(Guid checkUpGuid)
        {
            // Returns each item's PriceItem_UpPay as text, in item-number order, so {1, 0} means
            // only the first item is paid.
            return new BLL_PE_CheckUp_PriceItem().GetList(0, "[CheckUpGuid] = '" + checkUpGuid + "'", "[CheckUp_PriceItem_Num] Asc").Tables[0]
                .Rows.Cast<DataRow>().Select(r => r["PriceItem_UpPay"].ToString()).ToArray();
        }
        #endregion
    }
}
