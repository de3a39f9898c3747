/*
 * A dialog that adds or edits one daily settlement record, chosen by the ID passed in (0 adds, a
 * positive ID edits). Load fills the payer dropdown from displayed users, then fills the controls
 * either from the stored model or from defaults. Changing the date or the payer recomputes the
 * read-only amount due and count from the day's checkup and business charges for that user.
 * Confirm validates the inputs and rejects a second record for the same user and day. It then
 * copies the controls into the model, calls Add or Update, and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Class;
using miraTor.Helper;
using miraTor.Model;
using miraTor.Properties;
using miraTor.UI;

namespace miraTor.财务收费Windows
{
    public partial class Form_财务收费_日报结算_Add : System.Windows.Forms.Form
    {
        #region 实例化
        /// <summary>
        /// Zero means a new record; a positive value is the record loaded in Cls_SetValue and
        /// written back by Update. The title and the Add/Update choice both test this.
        /// </summary>
        private int vID = 0;
        BLL_PE_Finance_Daily bll = new BLL_PE_Finance_Daily();
        /// <summary>
        /// When editing, this is replaced by the object from GetModel, so Update writes over the
        /// loaded record; when adding it stays a fresh instance.
        /// </summary>
        Model_PE_Finance_Daily model = new Model_PE_Finance_Daily();
        // 声明变量
        private DateTime? vDailyTime = null;
        /// <summary>
        /// Staging values between model and controls: Cls_SetValue fills them from the model or
        /// defaults, and the confirm handler refills them from the controls. The charge item is
        /// never read from a control, so it passes through as 0 or as the stored value.
        /// </summary>
        private int? vDailyChargeItem = null;
        private string vDailyUser = null;
        private int? vDailyNum = null;
        private decimal? vDailyMoney = null;
        private string vDailyContents = null;
        private string vDailyTollUser = null;
        private DateTime? vDailyTollTime = null;
        List<Class_ListItem> items = new List<Class_ListItem>();
        /// <summary>
        /// DataSource of the payer combo: the placeholder with value "0" goes in first, then users
        /// keyed by UserName.
        /// </summary>
        List<Class_ListItem> items_上缴人 = new List<Class_ListItem>();
        #endregion

        #region 自定义事件
        /// <summary>
        /// Only stores the ID; controls are filled later in Load, after InitializeComponent has
        /// created them.
        /// </summary>
        public Form_财务收费_日报结算_Add(int byID)
        {
            vID = byID;
            InitializeComponent();
        }

        private void Form_财务收费_日报结算_Add_Load(object sender, EventArgs e)
        {
            string strTitle = vID == 0 ? "添加日报结算信息" : "修改日报结算信息";
            Text = strTitle;
            label_topInfo.Text = strTitle;
            // 数据绑定
            Cls_SetValue();
        }

        /// <summary>
        /// The placeholder must be added before the users and the list filled before it becomes the
        /// DataSource, so that index 0 is always the prompt. Setting the date and the selected
        /// payer below raises the designer-wired change handlers when they change the value, and
        /// those recompute the amount due.
        /// </summary>
        private void Cls_SetValue()
        {
            // 绑定队列
            items_上缴人.Add(new Class_ListItem("0","请选择上缴人"));
            BindDropdownList上缴人();
            comboBox_上缴人.DataSource = items_上缴人;
            comboBox_上缴人.DisplayMember = "Text";
            comboBox_上缴人.ValueMember = "Value";
            // 赋值
            if (vID > 0)
            {
                // Edit path: every staged value comes from the stored record.
                model = bll.GetModel(vID);
                vDailyTime = model.DailyTime;
                vDailyChargeItem = model.DailyChargeItem;
                vDailyUser = model.DailyUser;
                vDailyNum = model.DailyNum;
                vDailyMoney = model.DailyMoney;
                vDailyContents = model.DailyContents;
                vDailyTollUser = model.DailyTollUser;
                vDailyTollTime = model.DailyTollTime;
            }
            else
            {
                // Add path: user "0" selects the placeholder, so a payer must be chosen; the toll
                // user is the current login name. Contents stays null, which shows as an empty
                // box.
                vDailyTime = DateTime.Now; // 上缴日期
                vDailyChargeItem = 0; // 所属项目
                vDailyUser = "0";
                vDailyNum = 0;
                vDailyMoney = 0;
                vDailyTollUser = Class_Function.qUserName;;
                vDailyTollTime = DateTime.Now;
            }
            // 数据绑定
            dateTimePicker_上缴日期.Value = (DateTime)vDailyTime;
            comboBox_上缴人.SelectedValue = vDailyUser;
            // Written after the date and payer are set, so this stored count replaces the one a
            // recompute may have just written.
            uI_ExtendTextBox_人次或样品件数.Text = vDailyNum.ToString();
            uI_ExtendTextBox_实缴金额.Text = vDailyMoney.ToString();
            textBox_备注信息.Text = vDailyContents;
            uI_ExtendTextBox_上缴对象.Text = vDailyTollUser;
            // Shown as text and read back with DateTime.Parse on confirm, so both rely on the same
            // culture format.
            uI_ExtendTextBox_上缴时间.Text = vDailyTollTime.ToString();
        }

        /// <summary>
        /// Each check returns early with a message, in this order: payer chosen, amount due above
        /// 0, paid amount present, numeric, above 0, and matching the Money pattern. A mismatch
        /// then needs confirming, and a duplicate blocks saving.
        /// </summary>
        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {

            if (comboBox_上缴人.SelectedValue == null || comboBox_上缴人.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("请选择上缴人!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The amount-due box is read-only and filled by Cls_分析应缴金额 in "#0.00" form.
            if (decimal.Parse(uI_ExtendTextBox_应缴金额.Text.Trim()) <= 0)
            {
                MessageBox.Show("应缴金额不能为0!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (uI_ExtendTextBox_实缴金额.Text.Trim().Length < 1)
            {
                MessageBox.Show("请输入实缴金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            decimal v实缴金额;
            if (!decimal.TryParse(uI_ExtendTextBox_实缴金额.Text.Trim(), out v实缴金额))
            {
                MessageBox.Show("实缴金额输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (v实缴金额 <= 0)
            {
                MessageBox.Show("实缴金额不能为0!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // 验证输入是否正确
            UI_ExtendTextBox temp = new UI_ExtendTextBox();
            // A throwaway control is created only to run its Money pattern check on the entered
            // text.
            if (temp.Invalid(UI_ExtendTextBox.RegexType.Money, uI_ExtendTextBox_实缴金额.Text.Trim()) == false)
            {
                MessageBox.Show("实缴金额输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (decimal.Parse(uI_ExtendTextBox_应缴金额.Text.Trim()) != decimal.Parse(uI_ExtendTextBox_实缴金额.Text.Trim()))
            {
                // E.g. due 120.00 and paid 100 asks for confirmation; Button2 (Cancel) is the
                // default, so pressing Enter aborts.
                if (MessageBox.Show("应缴金额与实缴金额不一致!\n您确定继续操作吗?", "提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    return;
                }
            }
            // 获取值
            vDailyTime = dateTimePicker_上缴日期.Value;
            vDailyUser = comboBox_上缴人.SelectedValue.ToString();
            vDailyNum = int.Parse(uI_ExtendTextBox_人次或样品件数.Text.Trim());
            vDailyMoney = decimal.Parse(uI_ExtendTextBox_实缴金额.Text.Trim());
            vDailyNum = int.Parse(uI_ExtendTextBox_人次或样品件数.Text.Trim());
            vDailyContents = textBox_备注信息.Text.Trim();
            vDailyTollUser = uI_ExtendTextBox_上缴对象.Text.Trim();
            vDailyTollTime = DateTime.Parse(uI_ExtendTextBox_上缴时间.Text.Trim());
            // Counts records for the same user on the same calendar day (day difference 0),
            // excluding the record being edited through ID <> vID. Quotes in the user value are
            // doubled.
            if (bll.GetRecordCount("DailyUser = '" + vDailyUser.Replace("'", "''") + "' And DateDiff(d,[DailyTime],'" + vDailyTime + "') = 0 And ID <> " + vID) > 0)
            {
                MessageBox.Show("已经存在[" + comboBox_上缴人.Text + "," + vDailyTime.Value.ToString("yyyy/MM/dd") + "]的财务日报信息!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // 构造数据对象
            model.ID = vID;
            model.DailyTime = vDailyTime;
            model.DailyChargeItem = vDailyChargeItem;
            model.DailyUser = vDailyUser;
            model.DailyMoney = vDailyMoney;
            model.DailyNum = vDailyNum;
            model.DailyContents = vDailyContents;
            model.DailyTollUser = vDailyTollUser;
            model.DailyTollTime = vDailyTollTime;
            // 执行相应操作
            if (vID == 0)
            {
                // The form closes after either call.
                bll.Add(model);
            }
            else
            {
                bll.Update(model);
            }
            // 关闭窗体 
            this.Close();
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        protected void BindDropdownList()
        {

            BLL_PE_Dict_ChargeItem bll = new BLL_PE_Dict_ChargeItem();
            DataTable dtbl = bll.GetList(0, "[Display]=1", "OrderNum Desc,ID Asc").Tables[0];
            if (dtbl.Rows.Count > 0)
            {
                foreach (DataRow row in dtbl.Rows)
                {
                    items.Add(new Class_ListItem(row["ID"].ToString(), row["ChargeItemName"].ToString()));
                }
            }
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        protected void BindDropdownList上缴人()
        {
            // Only users with UserDisplay=1, ordered by UserOrder descending and then ID. The
            // value is UserName, which is what DailyUser stores and what the charge queries match
            // on. An empty table leaves only the placeholder.
            BLL_PE_User bll = new BLL_PE_User();
            DataTable dtbl = bll.GetList(0, "[UserDisplay]=1", "UserOrder Desc,ID Asc").Tables[0];
            if (dtbl.Rows.Count > 0)
            {
                foreach (DataRow row in dtbl.Rows)
                {
                    items_上缴人.Add(new Class_ListItem(row["UserName"].ToString(), row["UserTrueName"].ToString()));
                }
            }
        }

        /// <summary>
        /// 界面重绘
        /// </summary>
        private void tableLayoutPanel_main_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel solid grey border on all four sides of the table.
            Graphics g = this.tableLayoutPanel_main.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_main.ClientRectangle,
                       Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
                        Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
                       Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
                       Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }
        #endregion

        #region 事件
        /// <summary>
        /// The date and both combo handlers all route to the same recompute.
        /// </summary>
        private void dateTimePicker_上缴日期_ValueChanged(object sender, EventArgs e)
        {
            Cls_分析应缴金额();
        }

        private void comboBox_所属项目_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cls_分析应缴金额();
        }

        private void comboBox_上缴人_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cls_分析应缴金额();
        }
        #endregion

        #region 分析应缴金额
        /// <summary>
        /// Runs for any non-empty payer value, including the placeholder "0". It sums the real
        /// price of paid checkups tolled by that user and the money of unreturned business entries
        /// by that user, both on the picker's calendar day. Each count is queried only when its sum
        /// came back non-null. E.g. checkups 300.00 over 3 rows plus business 50.50 over 1 gives
        /// due "350.50" and count "4".
        /// </summary>
        private void Cls_分析应缴金额()
        {
            if (comboBox_上缴人.SelectedValue != null && comboBox_上缴人.SelectedValue.ToString() != "")
            {
                string vUser = comboBox_上缴人.SelectedValue.ToString().Replace("'", "''");

                // 体检收费
                object obj = Helper_SQL.GetSingle("Select Sum([CheckUpMoney_RealPrice]) From [PE_CheckUp] Where [CheckUpPay] = 1 And [ChekUpToll] = '" + vUser + "' And DateDiff(d,ChekUpTollTime,'" + dateTimePicker_上缴日期.Value + "') = 0");
                decimal vMoney1 = 0; // 未缴金额
                int vPersonTime = 0; // 总人次
                if (obj != null)
                {
                    vMoney1 = (decimal)obj;
                    vPersonTime = (int)Helper_SQL.GetSingle("Select Count([CheckUpMoney_RealPrice]) From [PE_CheckUp] Where [CheckUpPay] = 1 And [ChekUpToll] = '" + vUser + "' And DateDiff(d,ChekUpTollTime,'" + dateTimePicker_上缴日期.Value + "') = 0");
                }
                // 业务收费
                object obj2 = Helper_SQL.GetSingle("Select Sum([BusinessMoney]) From [PE_Finance_Business] Where [BusinessReturn] = 0 And [BusinessUser] = '" + vUser + "' And DateDiff(d,BusinessTime,'" + dateTimePicker_上缴日期.Value + "') = 0");
                decimal vMoney2 = 0; // 未缴金额
                int vPersonTime2 = 0; // 总人次
                if (obj2 != null)
                {
                    vMoney2 = (decimal)obj2;
                    vPersonTime2 = (int)Helper_SQL.GetSingle("Select Count([BusinessMoney]) From [PE_Finance_Business] Where [BusinessReturn] = 0 And [BusinessUser] = '" + vUser + "' And DateDiff(d,BusinessTime,'" + dateTimePicker_上缴日期.Value + "') = 0");
                }
                uI_ExtendTextBox_应缴金额.Text = (vMoney1 + vMoney2).ToString("#0.00");
                uI_ExtendTextBox_人次或样品件数.Text = (vPersonTime + vPersonTime2).ToString();
            }
        }
        #endregion

    }
}
