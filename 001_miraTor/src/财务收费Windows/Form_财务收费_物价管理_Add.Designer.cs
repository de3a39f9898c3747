namespace miraTor.财务收费Windows
{
    partial class Form_财务收费_物价管理_Add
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
            this.panel_main = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_main = new System.Windows.Forms.TableLayoutPanel();
            this.uI_ExtendTextBox_政府限价 = new miraTor.UI.UI_ExtendTextBox();
            this.textBox_提示信息 = new System.Windows.Forms.TextBox();
            this.uI_ExtendTextBox_定价 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_成本 = new miraTor.UI.UI_ExtendTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_项目类别 = new System.Windows.Forms.ComboBox();
            this.uI_ExtendTextBox_物价名称 = new miraTor.UI.UI_ExtendTextBox();
            this.comboBox_所属科室 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_是否启用 = new System.Windows.Forms.CheckBox();
            this.uI_ExtendTextBox_排序权重 = new miraTor.UI.UI_ExtendTextBox();
            this.comboBox_项目特征 = new System.Windows.Forms.ComboBox();
            this.comboBox_检验标本 = new System.Windows.Forms.ComboBox();
            this.comboBox_使用设备 = new System.Windows.Forms.ComboBox();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.textBox_检查项目列表 = new System.Windows.Forms.TextBox();
            this.uI_ExtendTextBox_唯一码 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_BaseButton_确定 = new miraTor.UI.UI_BaseButton();
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_topInfo = new System.Windows.Forms.Label();
            this.label_topInfo_img = new System.Windows.Forms.Label();
            this.panel_main.SuspendLayout();
            this.tableLayoutPanel_main.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main
            // 
            this.panel_main.Controls.Add(this.tableLayoutPanel_main);
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 52);
            this.panel_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_main.Name = "panel_main";
            this.panel_main.Padding = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.panel_main.Size = new System.Drawing.Size(584, 299);
            this.panel_main.TabIndex = 13;
            // 
            // tableLayoutPanel_main
            // 
            this.tableLayoutPanel_main.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_main.ColumnCount = 3;
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_政府限价, 1, 4);
            this.tableLayoutPanel_main.Controls.Add(this.textBox_提示信息, 0, 5);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_定价, 1, 3);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_成本, 1, 2);
            this.tableLayoutPanel_main.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel_main.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanel_main.Controls.Add(this.label7, 0, 2);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_项目类别, 1, 0);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_物价名称, 2, 0);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_所属科室, 1, 1);
            this.tableLayoutPanel_main.Controls.Add(this.label8, 0, 3);
            this.tableLayoutPanel_main.Controls.Add(this.label9, 0, 4);
            this.tableLayoutPanel_main.Controls.Add(this.label1, 0, 5);
            this.tableLayoutPanel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_main.Location = new System.Drawing.Point(7, 8);
            this.tableLayoutPanel_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_main.Name = "tableLayoutPanel_main";
            this.tableLayoutPanel_main.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_main.RowCount = 7;
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_main.Size = new System.Drawing.Size(570, 283);
            this.tableLayoutPanel_main.TabIndex = 0;
            this.tableLayoutPanel_main.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_main_Paint);
            // 
            // uI_ExtendTextBox_政府限价
            // 
            this.uI_ExtendTextBox_政府限价.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_政府限价.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.DoublePrecision;
            this.uI_ExtendTextBox_政府限价.Location = new System.Drawing.Point(97, 147);
            this.uI_ExtendTextBox_政府限价.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_政府限价.MaxLength = 40;
            this.uI_ExtendTextBox_政府限价.Name = "uI_ExtendTextBox_政府限价";
            this.uI_ExtendTextBox_政府限价.Size = new System.Drawing.Size(120, 23);
            this.uI_ExtendTextBox_政府限价.TabIndex = 22;
            this.uI_ExtendTextBox_政府限价.WaterMarkText = "";
            // 
            // textBox_提示信息
            // 
            this.tableLayoutPanel_main.SetColumnSpan(this.textBox_提示信息, 2);
            this.textBox_提示信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_提示信息.Location = new System.Drawing.Point(97, 179);
            this.textBox_提示信息.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.textBox_提示信息.MaxLength = 400;
            this.textBox_提示信息.Multiline = true;
            this.textBox_提示信息.Name = "textBox_提示信息";
            this.textBox_提示信息.ReadOnly = true;
            this.textBox_提示信息.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_提示信息.Size = new System.Drawing.Size(450, 70);
            this.textBox_提示信息.TabIndex = 43;
            // 
            // uI_ExtendTextBox_定价
            // 
            this.uI_ExtendTextBox_定价.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_定价.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.DoublePrecision;
            this.uI_ExtendTextBox_定价.Location = new System.Drawing.Point(97, 115);
            this.uI_ExtendTextBox_定价.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_定价.MaxLength = 40;
            this.uI_ExtendTextBox_定价.Name = "uI_ExtendTextBox_定价";
            this.uI_ExtendTextBox_定价.Size = new System.Drawing.Size(120, 23);
            this.uI_ExtendTextBox_定价.TabIndex = 21;
            this.uI_ExtendTextBox_定价.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_成本
            // 
            this.uI_ExtendTextBox_成本.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_成本.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.DoublePrecision;
            this.uI_ExtendTextBox_成本.Location = new System.Drawing.Point(97, 83);
            this.uI_ExtendTextBox_成本.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_成本.MaxLength = 40;
            this.uI_ExtendTextBox_成本.Name = "uI_ExtendTextBox_成本";
            this.uI_ExtendTextBox_成本.Size = new System.Drawing.Size(120, 23);
            this.uI_ExtendTextBox_成本.TabIndex = 20;
            this.uI_ExtendTextBox_成本.WaterMarkText = "";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 32);
            this.label2.TabIndex = 21;
            this.label2.Text = "物价名称：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(26, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 32);
            this.label6.TabIndex = 22;
            this.label6.Text = "所属科室：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 32);
            this.label7.TabIndex = 23;
            this.label7.Text = "成      本：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_项目类别
            // 
            this.comboBox_项目类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_项目类别.Enabled = false;
            this.comboBox_项目类别.FormattingEnabled = true;
            this.comboBox_项目类别.Items.AddRange(new object[] {
            "检查",
            "检验",
            "其他"});
            this.comboBox_项目类别.Location = new System.Drawing.Point(97, 18);
            this.comboBox_项目类别.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.comboBox_项目类别.Name = "comboBox_项目类别";
            this.comboBox_项目类别.Size = new System.Drawing.Size(135, 25);
            this.comboBox_项目类别.TabIndex = 24;
            this.comboBox_项目类别.SelectedIndexChanged += new System.EventHandler(this.comboBox_项目类别_SelectedIndexChanged);
            // 
            // uI_ExtendTextBox_物价名称
            // 
            this.uI_ExtendTextBox_物价名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_物价名称.Enabled = false;
            this.uI_ExtendTextBox_物价名称.Location = new System.Drawing.Point(237, 19);
            this.uI_ExtendTextBox_物价名称.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_物价名称.MaxLength = 100;
            this.uI_ExtendTextBox_物价名称.Name = "uI_ExtendTextBox_物价名称";
            this.uI_ExtendTextBox_物价名称.Size = new System.Drawing.Size(250, 23);
            this.uI_ExtendTextBox_物价名称.TabIndex = 25;
            this.uI_ExtendTextBox_物价名称.WaterMarkText = "请输入物价名称";
            // 
            // comboBox_所属科室
            // 
            this.tableLayoutPanel_main.SetColumnSpan(this.comboBox_所属科室, 2);
            this.comboBox_所属科室.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_所属科室.Enabled = false;
            this.comboBox_所属科室.FormattingEnabled = true;
            this.comboBox_所属科室.Location = new System.Drawing.Point(97, 50);
            this.comboBox_所属科室.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.comboBox_所属科室.Name = "comboBox_所属科室";
            this.comboBox_所属科室.Size = new System.Drawing.Size(250, 25);
            this.comboBox_所属科室.TabIndex = 26;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(26, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 32);
            this.label8.TabIndex = 27;
            this.label8.Text = "定      价：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(26, 142);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 32);
            this.label9.TabIndex = 28;
            this.label9.Text = "政府限价：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 174);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 80);
            this.label1.TabIndex = 1;
            this.label1.Text = "提示信息：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox_是否启用
            // 
            this.checkBox_是否启用.AutoSize = true;
            this.checkBox_是否启用.Location = new System.Drawing.Point(349, 17);
            this.checkBox_是否启用.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_是否启用.Name = "checkBox_是否启用";
            this.checkBox_是否启用.Size = new System.Drawing.Size(15, 14);
            this.checkBox_是否启用.TabIndex = 13;
            this.checkBox_是否启用.UseVisualStyleBackColor = true;
            this.checkBox_是否启用.Visible = false;
            // 
            // uI_ExtendTextBox_排序权重
            // 
            this.uI_ExtendTextBox_排序权重.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_排序权重.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.Number;
            this.uI_ExtendTextBox_排序权重.Location = new System.Drawing.Point(296, 9);
            this.uI_ExtendTextBox_排序权重.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_排序权重.MaxLength = 6;
            this.uI_ExtendTextBox_排序权重.Name = "uI_ExtendTextBox_排序权重";
            this.uI_ExtendTextBox_排序权重.Size = new System.Drawing.Size(41, 23);
            this.uI_ExtendTextBox_排序权重.TabIndex = 19;
            this.uI_ExtendTextBox_排序权重.Visible = false;
            this.uI_ExtendTextBox_排序权重.WaterMarkText = null;
            // 
            // comboBox_项目特征
            // 
            this.comboBox_项目特征.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_项目特征.FormattingEnabled = true;
            this.comboBox_项目特征.Items.AddRange(new object[] {
            "一般",
            "预排队"});
            this.comboBox_项目特征.Location = new System.Drawing.Point(215, 8);
            this.comboBox_项目特征.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.comboBox_项目特征.Name = "comboBox_项目特征";
            this.comboBox_项目特征.Size = new System.Drawing.Size(70, 25);
            this.comboBox_项目特征.TabIndex = 29;
            this.comboBox_项目特征.Visible = false;
            // 
            // comboBox_检验标本
            // 
            this.comboBox_检验标本.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_检验标本.FormattingEnabled = true;
            this.comboBox_检验标本.Location = new System.Drawing.Point(140, 8);
            this.comboBox_检验标本.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.comboBox_检验标本.Name = "comboBox_检验标本";
            this.comboBox_检验标本.Size = new System.Drawing.Size(68, 25);
            this.comboBox_检验标本.TabIndex = 30;
            this.comboBox_检验标本.Visible = false;
            // 
            // comboBox_使用设备
            // 
            this.comboBox_使用设备.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_使用设备.FormattingEnabled = true;
            this.comboBox_使用设备.Location = new System.Drawing.Point(85, 8);
            this.comboBox_使用设备.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.comboBox_使用设备.Name = "comboBox_使用设备";
            this.comboBox_使用设备.Size = new System.Drawing.Size(50, 25);
            this.comboBox_使用设备.TabIndex = 31;
            this.comboBox_使用设备.Visible = false;
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.textBox_检查项目列表);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_唯一码);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_确定);
            this.panel_bottom.Controls.Add(this.comboBox_项目特征);
            this.panel_bottom.Controls.Add(this.comboBox_检验标本);
            this.panel_bottom.Controls.Add(this.comboBox_使用设备);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_排序权重);
            this.panel_bottom.Controls.Add(this.checkBox_是否启用);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 351);
            this.panel_bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(584, 40);
            this.panel_bottom.TabIndex = 12;
            // 
            // textBox_检查项目列表
            // 
            this.textBox_检查项目列表.Location = new System.Drawing.Point(379, 8);
            this.textBox_检查项目列表.MaxLength = 0;
            this.textBox_检查项目列表.Name = "textBox_检查项目列表";
            this.textBox_检查项目列表.Size = new System.Drawing.Size(100, 23);
            this.textBox_检查项目列表.TabIndex = 32;
            this.textBox_检查项目列表.Visible = false;
            // 
            // uI_ExtendTextBox_唯一码
            // 
            this.uI_ExtendTextBox_唯一码.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_唯一码.Location = new System.Drawing.Point(9, 9);
            this.uI_ExtendTextBox_唯一码.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_唯一码.MaxLength = 40;
            this.uI_ExtendTextBox_唯一码.Name = "uI_ExtendTextBox_唯一码";
            this.uI_ExtendTextBox_唯一码.Size = new System.Drawing.Size(70, 23);
            this.uI_ExtendTextBox_唯一码.TabIndex = 19;
            this.uI_ExtendTextBox_唯一码.Visible = false;
            this.uI_ExtendTextBox_唯一码.WaterMarkText = "GUID";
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
            this.uI_BaseButton_确定.Location = new System.Drawing.Point(497, 1);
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
            this.panel_top.Size = new System.Drawing.Size(584, 52);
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
            this.label_topInfo.Size = new System.Drawing.Size(534, 52);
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
            // Form_财务收费_物价管理_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(584, 391);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_top);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_财务收费_物价管理_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_财务收费_物价管理_Add";
            this.Load += new System.EventHandler(this.Form_财务收费_物价管理_Add_Load);
            this.panel_main.ResumeLayout(false);
            this.tableLayoutPanel_main.ResumeLayout(false);
            this.tableLayoutPanel_main.PerformLayout();
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_main;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_是否启用;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Label label_topInfo;
        private System.Windows.Forms.Label label_topInfo_img;
        private UI.UI_BaseButton uI_BaseButton_确定;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_排序权重;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_物价名称;
        private System.Windows.Forms.ComboBox comboBox_所属科室;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_成本;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_政府限价;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_定价;
        private System.Windows.Forms.ComboBox comboBox_项目类别;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_唯一码;
        private System.Windows.Forms.ComboBox comboBox_项目特征;
        private System.Windows.Forms.ComboBox comboBox_检验标本;
        private System.Windows.Forms.ComboBox comboBox_使用设备;
        private System.Windows.Forms.TextBox textBox_提示信息;
        private System.Windows.Forms.TextBox textBox_检查项目列表;
    }
}
