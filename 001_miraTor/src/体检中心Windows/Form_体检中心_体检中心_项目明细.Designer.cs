namespace miraTor.体检中心Windows
{
    partial class Form_体检中心_体检中心_项目明细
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
            this.tableLayoutPanel_NAV = new System.Windows.Forms.TableLayoutPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.uI_BaseButton_驾驶员填报事项 = new miraTor.UI.UI_BaseButton();
            this.uI_BaseButton_查阅个人档案 = new miraTor.UI.UI_BaseButton();
            this.uI_BaseButton_自动小结 = new miraTor.UI.UI_BaseButton();
            this.label_是否体检提示 = new System.Windows.Forms.Label();
            this.uI_BaseButton_确定 = new miraTor.UI.UI_BaseButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox_检查信息 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_价格信息 = new System.Windows.Forms.TableLayoutPanel();
            this.uI_ExtendTextBox_审核医生 = new miraTor.UI.UI_ExtendTextBox();
            this.comboBox_评估 = new System.Windows.Forms.ComboBox();
            this.uI_ExtendTextBox_小结 = new miraTor.UI.UI_ExtendTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dateTimePicker_审核时间 = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label_审核状态 = new System.Windows.Forms.Label();
            this.checkBox_审核状态 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_检查人 = new miraTor.UI.UI_ExtendTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dateTimePicker_检查时间 = new System.Windows.Forms.DateTimePicker();
            this.panel_main = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_NAV.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox_检查信息.SuspendLayout();
            this.tableLayoutPanel_价格信息.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_NAV
            // 
            this.tableLayoutPanel_NAV.ColumnCount = 7;
            this.tableLayoutPanel_NAV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel_NAV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_NAV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_NAV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_NAV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_NAV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_NAV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_NAV.Controls.Add(this.label14, 3, 0);
            this.tableLayoutPanel_NAV.Controls.Add(this.label6, 6, 0);
            this.tableLayoutPanel_NAV.Controls.Add(this.label5, 5, 0);
            this.tableLayoutPanel_NAV.Controls.Add(this.label4, 4, 0);
            this.tableLayoutPanel_NAV.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel_NAV.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel_NAV.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel_NAV.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel_NAV.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_NAV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_NAV.Name = "tableLayoutPanel_NAV";
            this.tableLayoutPanel_NAV.RowCount = 1;
            this.tableLayoutPanel_NAV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel_NAV.Size = new System.Drawing.Size(932, 36);
            this.tableLayoutPanel_NAV.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label14.Location = new System.Drawing.Point(552, 0);
            this.label14.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 36);
            this.label14.TabIndex = 6;
            this.label14.Text = "提示";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(832, 0);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 36);
            this.label6.TabIndex = 5;
            this.label6.Text = "上限";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.Location = new System.Drawing.Point(732, 0);
            this.label5.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 36);
            this.label5.TabIndex = 4;
            this.label5.Text = "下限";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(632, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 36);
            this.label4.TabIndex = 3;
            this.label4.Text = "单位";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(472, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 36);
            this.label3.TabIndex = 2;
            this.label3.Text = "异常";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(199, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "项目名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(200, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(271, 36);
            this.label2.TabIndex = 1;
            this.label2.Text = "项目结果";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_bottom.Controls.Add(this.uI_BaseButton_驾驶员填报事项);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_查阅个人档案);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_自动小结);
            this.panel_bottom.Controls.Add(this.label_是否体检提示);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_确定);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 654);
            this.panel_bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(932, 40);
            this.panel_bottom.TabIndex = 13;
            // 
            // uI_BaseButton_驾驶员填报事项
            // 
            this.uI_BaseButton_驾驶员填报事项.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uI_BaseButton_驾驶员填报事项.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_驾驶员填报事项.BackgroundImage = global::miraTor.Properties.Resources.button_04;
            this.uI_BaseButton_驾驶员填报事项.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_驾驶员填报事项.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_驾驶员填报事项.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_驾驶员填报事项.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_驾驶员填报事项.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_驾驶员填报事项.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(99)))));
            this.uI_BaseButton_驾驶员填报事项.Image = global::miraTor.Properties.Resources.ico_button_022;
            this.uI_BaseButton_驾驶员填报事项.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_驾驶员填报事项.Location = new System.Drawing.Point(739, 6);
            this.uI_BaseButton_驾驶员填报事项.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_驾驶员填报事项.Name = "uI_BaseButton_驾驶员填报事项";
            this.uI_BaseButton_驾驶员填报事项.Size = new System.Drawing.Size(90, 30);
            this.uI_BaseButton_驾驶员填报事项.TabIndex = 21;
            this.uI_BaseButton_驾驶员填报事项.Text = "    驾驶事项";
            this.uI_BaseButton_驾驶员填报事项.UseVisualStyleBackColor = false;
            this.uI_BaseButton_驾驶员填报事项.Click += new System.EventHandler(this.uI_BaseButton_驾驶员填报事项_Click);
            // 
            // uI_BaseButton_查阅个人档案
            // 
            this.uI_BaseButton_查阅个人档案.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uI_BaseButton_查阅个人档案.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_查阅个人档案.BackgroundImage = global::miraTor.Properties.Resources.button_04;
            this.uI_BaseButton_查阅个人档案.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_查阅个人档案.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_查阅个人档案.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_查阅个人档案.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_查阅个人档案.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_查阅个人档案.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(99)))));
            this.uI_BaseButton_查阅个人档案.Image = global::miraTor.Properties.Resources.ico_02;
            this.uI_BaseButton_查阅个人档案.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_查阅个人档案.Location = new System.Drawing.Point(640, 6);
            this.uI_BaseButton_查阅个人档案.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_查阅个人档案.Name = "uI_BaseButton_查阅个人档案";
            this.uI_BaseButton_查阅个人档案.Size = new System.Drawing.Size(90, 30);
            this.uI_BaseButton_查阅个人档案.TabIndex = 18;
            this.uI_BaseButton_查阅个人档案.Text = "    个人档案";
            this.uI_BaseButton_查阅个人档案.UseVisualStyleBackColor = false;
            this.uI_BaseButton_查阅个人档案.Click += new System.EventHandler(this.uI_BaseButton_查阅个人档案_Click);
            // 
            // uI_BaseButton_自动小结
            // 
            this.uI_BaseButton_自动小结.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uI_BaseButton_自动小结.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_自动小结.BackgroundImage = global::miraTor.Properties.Resources.button_05;
            this.uI_BaseButton_自动小结.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_自动小结.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_自动小结.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_自动小结.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_自动小结.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_自动小结.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(99)))));
            this.uI_BaseButton_自动小结.Image = global::miraTor.Properties.Resources.ico_button_019;
            this.uI_BaseButton_自动小结.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_自动小结.Location = new System.Drawing.Point(526, 6);
            this.uI_BaseButton_自动小结.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_自动小结.Name = "uI_BaseButton_自动小结";
            this.uI_BaseButton_自动小结.Size = new System.Drawing.Size(105, 30);
            this.uI_BaseButton_自动小结.TabIndex = 17;
            this.uI_BaseButton_自动小结.Text = "   自动小结";
            this.uI_BaseButton_自动小结.UseVisualStyleBackColor = false;
            this.uI_BaseButton_自动小结.Click += new System.EventHandler(this.uI_BaseButton_自动小结_Click);
            // 
            // label_是否体检提示
            // 
            this.label_是否体检提示.AutoSize = true;
            this.label_是否体检提示.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_是否体检提示.ForeColor = System.Drawing.Color.Maroon;
            this.label_是否体检提示.Image = global::miraTor.Properties.Resources.ico_03;
            this.label_是否体检提示.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_是否体检提示.Location = new System.Drawing.Point(0, 0);
            this.label_是否体检提示.Name = "label_是否体检提示";
            this.label_是否体检提示.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.label_是否体检提示.Size = new System.Drawing.Size(81, 29);
            this.label_是否体检提示.TabIndex = 16;
            this.label_是否体检提示.Text = "     loading...";
            this.label_是否体检提示.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_是否体检提示.Visible = false;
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
            this.uI_BaseButton_确定.Location = new System.Drawing.Point(838, 6);
            this.uI_BaseButton_确定.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_确定.Name = "uI_BaseButton_确定";
            this.uI_BaseButton_确定.Size = new System.Drawing.Size(80, 30);
            this.uI_BaseButton_确定.TabIndex = 1;
            this.uI_BaseButton_确定.Text = "   确 定";
            this.uI_BaseButton_确定.UseVisualStyleBackColor = false;
            this.uI_BaseButton_确定.Click += new System.EventHandler(this.uI_BaseButton_确定_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.groupBox_检查信息);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 494);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.panel1.Size = new System.Drawing.Size(932, 160);
            this.panel1.TabIndex = 14;
            // 
            // groupBox_检查信息
            // 
            this.groupBox_检查信息.Controls.Add(this.tableLayoutPanel_价格信息);
            this.groupBox_检查信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_检查信息.Location = new System.Drawing.Point(10, 5);
            this.groupBox_检查信息.Name = "groupBox_检查信息";
            this.groupBox_检查信息.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.groupBox_检查信息.Size = new System.Drawing.Size(912, 150);
            this.groupBox_检查信息.TabIndex = 0;
            this.groupBox_检查信息.TabStop = false;
            this.groupBox_检查信息.Text = "  检查信息  ";
            // 
            // tableLayoutPanel_价格信息
            // 
            this.tableLayoutPanel_价格信息.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_价格信息.ColumnCount = 6;
            this.tableLayoutPanel_价格信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_价格信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_价格信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_价格信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_价格信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_价格信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_价格信息.Controls.Add(this.uI_ExtendTextBox_审核医生, 3, 2);
            this.tableLayoutPanel_价格信息.Controls.Add(this.comboBox_评估, 1, 1);
            this.tableLayoutPanel_价格信息.Controls.Add(this.uI_ExtendTextBox_小结, 1, 0);
            this.tableLayoutPanel_价格信息.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel_价格信息.Controls.Add(this.label12, 0, 1);
            this.tableLayoutPanel_价格信息.Controls.Add(this.dateTimePicker_审核时间, 5, 2);
            this.tableLayoutPanel_价格信息.Controls.Add(this.label9, 4, 2);
            this.tableLayoutPanel_价格信息.Controls.Add(this.label8, 2, 2);
            this.tableLayoutPanel_价格信息.Controls.Add(this.label_审核状态, 0, 2);
            this.tableLayoutPanel_价格信息.Controls.Add(this.checkBox_审核状态, 1, 2);
            this.tableLayoutPanel_价格信息.Controls.Add(this.label13, 2, 1);
            this.tableLayoutPanel_价格信息.Controls.Add(this.uI_ExtendTextBox_检查人, 3, 1);
            this.tableLayoutPanel_价格信息.Controls.Add(this.label7, 4, 1);
            this.tableLayoutPanel_价格信息.Controls.Add(this.dateTimePicker_检查时间, 5, 1);
            this.tableLayoutPanel_价格信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_价格信息.Location = new System.Drawing.Point(10, 21);
            this.tableLayoutPanel_价格信息.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_价格信息.Name = "tableLayoutPanel_价格信息";
            this.tableLayoutPanel_价格信息.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel_价格信息.RowCount = 3;
            this.tableLayoutPanel_价格信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_价格信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_价格信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_价格信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_价格信息.Size = new System.Drawing.Size(892, 124);
            this.tableLayoutPanel_价格信息.TabIndex = 12;
            // 
            // uI_ExtendTextBox_审核医生
            // 
            this.uI_ExtendTextBox_审核医生.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.uI_ExtendTextBox_审核医生.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_审核医生.Location = new System.Drawing.Point(318, 85);
            this.uI_ExtendTextBox_审核医生.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.uI_ExtendTextBox_审核医生.MaxLength = 20;
            this.uI_ExtendTextBox_审核医生.Name = "uI_ExtendTextBox_审核医生";
            this.uI_ExtendTextBox_审核医生.ReadOnly = true;
            this.uI_ExtendTextBox_审核医生.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_审核医生.TabIndex = 1005;
            this.uI_ExtendTextBox_审核医生.WaterMarkText = null;
            this.uI_ExtendTextBox_审核医生.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.uI_ExtendTextBox_审核医生_MouseDoubleClick);
            // 
            // comboBox_评估
            // 
            this.comboBox_评估.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_评估.FormattingEnabled = true;
            this.comboBox_评估.Items.AddRange(new object[] {
            "未评估",
            "不合格",
            "合格"});
            this.comboBox_评估.Location = new System.Drawing.Point(84, 53);
            this.comboBox_评估.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.comboBox_评估.Name = "comboBox_评估";
            this.comboBox_评估.Size = new System.Drawing.Size(140, 25);
            this.comboBox_评估.TabIndex = 1001;
            // 
            // uI_ExtendTextBox_小结
            // 
            this.uI_ExtendTextBox_小结.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel_价格信息.SetColumnSpan(this.uI_ExtendTextBox_小结, 5);
            this.uI_ExtendTextBox_小结.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_ExtendTextBox_小结.Location = new System.Drawing.Point(84, 13);
            this.uI_ExtendTextBox_小结.Margin = new System.Windows.Forms.Padding(0, 3, 0, 5);
            this.uI_ExtendTextBox_小结.Multiline = true;
            this.uI_ExtendTextBox_小结.Name = "uI_ExtendTextBox_小结";
            this.uI_ExtendTextBox_小结.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.uI_ExtendTextBox_小结.Size = new System.Drawing.Size(798, 32);
            this.uI_ExtendTextBox_小结.TabIndex = 1000;
            this.uI_ExtendTextBox_小结.WaterMarkText = null;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(37, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 40);
            this.label11.TabIndex = 32;
            this.label11.Text = "小结：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(37, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 32);
            this.label12.TabIndex = 16;
            this.label12.Text = "评估：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker_审核时间
            // 
            this.dateTimePicker_审核时间.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker_审核时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_审核时间.Location = new System.Drawing.Point(552, 87);
            this.dateTimePicker_审核时间.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.dateTimePicker_审核时间.Name = "dateTimePicker_审核时间";
            this.dateTimePicker_审核时间.ShowCheckBox = true;
            this.dateTimePicker_审核时间.Size = new System.Drawing.Size(185, 23);
            this.dateTimePicker_审核时间.TabIndex = 1006;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(481, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 32);
            this.label9.TabIndex = 22;
            this.label9.Text = "审核时间：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(247, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 32);
            this.label8.TabIndex = 21;
            this.label8.Text = "审核医生：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_审核状态
            // 
            this.label_审核状态.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_审核状态.AutoSize = true;
            this.label_审核状态.Location = new System.Drawing.Point(13, 82);
            this.label_审核状态.Name = "label_审核状态";
            this.label_审核状态.Size = new System.Drawing.Size(68, 32);
            this.label_审核状态.TabIndex = 30;
            this.label_审核状态.Text = "审核状态：";
            this.label_审核状态.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox_审核状态
            // 
            this.checkBox_审核状态.AutoSize = true;
            this.checkBox_审核状态.Location = new System.Drawing.Point(84, 90);
            this.checkBox_审核状态.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.checkBox_审核状态.Name = "checkBox_审核状态";
            this.checkBox_审核状态.Size = new System.Drawing.Size(123, 21);
            this.checkBox_审核状态.TabIndex = 1004;
            this.checkBox_审核状态.Text = "勾选则设定为审核";
            this.checkBox_审核状态.UseVisualStyleBackColor = true;
            this.checkBox_审核状态.CheckedChanged += new System.EventHandler(this.checkBox_审核状态_CheckedChanged);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(259, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 32);
            this.label13.TabIndex = 17;
            this.label13.Text = "检查人：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_检查人
            // 
            this.uI_ExtendTextBox_检查人.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_检查人.Location = new System.Drawing.Point(318, 53);
            this.uI_ExtendTextBox_检查人.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.uI_ExtendTextBox_检查人.Name = "uI_ExtendTextBox_检查人";
            this.uI_ExtendTextBox_检查人.ReadOnly = true;
            this.uI_ExtendTextBox_检查人.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_检查人.TabIndex = 1002;
            this.uI_ExtendTextBox_检查人.WaterMarkText = null;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(481, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 32);
            this.label7.TabIndex = 20;
            this.label7.Text = "检查时间：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker_检查时间
            // 
            this.dateTimePicker_检查时间.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker_检查时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_检查时间.Location = new System.Drawing.Point(552, 55);
            this.dateTimePicker_检查时间.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.dateTimePicker_检查时间.Name = "dateTimePicker_检查时间";
            this.dateTimePicker_检查时间.ShowCheckBox = true;
            this.dateTimePicker_检查时间.Size = new System.Drawing.Size(185, 23);
            this.dateTimePicker_检查时间.TabIndex = 1003;
            // 
            // panel_main
            // 
            this.panel_main.AutoScroll = true;
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 36);
            this.panel_main.Margin = new System.Windows.Forms.Padding(0);
            this.panel_main.Name = "panel_main";
            this.panel_main.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.panel_main.Size = new System.Drawing.Size(932, 458);
            this.panel_main.TabIndex = 15;
            // 
            // Form_体检中心_体检中心_项目明细
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(932, 694);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.tableLayoutPanel_NAV);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Form_体检中心_体检中心_项目明细";
            this.Text = "Form_体检中心_体检中心_项目明细";
            this.Load += new System.EventHandler(this.Form_体检中心_体检中心_项目明细_Load);
            this.tableLayoutPanel_NAV.ResumeLayout(false);
            this.tableLayoutPanel_NAV.PerformLayout();
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox_检查信息.ResumeLayout(false);
            this.tableLayoutPanel_价格信息.ResumeLayout(false);
            this.tableLayoutPanel_价格信息.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_NAV;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel_bottom;
        private UI.UI_BaseButton uI_BaseButton_确定;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox_检查信息;
        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_价格信息;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_检查人;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dateTimePicker_检查时间;
        private System.Windows.Forms.DateTimePicker dateTimePicker_审核时间;
        private System.Windows.Forms.Label label_审核状态;
        private System.Windows.Forms.CheckBox checkBox_审核状态;
        private System.Windows.Forms.Label label11;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_小结;
        private System.Windows.Forms.ComboBox comboBox_评估;
        private System.Windows.Forms.Label label_是否体检提示;
        private System.Windows.Forms.Label label14;
        private UI.UI_BaseButton uI_BaseButton_自动小结;
        private UI.UI_BaseButton uI_BaseButton_查阅个人档案;
        private UI.UI_BaseButton uI_BaseButton_驾驶员填报事项;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_审核医生;
    }
}
