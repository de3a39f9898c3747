/*
 * Dialog that creates a price-item record when it is constructed with ID 0 and edits the record
 * with that ID otherwise. On load it fills the department, specimen and equipment drop-downs. It
 * then copies either the stored record or add-mode defaults into the v* fields, and from those
 * into the controls, and lists the chosen department's active check items in a tick-box grid.
 * Confirm validates the inputs, rebuilds the comma-separated Guid list from the ticked rows, and
 * copies the controls back through the v* fields into model. It rejects a name already used by
 * another record, then calls Add or Update and closes. The v* fields are the state shared by
 * loading, re-binding the grid and saving.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Class;
using miraTor.UI;

namespace miraTor.数据字典Windows
{
    public partial class Form_数据字典_物价项目_Add : Form
    {
        /// <summary>
        /// vID is the only input: 0 selects add mode, and a positive value selects edit mode in
        /// both load and save.
        /// </summary>
        public Form_数据字典_物价项目_Add(int byID)
        {
            vID = byID;
            InitializeComponent();
        }

        // load event
        private void Form_数据字典_物价项目_Add_Load(object sender, EventArgs e)
        {
            string duty = (vID == 0 ? "添加物价项目信息" : "修改物价项目信息");
            this.Text = duty;
            this.label_topInfo.Text = duty;

            // Row 4 of the table holds the equipment label and combo, and a zero height collapses
            // it. The combo stays bound and its value is still saved, so the hidden field keeps
            // the stored equipment or "0".
            this.label9.Visible = false;
            this.comboBox_使用设备.Visible = false;
            this.tableLayoutPanel_main.RowStyles[4].Height = 0;//使用设备
            this.Cls_SetValue();
        }

        // 赋初值
        private void Cls_SetValue()
        {
            // The handler is detached while the data source is set. Binding raises
            // SelectedIndexChanged, and BindDataGridView would then run before
            // vPriceItem_CheckItemList is assigned, yet it reads that field's Length.
            comboBox_所属科室.SelectedIndexChanged -= new EventHandler(comboBox_所属科室_SelectedIndexChanged);
            // The "0" entry is the placeholder that Confirm rejects. Departments are appended
            // after it, so index 0 is always the placeholder.
            items.Add(new Class_ListItem("0", "请选择所属科室"));
            BindDropdownList();
            this.comboBox_所属科室.DataSource = items;
            this.comboBox_所属科室.DisplayMember = "Text";
            this.comboBox_所属科室.ValueMember = "Value";
            comboBox_所属科室.SelectedIndexChanged += new EventHandler(comboBox_所属科室_SelectedIndexChanged);
            //检验标本
            items_检验标本 = Class_Function.BindDropdownList_DictExtend(this.comboBox_检验标本, 15, 2);
            this.comboBox_检验标本.DataSource = items_检验标本;
            this.comboBox_检验标本.DisplayMember = "Text";
            this.comboBox_检验标本.ValueMember = "Value";
            //使用设备
            items_使用设备.Add(new Class_ListItem("0", "请选择使用设备"));
            BindDropdownList_使用设备();
            this.comboBox_使用设备.DataSource = items_使用设备;
            this.comboBox_使用设备.DisplayMember = "Text";
            this.comboBox_使用设备.ValueMember = "Value";

            // Each nullable column is read with .Value into the v* fields, which then feed the
            // controls below and, after Confirm, the saved model.
            if (vID > 0)  // edit
            {
                model = bll.GetModel(vID);
                vPriceItemGuid = model.PriceItemGuid;
                vPriceItemType = model.PriceItemType.Value;
                vPriceItemName = model.PriceItemName;
                vPriceItemDepartment = model.PriceItemDepartment.Value;
                vPriceItemFeatures = model.PriceItemFeatures.Value;
                vPriceItemSpecimen = model.PriceItemSpecimen.Value;
                vPriceItemEquipment = model.PriceItemEquipment.Value;
                vPriceItemHint = model.PriceItemHint;
                vPriceItem_Cost = model.PriceItem_Cost.Value;
                vPriceItem_Pricing = model.PriceItem_Pricing.Value;
                vPriceItem_Costing = model.PriceItem_Costing.Value;
                vPriceItem_CheckItemList = model.PriceItem_CheckItemList;
                vPriceItemDocMode = model.PriceItemDocMode.Value;
                vOrderNum = model.OrderNum.Value;
                vDisplay = model.Display.Value;
            }
            else // add
            {
                // The Guid is created once here and carried in the hidden textbox until save.
                // Fields not set here keep their defaults: type 0, department and equipment 0 (the
                // placeholders), costs 0 and order 0. vDisplay keeps its initial 1, so the enabled
                // box starts ticked.
                vPriceItemGuid = Guid.NewGuid();
                vPriceItemFeatures = 0;
                vPriceItemSpecimen = 0;
                vPriceItem_CheckItemList = "";
                vPriceItemDocMode = 0;
            }

            this.uI_ExtendTextBox_唯一码.Text = vPriceItemGuid.ToString();
            // Setting the category raises comboBox_项目类别_SelectedIndexChanged, which resets the
            // specimen combo for every category but 检验. The specimen value assigned further down
            // still overrides that reset, although the combo stays disabled.
            this.comboBox_项目类别.SelectedIndex = vPriceItemType;
            this.uI_ExtendTextBox_物价名称.Text = vPriceItemName;
            // With the handler attached again, a change here rebuilds the grid, and
            // vPriceItem_CheckItemList is already set by this point.
            this.comboBox_所属科室.SelectedValue = vPriceItemDepartment.ToString();
            comboBox_项目特征.SelectedIndex = vPriceItemFeatures;
            this.comboBox_检验标本.SelectedValue = vPriceItemSpecimen.ToString();
            this.comboBox_使用设备.SelectedValue = vPriceItemEquipment.ToString();
            this.textBox_提示信息.Text = vPriceItemHint;
            this.uI_ExtendTextBox_成本.Text = vPriceItem_Cost.ToString();
            this.uI_ExtendTextBox_定价.Text = vPriceItem_Pricing.ToString();
            this.uI_ExtendTextBox_政府限价.Text = vPriceItem_Costing.ToString();
            this.textBox_检查项目列表.Text = vPriceItem_CheckItemList;
            this.comboBox_报表模式.SelectedIndex = vPriceItemDocMode;
            this.uI_ExtendTextBox_排序权重.Text = vOrderNum.ToString();
            this.checkBox_是否启用.Checked = vDisplay == 1;
            // This explicit call covers the case where the department stays at index 0, such as
            // add mode. In that case no change event fires, so the grid would otherwise stay
            // empty.
            BindDataGridView();
        }

        //确定
        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure: a non-blank name, a
            // department that is not the "0" placeholder, and a report mode that is not the
            // index-0 prompt entry.
            if (uI_ExtendTextBox_物价名称.Text.Trim().Length < 1)
            {
                MessageBox.Show("字典名称不可为空!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            if (comboBox_所属科室.SelectedValue == null || comboBox_所属科室.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("请选择所属科室!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            if (comboBox_报表模式.SelectedIndex == 0)
            {
                MessageBox.Show("请选择相应的体检表输出模式!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            UI_ExtendTextBox theTxb = new UI_ExtendTextBox();
            // Blank money fields become "0" before validation, so they pass the RMB check and the
            // decimal.Parse calls below.
            if (uI_ExtendTextBox_成本.Text.Trim().Length < 1)
            {
                uI_ExtendTextBox_成本.Text = "0";
            }
            if (uI_ExtendTextBox_定价.Text.Trim().Length < 1)
            {
                uI_ExtendTextBox_定价.Text = "0";
            }
            if (uI_ExtendTextBox_政府限价.Text.Trim().Length < 1)
            {
                uI_ExtendTextBox_政府限价.Text = "0";
            }

            // An error is shown whenever theTxb.Invalid returns false for the trimmed text.
            if (!theTxb.Invalid(UI_ExtendTextBox.RegexType.RMB, uI_ExtendTextBox_成本.Text.Trim()))
            {
                MessageBox.Show("成本输入错误!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            if (!theTxb.Invalid(UI_ExtendTextBox.RegexType.RMB, uI_ExtendTextBox_定价.Text.Trim()))
            {
                MessageBox.Show("定价输入错误!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            if (!theTxb.Invalid(UI_ExtendTextBox.RegexType.RMB, uI_ExtendTextBox_政府限价.Text.Trim()))
            {
                MessageBox.Show("政府限价输入错误!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            // A non-numeric sort weight is silently replaced with "0" rather than rejected.
            if (!Class_Validate.IsNumber(uI_ExtendTextBox_排序权重.Text))
            {
                uI_ExtendTextBox_排序权重.Text = "0";
            }
            //检查项目列表
            textBox_检查项目列表.Text = "";
            // The list is rebuilt from scratch as the Guid column (index 2) values of ticked rows,
            // joined by commas. For ticked rows with Guids A and B the text becomes "A,B". Only
            // rows in the current grid, which holds just the selected department's items, can
            // reach the list.
            int i = 0;
            while (i < dataGridView_ListInfo.RowCount)
            {
                // EditedFormattedValue counts a checkbox the user has just clicked even if that
                // edit is not yet committed to the cell.
                // true.Equals: Mono gives DBNull for an unticked cell where .NET gave false.
                if (true.Equals(dataGridView_ListInfo.Rows[i].Cells[0].EditedFormattedValue)) // 选择了
                {
                    if (textBox_检查项目列表.Text.Length > 0)
                    {
                        textBox_检查项目列表.Text += ",";
                    }
                    textBox_检查项目列表.Text += dataGridView_ListInfo[2, i].Value.ToString();
                }
                i++;
            }

            // In add mode this is the Guid made at load, so repeated Confirm attempts keep the
            // same value.
            vPriceItemGuid = new Guid(uI_ExtendTextBox_唯一码.Text.Trim());
            vPriceItemType = comboBox_项目类别.SelectedIndex;
            vPriceItemName = uI_ExtendTextBox_物价名称.Text.Trim();
            vPriceItemDepartment = int.Parse(this.comboBox_所属科室.SelectedValue.ToString());
            vPriceItemFeatures = comboBox_项目特征.SelectedIndex;
            vPriceItemSpecimen = int.Parse(this.comboBox_检验标本.SelectedValue.ToString());
            vPriceItemEquipment = int.Parse(this.comboBox_使用设备.SelectedValue.ToString());
            vPriceItemHint = textBox_提示信息.Text.Trim();
            vPriceItem_Cost = decimal.Parse(uI_ExtendTextBox_成本.Text.Trim());
            vPriceItem_Pricing = decimal.Parse(uI_ExtendTextBox_定价.Text.Trim());
            vPriceItem_Costing = decimal.Parse(uI_ExtendTextBox_政府限价.Text.Trim());
            vPriceItem_CheckItemList = textBox_检查项目列表.Text.Trim();
            vPriceItemDocMode = comboBox_报表模式.SelectedIndex;
            vOrderNum = int.Parse(uI_ExtendTextBox_排序权重.Text.Trim());
            vDisplay = (this.checkBox_是否启用.Checked ? 1 : 0);

            // The name is placed in a SQL filter with each single quote doubled, so a'b becomes
            // 'a''b'. Excluding ID vID lets an edited record keep its own name; in add mode vID is
            // 0.
            if (bll.GetRecordCount("PriceItemName = '" + vPriceItemName.Replace("'", "''") + "' And ID <> " + vID) > 0)
            {
                MessageBox.Show("物价名称[" + vPriceItemName + "]已经存在!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            model.ID = vID;
            model.PriceItemGuid = vPriceItemGuid;
            model.PriceItemType = vPriceItemType;
            model.PriceItemName = vPriceItemName;
            model.PriceItemDepartment = vPriceItemDepartment;
            model.PriceItemFeatures = vPriceItemFeatures;
            model.PriceItemSpecimen = vPriceItemSpecimen;
            model.PriceItemEquipment = vPriceItemEquipment;
            model.PriceItemHint = vPriceItemHint;
            model.PriceItem_Cost = vPriceItem_Cost;
            model.PriceItem_Pricing = vPriceItem_Pricing;
            model.PriceItem_Costing = vPriceItem_Costing;
            model.PriceItem_CheckItemList = vPriceItem_CheckItemList;
            model.PriceItemDocMode = vPriceItemDocMode;
            model.OrderNum = vOrderNum;
            model.Display = vDisplay;

            // vID alone chooses between insert and update. The form closes only after every
            // earlier check has passed.
            if (vID == 0) // add
            {
                bll.Add(model);
            }
            else // edit
            {
                bll.Update(model);
            }
            this.Close();
        }

        #region 科室
        //绑定科室
        protected void BindDropdownList()
        {
            // This local bll hides the price-item field of the same name. Only departments with
            // Display=1 are listed, ordered by OrderNum descending and then ID ascending. Each
            // becomes a Value/Text pair after the placeholder.
            BLL_PE_Department bll = new BLL_PE_Department();
            DataTable theDT = bll.GetList(0, "[Display]=1", "OrderNum Desc,ID Asc").Tables[0];
            if (theDT.Rows.Count > 0)
            {
                foreach (DataRow dr in theDT.Rows)
                {
                    items.Add(new Class_ListItem(dr["ID"].ToString(), dr["DepartmentName"].ToString()));
                }
            }
        }
        #endregion

        #region 使用设备
        protected void BindDropdownList_使用设备()
        {
            // This follows the same pattern as the department list and appends after the "请选择使用设备"
            // placeholder.
            BLL_PE_Equipment Equipment_bll = new BLL_PE_Equipment();
            DataTable Equipment_theDT = Equipment_bll.GetList(0, "[Display]=1", "OrderNum Desc,ID Asc").Tables[0];
            if (Equipment_theDT.Rows.Count > 0)
            {
                foreach (DataRow dr in Equipment_theDT.Rows)
                {
                    items_使用设备.Add(new Class_ListItem(dr["ID"].ToString(), dr["EquipmentName"].ToString()));
                }
            }
        }
        #endregion

        #region 检查项目
        //项目类别
        private void comboBox_项目类别_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 (检验) enables the specimen combo. Every other category resets it to its
            // first entry and disables it.
            int selStatus = comboBox_项目类别.SelectedIndex;
            if (selStatus == 1)
            {
                this.comboBox_检验标本.Enabled = true;
            }
            else
            {
                this.comboBox_检验标本.SelectedIndex = 0;
                this.comboBox_检验标本.Enabled = false;
            }
        }

        //科室改变
        private void comboBox_所属科室_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing department rebuilds the grid, so ticks that have not been saved are lost.
            // Re-ticking comes from the stored vPriceItem_CheckItemList, not from the previous
            // grid.
            BindDataGridView();
        }

        //绑定检查项目列表
        protected void BindDataGridView()
        {
            // The department ID goes through int.Parse, so only an integer reaches the filter
            // text.
            string strWhere = "[Display]=1";
            strWhere += " And [CheckItemDepartment] = " + int.Parse(this.comboBox_所属科室.SelectedValue.ToString());
            DataTable dt = BLL_PE_Dict_CheckItem.GetList(0, "ID,CheckItemGuid,CheckItemName", strWhere, "OrderNum Desc,ID Asc").Tables[0];
            // A bool column is added to the table and moved to ordinal 0, so the grid's first
            // column is the tick box. The columns then run 0 选择, 1 ID, 2 CheckItemGuid, 3
            // CheckItemName, which matches the indexes used here and in Confirm.
            dt.Columns.Add("选择", typeof(bool));
            dt.Columns["选择"].SetOrdinal(0);
            dataGridView_ListInfo.DataSource = dt;
            dataGridView_ListInfo.Columns[0].Width = 40;
            dataGridView_ListInfo.Columns[1].Width = 80;
            dataGridView_ListInfo.Columns[2].Width = 80;
            dataGridView_ListInfo.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView_ListInfo.Columns[0].HeaderText = "选择";
            dataGridView_ListInfo.Columns[1].HeaderText = "ID";
            dataGridView_ListInfo.Columns[2].HeaderText = "Guid";
            dataGridView_ListInfo.Columns[3].HeaderText = "检查项目";
            dataGridView_ListInfo.Columns[1].Visible = false; //ID
            dataGridView_ListInfo.Columns[2].Visible = false; //Guid
            dataGridView_ListInfo.Columns[1].ReadOnly = true;
            dataGridView_ListInfo.Columns[2].ReadOnly = true;
            dataGridView_ListInfo.Columns[3].ReadOnly = true;
            // Appending a comma to both the list and each Guid matches whole entries. For example,
            // "A,B" becomes "A,B," and row B's "B," is found in it.
            if (vPriceItem_CheckItemList.Length > 0)
            {
                string strWhere_ = vPriceItem_CheckItemList + ",";
                for (int i = 0; i < dataGridView_ListInfo.RowCount; i++)
                {
                    string strCheckItemGuid = dataGridView_ListInfo.Rows[i].Cells[2].Value.ToString() + ",";
                    if (strWhere_.IndexOf(strCheckItemGuid) >= 0) // selected
                    {
                        dataGridView_ListInfo.Rows[i].Cells[0].Value = true;
                    }
                }
            }
        }
        #endregion

        // tableLayoutPanel paint
        private void tableLayoutPanel_main_Paint(object sender, PaintEventArgs e)
        {
            // This draws a one-pixel gray border around the table's client area on every paint.
            Graphics g = this.tableLayoutPanel_main.CreateGraphics();
            ControlPaint.DrawBorder(g, tableLayoutPanel_main.ClientRectangle,
                Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,  //左边
               Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,  //上边
               Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,  //右边
               Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid); //下边
        }
    }
}
