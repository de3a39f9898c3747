namespace miraTor.ChildWindows
{
    partial class Form_首页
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_Bottom = new System.Windows.Forms.TableLayoutPanel();
            this.label_demoinfo = new System.Windows.Forms.Label();
            this.label_所属部门 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_所属科室 = new System.Windows.Forms.Label();
            this.label_真实姓名 = new System.Windows.Forms.Label();
            this.label_登录名称 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel_button = new System.Windows.Forms.TableLayoutPanel();
            this.uI_BaseButton_学生体检 = new miraTor.UI.UI_BaseButton();
            this.uI_BaseButton_主检工作 = new miraTor.UI.UI_BaseButton();
            this.uI_BaseButton_体检中心 = new miraTor.UI.UI_BaseButton();
            this.uI_BaseButton_财务收费 = new miraTor.UI.UI_BaseButton();
            this.uI_BaseButton_检前登记 = new miraTor.UI.UI_BaseButton();
            this.tableLayoutPanel_Bottom.SuspendLayout();
            this.tableLayoutPanel_button.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(9, 221);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(866, 14);
            this.panel1.TabIndex = 12;
            // 
            // tableLayoutPanel_Bottom
            // 
            this.tableLayoutPanel_Bottom.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_Bottom.ColumnCount = 2;
            this.tableLayoutPanel_Bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_Bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Bottom.Controls.Add(this.label_demoinfo, 0, 4);
            this.tableLayoutPanel_Bottom.Controls.Add(this.label_所属部门, 1, 2);
            this.tableLayoutPanel_Bottom.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel_Bottom.Controls.Add(this.label_所属科室, 1, 3);
            this.tableLayoutPanel_Bottom.Controls.Add(this.label_真实姓名, 1, 1);
            this.tableLayoutPanel_Bottom.Controls.Add(this.label_登录名称, 1, 0);
            this.tableLayoutPanel_Bottom.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel_Bottom.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel_Bottom.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Bottom.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableLayoutPanel_Bottom.Location = new System.Drawing.Point(9, 235);
            this.tableLayoutPanel_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_Bottom.Name = "tableLayoutPanel_Bottom";
            this.tableLayoutPanel_Bottom.Padding = new System.Windows.Forms.Padding(20, 15, 20, 15);
            this.tableLayoutPanel_Bottom.RowCount = 5;
            this.tableLayoutPanel_Bottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel_Bottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel_Bottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel_Bottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel_Bottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Bottom.Size = new System.Drawing.Size(866, 265);
            this.tableLayoutPanel_Bottom.TabIndex = 11;
            this.tableLayoutPanel_Bottom.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_Bottom_Paint);
            // 
            // label_demoinfo
            // 
            this.label_demoinfo.AutoSize = true;
            this.tableLayoutPanel_Bottom.SetColumnSpan(this.label_demoinfo, 2);
            this.label_demoinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_demoinfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_demoinfo.ForeColor = System.Drawing.Color.Silver;
            this.label_demoinfo.Location = new System.Drawing.Point(23, 155);
            this.label_demoinfo.Name = "label_demoinfo";
            this.label_demoinfo.Size = new System.Drawing.Size(820, 95);
            this.label_demoinfo.TabIndex = 27;
            this.label_demoinfo.Text = "感谢您使用《健康体检管理系统》，获取完整版本软件，请与示例软件公司联系。\r\n官方网站：www.demo-vendor.example\r\n联系电话：13800000000\r\n联系QQ：10000000\r\n联系邮箱：service@demo-vendor.example ";
            this.label_demoinfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_所属部门
            // 
            this.label_所属部门.AutoSize = true;
            this.label_所属部门.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_所属部门.Location = new System.Drawing.Point(97, 85);
            this.label_所属部门.Name = "label_所属部门";
            this.label_所属部门.Size = new System.Drawing.Size(61, 35);
            this.label_所属部门.TabIndex = 24;
            this.label_所属部门.Text = "loading...";
            this.label_所属部门.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(23, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 35);
            this.label2.TabIndex = 23;
            this.label2.Text = "所属部门：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_所属科室
            // 
            this.label_所属科室.AutoSize = true;
            this.label_所属科室.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_所属科室.Location = new System.Drawing.Point(97, 120);
            this.label_所属科室.Name = "label_所属科室";
            this.label_所属科室.Size = new System.Drawing.Size(61, 35);
            this.label_所属科室.TabIndex = 22;
            this.label_所属科室.Text = "loading...";
            this.label_所属科室.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_真实姓名
            // 
            this.label_真实姓名.AutoSize = true;
            this.label_真实姓名.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_真实姓名.Location = new System.Drawing.Point(97, 50);
            this.label_真实姓名.Name = "label_真实姓名";
            this.label_真实姓名.Size = new System.Drawing.Size(61, 35);
            this.label_真实姓名.TabIndex = 21;
            this.label_真实姓名.Text = "loading...";
            this.label_真实姓名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_登录名称
            // 
            this.label_登录名称.AutoSize = true;
            this.label_登录名称.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_登录名称.Location = new System.Drawing.Point(97, 15);
            this.label_登录名称.Name = "label_登录名称";
            this.label_登录名称.Size = new System.Drawing.Size(61, 35);
            this.label_登录名称.TabIndex = 20;
            this.label_登录名称.Text = "loading...";
            this.label_登录名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(23, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 35);
            this.label5.TabIndex = 19;
            this.label5.Text = "可检科室：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(23, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 35);
            this.label3.TabIndex = 18;
            this.label3.Text = "真实姓名：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(23, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 35);
            this.label1.TabIndex = 17;
            this.label1.Text = "登录名称：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel_button
            // 
            this.tableLayoutPanel_button.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_button.BackgroundImage = global::miraTor.Properties.Resources.listbg;
            this.tableLayoutPanel_button.ColumnCount = 11;
            this.tableLayoutPanel_button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel_button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel_button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel_button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel_button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel_button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_button.Controls.Add(this.uI_BaseButton_学生体检, 9, 1);
            this.tableLayoutPanel_button.Controls.Add(this.uI_BaseButton_主检工作, 7, 1);
            this.tableLayoutPanel_button.Controls.Add(this.uI_BaseButton_体检中心, 5, 1);
            this.tableLayoutPanel_button.Controls.Add(this.uI_BaseButton_财务收费, 3, 1);
            this.tableLayoutPanel_button.Controls.Add(this.uI_BaseButton_检前登记, 1, 1);
            this.tableLayoutPanel_button.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel_button.Location = new System.Drawing.Point(9, 11);
            this.tableLayoutPanel_button.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_button.Name = "tableLayoutPanel_button";
            this.tableLayoutPanel_button.RowCount = 3;
            this.tableLayoutPanel_button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel_button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_button.Size = new System.Drawing.Size(866, 210);
            this.tableLayoutPanel_button.TabIndex = 10;
            // 
            // uI_BaseButton_学生体检
            // 
            this.uI_BaseButton_学生体检.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_学生体检.BackgroundImage = global::miraTor.Properties.Resources.buttonbg;
            this.uI_BaseButton_学生体检.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.uI_BaseButton_学生体检.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_学生体检.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_BaseButton_学生体检.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_学生体检.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_学生体检.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_学生体检.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_学生体检.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_学生体检.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.uI_BaseButton_学生体检.ForeColor_MouseEnter = System.Drawing.Color.Maroon;
            this.uI_BaseButton_学生体检.Location = new System.Drawing.Point(685, 41);
            this.uI_BaseButton_学生体检.Margin = new System.Windows.Forms.Padding(0);
            this.uI_BaseButton_学生体检.Name = "uI_BaseButton_学生体检";
            this.uI_BaseButton_学生体检.Size = new System.Drawing.Size(128, 128);
            this.uI_BaseButton_学生体检.TabIndex = 4;
            this.uI_BaseButton_学生体检.Text = "学生\r\n体检";
            this.uI_BaseButton_学生体检.UseVisualStyleBackColor = false;
            this.uI_BaseButton_学生体检.Click += new System.EventHandler(this.uI_BaseButton_学生体检_Click);
            this.uI_BaseButton_学生体检.MouseEnter += new System.EventHandler(this.uI_BaseButton_学生体检_MouseEnter);
            this.uI_BaseButton_学生体检.MouseLeave += new System.EventHandler(this.uI_BaseButton_学生体检_MouseLeave);
            // 
            // uI_BaseButton_主检工作
            // 
            this.uI_BaseButton_主检工作.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_主检工作.BackgroundImage = global::miraTor.Properties.Resources.buttonbg;
            this.uI_BaseButton_主检工作.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.uI_BaseButton_主检工作.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_主检工作.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_BaseButton_主检工作.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_主检工作.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_主检工作.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_主检工作.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_主检工作.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_主检工作.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.uI_BaseButton_主检工作.ForeColor_MouseEnter = System.Drawing.Color.Maroon;
            this.uI_BaseButton_主检工作.Location = new System.Drawing.Point(527, 41);
            this.uI_BaseButton_主检工作.Margin = new System.Windows.Forms.Padding(0);
            this.uI_BaseButton_主检工作.Name = "uI_BaseButton_主检工作";
            this.uI_BaseButton_主检工作.Size = new System.Drawing.Size(128, 128);
            this.uI_BaseButton_主检工作.TabIndex = 3;
            this.uI_BaseButton_主检工作.Text = "主检\r\n工作";
            this.uI_BaseButton_主检工作.UseVisualStyleBackColor = false;
            this.uI_BaseButton_主检工作.Click += new System.EventHandler(this.uI_BaseButton_主检工作_Click);
            this.uI_BaseButton_主检工作.MouseEnter += new System.EventHandler(this.uI_BaseButton_主检工作_MouseEnter);
            this.uI_BaseButton_主检工作.MouseLeave += new System.EventHandler(this.uI_BaseButton_主检工作_MouseLeave);
            // 
            // uI_BaseButton_体检中心
            // 
            this.uI_BaseButton_体检中心.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_体检中心.BackgroundImage = global::miraTor.Properties.Resources.buttonbg;
            this.uI_BaseButton_体检中心.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.uI_BaseButton_体检中心.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_体检中心.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_BaseButton_体检中心.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_体检中心.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_体检中心.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_体检中心.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_体检中心.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_体检中心.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.uI_BaseButton_体检中心.ForeColor_MouseEnter = System.Drawing.Color.Maroon;
            this.uI_BaseButton_体检中心.Location = new System.Drawing.Point(369, 41);
            this.uI_BaseButton_体检中心.Margin = new System.Windows.Forms.Padding(0);
            this.uI_BaseButton_体检中心.Name = "uI_BaseButton_体检中心";
            this.uI_BaseButton_体检中心.Size = new System.Drawing.Size(128, 128);
            this.uI_BaseButton_体检中心.TabIndex = 2;
            this.uI_BaseButton_体检中心.Text = "体检\r\n中心";
            this.uI_BaseButton_体检中心.UseVisualStyleBackColor = false;
            this.uI_BaseButton_体检中心.Click += new System.EventHandler(this.uI_BaseButton_体检中心_Click);
            this.uI_BaseButton_体检中心.MouseEnter += new System.EventHandler(this.uI_BaseButton_体检中心_MouseEnter);
            this.uI_BaseButton_体检中心.MouseLeave += new System.EventHandler(this.uI_BaseButton_体检中心_MouseLeave);
            // 
            // uI_BaseButton_财务收费
            // 
            this.uI_BaseButton_财务收费.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_财务收费.BackgroundImage = global::miraTor.Properties.Resources.buttonbg;
            this.uI_BaseButton_财务收费.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.uI_BaseButton_财务收费.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_财务收费.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_BaseButton_财务收费.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_财务收费.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_财务收费.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_财务收费.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_财务收费.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_财务收费.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.uI_BaseButton_财务收费.ForeColor_MouseEnter = System.Drawing.Color.Maroon;
            this.uI_BaseButton_财务收费.Location = new System.Drawing.Point(211, 41);
            this.uI_BaseButton_财务收费.Margin = new System.Windows.Forms.Padding(0);
            this.uI_BaseButton_财务收费.Name = "uI_BaseButton_财务收费";
            this.uI_BaseButton_财务收费.Size = new System.Drawing.Size(128, 128);
            this.uI_BaseButton_财务收费.TabIndex = 1;
            this.uI_BaseButton_财务收费.Text = "财务\r\n收费";
            this.uI_BaseButton_财务收费.UseVisualStyleBackColor = false;
            this.uI_BaseButton_财务收费.Click += new System.EventHandler(this.uI_BaseButton_财务收费_Click);
            this.uI_BaseButton_财务收费.MouseEnter += new System.EventHandler(this.uI_BaseButton_财务收费_MouseEnter);
            this.uI_BaseButton_财务收费.MouseLeave += new System.EventHandler(this.uI_BaseButton_财务收费_MouseLeave);
            // 
            // uI_BaseButton_检前登记
            // 
            this.uI_BaseButton_检前登记.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_检前登记.BackgroundImage = global::miraTor.Properties.Resources.buttonbg;
            this.uI_BaseButton_检前登记.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.uI_BaseButton_检前登记.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_检前登记.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_BaseButton_检前登记.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_检前登记.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_检前登记.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_检前登记.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_检前登记.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_检前登记.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.uI_BaseButton_检前登记.ForeColor_MouseEnter = System.Drawing.Color.Maroon;
            this.uI_BaseButton_检前登记.Location = new System.Drawing.Point(53, 41);
            this.uI_BaseButton_检前登记.Margin = new System.Windows.Forms.Padding(0);
            this.uI_BaseButton_检前登记.Name = "uI_BaseButton_检前登记";
            this.uI_BaseButton_检前登记.Size = new System.Drawing.Size(128, 128);
            this.uI_BaseButton_检前登记.TabIndex = 0;
            this.uI_BaseButton_检前登记.Text = "检前\r\n登记";
            this.uI_BaseButton_检前登记.UseVisualStyleBackColor = false;
            this.uI_BaseButton_检前登记.Click += new System.EventHandler(this.uI_BaseButton_检前登记_Click);
            this.uI_BaseButton_检前登记.MouseEnter += new System.EventHandler(this.uI_BaseButton_检前登记_MouseEnter);
            this.uI_BaseButton_检前登记.MouseLeave += new System.EventHandler(this.uI_BaseButton_检前登记_MouseLeave);
            // 
            // Form_首页
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(884, 511);
            this.Controls.Add(this.tableLayoutPanel_Bottom);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tableLayoutPanel_button);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Form_首页";
            this.Padding = new System.Windows.Forms.Padding(9, 11, 9, 11);
            this.Text = "Form_首页";
            this.Load += new System.EventHandler(this.Form_首页_Load);
            this.tableLayoutPanel_Bottom.ResumeLayout(false);
            this.tableLayoutPanel_Bottom.PerformLayout();
            this.tableLayoutPanel_button.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Bottom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_button;
        private UI.UI_BaseButton uI_BaseButton_检前登记;
        private UI.UI_BaseButton uI_BaseButton_财务收费;
        private UI.UI_BaseButton uI_BaseButton_体检中心;
        private UI.UI_BaseButton uI_BaseButton_主检工作;
        private UI.UI_BaseButton uI_BaseButton_学生体检;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_登录名称;
        private System.Windows.Forms.Label label_真实姓名;
        private System.Windows.Forms.Label label_所属科室;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_所属部门;
        private System.Windows.Forms.Label label_demoinfo;
    }
}
