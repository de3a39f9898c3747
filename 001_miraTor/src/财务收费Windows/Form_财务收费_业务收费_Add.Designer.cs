namespace miraTor.财务收费Windows
{
    partial class Form_财务收费_业务收费_Add
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_main = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_main = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView_ListInfo = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label_收费时间 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_收费人 = new miraTor.UI.UI_ExtendTextBox();
            this.comboBox_收费项目 = new System.Windows.Forms.ComboBox();
            this.numericUpDown_人次或样品件数 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_收费金额 = new System.Windows.Forms.NumericUpDown();
            this.uI_ExtendTextBox_缴费人或单位 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_收费时间 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_备注信息 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_BaseButton_选择单位 = new miraTor.UI.UI_BaseButton();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox_结算部门 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel_line = new System.Windows.Forms.Panel();
            this.dataGridView_收费明细选择 = new System.Windows.Forms.DataGridView();
            this.comboBox_收费情况 = new System.Windows.Forms.ComboBox();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.uI_BaseButton_语音告知 = new miraTor.UI.UI_BaseButton();
            this.uI_BaseButton_确定并关闭 = new miraTor.UI.UI_BaseButton();
            this.uI_BaseButton_确定 = new miraTor.UI.UI_BaseButton();
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_topInfo = new System.Windows.Forms.Label();
            this.label_topInfo_img = new System.Windows.Forms.Label();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.panel_main.SuspendLayout();
            this.tableLayoutPanel_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ListInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_人次或样品件数)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_收费金额)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_收费明细选择)).BeginInit();
            this.panel_bottom.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main
            // 
            this.panel_main.Controls.Add(this.tableLayoutPanel_main);
            this.panel_main.Controls.Add(this.panel_line);
            this.panel_main.Controls.Add(this.dataGridView_收费明细选择);
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 52);
            this.panel_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_main.Name = "panel_main";
            this.panel_main.Padding = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.panel_main.Size = new System.Drawing.Size(904, 479);
            this.panel_main.TabIndex = 13;
            // 
            // tableLayoutPanel_main
            // 
            this.tableLayoutPanel_main.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_main.ColumnCount = 3;
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_main.Controls.Add(this.dataGridView_ListInfo, 1, 5);
            this.tableLayoutPanel_main.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel_main.Controls.Add(this.label_收费时间, 0, 8);
            this.tableLayoutPanel_main.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel_main.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel_main.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanel_main.Controls.Add(this.label7, 0, 6);
            this.tableLayoutPanel_main.Controls.Add(this.label8, 0, 7);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_收费人, 1, 7);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_收费项目, 1, 0);
            this.tableLayoutPanel_main.Controls.Add(this.numericUpDown_人次或样品件数, 1, 1);
            this.tableLayoutPanel_main.Controls.Add(this.numericUpDown_收费金额, 1, 2);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_缴费人或单位, 1, 4);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_收费时间, 1, 8);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_备注信息, 1, 6);
            this.tableLayoutPanel_main.Controls.Add(this.uI_BaseButton_选择单位, 2, 4);
            this.tableLayoutPanel_main.Controls.Add(this.label6, 0, 3);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_结算部门, 1, 3);
            this.tableLayoutPanel_main.Controls.Add(this.label9, 0, 5);
            this.tableLayoutPanel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_main.Location = new System.Drawing.Point(7, 8);
            this.tableLayoutPanel_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_main.Name = "tableLayoutPanel_main";
            this.tableLayoutPanel_main.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_main.RowCount = 9;
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.Size = new System.Drawing.Size(632, 463);
            this.tableLayoutPanel_main.TabIndex = 0;
            this.tableLayoutPanel_main.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_main_Paint);
            // 
            // dataGridView_ListInfo
            // 
            this.dataGridView_ListInfo.AllowUserToAddRows = false;
            this.dataGridView_ListInfo.AllowUserToDeleteRows = false;
            this.dataGridView_ListInfo.AllowUserToResizeRows = false;
            this.dataGridView_ListInfo.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_ListInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_ListInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_ListInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_ListInfo.ColumnHeadersHeight = 30;
            this.dataGridView_ListInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tableLayoutPanel_main.SetColumnSpan(this.dataGridView_ListInfo, 2);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_ListInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_ListInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_ListInfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dataGridView_ListInfo.Location = new System.Drawing.Point(138, 179);
            this.dataGridView_ListInfo.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.dataGridView_ListInfo.MultiSelect = false;
            this.dataGridView_ListInfo.Name = "dataGridView_ListInfo";
            this.dataGridView_ListInfo.RowHeadersVisible = false;
            this.dataGridView_ListInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_ListInfo.RowTemplate.Height = 26;
            this.dataGridView_ListInfo.RowTemplate.ReadOnly = true;
            this.dataGridView_ListInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ListInfo.Size = new System.Drawing.Size(471, 150);
            this.dataGridView_ListInfo.TabIndex = 73;
            this.dataGridView_ListInfo.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_ListInfo_CellMouseDoubleClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 32);
            this.label1.TabIndex = 1;
            this.label1.Text = "收费项目：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_收费时间
            // 
            this.label_收费时间.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_收费时间.AutoSize = true;
            this.label_收费时间.Location = new System.Drawing.Point(67, 417);
            this.label_收费时间.Name = "label_收费时间";
            this.label_收费时间.Size = new System.Drawing.Size(68, 32);
            this.label_收费时间.TabIndex = 11;
            this.label_收费时间.Text = "收费时间：";
            this.label_收费时间.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 32);
            this.label5.TabIndex = 10;
            this.label5.Text = "人次/样品件数：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(71, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 32);
            this.label2.TabIndex = 20;
            this.label2.Text = "金     额：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 142);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 32);
            this.label4.TabIndex = 21;
            this.label4.Text = "缴费人/缴费单位：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(67, 334);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 51);
            this.label7.TabIndex = 23;
            this.label7.Text = "备注信息：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(67, 385);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 32);
            this.label8.TabIndex = 24;
            this.label8.Text = "收  费 人：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_收费人
            // 
            this.uI_ExtendTextBox_收费人.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_收费人.Location = new System.Drawing.Point(138, 390);
            this.uI_ExtendTextBox_收费人.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_收费人.MaxLength = 20;
            this.uI_ExtendTextBox_收费人.Name = "uI_ExtendTextBox_收费人";
            this.uI_ExtendTextBox_收费人.ReadOnly = true;
            this.uI_ExtendTextBox_收费人.Size = new System.Drawing.Size(250, 23);
            this.uI_ExtendTextBox_收费人.TabIndex = 18;
            this.uI_ExtendTextBox_收费人.WaterMarkText = null;
            // 
            // comboBox_收费项目
            // 
            this.comboBox_收费项目.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_收费项目.FormattingEnabled = true;
            this.comboBox_收费项目.Items.AddRange(new object[] {
            "请选择业务类型",
            "健康体检类",
            "其他收费类"});
            this.comboBox_收费项目.Location = new System.Drawing.Point(138, 18);
            this.comboBox_收费项目.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.comboBox_收费项目.Name = "comboBox_收费项目";
            this.comboBox_收费项目.Size = new System.Drawing.Size(165, 25);
            this.comboBox_收费项目.TabIndex = 25;
            this.comboBox_收费项目.SelectedIndexChanged += new System.EventHandler(this.comboBox_收费项目_SelectedIndexChanged);
            // 
            // numericUpDown_人次或样品件数
            // 
            this.numericUpDown_人次或样品件数.Location = new System.Drawing.Point(138, 51);
            this.numericUpDown_人次或样品件数.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.numericUpDown_人次或样品件数.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericUpDown_人次或样品件数.Name = "numericUpDown_人次或样品件数";
            this.numericUpDown_人次或样品件数.Size = new System.Drawing.Size(162, 23);
            this.numericUpDown_人次或样品件数.TabIndex = 27;
            this.numericUpDown_人次或样品件数.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_收费金额
            // 
            this.numericUpDown_收费金额.DecimalPlaces = 2;
            this.numericUpDown_收费金额.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_收费金额.Location = new System.Drawing.Point(138, 83);
            this.numericUpDown_收费金额.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.numericUpDown_收费金额.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDown_收费金额.Name = "numericUpDown_收费金额";
            this.numericUpDown_收费金额.Size = new System.Drawing.Size(162, 23);
            this.numericUpDown_收费金额.TabIndex = 28;
            // 
            // uI_ExtendTextBox_缴费人或单位
            // 
            this.uI_ExtendTextBox_缴费人或单位.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_缴费人或单位.Location = new System.Drawing.Point(138, 147);
            this.uI_ExtendTextBox_缴费人或单位.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_缴费人或单位.MaxLength = 20;
            this.uI_ExtendTextBox_缴费人或单位.Name = "uI_ExtendTextBox_缴费人或单位";
            this.uI_ExtendTextBox_缴费人或单位.Size = new System.Drawing.Size(250, 23);
            this.uI_ExtendTextBox_缴费人或单位.TabIndex = 29;
            this.uI_ExtendTextBox_缴费人或单位.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_收费时间
            // 
            this.uI_ExtendTextBox_收费时间.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_收费时间.Location = new System.Drawing.Point(138, 422);
            this.uI_ExtendTextBox_收费时间.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_收费时间.MaxLength = 20;
            this.uI_ExtendTextBox_收费时间.Name = "uI_ExtendTextBox_收费时间";
            this.uI_ExtendTextBox_收费时间.ReadOnly = true;
            this.uI_ExtendTextBox_收费时间.Size = new System.Drawing.Size(250, 23);
            this.uI_ExtendTextBox_收费时间.TabIndex = 30;
            this.uI_ExtendTextBox_收费时间.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_备注信息
            // 
            this.uI_ExtendTextBox_备注信息.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel_main.SetColumnSpan(this.uI_ExtendTextBox_备注信息, 2);
            this.uI_ExtendTextBox_备注信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_ExtendTextBox_备注信息.Location = new System.Drawing.Point(138, 339);
            this.uI_ExtendTextBox_备注信息.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.uI_ExtendTextBox_备注信息.MaxLength = 1000;
            this.uI_ExtendTextBox_备注信息.Multiline = true;
            this.uI_ExtendTextBox_备注信息.Name = "uI_ExtendTextBox_备注信息";
            this.uI_ExtendTextBox_备注信息.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.uI_ExtendTextBox_备注信息.Size = new System.Drawing.Size(471, 41);
            this.uI_ExtendTextBox_备注信息.TabIndex = 31;
            this.uI_ExtendTextBox_备注信息.WaterMarkText = null;
            // 
            // uI_BaseButton_选择单位
            // 
            this.uI_BaseButton_选择单位.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_选择单位.BackgroundImage = global::miraTor.Properties.Resources.button_03;
            this.uI_BaseButton_选择单位.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_选择单位.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_选择单位.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_选择单位.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(100)))), ((int)(((byte)(157)))));
            this.uI_BaseButton_选择单位.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uI_BaseButton_选择单位.Image = global::miraTor.Properties.Resources.ico_button_012;
            this.uI_BaseButton_选择单位.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_选择单位.Location = new System.Drawing.Point(393, 146);
            this.uI_BaseButton_选择单位.Margin = new System.Windows.Forms.Padding(5, 4, 0, 0);
            this.uI_BaseButton_选择单位.Name = "uI_BaseButton_选择单位";
            this.uI_BaseButton_选择单位.Size = new System.Drawing.Size(85, 25);
            this.uI_BaseButton_选择单位.TabIndex = 69;
            this.uI_BaseButton_选择单位.Text = "    选择单位";
            this.uI_BaseButton_选择单位.UseVisualStyleBackColor = false;
            this.uI_BaseButton_选择单位.Click += new System.EventHandler(this.uI_BaseButton_选择单位_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(67, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 32);
            this.label6.TabIndex = 70;
            this.label6.Text = "结算部门：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_结算部门
            // 
            this.comboBox_结算部门.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_结算部门.FormattingEnabled = true;
            this.comboBox_结算部门.Items.AddRange(new object[] {
            "请选择用户类型",
            "普通用户",
            "审核用户",
            "主检用户"});
            this.comboBox_结算部门.Location = new System.Drawing.Point(138, 115);
            this.comboBox_结算部门.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_结算部门.Name = "comboBox_结算部门";
            this.comboBox_结算部门.Size = new System.Drawing.Size(165, 25);
            this.comboBox_结算部门.TabIndex = 71;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(67, 174);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 160);
            this.label9.TabIndex = 72;
            this.label9.Text = "收费明细：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_line
            // 
            this.panel_line.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_line.Location = new System.Drawing.Point(639, 8);
            this.panel_line.Name = "panel_line";
            this.panel_line.Size = new System.Drawing.Size(8, 463);
            this.panel_line.TabIndex = 1;
            // 
            // dataGridView_收费明细选择
            // 
            this.dataGridView_收费明细选择.AllowUserToAddRows = false;
            this.dataGridView_收费明细选择.AllowUserToDeleteRows = false;
            this.dataGridView_收费明细选择.AllowUserToResizeRows = false;
            this.dataGridView_收费明细选择.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_收费明细选择.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_收费明细选择.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_收费明细选择.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_收费明细选择.ColumnHeadersHeight = 30;
            this.dataGridView_收费明细选择.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_收费明细选择.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_收费明细选择.Dock = System.Windows.Forms.DockStyle.Right;
            this.dataGridView_收费明细选择.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dataGridView_收费明细选择.Location = new System.Drawing.Point(647, 8);
            this.dataGridView_收费明细选择.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.dataGridView_收费明细选择.MultiSelect = false;
            this.dataGridView_收费明细选择.Name = "dataGridView_收费明细选择";
            this.dataGridView_收费明细选择.RowHeadersVisible = false;
            this.dataGridView_收费明细选择.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_收费明细选择.RowTemplate.Height = 26;
            this.dataGridView_收费明细选择.RowTemplate.ReadOnly = true;
            this.dataGridView_收费明细选择.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_收费明细选择.Size = new System.Drawing.Size(250, 463);
            this.dataGridView_收费明细选择.TabIndex = 74;
            this.dataGridView_收费明细选择.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_收费明细选择_CellMouseDoubleClick);
            // 
            // comboBox_收费情况
            // 
            this.comboBox_收费情况.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_收费情况.FormattingEnabled = true;
            this.comboBox_收费情况.Items.AddRange(new object[] {
            "已收费",
            "已退费"});
            this.comboBox_收费情况.Location = new System.Drawing.Point(217, 8);
            this.comboBox_收费情况.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.comboBox_收费情况.Name = "comboBox_收费情况";
            this.comboBox_收费情况.Size = new System.Drawing.Size(90, 25);
            this.comboBox_收费情况.TabIndex = 26;
            this.comboBox_收费情况.Visible = false;
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.uI_BaseButton_语音告知);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_确定并关闭);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_确定);
            this.panel_bottom.Controls.Add(this.comboBox_收费情况);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 531);
            this.panel_bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(904, 40);
            this.panel_bottom.TabIndex = 12;
            // 
            // uI_BaseButton_语音告知
            // 
            this.uI_BaseButton_语音告知.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uI_BaseButton_语音告知.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(117)))), ((int)(((byte)(24)))));
            this.uI_BaseButton_语音告知.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_语音告知.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_语音告知.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_语音告知.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_语音告知.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_语音告知.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(99)))));
            this.uI_BaseButton_语音告知.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_语音告知.Location = new System.Drawing.Point(7, 1);
            this.uI_BaseButton_语音告知.Name = "uI_BaseButton_语音告知";
            this.uI_BaseButton_语音告知.Size = new System.Drawing.Size(70, 30);
            this.uI_BaseButton_语音告知.TabIndex = 30;
            this.uI_BaseButton_语音告知.Text = "语音告知";
            this.uI_BaseButton_语音告知.UseVisualStyleBackColor = false;
            this.uI_BaseButton_语音告知.Click += new System.EventHandler(this.uI_BaseButton_语音告知_Click);
            // 
            // uI_BaseButton_确定并关闭
            // 
            this.uI_BaseButton_确定并关闭.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uI_BaseButton_确定并关闭.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_确定并关闭.BackgroundImage = global::miraTor.Properties.Resources.button_05;
            this.uI_BaseButton_确定并关闭.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_确定并关闭.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_确定并关闭.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_确定并关闭.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_确定并关闭.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_确定并关闭.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(99)))));
            this.uI_BaseButton_确定并关闭.Image = global::miraTor.Properties.Resources.ico_button_011;
            this.uI_BaseButton_确定并关闭.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_确定并关闭.Location = new System.Drawing.Point(789, 1);
            this.uI_BaseButton_确定并关闭.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_确定并关闭.Name = "uI_BaseButton_确定并关闭";
            this.uI_BaseButton_确定并关闭.Size = new System.Drawing.Size(105, 30);
            this.uI_BaseButton_确定并关闭.TabIndex = 28;
            this.uI_BaseButton_确定并关闭.Text = "    确定&&打印";
            this.uI_BaseButton_确定并关闭.UseVisualStyleBackColor = false;
            this.uI_BaseButton_确定并关闭.Click += new System.EventHandler(this.uI_BaseButton_确定并关闭_Click);
            // 
            // uI_BaseButton_确定
            // 
            this.uI_BaseButton_确定.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uI_BaseButton_确定.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_确定.BackgroundImage = global::miraTor.Properties.Resources.button_01;
            this.uI_BaseButton_确定.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_确定.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_确定.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_确定.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_确定.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_确定.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(99)))));
            this.uI_BaseButton_确定.Image = global::miraTor.Properties.Resources.ico_button_01;
            this.uI_BaseButton_确定.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_确定.Location = new System.Drawing.Point(700, 1);
            this.uI_BaseButton_确定.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_确定.Name = "uI_BaseButton_确定";
            this.uI_BaseButton_确定.Size = new System.Drawing.Size(80, 30);
            this.uI_BaseButton_确定.TabIndex = 1;
            this.uI_BaseButton_确定.Text = "   确 定";
            this.uI_BaseButton_确定.UseVisualStyleBackColor = false;
            this.uI_BaseButton_确定.Click += new System.EventHandler(this.uI_BaseButton_确定_Click);
            // 
            // panel_top
            // 
            this.panel_top.BackgroundImage = global::miraTor.Properties.Resources.bg_04;
            this.panel_top.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_top.Controls.Add(this.label_topInfo);
            this.panel_top.Controls.Add(this.label_topInfo_img);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(904, 52);
            this.panel_top.TabIndex = 11;
            // 
            // label_topInfo
            // 
            this.label_topInfo.BackColor = System.Drawing.Color.Transparent;
            this.label_topInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_topInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_topInfo.ForeColor = System.Drawing.Color.White;
            this.label_topInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_topInfo.Location = new System.Drawing.Point(50, 0);
            this.label_topInfo.Margin = new System.Windows.Forms.Padding(0);
            this.label_topInfo.Name = "label_topInfo";
            this.label_topInfo.Size = new System.Drawing.Size(854, 52);
            this.label_topInfo.TabIndex = 1;
            this.label_topInfo.Text = "loading...";
            this.label_topInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_topInfo_img
            // 
            this.label_topInfo_img.BackColor = System.Drawing.Color.Transparent;
            this.label_topInfo_img.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_topInfo_img.ForeColor = System.Drawing.Color.White;
            this.label_topInfo_img.Image = global::miraTor.Properties.Resources.ico_32_01;
            this.label_topInfo_img.Location = new System.Drawing.Point(0, 0);
            this.label_topInfo_img.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label_topInfo_img.Name = "label_topInfo_img";
            this.label_topInfo_img.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label_topInfo_img.Size = new System.Drawing.Size(50, 52);
            this.label_topInfo_img.TabIndex = 0;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // Form_财务收费_业务收费_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(904, 571);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_top);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_财务收费_业务收费_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_财务收费_业务收费_Add";
            this.Load += new System.EventHandler(this.Form_财务收费_业务收费_Add_Load);
            this.panel_main.ResumeLayout(false);
            this.tableLayoutPanel_main.ResumeLayout(false);
            this.tableLayoutPanel_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ListInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_人次或样品件数)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_收费金额)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_收费明细选择)).EndInit();
            this.panel_bottom.ResumeLayout(false);
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private miraTor.BLL.BLL_PE_Finance_Business bll = new BLL.BLL_PE_Finance_Business();
        private miraTor.Model.Model_PE_Finance_Business model = new Model.Model_PE_Finance_Business();

        private miraTor.BLL.BLL_PE_Finance_Business_Detail BLL_PE_Finance_Business_Detail = new BLL.BLL_PE_Finance_Business_Detail();
        private miraTor.Model.Model_PE_Finance_Business_Detail Model_PE_Finance_Business_Detail = new Model.Model_PE_Finance_Business_Detail();
        private miraTor.BLL.BLL_PE_Dict_ChargeItem_Detail BLL_PE_Dict_ChargeItem_Detail = new BLL.BLL_PE_Dict_ChargeItem_Detail();
        private System.Data.DataTable dt收费明细;
        private int vID;
        private int? vChargeItemID;
        private int? vBusinessNum;
        private decimal? vBusinessMoney;
        private int? vBusinessSection;
        private string vBusinessContribute;
        private int? vBusinessReturn;
        private string vBusinessReturnContent;
        private string vBusinessUser;
        private System.DateTime? vBusinessTime;
        System.Collections.Generic.List<Class.Class_ListItem> items = new System.Collections.Generic.List<Class.Class_ListItem>();
        System.Collections.Generic.List<Class.Class_ListItem> items_结算部门 = new System.Collections.Generic.List<Class.Class_ListItem>();
        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_main;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_收费时间;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Label label_topInfo;
        private System.Windows.Forms.Label label_topInfo_img;
        private UI.UI_BaseButton uI_BaseButton_确定;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_收费人;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_收费项目;
        private System.Windows.Forms.ComboBox comboBox_收费情况;
        private System.Windows.Forms.NumericUpDown numericUpDown_人次或样品件数;
        private System.Windows.Forms.NumericUpDown numericUpDown_收费金额;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_缴费人或单位;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_收费时间;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_备注信息;
        private UI.UI_BaseButton uI_BaseButton_选择单位;
        private UI.UI_BaseButton uI_BaseButton_确定并关闭;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox_结算部门;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private UI.UI_BaseButton uI_BaseButton_语音告知;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridView dataGridView_ListInfo;
        private System.Windows.Forms.Panel panel_line;
        private System.Windows.Forms.DataGridView dataGridView_收费明细选择;
    }
}
