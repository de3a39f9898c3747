using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Class;
using miraTor.Helper;
using miraTor.Model;
using miraTor.UI;
using miraTor.财务收费Windows;
using Xunit;

namespace miraTor.Tests
{
    /// <summary>
    /// 财务收费: the cashier's forms driven as a user would, on an STA thread under Xvfb.
    /// </summary>
    [Collection("db")]
    public class CashierTests
    {
        public CashierTests()
        {
            Class_Function.qUserName = "admin";
        }

        #region 体检收费
        [Fact]
        public void PayExam_MarksTheTickedItemsAndTheExamPaid()
        {
            var exam = NewExam(false, 120m, 35.50m);
            Class_Function.qUserPower = "B@体检收费,体检退费";
            string due = null;
            Sta(() =>
            {
                // The module page opens its first entry, the list of exams; a double-click opens the cashier's dialog.
                var module = Open(new ChildWindows.Form_财务收费());
                var grid = ((ChildWindows.Form_记录列表)module.Cwin_Page).dataGridView_ListInfo;
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["ID"].Value == exam.ID).Index;
                using (new Dialogs().On<Form_财务收费_体检收费_Add>(dlg =>
                {
                    var items = Find<DataGridView>(dlg, "dataGridView_检查项目");
                    items.Rows[1].Cells["是否收费"].Value = false;
                    Raise(items, "OnCellContentClick", new DataGridViewCellEventArgs(21, 1));
                    due = Find<Label>(dlg, "label_应收款").Text;
                    Click(dlg, "uI_BaseButton_确定");
                }))
                {
                    Raise(grid, "OnCellMouseDoubleClick", DoubleClickAt(row));
                }
                Assert.Equal(1, grid.Rows[row].Cells["是否缴费"].Value);
                module.Close();
            });

            Assert.Equal("120.00", due);
            var paid = new BLL_PE_CheckUp().GetModel(exam.ID);
            Assert.Equal(1, paid.CheckUpPay);
            Assert.Equal(120m, paid.CheckUpMoney_RealPrice);
            Assert.Equal("admin", paid.ChekUpToll);
            Assert.Equal(new[] { "1", "0" }, ItemsPaid(exam.CheckUpGuid));
        }

        [Fact]
        public void PayAndPrint_PrintsTheReceiptWithTheAmountInCapitals()
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
            Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(root, "start-printer.sh") + "\"") { UseShellExecute = false }).WaitForExit();
            string pdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(pdfDir);
            string[] before = Directory.GetFiles(pdfDir, "*.pdf");
            var exam = NewExam(false, 168m, 40.30m);

            Sta(() => Click(Open(new Form_财务收费_体检收费_Add(exam.ID)), "uI_BaseButton_确定并关闭"));

            string text = "";
            for (int i = 0; i < 60 && !text.Contains(exam.Name); i++)
            {
                Thread.Sleep(500);
                text = string.Join("\n", Directory.GetFiles(pdfDir, "*.pdf").Except(before).Select(PdfToText));
            }
            Assert.Contains(exam.Name, text);
            Assert.Contains("贰佰零捌元叁角整", text);
        }
        #endregion

        #region 业务收费
        [Fact]
        public void BusinessCharge_SavesTheChargeWithItsTwoDetails()
        {
            int chargeItem = Insert("Insert Into [PE_Dict_ChargeItem] ([ChargeItem],[ChargeItemName],[OrderNum],[Display]) Values (2,@Name,0,1)", "@Name", "体检卡" + Stamp());
            foreach (var d in new[] { new { Name = "体检卡工本费", Money = 15m }, new { Name = "体检卡押金", Money = 50m } })
            {
                Insert("Insert Into [PE_Dict_ChargeItem_Detail] ([ChargeItemID],[DetailName],[DetailMoneySell],[OrderNum],[Display]) Values (@ID,@Name,@Money,0,1)",
                    "@ID", chargeItem, "@Name", d.Name, "@Money", d.Money);
            }

            Sta(() =>
            {
                var form = Open(new Form_财务收费_业务收费_Add(0));
                Find<ComboBox>(form, "comboBox_收费项目").SelectedValue = chargeItem.ToString();
                var details = Find<DataGridView>(form, "dataGridView_收费明细选择");
                Raise(details, "OnCellMouseDoubleClick", DoubleClickAt(0));
                Raise(details, "OnCellMouseDoubleClick", DoubleClickAt(1));
                Find<ComboBox>(form, "comboBox_结算部门").SelectedIndex = 1;
                using (new Dialogs().On<杂项Windows.Form_选择团检单位>(pick =>
                {
                    All(pick).OfType<TextBox>().Single().Text = "示例单位";
                    All(pick).OfType<Button>().Single().PerformClick();
                }))
                {
                    Click(form, "uI_BaseButton_选择单位");
                }
                Assert.Equal("示例单位", Find<TextBox>(form, "uI_ExtendTextBox_缴费人或单位").Text);
                Assert.Equal(65m, Find<NumericUpDown>(form, "numericUpDown_收费金额").Value);
                Click(form, "uI_BaseButton_确定");
            });

            DataTable business = Helper_SQL.Query("Select [ID],[BusinessMoney],[BusinessContribute] From [PE_Finance_Business] Where [ChargeItemID] = @ID", new SqlParameter("@ID", chargeItem)).Tables[0];
            Assert.Single(business.Rows);
            Assert.Equal(65m, business.Rows[0]["BusinessMoney"]);
            DataTable details2 = new BLL_PE_Finance_Business_Detail().GetList(0, "ChargeItemDetailName,DetailMoney", "[BusinessID] = " + business.Rows[0]["ID"], "ID Asc").Tables[0];
            Assert.Equal(new[] { "体检卡工本费", "体检卡押金" }, details2.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }
        #endregion

        #region 体检退费
        [Fact]
        public void Refund_UndoesThePaymentOfTheExamAndItsItems()
        {
            var exam = NewExam(true, 80m, 20m);
            Sta(() =>
            {
                var page = Open(new Form_财务收费_体检退费());
                using (new Dialogs().On<Form_财务收费_体检退费_Add>(dlg =>
                {
                    All(dlg).OfType<UI_ExtendTextBox>().Single().Text = "体检取消";
                    All(dlg).OfType<UI_BaseButton>().Single(b => b.Text == "确定退费").PerformClick();
                }))
                {
                    // Typing the whole exam number opens the refund of the one exam found.
                    Find<TextBox>(page, "uI_ExtendTextBox_sKey").Text = exam.Num;
                }
                Assert.Equal(0, Find<DataGridView>(page, "dataGridView_ListInfo").Rows.Count);
                page.Close();
            });

            var refunded = new BLL_PE_CheckUp().GetModel(exam.ID);
            Assert.Equal(0, refunded.CheckUpPay);
            Assert.Equal("admin", refunded.ChekReturnTollUser);
            Assert.Equal("体检取消", refunded.CheckReturnTollInfo);
            Assert.NotNull(refunded.ChekReturnTollTime);
            Assert.Equal(new[] { "0", "0" }, ItemsPaid(exam.CheckUpGuid));
        }
        #endregion

        #region 物价管理
        [Fact]
        public void PriceList_FindsAnItemByNameAndSavesItsNewPrice()
        {
            string name = "胸片" + Stamp();
            int id = NewPriceItem(name, 1, 1);
            Sta(() =>
            {
                var page = Open(new Form_财务收费_物价管理());
                var grid = Find<DataGridView>(page, "dataGridView_ListInfo");
                Find<TextBox>(page, "uI_ExtendTextBox_sKey").Text = name;
                Click(page, "uI_BaseButton_搜索");
                Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                using (new Dialogs().On<Form_财务收费_物价管理_Add>(dlg =>
                {
                    Find<TextBox>(dlg, "uI_ExtendTextBox_定价").Text = "66.50";
                    Click(dlg, "uI_BaseButton_确定");
                }))
                {
                    Raise(grid, "OnCellMouseDoubleClick", DoubleClickAt(0));
                }
                Assert.Equal(66.50m, grid.Rows[0].Cells[5].Value);
                page.Close();
            });
            Assert.Equal(66.50m, new BLL_PE_Dict_PriceItem().GetModel(id).PriceItem_Pricing);
        }

        [Fact]
        public void PriceList_SearchAndDepartmentTreeLeaveDisabledItemsOut()
        {
            int department = Insert("Insert Into [PE_Department] ([DepartmentCode],[DepartmentType],[DepartmentName],[OrderNum],[Display]) Values ('99',1,@Name,0,1)", "@Name", "放射科" + Stamp());
            string name = "CT" + Stamp();
            NewPriceItem(name, department, 1);
            NewPriceItem(name + "停用", department, 0);
            Sta(() =>
            {
                var page = Open(new Form_财务收费_物价管理());
                var grid = Find<DataGridView>(page, "dataGridView_ListInfo");
                Find<TextBox>(page, "uI_ExtendTextBox_sKey").Text = name;
                Click(page, "uI_BaseButton_搜索");
                Assert.Equal(new[] { name }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()));

                var tree = Find<TreeView>(page, "treeView");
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
            string user = NewCashier();
            NewExam(true, 60m, 28m, user);
            List<string> messages = null;
            Sta(() =>
            {
                var form = Open(new Form_财务收费_日报结算_Add(0));
                Find<ComboBox>(form, "comboBox_上缴人").SelectedValue = user;
                Assert.Equal("88.00", Find<TextBox>(form, "uI_ExtendTextBox_应缴金额").Text);
                Find<TextBox>(form, "uI_ExtendTextBox_实缴金额").Text = "88.00";
                Click(form, "uI_BaseButton_确定");
                Assert.True(form.IsDisposed);

                var again = Open(new Form_财务收费_日报结算_Add(0));
                Find<ComboBox>(again, "comboBox_上缴人").SelectedValue = user;
                Find<TextBox>(again, "uI_ExtendTextBox_实缴金额").Text = "88.00";
                using (var dialogs = new Dialogs())
                {
                    Click(again, "uI_BaseButton_确定");
                    messages = dialogs.Messages;
                }
                again.Close();
            });

            Assert.StartsWith("已经存在[", Assert.Single(messages));
            DataTable daily = new BLL_PE_Finance_Daily().GetList(0, "[DailyUser] = '" + user + "'", "ID Asc").Tables[0];
            Assert.Single(daily.Rows);
            Assert.Equal(88m, daily.Rows[0]["DailyMoney"]);
            Assert.Equal(1, daily.Rows[0]["DailyNum"]);
        }

        [Fact]
        public void DailySettlement_RefusesAPaidInAmountThatIsNoMoney()
        {
            string user = NewCashier();
            NewExam(true, 88m, user: user);
            List<string> messages = null;
            Sta(() =>
            {
                var form = Open(new Form_财务收费_日报结算_Add(0));
                Find<ComboBox>(form, "comboBox_上缴人").SelectedValue = user;
                Find<TextBox>(form, "uI_ExtendTextBox_实缴金额").Text = "8,8.00";
                using (var dialogs = new Dialogs())
                {
                    Click(form, "uI_BaseButton_确定");
                    messages = dialogs.Messages;
                }
                form.Close();
            });

            Assert.Equal(new[] { "实缴金额输入错误!" }, messages);
            Assert.Equal(0, new BLL_PE_Finance_Daily().GetRecordCount("[DailyUser] = '" + user + "'"));
        }
        #endregion

        #region 团检计费
        [Fact]
        public void GroupBilling_ShowsTheExamsAndTheAmountsOfTheRecord()
        {
            var first = NewExam(true, 100m);
            var second = NewExam(true, 100m);
            int id = Insert("Insert Into [PE_CheckUp_GroupCharge] ([TeamUnitCode],[CheckUpGuidList],[ReceivableMoney],[ReceivedMoney],[Discount],[DiscountContents],[TollCollector],[ChargeableTime]) Values ('0001',@List,200,180,0.9,@Why,'admin',@Time)",
                "@List", first.CheckUpGuid + "," + second.CheckUpGuid, "@Why", "团体优惠", "@Time", DateTime.Now);
            Sta(() =>
            {
                var form = Open(new Form_财务收费_团检计费_计费信息(id));
                var names = Find<DataGridView>(form, "dataGridView_ListInfo").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["姓名"].Value.ToString());
                Assert.Equal(new[] { first.Name, second.Name }.OrderBy(n => n), names.OrderBy(n => n));
                Assert.Contains("已收人次：2人次", Find<Label>(form, "label_人次合计").Text);
                Assert.Equal("团体优惠", Find<TextBox>(form, "uI_ExtendTextBox_优惠原因").Text);
                Click(form, "uI_BaseButton_确定");
            });
        }
        #endregion

        #region 测试数据
        private class Exam
        {
            public int ID;
            public Guid CheckUpGuid;
            public string Num, Name;
        }

        private static int serial;

        private static string Stamp()
        {
            return DateTime.Now.ToString("HHmmss") + Interlocked.Increment(ref serial);
        }

        /// <summary>
        /// An exam of a new person with one price item per price, paid by the cashier or not.
        /// </summary>
        private static Exam NewExam(bool paid, decimal price1, decimal? price2 = null, string user = "admin")
        {
            var exam = new Exam { CheckUpGuid = Guid.NewGuid(), Name = "李" + Stamp(), Num = "7" + DateTime.Now.ToString("HHmmss") + (1000 + Interlocked.Increment(ref serial)) };
            var profile = new Model_PE_UserProfiles { UserProfilesGUID = Guid.NewGuid(), UserProfilesName = exam.Name, UserProfilesSex = 1, UserProfilesBirthday = new DateTime(1985, 6, 1), UserProfilesIDCardNum = "" };
            new BLL_PE_UserProfiles().Add(profile);
            decimal[] prices = price2 == null ? new[] { price1 } : new[] { price1, price2.Value };
            for (int i = 0; i < prices.Length; i++)
            {
                var item = new BLL_PE_Dict_PriceItem().GetModel(NewPriceItem("项目" + Stamp(), 1, 1));
                new BLL_PE_CheckUp_PriceItem().Add(new Model_PE_CheckUp_PriceItem
                {
                    CheckUp_PriceItem_Guid = Guid.NewGuid(), CheckUp_PriceItem_Num = i + 1, CheckUpGuid = exam.CheckUpGuid, PriceItemGuid = item.PriceItemGuid,
                    PriceItem_UpPay = paid ? 1 : 0, PriceItem_RealPrice = prices[i], PriceItem_User = paid ? user : "", CheckItemGuidList = "", CheckUpAssess = 0, AuditState = 0
                });
            }
            exam.ID = new BLL_PE_CheckUp().Add(new Model_PE_CheckUp
            {
                CheckUpGuid = exam.CheckUpGuid, CheckUpNum = exam.Num, UserProfilesGUID = profile.UserProfilesGUID, ComboGuid = Guid.Empty,
                CheckUpPattern = 1, CheckUpTeamUnitBill = 1, ChekUpCategory = 0, ChekUpMold = 4, CheckUpState = 0, ChekUpUser = "admin", ChekUpTime = DateTime.Now,
                CheckUpPay = paid ? 1 : 0, CheckUpMoney = prices.Sum(), CheckUpMoney_RealPrice = paid ? prices.Sum() : 0,
                ChekUpToll = paid ? user : null, ChekUpTollTime = paid ? DateTime.Now : (DateTime?)null
            });
            return exam;
        }

        private static int NewPriceItem(string name, int department, int display)
        {
            return new BLL_PE_Dict_PriceItem().Add(new Model_PE_Dict_PriceItem
            {
                PriceItemGuid = Guid.NewGuid(), PriceItemType = 0, PriceItemName = name, PriceItemDepartment = department, PriceItemFeatures = 0,
                PriceItemSpecimen = 0, PriceItemEquipment = 0, PriceItemHint = "", PriceItem_Cost = 10m, PriceItem_Pricing = 30m,
                PriceItem_Costing = 40m, PriceItem_CheckItemList = "", PriceItemDocMode = 1, OrderNum = 0, Display = display
            });
        }

        /// <summary>
        /// A cashier of their own, so that the day's takings are only those of the test.
        /// </summary>
        private static string NewCashier()
        {
            string name = "cashier" + Stamp();
            Insert("Insert Into [PE_User] ([UserName],[UserTrueName],[UserPassword],[UserOrder],[UserDisplay]) Values (@Name,@Name,'',0,1)", "@Name", name);
            return name;
        }

        private static int Insert(string sql, params object[] nameValue)
        {
            var parms = new List<SqlParameter>();
            for (int i = 0; i < nameValue.Length; i += 2)
            {
                parms.Add(new SqlParameter((string)nameValue[i], nameValue[i + 1]));
            }
            return Convert.ToInt32(Helper_SQL.GetSingle(sql + ";select @@IDENTITY", parms.ToArray()));
        }

        private static string[] ItemsPaid(Guid checkUpGuid)
        {
            return new BLL_PE_CheckUp_PriceItem().GetList(0, "[CheckUpGuid] = '" + checkUpGuid + "'", "[CheckUp_PriceItem_Num] Asc").Tables[0]
                .Rows.Cast<DataRow>().Select(r => r["PriceItem_UpPay"].ToString()).ToArray();
        }

        private static string PdfToText(string pdf)
        {
            var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }
        #endregion

        #region 窗体操作
        /// <summary>
        /// Runs the body on an STA thread, as WinForms wants, and passes on what it throws.
        /// </summary>
        private static void Sta(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "the form did not finish");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        private static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Raises a control's event the way a click of the mouse does (a protected On... method).
        /// </summary>
        private static void Raise(Control control, string onEvent, EventArgs e)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        private static DataGridViewCellMouseEventArgs DoubleClickAt(int row)
        {
            return new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
        }

        /// <summary>
        /// While in use, answers the windows that a click opens: a message box is closed and its text
        /// kept in Messages; a form of a type given to On is handed to its handler.
        /// </summary>
        private sealed class Dialogs : IDisposable
        {
            public readonly List<string> Messages = new List<string>();
            private readonly Dictionary<Type, Action<Form>> handlers = new Dictionary<Type, Action<Form>>();
            private readonly HashSet<Form> seen = new HashSet<Form>();
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

            public Dialogs()
            {
                timer.Tick += (s, e) => Answer();
                timer.Start();
            }

            public Dialogs On<T>(Action<T> handler) where T : Form
            {
                handlers[typeof(T)] = f => handler((T)f);
                return this;
            }

            private void Answer()
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    Action<Form> handler;
                    if (!form.Visible || !seen.Add(form))
                    {
                        continue;
                    }
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                        form.Close();
                    }
                    else if (handlers.TryGetValue(form.GetType(), out handler))
                    {
                        handler(form);
                    }
                    else
                    {
                        seen.Remove(form);
                    }
                }
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }
        #endregion
    }
}
