/*
 * Adds or edits one business charge record. The constructor's ID chooses the mode: 0 adds a
 * record, a positive value edits the stored one. Load fills the charge-item and section lists from
 * dictionary tables, then copies the stored record, or defaults, into the v* fields and from them
 * into the controls. A charge item that has dictionary details shows two grids. Double-clicking
 * the right grid adds or merges a row in the detail table, and the amount box is then recalculated
 * from those rows. Saving checks the inputs, writes the header, rewrites every detail row and can
 * then print; a separate button speaks a payment notice on a background worker.
 */
using System;
using System.Windows.Forms;

namespace miraTor.财务收费Windows
{
    public partial class Form_财务收费_业务收费_Add : Form
    {
        /// <summary>
        /// byID is kept in vID, which Load, Cls_Save and the detail queries all branch on; 0 means
        /// a new record and any positive value edits the stored record with that ID.
        /// </summary>
        public Form_财务收费_业务收费_Add(int byID)
        {
            vID = byID;
            InitializeComponent();
        }

        private void Form_财务收费_业务收费_Add_Load(object sender, EventArgs e)
        {
            // The window caption and the banner label get the same text, chosen only by whether
            // vID is 0.
            string qTitle = vID == 0 ? "添加业务收费信息" : "修改业务收费信息";
            this.Text = qTitle;
            label_topInfo.Text = qTitle;

            Cls_SetValue();
        }
        /// <summary>
        /// Each combo list starts with a placeholder item whose value is "0", so index 0 is the
        /// "nothing chosen" state that Cls_Save rejects. The dictionary rows are appended after it.
        /// Values are strings, so later selections are made with ToString() of the stored IDs.
        /// </summary>
        private void Cls_SetValue()
        {
            items.Add(new Class.Class_ListItem("0", "请选择收费项目"));
            BindDropdownList();
            comboBox_收费项目.DataSource = items;
            comboBox_收费项目.DisplayMember = "Text";
            comboBox_收费项目.ValueMember = "Value";

            items_结算部门.Add(new Class.Class_ListItem("0", "请选择结算部门"));
            BindDropdownList_结算部门();
            comboBox_结算部门.DataSource = items_结算部门;
            comboBox_结算部门.DisplayMember = "Text";
            comboBox_结算部门.ValueMember = "Value";

            if (vID > 0)
            {
                // Edit path: every stored field is copied into the v* fields first, and the
                // controls are filled from those fields further down.
                model = bll.GetModel(vID);
                vChargeItemID = model.ChargeItemID;
                vBusinessNum = model.BusinessNum;
                vBusinessMoney = model.BusinessMoney;
                vBusinessSection = model.BusinessSection;
                vBusinessContribute = model.BusinessContribute;
                vBusinessReturn = model.BusinessReturn;
                vBusinessReturnContent = model.BusinessReturnContent;
                vBusinessUser = model.BusinessUser;
                vBusinessTime = model.BusinessTime;

                // Counts PE_Finance_Daily rows whose DailyTime is on the same calendar day as the
                // record's BusinessTime (datediff in days equals 0). If any exist, plain saving is
                // switched off and the other button is relabelled; its handler then prints without
                // saving.
                int count = (int)Helper.Helper_SQL.GetSingle("Select Count([ID]) From [PE_Finance_Daily] Where datediff(d,[DailyTime],'" + model.BusinessTime + "') = 0");
                if (count > 0)
                {
                    uI_BaseButton_确定.Enabled = false;
                    uI_BaseButton_确定并关闭.Text = "    发票打印";
                }
            }
            else
            {
                // New-record defaults: placeholder selections (0), one unit, zero amount, not
                // refunded, the current user's name and the current time.
                vChargeItemID = 0;
                vBusinessNum = 1;
                vBusinessMoney = 0;
                vBusinessSection = 0;
                vBusinessReturn = 0;
                vBusinessUser = Class.Class_Function.qUserName;
                vBusinessTime = DateTime.Now;
            }

            // Setting SelectedValue raises SelectedIndexChanged, which may show the detail grids
            // and load the saved details for vID. This runs before the amount is set on the next
            // lines, so the stored amount is what ends up in the box.
            comboBox_收费项目.SelectedValue = vChargeItemID.ToString();
            // The nullable fields are cast directly; on both paths they have been given values
            // above before these casts.
            numericUpDown_人次或样品件数.Value = (decimal)vBusinessNum;
            numericUpDown_收费金额.Value = (decimal)vBusinessMoney;
            comboBox_结算部门.SelectedValue = vBusinessSection.ToString();
            uI_ExtendTextBox_缴费人或单位.Text = vBusinessContribute;
            // The hidden 收费情况 box carries the refund flag: index 0 is 已收费 and 1 is 已退费, so the
            // stored BusinessReturn is used directly as the index and read back the same way in
            // Cls_Save.
            comboBox_收费情况.SelectedIndex = (int)vBusinessReturn;
            uI_ExtendTextBox_备注信息.Text = vBusinessReturnContent;
            uI_ExtendTextBox_收费人.Text = vBusinessUser;
            uI_ExtendTextBox_收费时间.Text = vBusinessTime.ToString();

            // For a refunded record (flag 1) the time label reads as a refund time; the value in
            // the box is unchanged.
            if (vBusinessReturn == 1)
            {
                label_收费时间.Text = "退费时间：";
            }
        }
        /// <summary>
        /// The form closes only when Cls_Save returns true; after a failed check the warning has
        /// been shown and the form stays open for correction.
        /// </summary>
        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {
            if (!Cls_Save())
            { return; }

            Close();
        }
        private void uI_BaseButton_确定并关闭_Click(object sender, EventArgs e)
        {
            // This is the same closed-day test, run against the time shown on the form. On a
            // closed day the save of an existing record is skipped and the stored record is
            // printed as it is.
            int count = (int)Helper.Helper_SQL.GetSingle("Select Count([ID]) From [PE_Finance_Daily] Where datediff(d,[DailyTime],'" + uI_ExtendTextBox_收费时间.Text + "') = 0");
            if (count == 0 || vID == 0)
            {
                if (!Cls_Save())
                { return; }
            }

            Class.Class_Print classCrystalReport = new Class.Class_Print();
            classCrystalReport.PrintFinanceBusiness(vID);

            Close();
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure shows a warning and returns false
        /// before anything is written. Only after every check passes are the control values copied
        /// into the v* fields and the model, the header saved, and the detail rows replaced.
        /// </summary>
        private bool Cls_Save()
        {
            if (comboBox_收费项目.SelectedIndex == 0 || comboBox_收费项目.SelectedValue == null)
            {
                MessageBox.Show("请选择收费项目!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (numericUpDown_人次或样品件数.Value < 1)
            {
                MessageBox.Show("人次或样品件数不能小于1!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (numericUpDown_收费金额.Value <= 0)
            {
                MessageBox.Show("收费金额不能小于等于0!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (comboBox_结算部门.SelectedIndex == 0 || comboBox_结算部门.SelectedValue == null)
            {
                MessageBox.Show("请选择结算部门!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (uI_ExtendTextBox_缴费人或单位.Text.Trim().Length < 1)
            {
                MessageBox.Show("请输入缴费人/缴费单位!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The selected value is the string ID from the list item, for example "12", parsed
            // back to 12.
            vChargeItemID = int.Parse(comboBox_收费项目.SelectedValue.ToString());
            vBusinessNum = (int)numericUpDown_人次或样品件数.Value;
            vBusinessMoney = numericUpDown_收费金额.Value;
            vBusinessSection = int.Parse(comboBox_结算部门.SelectedValue.ToString());
            vBusinessContribute = uI_ExtendTextBox_缴费人或单位.Text.Trim();
            vBusinessReturn = comboBox_收费情况.SelectedIndex;
            vBusinessReturnContent = uI_ExtendTextBox_备注信息.Text.Trim();
            vBusinessUser = uI_ExtendTextBox_收费人.Text;
            // The time box is read-only and holds vBusinessTime.ToString(), so this parse converts
            // back the text that Load wrote.
            vBusinessTime = DateTime.Parse(uI_ExtendTextBox_收费时间.Text);

            model.ID = vID;
            model.ChargeItemID = vChargeItemID;
            model.BusinessNum = vBusinessNum;
            model.BusinessMoney = vBusinessMoney;
            model.BusinessSection = vBusinessSection;
            model.BusinessContribute = vBusinessContribute;
            model.BusinessReturn = vBusinessReturn;
            model.BusinessReturnContent = vBusinessReturnContent;
            model.BusinessUser = vBusinessUser;
            model.BusinessTime = vBusinessTime;
            // For an edit the detail rows keep the existing ID; for a new record this is replaced
            // by the ID that Add returns.
            int BusinessID = vID;
            if (vID == 0)
            {
                vID = bll.Add(model);
                // Detail rows take their BusinessID from the value returned by Add. vID keeps
                // the same value and is used for the delete below and for printing.
                BusinessID = vID;
            }
            else
            {
                bll.Update(model);
            }

            // All saved details for the record are deleted and then rewritten from the grid, so
            // after a save the grid's rows are the complete set.
            Helper.Helper_SQL.ExecuteSql("DELETE FROM [PE_Finance_Business_Detail] Where [BusinessID] = " + vID);
            // Grid rows are written only when the chosen charge item has dictionary details; for
            // an item without details nothing is added after the delete.
            int count = (int)Helper.Helper_SQL.GetSingle("Select Count([ID]) From [PE_Dict_ChargeItem_Detail] Where [ChargeItemID] = " + vChargeItemID);
            if (count > 0)
            {
                // Cells are read by position and follow the column order loaded in Cls_Get收费明细: 2
                // ChargeItemID, 3 ChargeItemDetailID, 4 name, 5 quantity, 6 money. The same detail
                // model instance is refilled and passed to Add for each row.
                for (int i = 0; i < dataGridView_ListInfo.Rows.Count; i++)
                {
                    int piChargeItemID = int.Parse(dataGridView_ListInfo.Rows[i].Cells[2].Value.ToString());
                    int piChargeItemDetailID = int.Parse(dataGridView_ListInfo.Rows[i].Cells[3].Value.ToString());
                    string psChargeItemDetailName = dataGridView_ListInfo.Rows[i].Cells[4].Value.ToString();
                    int psDetailNum = int.Parse(dataGridView_ListInfo.Rows[i].Cells[5].Value.ToString());
                    decimal psDetailMoney = decimal.Parse(dataGridView_ListInfo.Rows[i].Cells[6].Value.ToString());
                    Model_PE_Finance_Business_Detail.BusinessID = BusinessID;
                    Model_PE_Finance_Business_Detail.ChargeItemID = piChargeItemID;
                    Model_PE_Finance_Business_Detail.ChargeItemDetailID = piChargeItemDetailID;
                    Model_PE_Finance_Business_Detail.ChargeItemDetailName = psChargeItemDetailName;
                    Model_PE_Finance_Business_Detail.DetailNum = psDetailNum;
                    Model_PE_Finance_Business_Detail.DetailMoney = psDetailMoney;
                    BLL_PE_Finance_Business_Detail.Add(Model_PE_Finance_Business_Detail);
                }
            }

            return true;
        }

        /// <summary>
        /// The text box takes GetChildValue_UnitName after the dialog closes, whatever button
        /// closed it.
        /// </summary>
        private void uI_BaseButton_选择单位_Click(object sender, EventArgs e)
        {
            杂项Windows.Form_选择团检单位 frmU = new 杂项Windows.Form_选择团检单位();
            frmU.ShowDialog();
            uI_ExtendTextBox_缴费人或单位.Text = frmU.GetChildValue_UnitName;
        }

        /// <summary>
        /// Speaks only once a real charge item is chosen and the amount is positive. The button
        /// stays disabled until RunWorkerCompleted, so RunWorkerAsync is never called while the
        /// worker is still busy.
        /// </summary>
        private void uI_BaseButton_语音告知_Click(object sender, EventArgs e)
        {
            if (comboBox_收费项目.SelectedIndex > 0 && numericUpDown_收费金额.Value > 0)
            {
                uI_BaseButton_语音告知.Enabled = false;
                string qPlay = uI_ExtendTextBox_缴费人或单位.Text.Trim() + "，您好！请缴纳" + comboBox_收费项目.Text + "，收费：" + Class.Class_Money.CmycurD(numericUpDown_收费金额.Value.ToString());
                backgroundWorker.RunWorkerAsync(qPlay);
            }
        }

        #region 自定义函数
        /// <summary>
        /// Adds charge items with Display=1 and ChargeItem=2 after the placeholder, ordered by
        /// OrderNum descending, then ID ascending; an empty result leaves only the placeholder.
        /// </summary>
        protected void BindDropdownList()
        {
            BLL.BLL_PE_Dict_ChargeItem bll_二级字典 = new BLL.BLL_PE_Dict_ChargeItem();
            System.Data.DataTable dt = bll_二级字典.GetList(0, "[Display]=1 And [ChargeItem] = 2", "OrderNum Desc,ID Asc").Tables[0];
            if (dt.Rows.Count > 0)
            {
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    items.Add(new Class.Class_ListItem(row["ID"].ToString(), row["ChargeItemName"].ToString()));
                }
            }
        }
        /// <summary>
        /// Same pattern for sections with Display=1; ties on OrderNum are broken by ID descending.
        /// </summary>
        protected void BindDropdownList_结算部门()
        {
            BLL.BLL_PE_Section bll_二级字典 = new BLL.BLL_PE_Section();
            System.Data.DataTable dt = bll_二级字典.GetList(0, "[Display]=1", "OrderNum Desc,ID Desc").Tables[0];
            if (dt.Rows.Count > 0)
            {
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    items_结算部门.Add(new Class.Class_ListItem(row["ID"].ToString(), row["SectionName"].ToString()));
                }
            }
        }
        /// <summary>
        /// Every change first returns the form to the no-detail layout: the detail row is hidden,
        /// the amount box can be edited, and the right grid is hidden. The detail layout is then
        /// shown again only for a real item that has dictionary details.
        /// </summary>
        private void comboBox_收费项目_SelectedIndexChanged(object sender, EventArgs e)
        {
            label9.Visible = false;
            dataGridView_ListInfo.Visible = false;
            // Row 5 holds label9 and the detail grid; setting its height to 0 collapses it, and
            // 160 restores the designer height.
            tableLayoutPanel_main.RowStyles[5].Height = 0;
            numericUpDown_收费金额.Enabled = true;

            panel_line.Visible = false;
            dataGridView_收费明细选择.Visible = false;

            if (comboBox_收费项目.SelectedIndex > 0 && comboBox_收费项目.SelectedValue != null)
            {
                int piChargeItemID = int.Parse(comboBox_收费项目.SelectedValue.ToString());
                int count = (int)Helper.Helper_SQL.GetSingle("Select Count([ID]) From [PE_Dict_ChargeItem_Detail] Where [ChargeItemID] = " + piChargeItemID);
                if (count > 0)
                {
                    label9.Visible = true;
                    dataGridView_ListInfo.Visible = true;
                    tableLayoutPanel_main.RowStyles[5].Height = 160;
                    // With details present the amount comes only from Cls_金额计算, so the box is
                    // locked.
                    numericUpDown_收费金额.Enabled = false;

                    panel_line.Visible = true;
                    dataGridView_收费明细选择.Visible = true;

                    Cls_Get收费项目字典明细();
                    Cls_Get收费明细();
                }
            }
        }
        /// <summary>
        /// The columns are ID, ChargeItemID, DetailName, DetailMoneySell, in that order. The
        /// double-click handler reads cells 0 to 3 by position, so this column list and that
        /// handler must change together.
        /// </summary>
        private void Cls_Get收费项目字典明细()
        {
            int piChargeItemID = int.Parse(comboBox_收费项目.SelectedValue.ToString());

            string qParameters = "ID,ChargeItemID,DetailName,DetailMoneySell";
            string qParameterKey = "[Display] = 1 And [ChargeItemID] = " + piChargeItemID;
            System.Data.DataTable data = this.BLL_PE_Dict_ChargeItem_Detail.GetList(0, qParameters, qParameterKey, "ID Asc").Tables[0];
            this.dataGridView_收费明细选择.DataSource = data;
            this.dataGridView_收费明细选择.Columns[0].Width = 5; // the least width (MinimumWidth 5): .NET raised 0 to it, Mono refuses 0
            this.dataGridView_收费明细选择.Columns[1].Width = 5;
            this.dataGridView_收费明细选择.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridView_收费明细选择.Columns[3].Width = 80;
            this.dataGridView_收费明细选择.Columns[2].HeaderText = "费用名称";
            this.dataGridView_收费明细选择.Columns[3].HeaderText = "销售单价";
            this.dataGridView_收费明细选择.Columns["ID"].Visible = false;
            this.dataGridView_收费明细选择.Columns["ChargeItemID"].Visible = false;
        }
        /// <summary>
        /// Loads the saved details for vID into dt收费明细, the table that the add and delete handlers
        /// change; for a new record the query uses BusinessID 0.
        /// </summary>
        private void Cls_Get收费明细()
        {
            string qParameters = "ID,BusinessID,ChargeItemID,ChargeItemDetailID,ChargeItemDetailName,DetailNum,DetailMoney";
            string qParameterKey = "[BusinessID] = " + vID;
            dt收费明细 = BLL_PE_Finance_Business_Detail.GetList(0, qParameters, qParameterKey, "ID Asc").Tables[0];
            this.dataGridView_ListInfo.DataSource = dt收费明细;
            this.dataGridView_ListInfo.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridView_ListInfo.Columns[5].Width = 80;
            this.dataGridView_ListInfo.Columns[6].Width = 100;
            this.dataGridView_ListInfo.Columns[4].HeaderText = "费用名称";
            this.dataGridView_ListInfo.Columns[5].HeaderText = "数量";
            this.dataGridView_ListInfo.Columns[6].HeaderText = "单价合计";
            this.dataGridView_ListInfo.Columns["ID"].Visible = false;
            this.dataGridView_ListInfo.Columns["BusinessID"].Visible = false;
            this.dataGridView_ListInfo.Columns["ChargeItemID"].Visible = false;
            this.dataGridView_ListInfo.Columns["ChargeItemDetailID"].Visible = false;
        }
        /// <summary>
        /// A double-clicked dictionary row adds one unit. If its detail ID is already in the table,
        /// the quantity and the money total of that row are increased; otherwise a new row is
        /// added. Example: unit price 30 onto an existing row of 2 and 60 gives 3 and 90.
        /// </summary>
        private void dataGridView_收费明细选择_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int piChargeItemID = int.Parse(this.dataGridView_收费明细选择.Rows[e.RowIndex].Cells[1].Value.ToString());
                int piChargeItemDetailID = int.Parse(this.dataGridView_收费明细选择.Rows[e.RowIndex].Cells[0].Value.ToString());
                string psChargeItemDetailName = this.dataGridView_收费明细选择.Rows[e.RowIndex].Cells[2].Value.ToString();
                int psDetailNum = 1;
                decimal psDetailMoney = decimal.Parse(this.dataGridView_收费明细选择.Rows[e.RowIndex].Cells[3].Value.ToString());

                bool isExist = false;
                for (int i = 0; i < dt收费明细.Rows.Count; i++)
                {
                    int flagChargeItemDetailID = int.Parse(dt收费明细.Rows[i]["ChargeItemDetailID"].ToString());
                    if (piChargeItemDetailID == flagChargeItemDetailID)
                    {
                        psDetailNum = psDetailNum + int.Parse(dt收费明细.Rows[i]["DetailNum"].ToString());
                        psDetailMoney = psDetailMoney + decimal.Parse(dt收费明细.Rows[i]["DetailMoney"].ToString());
                        dt收费明细.Rows[i]["DetailNum"] = psDetailNum;
                        dt收费明细.Rows[i]["DetailMoney"] = psDetailMoney;
                        isExist = true;
                        break;
                    }
                }

                if (!isExist)
                {
                    // The array order must match the columns loaded in Cls_Get收费明细. The row ID is
                    // 0 because Cls_Save rewrites all rows anyway.
                    dt收费明细.Rows.Add(new object[] { 0, vID, piChargeItemID, piChargeItemDetailID, psChargeItemDetailName, psDetailNum, psDetailMoney });
                }

                this.dataGridView_ListInfo.DataSource = dt收费明细;

                // The amount box is recalculated after every add, so it always equals the sum of
                // the rows.
                Cls_金额计算();
            }
        }
        /// <summary>
        /// Deletion needs confirmation, and Cancel is the default button.
        /// </summary>
        private void dataGridView_ListInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (MessageBox.Show("您确定要删除该收费明细吗?", "提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
                {
                    // Deleted through its DataRowView: Mono's grid does not remove the bound row on Rows.RemoveAt.
                    ((System.Data.DataRowView)this.dataGridView_ListInfo.Rows[e.RowIndex].DataBoundItem).Delete();
                    // The table is rebuilt from the grid after the delete and becomes the new
                    // dt收费明细, so later adds merge into the rows left after the delete.
                    dt收费明细 = Class.Class_Function.GetDgvToTable(dataGridView_ListInfo);
                    this.dataGridView_ListInfo.DataSource = dt收费明细;

                    Cls_金额计算();
                }
            }
        }
        /// <summary>
        /// Sums the DetailMoney cell over every grid row into the amount box. Example: rows of 60
        /// and 45.5 give 105.5, and no rows give 0. The result must stay within the box's 0 to
        /// 99999999 range, or the setter throws.
        /// </summary>
        private void Cls_金额计算()
        {
            decimal psDetailMoney = 0;
            for (int i = 0; i < dataGridView_ListInfo.Rows.Count; i++)
            {
                psDetailMoney = psDetailMoney + decimal.Parse(dataGridView_ListInfo.Rows[i].Cells["DetailMoney"].Value.ToString());
            }

            numericUpDown_收费金额.Value = psDetailMoney;
        }
        #endregion

        /// <summary>
        /// Runs on the worker thread. Speak blocks until the sentence has been spoken, so
        /// RunWorkerCompleted fires only after speech ends; volume 100 is the maximum.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var tSay = new System.Speech.Synthesis.SpeechSynthesizer();
            tSay.Volume = 100;
            tSay.Speak(e.Argument.ToString());
        }

        /// <summary>
        /// Runs on the UI thread after speaking and enables the button again for the next notice.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            uI_BaseButton_语音告知.Enabled = true;
        }

        /// <summary>
        /// On each paint, draws a one-pixel solid gray (171, 173, 179) border on all four sides of
        /// the table panel's client area.
        /// </summary>
        private void tableLayoutPanel_main_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Graphics g = tableLayoutPanel_main.CreateGraphics();
            ControlPaint.DrawBorder(g, tableLayoutPanel_main.ClientRectangle,
                                    System.Drawing.Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
                                    System.Drawing.Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
                                    System.Drawing.Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
                                    System.Drawing.Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }
    }
}
