/*
 * Shows a dialog that adds a price item when built with ID 0, or edits the stored record with that
 * ID when it is positive. On load, Cls_SetValue fills the department, specimen and equipment
 * dropdowns and then either reads the record through the BLL or makes a new GUID. It then copies
 * the values into the controls. The confirm button checks the input, copies the controls back into
 * the fields and the model, rejects a name already used by another record, then calls Add or
 * Update and closes. Load must run first, because saving parses the GUID back out of a hidden text
 * box that only load fills.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Class;
using miraTor.Model;
using miraTor.Helper;
using miraTor.UI;

namespace miraTor.财务收费Windows
{
    public partial class Form_财务收费_物价管理_Add : Form
    {
        #region"变量"

        /// <summary>
        /// 0 selects add mode and a positive value selects the record to edit; the duplicate-name
        /// check on save also excludes this ID.
        /// </summary>
        int vID;//自动编号

        /// <summary>
        /// Made on load for a new item and shown in the hidden 唯一码 box, from which the save handler
        /// parses it back.
        /// </summary>
        System.Guid vPriceItemGuid; //无重复项目唯一标识
        /// <summary>
        /// Used as the SelectedIndex of the 项目类别 combo, so the combo's item order defines the
        /// stored codes.
        /// </summary>
        int vPriceItemType; //项目类型 
        string vPriceItemName;  //物价名称
        int vPriceItemDepartment; //执行科室
        /// <summary>
        /// Used as the SelectedIndex of the two-item 项目特征 combo.
        /// </summary>
        int vPriceItemFeatures; //项目特征 
        int vPriceItemSpecimen; //所需标本 1检验，2常规
        int vPriceItemEquipment; //所需设备
        string vPriceItemHint; //提示性知识
        decimal vPriceItem_Cost; //收费成本
        decimal vPriceItem_Pricing; //对外定价
        decimal vPriceItem_Costing; //绑定套餐价格,利润
        string vPriceItem_CheckItemList; //检查项目列表
        int vOrderNum;  //排序权重
        #endregion

        /// <summary>
        /// In edit mode, model is replaced by the loaded record and reused on save, so any property
        /// the form does not set keeps its loaded value.
        /// </summary>
        BLL_PE_Dict_PriceItem bll = new BLL_PE_Dict_PriceItem();
        Model_PE_Dict_PriceItem model = new Model_PE_Dict_PriceItem();

        /// <summary>
        /// Department list: the placeholder with value "0" comes first and the departments follow;
        /// entries are appended and never cleared.
        /// </summary>
        List<Class_ListItem> items = new List<Class_ListItem>();
        List<Class_ListItem> items_检验标本 = new List<Class_ListItem>();
        List<Class_ListItem> items_使用设备 = new List<Class_ListItem>();

        /// <summary>
        /// Defaults to 1, so a new item starts with the hidden enable box checked.
        /// </summary>
        int vDisplay = 1;  //是否显示
        public Form_财务收费_物价管理_Add(int byID)
        {
            // Stored before InitializeComponent because the Load handler reads it to pick the
            // title and the add or edit path.
            vID = byID;
            InitializeComponent();
        }
        private void Form_财务收费_物价管理_Add_Load(object sender, EventArgs e)
        {
            string strText = vID == 0 ? "添加物价信息" : "修改物价信息";
            this.Text = strText;
            this.label_topInfo.Text = strText;
            Cls_SetValue();
        }
        #region 赋值类
        /// <summary>
        /// 给控件赋初始值
        /// </summary>
        private void Cls_SetValue()
        {
            //所属科室
            items.Add(new Class_ListItem("0", "请选择所属科室"));
            // Appends after the placeholder, so the placeholder stays at index 0 and keeps value
            // "0".
            BindDropdownList();//绑定所属科室
            this.comboBox_所属科室.DataSource = items;      //绑定到Dictionaryms下拉列表
            this.comboBox_所属科室.DisplayMember = "Text";  //选择下拉列表文字域为Text
            this.comboBox_所属科室.ValueMember = "Value";   //选择下拉列表值域为Value

            //检验标本下拉列表
            items_检验标本 = Class_Function.BindDropdownList_DictExtend(comboBox_检验标本, 15, 2);
            // The list returned by the helper replaces the field; the combo's entries come only
            // from it.
            this.comboBox_检验标本.DataSource = items_检验标本;      //绑定到Dictionaryms下拉列表
            this.comboBox_检验标本.DisplayMember = "Text";  //选择下拉列表文字域为Text
            this.comboBox_检验标本.ValueMember = "Value";   //选择下拉列表值域为Value

            //使用设备
            items_使用设备.Add(new Class_ListItem("0", "请选择使用设备"));
            BindDropdownList_使用设备();//绑定所属设备
            this.comboBox_使用设备.DataSource = items_使用设备;      //绑定到下拉列表
            this.comboBox_使用设备.DisplayMember = "Text";  //选择下拉列表文字域为Text
            this.comboBox_使用设备.ValueMember = "Value";   //选择下拉列表值域为Value

            // Edit path: every field comes from the stored record, including Display and the
            // check-item list.
            if (vID > 0)
            {
                model = bll.GetModel(vID);
                vPriceItemGuid = model.PriceItemGuid;
                vPriceItemType = (int)model.PriceItemType;
                vPriceItemName = model.PriceItemName;
                vPriceItemDepartment = (int)model.PriceItemDepartment;
                vPriceItemFeatures = (int)model.PriceItemFeatures;
                vPriceItemSpecimen = (int)model.PriceItemSpecimen;
                vPriceItemEquipment = (int)model.PriceItemEquipment;
                vPriceItemHint = model.PriceItemHint;

                vPriceItem_Cost = (decimal)model.PriceItem_Cost;
                vPriceItem_Pricing = (decimal)model.PriceItem_Pricing;
                vPriceItem_Costing = (decimal)model.PriceItem_Costing;
                vPriceItem_CheckItemList = model.PriceItem_CheckItemList;

                vOrderNum = (int)model.OrderNum;
                vDisplay = (int)model.Display;
            }
            else
            { vPriceItemGuid = Guid.NewGuid(); vPriceItemFeatures = 0; vPriceItemSpecimen = 0; }

            // Both paths meet here, so add and edit fill the controls the same way; for a new item
            // the type is 0 and the first category is selected.
            this.uI_ExtendTextBox_唯一码.Text = vPriceItemGuid.ToString();
            // Setting the index raises comboBox_项目类别_SelectedIndexChanged, which enables the
            // specimen combo or resets it; the stored specimen value is applied after that.
            comboBox_项目类别.SelectedIndex = vPriceItemType;
            this.uI_ExtendTextBox_物价名称.Text = vPriceItemName;
            // Matched as strings because the list items were built from ID.ToString().
            comboBox_所属科室.SelectedValue = vPriceItemDepartment.ToString();
            comboBox_项目特征.SelectedIndex = vPriceItemFeatures;
            comboBox_检验标本.SelectedValue = vPriceItemSpecimen.ToString();
            comboBox_使用设备.SelectedValue = vPriceItemEquipment.ToString();
            textBox_提示信息.Text = vPriceItemHint;
            this.uI_ExtendTextBox_成本.Text = vPriceItem_Cost.ToString();
            this.uI_ExtendTextBox_定价.Text = vPriceItem_Pricing.ToString();
            this.uI_ExtendTextBox_政府限价.Text = vPriceItem_Costing.ToString();
            textBox_检查项目列表.Text = model.PriceItem_CheckItemList;
            this.uI_ExtendTextBox_排序权重.Text = vOrderNum.ToString();
            this.checkBox_是否启用.Checked = (vDisplay == 1 ? true : false);
        }
        #endregion
        #region 事件处理
        /// <summary>
        /// 点击确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {
            //验证
            if (this.uI_ExtendTextBox_物价名称.Text.Trim().Length < 1)
            {
                // The name is trimmed first, so a name of only spaces is refused.
                MessageBox.Show("字典名称不可为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The placeholder value "0" counts as no department chosen.
            if (comboBox_所属科室.SelectedValue == null || comboBox_所属科室.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("请选择所属科室!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Created only to use its Invalid method; a true result lets the save go on.
            UI_ExtendTextBox Valitor = new UI_ExtendTextBox();
            // Blank money fields become "0" before the checks, so an empty field is saved as zero
            // instead of being refused.
            if (this.uI_ExtendTextBox_成本.Text.Trim().Length < 1)
            {
                this.uI_ExtendTextBox_成本.Text = "0";
            }
            if (this.uI_ExtendTextBox_定价.Text.Trim().Length < 1)
            {
                this.uI_ExtendTextBox_定价.Text = "0";
            }
            if (this.uI_ExtendTextBox_政府限价.Text.Trim().Length < 1)
            {
                this.uI_ExtendTextBox_政府限价.Text = "0";
            }
            if (!Valitor.Invalid(UI_ExtendTextBox.RegexType.DoublePrecision, this.uI_ExtendTextBox_成本.Text.Trim()))
            {
                MessageBox.Show("成本输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Valitor.Invalid(UI_ExtendTextBox.RegexType.DoublePrecision, this.uI_ExtendTextBox_定价.Text.Trim()))
            {
                MessageBox.Show("定价输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Valitor.Invalid(UI_ExtendTextBox.RegexType.DoublePrecision, this.uI_ExtendTextBox_政府限价.Text.Trim()))
            {
                MessageBox.Show("政府限价输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A sort weight that is not a number is replaced with 0 instead of stopping the save.
            if (!Class_Validate.IsNumber(this.uI_ExtendTextBox_排序权重.Text))
            {
                this.uI_ExtendTextBox_排序权重.Text = "0";
            }

            //赋值
            vPriceItemGuid = new Guid(this.uI_ExtendTextBox_唯一码.Text.Trim());
            vPriceItemType = comboBox_项目类别.SelectedIndex;
            vPriceItemName = this.uI_ExtendTextBox_物价名称.Text.Trim();
            vPriceItemDepartment = int.Parse(comboBox_所属科室.SelectedValue.ToString());
            vPriceItemFeatures = comboBox_项目特征.SelectedIndex;
            vPriceItemSpecimen = int.Parse(comboBox_检验标本.SelectedValue.ToString());
            vPriceItemEquipment = int.Parse(comboBox_使用设备.SelectedValue.ToString());
            vPriceItemHint = textBox_提示信息.Text.Trim();
            vPriceItem_Cost = decimal.Parse(this.uI_ExtendTextBox_成本.Text.Trim());
            vPriceItem_Pricing = decimal.Parse(this.uI_ExtendTextBox_定价.Text.Trim());
            vPriceItem_Costing = decimal.Parse(this.uI_ExtendTextBox_政府限价.Text.Trim());
            textBox_检查项目列表.Text = model.PriceItem_CheckItemList;
            vOrderNum = int.Parse(this.uI_ExtendTextBox_排序权重.Text.Trim());
            vDisplay = this.checkBox_是否启用.Checked ? 1 : 0;

            // Single quotes are doubled for the SQL literal, so O'Neil becomes 'O''Neil'; the ID
            // clause stops a record from matching its own name.
            if (bll.GetRecordCount("PriceItemName = '" + vPriceItemName.Replace("'", "''") + "' And ID <> " + this.vID) > 0)
            {
                MessageBox.Show("物价名称[" + vPriceItemName + "]已经存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Reached only after all checks pass, so a refused save leaves the model as it was.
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

            // Written back as loaded; no control on this form edits the list.
            model.PriceItem_CheckItemList = vPriceItem_CheckItemList;
            model.OrderNum = vOrderNum;
            model.Display = vDisplay;

            //保存
            if (vID == 0)
            {
                bll.Add(model);
            }
            else
            {
                bll.Update(model);
            }
            // Closes after either Add or Update.
            this.Close();
             
        }
        #endregion 

        /// <summary>
        /// Adds each department whose Display is 1, ordered by OrderNum descending and then by ID,
        /// as an ID/DepartmentName pair.
        /// </summary>
        protected void BindDropdownList()
        {
            BLL_PE_Department bll_项目类别 = new BLL_PE_Department();
            DataTable dt = bll_项目类别.GetList(0, "[Display]=1", "OrderNum Desc,ID Asc").Tables[0];

            // With no rows, only the placeholder remains.
            if (dt.Rows.Count > 0)  //判断有无子节点
            {
                for (int a = 0; a < dt.Rows.Count; a++)  //将数据添加到一级目录
                {
                    items.Add(new Class_ListItem(dt.Rows[a]["ID"].ToString(), dt.Rows[a]["DepartmentName"].ToString()));
                }
            }
        }

        /// <summary>
        /// Same pattern as BindDropdownList, but for equipment, using EquipmentName as the text.
        /// </summary>
        protected void BindDropdownList_使用设备()
        {
            BLL_PE_Equipment bll_设备字典 = new BLL_PE_Equipment();
            DataTable dt = bll_设备字典.GetList(0, "[Display]=1", "OrderNum Desc,ID Asc").Tables[0];

            if (dt.Rows.Count > 0)  //判断有无子节点
            {
                for (int a = 0; a < dt.Rows.Count; a++)  //将数据添加到一级目录
                {
                    items_使用设备.Add(new Class_ListItem(dt.Rows[a]["ID"].ToString(), dt.Rows[a]["EquipmentName"].ToString()));
                }
            }
        }

        private void comboBox_项目类别_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The category combo is disabled in the designer, so this handler runs when
            // Cls_SetValue sets the index.
            int byValue = comboBox_项目类别.SelectedIndex;
            // Only the second category (index 1) lets a specimen be chosen; any other category
            // resets the specimen to its first entry and locks it.
            if (byValue == 1)
            {
                comboBox_检验标本.Enabled = true;
            }
            else
            {
                comboBox_检验标本.SelectedIndex = 0;
                comboBox_检验标本.Enabled = false;
            }
        }

        /// <summary>
        /// On each paint, draws a solid one-pixel gray border around all four sides of the table's
        /// client area.
        /// </summary>
        private void tableLayoutPanel_main_Paint(object sender, PaintEventArgs e)
        {
            // 1. 声明Graphics
            Graphics g = tableLayoutPanel_main.CreateGraphics();

            // 2. 使用ControlPaint的DrawBorder方法绘制边框
            ControlPaint.DrawBorder(g, tableLayoutPanel_main.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }
    }
}
