/*
 * Drives the 体检中心 forms through their real event handlers: inquiry, result entry, return of a
 * result, sample collection and the inquiry list search. Each test builds a paid exam of a man
 * with NewExam, whose price items each hold one 血糖 check item with men's limits 3.9 to 5.9. It
 * then opens the form by exam ID and fills controls found by name. It invokes handlers by name
 * through Do, reading any message boxes from the list that Sta passes in. Afterwards it reads the
 * saved rows back, either through the BLL classes or, for check items, through a direct query. The
 * constructor fixes the session values that these forms read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.ChildWindows;
using miraTor.Class;
using miraTor.DAL;
using miraTor.Model;
using miraTor.UI;
using miraTor.体检中心Windows;
using Xunit;
using static miraTor.Tests.FormTestKit;
using static miraTor.Tests.TestData;

namespace miraTor.Tests
{
    /// <summary>
    /// 体检中心: 问诊, 结果录入, 退回, 样品采集, through the real forms on an STA thread.
    /// </summary>
    [Collection("db")]
    public class ExamCentreTests
    {
        public ExamCentreTests(TestDb db)
        {
            // The session LoginForm leaves for the administrator of the install script.
            Class_Function.qUserName = "admin";
            // The session department is 1, the same department as the check items that NewExam
            // creates.
            Class_Function.qUserDepartment = "1";
            Class_Function.qUserQualification = 1;
            Class_Function.qSysStandAlone = false;
            // An empty qSysNotAlertPrice setting is set explicitly, so it does not depend on an
            // earlier test.
            Class_Function.qSysNotAlertPrice = "";
        }

        [Fact]
        public void Inquiry_SavesTheInquiryOfTheExam_AndAStoredDateSurvivesASecondSave()
        {
            Exam exam = NewExam("内科检查");
            var diagnosed = new DateTime(2020, 3, 4);
            Sta(messages =>
            {
                var form = new Form_体检中心_问诊中心_Add(exam.ID);
                form.Show();
                Get<Control>(form, "uI_ExtendTextBox_既往病史").Text = "高血压";
                var picker = Get<DateTimePicker>(form, "dateTimePicker_急慢性职业病史_诊断日期");
                // The date is stored only when the picker is ticked.
                picker.Checked = true;
                picker.Value = diagnosed;
                Do(form, "uI_BaseButton_确定_Click");
                Assert.True(form.IsDisposed);

                // The form is reopened and saved again without touching the picker, so the date
                // must be loaded from the stored row and written back unchanged.
                form = new Form_体检中心_问诊中心_Add(exam.ID);
                form.Show();
                Do(form, "uI_BaseButton_确定_Click");
            });
            Model_PE_CheckUp_Inquiry inquiry = new BLL_PE_CheckUp_Inquiry().GetModel(exam.Guid);
            Assert.Equal("高血压", inquiry.PastIllness);
            Assert.Equal(diagnosed, inquiry.AcuteAChronicDiagnoseTime);
            // 不吸烟 is never entered, so it comes from the form's default choice for the smoking
            // history.
            Assert.Equal("不吸烟", inquiry.SmokingHistory);
            Assert.Equal("admin", inquiry.InquiryUser);
        }

        [Fact]
        public void Results_SaveTheItemAndTheExamStateFollows()
        {
            Exam exam = NewExam("血常规", "肝功能");
            Sta(messages =>
            {
                var form = new Form_体检中心_体检中心_Add(exam.ID);
                form.Show();
                // Detail takes the result form embedded for the currently selected price item.
                Form detail = Detail(form);
                // Each check item's result box is named tx_ followed by its exam check item GUID.
                detail.Controls.Find("tx_" + exam.CheckItems[0], true)[0].Text = "6.2";
                Get<ComboBox>(detail, "comboBox_评估").SelectedIndex = 1;
                Do(detail, "uI_BaseButton_确定_Click");
                // Saving the first of two items reports success and names the item still waiting,
                // 肝功能.
                Assert.Equal("体检信息保存成功!\n请通知该用户进行[肝功能]检查!", messages.Single());
                // State 1 means in progress; once every item is done, it becomes 2, checked below.
                Assert.Equal(1, State(exam));
                // Column 7 holds each item's status, in item order.
                Assert.Equal(new[] { "完成", "待检" }, Rows(form).Select(r => r.Cells[7].Value.ToString()));

                var grid = Get<DataGridView>(form, "dataGridView_体检项目");
                // Moving the current cell to the second row embeds that item's result form, which
                // Detail then picks up.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                detail = Detail(form);
                Get<ComboBox>(detail, "comboBox_评估").SelectedIndex = 2;
                Do(detail, "uI_BaseButton_确定_Click");
                Assert.Contains("检查完毕", Get<Label>(form, "label_topInfo").Text);
                form.Close();
            });
            Model_PE_CheckUp_CheckItem item = CheckItem(exam.CheckItems[0]);
            Assert.Equal("6.2", item.CheckItemResult);
            // 6.2 is above the men's ceiling of 5.9, so the item is saved marked as flagged (1).
            Assert.Equal(1, item.CheckItemNormal);
            Model_PE_CheckUp_PriceItem priceItem = new BLL_PE_CheckUp_PriceItem().GetModel(exam.PriceItems[0]);
            Assert.Equal("admin", priceItem.ChekUpUser);
            // Saving from the result form also records the audit by the session user.
            Assert.Equal(1, priceItem.AuditState);
            Assert.Equal("admin", priceItem.AuditUser);
            Assert.Equal(2, State(exam));
        }

        [Fact]
        public void Return_ClearsTheExaminerAndTheAudit()
        {
            Exam exam = NewExam("血常规");
            Sta(messages =>
            {
                // The return button lives on the 体检管理 form, which is opened here instead of the
                // 体检中心 one.
                var form = new Form_体检中心_体检管理_Add(exam.ID);
                form.Show();
                Form detail = Detail(form);
                Get<ComboBox>(detail, "comboBox_评估").SelectedIndex = 2;
                Do(detail, "uI_BaseButton_确定_Click");
                Assert.Equal(2, State(exam));
                // The return is triggered on the same embedded form, right after it has saved the
                // item.
                Do(detail, "uI_BaseButton_退回_Click");
                Assert.Equal("待检", Rows(form)[0].Cells[7].Value.ToString());
                form.Close();
            });
            Model_PE_CheckUp_PriceItem priceItem = new BLL_PE_CheckUp_PriceItem().GetModel(exam.PriceItems[0]);
            Assert.Equal("", priceItem.ChekUpUser);
            Assert.Equal(0, priceItem.AuditState);
            Assert.Equal("", priceItem.AuditUser);
            // With the only item returned, the exam state goes back from 2 to 1.
            Assert.Equal(1, State(exam));
        }

        [Fact]
        public void Sample_IsRecorded_AndTheSameNumberOnTheSameDayIsRefused()
        {
            Exam first = NewExam("血常规"), second = NewExam("血常规");
            var samples = new BLL_PE_CheckUP_TestSamples();
            string number = null;
            Sta(messages =>
            {
                var form = new Form_体检中心_样品采集_Add(0);
                form.Show();
                Get<Control>(form, "textBox_体检编号").Text = first.Num;
                Get<ComboBox>(form, "comboBox_样品类型").SelectedIndex = 1;
                // The form proposes a sample number; the test keeps it to reuse on the second
                // exam.
                number = Get<Control>(form, "uI_ExtendTextBox_样品编号").Text;
                Do(form, "uI_BaseButton_确定_Click");
                Assert.True(form.IsDisposed);

                form = new Form_体检中心_样品采集_Add(0);
                form.Show();
                Get<Control>(form, "textBox_体检编号").Text = second.Num;
                Get<ComboBox>(form, "comboBox_样品类型").SelectedIndex = 1;
                Get<Control>(form, "uI_ExtendTextBox_样品编号").Text = number;
                Do(form, "uI_BaseButton_确定_Click");
                // The duplicate number is refused with a message, and the form stays open.
                Assert.EndsWith("的样品编号[" + number + "]已经存在!", messages.Single());
                Assert.False(form.IsDisposed);
                form.Close();
            });
            // SamplesNum is compared without quotes, so the number is numeric; exactly one sample
            // with state 1 exists for the first exam.
            Assert.Equal(1, samples.GetRecordCount("[CheckUPGuid] = '" + first.Guid + "' And [SamplesNum] = " + number + " And [SamplesState] = 1"));
            Assert.Equal(0, samples.GetRecordCount("[CheckUPGuid] = '" + second.Guid + "'"));
        }

        [Fact]
        public void AbnormalValues_AreFlaggedAgainstTheFloorAndCeilingOfTheSex()
        {
            Exam exam = NewExam("血常规");
            Sta(messages =>
            {
                var form = new Form_体检中心_体检中心_Add(exam.ID);
                form.Show();
                Form detail = Detail(form);
                Control box = detail.Controls.Find("tx_" + exam.CheckItems[0], true)[0];
                var flag = (CheckBox)detail.Controls.Find("ck_" + exam.CheckItems[0], true)[0];
                Control hint = detail.Controls.Find("lb提示_" + exam.CheckItems[0], true)[0];
                // A man: 3.9 to 5.9 (a woman's ceiling would be 5.0).
                foreach (var c in new[] { Tuple.Create("6.2", true, "偏高"), Tuple.Create("3.5", true, "偏低"), Tuple.Create("5.5", false, ""), Tuple.Create("阴性", true, "") })
                {
                    box.Text = c.Item1;
                    Assert.True(c.Item2 == flag.Checked, c.Item1);
                    Assert.Equal(c.Item3, hint.Text);
                }
                // The examiner ticks a value within the limits abnormal; reopened, both result forms keep the tick.
                box.Text = "5.5";
                // The tick is set by hand on a value within the limits, so the saved flag cannot
                // come from the limit check.
                flag.Checked = true;
                Get<ComboBox>(detail, "comboBox_评估").SelectedIndex = 1;
                Do(detail, "uI_BaseButton_确定_Click");
                form.Close();
                // Both result forms are reopened on the saved exam and must show the stored tick,
                // not one recomputed from 5.5.
                foreach (Form again in new Form[] { new Form_体检中心_体检中心_Add(exam.ID), new Form_体检中心_体检管理_Add(exam.ID) })
                {
                    again.Show();
                    Assert.True(((CheckBox)Detail(again).Controls.Find("ck_" + exam.CheckItems[0], true)[0]).Checked, again.Text);
                    again.Close();
                }
            });
            Assert.Equal(1, CheckItem(exam.CheckItems[0]).CheckItemNormal);
        }

        [Fact]
        public void InquiryList_ASearchWithALowerRowSelected_RebindsTheList()
        {
            // The power grants the 问诊中心 entry of the module page.
            Class_Function.qUserPower = "C@问诊中心";
            string family = "问" + Stamp();
            for (int i = 0; i < 3; i++)
            {
                Guid person = NewPerson(p => p.UserProfilesName = family + i).UserProfilesGUID;
                // Mold 1 and paid make the exams appear in the inquiry list; a shared stamped
                // family name lets the name search find exactly these three.
                TestData.NewExam(person, e => { e.ChekUpMold = 1; e.CheckUpPay = 1; });
            }
            Sta(() =>
            {
                Form page = Entry(Open(new Form_体检中心()), "问诊中心");
                var grid = Find<DataGridView>(page, "dataGridView_ListInfo");
                Find<ComboBox>(page, "comboBox_sType").SelectedItem = "姓名";
                Find<TextBox>(page, "uI_ExtendTextBox_sKey").Text = family;
                Click(page, "uI_BaseButton_搜索");
                // Selecting the third row before a search that returns one row makes the rebinding
                // run with a current row beyond the new list.
                grid.CurrentCell = grid.Rows[2].Cells[1];
                Find<TextBox>(page, "uI_ExtendTextBox_sKey").Text = family + "0";
                Click(page, "uI_BaseButton_搜索");
                Assert.Equal(new[] { family + "0" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["姓名"].Value));
                // The pager's record count must follow the new search.
                Assert.Equal("共1条记录", Get<ToolStripLabel>(Get<UI_Pager>(page, "pager"), "toolStripLabel_记录数").Text);
            });
        }

        #region exam data and reading back
        private class Exam
        {
            public int ID;
            public Guid Guid;
            public string Num;
            /// <summary>
            /// Both lists are filled in the order of the price item names, so index 0 is the first
            /// item's GUID.
            /// </summary>
            public List<Guid> PriceItems = new List<Guid>(), CheckItems = new List<Guid>();
        }

        /// <summary>
        /// A paid exam of a man, with one price item of 内科 (department 1) per name, each holding one
        /// check item 血糖 (3.9 to 5.9 for men, 3.5 to 5.0 for women), as 体检登记_Add writes them.
        /// </summary>
        private static Exam NewExam(params string[] priceItemNames)
        {
            var person = NewPerson(p =>
            {
                p.UserProfilesName = "张三";
                // The ID card number and birthday define the person; the tests' limits are the
                // men's.
                p.UserProfilesIDCardNum = "110101199001011234";
                p.UserProfilesBirthday = new DateTime(1990, 1, 1);
            });
            Model_PE_CheckUp model = TestData.NewExam(person.UserProfilesGUID, e => e.CheckUpPay = 1);
            var exam = new Exam { ID = model.ID, Guid = model.CheckUpGuid, Num = model.CheckUpNum };
            for (int i = 0; i < priceItemNames.Length; i++)
            {
                var checkItem = new Model_PE_Dict_CheckItem
                {
                    CheckItemGuid = Guid.NewGuid(), CheckItemName = "血糖", CheckItemPrickle = "mmol/L", CheckItemDepartment = 1, CheckItemDefault = "", CheckItemNormal = "",
                    CheckItemFloor_Man = "3.9", CheckItemUpper_Man = "5.9", CheckItemFloor_Woman = "3.5", CheckItemUpper_Woman = "5.0", CheckItemFloor_Hint = "偏低", CheckItemUpper_Hint = "偏高",
                    CheckItemAssess = 1, CheckItemSummary = 1, CheckItemInputMode = 0, CheckItemRequired = 0, OrderNum = 0, Display = 1
                };
                new DAL_PE_Dict_CheckItem().Add(checkItem);
                var priceItem = NewPriceItem(10m, p =>
                {
                    p.PriceItemName = priceItemNames[i];
                    p.PriceItem_CheckItemList = checkItem.CheckItemGuid.ToString();
                });
                Guid guid = NewExamItem(exam.Guid, i + 1, priceItem.PriceItemGuid, 10m, item =>
                {
                    item.PriceItem_UpPay = 1;
                    item.PriceItem_User = "admin";
                    // The exam item lists the same check item GUID as its dictionary price item.
                    item.CheckItemGuidList = priceItem.PriceItem_CheckItemList;
                }).CheckUp_PriceItem_Guid;
                Guid checkUpCheckItem = Guid.NewGuid();
                // Each price item gets one exam check item, numbered 1, with an empty result and
                // the flag cleared (0).
                new BLL_PE_CheckUp_CheckItem().Add(new Model_PE_CheckUp_CheckItem
                {
                    CheckUp_CheckItem_Guid = checkUpCheckItem, CheckUp_CheckItem_Num = 1, CheckUpGuid = exam.Guid, CheckUp_PriceItem_Guid = guid, CheckItemGuid = checkItem.CheckItemGuid, CheckItemResult = "", CheckItemNormal = 0
                });
                exam.PriceItems.Add(guid);
                exam.CheckItems.Add(checkUpCheckItem);
            }
            return exam;
        }

        private static int State(Exam exam)
        {
            // Value throws if the exam has no state yet; every exam used here has had a result
            // saved first.
            return new BLL_PE_CheckUp().GetModel(exam.Guid).CheckUpState.Value;
        }

        private static Model_PE_CheckUp_CheckItem CheckItem(Guid guid)
        {
            // Reads only the result and flag columns straight from the table and wraps them in a
            // model for the assertions.
            var row = miraTor.Helper.Helper_SQL.Query("Select [CheckItemResult],[CheckItemNormal] From [PE_CheckUp_CheckItem] Where [CheckUp_CheckItem_Guid] = '" + guid + "'").Tables[0].Rows[0];
            return new Model_PE_CheckUp_CheckItem { CheckItemResult = row[0].ToString(), CheckItemNormal = Convert.ToInt32(row[1]) };
        }
        #endregion

        #region driving the forms
        /// <summary>The result panel embedded for the chosen price item.</summary>
        private static Form Detail(Form add)
        {
            // The result form is the panel's first control; this holds only after the form has
            // been shown and a price item is selected.
            return (Form)Get<Panel>(add, "panel_项目明细").Controls[0];
        }

        private static DataGridViewRow[] Rows(Form add)
        {
            // Snapshots the rows into an array, so later selection changes do not alter an indexed
            // read.
            return Get<DataGridView>(add, "dataGridView_体检项目").Rows.Cast<DataGridViewRow>().ToArray();
        }
        #endregion
    }
}
