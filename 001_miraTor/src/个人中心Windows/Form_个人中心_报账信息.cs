/*
 * Shows the current user's daily settlement rows for a chosen date range in a grid, and sums what
 * was due against what was paid in a label below it. Every trigger (form load, the two buttons,
 * either date picker's ValueChanged) ends in Cls_Base_DateList, which rebuilds the table, grid
 * layout and label from scratch each time. Rows come from bll.GetList. Each row then gets three
 * text columns: a formatted date, a charge item name and that day's due amount, taken from
 * separate PE_CheckUp and PE_Finance_Business queries. The label's due total comes from its own
 * range queries over the same two tables. Its paid total is the DailyMoney sum gathered in the row
 * loop.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Class;
using miraTor.Helper;
using miraTor.Properties;
using miraTor.UI;

namespace miraTor.个人中心Windows
{
    public class Form_个人中心_报账信息 : Form
    {
        /// <summary>
        /// Running DailyMoney total over the listed rows. It is reset to zero on each reload and
        /// read only when the summary label is built.
        /// </summary>
        decimal All已缴金额;
        /// <summary>
        /// bll supplies the daily rows. BLL_PE_Dict_ChargeItem turns a DailyChargeItem id into the
        /// name placed in 物价项目.
        /// </summary>
        BLL_PE_Finance_Daily bll = new BLL_PE_Finance_Daily();
        BLL_PE_Dict_ChargeItem BLL_PE_Dict_ChargeItem = new BLL_PE_Dict_ChargeItem();

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private DataGridView dataGridView_ListInfo;
        private UI_BaseButton uI_BaseButton_刷新;
        private DateTimePicker dateTimePicker_结算开始日期;
        private Label label_合计;
        private Panel panel1;
        private DateTimePicker dateTimePicker_结算截止日期;
        private Label label1;
        private UI_BaseButton uI_BaseButton_今日;

        public Form_个人中心_报账信息()
        {
            InitializeComponent();
        }

        private void Form_个人中心_报账信息_Load(object sender, EventArgs e)
        {
            // Any assignment that changes a picker's value raises ValueChanged, which reloads the
            // list before the explicit call below.
            dateTimePicker_结算开始日期.Value = DateTime.Now.AddDays(-30);
            dateTimePicker_结算截止日期.Value = DateTime.Now;
            Cls_Base_DateList();
        }

        /// <summary>
        /// Refresh resets the range to the last 30 days instead of keeping the dates the user
        /// picked, as Load does.
        /// </summary>
        private void uI_BaseButton_刷新_Click(object sender, EventArgs e)
        {
            dateTimePicker_结算开始日期.Value = DateTime.Now.AddDays(-30);
            dateTimePicker_结算截止日期.Value = DateTime.Now;
            Cls_Base_DateList();
        }

        private static string SqlText(object value)
        {
            // Doubling single quotes lets a value sit inside a quoted SQL literal, so O'Neil
            // becomes O''Neil. A null value gives an empty string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Both are rebuilt or read only inside Cls_Base_DateList, so the initial "1=1" is always
        /// replaced before use. The sort puts the newest DailyTime first, then the higher ID.
        /// </summary>
        string vSqlWhere = "1=1";
        string vSqlOrder = "[DailyTime] Desc,ID Desc";
        /// <summary>
        /// Cost grows with the row count. For 30 rows it makes one GetList call, 60 per-row scalar
        /// queries and 2 range queries, plus 30 GetChargeItemName calls.
        /// </summary>
        private void Cls_Base_DateList()
        {
            // The picker values are joined in as their default DateTime text, so the database has
            // to read that text as a date.
            vSqlWhere = "[DailyUser]='" + SqlText(Class_Function.qUserName) + "'";
            // DateDiff by day ignores the time of day. "<= 0" keeps rows on or after the start
            // date, and ">= 0" on the end line keeps rows on or before the end date, so both end
            // days are included.
            vSqlWhere += " And DateDiff(d,DailyTime,'" + dateTimePicker_结算开始日期.Value + "')<= 0";
            vSqlWhere += " And DateDiff(d,DailyTime,'" + dateTimePicker_结算截止日期.Value + "') >= 0";
            // Tables[0] expects GetList to return a DataSet holding at least one table.
            DataTable dt = bll.GetList(0, vSqlWhere, vSqlOrder).Tables[0];
            // SetOrdinal is applied in sequence, so each insert shifts the later columns. The grid
            // indexes 0 to 11 below depend on these positions and on GetList returning its columns
            // in the order the headers assume.
            dt.Columns.Add("缴费日期", typeof(string)).SetOrdinal(2);
            dt.Columns.Add("物价项目", typeof(string)).SetOrdinal(4);
            dt.Columns.Add("应缴金额", typeof(string)).SetOrdinal(6);

            //累计已收金额
            All已缴金额 = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // DailyMoney must hold a decimal, because the unboxing cast throws on DBNull.
                All已缴金额 += (decimal)dt.Rows[i]["DailyMoney"];

                // DailyTime must be a non-null DateTime. The "/" in the format string is the
                // current culture's date separator.
                dt.Rows[i]["缴费日期"] = ((DateTime)dt.Rows[i]["DailyTime"]).ToString("yyyy/MM/dd");
                // DailyChargeItem must parse as an int, or int.Parse throws.
                dt.Rows[i]["物价项目"] = BLL_PE_Dict_ChargeItem.GetChargeItemName(int.Parse(dt.Rows[i]["DailyChargeItem"].ToString()));

                // A row's due amount adds check-up receipts with CheckUpPay = 1 to business
                // receipts with BusinessReturn = 0, both for the row's DailyUser on the calendar
                // day of DailyTime. For example, 300 + 45.5 shows as "345.50". Two daily rows for
                // the same user and day each show the whole day's total.
                decimal _AllMoney = 0;
                decimal _Money_体检 = 0;
                object obj_收费金额_体检 = Helper_SQL.GetSingle("Select Sum([CheckUpMoney_RealPrice]) From [PE_CheckUp] Where [CheckUpPay] = 1 And [ChekUpToll] = '" + SqlText(dt.Rows[i]["DailyUser"]) + "' And DateDiff(d,ChekUpTollTime,'" + dt.Rows[i]["DailyTime"] + "') = 0");
                // A null result leaves the amount at zero.
                if (obj_收费金额_体检 != null)
                {
                    _Money_体检 = (decimal)obj_收费金额_体检;
                }

                decimal _Money_其他 = 0;
                object obj_收费金额_其他 = Helper_SQL.GetSingle("Select Sum([BusinessMoney]) From [PE_Finance_Business] Where [BusinessReturn] = 0 And [BusinessUser] = '" + SqlText(dt.Rows[i]["DailyUser"]) + "' And DateDiff(d,BusinessTime,'" + dt.Rows[i]["DailyTime"] + "') = 0");
                if (obj_收费金额_其他 != null)
                {
                    _Money_其他 = (decimal)obj_收费金额_其他;
                }

                _AllMoney = _Money_体检 + _Money_其他;
                // This column is typed as string, so the grid sorts it as text.
                dt.Rows[i]["应缴金额"] = _AllMoney.ToString("#0.00");
            }

            // The settings below are applied again after every rebind, because each call binds a
            // new table.
            dataGridView_ListInfo.DataSource = dt;
            // Grid columns 1 and 3 hold the raw DailyTime and DailyChargeItem. Columns 2 and 4
            // hold the text built from them.
            dataGridView_ListInfo.Columns[0].Width = 80;
            dataGridView_ListInfo.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView_ListInfo.Columns[4].Width = 5; // the least width (MinimumWidth 5): .NET raised 0 to it, Mono refuses 0
            dataGridView_ListInfo.Columns[5].Width = 120;
            dataGridView_ListInfo.Columns[6].Width = 120;
            dataGridView_ListInfo.Columns[7].Width = 120;
            dataGridView_ListInfo.Columns[8].Width = 120;
            dataGridView_ListInfo.Columns[9].Width = 5;
            dataGridView_ListInfo.Columns[10].Width = 100;
            dataGridView_ListInfo.Columns[11].Width = 160;

            dataGridView_ListInfo.Columns[0].HeaderText = "编号";
            dataGridView_ListInfo.Columns[1].HeaderText = "DailyTime";
            dataGridView_ListInfo.Columns[2].HeaderText = "缴费日期";
            dataGridView_ListInfo.Columns[3].HeaderText = "DailyChargeItem";
            dataGridView_ListInfo.Columns[4].HeaderText = "物价项目";
            dataGridView_ListInfo.Columns[5].HeaderText = "收费人员";
            dataGridView_ListInfo.Columns[6].HeaderText = "应缴金额";
            dataGridView_ListInfo.Columns[7].HeaderText = "人次/件数";
            dataGridView_ListInfo.Columns[8].HeaderText = "实缴金额";
            dataGridView_ListInfo.Columns[9].HeaderText = "备注";
            dataGridView_ListInfo.Columns[10].HeaderText = "上缴对象";
            dataGridView_ListInfo.Columns[11].HeaderText = "上缴时间";

            // Hiding column 4 means the charge item name is looked up for every row but not shown.
            dataGridView_ListInfo.Columns[1].Visible = false;
            dataGridView_ListInfo.Columns[3].Visible = false;
            dataGridView_ListInfo.Columns[4].Visible = false;
            dataGridView_ListInfo.Columns[9].Visible = false;

            //独立统计
            decimal _Money_本期筛选_体检 = 0;
            string _vSqlWhere_体检 = "1=1";
            _vSqlWhere_体检 += " And DateDiff(d,ChekUpTollTime,'" + dateTimePicker_结算开始日期.Value + "')<= 0";
            _vSqlWhere_体检 += " And DateDiff(d,ChekUpTollTime,'" + dateTimePicker_结算截止日期.Value + "') >= 0";
            // The day bounds are inclusive at both ends, as in the row filter.
            _vSqlWhere_体检 = _vSqlWhere_体检 + " And [CheckUpPay] = 1 And [ChekUpToll] = '" + SqlText(Class_Function.qUserName) + "'";
            object obj_收费金额_体检结算 = Helper_SQL.GetSingle("Select Sum([CheckUpMoney_RealPrice]) From [PE_CheckUp] Where " + _vSqlWhere_体检);
            if (obj_收费金额_体检结算 != null)
            {
                _Money_本期筛选_体检 = (decimal)obj_收费金额_体检结算;
            }

            decimal _Money_本期筛选_其他 = 0;
            string _vSqlWhere_其他 = "1=1";
            _vSqlWhere_其他 += " And DateDiff(d,BusinessTime,'" + dateTimePicker_结算开始日期.Value + "')<= 0";
            _vSqlWhere_其他 += " And DateDiff(d,BusinessTime,'" + dateTimePicker_结算截止日期.Value + "') >= 0";
            _vSqlWhere_其他 = _vSqlWhere_其他 + " And [BusinessReturn] = 0 And [BusinessUser] = '" + SqlText(Class_Function.qUserName) + "'";
            object obj_收费金额_其他结算 = Helper_SQL.GetSingle("Select Sum([BusinessMoney]) From [PE_Finance_Business] Where " + _vSqlWhere_其他);
            if (obj_收费金额_其他结算 != null)
            {
                _Money_本期筛选_其他 = (decimal)obj_收费金额_其他结算;
            }

            // For example, due 1000.00 and paid 850.00 gives 欠缴 150.00. Paying more than was due
            // makes it negative.
            decimal All本期筛选 = _Money_本期筛选_体检 + _Money_本期筛选_其他;
            // The leading spaces keep the text clear of the label's left-aligned icon, as in its
            // initial "     loading..." text.
            string label_合计_info = "     " + dateTimePicker_结算开始日期.Value.ToString("yyyy/MM/dd") + " 至 " + dateTimePicker_结算截止日期.Value.ToString("yyyy/MM/dd") + "，";
            label_合计_info += "应缴：" + All本期筛选.ToString("#0.00")+
                "，实缴：" + All已缴金额.ToString("#0.00")+
                "，欠缴：" + (All本期筛选 - All已缴金额).ToString("#0.00")+"。";
            label_合计.Text = label_合计_info;
        }

        /// <summary>
        /// Bound only to the start picker. The end picker has its own handler, which does the same
        /// thing.
        /// </summary>
        private void dateTimePicker_结算日期_ValueChanged(object sender, EventArgs e)
        {
            Cls_Base_DateList();
        }

        private void dateTimePicker_结算截止日期_ValueChanged(object sender, EventArgs e)
        {
            Cls_Base_DateList();
        }

        /// <summary>
        /// Each picker assignment that changes a value reloads the list, so one click can run
        /// Cls_Base_DateList up to three times.
        /// </summary>
        private void uI_BaseButton_今日_Click(object sender, EventArgs e)
        {
            // Setting both pickers to now narrows the range to a single day.
            dateTimePicker_结算开始日期.Value = DateTime.Now;
            dateTimePicker_结算截止日期.Value = DateTime.Now;
            Cls_Base_DateList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each picker's ValueChanged handler is attached after its designer Value is set, so
        /// setting up the controls triggers no reload. The layout has three rows: a 35px toolbar,
        /// the grid filling the rest, and a 35px label. The date panel spans two of the six
        /// columns, the grid and label span all six, and the buttons sit in columns 4 and 5.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_个人中心_报账信息));
            this.tableLayoutPanel = new TableLayoutPanel();
            this.label_合计 = new Label();
            this.dataGridView_ListInfo = new DataGridView();
            this.dateTimePicker_结算开始日期 = new DateTimePicker();
            this.uI_BaseButton_刷新 = new UI_BaseButton();
            this.panel1 = new Panel();
            this.dateTimePicker_结算截止日期 = new DateTimePicker();
            this.label1 = new Label();
            this.uI_BaseButton_今日 = new UI_BaseButton();
            this.tableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView_ListInfo)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 6;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 72F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 72F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 72F));
            this.tableLayoutPanel.Controls.Add(this.label_合计, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.dataGridView_ListInfo, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.uI_BaseButton_刷新, 5, 0);
            this.tableLayoutPanel.Controls.Add(this.uI_BaseButton_今日, 4, 0);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new Point(8, 8);
            this.tableLayoutPanel.Margin = new Padding(3, 4, 3, 4);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel.Size = new Size(818, 445);
            this.tableLayoutPanel.TabIndex = 3;
            // 
            // label_合计
            // 
            this.label_合计.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.label_合计, 6);
            this.label_合计.Dock = DockStyle.Left;
            this.label_合计.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_合计.ForeColor = Color.DarkRed;
            this.label_合计.Image = Resources.ico_03;
            this.label_合计.ImageAlign = ContentAlignment.MiddleLeft;
            this.label_合计.Location = new Point(3, 410);
            this.label_合计.Name = "label_合计";
            this.label_合计.Padding = new Padding(10, 3, 0, 0);
            this.label_合计.Size = new Size(100, 35);
            this.label_合计.TabIndex = 16;
            this.label_合计.Text = "     loading...";
            this.label_合计.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dataGridView_ListInfo
            // 
            this.dataGridView_ListInfo.AllowUserToAddRows = false;
            this.dataGridView_ListInfo.AllowUserToDeleteRows = false;
            this.dataGridView_ListInfo.AllowUserToResizeRows = false;
            this.dataGridView_ListInfo.BackgroundColor = Color.White;
            this.dataGridView_ListInfo.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView_ListInfo.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = Color.FromArgb(85, 85, 85);
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView_ListInfo.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridView_ListInfo.ColumnHeadersHeight = 30;
            this.dataGridView_ListInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tableLayoutPanel.SetColumnSpan(this.dataGridView_ListInfo, 6);
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = Color.White;
            defaultCellStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = Color.FromArgb(85, 85, 85);
            defaultCellStyle.SelectionBackColor = Color.FromArgb(254, 248, 224);
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView_ListInfo.DefaultCellStyle = defaultCellStyle;
            this.dataGridView_ListInfo.Dock = DockStyle.Fill;
            this.dataGridView_ListInfo.GridColor = Color.FromArgb(240, 240, 240);
            this.dataGridView_ListInfo.Location = new Point(0, 35);
            this.dataGridView_ListInfo.Margin = new Padding(0);
            this.dataGridView_ListInfo.MultiSelect = false;
            this.dataGridView_ListInfo.Name = "dataGridView_ListInfo";
            this.dataGridView_ListInfo.RowHeadersVisible = false;
            this.dataGridView_ListInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_ListInfo.RowTemplate.Height = 26;
            this.dataGridView_ListInfo.RowTemplate.ReadOnly = true;
            this.dataGridView_ListInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ListInfo.Size = new Size(818, 375);
            this.dataGridView_ListInfo.TabIndex = 1;
            // 
            // dateTimePicker_结算开始日期
            // 
            this.dateTimePicker_结算开始日期.Location = new Point(2, 2);
            this.dateTimePicker_结算开始日期.Name = "dateTimePicker_结算开始日期";
            this.dateTimePicker_结算开始日期.Size = new Size(134, 23);
            this.dateTimePicker_结算开始日期.TabIndex = 14;
            this.dateTimePicker_结算开始日期.Value = new DateTime(2014, 10, 30, 0, 0, 0, 0);
            this.dateTimePicker_结算开始日期.ValueChanged += new EventHandler(this.dateTimePicker_结算日期_ValueChanged);
            // 
            // uI_BaseButton_刷新
            // 
            this.uI_BaseButton_刷新.BackColor = Color.Transparent;
            this.uI_BaseButton_刷新.BackgroundImage = ((Image)(resources.GetObject("uI_BaseButton_刷新.BackgroundImage")));
            this.uI_BaseButton_刷新.Cursor = Cursors.Hand;
            this.uI_BaseButton_刷新.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_刷新.FlatStyle = FlatStyle.Flat;
            this.uI_BaseButton_刷新.ForeColor = Color.FromArgb(26, 100, 157);
            this.uI_BaseButton_刷新.ForeColor_MouseEnter = Color.FromArgb(192, 0, 0);
            this.uI_BaseButton_刷新.Image = Resources.ico_button_05;
            this.uI_BaseButton_刷新.ImageAlign = ContentAlignment.MiddleLeft;
            this.uI_BaseButton_刷新.Location = new Point(746, 0);
            this.uI_BaseButton_刷新.Margin = new Padding(0);
            this.uI_BaseButton_刷新.Name = "uI_BaseButton_刷新";
            this.uI_BaseButton_刷新.Size = new Size(65, 25);
            this.uI_BaseButton_刷新.TabIndex = 13;
            this.uI_BaseButton_刷新.Text = "   刷新";
            this.uI_BaseButton_刷新.UseVisualStyleBackColor = false;
            this.uI_BaseButton_刷新.Click += new EventHandler(this.uI_BaseButton_刷新_Click);
            // 
            // panel1
            // 
            this.tableLayoutPanel.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dateTimePicker_结算截止日期);
            this.panel1.Controls.Add(this.dateTimePicker_结算开始日期);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(462, 35);
            this.panel1.TabIndex = 17;
            // 
            // dateTimePicker_结算截止日期
            // 
            this.dateTimePicker_结算截止日期.Location = new Point(168, 2);
            this.dateTimePicker_结算截止日期.Name = "dateTimePicker_结算截止日期";
            this.dateTimePicker_结算截止日期.Size = new Size(134, 23);
            this.dateTimePicker_结算截止日期.TabIndex = 15;
            this.dateTimePicker_结算截止日期.Value = new DateTime(2014, 10, 30, 0, 0, 0, 0);
            this.dateTimePicker_结算截止日期.ValueChanged += new EventHandler(this.dateTimePicker_结算截止日期_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(142, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(20, 17);
            this.label1.TabIndex = 16;
            this.label1.Text = "至";
            // 
            // uI_BaseButton_今日
            // 
            this.uI_BaseButton_今日.BackColor = Color.Transparent;
            this.uI_BaseButton_今日.BackgroundImage = ((Image)(resources.GetObject("uI_BaseButton_今日.BackgroundImage")));
            this.uI_BaseButton_今日.Cursor = Cursors.Hand;
            this.uI_BaseButton_今日.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_今日.FlatStyle = FlatStyle.Flat;
            this.uI_BaseButton_今日.ForeColor = Color.FromArgb(26, 100, 157);
            this.uI_BaseButton_今日.ForeColor_MouseEnter = Color.FromArgb(192, 0, 0);
            this.uI_BaseButton_今日.Image = Resources.ico_button_020;
            this.uI_BaseButton_今日.ImageAlign = ContentAlignment.MiddleLeft;
            this.uI_BaseButton_今日.Location = new Point(674, 0);
            this.uI_BaseButton_今日.Margin = new Padding(0);
            this.uI_BaseButton_今日.Name = "uI_BaseButton_今日";
            this.uI_BaseButton_今日.Size = new Size(65, 25);
            this.uI_BaseButton_今日.TabIndex = 18;
            this.uI_BaseButton_今日.Text = "   今日";
            this.uI_BaseButton_今日.UseVisualStyleBackColor = false;
            this.uI_BaseButton_今日.Click += new EventHandler(this.uI_BaseButton_今日_Click);
            // 
            // Form_个人中心_报账信息
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(834, 461);
            this.Controls.Add(this.tableLayoutPanel);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "Form_个人中心_报账信息";
            this.Padding = new Padding(8);
            this.Text = "Form_个人中心_报账信息";
            this.Load += new EventHandler(this.Form_个人中心_报账信息_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((ISupportInitialize)(this.dataGridView_ListInfo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
