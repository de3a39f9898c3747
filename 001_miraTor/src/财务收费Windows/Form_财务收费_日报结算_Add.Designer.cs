namespace miraTor.财务收费Windows
{
    partial class Form_财务收费_日报结算_Add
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_main = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_main = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_上缴人 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_人次或样品件数 = new miraTor.UI.UI_ExtendTextBox();
            this.textBox_备注信息 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_实缴金额 = new miraTor.UI.UI_ExtendTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_应缴金额 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_上缴对象 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_上缴时间 = new miraTor.UI.UI_ExtendTextBox();
            this.dateTimePicker_上缴日期 = new System.Windows.Forms.DateTimePicker();
            this.panel_bottom = new System.Windows.Forms.Panel();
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
            this.panel_main.Size = new System.Drawing.Size(614, 349);
            this.panel_main.TabIndex = 13;
            // 
            // tableLayoutPanel_main
            // 
            this.tableLayoutPanel_main.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_main.ColumnCount = 2;
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 453F));
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_人次或样品件数, 1, 2);
            this.tableLayoutPanel_main.Controls.Add(this.label9, 0, 2);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_上缴时间, 1, 7);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_上缴对象, 1, 6);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_上缴人, 1, 1);
            this.tableLayoutPanel_main.Controls.Add(this.label4, 0, 6);
            this.tableLayoutPanel_main.Controls.Add(this.textBox_备注信息, 1, 5);
            this.tableLayoutPanel_main.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel_main.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel_main.Controls.Add(this.label8, 0, 4);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_实缴金额, 1, 4);
            this.tableLayoutPanel_main.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel_main.Controls.Add(this.label1, 0, 5);
            this.tableLayoutPanel_main.Controls.Add(this.label5, 0, 7);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_应缴金额, 1, 3);
            this.tableLayoutPanel_main.Controls.Add(this.dateTimePicker_上缴日期, 1, 0);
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
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_main.Size = new System.Drawing.Size(600, 333);
            this.tableLayoutPanel_main.TabIndex = 0;
            this.tableLayoutPanel_main.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_main_Paint);
            // 
            // comboBox_上缴人
            // 
            this.comboBox_上缴人.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_上缴人.FormattingEnabled = true;
            this.comboBox_上缴人.Items.AddRange(new object[] {
            "检查",
            "检验",
            "其他"});
            this.comboBox_上缴人.Location = new System.Drawing.Point(133, 50);
            this.comboBox_上缴人.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.comboBox_上缴人.Name = "comboBox_上缴人";
            this.comboBox_上缴人.Size = new System.Drawing.Size(250, 25);
            this.comboBox_上缴人.TabIndex = 46;
            this.comboBox_上缴人.SelectedIndexChanged += new System.EventHandler(this.comboBox_上缴人_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(62, 255);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 32);
            this.label4.TabIndex = 28;
            this.label4.Text = "上缴对象：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_人次或样品件数
            // 
            this.uI_ExtendTextBox_人次或样品件数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_人次或样品件数.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.Money;
            this.uI_ExtendTextBox_人次或样品件数.Location = new System.Drawing.Point(133, 83);
            this.uI_ExtendTextBox_人次或样品件数.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_人次或样品件数.MaxLength = 40;
            this.uI_ExtendTextBox_人次或样品件数.Name = "uI_ExtendTextBox_人次或样品件数";
            this.uI_ExtendTextBox_人次或样品件数.ReadOnly = true;
            this.uI_ExtendTextBox_人次或样品件数.Size = new System.Drawing.Size(120, 23);
            this.uI_ExtendTextBox_人次或样品件数.TabIndex = 51;
            this.uI_ExtendTextBox_人次或样品件数.WaterMarkText = "";
            // 
            // textBox_备注信息
            // 
            this.textBox_备注信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_备注信息.Location = new System.Drawing.Point(133, 179);
            this.textBox_备注信息.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.textBox_备注信息.MaxLength = 400;
            this.textBox_备注信息.Multiline = true;
            this.textBox_备注信息.Name = "textBox_备注信息";
            this.textBox_备注信息.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_备注信息.Size = new System.Drawing.Size(453, 71);
            this.textBox_备注信息.TabIndex = 43;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(62, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 32);
            this.label2.TabIndex = 21;
            this.label2.Text = "上缴日期：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(74, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 32);
            this.label7.TabIndex = 23;
            this.label7.Text = "上缴人：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(26, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 32);
            this.label9.TabIndex = 50;
            this.label9.Text = "人次或样品件数：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(62, 142);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 32);
            this.label8.TabIndex = 27;
            this.label8.Text = "实缴金额：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_实缴金额
            // 
            this.uI_ExtendTextBox_实缴金额.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_实缴金额.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.Money;
            this.uI_ExtendTextBox_实缴金额.Location = new System.Drawing.Point(133, 147);
            this.uI_ExtendTextBox_实缴金额.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_实缴金额.MaxLength = 40;
            this.uI_ExtendTextBox_实缴金额.Name = "uI_ExtendTextBox_实缴金额";
            this.uI_ExtendTextBox_实缴金额.Size = new System.Drawing.Size(120, 23);
            this.uI_ExtendTextBox_实缴金额.TabIndex = 21;
            this.uI_ExtendTextBox_实缴金额.WaterMarkText = "";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(62, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 32);
            this.label3.TabIndex = 44;
            this.label3.Text = "应缴金额：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 174);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 81);
            this.label1.TabIndex = 1;
            this.label1.Text = "备注信息：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(62, 287);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 32);
            this.label5.TabIndex = 45;
            this.label5.Text = "上缴时间：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_应缴金额
            // 
            this.uI_ExtendTextBox_应缴金额.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_应缴金额.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.Money;
            this.uI_ExtendTextBox_应缴金额.Location = new System.Drawing.Point(133, 115);
            this.uI_ExtendTextBox_应缴金额.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_应缴金额.MaxLength = 40;
            this.uI_ExtendTextBox_应缴金额.Name = "uI_ExtendTextBox_应缴金额";
            this.uI_ExtendTextBox_应缴金额.ReadOnly = true;
            this.uI_ExtendTextBox_应缴金额.Size = new System.Drawing.Size(120, 23);
            this.uI_ExtendTextBox_应缴金额.TabIndex = 20;
            this.uI_ExtendTextBox_应缴金额.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_上缴对象
            // 
            this.uI_ExtendTextBox_上缴对象.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_上缴对象.Location = new System.Drawing.Point(133, 260);
            this.uI_ExtendTextBox_上缴对象.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_上缴对象.MaxLength = 40;
            this.uI_ExtendTextBox_上缴对象.Name = "uI_ExtendTextBox_上缴对象";
            this.uI_ExtendTextBox_上缴对象.ReadOnly = true;
            this.uI_ExtendTextBox_上缴对象.Size = new System.Drawing.Size(250, 23);
            this.uI_ExtendTextBox_上缴对象.TabIndex = 47;
            this.uI_ExtendTextBox_上缴对象.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_上缴时间
            // 
            this.uI_ExtendTextBox_上缴时间.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_上缴时间.Location = new System.Drawing.Point(133, 292);
            this.uI_ExtendTextBox_上缴时间.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_上缴时间.MaxLength = 40;
            this.uI_ExtendTextBox_上缴时间.Name = "uI_ExtendTextBox_上缴时间";
            this.uI_ExtendTextBox_上缴时间.ReadOnly = true;
            this.uI_ExtendTextBox_上缴时间.Size = new System.Drawing.Size(250, 23);
            this.uI_ExtendTextBox_上缴时间.TabIndex = 48;
            this.uI_ExtendTextBox_上缴时间.WaterMarkText = "";
            // 
            // dateTimePicker_上缴日期
            // 
            this.dateTimePicker_上缴日期.Location = new System.Drawing.Point(133, 17);
            this.dateTimePicker_上缴日期.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.dateTimePicker_上缴日期.Name = "dateTimePicker_上缴日期";
            this.dateTimePicker_上缴日期.Size = new System.Drawing.Size(140, 23);
            this.dateTimePicker_上缴日期.TabIndex = 49;
            this.dateTimePicker_上缴日期.Value = new System.DateTime(2014, 10, 30, 0, 0, 0, 0);
            this.dateTimePicker_上缴日期.ValueChanged += new System.EventHandler(this.dateTimePicker_上缴日期_ValueChanged);
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.uI_BaseButton_确定);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 401);
            this.panel_bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(614, 40);
            this.panel_bottom.TabIndex = 12;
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
            this.uI_BaseButton_确定.Location = new System.Drawing.Point(527, 1);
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
            this.panel_top.Size = new System.Drawing.Size(614, 52);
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
            this.label_topInfo.Size = new System.Drawing.Size(564, 52);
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
            // Form_财务收费_日报结算_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(614, 441);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_top);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_财务收费_日报结算_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_财务收费_日报结算_Add";
            this.Load += new System.EventHandler(this.Form_财务收费_日报结算_Add_Load);
            this.panel_main.ResumeLayout(false);
            this.tableLayoutPanel_main.ResumeLayout(false);
            this.tableLayoutPanel_main.PerformLayout();
            this.panel_bottom.ResumeLayout(false);
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_main;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_bottom;
        private miraTor.UI.UI_BaseButton uI_BaseButton_确定;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Label label_topInfo;
        private System.Windows.Forms.Label label_topInfo_img;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_应缴金额;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_实缴金额;
        private System.Windows.Forms.TextBox textBox_备注信息;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_上缴人;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_上缴对象;
        private System.Windows.Forms.DateTimePicker dateTimePicker_上缴日期;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_上缴时间;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_人次或样品件数;
    }
}
