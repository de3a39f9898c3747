namespace miraTor.检前登记Windows
{
    partial class Form_检前登记_档案管理_职业史_Add
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_main = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_main = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_车间 = new miraTor.UI.UI_ExtendTextBox();
            this.comboBox_劳动条件分级 = new System.Windows.Forms.ComboBox();
            this.uI_ExtendTextBox_工作单位 = new miraTor.UI.UI_ExtendTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker_工作时间_开始 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_工作时间_结束 = new System.Windows.Forms.DateTimePicker();
            this.comboBox_防护措施 = new System.Windows.Forms.ComboBox();
            this.comboBox_有害因素 = new System.Windows.Forms.ComboBox();
            this.comboBox_工种 = new System.Windows.Forms.ComboBox();
            this.uI_BaseButton_选择单位 = new miraTor.UI.UI_BaseButton();
            this.uI_ExtendTextBox_临时数据 = new miraTor.UI.UI_ExtendTextBox();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.uI_ExtendTextBox_唯一码 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_BaseButton_确定 = new miraTor.UI.UI_BaseButton();
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_topInfo = new System.Windows.Forms.Label();
            this.label_topInfo_img = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_UserProfilesCareerGuid = new miraTor.UI.UI_ExtendTextBox();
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
            this.panel_main.Size = new System.Drawing.Size(564, 279);
            this.panel_main.TabIndex = 13;
            // 
            // tableLayoutPanel_main
            // 
            this.tableLayoutPanel_main.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_main.ColumnCount = 5;
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_main.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel_main.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel_main.Controls.Add(this.label8, 0, 3);
            this.tableLayoutPanel_main.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel_main.Controls.Add(this.label13, 0, 6);
            this.tableLayoutPanel_main.Controls.Add(this.label10, 0, 4);
            this.tableLayoutPanel_main.Controls.Add(this.label9, 0, 5);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_车间, 1, 2);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_劳动条件分级, 1, 6);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_工作单位, 1, 1);
            this.tableLayoutPanel_main.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel_main.Controls.Add(this.dateTimePicker_工作时间_开始, 1, 0);
            this.tableLayoutPanel_main.Controls.Add(this.dateTimePicker_工作时间_结束, 3, 0);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_防护措施, 1, 5);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_有害因素, 1, 4);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_工种, 1, 3);
            this.tableLayoutPanel_main.Controls.Add(this.uI_BaseButton_选择单位, 4, 1);
            this.tableLayoutPanel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_main.Location = new System.Drawing.Point(7, 8);
            this.tableLayoutPanel_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_main.Name = "tableLayoutPanel_main";
            this.tableLayoutPanel_main.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_main.RowCount = 8;
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_main.Size = new System.Drawing.Size(550, 263);
            this.tableLayoutPanel_main.TabIndex = 0;
            this.tableLayoutPanel_main.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_main_Paint);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 32);
            this.label2.TabIndex = 14;
            this.label2.Text = "工作时间：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(50, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 32);
            this.label6.TabIndex = 16;
            this.label6.Text = "车      间：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(50, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 32);
            this.label8.TabIndex = 23;
            this.label8.Text = "工      种：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 32);
            this.label4.TabIndex = 15;
            this.label4.Text = "工作单位：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(26, 206);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(92, 32);
            this.label13.TabIndex = 30;
            this.label13.Text = "劳动条件分级：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(50, 142);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 32);
            this.label10.TabIndex = 25;
            this.label10.Text = "有害因素：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(50, 174);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 32);
            this.label9.TabIndex = 24;
            this.label9.Text = "防护措施：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_车间
            // 
            this.uI_ExtendTextBox_车间.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel_main.SetColumnSpan(this.uI_ExtendTextBox_车间, 4);
            this.uI_ExtendTextBox_车间.Location = new System.Drawing.Point(121, 83);
            this.uI_ExtendTextBox_车间.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_车间.MaxLength = 100;
            this.uI_ExtendTextBox_车间.Name = "uI_ExtendTextBox_车间";
            this.uI_ExtendTextBox_车间.Size = new System.Drawing.Size(250, 23);
            this.uI_ExtendTextBox_车间.TabIndex = 34;
            this.uI_ExtendTextBox_车间.WaterMarkText = null;
            // 
            // comboBox_劳动条件分级
            // 
            this.tableLayoutPanel_main.SetColumnSpan(this.comboBox_劳动条件分级, 2);
            this.comboBox_劳动条件分级.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_劳动条件分级.FormattingEnabled = true;
            this.comboBox_劳动条件分级.Items.AddRange(new object[] {
            "请选择劳动条件分级",
            "一",
            "二",
            "三",
            "四"});
            this.comboBox_劳动条件分级.Location = new System.Drawing.Point(121, 211);
            this.comboBox_劳动条件分级.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_劳动条件分级.Name = "comboBox_劳动条件分级";
            this.comboBox_劳动条件分级.Size = new System.Drawing.Size(135, 25);
            this.comboBox_劳动条件分级.TabIndex = 39;
            // 
            // uI_ExtendTextBox_工作单位
            // 
            this.uI_ExtendTextBox_工作单位.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel_main.SetColumnSpan(this.uI_ExtendTextBox_工作单位, 3);
            this.uI_ExtendTextBox_工作单位.Location = new System.Drawing.Point(121, 51);
            this.uI_ExtendTextBox_工作单位.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_工作单位.MaxLength = 100;
            this.uI_ExtendTextBox_工作单位.Name = "uI_ExtendTextBox_工作单位";
            this.uI_ExtendTextBox_工作单位.Size = new System.Drawing.Size(285, 23);
            this.uI_ExtendTextBox_工作单位.TabIndex = 43;
            this.uI_ExtendTextBox_工作单位.WaterMarkText = "";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(259, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 32);
            this.label1.TabIndex = 44;
            this.label1.Text = "至";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker_工作时间_开始
            // 
            this.dateTimePicker_工作时间_开始.CustomFormat = "yyyy年MM月dd日";
            this.dateTimePicker_工作时间_开始.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_工作时间_开始.Location = new System.Drawing.Point(121, 19);
            this.dateTimePicker_工作时间_开始.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.dateTimePicker_工作时间_开始.Name = "dateTimePicker_工作时间_开始";
            this.dateTimePicker_工作时间_开始.Size = new System.Drawing.Size(135, 23);
            this.dateTimePicker_工作时间_开始.TabIndex = 50;
            this.dateTimePicker_工作时间_开始.Value = new System.DateTime(2014, 5, 13, 0, 0, 0, 0);
            this.dateTimePicker_工作时间_开始.ValueChanged += new System.EventHandler(this.dateTimePicker_工作时间_开始_ValueChanged);
            // 
            // dateTimePicker_工作时间_结束
            // 
            this.dateTimePicker_工作时间_结束.CustomFormat = "yyyy年MM月dd日";
            this.dateTimePicker_工作时间_结束.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_工作时间_结束.Location = new System.Drawing.Point(276, 19);
            this.dateTimePicker_工作时间_结束.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.dateTimePicker_工作时间_结束.Name = "dateTimePicker_工作时间_结束";
            this.dateTimePicker_工作时间_结束.Size = new System.Drawing.Size(135, 23);
            this.dateTimePicker_工作时间_结束.TabIndex = 51;
            this.dateTimePicker_工作时间_结束.Value = new System.DateTime(2014, 5, 13, 0, 0, 0, 0);
            this.dateTimePicker_工作时间_结束.ValueChanged += new System.EventHandler(this.dateTimePicker_工作时间_结束_ValueChanged);
            // 
            // comboBox_防护措施
            // 
            this.tableLayoutPanel_main.SetColumnSpan(this.comboBox_防护措施, 2);
            this.comboBox_防护措施.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_防护措施.FormattingEnabled = true;
            this.comboBox_防护措施.Location = new System.Drawing.Point(121, 179);
            this.comboBox_防护措施.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_防护措施.Name = "comboBox_防护措施";
            this.comboBox_防护措施.Size = new System.Drawing.Size(135, 25);
            this.comboBox_防护措施.TabIndex = 52;
            // 
            // comboBox_有害因素
            // 
            this.tableLayoutPanel_main.SetColumnSpan(this.comboBox_有害因素, 2);
            this.comboBox_有害因素.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_有害因素.FormattingEnabled = true;
            this.comboBox_有害因素.Location = new System.Drawing.Point(121, 147);
            this.comboBox_有害因素.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_有害因素.Name = "comboBox_有害因素";
            this.comboBox_有害因素.Size = new System.Drawing.Size(135, 25);
            this.comboBox_有害因素.TabIndex = 53;
            // 
            // comboBox_工种
            // 
            this.tableLayoutPanel_main.SetColumnSpan(this.comboBox_工种, 4);
            this.comboBox_工种.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_工种.FormattingEnabled = true;
            this.comboBox_工种.Location = new System.Drawing.Point(121, 115);
            this.comboBox_工种.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_工种.Name = "comboBox_工种";
            this.comboBox_工种.Size = new System.Drawing.Size(250, 25);
            this.comboBox_工种.TabIndex = 66;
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
            this.uI_BaseButton_选择单位.Location = new System.Drawing.Point(411, 49);
            this.uI_BaseButton_选择单位.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.uI_BaseButton_选择单位.Name = "uI_BaseButton_选择单位";
            this.uI_BaseButton_选择单位.Size = new System.Drawing.Size(85, 25);
            this.uI_BaseButton_选择单位.TabIndex = 69;
            this.uI_BaseButton_选择单位.Text = "    选择单位";
            this.uI_BaseButton_选择单位.UseVisualStyleBackColor = false;
            this.uI_BaseButton_选择单位.Click += new System.EventHandler(this.uI_BaseButton_选择单位_Click);
            // 
            // uI_ExtendTextBox_临时数据
            // 
            this.uI_ExtendTextBox_临时数据.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_临时数据.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.非负整型;
            this.uI_ExtendTextBox_临时数据.Location = new System.Drawing.Point(163, 8);
            this.uI_ExtendTextBox_临时数据.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_临时数据.MaxLength = 6;
            this.uI_ExtendTextBox_临时数据.Name = "uI_ExtendTextBox_临时数据";
            this.uI_ExtendTextBox_临时数据.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_临时数据.TabIndex = 19;
            this.uI_ExtendTextBox_临时数据.Visible = false;
            this.uI_ExtendTextBox_临时数据.WaterMarkText = null;
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_UserProfilesCareerGuid);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_唯一码);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_确定);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_临时数据);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 331);
            this.panel_bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(564, 40);
            this.panel_bottom.TabIndex = 12;
            // 
            // uI_ExtendTextBox_唯一码
            // 
            this.uI_ExtendTextBox_唯一码.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_唯一码.Location = new System.Drawing.Point(60, 9);
            this.uI_ExtendTextBox_唯一码.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_唯一码.Name = "uI_ExtendTextBox_唯一码";
            this.uI_ExtendTextBox_唯一码.Size = new System.Drawing.Size(92, 23);
            this.uI_ExtendTextBox_唯一码.TabIndex = 18;
            this.uI_ExtendTextBox_唯一码.Visible = false;
            this.uI_ExtendTextBox_唯一码.WaterMarkText = null;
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
            this.uI_BaseButton_确定.Location = new System.Drawing.Point(477, 1);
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
            this.panel_top.Size = new System.Drawing.Size(564, 52);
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
            this.label_topInfo.Size = new System.Drawing.Size(514, 52);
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
            // uI_ExtendTextBox_UserProfilesCareerGuid
            // 
            this.uI_ExtendTextBox_UserProfilesCareerGuid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_UserProfilesCareerGuid.Location = new System.Drawing.Point(9, 9);
            this.uI_ExtendTextBox_UserProfilesCareerGuid.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_UserProfilesCareerGuid.Name = "uI_ExtendTextBox_UserProfilesCareerGuid";
            this.uI_ExtendTextBox_UserProfilesCareerGuid.Size = new System.Drawing.Size(41, 23);
            this.uI_ExtendTextBox_UserProfilesCareerGuid.TabIndex = 20;
            this.uI_ExtendTextBox_UserProfilesCareerGuid.Visible = false;
            this.uI_ExtendTextBox_UserProfilesCareerGuid.WaterMarkText = null;
            // 
            // Form_检前登记_档案管理_职业史_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(564, 371);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_top);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_检前登记_档案管理_职业史_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_检前登记_团检单位_Add";
            this.Load += new System.EventHandler(this.Form_检前登记_团检单位_Add_Load);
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Label label_topInfo;
        private System.Windows.Forms.Label label_topInfo_img;
        private UI.UI_BaseButton uI_BaseButton_确定;
        private System.Windows.Forms.Label label4;        
        private System.Windows.Forms.Label label6;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_临时数据;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_车间;
        private System.Windows.Forms.ComboBox comboBox_劳动条件分级;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_工作单位;        
        private UI.UI_ExtendTextBox uI_ExtendTextBox_唯一码;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker_工作时间_开始;
        private System.Windows.Forms.DateTimePicker dateTimePicker_工作时间_结束;
        private System.Windows.Forms.ComboBox comboBox_防护措施;
        private System.Windows.Forms.ComboBox comboBox_有害因素;
        private System.Windows.Forms.ComboBox comboBox_工种;
        private UI.UI_BaseButton uI_BaseButton_选择单位;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_UserProfilesCareerGuid;
    }
}
