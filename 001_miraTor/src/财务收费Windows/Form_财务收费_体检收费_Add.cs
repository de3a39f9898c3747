/*
 * Loads one checkup record by ID, shows the person's profile in an embedded child form, lists the
 * checkup's price items in a grid with a per-item charge tick, and writes the payment back to the
 * database. Load fills the grid and both amounts; ticking the charge column recomputes them
 * through CLS_ResetMoney; both confirm buttons call CLS_WriteMoney, which validates the received
 * amount, marks the ticked items paid, then updates the checkup row and its test samples, and one
 * of them also prints a bill. The voice button reads a payment prompt aloud on a BackgroundWorker.
 * The model and Model_PE_UserProfiles fields set in Load are read by every later handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Speech.Synthesis;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Class;
using miraTor.Helper;
using miraTor.Model;
using miraTor.UI;

namespace miraTor.财务收费Windows
{
    public partial class Form_财务收费_体检收费_Add : Form
    {
        /// <summary>
        /// Checkup record loaded in Load from vID; its CheckUpGuid, ComboGuid, CheckUpPay and
        /// amounts drive the grid, the totals and the final updates.
        /// </summary>
        private BLL_PE_CheckUp bll = new BLL_PE_CheckUp();
        private Model_PE_CheckUp model = new Model_PE_CheckUp();
        BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();
        BLL_PE_UserProfiles_Career BLL_PE_UserProfiles_Career = new BLL_PE_UserProfiles_Career();
        BLL_PE_Dict_MedicalClass BLL_PE_Dict_MedicalClass = new BLL_PE_Dict_MedicalClass();
        BLL_PE_CheckUp_PriceItem BLL_PE_CheckUp_PriceItem = new BLL_PE_CheckUp_PriceItem();
        BLL_PE_Dict_Combo BLL_PE_Dict_Combo = new BLL_PE_Dict_Combo();
        Model_PE_Dict_Combo Model_PE_Dict_Combo = new Model_PE_Dict_Combo();
        BLL_PE_Department BLL_PE_Department = new BLL_PE_Department();
        BLL_PE_Dict_PriceItem BLL_PE_Dict_PriceItem = new BLL_PE_Dict_PriceItem();
        Model_PE_Dict_PriceItem Model_PE_Dict_PriceItem = new Model_PE_Dict_PriceItem();

        /// <summary>
        /// Embedded profile form shown inside panel_档案信息显示; replaced each time Cls_GetUserProfiles
        /// runs.
        /// </summary>
        miraTor.杂项Windows.Form_用户基本档案信息 cWin = null;
        /// <summary>
        /// ID of the PE_CheckUp row; used to load the model, to print the bill and as the WHERE key
        /// of the final checkup update.
        /// </summary>
        int vID;
        /// <summary>
        /// Only stores the ID here; all data loading waits for the Load event.
        /// </summary>
        public Form_财务收费_体检收费_Add(int byID)
        {
            vID = byID;
            InitializeComponent();
        }

        private void Form_财务收费_体检收费_Add_Load(object sender, EventArgs e)
        {
            string titltText = vID == 0 ? "体检收费" : "体检收费";

            this.Text = titltText;
            label_topInfo.Text = titltText;
            uI_ExtendTextBox_实收款.ReadOnly = false;

            model = bll.GetModel(vID);
            // A missing record closes the form and returns, so none of the grid or amount setup
            // runs on a null model.
            if (model == null)
            {
                MessageBox.Show("该体检用户可能已被删除!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }


            Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(model.UserProfilesGUID);

            Cls_GetUserProfiles(model.CheckUpGuid, Model_PE_UserProfiles.ID);
            // Fetches this checkup's price items ordered by item number; the filter is built from
            // the checkup GUID.
            DataTable dt = BLL_PE_CheckUp_PriceItem.GetList(0, "[CheckUpGuid] = '" + model.CheckUpGuid + "'", "[CheckUp_PriceItem_Num] Asc").Tables[0];

            // The five added columns are placed at ordinals 17 to 21, which assumes the fetched
            // table has 17 columns before them; the width, header and visibility code below and
            // the click handler all address columns by these indexes.
            dt.Columns.Add("项目类别", typeof(string)).SetOrdinal(17);
            dt.Columns.Add("所属科室", typeof(string)).SetOrdinal(18);
            dt.Columns.Add("物价名称", typeof(string)).SetOrdinal(19);
            dt.Columns.Add("价格", typeof(string)).SetOrdinal(20);
            dt.Columns.Add("是否收费", typeof(bool)).SetOrdinal(21);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // One dictionary lookup per row supplies the type text, department name and item
                // name; the price text is copied from the row's own real price.
                Model_PE_Dict_PriceItem = BLL_PE_Dict_PriceItem.GetModel(new Guid(dt.Rows[i]["PriceItemGuid"].ToString()));

                dt.Rows[i]["项目类别"] = Class_Function.Cls_PriceItemType(Model_PE_Dict_PriceItem.PriceItemType.Value);
                dt.Rows[i]["所属科室"] = new BLL_PE_Department().GetModel(Model_PE_Dict_PriceItem.PriceItemDepartment.Value).DepartmentName;
                dt.Rows[i]["物价名称"] = Model_PE_Dict_PriceItem.PriceItemName;
                dt.Rows[i]["价格"] = dt.Rows[i]["PriceItem_RealPrice"].ToString();
                // An unpaid checkup (CheckUpPay 0) starts with every item ticked; a paid one shows
                // the stored flag, where only the text "1" counts as ticked.
                if (model.CheckUpPay == 0)
                {
                    dt.Rows[i]["是否收费"] = true;
                }
                else
                {
                    dt.Rows[i]["是否收费"] = (dt.Rows[i]["PriceItem_UpPay"].ToString() == "1" ? true : false);
                }
            }


            dataGridView_检查项目.DataSource = dt;

            // Only column 2 and columns 17 to 21 stay visible; columns 0, 1 and 3 to 16 are hidden
            // below.
            dataGridView_检查项目.Columns[2].Width = 60;
            dataGridView_检查项目.Columns[17].Width = 120;
            dataGridView_检查项目.Columns[18].Width = 160;
            dataGridView_检查项目.Columns[19].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView_检查项目.Columns[20].Width = 120;
            dataGridView_检查项目.Columns[21].Width = 80;

            dataGridView_检查项目.Columns[2].HeaderText = "序号";
            dataGridView_检查项目.Columns[17].HeaderText = "项目类别";
            dataGridView_检查项目.Columns[18].HeaderText = "所属科室";
            dataGridView_检查项目.Columns[19].HeaderText = "物价名称";
            dataGridView_检查项目.Columns[20].HeaderText = "价格";
            dataGridView_检查项目.Columns[21].HeaderText = "是否收费";

            dataGridView_检查项目.Columns[0].Visible = false;
            dataGridView_检查项目.Columns[1].Visible = false;
            dataGridView_检查项目.Columns[3].Visible = false;
            dataGridView_检查项目.Columns[4].Visible = false;
            dataGridView_检查项目.Columns[5].Visible = false;
            dataGridView_检查项目.Columns[6].Visible = false;
            dataGridView_检查项目.Columns[7].Visible = false;
            dataGridView_检查项目.Columns[8].Visible = false;
            dataGridView_检查项目.Columns[9].Visible = false;
            dataGridView_检查项目.Columns[10].Visible = false;
            dataGridView_检查项目.Columns[11].Visible = false;
            dataGridView_检查项目.Columns[12].Visible = false;
            dataGridView_检查项目.Columns[13].Visible = false;
            dataGridView_检查项目.Columns[14].Visible = false;
            dataGridView_检查项目.Columns[15].Visible = false;
            dataGridView_检查项目.Columns[16].Visible = false;

            Model_PE_Dict_Combo = BLL_PE_Dict_Combo.GetModel(model.ComboGuid);

            if (Model_PE_Dict_Combo != null)
            {
                // When the combo's money mode is 0 the tick column is hidden, so items cannot be
                // toggled and the totals stay as loaded.
                if (Model_PE_Dict_Combo.ComboMoneyMode == 0)
                {
                    dataGridView_检查项目.Columns[21].Visible = false;
                }
            }

            // Column 21 is left editable so its checkbox can be toggled.
            dataGridView_检查项目.Columns[2].ReadOnly = true;
            dataGridView_检查项目.Columns[17].ReadOnly = true;
            dataGridView_检查项目.Columns[18].ReadOnly = true;
            dataGridView_检查项目.Columns[19].ReadOnly = true;
            dataGridView_检查项目.Columns[20].ReadOnly = true;

            // Receivable always shows CheckUpMoney; received shows the same value when unpaid, or
            // the stored real price once paid.
            if (model.CheckUpPay == 0)
            {
                label_应收款.Text = model.CheckUpMoney.Value.ToString("0.00");
                uI_ExtendTextBox_实收款.Text = model.CheckUpMoney.Value.ToString("0.00");
            }
            else
            {
                label_应收款.Text = model.CheckUpMoney.Value.ToString("0.00");
                uI_ExtendTextBox_实收款.Text = model.CheckUpMoney_RealPrice.Value.ToString("0.00");
            }
        }

        /// <summary>
        /// 获取个人档案信息
        /// </summary>
        /// <param name="CheckUpGuid"></param>
        /// <param name="UserProfilesID"></param>
        public void Cls_GetUserProfiles(Guid CheckUpGuid, int UserProfilesID)
        {
            //关闭上一个窗体，释放资源
            if (cWin != null)
            {
                cWin.Close();
            }

            // A form shown modelessly is disposed by Close, so after the close above a new
            // instance is built; the profile ID is taken from the field rather than the parameter.
            if (cWin == null || cWin.IsDisposed)
            {
                cWin = new miraTor.杂项Windows.Form_用户基本档案信息(CheckUpGuid, Model_PE_UserProfiles.ID, false);

                // A form must be non-top-level before it can be added as a child control of the
                // panel.
                cWin.TopLevel = false;//将子窗体设置成非顶级控件
                cWin.FormBorderStyle = FormBorderStyle.None;
                cWin.Dock = DockStyle.Fill;

                this.panel_档案信息显示.Controls.Add(cWin);
                cWin.Show();
            }
            cWin.BringToFront();
        }

        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {
            // A false result means validation failed and a message was shown, so the form stays
            // open for correction.
            if (!CLS_WriteMoney())
            {
                return;
            }
            this.Close();
        }

        private void uI_BaseButton_确定并关闭_Click(object sender, EventArgs e)
        {
            if (!CLS_WriteMoney())
            {
                return;
            }

            // Printing runs only after the database updates, using the checkup ID.
            Class_Print Class_Print = new Class_Print();
            Class_Print.PrintCheckUpBill(vID);
            this.Close();
        }

        //查阅个人档案
        private void uI_BaseButton_查阅个人档案_Click(object sender, EventArgs e)
        {
            miraTor.检前登记Windows.Form_检前登记_档案管理_Add win = new miraTor.检前登记Windows.Form_检前登记_档案管理_Add(Model_PE_UserProfiles.ID);
            win.ShowDialog();
            // A positive rID after the dialog closes triggers a rebuild of the embedded profile
            // view.
            if (win.rID > 0)
            {
                Cls_GetUserProfiles(model.CheckUpGuid, Model_PE_UserProfiles.ID);
            }
        }

        //语音告知
        private void uI_BaseButton_语音告知_Click(object sender, EventArgs e)
        {
            // Disabled until RunWorkerCompleted, because calling RunWorkerAsync while the worker
            // is busy throws.
            this.uI_BaseButton_语音告知.Enabled = false;
            backgroundWorker.RunWorkerAsync();
        }
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string SpeechWord;
            // The sentence joins the person's name, the medical class name for ChekUpMold and the
            // received text passed through Class_Money.CmycurD.
            SpeechWord = Model_PE_UserProfiles.UserProfilesName + "，您好！请缴纳" + BLL_PE_Dict_MedicalClass.GetMedicalClassName(model.ChekUpMold.Value) + "费，收费：" + Class_Money.CmycurD(uI_ExtendTextBox_实收款.Text);

            //创建语音合成实例
            SpeechSynthesizer speech = new SpeechSynthesizer();
            //设置朗读语音音量
            speech.Volume = 100;
            // Speak blocks until speech ends, so the button is re-enabled only after the whole
            // sentence has been read.
            speech.Speak(SpeechWord);//开始朗读语音
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.uI_BaseButton_语音告知.Enabled = true;
        }
        private void dataGridView_检查项目_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            // Only clicks in the charge tick column (index 21) recompute the totals.
            if (e.ColumnIndex == 21)
            {
                CLS_ResetMoney();
            }
        }

        private void CLS_ResetMoney()
        {
            // Commits the pending checkbox edit; without it the cell Value still holds the state
            // from before the click.
            dataGridView_检查项目.EndEdit();

            // Sums the real price of ticked rows, e.g. ticked 50.00 and 30.00 with 20.00 unticked
            // gives 80.00, written to both receivable and received, replacing any amount typed
            // earlier. The cast expects the price column to hold decimals.
            decimal Money = 0;
            for (int i = 0; i < dataGridView_检查项目.Rows.Count; i++)
            {
                if ((bool)dataGridView_检查项目.Rows[i].Cells["是否收费"].Value)
                {
                    Money += (decimal)dataGridView_检查项目.Rows[i].Cells["PriceItem_RealPrice"].Value;
                }
            }

            label_应收款.Text = Money.ToString("0.00");
            uI_ExtendTextBox_实收款.Text = Money.ToString("0.00");
        }

        private bool CLS_WriteMoney()
        {
            // The decimal check runs before parsing, so the Parse calls below only see valid text;
            // zero passes, negatives are rejected next.
            if (!Class_Validate.IsDecimal(uI_ExtendTextBox_实收款.Text.Trim()))
            {
                MessageBox.Show("实收款输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (decimal.Parse(uI_ExtendTextBox_实收款.Text.Trim()) < 0)
            {
                MessageBox.Show("实收款不能小于0!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            dataGridView_检查项目.EndEdit();

            // Single quotes are doubled so the user name can sit inside the SQL string literals.
            string userName = (Class_Function.qUserName ?? string.Empty).Replace("'", "''");

            // Only ticked rows are updated, marked paid with their price, user and time; unticked
            // rows keep their stored values.
            for (int i = 0; i < dataGridView_检查项目.Rows.Count; i++)
            {
                if ((bool)dataGridView_检查项目.Rows[i].Cells["是否收费"].Value)
                {
                    int PriceItem_UpPay = 1;
                    decimal PriceItem_RealPrice = (decimal)dataGridView_检查项目.Rows[i].Cells["PriceItem_RealPrice"].Value;

                    Helper_SQL.Query("Update [PE_CheckUp_PriceItem] Set [PriceItem_UpPay] = " + PriceItem_UpPay + ",[PriceItem_RealPrice] = " + PriceItem_RealPrice + ",[PriceItem_User] = '" + userName + "' ,[PriceItem_Time] = '" + DateTime.Now + "' Where [ID] = " + (int)dataGridView_检查项目.Rows[i].Cells["ID"].Value);
                }
            }

            int wCheckUpPay = 1;
            // Receivable is read back from the label, which Load or CLS_ResetMoney filled with a
            // "0.00"-formatted number.
            decimal wCheckUpMoney = decimal.Parse(label_应收款.Text.Trim());
            decimal wCheckUpMoney_RealPrice = decimal.Parse(uI_ExtendTextBox_实收款.Text.Trim());

            // Sets the checkup paid with discount 1, the cashier name, time and both amounts; it
            // runs after the item updates, and true is returned only after the test samples update
            // too.
            Helper_SQL.Query("Update [PE_CheckUp] Set [CheckUpPay] = " + wCheckUpPay + ",[CheckUpMoney] = " + wCheckUpMoney + ",[CheckUpMoney_Discount] = " + 1 + ",[ChekUpToll] = '" + userName + "',[ChekUpTollTime] = '" + DateTime.Now + "',[CheckUpMoney_RealPrice] = " + wCheckUpMoney_RealPrice + " Where [ID] = " + vID);
            Helper_SQL.Query("Update [PE_CheckUP_TestSamples] Set [Display] = 1 Where [CheckUPGuid] = '" + model.CheckUpGuid + "'");

            return true;
        }

        private void tableLayoutPanel_价格信息_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel grey solid border on all four sides of the price panel's client area
            // on each paint.
            Graphics g = this.tableLayoutPanel_价格信息.CreateGraphics();

            ControlPaint.DrawBorder(g, this.tableLayoutPanel_价格信息.ClientRectangle,
                 Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
                 Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
                 Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
                 Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }
    }
}
