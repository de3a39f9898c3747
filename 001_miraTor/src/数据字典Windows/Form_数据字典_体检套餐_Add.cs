/*
 * Adds or edits one combo record: it fills drop-down lists and a tick-box grid of enabled price
 * items, shows the record in the controls, and on OK checks the input, rejects a duplicate name,
 * then inserts or updates. The Load handler sets the title and calls Cls_SetValue. That method
 * binds the lists, copies the stored record or new-record defaults into the v-prefixed fields,
 * copies those into the controls, and builds the grid last. The OK handler reads the controls back
 * into the same fields, copies them onto the shared model and passes it to the BLL. The chosen
 * price items travel as one comma-separated Guid string: on load it decides which grid rows are
 * ticked, and on save it is rebuilt from the ticked rows.
 */
namespace miraTor.数据字典Windows
{
    using miraTor.BLL;
    using miraTor.Class;
    using miraTor.Model;
    using miraTor.Properties;
    using miraTor.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form_数据字典_体检套餐_Add : Form
    {
        /// <summary>
        /// Set once in the constructor. It is read at load to pick the title and whether to fetch a
        /// record, in the duplicate-name filter, and on save to choose insert or update.
        /// </summary>
        private int vID;
        /// <summary>
        /// The v fields hold values between the model and the controls. Cls_SetValue fills them
        /// from the record or from defaults, and the OK handler fills them again from the controls
        /// before copying them onto model.
        /// </summary>
        private Guid vComboGuid;
        private int vComboMedicalClass;
        private int vComboType;
        private string vComboName;
        private int vComboApplySex;
        private int vComboApplyMarriage;
        private int vComboMoneyMode;
        private decimal vComboMoney;
        /// <summary>
        /// Comma-separated PriceItemGuid values with no trailing comma, in the form the OK handler
        /// builds. An empty string means no rows are ticked.
        /// </summary>
        private string vComboPriceItemList;
        private int vOrderNum;
        private IContainer components;
        private Panel panel_main;
        private TableLayoutPanel tableLayoutPanel_main;
        private Panel panel_top;
        private Label label_topInfo;
        private Label label_topInfo_img;
        private Panel panel_bottom;
        private UI_BaseButton uI_BaseButton_确定;
        private Label label3;
        private Label label5;
        private UI_ExtendTextBox uI_ExtendTextBox_排序权重;
        private Label label2;
        private Label label6;
        private UI_ExtendTextBox uI_ExtendTextBox_唯一码;
        private Label label7;
        private ComboBox comboBox_体检类别;
        private UI_ExtendTextBox uI_ExtendTextBox_套餐名称;
        private ComboBox comboBox_套餐分类;
        private Label label8;
        private DataGridView dataGridView_ListInfo;
        private TextBox textBox_物价项目列表;
        private Label label9;
        private ComboBox comboBox_适用性别;
        private ComboBox comboBox_适用婚姻;
        private Label label1;
        private UI_ExtendTextBox uI_ExtendTextBox_套餐价格;
        private Label label4;
        private ComboBox comboBox_定价模式;
        private BLL_PE_Dict_Combo bll = new BLL_PE_Dict_Combo();
        /// <summary>
        /// On edit this is replaced by the object GetModel returns, so Update sends back that same
        /// object. On add it stays the fresh instance created here.
        /// </summary>
        private Model_PE_Dict_Combo model = new Model_PE_Dict_Combo();
        private BLL_PE_Dict_PriceItem BLL_PE_Dict_PriceItem = new BLL_PE_Dict_PriceItem();
        /// <summary>
        /// Data source for the category combo: the "0" placeholder first, then the categories. Each
        /// call to Cls_SetValue appends to it, so the method is meant to run once per form.
        /// </summary>
        private List<Class_ListItem> items = new List<Class_ListItem>();
        private List<Class_ListItem> items_体检类别 = new List<Class_ListItem>();
        private List<Class_ListItem> items_Sex = new List<Class_ListItem>();
        private List<Class_ListItem> items_Marriage = new List<Class_ListItem>();
        private CheckBox checkBox_是否启用;
        private int vDisplay = 1;

        /// <summary>
        /// byID 0 opens the form for adding, and a positive ID loads that record for editing.
        /// </summary>
        public Form_数据字典_体检套餐_Add(int byID)
        {
            // Only stored here. Nothing reads it until the Load event runs Cls_SetValue.
            this.vID = byID;
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the grid that the OK handler reads back: the tick in column 0 and the Guid in
        /// column 2. Rows are ordered by OrderNum descending, then ID.
        /// </summary>
        protected void BindDataGridView()
        {
            // The filter is [Display]=1, so disabled price items never get a row. A disabled item
            // in a stored list therefore cannot be ticked and is dropped on the next save.
            DataTable table = this.BLL_PE_Dict_PriceItem.GetList(0, "ID,PriceItemGuid,PriceItemName", "[Display]=1", "OrderNum Desc,ID Asc").Tables[0];
            // The added bool column is moved to ordinal 0, so the columns are 0 tick box, 1 ID, 2
            // Guid, 3 name. Cells[0] and Cells[2] in this file depend on that order.
            table.Columns.Add("选择", typeof(bool));
            table.Columns["选择"].SetOrdinal(0);
            this.dataGridView_ListInfo.DataSource = table;
            this.dataGridView_ListInfo.Columns[0].Width = 40;
            this.dataGridView_ListInfo.Columns[1].Width = 80;
            this.dataGridView_ListInfo.Columns[2].Width = 80;
            this.dataGridView_ListInfo.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridView_ListInfo.Columns[0].HeaderText = "选择";
            this.dataGridView_ListInfo.Columns[1].HeaderText = "ID";
            this.dataGridView_ListInfo.Columns[2].HeaderText = "Guid";
            this.dataGridView_ListInfo.Columns[3].HeaderText = "物价项目";
            // ID and Guid stay in the bound table for matching and saving but are hidden. With the
            // other columns read-only, only the tick column can be edited.
            this.dataGridView_ListInfo.Columns[1].Visible = false;
            this.dataGridView_ListInfo.Columns[2].Visible = false;
            this.dataGridView_ListInfo.Columns[1].ReadOnly = true;
            this.dataGridView_ListInfo.Columns[2].ReadOnly = true;
            this.dataGridView_ListInfo.Columns[3].ReadOnly = true;
            // An empty list skips the matching loop, so every row keeps the new column's DBNull
            // and shows unticked.
            if (this.vComboPriceItemList.Length > 0)
            {
                // A trailing comma goes on both the stored list and each row's Guid, so a match
                // must end at an entry boundary. For example, with "a,b" the search text is
                // "a,b,", and row "b" looks for "b,".
                string qPriceItemList = this.vComboPriceItemList + ",";
                for (int i = 0; i < this.dataGridView_ListInfo.RowCount; i++)
                {
                    string qPriceItemGuid = this.dataGridView_ListInfo.Rows[i].Cells[2].Value.ToString() + ",";
                    if (qPriceItemList.IndexOf(qPriceItemGuid) >= 0)
                    {
                        // The tick is written into the bound table's bool column, which the OK
                        // handler later reads through EditedFormattedValue.
                        this.dataGridView_ListInfo.Rows[i].Cells[0].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Appends enabled categories to items after the placeholder, ordered by OrderNum
        /// descending, then ID.
        /// </summary>
        protected void BindDropdownList()
        {
            DataTable table = new BLL_PE_Dict_MedicalClass().GetList(0, "[Display]=1", "OrderNum Desc,ID Asc").Tables[0];
            // The count check only guards the loop. With no enabled categories, items keeps only
            // the placeholder, and save cannot pass the category check.
            if (table.Rows.Count > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    // The ID goes in as a string value. That is why Cls_SetValue selects with
                    // strings and the OK handler parses SelectedValue back to int.
                    this.items.Add(new Class_ListItem(row["ID"].ToString(), row["MedicalClassName"].ToString()));
                }
            }
        }

        private void Cls_SetValue()
        {
            // The "0" placeholder is added before the categories so it is the first entry. Save
            // rejects the value "0", so a category must be chosen.
            this.items.Add(new Class_ListItem("0", "请选择套餐分类"));
            this.BindDropdownList();
            this.comboBox_套餐分类.DataSource = this.items;
            this.comboBox_套餐分类.DisplayMember = "Text";
            this.comboBox_套餐分类.ValueMember = "Value";
            // The lists returned here become the data sources. Their values are later read with
            // int.Parse, so each value must be numeric text.
            this.items_体检类别 = Class_Function.BindDropdownList_DictExtend(this.comboBox_体检类别, 16, 0);
            this.comboBox_体检类别.DataSource = this.items_体检类别;
            this.comboBox_体检类别.DisplayMember = "Text";
            this.comboBox_体检类别.ValueMember = "Value";
            this.items_Sex = Class_Function.BindDropdownList_DictExtend(this.comboBox_适用性别, 1, 0);
            this.comboBox_适用性别.DataSource = this.items_Sex;
            this.comboBox_适用性别.DisplayMember = "Text";
            this.comboBox_适用性别.ValueMember = "Value";
            this.items_Marriage = Class_Function.BindDropdownList_DictExtend(this.comboBox_适用婚姻, 5, 0);
            this.comboBox_适用婚姻.DataSource = this.items_Marriage;
            this.comboBox_适用婚姻.DisplayMember = "Text";
            this.comboBox_适用婚姻.ValueMember = "Value";
            // Only a positive ID loads a record. Otherwise a new Guid is made and the price fields
            // and item list are reset.
            if (this.vID > 0)
            {
                // Each nullable field below is read with .Value, so the stored record must have
                // all of them set. A null would throw InvalidOperationException while the form
                // loads.
                this.model = this.bll.GetModel(this.vID);
                this.vComboGuid = this.model.ComboGuid;
                this.vComboMedicalClass = this.model.ComboMedicalClass.Value;
                this.vComboType = this.model.ComboType.Value;
                this.vComboName = this.model.ComboName;
                this.vComboApplySex = this.model.ComboApplySex.Value;
                this.vComboApplyMarriage = this.model.ComboApplyMarriage.Value;
                this.vComboMoneyMode = this.model.ComboMoneyMode.Value;
                this.vComboMoney = this.model.ComboMoney.Value;
                this.vComboPriceItemList = this.model.ComboPriceItemList;
                this.vOrderNum = this.model.OrderNum.Value;
                this.vDisplay = this.model.Display.Value;
            }
            else
            {
                // ComboMedicalClass, ComboType and the sex and marriage fields are not reset on
                // this path and keep their default 0.
                this.vComboGuid = Guid.NewGuid();
                this.vComboMoneyMode = 0;
                this.vComboMoney = 0M;
                this.vComboPriceItemList = "";
            }
            // Guid.ToString gives the hyphenated "D" form, which new Guid(string) parses back on
            // save.
            this.uI_ExtendTextBox_唯一码.Text = this.vComboGuid.ToString();
            // SelectedValue is set as a string because the list item values are strings. On add,
            // the fields are still 0, which selects value "0" if the list has one.
            this.comboBox_套餐分类.SelectedValue = this.vComboMedicalClass.ToString();
            this.comboBox_体检类别.SelectedValue = this.vComboType.ToString();
            this.uI_ExtendTextBox_套餐名称.Text = this.vComboName;
            this.comboBox_适用性别.SelectedValue = this.vComboApplySex.ToString();
            this.comboBox_适用婚姻.SelectedValue = this.vComboApplyMarriage.ToString();
            // The pricing mode is stored as the item index: 0 套餐定价, 1 项目定价. Reordering the combo
            // items would change what saved values mean.
            this.comboBox_定价模式.SelectedIndex = this.vComboMoneyMode;
            // decimal.ToString and the later decimal.TryParse both use the current culture, so the
            // decimal separator matches in both directions.
            this.uI_ExtendTextBox_套餐价格.Text = this.vComboMoney.ToString();
            this.textBox_物价项目列表.Text = this.vComboPriceItemList;
            this.uI_ExtendTextBox_排序权重.Text = this.vOrderNum.ToString();
            // Display 1 means enabled. New records start at 1, so the box is ticked by default.
            this.checkBox_是否启用.Checked = this.vDisplay == 1;
            // This runs last because the grid ticks come from vComboPriceItemList, which must
            // already be set for both add and edit.
            this.BindDataGridView();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets both the window caption and the header label, replacing the designer's "loading..."
        /// text, before Cls_SetValue fills the controls.
        /// </summary>
        private void Form_数据字典_体检套餐_Add_Load(object sender, EventArgs e)
        {
            string qTitle = (this.vID == 0) ? "添加体检套餐" : "修改体检套餐";
            this.Text = qTitle;
            this.label_topInfo.Text = qTitle;
            this.Cls_SetValue();
        }

        /// <summary>
        /// Builds a header panel, a bottom bar and a middle panel. The bottom bar holds the OK
        /// button and two hidden text boxes that carry the Guid and the item list. The middle panel
        /// holds the labelled field table docked left and the price-item grid docked right.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.panel_main = new Panel();
            this.tableLayoutPanel_main = new TableLayoutPanel();
            this.label3 = new Label();
            this.label5 = new Label();
            this.checkBox_是否启用 = new CheckBox();
            this.uI_ExtendTextBox_排序权重 = new UI_ExtendTextBox();
            this.label2 = new Label();
            this.comboBox_套餐分类 = new ComboBox();
            this.comboBox_体检类别 = new ComboBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.uI_ExtendTextBox_套餐名称 = new UI_ExtendTextBox();
            this.label6 = new Label();
            this.label9 = new Label();
            this.comboBox_适用性别 = new ComboBox();
            this.comboBox_适用婚姻 = new ComboBox();
            this.label1 = new Label();
            this.uI_ExtendTextBox_套餐价格 = new UI_ExtendTextBox();
            this.dataGridView_ListInfo = new DataGridView();
            this.panel_bottom = new Panel();
            this.textBox_物价项目列表 = new TextBox();
            this.uI_ExtendTextBox_唯一码 = new UI_ExtendTextBox();
            this.uI_BaseButton_确定 = new UI_BaseButton();
            this.panel_top = new Panel();
            this.label_topInfo = new Label();
            this.label_topInfo_img = new Label();
            this.label4 = new Label();
            this.comboBox_定价模式 = new ComboBox();
            this.panel_main.SuspendLayout();
            this.tableLayoutPanel_main.SuspendLayout();
            ((ISupportInitialize) this.dataGridView_ListInfo).BeginInit();
            this.panel_bottom.SuspendLayout();
            this.panel_top.SuspendLayout();
            base.SuspendLayout();
            this.panel_main.BackColor = Color.WhiteSmoke;
            this.panel_main.Controls.Add(this.tableLayoutPanel_main);
            this.panel_main.Controls.Add(this.dataGridView_ListInfo);
            this.panel_main.Dock = DockStyle.Fill;
            this.panel_main.Location = new Point(0, 52);
            this.panel_main.Margin = new Padding(3, 4, 3, 4);
            this.panel_main.Name = "panel_main";
            this.panel_main.Padding = new Padding(7, 8, 7, 8);
            this.panel_main.Size = new Size(784, 469);
            this.panel_main.TabIndex = 13;
            this.tableLayoutPanel_main.BackColor = Color.White;
            this.tableLayoutPanel_main.ColumnCount = 3;
            this.tableLayoutPanel_main.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel_main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140f));
            this.tableLayoutPanel_main.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel_main.Controls.Add(this.label3, 0, 8);
            this.tableLayoutPanel_main.Controls.Add(this.label5, 0, 7);
            this.tableLayoutPanel_main.Controls.Add(this.checkBox_是否启用, 1, 8);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_排序权重, 1, 7);
            this.tableLayoutPanel_main.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_套餐分类, 1, 0);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_体检类别, 1, 1);
            this.tableLayoutPanel_main.Controls.Add(this.label8, 0, 4);
            this.tableLayoutPanel_main.Controls.Add(this.label7, 0, 3);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_套餐名称, 1, 2);
            this.tableLayoutPanel_main.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel_main.Controls.Add(this.label9, 0, 1);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_适用性别, 1, 3);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_适用婚姻, 1, 4);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_套餐价格, 1, 6);
            this.tableLayoutPanel_main.Controls.Add(this.label4, 0, 6);
            this.tableLayoutPanel_main.Controls.Add(this.label1, 0, 5);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_定价模式, 1, 5);
            this.tableLayoutPanel_main.Dock = DockStyle.Left;
            this.tableLayoutPanel_main.Location = new Point(7, 8);
            this.tableLayoutPanel_main.Margin = new Padding(3, 4, 3, 4);
            this.tableLayoutPanel_main.Name = "tableLayoutPanel_main";
            this.tableLayoutPanel_main.Padding = new Padding(23, 14, 23, 14);
            this.tableLayoutPanel_main.RowCount = 10;
            this.tableLayoutPanel_main.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel_main.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel_main.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel_main.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel_main.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel_main.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel_main.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel_main.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel_main.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel_main.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel_main.Size = new Size(520, 453);
            this.tableLayoutPanel_main.TabIndex = 0;
            this.tableLayoutPanel_main.Paint += new PaintEventHandler(this.tableLayoutPanel_main_Paint);
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(26, 270);
            this.label3.Name = "label3";
            this.label3.Size = new Size(68, 32);
            this.label3.TabIndex = 11;
            this.label3.Text = "是否启用：";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(26, 238);
            this.label5.Name = "label5";
            this.label5.Size = new Size(68, 32);
            this.label5.TabIndex = 10;
            this.label5.Text = "排序权重：";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.checkBox_是否启用.AutoSize = true;
            this.checkBox_是否启用.Dock = DockStyle.Left;
            this.checkBox_是否启用.Location = new Point(97, 270);
            this.checkBox_是否启用.Margin = new Padding(0);
            this.checkBox_是否启用.Name = "checkBox_是否启用";
            this.checkBox_是否启用.Size = new Size(15, 32);
            this.checkBox_是否启用.TabIndex = 13;
            this.checkBox_是否启用.UseVisualStyleBackColor = true;
            this.uI_ExtendTextBox_排序权重.BorderStyle = BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_排序权重.ControlType = UI_ExtendTextBox.RegexType.整数;
            this.uI_ExtendTextBox_排序权重.Location = new Point(97, 243);
            this.uI_ExtendTextBox_排序权重.Margin = new Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_排序权重.MaxLength = 6;
            this.uI_ExtendTextBox_排序权重.Name = "uI_ExtendTextBox_排序权重";
            this.uI_ExtendTextBox_排序权重.Size = new Size(100, 23);
            this.uI_ExtendTextBox_排序权重.TabIndex = 19;
            this.uI_ExtendTextBox_排序权重.WaterMarkText = null;
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(26, 14);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 32);
            this.label2.TabIndex = 21;
            this.label2.Text = "套餐分类：";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.tableLayoutPanel_main.SetColumnSpan(this.comboBox_套餐分类, 2);
            this.comboBox_套餐分类.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_套餐分类.FormattingEnabled = true;
            this.comboBox_套餐分类.Location = new Point(97, 18);
            this.comboBox_套餐分类.Margin = new Padding(0, 4, 0, 0);
            this.comboBox_套餐分类.Name = "comboBox_套餐分类";
            this.comboBox_套餐分类.Size = new Size(250, 25);
            this.comboBox_套餐分类.TabIndex = 26;
            this.comboBox_体检类别.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_体检类别.FormattingEnabled = true;
            this.comboBox_体检类别.Items.AddRange(new object[] { "检查", "检验", "其他" });
            this.comboBox_体检类别.Location = new Point(97, 50);
            this.comboBox_体检类别.Margin = new Padding(0, 4, 0, 0);
            this.comboBox_体检类别.Name = "comboBox_体检类别";
            this.comboBox_体检类别.Size = new Size(135, 25);
            this.comboBox_体检类别.TabIndex = 24;
            this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(26, 142);
            this.label8.Name = "label8";
            this.label8.Size = new Size(68, 32);
            this.label8.TabIndex = 27;
            this.label8.Text = "适用婚姻：";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(26, 110);
            this.label7.Name = "label7";
            this.label7.Size = new Size(68, 32);
            this.label7.TabIndex = 23;
            this.label7.Text = "适用性别：";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            this.uI_ExtendTextBox_套餐名称.BorderStyle = BorderStyle.FixedSingle;
            this.tableLayoutPanel_main.SetColumnSpan(this.uI_ExtendTextBox_套餐名称, 2);
            this.uI_ExtendTextBox_套餐名称.Location = new Point(97, 83);
            this.uI_ExtendTextBox_套餐名称.Margin = new Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_套餐名称.MaxLength = 100;
            this.uI_ExtendTextBox_套餐名称.Name = "uI_ExtendTextBox_套餐名称";
            this.uI_ExtendTextBox_套餐名称.Size = new Size(250, 23);
            this.uI_ExtendTextBox_套餐名称.TabIndex = 25;
            this.uI_ExtendTextBox_套餐名称.WaterMarkText = "";
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(26, 78);
            this.label6.Name = "label6";
            this.label6.Size = new Size(68, 32);
            this.label6.TabIndex = 22;
            this.label6.Text = "套餐名称：";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(26, 46);
            this.label9.Name = "label9";
            this.label9.Size = new Size(68, 32);
            this.label9.TabIndex = 50;
            this.label9.Text = "体检类别：";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            this.comboBox_适用性别.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_适用性别.FormattingEnabled = true;
            this.comboBox_适用性别.Location = new Point(97, 114);
            this.comboBox_适用性别.Margin = new Padding(0, 4, 0, 0);
            this.comboBox_适用性别.Name = "comboBox_适用性别";
            this.comboBox_适用性别.Size = new Size(135, 25);
            this.comboBox_适用性别.TabIndex = 51;
            this.comboBox_适用婚姻.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_适用婚姻.FormattingEnabled = true;
            this.comboBox_适用婚姻.Location = new Point(97, 146);
            this.comboBox_适用婚姻.Margin = new Padding(0, 4, 0, 0);
            this.comboBox_适用婚姻.Name = "comboBox_适用婚姻";
            this.comboBox_适用婚姻.Size = new Size(135, 25);
            this.comboBox_适用婚姻.TabIndex = 52;
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(26, 174);
            this.label1.Name = "label1";
            this.label1.Size = new Size(68, 32);
            this.label1.TabIndex = 53;
            this.label1.Text = "定价模式：";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.uI_ExtendTextBox_套餐价格.BorderStyle = BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_套餐价格.ControlType = UI_ExtendTextBox.RegexType.数字;
            this.uI_ExtendTextBox_套餐价格.Location = new Point(97, 211);
            this.uI_ExtendTextBox_套餐价格.Margin = new Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_套餐价格.MaxLength = 10;
            this.uI_ExtendTextBox_套餐价格.Name = "uI_ExtendTextBox_套餐价格";
            this.uI_ExtendTextBox_套餐价格.Size = new Size(100, 23);
            this.uI_ExtendTextBox_套餐价格.TabIndex = 54;
            this.uI_ExtendTextBox_套餐价格.WaterMarkText = null;
            this.dataGridView_ListInfo.AllowUserToAddRows = false;
            this.dataGridView_ListInfo.AllowUserToDeleteRows = false;
            this.dataGridView_ListInfo.AllowUserToResizeRows = false;
            this.dataGridView_ListInfo.BackgroundColor = Color.White;
            this.dataGridView_ListInfo.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView_ListInfo.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style.ForeColor = Color.FromArgb(85, 85, 85);
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dataGridView_ListInfo.ColumnHeadersDefaultCellStyle = style;
            this.dataGridView_ListInfo.ColumnHeadersHeight = 30;
            this.dataGridView_ListInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.White;
            style2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style2.ForeColor = Color.FromArgb(85, 85, 85);
            style2.SelectionBackColor = Color.FromArgb(254, 248, 224);
            style2.SelectionForeColor = Color.Black;
            style2.WrapMode = DataGridViewTriState.False;
            this.dataGridView_ListInfo.DefaultCellStyle = style2;
            this.dataGridView_ListInfo.Dock = DockStyle.Right;
            this.dataGridView_ListInfo.GridColor = Color.FromArgb(240, 240, 240);
            this.dataGridView_ListInfo.Location = new Point(537, 8);
            this.dataGridView_ListInfo.Margin = new Padding(0);
            this.dataGridView_ListInfo.MultiSelect = false;
            this.dataGridView_ListInfo.Name = "dataGridView_ListInfo";
            this.dataGridView_ListInfo.RowHeadersVisible = false;
            this.dataGridView_ListInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_ListInfo.RowTemplate.Height = 26;
            this.dataGridView_ListInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ListInfo.Size = new Size(240, 453);
            this.dataGridView_ListInfo.TabIndex = 4;
            this.panel_bottom.Controls.Add(this.textBox_物价项目列表);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_唯一码);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_确定);
            this.panel_bottom.Dock = DockStyle.Bottom;
            this.panel_bottom.Location = new Point(0, 521);
            this.panel_bottom.Margin = new Padding(3, 4, 3, 4);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new Size(784, 40);
            this.panel_bottom.TabIndex = 12;
            this.textBox_物价项目列表.Location = new Point(82, 9);
            this.textBox_物价项目列表.MaxLength = 0;
            this.textBox_物价项目列表.Name = "textBox_物价项目列表";
            this.textBox_物价项目列表.Size = new Size(100, 23);
            this.textBox_物价项目列表.TabIndex = 23;
            this.textBox_物价项目列表.Visible = false;
            this.uI_ExtendTextBox_唯一码.BorderStyle = BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_唯一码.Location = new Point(9, 9);
            this.uI_ExtendTextBox_唯一码.Margin = new Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_唯一码.MaxLength = 40;
            this.uI_ExtendTextBox_唯一码.Name = "uI_ExtendTextBox_唯一码";
            this.uI_ExtendTextBox_唯一码.Size = new Size(70, 23);
            this.uI_ExtendTextBox_唯一码.TabIndex = 19;
            this.uI_ExtendTextBox_唯一码.Visible = false;
            this.uI_ExtendTextBox_唯一码.WaterMarkText = "GUID";
            this.uI_BaseButton_确定.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uI_BaseButton_确定.BackColor = Color.Transparent;
            this.uI_BaseButton_确定.BackgroundImage = Resources.button_01;
            this.uI_BaseButton_确定.Cursor = Cursors.Hand;
            this.uI_BaseButton_确定.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_确定.FlatStyle = FlatStyle.Flat;
            this.uI_BaseButton_确定.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uI_BaseButton_确定.ForeColor = Color.White;
            this.uI_BaseButton_确定.ForeColor_MouseEnter = Color.FromArgb(245, 241, 99);
            this.uI_BaseButton_确定.Image = Resources.ico_button_01;
            this.uI_BaseButton_确定.ImageAlign = ContentAlignment.MiddleLeft;
            this.uI_BaseButton_确定.Location = new Point(697, 1);
            this.uI_BaseButton_确定.Margin = new Padding(3, 4, 3, 4);
            this.uI_BaseButton_确定.Name = "uI_BaseButton_确定";
            this.uI_BaseButton_确定.Size = new Size(80, 30);
            this.uI_BaseButton_确定.TabIndex = 1;
            this.uI_BaseButton_确定.Text = "   确 定";
            this.uI_BaseButton_确定.UseVisualStyleBackColor = false;
            this.uI_BaseButton_确定.Click += new EventHandler(this.uI_BaseButton_确定_Click);
            this.panel_top.BackgroundImage = Resources.bg_04;
            this.panel_top.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel_top.Controls.Add(this.label_topInfo);
            this.panel_top.Controls.Add(this.label_topInfo_img);
            this.panel_top.Dock = DockStyle.Top;
            this.panel_top.Location = new Point(0, 0);
            this.panel_top.Margin = new Padding(3, 4, 3, 4);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new Size(784, 52);
            this.panel_top.TabIndex = 11;
            this.label_topInfo.BackColor = Color.Transparent;
            this.label_topInfo.Dock = DockStyle.Fill;
            this.label_topInfo.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.label_topInfo.ForeColor = Color.White;
            this.label_topInfo.ImageAlign = ContentAlignment.MiddleLeft;
            this.label_topInfo.Location = new Point(50, 0);
            this.label_topInfo.Margin = new Padding(0);
            this.label_topInfo.Name = "label_topInfo";
            this.label_topInfo.Size = new Size(734, 52);
            this.label_topInfo.TabIndex = 1;
            this.label_topInfo.Text = "loading...";
            this.label_topInfo.TextAlign = ContentAlignment.MiddleLeft;
            this.label_topInfo_img.BackColor = Color.Transparent;
            this.label_topInfo_img.Dock = DockStyle.Left;
            this.label_topInfo_img.ForeColor = Color.White;
            this.label_topInfo_img.Image = Resources.ico_32_01;
            this.label_topInfo_img.Location = new Point(0, 0);
            this.label_topInfo_img.Margin = new Padding(3, 0, 0, 0);
            this.label_topInfo_img.Name = "label_topInfo_img";
            this.label_topInfo_img.Padding = new Padding(10, 0, 0, 0);
            this.label_topInfo_img.Size = new Size(50, 52);
            this.label_topInfo_img.TabIndex = 0;
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(26, 206);
            this.label4.Name = "label4";
            this.label4.Size = new Size(68, 32);
            this.label4.TabIndex = 55;
            this.label4.Text = "套餐定价：";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            this.comboBox_定价模式.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_定价模式.FormattingEnabled = true;
            this.comboBox_定价模式.Items.AddRange(new object[] { "套餐定价", "项目定价" });
            this.comboBox_定价模式.Location = new Point(97, 178);
            this.comboBox_定价模式.Margin = new Padding(0, 4, 0, 0);
            this.comboBox_定价模式.Name = "comboBox_定价模式";
            this.comboBox_定价模式.Size = new Size(135, 25);
            this.comboBox_定价模式.TabIndex = 56;
            this.AutoScaleDimensions = new SizeF(7f, 17f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(784, 561);
            base.Controls.Add(this.panel_main);
            base.Controls.Add(this.panel_bottom);
            base.Controls.Add(this.panel_top);
            this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.Margin = new Padding(3, 4, 3, 4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form_数据字典_体检套餐_Add";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Form_数据字典_体检套餐_Add";
            base.Load += new EventHandler(this.Form_数据字典_体检套餐_Add_Load);
            this.panel_main.ResumeLayout(false);
            this.tableLayoutPanel_main.ResumeLayout(false);
            this.tableLayoutPanel_main.PerformLayout();
            ((ISupportInitialize) this.dataGridView_ListInfo).EndInit();
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.panel_top.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Draws a 1-pixel grey border around the field panel each time it paints.
        /// </summary>
        private void tableLayoutPanel_main_Paint(object sender, PaintEventArgs e)
        {
            // ClientRectangle is the whole client area, padding included, so the border sits on
            // the panel's outer edge.
            Graphics graphics = this.tableLayoutPanel_main.CreateGraphics();
            ControlPaint.DrawBorder(graphics, this.tableLayoutPanel_main.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure: category, name, then duplicate
        /// name after the fields are read. A failed check shows a message box and leaves the form
        /// open with its edits.
        /// </summary>
        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected. The string "0" is the placeholder
            // that Cls_SetValue adds first.
            if ((this.comboBox_套餐分类.SelectedValue == null) || (this.comboBox_套餐分类.SelectedValue.ToString() == "0"))
            {
                MessageBox.Show("请选择套餐分类!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.uI_ExtendTextBox_套餐名称.Text.Trim().Length < 1)
            {
                MessageBox.Show("字典名称不可为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Sort weight text that is not a number is saved as 0, so the parse below gets a
                // number.
                if (!Class_Validate.IsNumber(this.uI_ExtendTextBox_排序权重.Text))
                {
                    this.uI_ExtendTextBox_排序权重.Text = "0";
                }
                // The selected list is rebuilt from the grid on every save, in grid row order, as
                // comma-separated PriceItemGuid values with no trailing comma.
                this.textBox_物价项目列表.Text = "";
                // Example: with rows A, B and C where A and C are ticked, the text becomes
                // "gA,gC". A comma is added only when the text already holds an entry.
                for (int i = 0; i < this.dataGridView_ListInfo.RowCount; i++)
                {
                    // EditedFormattedValue also counts a tick box whose edit is not committed yet,
                    // such as the current cell when OK is clicked. An unticked cell reads as false
                    // instead of DBNull.
                    // true.Equals: Mono gives DBNull for an unticked cell where .NET gave false.
                    if (true.Equals(this.dataGridView_ListInfo.Rows[i].Cells[0].EditedFormattedValue))
                    {
                        if (this.textBox_物价项目列表.Text.Length > 0)
                        {
                            this.textBox_物价项目列表.Text = this.textBox_物价项目列表.Text + ",";
                        }
                        // The indexer is [column, row], so this reads the hidden Guid in column 2
                        // of row i.
                        this.textBox_物价项目列表.Text = this.textBox_物价项目列表.Text + this.dataGridView_ListInfo[2, i].Value.ToString();
                    }
                }
                // The Guid round-trips through the hidden text box. Edits keep the stored Guid,
                // and adds keep the one made at load.
                this.vComboGuid = new Guid(this.uI_ExtendTextBox_唯一码.Text.Trim());
                // SelectedValue holds the item's string value, so it is parsed back to the int
                // stored in the record.
                this.vComboMedicalClass = int.Parse(this.comboBox_套餐分类.SelectedValue.ToString());
                this.vComboType = int.Parse(this.comboBox_体检类别.SelectedValue.ToString());
                this.vComboName = this.uI_ExtendTextBox_套餐名称.Text.Trim();
                this.vComboApplySex = int.Parse(this.comboBox_适用性别.SelectedValue.ToString());
                this.vComboApplyMarriage = int.Parse(this.comboBox_适用婚姻.SelectedValue.ToString());
                this.vComboMoneyMode = this.comboBox_定价模式.SelectedIndex;
                // If the text does not parse, TryParse sets vComboMoney to 0, so an empty price
                // box saves as 0.
                decimal.TryParse(this.uI_ExtendTextBox_套餐价格.Text.Trim(), out this.vComboMoney);
                this.vComboPriceItemList = this.textBox_物价项目列表.Text.Trim();
                this.vOrderNum = int.Parse(this.uI_ExtendTextBox_排序权重.Text.Trim());
                this.vDisplay = this.checkBox_是否启用.Checked ? 1 : 0;
                // Doubling single quotes keeps the name inside the SQL literal, so "a'b" becomes
                // 'a''b'. Excluding the record's own ID lets an edit keep its name. On add, "ID <>
                // 0" checks every row.
                if (this.bll.GetRecordCount("ComboName = '" + this.vComboName.Replace("'", "''") + "' And ID <> " + this.vID) > 0)
                {
                    MessageBox.Show("套餐名称[" + this.vComboName + "]已经存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // On edit, the model is the one loaded in Cls_SetValue, so fields this form
                    // does not set keep their stored values.
                    this.model.ID = this.vID;
                    this.model.ComboGuid = this.vComboGuid;
                    this.model.ComboMedicalClass = this.vComboMedicalClass;
                    this.model.ComboType = this.vComboType;
                    this.model.ComboName = this.vComboName;
                    this.model.ComboApplySex = this.vComboApplySex;
                    this.model.ComboApplyMarriage = this.vComboApplyMarriage;
                    this.model.ComboMoneyMode = this.vComboMoneyMode;
                    this.model.ComboMoney = this.vComboMoney;
                    this.model.ComboPriceItemList = this.vComboPriceItemList;
                    this.model.OrderNum = this.vOrderNum;
                    this.model.Display = this.vDisplay;
                    // vID 0 inserts a new record, and any other value updates the record with that
                    // ID. The form closes only after a save.
                    if (this.vID == 0)
                    {
                        this.bll.Add(this.model);
                    }
                    else
                    {
                        this.bll.Update(this.model);
                    }
                    // Close runs only after a save. On a form shown with ShowDialog and no
                    // DialogResult set, the caller receives DialogResult.Cancel.
                    base.Close();
                }
            }
        }
    }
}
