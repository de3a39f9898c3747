namespace miraTor.体检中心Windows
{
    partial class Form_体检中心_问诊中心_Add
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_main = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.uI_ExtendTextBox_过敏史 = new miraTor.UI.UI_ExtendTextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.uI_ExtendTextBox_家族史 = new miraTor.UI.UI_ExtendTextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.uI_ExtendTextBox_症状 = new miraTor.UI.UI_ExtendTextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.uI_ExtendTextBox_其它 = new miraTor.UI.UI_ExtendTextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_饮酒史 = new System.Windows.Forms.TableLayoutPanel();
            this.uI_ExtendTextBox_饮酒史_酒质 = new miraTor.UI.UI_ExtendTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker_饮酒史_戒酒年月 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_饮酒史_开始年月 = new System.Windows.Forms.DateTimePicker();
            this.label28 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_饮酒史_酒量 = new miraTor.UI.UI_ExtendTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_饮酒史_饮酒情况 = new miraTor.UI.UI_ExtendTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_吸烟史 = new System.Windows.Forms.TableLayoutPanel();
            this.dateTimePicker_吸烟史_戒烟年月 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_吸烟史_开始年月 = new System.Windows.Forms.DateTimePicker();
            this.label32 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_吸烟史_烟量 = new miraTor.UI.UI_ExtendTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_吸烟史_吸烟情况 = new miraTor.UI.UI_ExtendTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox_生育史 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_生育史 = new System.Windows.Forms.TableLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_生育史_畸胎 = new miraTor.UI.UI_ExtendTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_生育史_死产 = new miraTor.UI.UI_ExtendTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_生育史_孕 = new miraTor.UI.UI_ExtendTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_生育史_流产 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_生育史_产 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_生育史_流产原因 = new miraTor.UI.UI_ExtendTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox_月经史 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_月经史 = new System.Windows.Forms.TableLayoutPanel();
            this.uI_ExtendTextBox_月经史_周期 = new miraTor.UI.UI_ExtendTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_月经史_初潮年龄 = new miraTor.UI.UI_ExtendTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_月经史_经量 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_月经史_月经情况 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_月经史_痛经 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_月经史_绝经 = new miraTor.UI.UI_ExtendTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_急慢性职业病史 = new System.Windows.Forms.TableLayoutPanel();
            this.uI_ExtendTextBox_急慢性职业病史_是否痊愈 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_急慢性职业病史_诊断单位 = new miraTor.UI.UI_ExtendTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_急慢性职业病史_病名 = new miraTor.UI.UI_ExtendTextBox();
            this.dateTimePicker_急慢性职业病史_诊断日期 = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox_既往病史 = new System.Windows.Forms.GroupBox();
            this.uI_ExtendTextBox_既往病史 = new miraTor.UI.UI_ExtendTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_top = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView_历史问诊信息 = new System.Windows.Forms.DataGridView();
            this.panel_档案信息显示 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label_隐藏档案信息 = new System.Windows.Forms.Label();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.uI_ExtendTextBox_问诊时间 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_问诊用户 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_问诊完成 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_CheckUpGuid = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_InquiryGuid = new miraTor.UI.UI_ExtendTextBox();
            this.uI_BaseButton_查阅个人档案 = new miraTor.UI.UI_BaseButton();
            this.uI_BaseButton_确定 = new miraTor.UI.UI_BaseButton();
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_topInfo = new System.Windows.Forms.Label();
            this.label_topInfo_img = new System.Windows.Forms.Label();
            this.panel_main.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tableLayoutPanel_饮酒史.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel_吸烟史.SuspendLayout();
            this.groupBox_生育史.SuspendLayout();
            this.tableLayoutPanel_生育史.SuspendLayout();
            this.groupBox_月经史.SuspendLayout();
            this.tableLayoutPanel_月经史.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel_急慢性职业病史.SuspendLayout();
            this.groupBox_既往病史.SuspendLayout();
            this.tableLayoutPanel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_历史问诊信息)).BeginInit();
            this.panel12.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main
            // 
            this.panel_main.AutoScroll = true;
            this.panel_main.Controls.Add(this.panel10);
            this.panel_main.Controls.Add(this.groupBox9);
            this.panel_main.Controls.Add(this.panel9);
            this.panel_main.Controls.Add(this.groupBox8);
            this.panel_main.Controls.Add(this.panel8);
            this.panel_main.Controls.Add(this.groupBox7);
            this.panel_main.Controls.Add(this.panel7);
            this.panel_main.Controls.Add(this.groupBox6);
            this.panel_main.Controls.Add(this.panel6);
            this.panel_main.Controls.Add(this.groupBox10);
            this.panel_main.Controls.Add(this.panel11);
            this.panel_main.Controls.Add(this.groupBox5);
            this.panel_main.Controls.Add(this.panel5);
            this.panel_main.Controls.Add(this.groupBox_生育史);
            this.panel_main.Controls.Add(this.panel4);
            this.panel_main.Controls.Add(this.groupBox_月经史);
            this.panel_main.Controls.Add(this.panel3);
            this.panel_main.Controls.Add(this.groupBox3);
            this.panel_main.Controls.Add(this.panel2);
            this.panel_main.Controls.Add(this.groupBox_既往病史);
            this.panel_main.Controls.Add(this.panel1);
            this.panel_main.Controls.Add(this.tableLayoutPanel_top);
            this.panel_main.Controls.Add(this.panel12);
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 52);
            this.panel_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_main.Name = "panel_main";
            this.panel_main.Padding = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.panel_main.Size = new System.Drawing.Size(1140, 641);
            this.panel_main.TabIndex = 13;
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(7, 1316);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1109, 10);
            this.panel10.TabIndex = 22;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.uI_ExtendTextBox_过敏史);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox9.Location = new System.Drawing.Point(7, 1241);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox9.Size = new System.Drawing.Size(1109, 75);
            this.groupBox9.TabIndex = 21;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "  过敏史";
            // 
            // uI_ExtendTextBox_过敏史
            // 
            this.uI_ExtendTextBox_过敏史.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
            this.uI_ExtendTextBox_过敏史.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_过敏史.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_ExtendTextBox_过敏史.Location = new System.Drawing.Point(10, 26);
            this.uI_ExtendTextBox_过敏史.Multiline = true;
            this.uI_ExtendTextBox_过敏史.Name = "uI_ExtendTextBox_过敏史";
            this.uI_ExtendTextBox_过敏史.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.uI_ExtendTextBox_过敏史.Size = new System.Drawing.Size(1089, 39);
            this.uI_ExtendTextBox_过敏史.TabIndex = 29;
            this.uI_ExtendTextBox_过敏史.WaterMarkText = null;
            this.uI_ExtendTextBox_过敏史.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.uI_ExtendTextBox_过敏史_MouseDoubleClick);
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(7, 1231);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1109, 10);
            this.panel9.TabIndex = 20;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.uI_ExtendTextBox_家族史);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox8.Location = new System.Drawing.Point(7, 1156);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox8.Size = new System.Drawing.Size(1109, 75);
            this.groupBox8.TabIndex = 19;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "  家族史";
            // 
            // uI_ExtendTextBox_家族史
            // 
            this.uI_ExtendTextBox_家族史.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
            this.uI_ExtendTextBox_家族史.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_家族史.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_ExtendTextBox_家族史.Location = new System.Drawing.Point(10, 26);
            this.uI_ExtendTextBox_家族史.Multiline = true;
            this.uI_ExtendTextBox_家族史.Name = "uI_ExtendTextBox_家族史";
            this.uI_ExtendTextBox_家族史.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.uI_ExtendTextBox_家族史.Size = new System.Drawing.Size(1089, 39);
            this.uI_ExtendTextBox_家族史.TabIndex = 28;
            this.uI_ExtendTextBox_家族史.WaterMarkText = null;
            this.uI_ExtendTextBox_家族史.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.uI_ExtendTextBox_家族史_MouseDoubleClick);
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(7, 1146);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1109, 10);
            this.panel8.TabIndex = 18;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.uI_ExtendTextBox_症状);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox7.Location = new System.Drawing.Point(7, 1071);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox7.Size = new System.Drawing.Size(1109, 75);
            this.groupBox7.TabIndex = 17;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "  症状";
            // 
            // uI_ExtendTextBox_症状
            // 
            this.uI_ExtendTextBox_症状.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
            this.uI_ExtendTextBox_症状.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_症状.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_ExtendTextBox_症状.Location = new System.Drawing.Point(10, 26);
            this.uI_ExtendTextBox_症状.Multiline = true;
            this.uI_ExtendTextBox_症状.Name = "uI_ExtendTextBox_症状";
            this.uI_ExtendTextBox_症状.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.uI_ExtendTextBox_症状.Size = new System.Drawing.Size(1089, 39);
            this.uI_ExtendTextBox_症状.TabIndex = 27;
            this.uI_ExtendTextBox_症状.WaterMarkText = null;
            this.uI_ExtendTextBox_症状.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.uI_ExtendTextBox_症状_MouseDoubleClick);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(7, 1061);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1109, 10);
            this.panel7.TabIndex = 16;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.uI_ExtendTextBox_其它);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(7, 986);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox6.Size = new System.Drawing.Size(1109, 75);
            this.groupBox6.TabIndex = 15;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "  其它";
            // 
            // uI_ExtendTextBox_其它
            // 
            this.uI_ExtendTextBox_其它.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
            this.uI_ExtendTextBox_其它.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_其它.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_ExtendTextBox_其它.Location = new System.Drawing.Point(10, 26);
            this.uI_ExtendTextBox_其它.Multiline = true;
            this.uI_ExtendTextBox_其它.Name = "uI_ExtendTextBox_其它";
            this.uI_ExtendTextBox_其它.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.uI_ExtendTextBox_其它.Size = new System.Drawing.Size(1089, 39);
            this.uI_ExtendTextBox_其它.TabIndex = 26;
            this.uI_ExtendTextBox_其它.WaterMarkText = null;
            this.uI_ExtendTextBox_其它.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.uI_ExtendTextBox_其它_MouseDoubleClick);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(7, 976);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1109, 10);
            this.panel6.TabIndex = 14;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.tableLayoutPanel_饮酒史);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox10.Location = new System.Drawing.Point(7, 886);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox10.Size = new System.Drawing.Size(1109, 90);
            this.groupBox10.TabIndex = 24;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "  饮酒史";
            // 
            // tableLayoutPanel_饮酒史
            // 
            this.tableLayoutPanel_饮酒史.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_饮酒史.ColumnCount = 12;
            this.tableLayoutPanel_饮酒史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_饮酒史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel_饮酒史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_饮酒史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_饮酒史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_饮酒史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel_饮酒史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel_饮酒史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_饮酒史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_饮酒史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_饮酒史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel_饮酒史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_饮酒史.Controls.Add(this.uI_ExtendTextBox_饮酒史_酒质, 10, 0);
            this.tableLayoutPanel_饮酒史.Controls.Add(this.label2, 9, 0);
            this.tableLayoutPanel_饮酒史.Controls.Add(this.dateTimePicker_饮酒史_戒酒年月, 8, 0);
            this.tableLayoutPanel_饮酒史.Controls.Add(this.dateTimePicker_饮酒史_开始年月, 3, 0);
            this.tableLayoutPanel_饮酒史.Controls.Add(this.label28, 7, 0);
            this.tableLayoutPanel_饮酒史.Controls.Add(this.uI_ExtendTextBox_饮酒史_酒量, 5, 0);
            this.tableLayoutPanel_饮酒史.Controls.Add(this.label31, 0, 0);
            this.tableLayoutPanel_饮酒史.Controls.Add(this.label34, 2, 0);
            this.tableLayoutPanel_饮酒史.Controls.Add(this.label37, 4, 0);
            this.tableLayoutPanel_饮酒史.Controls.Add(this.uI_ExtendTextBox_饮酒史_饮酒情况, 1, 0);
            this.tableLayoutPanel_饮酒史.Controls.Add(this.label38, 6, 0);
            this.tableLayoutPanel_饮酒史.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_饮酒史.Location = new System.Drawing.Point(10, 26);
            this.tableLayoutPanel_饮酒史.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_饮酒史.Name = "tableLayoutPanel_饮酒史";
            this.tableLayoutPanel_饮酒史.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_饮酒史.RowCount = 5;
            this.tableLayoutPanel_饮酒史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_饮酒史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_饮酒史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_饮酒史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_饮酒史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_饮酒史.Size = new System.Drawing.Size(1089, 54);
            this.tableLayoutPanel_饮酒史.TabIndex = 5;
            this.tableLayoutPanel_饮酒史.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_饮酒史_Paint);
            // 
            // uI_ExtendTextBox_饮酒史_酒质
            // 
            this.uI_ExtendTextBox_饮酒史_酒质.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_饮酒史_酒质.Location = new System.Drawing.Point(949, 19);
            this.uI_ExtendTextBox_饮酒史_酒质.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_饮酒史_酒质.MaxLength = 200;
            this.uI_ExtendTextBox_饮酒史_酒质.Name = "uI_ExtendTextBox_饮酒史_酒质";
            this.uI_ExtendTextBox_饮酒史_酒质.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_饮酒史_酒质.TabIndex = 25;
            this.uI_ExtendTextBox_饮酒史_酒质.WaterMarkText = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(902, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 32);
            this.label2.TabIndex = 42;
            this.label2.Text = "酒质：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker_饮酒史_戒酒年月
            // 
            this.dateTimePicker_饮酒史_戒酒年月.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_饮酒史_戒酒年月.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_饮酒史_戒酒年月.Location = new System.Drawing.Point(739, 19);
            this.dateTimePicker_饮酒史_戒酒年月.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.dateTimePicker_饮酒史_戒酒年月.Name = "dateTimePicker_饮酒史_戒酒年月";
            this.dateTimePicker_饮酒史_戒酒年月.ShowCheckBox = true;
            this.dateTimePicker_饮酒史_戒酒年月.Size = new System.Drawing.Size(140, 23);
            this.dateTimePicker_饮酒史_戒酒年月.TabIndex = 24;
            // 
            // dateTimePicker_饮酒史_开始年月
            // 
            this.dateTimePicker_饮酒史_开始年月.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_饮酒史_开始年月.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_饮酒史_开始年月.Location = new System.Drawing.Point(291, 19);
            this.dateTimePicker_饮酒史_开始年月.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.dateTimePicker_饮酒史_开始年月.Name = "dateTimePicker_饮酒史_开始年月";
            this.dateTimePicker_饮酒史_开始年月.ShowCheckBox = true;
            this.dateTimePicker_饮酒史_开始年月.Size = new System.Drawing.Size(140, 23);
            this.dateTimePicker_饮酒史_开始年月.TabIndex = 22;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Location = new System.Drawing.Point(668, 14);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(68, 32);
            this.label28.TabIndex = 38;
            this.label28.Text = "戒酒年月：";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uI_ExtendTextBox_饮酒史_酒量
            // 
            this.uI_ExtendTextBox_饮酒史_酒量.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_饮酒史_酒量.Location = new System.Drawing.Point(501, 19);
            this.uI_ExtendTextBox_饮酒史_酒量.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_饮酒史_酒量.MaxLength = 200;
            this.uI_ExtendTextBox_饮酒史_酒量.Name = "uI_ExtendTextBox_饮酒史_酒量";
            this.uI_ExtendTextBox_饮酒史_酒量.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_饮酒史_酒量.TabIndex = 23;
            this.uI_ExtendTextBox_饮酒史_酒量.WaterMarkText = null;
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(26, 14);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(68, 32);
            this.label31.TabIndex = 21;
            this.label31.Text = "饮酒情况：";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(220, 14);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(68, 32);
            this.label34.TabIndex = 23;
            this.label34.Text = "开始年月：";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(454, 14);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(44, 32);
            this.label37.TabIndex = 24;
            this.label37.Text = "酒量：";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_饮酒史_饮酒情况
            // 
            this.uI_ExtendTextBox_饮酒史_饮酒情况.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_饮酒史_饮酒情况.Location = new System.Drawing.Point(97, 19);
            this.uI_ExtendTextBox_饮酒史_饮酒情况.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_饮酒史_饮酒情况.MaxLength = 200;
            this.uI_ExtendTextBox_饮酒史_饮酒情况.Name = "uI_ExtendTextBox_饮酒史_饮酒情况";
            this.uI_ExtendTextBox_饮酒史_饮酒情况.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_饮酒史_饮酒情况.TabIndex = 21;
            this.uI_ExtendTextBox_饮酒史_饮酒情况.WaterMarkText = null;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label38.Location = new System.Drawing.Point(606, 14);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(56, 32);
            this.label38.TabIndex = 32;
            this.label38.Text = "ml/日";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(7, 876);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1109, 10);
            this.panel11.TabIndex = 23;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tableLayoutPanel_吸烟史);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(7, 786);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox5.Size = new System.Drawing.Size(1109, 90);
            this.groupBox5.TabIndex = 13;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "  吸烟史";
            // 
            // tableLayoutPanel_吸烟史
            // 
            this.tableLayoutPanel_吸烟史.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_吸烟史.ColumnCount = 10;
            this.tableLayoutPanel_吸烟史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_吸烟史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel_吸烟史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_吸烟史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_吸烟史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_吸烟史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_吸烟史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tableLayoutPanel_吸烟史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_吸烟史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_吸烟史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_吸烟史.Controls.Add(this.dateTimePicker_吸烟史_戒烟年月, 8, 0);
            this.tableLayoutPanel_吸烟史.Controls.Add(this.dateTimePicker_吸烟史_开始年月, 3, 0);
            this.tableLayoutPanel_吸烟史.Controls.Add(this.label32, 7, 0);
            this.tableLayoutPanel_吸烟史.Controls.Add(this.uI_ExtendTextBox_吸烟史_烟量, 5, 0);
            this.tableLayoutPanel_吸烟史.Controls.Add(this.label33, 0, 0);
            this.tableLayoutPanel_吸烟史.Controls.Add(this.label35, 2, 0);
            this.tableLayoutPanel_吸烟史.Controls.Add(this.label36, 4, 0);
            this.tableLayoutPanel_吸烟史.Controls.Add(this.uI_ExtendTextBox_吸烟史_吸烟情况, 1, 0);
            this.tableLayoutPanel_吸烟史.Controls.Add(this.label40, 6, 0);
            this.tableLayoutPanel_吸烟史.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_吸烟史.Location = new System.Drawing.Point(10, 26);
            this.tableLayoutPanel_吸烟史.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_吸烟史.Name = "tableLayoutPanel_吸烟史";
            this.tableLayoutPanel_吸烟史.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_吸烟史.RowCount = 5;
            this.tableLayoutPanel_吸烟史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_吸烟史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_吸烟史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_吸烟史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_吸烟史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_吸烟史.Size = new System.Drawing.Size(1089, 54);
            this.tableLayoutPanel_吸烟史.TabIndex = 5;
            this.tableLayoutPanel_吸烟史.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_吸烟史_Paint);
            // 
            // dateTimePicker_吸烟史_戒烟年月
            // 
            this.dateTimePicker_吸烟史_戒烟年月.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_吸烟史_戒烟年月.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_吸烟史_戒烟年月.Location = new System.Drawing.Point(738, 19);
            this.dateTimePicker_吸烟史_戒烟年月.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.dateTimePicker_吸烟史_戒烟年月.Name = "dateTimePicker_吸烟史_戒烟年月";
            this.dateTimePicker_吸烟史_戒烟年月.ShowCheckBox = true;
            this.dateTimePicker_吸烟史_戒烟年月.Size = new System.Drawing.Size(120, 23);
            this.dateTimePicker_吸烟史_戒烟年月.TabIndex = 20;
            // 
            // dateTimePicker_吸烟史_开始年月
            // 
            this.dateTimePicker_吸烟史_开始年月.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_吸烟史_开始年月.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_吸烟史_开始年月.Location = new System.Drawing.Point(291, 19);
            this.dateTimePicker_吸烟史_开始年月.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.dateTimePicker_吸烟史_开始年月.Name = "dateTimePicker_吸烟史_开始年月";
            this.dateTimePicker_吸烟史_开始年月.ShowCheckBox = true;
            this.dateTimePicker_吸烟史_开始年月.Size = new System.Drawing.Size(140, 23);
            this.dateTimePicker_吸烟史_开始年月.TabIndex = 18;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.Location = new System.Drawing.Point(667, 14);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(68, 32);
            this.label32.TabIndex = 38;
            this.label32.Text = "戒烟年月：";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uI_ExtendTextBox_吸烟史_烟量
            // 
            this.uI_ExtendTextBox_吸烟史_烟量.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_吸烟史_烟量.Location = new System.Drawing.Point(501, 19);
            this.uI_ExtendTextBox_吸烟史_烟量.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_吸烟史_烟量.MaxLength = 200;
            this.uI_ExtendTextBox_吸烟史_烟量.Name = "uI_ExtendTextBox_吸烟史_烟量";
            this.uI_ExtendTextBox_吸烟史_烟量.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_吸烟史_烟量.TabIndex = 19;
            this.uI_ExtendTextBox_吸烟史_烟量.WaterMarkText = null;
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(26, 14);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(68, 32);
            this.label33.TabIndex = 21;
            this.label33.Text = "吸烟情况：";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(220, 14);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(68, 32);
            this.label35.TabIndex = 23;
            this.label35.Text = "开始年月：";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(454, 14);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(44, 32);
            this.label36.TabIndex = 24;
            this.label36.Text = "烟量：";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_吸烟史_吸烟情况
            // 
            this.uI_ExtendTextBox_吸烟史_吸烟情况.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_吸烟史_吸烟情况.Location = new System.Drawing.Point(97, 19);
            this.uI_ExtendTextBox_吸烟史_吸烟情况.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_吸烟史_吸烟情况.MaxLength = 200;
            this.uI_ExtendTextBox_吸烟史_吸烟情况.Name = "uI_ExtendTextBox_吸烟史_吸烟情况";
            this.uI_ExtendTextBox_吸烟史_吸烟情况.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_吸烟史_吸烟情况.TabIndex = 17;
            this.uI_ExtendTextBox_吸烟史_吸烟情况.WaterMarkText = null;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label40.Location = new System.Drawing.Point(604, 14);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(57, 32);
            this.label40.TabIndex = 32;
            this.label40.Text = "支/日";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(7, 776);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1109, 10);
            this.panel5.TabIndex = 12;
            // 
            // groupBox_生育史
            // 
            this.groupBox_生育史.Controls.Add(this.tableLayoutPanel_生育史);
            this.groupBox_生育史.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_生育史.Location = new System.Drawing.Point(7, 651);
            this.groupBox_生育史.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox_生育史.Name = "groupBox_生育史";
            this.groupBox_生育史.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox_生育史.Size = new System.Drawing.Size(1109, 125);
            this.groupBox_生育史.TabIndex = 11;
            this.groupBox_生育史.TabStop = false;
            this.groupBox_生育史.Text = "  生育史";
            // 
            // tableLayoutPanel_生育史
            // 
            this.tableLayoutPanel_生育史.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_生育史.ColumnCount = 12;
            this.tableLayoutPanel_生育史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_生育史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_生育史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel_生育史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_生育史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_生育史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel_生育史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_生育史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_生育史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel_生育史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_生育史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_生育史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_生育史.Controls.Add(this.label24, 2, 1);
            this.tableLayoutPanel_生育史.Controls.Add(this.label30, 11, 0);
            this.tableLayoutPanel_生育史.Controls.Add(this.uI_ExtendTextBox_生育史_畸胎, 10, 0);
            this.tableLayoutPanel_生育史.Controls.Add(this.label29, 9, 0);
            this.tableLayoutPanel_生育史.Controls.Add(this.uI_ExtendTextBox_生育史_死产, 7, 0);
            this.tableLayoutPanel_生育史.Controls.Add(this.label19, 0, 0);
            this.tableLayoutPanel_生育史.Controls.Add(this.label20, 0, 1);
            this.tableLayoutPanel_生育史.Controls.Add(this.label21, 3, 0);
            this.tableLayoutPanel_生育史.Controls.Add(this.label22, 6, 0);
            this.tableLayoutPanel_生育史.Controls.Add(this.uI_ExtendTextBox_生育史_孕, 1, 0);
            this.tableLayoutPanel_生育史.Controls.Add(this.label23, 3, 1);
            this.tableLayoutPanel_生育史.Controls.Add(this.label25, 2, 0);
            this.tableLayoutPanel_生育史.Controls.Add(this.label26, 5, 0);
            this.tableLayoutPanel_生育史.Controls.Add(this.label27, 8, 0);
            this.tableLayoutPanel_生育史.Controls.Add(this.uI_ExtendTextBox_生育史_流产, 1, 1);
            this.tableLayoutPanel_生育史.Controls.Add(this.uI_ExtendTextBox_生育史_产, 4, 0);
            this.tableLayoutPanel_生育史.Controls.Add(this.uI_ExtendTextBox_生育史_流产原因, 4, 1);
            this.tableLayoutPanel_生育史.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_生育史.Location = new System.Drawing.Point(10, 26);
            this.tableLayoutPanel_生育史.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_生育史.Name = "tableLayoutPanel_生育史";
            this.tableLayoutPanel_生育史.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_生育史.RowCount = 6;
            this.tableLayoutPanel_生育史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_生育史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_生育史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_生育史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_生育史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_生育史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_生育史.Size = new System.Drawing.Size(1089, 89);
            this.tableLayoutPanel_生育史.TabIndex = 4;
            this.tableLayoutPanel_生育史.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_生育史_Paint);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Location = new System.Drawing.Point(176, 46);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 32);
            this.label24.TabIndex = 41;
            this.label24.Text = "次";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Dock = System.Windows.Forms.DockStyle.Left;
            this.label30.Location = new System.Drawing.Point(755, 14);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(20, 32);
            this.label30.TabIndex = 40;
            this.label30.Text = "次";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uI_ExtendTextBox_生育史_畸胎
            // 
            this.uI_ExtendTextBox_生育史_畸胎.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_生育史_畸胎.Location = new System.Drawing.Point(652, 19);
            this.uI_ExtendTextBox_生育史_畸胎.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_生育史_畸胎.MaxLength = 200;
            this.uI_ExtendTextBox_生育史_畸胎.Name = "uI_ExtendTextBox_生育史_畸胎";
            this.uI_ExtendTextBox_生育史_畸胎.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_生育史_畸胎.TabIndex = 14;
            this.uI_ExtendTextBox_生育史_畸胎.WaterMarkText = null;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Location = new System.Drawing.Point(605, 14);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(44, 32);
            this.label29.TabIndex = 38;
            this.label29.Text = "畸胎：";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uI_ExtendTextBox_生育史_死产
            // 
            this.uI_ExtendTextBox_生育史_死产.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_生育史_死产.Location = new System.Drawing.Point(467, 19);
            this.uI_ExtendTextBox_生育史_死产.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_生育史_死产.MaxLength = 200;
            this.uI_ExtendTextBox_生育史_死产.Name = "uI_ExtendTextBox_生育史_死产";
            this.uI_ExtendTextBox_生育史_死产.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_生育史_死产.TabIndex = 13;
            this.uI_ExtendTextBox_生育史_死产.WaterMarkText = null;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(38, 14);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 32);
            this.label19.TabIndex = 21;
            this.label19.Text = "孕：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(26, 46);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 32);
            this.label20.TabIndex = 22;
            this.label20.Text = "流产：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(247, 14);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 32);
            this.label21.TabIndex = 23;
            this.label21.Text = "产：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(420, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 32);
            this.label22.TabIndex = 24;
            this.label22.Text = "死产：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_生育史_孕
            // 
            this.uI_ExtendTextBox_生育史_孕.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_生育史_孕.Location = new System.Drawing.Point(73, 19);
            this.uI_ExtendTextBox_生育史_孕.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_生育史_孕.MaxLength = 200;
            this.uI_ExtendTextBox_生育史_孕.Name = "uI_ExtendTextBox_生育史_孕";
            this.uI_ExtendTextBox_生育史_孕.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_生育史_孕.TabIndex = 11;
            this.uI_ExtendTextBox_生育史_孕.WaterMarkText = null;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(211, 46);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 32);
            this.label23.TabIndex = 28;
            this.label23.Text = "流产原因：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Location = new System.Drawing.Point(176, 14);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 32);
            this.label25.TabIndex = 30;
            this.label25.Text = "次";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Dock = System.Windows.Forms.DockStyle.Left;
            this.label26.Location = new System.Drawing.Point(385, 14);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(20, 32);
            this.label26.TabIndex = 31;
            this.label26.Text = "次";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Location = new System.Drawing.Point(570, 14);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 32);
            this.label27.TabIndex = 32;
            this.label27.Text = "次";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uI_ExtendTextBox_生育史_流产
            // 
            this.uI_ExtendTextBox_生育史_流产.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_生育史_流产.Location = new System.Drawing.Point(73, 51);
            this.uI_ExtendTextBox_生育史_流产.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_生育史_流产.MaxLength = 200;
            this.uI_ExtendTextBox_生育史_流产.Name = "uI_ExtendTextBox_生育史_流产";
            this.uI_ExtendTextBox_生育史_流产.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_生育史_流产.TabIndex = 15;
            this.uI_ExtendTextBox_生育史_流产.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_生育史_产
            // 
            this.uI_ExtendTextBox_生育史_产.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_生育史_产.Location = new System.Drawing.Point(282, 19);
            this.uI_ExtendTextBox_生育史_产.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_生育史_产.MaxLength = 200;
            this.uI_ExtendTextBox_生育史_产.Name = "uI_ExtendTextBox_生育史_产";
            this.uI_ExtendTextBox_生育史_产.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_生育史_产.TabIndex = 12;
            this.uI_ExtendTextBox_生育史_产.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_生育史_流产原因
            // 
            this.uI_ExtendTextBox_生育史_流产原因.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel_生育史.SetColumnSpan(this.uI_ExtendTextBox_生育史_流产原因, 5);
            this.uI_ExtendTextBox_生育史_流产原因.Location = new System.Drawing.Point(282, 51);
            this.uI_ExtendTextBox_生育史_流产原因.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_生育史_流产原因.MaxLength = 200;
            this.uI_ExtendTextBox_生育史_流产原因.Name = "uI_ExtendTextBox_生育史_流产原因";
            this.tableLayoutPanel_生育史.SetRowSpan(this.uI_ExtendTextBox_生育史_流产原因, 5);
            this.uI_ExtendTextBox_生育史_流产原因.Size = new System.Drawing.Size(285, 23);
            this.uI_ExtendTextBox_生育史_流产原因.TabIndex = 16;
            this.uI_ExtendTextBox_生育史_流产原因.WaterMarkText = null;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(7, 641);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1109, 10);
            this.panel4.TabIndex = 10;
            // 
            // groupBox_月经史
            // 
            this.groupBox_月经史.Controls.Add(this.tableLayoutPanel_月经史);
            this.groupBox_月经史.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_月经史.Location = new System.Drawing.Point(7, 516);
            this.groupBox_月经史.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox_月经史.Name = "groupBox_月经史";
            this.groupBox_月经史.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox_月经史.Size = new System.Drawing.Size(1109, 125);
            this.groupBox_月经史.TabIndex = 9;
            this.groupBox_月经史.TabStop = false;
            this.groupBox_月经史.Text = "  月经史";
            // 
            // tableLayoutPanel_月经史
            // 
            this.tableLayoutPanel_月经史.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_月经史.ColumnCount = 9;
            this.tableLayoutPanel_月经史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_月经史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_月经史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel_月经史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_月经史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_月经史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel_月经史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_月经史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_月经史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_月经史.Controls.Add(this.uI_ExtendTextBox_月经史_周期, 7, 0);
            this.tableLayoutPanel_月经史.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel_月经史.Controls.Add(this.label10, 0, 1);
            this.tableLayoutPanel_月经史.Controls.Add(this.label11, 3, 0);
            this.tableLayoutPanel_月经史.Controls.Add(this.label12, 6, 0);
            this.tableLayoutPanel_月经史.Controls.Add(this.uI_ExtendTextBox_月经史_初潮年龄, 1, 0);
            this.tableLayoutPanel_月经史.Controls.Add(this.label13, 3, 1);
            this.tableLayoutPanel_月经史.Controls.Add(this.label14, 6, 1);
            this.tableLayoutPanel_月经史.Controls.Add(this.label15, 2, 0);
            this.tableLayoutPanel_月经史.Controls.Add(this.label16, 5, 0);
            this.tableLayoutPanel_月经史.Controls.Add(this.label17, 8, 0);
            this.tableLayoutPanel_月经史.Controls.Add(this.label18, 8, 1);
            this.tableLayoutPanel_月经史.Controls.Add(this.uI_ExtendTextBox_月经史_经量, 1, 1);
            this.tableLayoutPanel_月经史.Controls.Add(this.uI_ExtendTextBox_月经史_月经情况, 4, 0);
            this.tableLayoutPanel_月经史.Controls.Add(this.uI_ExtendTextBox_月经史_痛经, 4, 1);
            this.tableLayoutPanel_月经史.Controls.Add(this.uI_ExtendTextBox_月经史_绝经, 7, 1);
            this.tableLayoutPanel_月经史.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_月经史.Location = new System.Drawing.Point(10, 26);
            this.tableLayoutPanel_月经史.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_月经史.Name = "tableLayoutPanel_月经史";
            this.tableLayoutPanel_月经史.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_月经史.RowCount = 3;
            this.tableLayoutPanel_月经史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_月经史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_月经史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_月经史.Size = new System.Drawing.Size(1089, 89);
            this.tableLayoutPanel_月经史.TabIndex = 3;
            this.tableLayoutPanel_月经史.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_月经史_Paint);
            // 
            // uI_ExtendTextBox_月经史_周期
            // 
            this.uI_ExtendTextBox_月经史_周期.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_月经史_周期.Location = new System.Drawing.Point(491, 19);
            this.uI_ExtendTextBox_月经史_周期.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_月经史_周期.MaxLength = 200;
            this.uI_ExtendTextBox_月经史_周期.Name = "uI_ExtendTextBox_月经史_周期";
            this.uI_ExtendTextBox_月经史_周期.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_月经史_周期.TabIndex = 7;
            this.uI_ExtendTextBox_月经史_周期.WaterMarkText = null;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(26, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 32);
            this.label9.TabIndex = 21;
            this.label9.Text = "初潮年龄：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(50, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 32);
            this.label10.TabIndex = 22;
            this.label10.Text = "经量：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(235, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 32);
            this.label11.TabIndex = 23;
            this.label11.Text = "月经情况：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(444, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 32);
            this.label12.TabIndex = 24;
            this.label12.Text = "周期：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_月经史_初潮年龄
            // 
            this.uI_ExtendTextBox_月经史_初潮年龄.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_月经史_初潮年龄.Location = new System.Drawing.Point(97, 19);
            this.uI_ExtendTextBox_月经史_初潮年龄.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_月经史_初潮年龄.MaxLength = 200;
            this.uI_ExtendTextBox_月经史_初潮年龄.Name = "uI_ExtendTextBox_月经史_初潮年龄";
            this.uI_ExtendTextBox_月经史_初潮年龄.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_月经史_初潮年龄.TabIndex = 5;
            this.uI_ExtendTextBox_月经史_初潮年龄.WaterMarkText = null;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(259, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 32);
            this.label13.TabIndex = 28;
            this.label13.Text = "痛经：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(444, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 32);
            this.label14.TabIndex = 29;
            this.label14.Text = "绝经：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(200, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 32);
            this.label15.TabIndex = 30;
            this.label15.Text = "岁";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Left;
            this.label16.Location = new System.Drawing.Point(409, 14);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(20, 32);
            this.label16.TabIndex = 31;
            this.label16.Text = "天";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Left;
            this.label17.Location = new System.Drawing.Point(594, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(20, 32);
            this.label17.TabIndex = 32;
            this.label17.Text = "天";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Left;
            this.label18.Location = new System.Drawing.Point(594, 46);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(20, 32);
            this.label18.TabIndex = 33;
            this.label18.Text = "岁";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uI_ExtendTextBox_月经史_经量
            // 
            this.uI_ExtendTextBox_月经史_经量.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_月经史_经量.Location = new System.Drawing.Point(97, 51);
            this.uI_ExtendTextBox_月经史_经量.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_月经史_经量.MaxLength = 200;
            this.uI_ExtendTextBox_月经史_经量.Name = "uI_ExtendTextBox_月经史_经量";
            this.uI_ExtendTextBox_月经史_经量.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_月经史_经量.TabIndex = 8;
            this.uI_ExtendTextBox_月经史_经量.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_月经史_月经情况
            // 
            this.uI_ExtendTextBox_月经史_月经情况.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_月经史_月经情况.Location = new System.Drawing.Point(306, 19);
            this.uI_ExtendTextBox_月经史_月经情况.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_月经史_月经情况.MaxLength = 200;
            this.uI_ExtendTextBox_月经史_月经情况.Name = "uI_ExtendTextBox_月经史_月经情况";
            this.uI_ExtendTextBox_月经史_月经情况.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_月经史_月经情况.TabIndex = 6;
            this.uI_ExtendTextBox_月经史_月经情况.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_月经史_痛经
            // 
            this.uI_ExtendTextBox_月经史_痛经.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_月经史_痛经.Location = new System.Drawing.Point(306, 51);
            this.uI_ExtendTextBox_月经史_痛经.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_月经史_痛经.MaxLength = 200;
            this.uI_ExtendTextBox_月经史_痛经.Name = "uI_ExtendTextBox_月经史_痛经";
            this.uI_ExtendTextBox_月经史_痛经.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_月经史_痛经.TabIndex = 9;
            this.uI_ExtendTextBox_月经史_痛经.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_月经史_绝经
            // 
            this.uI_ExtendTextBox_月经史_绝经.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_月经史_绝经.Location = new System.Drawing.Point(491, 51);
            this.uI_ExtendTextBox_月经史_绝经.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_月经史_绝经.MaxLength = 200;
            this.uI_ExtendTextBox_月经史_绝经.Name = "uI_ExtendTextBox_月经史_绝经";
            this.uI_ExtendTextBox_月经史_绝经.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_月经史_绝经.TabIndex = 10;
            this.uI_ExtendTextBox_月经史_绝经.WaterMarkText = null;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(7, 506);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1109, 10);
            this.panel3.TabIndex = 8;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel_急慢性职业病史);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(7, 381);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox3.Size = new System.Drawing.Size(1109, 125);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "  急慢性职业病史";
            // 
            // tableLayoutPanel_急慢性职业病史
            // 
            this.tableLayoutPanel_急慢性职业病史.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_急慢性职业病史.ColumnCount = 6;
            this.tableLayoutPanel_急慢性职业病史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_急慢性职业病史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_急慢性职业病史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_急慢性职业病史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_急慢性职业病史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_急慢性职业病史.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_急慢性职业病史.Controls.Add(this.uI_ExtendTextBox_急慢性职业病史_是否痊愈, 1, 1);
            this.tableLayoutPanel_急慢性职业病史.Controls.Add(this.uI_ExtendTextBox_急慢性职业病史_诊断单位, 5, 0);
            this.tableLayoutPanel_急慢性职业病史.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel_急慢性职业病史.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel_急慢性职业病史.Controls.Add(this.label4, 2, 0);
            this.tableLayoutPanel_急慢性职业病史.Controls.Add(this.label5, 4, 0);
            this.tableLayoutPanel_急慢性职业病史.Controls.Add(this.uI_ExtendTextBox_急慢性职业病史_病名, 1, 0);
            this.tableLayoutPanel_急慢性职业病史.Controls.Add(this.dateTimePicker_急慢性职业病史_诊断日期, 3, 0);
            this.tableLayoutPanel_急慢性职业病史.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_急慢性职业病史.Location = new System.Drawing.Point(10, 26);
            this.tableLayoutPanel_急慢性职业病史.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_急慢性职业病史.Name = "tableLayoutPanel_急慢性职业病史";
            this.tableLayoutPanel_急慢性职业病史.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_急慢性职业病史.RowCount = 3;
            this.tableLayoutPanel_急慢性职业病史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_急慢性职业病史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_急慢性职业病史.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_急慢性职业病史.Size = new System.Drawing.Size(1089, 89);
            this.tableLayoutPanel_急慢性职业病史.TabIndex = 2;
            this.tableLayoutPanel_急慢性职业病史.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_急慢性职业病史_Paint);
            // 
            // uI_ExtendTextBox_急慢性职业病史_是否痊愈
            // 
            this.uI_ExtendTextBox_急慢性职业病史_是否痊愈.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel_急慢性职业病史.SetColumnSpan(this.uI_ExtendTextBox_急慢性职业病史_是否痊愈, 5);
            this.uI_ExtendTextBox_急慢性职业病史_是否痊愈.Location = new System.Drawing.Point(97, 51);
            this.uI_ExtendTextBox_急慢性职业病史_是否痊愈.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_急慢性职业病史_是否痊愈.MaxLength = 200;
            this.uI_ExtendTextBox_急慢性职业病史_是否痊愈.Name = "uI_ExtendTextBox_急慢性职业病史_是否痊愈";
            this.uI_ExtendTextBox_急慢性职业病史_是否痊愈.Size = new System.Drawing.Size(375, 23);
            this.uI_ExtendTextBox_急慢性职业病史_是否痊愈.TabIndex = 4;
            this.uI_ExtendTextBox_急慢性职业病史_是否痊愈.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_急慢性职业病史_诊断单位
            // 
            this.uI_ExtendTextBox_急慢性职业病史_诊断单位.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_急慢性职业病史_诊断单位.Location = new System.Drawing.Point(565, 19);
            this.uI_ExtendTextBox_急慢性职业病史_诊断单位.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_急慢性职业病史_诊断单位.MaxLength = 200;
            this.uI_ExtendTextBox_急慢性职业病史_诊断单位.Name = "uI_ExtendTextBox_急慢性职业病史_诊断单位";
            this.uI_ExtendTextBox_急慢性职业病史_诊断单位.Size = new System.Drawing.Size(180, 23);
            this.uI_ExtendTextBox_急慢性职业病史_诊断单位.TabIndex = 3;
            this.uI_ExtendTextBox_急慢性职业病史_诊断单位.WaterMarkText = null;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 32);
            this.label1.TabIndex = 21;
            this.label1.Text = "病名：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 32);
            this.label3.TabIndex = 22;
            this.label3.Text = "是否痊愈：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(260, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 32);
            this.label4.TabIndex = 23;
            this.label4.Text = "诊断日期：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(494, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 32);
            this.label5.TabIndex = 24;
            this.label5.Text = "诊断单位：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_急慢性职业病史_病名
            // 
            this.uI_ExtendTextBox_急慢性职业病史_病名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_急慢性职业病史_病名.Location = new System.Drawing.Point(97, 19);
            this.uI_ExtendTextBox_急慢性职业病史_病名.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_急慢性职业病史_病名.MaxLength = 200;
            this.uI_ExtendTextBox_急慢性职业病史_病名.Name = "uI_ExtendTextBox_急慢性职业病史_病名";
            this.uI_ExtendTextBox_急慢性职业病史_病名.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_急慢性职业病史_病名.TabIndex = 1;
            this.uI_ExtendTextBox_急慢性职业病史_病名.WaterMarkText = null;
            // 
            // dateTimePicker_急慢性职业病史_诊断日期
            // 
            this.dateTimePicker_急慢性职业病史_诊断日期.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_急慢性职业病史_诊断日期.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_急慢性职业病史_诊断日期.Location = new System.Drawing.Point(331, 19);
            this.dateTimePicker_急慢性职业病史_诊断日期.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.dateTimePicker_急慢性职业病史_诊断日期.Name = "dateTimePicker_急慢性职业病史_诊断日期";
            this.dateTimePicker_急慢性职业病史_诊断日期.ShowCheckBox = true;
            this.dateTimePicker_急慢性职业病史_诊断日期.Size = new System.Drawing.Size(140, 23);
            this.dateTimePicker_急慢性职业病史_诊断日期.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(7, 371);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1109, 10);
            this.panel2.TabIndex = 6;
            // 
            // groupBox_既往病史
            // 
            this.groupBox_既往病史.Controls.Add(this.uI_ExtendTextBox_既往病史);
            this.groupBox_既往病史.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_既往病史.Location = new System.Drawing.Point(7, 296);
            this.groupBox_既往病史.Margin = new System.Windows.Forms.Padding(10);
            this.groupBox_既往病史.Name = "groupBox_既往病史";
            this.groupBox_既往病史.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox_既往病史.Size = new System.Drawing.Size(1109, 75);
            this.groupBox_既往病史.TabIndex = 3;
            this.groupBox_既往病史.TabStop = false;
            this.groupBox_既往病史.Text = "  既往病史";
            // 
            // uI_ExtendTextBox_既往病史
            // 
            this.uI_ExtendTextBox_既往病史.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
            this.uI_ExtendTextBox_既往病史.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_既往病史.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_ExtendTextBox_既往病史.Location = new System.Drawing.Point(10, 26);
            this.uI_ExtendTextBox_既往病史.Multiline = true;
            this.uI_ExtendTextBox_既往病史.Name = "uI_ExtendTextBox_既往病史";
            this.uI_ExtendTextBox_既往病史.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.uI_ExtendTextBox_既往病史.Size = new System.Drawing.Size(1089, 39);
            this.uI_ExtendTextBox_既往病史.TabIndex = 0;
            this.uI_ExtendTextBox_既往病史.WaterMarkText = null;
            this.uI_ExtendTextBox_既往病史.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.uI_ExtendTextBox_既往病史_MouseDoubleClick);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(7, 286);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1109, 10);
            this.panel1.TabIndex = 2;
            // 
            // tableLayoutPanel_top
            // 
            this.tableLayoutPanel_top.ColumnCount = 3;
            this.tableLayoutPanel_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel_top.Controls.Add(this.dataGridView_历史问诊信息, 2, 0);
            this.tableLayoutPanel_top.Controls.Add(this.panel_档案信息显示, 0, 0);
            this.tableLayoutPanel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel_top.Location = new System.Drawing.Point(7, 36);
            this.tableLayoutPanel_top.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_top.Name = "tableLayoutPanel_top";
            this.tableLayoutPanel_top.RowCount = 1;
            this.tableLayoutPanel_top.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_top.Size = new System.Drawing.Size(1109, 250);
            this.tableLayoutPanel_top.TabIndex = 25;
            // 
            // dataGridView_历史问诊信息
            // 
            this.dataGridView_历史问诊信息.AllowUserToAddRows = false;
            this.dataGridView_历史问诊信息.AllowUserToDeleteRows = false;
            this.dataGridView_历史问诊信息.AllowUserToResizeRows = false;
            this.dataGridView_历史问诊信息.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_历史问诊信息.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_历史问诊信息.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_历史问诊信息.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_历史问诊信息.ColumnHeadersHeight = 30;
            this.dataGridView_历史问诊信息.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(254, 248, 224);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_历史问诊信息.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_历史问诊信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_历史问诊信息.GridColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dataGridView_历史问诊信息.Location = new System.Drawing.Point(859, 0);
            this.dataGridView_历史问诊信息.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_历史问诊信息.MultiSelect = false;
            this.dataGridView_历史问诊信息.Name = "dataGridView_历史问诊信息";
            this.dataGridView_历史问诊信息.ReadOnly = true;
            this.dataGridView_历史问诊信息.RowHeadersVisible = false;
            this.dataGridView_历史问诊信息.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_历史问诊信息.RowTemplate.Height = 26;
            this.dataGridView_历史问诊信息.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_历史问诊信息.Size = new System.Drawing.Size(250, 250);
            this.dataGridView_历史问诊信息.TabIndex = 27;
            this.dataGridView_历史问诊信息.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_历史问诊信息_CellMouseDoubleClick);
            // 
            // panel_档案信息显示
            // 
            this.panel_档案信息显示.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_档案信息显示.Location = new System.Drawing.Point(0, 0);
            this.panel_档案信息显示.Margin = new System.Windows.Forms.Padding(0);
            this.panel_档案信息显示.Name = "panel_档案信息显示";
            this.panel_档案信息显示.Size = new System.Drawing.Size(849, 250);
            this.panel_档案信息显示.TabIndex = 28;
            // 
            // panel12
            // 
            this.panel12.BackgroundImage = global::miraTor.Properties.Resources.bg_05;
            this.panel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel12.Controls.Add(this.label_隐藏档案信息);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(7, 8);
            this.panel12.Margin = new System.Windows.Forms.Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1109, 28);
            this.panel12.TabIndex = 26;
            // 
            // label_隐藏档案信息
            // 
            this.label_隐藏档案信息.BackColor = System.Drawing.Color.Transparent;
            this.label_隐藏档案信息.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_隐藏档案信息.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_隐藏档案信息.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_隐藏档案信息.Location = new System.Drawing.Point(0, 0);
            this.label_隐藏档案信息.Name = "label_隐藏档案信息";
            this.label_隐藏档案信息.Size = new System.Drawing.Size(250, 28);
            this.label_隐藏档案信息.TabIndex = 0;
            this.label_隐藏档案信息.Text = "隐藏用户基本档案信息";
            this.label_隐藏档案信息.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_隐藏档案信息.Click += new System.EventHandler(this.label_隐藏档案信息_Click);
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_问诊时间);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_问诊用户);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_问诊完成);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_CheckUpGuid);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_InquiryGuid);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_查阅个人档案);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_确定);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 693);
            this.panel_bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(1140, 40);
            this.panel_bottom.TabIndex = 12;
            // 
            // uI_ExtendTextBox_问诊时间
            // 
            this.uI_ExtendTextBox_问诊时间.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_问诊时间.Location = new System.Drawing.Point(443, 8);
            this.uI_ExtendTextBox_问诊时间.Name = "uI_ExtendTextBox_问诊时间";
            this.uI_ExtendTextBox_问诊时间.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_问诊时间.TabIndex = 8;
            this.uI_ExtendTextBox_问诊时间.Visible = false;
            this.uI_ExtendTextBox_问诊时间.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_问诊用户
            // 
            this.uI_ExtendTextBox_问诊用户.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_问诊用户.Location = new System.Drawing.Point(337, 8);
            this.uI_ExtendTextBox_问诊用户.Name = "uI_ExtendTextBox_问诊用户";
            this.uI_ExtendTextBox_问诊用户.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_问诊用户.TabIndex = 7;
            this.uI_ExtendTextBox_问诊用户.Visible = false;
            this.uI_ExtendTextBox_问诊用户.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_问诊完成
            // 
            this.uI_ExtendTextBox_问诊完成.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_问诊完成.Location = new System.Drawing.Point(231, 8);
            this.uI_ExtendTextBox_问诊完成.Name = "uI_ExtendTextBox_问诊完成";
            this.uI_ExtendTextBox_问诊完成.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_问诊完成.TabIndex = 6;
            this.uI_ExtendTextBox_问诊完成.Visible = false;
            this.uI_ExtendTextBox_问诊完成.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_CheckUpGuid
            // 
            this.uI_ExtendTextBox_CheckUpGuid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_CheckUpGuid.Location = new System.Drawing.Point(123, 8);
            this.uI_ExtendTextBox_CheckUpGuid.Name = "uI_ExtendTextBox_CheckUpGuid";
            this.uI_ExtendTextBox_CheckUpGuid.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_CheckUpGuid.TabIndex = 5;
            this.uI_ExtendTextBox_CheckUpGuid.Visible = false;
            this.uI_ExtendTextBox_CheckUpGuid.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_InquiryGuid
            // 
            this.uI_ExtendTextBox_InquiryGuid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_InquiryGuid.Location = new System.Drawing.Point(17, 8);
            this.uI_ExtendTextBox_InquiryGuid.Name = "uI_ExtendTextBox_InquiryGuid";
            this.uI_ExtendTextBox_InquiryGuid.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_InquiryGuid.TabIndex = 4;
            this.uI_ExtendTextBox_InquiryGuid.Visible = false;
            this.uI_ExtendTextBox_InquiryGuid.WaterMarkText = null;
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
            this.uI_BaseButton_查阅个人档案.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(245, 241, 99);
            this.uI_BaseButton_查阅个人档案.Image = global::miraTor.Properties.Resources.ico_02;
            this.uI_BaseButton_查阅个人档案.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_查阅个人档案.Location = new System.Drawing.Point(956, 0);
            this.uI_BaseButton_查阅个人档案.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_查阅个人档案.Name = "uI_BaseButton_查阅个人档案";
            this.uI_BaseButton_查阅个人档案.Size = new System.Drawing.Size(90, 30);
            this.uI_BaseButton_查阅个人档案.TabIndex = 3;
            this.uI_BaseButton_查阅个人档案.Text = "    个人档案";
            this.uI_BaseButton_查阅个人档案.UseVisualStyleBackColor = false;
            this.uI_BaseButton_查阅个人档案.Click += new System.EventHandler(this.uI_BaseButton_查阅个人档案_Click);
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
            this.uI_BaseButton_确定.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(245, 241, 99);
            this.uI_BaseButton_确定.Image = global::miraTor.Properties.Resources.ico_button_01;
            this.uI_BaseButton_确定.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_确定.Location = new System.Drawing.Point(1053, 1);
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
            this.panel_top.Size = new System.Drawing.Size(1140, 52);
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
            this.label_topInfo.Size = new System.Drawing.Size(1090, 52);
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
            // Form_体检中心_问诊中心_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1140, 733);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_top);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "Form_体检中心_问诊中心_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_体检中心_问诊中心_Add";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_体检中心_问诊中心_Add_Load);
            this.panel_main.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.tableLayoutPanel_饮酒史.ResumeLayout(false);
            this.tableLayoutPanel_饮酒史.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.tableLayoutPanel_吸烟史.ResumeLayout(false);
            this.tableLayoutPanel_吸烟史.PerformLayout();
            this.groupBox_生育史.ResumeLayout(false);
            this.tableLayoutPanel_生育史.ResumeLayout(false);
            this.tableLayoutPanel_生育史.PerformLayout();
            this.groupBox_月经史.ResumeLayout(false);
            this.tableLayoutPanel_月经史.ResumeLayout(false);
            this.tableLayoutPanel_月经史.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel_急慢性职业病史.ResumeLayout(false);
            this.tableLayoutPanel_急慢性职业病史.PerformLayout();
            this.groupBox_既往病史.ResumeLayout(false);
            this.groupBox_既往病史.PerformLayout();
            this.tableLayoutPanel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_历史问诊信息)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Label label_topInfo;
        private System.Windows.Forms.Label label_topInfo_img;
        private miraTor.UI.UI_BaseButton uI_BaseButton_确定;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox_既往病史;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox_月经史;
        private System.Windows.Forms.GroupBox groupBox_生育史;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_既往病史;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_其它;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_症状;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_家族史;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_过敏史;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_急慢性职业病史;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_急慢性职业病史_病名;
        private System.Windows.Forms.DateTimePicker dateTimePicker_急慢性职业病史_诊断日期;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_急慢性职业病史_诊断单位;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_急慢性职业病史_是否痊愈;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_月经史;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_月经史_周期;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_月经史_初潮年龄;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_月经史_经量;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_月经史_月经情况;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_月经史_痛经;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_月经史_绝经;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_生育史;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_生育史_死产;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_生育史_孕;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_生育史_流产;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_生育史_产;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_生育史_流产原因;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_生育史_畸胎;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_吸烟史;
        private System.Windows.Forms.Label label32;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_吸烟史_烟量;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_吸烟史_吸烟情况;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.DateTimePicker dateTimePicker_吸烟史_开始年月;
        private System.Windows.Forms.DateTimePicker dateTimePicker_吸烟史_戒烟年月;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_饮酒史;
        private System.Windows.Forms.DateTimePicker dateTimePicker_饮酒史_戒酒年月;
        private System.Windows.Forms.DateTimePicker dateTimePicker_饮酒史_开始年月;
        private System.Windows.Forms.Label label28;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_饮酒史_酒量;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label37;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_饮酒史_饮酒情况;
        private System.Windows.Forms.Label label38;
        private miraTor.UI.UI_BaseButton uI_BaseButton_查阅个人档案;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_CheckUpGuid;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_InquiryGuid;
        private System.Windows.Forms.Label label2;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_饮酒史_酒质;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_问诊时间;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_问诊用户;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_问诊完成;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label_隐藏档案信息;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_top;
        private System.Windows.Forms.DataGridView dataGridView_历史问诊信息;
        private System.Windows.Forms.Panel panel_档案信息显示;
    }
}
