namespace miraTor.学生体检Windows
{
    partial class Form_学生体检_体检信息_Add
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel_main = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_相关信息 = new System.Windows.Forms.TableLayoutPanel();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_录入时间 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_录入人 = new miraTor.UI.UI_ExtendTextBox();
            this.dateTimePicker_检查时间 = new System.Windows.Forms.DateTimePicker();
            this.comboBox_主检医师 = new System.Windows.Forms.ComboBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_检查结论 = new System.Windows.Forms.TableLayoutPanel();
            this.uI_ExtendTextBox_需复查项目 = new miraTor.UI.UI_ExtendTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_病名 = new miraTor.UI.UI_ExtendTextBox();
            this.comboBox_结论是否正常 = new System.Windows.Forms.ComboBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_肝功能 = new System.Windows.Forms.TableLayoutPanel();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_谷丙转氨酶 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_胆红素 = new miraTor.UI.UI_ExtendTextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_检验 = new System.Windows.Forms.TableLayoutPanel();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBox_结核菌素试验 = new System.Windows.Forms.ComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_外科 = new System.Windows.Forms.TableLayoutPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox_头部 = new System.Windows.Forms.ComboBox();
            this.comboBox_颈部 = new System.Windows.Forms.ComboBox();
            this.comboBox_胸部 = new System.Windows.Forms.ComboBox();
            this.comboBox_四肢 = new System.Windows.Forms.ComboBox();
            this.comboBox_脊柱 = new System.Windows.Forms.ComboBox();
            this.comboBox_皮肤 = new System.Windows.Forms.ComboBox();
            this.comboBox_淋巴结 = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_眼科 = new System.Windows.Forms.TableLayoutPanel();
            this.uI_ExtendTextBox_右眼视力 = new miraTor.UI.UI_ExtendTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_左眼视力 = new miraTor.UI.UI_ExtendTextBox();
            this.comboBox_沙眼 = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_口腔 = new System.Windows.Forms.TableLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox_牙周 = new System.Windows.Forms.ComboBox();
            this.comboBox_龋齿 = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_内科 = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_病史询问 = new miraTor.UI.UI_ExtendTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox_心 = new System.Windows.Forms.ComboBox();
            this.comboBox_肺 = new System.Windows.Forms.ComboBox();
            this.comboBox_肝 = new System.Windows.Forms.ComboBox();
            this.comboBox_脾 = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_形体机能 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_身高 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_体重 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_血压收缩压 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_血压舒张压 = new miraTor.UI.UI_ExtendTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_基本信息 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_年级 = new System.Windows.Forms.ComboBox();
            this.dateTimePicker_入学日期 = new System.Windows.Forms.DateTimePicker();
            this.uI_ExtendTextBox_既往史 = new miraTor.UI.UI_ExtendTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_学校名称 = new miraTor.UI.UI_ExtendTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_姓名 = new miraTor.UI.UI_ExtendTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_学号 = new miraTor.UI.UI_ExtendTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_性别 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.comboBox_民族 = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_班级 = new miraTor.UI.UI_ExtendTextBox();
            this.dateTimePicker_出生日期 = new System.Windows.Forms.DateTimePicker();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.uI_BaseButton_确定并添加 = new miraTor.UI.UI_BaseButton();
            this.uI_ExtendTextBox_学校编码 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_BaseButton_确定 = new miraTor.UI.UI_BaseButton();
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_topInfo = new System.Windows.Forms.Label();
            this.label_topInfo_img = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_StudentsCheckUpGuid = new miraTor.UI.UI_ExtendTextBox();
            this.panel_main.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tableLayoutPanel_相关信息.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tableLayoutPanel_检查结论.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tableLayoutPanel_肝功能.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tableLayoutPanel_检验.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tableLayoutPanel_外科.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel_眼科.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tableLayoutPanel_口腔.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel_内科.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel_形体机能.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel_基本信息.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main
            // 
            this.panel_main.AutoScroll = true;
            this.panel_main.Controls.Add(this.panel11);
            this.panel_main.Controls.Add(this.groupBox10);
            this.panel_main.Controls.Add(this.panel10);
            this.panel_main.Controls.Add(this.groupBox9);
            this.panel_main.Controls.Add(this.panel9);
            this.panel_main.Controls.Add(this.groupBox8);
            this.panel_main.Controls.Add(this.panel8);
            this.panel_main.Controls.Add(this.groupBox7);
            this.panel_main.Controls.Add(this.panel7);
            this.panel_main.Controls.Add(this.groupBox6);
            this.panel_main.Controls.Add(this.panel6);
            this.panel_main.Controls.Add(this.groupBox5);
            this.panel_main.Controls.Add(this.panel5);
            this.panel_main.Controls.Add(this.groupBox4);
            this.panel_main.Controls.Add(this.panel4);
            this.panel_main.Controls.Add(this.groupBox2);
            this.panel_main.Controls.Add(this.panel3);
            this.panel_main.Controls.Add(this.groupBox1);
            this.panel_main.Controls.Add(this.panel2);
            this.panel_main.Controls.Add(this.groupBox3);
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 52);
            this.panel_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_main.Name = "panel_main";
            this.panel_main.Padding = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.panel_main.Size = new System.Drawing.Size(920, 569);
            this.panel_main.TabIndex = 13;
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(7, 1388);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(889, 10);
            this.panel11.TabIndex = 30;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.tableLayoutPanel_相关信息);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox10.Location = new System.Drawing.Point(7, 1263);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox10.Size = new System.Drawing.Size(889, 125);
            this.groupBox10.TabIndex = 29;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "  相关信息  ";
            // 
            // tableLayoutPanel_相关信息
            // 
            this.tableLayoutPanel_相关信息.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_相关信息.ColumnCount = 4;
            this.tableLayoutPanel_相关信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_相关信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_相关信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_相关信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_相关信息.Controls.Add(this.label37, 0, 0);
            this.tableLayoutPanel_相关信息.Controls.Add(this.label38, 0, 1);
            this.tableLayoutPanel_相关信息.Controls.Add(this.label39, 2, 0);
            this.tableLayoutPanel_相关信息.Controls.Add(this.label27, 2, 1);
            this.tableLayoutPanel_相关信息.Controls.Add(this.uI_ExtendTextBox_录入时间, 1, 1);
            this.tableLayoutPanel_相关信息.Controls.Add(this.uI_ExtendTextBox_录入人, 3, 1);
            this.tableLayoutPanel_相关信息.Controls.Add(this.dateTimePicker_检查时间, 1, 0);
            this.tableLayoutPanel_相关信息.Controls.Add(this.comboBox_主检医师, 3, 0);
            this.tableLayoutPanel_相关信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_相关信息.Location = new System.Drawing.Point(10, 26);
            this.tableLayoutPanel_相关信息.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_相关信息.Name = "tableLayoutPanel_相关信息";
            this.tableLayoutPanel_相关信息.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_相关信息.RowCount = 3;
            this.tableLayoutPanel_相关信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel_相关信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel_相关信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_相关信息.Size = new System.Drawing.Size(869, 89);
            this.tableLayoutPanel_相关信息.TabIndex = 2;
            this.tableLayoutPanel_相关信息.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_相关信息_Paint);
            // 
            // label37
            // 
            this.label37.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(26, 14);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(68, 31);
            this.label37.TabIndex = 21;
            this.label37.Text = "检查时间：";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(26, 45);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(68, 33);
            this.label38.TabIndex = 22;
            this.label38.Text = "录入时间：";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(260, 14);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(68, 31);
            this.label39.TabIndex = 23;
            this.label39.Text = "主检医师：";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(272, 45);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(56, 33);
            this.label27.TabIndex = 27;
            this.label27.Text = "录入人：";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_录入时间
            // 
            this.uI_ExtendTextBox_录入时间.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_录入时间.Location = new System.Drawing.Point(97, 50);
            this.uI_ExtendTextBox_录入时间.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_录入时间.MaxLength = 20;
            this.uI_ExtendTextBox_录入时间.Name = "uI_ExtendTextBox_录入时间";
            this.uI_ExtendTextBox_录入时间.ReadOnly = true;
            this.uI_ExtendTextBox_录入时间.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_录入时间.TabIndex = 29;
            this.uI_ExtendTextBox_录入时间.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_录入人
            // 
            this.uI_ExtendTextBox_录入人.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_录入人.Location = new System.Drawing.Point(331, 50);
            this.uI_ExtendTextBox_录入人.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_录入人.MaxLength = 20;
            this.uI_ExtendTextBox_录入人.Name = "uI_ExtendTextBox_录入人";
            this.uI_ExtendTextBox_录入人.ReadOnly = true;
            this.uI_ExtendTextBox_录入人.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_录入人.TabIndex = 30;
            this.uI_ExtendTextBox_录入人.WaterMarkText = null;
            // 
            // dateTimePicker_检查时间
            // 
            this.dateTimePicker_检查时间.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_检查时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_检查时间.Location = new System.Drawing.Point(97, 19);
            this.dateTimePicker_检查时间.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.dateTimePicker_检查时间.Name = "dateTimePicker_检查时间";
            this.dateTimePicker_检查时间.ShowCheckBox = true;
            this.dateTimePicker_检查时间.Size = new System.Drawing.Size(140, 23);
            this.dateTimePicker_检查时间.TabIndex = 51;
            // 
            // comboBox_主检医师
            // 
            this.comboBox_主检医师.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_主检医师.FormattingEnabled = true;
            this.comboBox_主检医师.Location = new System.Drawing.Point(331, 19);
            this.comboBox_主检医师.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_主检医师.Name = "comboBox_主检医师";
            this.comboBox_主检医师.Size = new System.Drawing.Size(140, 25);
            this.comboBox_主检医师.TabIndex = 52;
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(7, 1253);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(889, 10);
            this.panel10.TabIndex = 28;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.tableLayoutPanel_检查结论);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox9.Location = new System.Drawing.Point(7, 1093);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox9.Size = new System.Drawing.Size(889, 160);
            this.groupBox9.TabIndex = 27;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "  检查结论  ";
            // 
            // tableLayoutPanel_检查结论
            // 
            this.tableLayoutPanel_检查结论.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_检查结论.ColumnCount = 2;
            this.tableLayoutPanel_检查结论.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_检查结论.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_检查结论.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_检查结论.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_检查结论.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_检查结论.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_检查结论.Controls.Add(this.uI_ExtendTextBox_需复查项目, 1, 1);
            this.tableLayoutPanel_检查结论.Controls.Add(this.label33, 0, 0);
            this.tableLayoutPanel_检查结论.Controls.Add(this.label34, 0, 1);
            this.tableLayoutPanel_检查结论.Controls.Add(this.label26, 0, 2);
            this.tableLayoutPanel_检查结论.Controls.Add(this.uI_ExtendTextBox_病名, 1, 2);
            this.tableLayoutPanel_检查结论.Controls.Add(this.comboBox_结论是否正常, 1, 0);
            this.tableLayoutPanel_检查结论.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_检查结论.Location = new System.Drawing.Point(10, 26);
            this.tableLayoutPanel_检查结论.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_检查结论.Name = "tableLayoutPanel_检查结论";
            this.tableLayoutPanel_检查结论.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_检查结论.RowCount = 4;
            this.tableLayoutPanel_检查结论.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_检查结论.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_检查结论.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_检查结论.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_检查结论.Size = new System.Drawing.Size(869, 124);
            this.tableLayoutPanel_检查结论.TabIndex = 2;
            this.tableLayoutPanel_检查结论.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_检查结论_Paint);
            // 
            // uI_ExtendTextBox_需复查项目
            // 
            this.uI_ExtendTextBox_需复查项目.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
            this.uI_ExtendTextBox_需复查项目.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_需复查项目.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_ExtendTextBox_需复查项目.Location = new System.Drawing.Point(109, 51);
            this.uI_ExtendTextBox_需复查项目.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_需复查项目.MaxLength = 2000;
            this.uI_ExtendTextBox_需复查项目.Name = "uI_ExtendTextBox_需复查项目";
            this.uI_ExtendTextBox_需复查项目.Size = new System.Drawing.Size(737, 23);
            this.uI_ExtendTextBox_需复查项目.TabIndex = 28;
            this.uI_ExtendTextBox_需复查项目.WaterMarkText = null;
            this.uI_ExtendTextBox_需复查项目.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.uI_ExtendTextBox_需复查项目_MouseDoubleClick);
            // 
            // label33
            // 
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(62, 14);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(44, 32);
            this.label33.TabIndex = 21;
            this.label33.Text = "正常：";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(26, 46);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(80, 32);
            this.label34.TabIndex = 22;
            this.label34.Text = "需复查项目：";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(62, 78);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(44, 32);
            this.label26.TabIndex = 29;
            this.label26.Text = "病名：";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_病名
            // 
            this.uI_ExtendTextBox_病名.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
            this.uI_ExtendTextBox_病名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_病名.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_ExtendTextBox_病名.Location = new System.Drawing.Point(109, 83);
            this.uI_ExtendTextBox_病名.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_病名.MaxLength = 2000;
            this.uI_ExtendTextBox_病名.Name = "uI_ExtendTextBox_病名";
            this.uI_ExtendTextBox_病名.Size = new System.Drawing.Size(737, 23);
            this.uI_ExtendTextBox_病名.TabIndex = 30;
            this.uI_ExtendTextBox_病名.WaterMarkText = null;
            this.uI_ExtendTextBox_病名.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.uI_ExtendTextBox_病名_MouseDoubleClick);
            // 
            // comboBox_结论是否正常
            // 
            this.comboBox_结论是否正常.FormattingEnabled = true;
            this.comboBox_结论是否正常.Items.AddRange(new object[] {
            "正常",
            "异常"});
            this.comboBox_结论是否正常.Location = new System.Drawing.Point(109, 19);
            this.comboBox_结论是否正常.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_结论是否正常.MaxLength = 100;
            this.comboBox_结论是否正常.Name = "comboBox_结论是否正常";
            this.comboBox_结论是否正常.Size = new System.Drawing.Size(140, 25);
            this.comboBox_结论是否正常.TabIndex = 58;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(7, 1083);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(889, 10);
            this.panel9.TabIndex = 25;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tableLayoutPanel_肝功能);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox8.Location = new System.Drawing.Point(7, 988);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox8.Size = new System.Drawing.Size(889, 95);
            this.groupBox8.TabIndex = 24;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "  肝功能  ";
            // 
            // tableLayoutPanel_肝功能
            // 
            this.tableLayoutPanel_肝功能.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_肝功能.ColumnCount = 4;
            this.tableLayoutPanel_肝功能.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_肝功能.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_肝功能.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_肝功能.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_肝功能.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_肝功能.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_肝功能.Controls.Add(this.label29, 0, 0);
            this.tableLayoutPanel_肝功能.Controls.Add(this.label31, 2, 0);
            this.tableLayoutPanel_肝功能.Controls.Add(this.uI_ExtendTextBox_谷丙转氨酶, 1, 0);
            this.tableLayoutPanel_肝功能.Controls.Add(this.uI_ExtendTextBox_胆红素, 3, 0);
            this.tableLayoutPanel_肝功能.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_肝功能.Location = new System.Drawing.Point(10, 26);
            this.tableLayoutPanel_肝功能.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_肝功能.Name = "tableLayoutPanel_肝功能";
            this.tableLayoutPanel_肝功能.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_肝功能.RowCount = 2;
            this.tableLayoutPanel_肝功能.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_肝功能.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_肝功能.Size = new System.Drawing.Size(869, 59);
            this.tableLayoutPanel_肝功能.TabIndex = 2;
            this.tableLayoutPanel_肝功能.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_肝功能_Paint);
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(26, 14);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(112, 32);
            this.label29.TabIndex = 21;
            this.label29.Text = "谷丙转氨酶(IU/L)：";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(304, 14);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(104, 32);
            this.label31.TabIndex = 23;
            this.label31.Text = "胆红素(umol/L)：";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_谷丙转氨酶
            // 
            this.uI_ExtendTextBox_谷丙转氨酶.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_谷丙转氨酶.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.Decimal;
            this.uI_ExtendTextBox_谷丙转氨酶.Location = new System.Drawing.Point(141, 19);
            this.uI_ExtendTextBox_谷丙转氨酶.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_谷丙转氨酶.MaxLength = 10;
            this.uI_ExtendTextBox_谷丙转氨酶.Name = "uI_ExtendTextBox_谷丙转氨酶";
            this.uI_ExtendTextBox_谷丙转氨酶.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_谷丙转氨酶.TabIndex = 25;
            this.uI_ExtendTextBox_谷丙转氨酶.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_胆红素
            // 
            this.uI_ExtendTextBox_胆红素.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_胆红素.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.Decimal;
            this.uI_ExtendTextBox_胆红素.Location = new System.Drawing.Point(411, 19);
            this.uI_ExtendTextBox_胆红素.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_胆红素.MaxLength = 10;
            this.uI_ExtendTextBox_胆红素.Name = "uI_ExtendTextBox_胆红素";
            this.uI_ExtendTextBox_胆红素.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_胆红素.TabIndex = 26;
            this.uI_ExtendTextBox_胆红素.WaterMarkText = null;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(7, 978);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(889, 10);
            this.panel8.TabIndex = 23;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tableLayoutPanel_检验);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox7.Location = new System.Drawing.Point(7, 883);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox7.Size = new System.Drawing.Size(889, 95);
            this.groupBox7.TabIndex = 22;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "  检验  ";
            // 
            // tableLayoutPanel_检验
            // 
            this.tableLayoutPanel_检验.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_检验.ColumnCount = 2;
            this.tableLayoutPanel_检验.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_检验.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_检验.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_检验.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_检验.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_检验.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_检验.Controls.Add(this.label25, 0, 0);
            this.tableLayoutPanel_检验.Controls.Add(this.comboBox_结核菌素试验, 1, 0);
            this.tableLayoutPanel_检验.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_检验.Location = new System.Drawing.Point(10, 26);
            this.tableLayoutPanel_检验.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_检验.Name = "tableLayoutPanel_检验";
            this.tableLayoutPanel_检验.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_检验.RowCount = 2;
            this.tableLayoutPanel_检验.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_检验.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_检验.Size = new System.Drawing.Size(869, 59);
            this.tableLayoutPanel_检验.TabIndex = 2;
            this.tableLayoutPanel_检验.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_检验_Paint);
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(26, 14);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(92, 32);
            this.label25.TabIndex = 21;
            this.label25.Text = "结核菌素试验：";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_结核菌素试验
            // 
            this.comboBox_结核菌素试验.FormattingEnabled = true;
            this.comboBox_结核菌素试验.Items.AddRange(new object[] {
            "阴",
            "阳"});
            this.comboBox_结核菌素试验.Location = new System.Drawing.Point(121, 19);
            this.comboBox_结核菌素试验.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_结核菌素试验.MaxLength = 100;
            this.comboBox_结核菌素试验.Name = "comboBox_结核菌素试验";
            this.comboBox_结核菌素试验.Size = new System.Drawing.Size(140, 25);
            this.comboBox_结核菌素试验.TabIndex = 57;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(7, 873);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(889, 10);
            this.panel7.TabIndex = 21;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.tableLayoutPanel_外科);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(7, 713);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox6.Size = new System.Drawing.Size(889, 160);
            this.groupBox6.TabIndex = 20;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "  外科  ";
            // 
            // tableLayoutPanel_外科
            // 
            this.tableLayoutPanel_外科.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_外科.ColumnCount = 6;
            this.tableLayoutPanel_外科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_外科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_外科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_外科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_外科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_外科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_外科.Controls.Add(this.label21, 0, 0);
            this.tableLayoutPanel_外科.Controls.Add(this.label22, 0, 1);
            this.tableLayoutPanel_外科.Controls.Add(this.label23, 2, 0);
            this.tableLayoutPanel_外科.Controls.Add(this.label24, 4, 0);
            this.tableLayoutPanel_外科.Controls.Add(this.label14, 2, 1);
            this.tableLayoutPanel_外科.Controls.Add(this.label16, 4, 1);
            this.tableLayoutPanel_外科.Controls.Add(this.label18, 0, 2);
            this.tableLayoutPanel_外科.Controls.Add(this.comboBox_头部, 1, 0);
            this.tableLayoutPanel_外科.Controls.Add(this.comboBox_颈部, 3, 0);
            this.tableLayoutPanel_外科.Controls.Add(this.comboBox_胸部, 1, 1);
            this.tableLayoutPanel_外科.Controls.Add(this.comboBox_四肢, 3, 1);
            this.tableLayoutPanel_外科.Controls.Add(this.comboBox_脊柱, 5, 0);
            this.tableLayoutPanel_外科.Controls.Add(this.comboBox_皮肤, 5, 1);
            this.tableLayoutPanel_外科.Controls.Add(this.comboBox_淋巴结, 1, 2);
            this.tableLayoutPanel_外科.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_外科.Location = new System.Drawing.Point(10, 26);
            this.tableLayoutPanel_外科.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_外科.Name = "tableLayoutPanel_外科";
            this.tableLayoutPanel_外科.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_外科.RowCount = 4;
            this.tableLayoutPanel_外科.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_外科.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_外科.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_外科.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_外科.Size = new System.Drawing.Size(869, 124);
            this.tableLayoutPanel_外科.TabIndex = 2;
            this.tableLayoutPanel_外科.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_外科_Paint);
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(38, 14);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(44, 32);
            this.label21.TabIndex = 21;
            this.label21.Text = "头部：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(38, 46);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 32);
            this.label22.TabIndex = 22;
            this.label22.Text = "胸部：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(248, 14);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(44, 32);
            this.label23.TabIndex = 23;
            this.label23.Text = "颈部：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(458, 14);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 32);
            this.label24.TabIndex = 24;
            this.label24.Text = "脊柱：";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(248, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 32);
            this.label14.TabIndex = 28;
            this.label14.Text = "四肢：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(458, 46);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 32);
            this.label16.TabIndex = 29;
            this.label16.Text = "皮肤：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(26, 78);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 32);
            this.label18.TabIndex = 30;
            this.label18.Text = "淋巴结：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_头部
            // 
            this.comboBox_头部.FormattingEnabled = true;
            this.comboBox_头部.Items.AddRange(new object[] {
            "正常",
            "异常"});
            this.comboBox_头部.Location = new System.Drawing.Point(85, 19);
            this.comboBox_头部.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_头部.MaxLength = 100;
            this.comboBox_头部.Name = "comboBox_头部";
            this.comboBox_头部.Size = new System.Drawing.Size(140, 25);
            this.comboBox_头部.TabIndex = 50;
            // 
            // comboBox_颈部
            // 
            this.comboBox_颈部.FormattingEnabled = true;
            this.comboBox_颈部.Items.AddRange(new object[] {
            "正常",
            "异常"});
            this.comboBox_颈部.Location = new System.Drawing.Point(295, 19);
            this.comboBox_颈部.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_颈部.MaxLength = 100;
            this.comboBox_颈部.Name = "comboBox_颈部";
            this.comboBox_颈部.Size = new System.Drawing.Size(140, 25);
            this.comboBox_颈部.TabIndex = 51;
            // 
            // comboBox_胸部
            // 
            this.comboBox_胸部.FormattingEnabled = true;
            this.comboBox_胸部.Items.AddRange(new object[] {
            "正常",
            "异常"});
            this.comboBox_胸部.Location = new System.Drawing.Point(85, 51);
            this.comboBox_胸部.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_胸部.MaxLength = 100;
            this.comboBox_胸部.Name = "comboBox_胸部";
            this.comboBox_胸部.Size = new System.Drawing.Size(140, 25);
            this.comboBox_胸部.TabIndex = 53;
            // 
            // comboBox_四肢
            // 
            this.comboBox_四肢.FormattingEnabled = true;
            this.comboBox_四肢.Items.AddRange(new object[] {
            "正常",
            "异常"});
            this.comboBox_四肢.Location = new System.Drawing.Point(295, 51);
            this.comboBox_四肢.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_四肢.MaxLength = 100;
            this.comboBox_四肢.Name = "comboBox_四肢";
            this.comboBox_四肢.Size = new System.Drawing.Size(140, 25);
            this.comboBox_四肢.TabIndex = 54;
            // 
            // comboBox_脊柱
            // 
            this.comboBox_脊柱.FormattingEnabled = true;
            this.comboBox_脊柱.Items.AddRange(new object[] {
            "正常",
            "异常"});
            this.comboBox_脊柱.Location = new System.Drawing.Point(505, 19);
            this.comboBox_脊柱.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_脊柱.MaxLength = 100;
            this.comboBox_脊柱.Name = "comboBox_脊柱";
            this.comboBox_脊柱.Size = new System.Drawing.Size(140, 25);
            this.comboBox_脊柱.TabIndex = 55;
            // 
            // comboBox_皮肤
            // 
            this.comboBox_皮肤.FormattingEnabled = true;
            this.comboBox_皮肤.Items.AddRange(new object[] {
            "正常",
            "异常"});
            this.comboBox_皮肤.Location = new System.Drawing.Point(505, 51);
            this.comboBox_皮肤.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_皮肤.MaxLength = 100;
            this.comboBox_皮肤.Name = "comboBox_皮肤";
            this.comboBox_皮肤.Size = new System.Drawing.Size(140, 25);
            this.comboBox_皮肤.TabIndex = 52;
            // 
            // comboBox_淋巴结
            // 
            this.comboBox_淋巴结.FormattingEnabled = true;
            this.comboBox_淋巴结.Items.AddRange(new object[] {
            "正常",
            "异常"});
            this.comboBox_淋巴结.Location = new System.Drawing.Point(85, 83);
            this.comboBox_淋巴结.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_淋巴结.MaxLength = 100;
            this.comboBox_淋巴结.Name = "comboBox_淋巴结";
            this.comboBox_淋巴结.Size = new System.Drawing.Size(140, 25);
            this.comboBox_淋巴结.TabIndex = 56;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(7, 703);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(889, 10);
            this.panel6.TabIndex = 19;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tableLayoutPanel_眼科);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(7, 608);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox5.Size = new System.Drawing.Size(889, 95);
            this.groupBox5.TabIndex = 18;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "  眼科  ";
            // 
            // tableLayoutPanel_眼科
            // 
            this.tableLayoutPanel_眼科.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_眼科.ColumnCount = 6;
            this.tableLayoutPanel_眼科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_眼科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_眼科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_眼科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_眼科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_眼科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_眼科.Controls.Add(this.uI_ExtendTextBox_右眼视力, 5, 0);
            this.tableLayoutPanel_眼科.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel_眼科.Controls.Add(this.label19, 2, 0);
            this.tableLayoutPanel_眼科.Controls.Add(this.label20, 4, 0);
            this.tableLayoutPanel_眼科.Controls.Add(this.uI_ExtendTextBox_左眼视力, 3, 0);
            this.tableLayoutPanel_眼科.Controls.Add(this.comboBox_沙眼, 1, 0);
            this.tableLayoutPanel_眼科.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_眼科.Location = new System.Drawing.Point(10, 26);
            this.tableLayoutPanel_眼科.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_眼科.Name = "tableLayoutPanel_眼科";
            this.tableLayoutPanel_眼科.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_眼科.RowCount = 2;
            this.tableLayoutPanel_眼科.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_眼科.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_眼科.Size = new System.Drawing.Size(869, 59);
            this.tableLayoutPanel_眼科.TabIndex = 2;
            this.tableLayoutPanel_眼科.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_眼科_Paint);
            // 
            // uI_ExtendTextBox_右眼视力
            // 
            this.uI_ExtendTextBox_右眼视力.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_右眼视力.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.Decimal;
            this.uI_ExtendTextBox_右眼视力.Location = new System.Drawing.Point(541, 19);
            this.uI_ExtendTextBox_右眼视力.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_右眼视力.MaxLength = 10;
            this.uI_ExtendTextBox_右眼视力.Name = "uI_ExtendTextBox_右眼视力";
            this.uI_ExtendTextBox_右眼视力.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_右眼视力.TabIndex = 27;
            this.uI_ExtendTextBox_右眼视力.WaterMarkText = null;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(26, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 32);
            this.label17.TabIndex = 21;
            this.label17.Text = "沙眼：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(236, 14);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 32);
            this.label19.TabIndex = 23;
            this.label19.Text = "左眼视力：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(470, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(68, 32);
            this.label20.TabIndex = 24;
            this.label20.Text = "右眼视力：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_左眼视力
            // 
            this.uI_ExtendTextBox_左眼视力.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_左眼视力.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.Decimal;
            this.uI_ExtendTextBox_左眼视力.Location = new System.Drawing.Point(307, 19);
            this.uI_ExtendTextBox_左眼视力.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_左眼视力.MaxLength = 10;
            this.uI_ExtendTextBox_左眼视力.Name = "uI_ExtendTextBox_左眼视力";
            this.uI_ExtendTextBox_左眼视力.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_左眼视力.TabIndex = 28;
            this.uI_ExtendTextBox_左眼视力.WaterMarkText = null;
            // 
            // comboBox_沙眼
            // 
            this.comboBox_沙眼.FormattingEnabled = true;
            this.comboBox_沙眼.Items.AddRange(new object[] {
            "无",
            "有"});
            this.comboBox_沙眼.Location = new System.Drawing.Point(73, 19);
            this.comboBox_沙眼.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_沙眼.MaxLength = 100;
            this.comboBox_沙眼.Name = "comboBox_沙眼";
            this.comboBox_沙眼.Size = new System.Drawing.Size(140, 25);
            this.comboBox_沙眼.TabIndex = 49;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(7, 598);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(889, 10);
            this.panel5.TabIndex = 17;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tableLayoutPanel_口腔);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(7, 503);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox4.Size = new System.Drawing.Size(889, 95);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "  口腔  ";
            // 
            // tableLayoutPanel_口腔
            // 
            this.tableLayoutPanel_口腔.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_口腔.ColumnCount = 4;
            this.tableLayoutPanel_口腔.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_口腔.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_口腔.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_口腔.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_口腔.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel_口腔.Controls.Add(this.label15, 2, 0);
            this.tableLayoutPanel_口腔.Controls.Add(this.comboBox_牙周, 3, 0);
            this.tableLayoutPanel_口腔.Controls.Add(this.comboBox_龋齿, 1, 0);
            this.tableLayoutPanel_口腔.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_口腔.Location = new System.Drawing.Point(10, 26);
            this.tableLayoutPanel_口腔.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_口腔.Name = "tableLayoutPanel_口腔";
            this.tableLayoutPanel_口腔.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_口腔.RowCount = 2;
            this.tableLayoutPanel_口腔.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_口腔.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_口腔.Size = new System.Drawing.Size(869, 59);
            this.tableLayoutPanel_口腔.TabIndex = 2;
            this.tableLayoutPanel_口腔.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_口腔_Paint);
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(26, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 32);
            this.label13.TabIndex = 21;
            this.label13.Text = "龋齿：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(236, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 32);
            this.label15.TabIndex = 23;
            this.label15.Text = "牙周：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_牙周
            // 
            this.comboBox_牙周.FormattingEnabled = true;
            this.comboBox_牙周.Items.AddRange(new object[] {
            "正常",
            "异常"});
            this.comboBox_牙周.Location = new System.Drawing.Point(283, 19);
            this.comboBox_牙周.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_牙周.MaxLength = 100;
            this.comboBox_牙周.Name = "comboBox_牙周";
            this.comboBox_牙周.Size = new System.Drawing.Size(140, 25);
            this.comboBox_牙周.TabIndex = 47;
            // 
            // comboBox_龋齿
            // 
            this.comboBox_龋齿.FormattingEnabled = true;
            this.comboBox_龋齿.Items.AddRange(new object[] {
            "有",
            "无"});
            this.comboBox_龋齿.Location = new System.Drawing.Point(73, 19);
            this.comboBox_龋齿.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_龋齿.MaxLength = 100;
            this.comboBox_龋齿.Name = "comboBox_龋齿";
            this.comboBox_龋齿.Size = new System.Drawing.Size(140, 25);
            this.comboBox_龋齿.TabIndex = 48;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(7, 493);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(889, 10);
            this.panel4.TabIndex = 15;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel_内科);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(7, 333);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox2.Size = new System.Drawing.Size(889, 160);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "  内科  ";
            // 
            // tableLayoutPanel_内科
            // 
            this.tableLayoutPanel_内科.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_内科.ColumnCount = 4;
            this.tableLayoutPanel_内科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_内科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_内科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_内科.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_内科.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel_内科.Controls.Add(this.label10, 0, 1);
            this.tableLayoutPanel_内科.Controls.Add(this.uI_ExtendTextBox_病史询问, 1, 0);
            this.tableLayoutPanel_内科.Controls.Add(this.label6, 2, 1);
            this.tableLayoutPanel_内科.Controls.Add(this.label11, 0, 2);
            this.tableLayoutPanel_内科.Controls.Add(this.label12, 2, 2);
            this.tableLayoutPanel_内科.Controls.Add(this.comboBox_心, 1, 1);
            this.tableLayoutPanel_内科.Controls.Add(this.comboBox_肺, 3, 1);
            this.tableLayoutPanel_内科.Controls.Add(this.comboBox_肝, 1, 2);
            this.tableLayoutPanel_内科.Controls.Add(this.comboBox_脾, 3, 2);
            this.tableLayoutPanel_内科.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_内科.Location = new System.Drawing.Point(10, 26);
            this.tableLayoutPanel_内科.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_内科.Name = "tableLayoutPanel_内科";
            this.tableLayoutPanel_内科.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_内科.RowCount = 4;
            this.tableLayoutPanel_内科.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_内科.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_内科.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_内科.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_内科.Size = new System.Drawing.Size(869, 124);
            this.tableLayoutPanel_内科.TabIndex = 2;
            this.tableLayoutPanel_内科.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_内科_Paint);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(26, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 32);
            this.label9.TabIndex = 21;
            this.label9.Text = "病史询问：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(62, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 32);
            this.label10.TabIndex = 22;
            this.label10.Text = "心：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_病史询问
            // 
            this.uI_ExtendTextBox_病史询问.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
            this.uI_ExtendTextBox_病史询问.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel_内科.SetColumnSpan(this.uI_ExtendTextBox_病史询问, 3);
            this.uI_ExtendTextBox_病史询问.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_ExtendTextBox_病史询问.Location = new System.Drawing.Point(97, 19);
            this.uI_ExtendTextBox_病史询问.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_病史询问.MaxLength = 2000;
            this.uI_ExtendTextBox_病史询问.Name = "uI_ExtendTextBox_病史询问";
            this.uI_ExtendTextBox_病史询问.Size = new System.Drawing.Size(749, 23);
            this.uI_ExtendTextBox_病史询问.TabIndex = 25;
            this.uI_ExtendTextBox_病史询问.WaterMarkText = null;
            this.uI_ExtendTextBox_病史询问.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.uI_ExtendTextBox_病史询问_MouseDoubleClick);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(260, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 32);
            this.label6.TabIndex = 26;
            this.label6.Text = "肺：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(62, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 32);
            this.label11.TabIndex = 27;
            this.label11.Text = "肝：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(260, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 32);
            this.label12.TabIndex = 28;
            this.label12.Text = "脾：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_心
            // 
            this.comboBox_心.FormattingEnabled = true;
            this.comboBox_心.Items.AddRange(new object[] {
            "未见异常",
            "异常"});
            this.comboBox_心.Location = new System.Drawing.Point(97, 51);
            this.comboBox_心.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_心.MaxLength = 100;
            this.comboBox_心.Name = "comboBox_心";
            this.comboBox_心.Size = new System.Drawing.Size(140, 25);
            this.comboBox_心.TabIndex = 46;
            // 
            // comboBox_肺
            // 
            this.comboBox_肺.FormattingEnabled = true;
            this.comboBox_肺.Items.AddRange(new object[] {
            "未见异常",
            "异常"});
            this.comboBox_肺.Location = new System.Drawing.Point(295, 51);
            this.comboBox_肺.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_肺.MaxLength = 100;
            this.comboBox_肺.Name = "comboBox_肺";
            this.comboBox_肺.Size = new System.Drawing.Size(140, 25);
            this.comboBox_肺.TabIndex = 47;
            // 
            // comboBox_肝
            // 
            this.comboBox_肝.FormattingEnabled = true;
            this.comboBox_肝.Items.AddRange(new object[] {
            "肋下未触及",
            "异常"});
            this.comboBox_肝.Location = new System.Drawing.Point(97, 83);
            this.comboBox_肝.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_肝.MaxLength = 100;
            this.comboBox_肝.Name = "comboBox_肝";
            this.comboBox_肝.Size = new System.Drawing.Size(140, 25);
            this.comboBox_肝.TabIndex = 48;
            // 
            // comboBox_脾
            // 
            this.comboBox_脾.FormattingEnabled = true;
            this.comboBox_脾.Items.AddRange(new object[] {
            "肋下未触及",
            "异常"});
            this.comboBox_脾.Location = new System.Drawing.Point(295, 83);
            this.comboBox_脾.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_脾.MaxLength = 100;
            this.comboBox_脾.Name = "comboBox_脾";
            this.comboBox_脾.Size = new System.Drawing.Size(140, 25);
            this.comboBox_脾.TabIndex = 49;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(7, 323);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(889, 10);
            this.panel3.TabIndex = 13;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel_形体机能);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(7, 228);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox1.Size = new System.Drawing.Size(889, 95);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  形体机能  ";
            // 
            // tableLayoutPanel_形体机能
            // 
            this.tableLayoutPanel_形体机能.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_形体机能.ColumnCount = 7;
            this.tableLayoutPanel_形体机能.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_形体机能.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_形体机能.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_形体机能.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_形体机能.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_形体机能.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_形体机能.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_形体机能.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel_形体机能.Controls.Add(this.label7, 2, 0);
            this.tableLayoutPanel_形体机能.Controls.Add(this.label8, 4, 0);
            this.tableLayoutPanel_形体机能.Controls.Add(this.uI_ExtendTextBox_身高, 1, 0);
            this.tableLayoutPanel_形体机能.Controls.Add(this.uI_ExtendTextBox_体重, 3, 0);
            this.tableLayoutPanel_形体机能.Controls.Add(this.uI_ExtendTextBox_血压收缩压, 5, 0);
            this.tableLayoutPanel_形体机能.Controls.Add(this.uI_ExtendTextBox_血压舒张压, 6, 0);
            this.tableLayoutPanel_形体机能.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_形体机能.Location = new System.Drawing.Point(10, 26);
            this.tableLayoutPanel_形体机能.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_形体机能.Name = "tableLayoutPanel_形体机能";
            this.tableLayoutPanel_形体机能.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_形体机能.RowCount = 2;
            this.tableLayoutPanel_形体机能.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_形体机能.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_形体机能.Size = new System.Drawing.Size(869, 59);
            this.tableLayoutPanel_形体机能.TabIndex = 2;
            this.tableLayoutPanel_形体机能.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_形体机能_Paint);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 32);
            this.label2.TabIndex = 21;
            this.label2.Text = "身高(cm)：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(261, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 32);
            this.label7.TabIndex = 23;
            this.label7.Text = "体重(kg)：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(494, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 32);
            this.label8.TabIndex = 24;
            this.label8.Text = "血压(mmHg)：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_身高
            // 
            this.uI_ExtendTextBox_身高.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_身高.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.Decimal;
            this.uI_ExtendTextBox_身高.Location = new System.Drawing.Point(98, 19);
            this.uI_ExtendTextBox_身高.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_身高.MaxLength = 10;
            this.uI_ExtendTextBox_身高.Name = "uI_ExtendTextBox_身高";
            this.uI_ExtendTextBox_身高.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_身高.TabIndex = 25;
            this.uI_ExtendTextBox_身高.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_体重
            // 
            this.uI_ExtendTextBox_体重.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_体重.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.Decimal;
            this.uI_ExtendTextBox_体重.Location = new System.Drawing.Point(331, 19);
            this.uI_ExtendTextBox_体重.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_体重.MaxLength = 10;
            this.uI_ExtendTextBox_体重.Name = "uI_ExtendTextBox_体重";
            this.uI_ExtendTextBox_体重.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_体重.TabIndex = 28;
            this.uI_ExtendTextBox_体重.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_血压收缩压
            // 
            this.uI_ExtendTextBox_血压收缩压.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_血压收缩压.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.Decimal;
            this.uI_ExtendTextBox_血压收缩压.Location = new System.Drawing.Point(588, 19);
            this.uI_ExtendTextBox_血压收缩压.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_血压收缩压.MaxLength = 10;
            this.uI_ExtendTextBox_血压收缩压.Name = "uI_ExtendTextBox_血压收缩压";
            this.uI_ExtendTextBox_血压收缩压.Size = new System.Drawing.Size(90, 23);
            this.uI_ExtendTextBox_血压收缩压.TabIndex = 27;
            this.uI_ExtendTextBox_血压收缩压.WaterMarkText = "收缩压";
            // 
            // uI_ExtendTextBox_血压舒张压
            // 
            this.uI_ExtendTextBox_血压舒张压.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_血压舒张压.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.Decimal;
            this.uI_ExtendTextBox_血压舒张压.Location = new System.Drawing.Point(688, 19);
            this.uI_ExtendTextBox_血压舒张压.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_血压舒张压.MaxLength = 10;
            this.uI_ExtendTextBox_血压舒张压.Name = "uI_ExtendTextBox_血压舒张压";
            this.uI_ExtendTextBox_血压舒张压.Size = new System.Drawing.Size(90, 23);
            this.uI_ExtendTextBox_血压舒张压.TabIndex = 29;
            this.uI_ExtendTextBox_血压舒张压.WaterMarkText = "舒张压";
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(7, 218);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(889, 10);
            this.panel2.TabIndex = 11;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel_基本信息);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(7, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox3.Size = new System.Drawing.Size(889, 210);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "  基本信息  ";
            // 
            // tableLayoutPanel_基本信息
            // 
            this.tableLayoutPanel_基本信息.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_基本信息.ColumnCount = 6;
            this.tableLayoutPanel_基本信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_基本信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel_基本信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_基本信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel_基本信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_基本信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_基本信息.Controls.Add(this.comboBox_年级, 4, 1);
            this.tableLayoutPanel_基本信息.Controls.Add(this.dateTimePicker_入学日期, 5, 2);
            this.tableLayoutPanel_基本信息.Controls.Add(this.uI_ExtendTextBox_既往史, 1, 3);
            this.tableLayoutPanel_基本信息.Controls.Add(this.label46, 0, 3);
            this.tableLayoutPanel_基本信息.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel_基本信息.Controls.Add(this.uI_ExtendTextBox_学校名称, 1, 0);
            this.tableLayoutPanel_基本信息.Controls.Add(this.label45, 4, 2);
            this.tableLayoutPanel_基本信息.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel_基本信息.Controls.Add(this.uI_ExtendTextBox_姓名, 3, 0);
            this.tableLayoutPanel_基本信息.Controls.Add(this.label5, 2, 2);
            this.tableLayoutPanel_基本信息.Controls.Add(this.label44, 4, 0);
            this.tableLayoutPanel_基本信息.Controls.Add(this.uI_ExtendTextBox_学号, 3, 2);
            this.tableLayoutPanel_基本信息.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel_基本信息.Controls.Add(this.comboBox_性别, 1, 1);
            this.tableLayoutPanel_基本信息.Controls.Add(this.label42, 2, 1);
            this.tableLayoutPanel_基本信息.Controls.Add(this.comboBox_民族, 3, 1);
            this.tableLayoutPanel_基本信息.Controls.Add(this.label41, 0, 2);
            this.tableLayoutPanel_基本信息.Controls.Add(this.label43, 4, 1);
            this.tableLayoutPanel_基本信息.Controls.Add(this.uI_ExtendTextBox_班级, 1, 2);
            this.tableLayoutPanel_基本信息.Controls.Add(this.dateTimePicker_出生日期, 5, 0);
            this.tableLayoutPanel_基本信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_基本信息.Location = new System.Drawing.Point(10, 26);
            this.tableLayoutPanel_基本信息.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_基本信息.Name = "tableLayoutPanel_基本信息";
            this.tableLayoutPanel_基本信息.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_基本信息.RowCount = 4;
            this.tableLayoutPanel_基本信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_基本信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_基本信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_基本信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_基本信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_基本信息.Size = new System.Drawing.Size(869, 174);
            this.tableLayoutPanel_基本信息.TabIndex = 2;
            this.tableLayoutPanel_基本信息.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_基本信息_Paint);
            // 
            // comboBox_年级
            // 
            this.comboBox_年级.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_年级.FormattingEnabled = true;
            this.comboBox_年级.Location = new System.Drawing.Point(631, 51);
            this.comboBox_年级.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_年级.Name = "comboBox_年级";
            this.comboBox_年级.Size = new System.Drawing.Size(140, 25);
            this.comboBox_年级.TabIndex = 52;
            // 
            // dateTimePicker_入学日期
            // 
            this.dateTimePicker_入学日期.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_入学日期.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_入学日期.Location = new System.Drawing.Point(631, 83);
            this.dateTimePicker_入学日期.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.dateTimePicker_入学日期.Name = "dateTimePicker_入学日期";
            this.dateTimePicker_入学日期.ShowCheckBox = true;
            this.dateTimePicker_入学日期.Size = new System.Drawing.Size(140, 23);
            this.dateTimePicker_入学日期.TabIndex = 51;
            // 
            // uI_ExtendTextBox_既往史
            // 
            this.uI_ExtendTextBox_既往史.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
            this.uI_ExtendTextBox_既往史.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel_基本信息.SetColumnSpan(this.uI_ExtendTextBox_既往史, 5);
            this.uI_ExtendTextBox_既往史.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_ExtendTextBox_既往史.Location = new System.Drawing.Point(97, 115);
            this.uI_ExtendTextBox_既往史.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_既往史.MaxLength = 2000;
            this.uI_ExtendTextBox_既往史.Multiline = true;
            this.uI_ExtendTextBox_既往史.Name = "uI_ExtendTextBox_既往史";
            this.uI_ExtendTextBox_既往史.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.uI_ExtendTextBox_既往史.Size = new System.Drawing.Size(749, 45);
            this.uI_ExtendTextBox_既往史.TabIndex = 34;
            this.uI_ExtendTextBox_既往史.WaterMarkText = null;
            this.uI_ExtendTextBox_既往史.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.uI_ExtendTextBox_既往史_MouseDoubleClick);
            // 
            // label46
            // 
            this.label46.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(38, 110);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(56, 50);
            this.label46.TabIndex = 33;
            this.label46.Text = "既往史：";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 32);
            this.label1.TabIndex = 21;
            this.label1.Text = "学校名称：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_学校名称
            // 
            this.uI_ExtendTextBox_学校名称.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
            this.uI_ExtendTextBox_学校名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_学校名称.Location = new System.Drawing.Point(97, 19);
            this.uI_ExtendTextBox_学校名称.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_学校名称.MaxLength = 200;
            this.uI_ExtendTextBox_学校名称.Name = "uI_ExtendTextBox_学校名称";
            this.uI_ExtendTextBox_学校名称.ReadOnly = true;
            this.uI_ExtendTextBox_学校名称.Size = new System.Drawing.Size(230, 23);
            this.uI_ExtendTextBox_学校名称.TabIndex = 25;
            this.uI_ExtendTextBox_学校名称.WaterMarkText = null;
            this.uI_ExtendTextBox_学校名称.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.uI_ExtendTextBox_学校名称_MouseDoubleClick);
            // 
            // label45
            // 
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(560, 78);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(68, 32);
            this.label45.TabIndex = 32;
            this.label45.Text = "入学日期：";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(350, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 32);
            this.label3.TabIndex = 22;
            this.label3.Text = "姓名：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_姓名
            // 
            this.uI_ExtendTextBox_姓名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_姓名.Location = new System.Drawing.Point(397, 19);
            this.uI_ExtendTextBox_姓名.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_姓名.MaxLength = 20;
            this.uI_ExtendTextBox_姓名.Name = "uI_ExtendTextBox_姓名";
            this.uI_ExtendTextBox_姓名.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_姓名.TabIndex = 36;
            this.uI_ExtendTextBox_姓名.WaterMarkText = null;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(350, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 32);
            this.label5.TabIndex = 24;
            this.label5.Text = "学号：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label44
            // 
            this.label44.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(560, 14);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(68, 32);
            this.label44.TabIndex = 31;
            this.label44.Text = "出生日期：";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_学号
            // 
            this.uI_ExtendTextBox_学号.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_学号.Location = new System.Drawing.Point(397, 83);
            this.uI_ExtendTextBox_学号.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_学号.MaxLength = 20;
            this.uI_ExtendTextBox_学号.Name = "uI_ExtendTextBox_学号";
            this.uI_ExtendTextBox_学号.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_学号.TabIndex = 27;
            this.uI_ExtendTextBox_学号.WaterMarkText = null;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 32);
            this.label4.TabIndex = 23;
            this.label4.Text = "性别：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_性别
            // 
            this.comboBox_性别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_性别.FormattingEnabled = true;
            this.comboBox_性别.Location = new System.Drawing.Point(97, 51);
            this.comboBox_性别.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_性别.Name = "comboBox_性别";
            this.comboBox_性别.Size = new System.Drawing.Size(110, 25);
            this.comboBox_性别.TabIndex = 45;
            // 
            // label42
            // 
            this.label42.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(350, 46);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(44, 32);
            this.label42.TabIndex = 29;
            this.label42.Text = "民族：";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_民族
            // 
            this.comboBox_民族.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_民族.FormattingEnabled = true;
            this.comboBox_民族.Location = new System.Drawing.Point(397, 51);
            this.comboBox_民族.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_民族.Name = "comboBox_民族";
            this.comboBox_民族.Size = new System.Drawing.Size(110, 25);
            this.comboBox_民族.TabIndex = 46;
            // 
            // label41
            // 
            this.label41.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(50, 78);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(44, 32);
            this.label41.TabIndex = 28;
            this.label41.Text = "班级：";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label43
            // 
            this.label43.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(584, 46);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(44, 32);
            this.label43.TabIndex = 30;
            this.label43.Text = "年级：";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_班级
            // 
            this.uI_ExtendTextBox_班级.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_班级.Location = new System.Drawing.Point(97, 83);
            this.uI_ExtendTextBox_班级.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_班级.MaxLength = 20;
            this.uI_ExtendTextBox_班级.Name = "uI_ExtendTextBox_班级";
            this.uI_ExtendTextBox_班级.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_班级.TabIndex = 35;
            this.uI_ExtendTextBox_班级.WaterMarkText = null;
            // 
            // dateTimePicker_出生日期
            // 
            this.dateTimePicker_出生日期.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_出生日期.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_出生日期.Location = new System.Drawing.Point(631, 19);
            this.dateTimePicker_出生日期.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.dateTimePicker_出生日期.Name = "dateTimePicker_出生日期";
            this.dateTimePicker_出生日期.ShowCheckBox = true;
            this.dateTimePicker_出生日期.Size = new System.Drawing.Size(140, 23);
            this.dateTimePicker_出生日期.TabIndex = 50;
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_StudentsCheckUpGuid);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_确定并添加);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_学校编码);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_确定);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 621);
            this.panel_bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(920, 40);
            this.panel_bottom.TabIndex = 12;
            // 
            // uI_BaseButton_确定并添加
            // 
            this.uI_BaseButton_确定并添加.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uI_BaseButton_确定并添加.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_确定并添加.BackgroundImage = miraTor.Properties.Resources.button_05;
            this.uI_BaseButton_确定并添加.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_确定并添加.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_确定并添加.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_确定并添加.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_确定并添加.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_确定并添加.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(245, 241, 99);
            this.uI_BaseButton_确定并添加.Image = miraTor.Properties.Resources.ico_button_014;
            this.uI_BaseButton_确定并添加.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_确定并添加.Location = new System.Drawing.Point(808, 1);
            this.uI_BaseButton_确定并添加.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_确定并添加.Name = "uI_BaseButton_确定并添加";
            this.uI_BaseButton_确定并添加.Size = new System.Drawing.Size(105, 30);
            this.uI_BaseButton_确定并添加.TabIndex = 27;
            this.uI_BaseButton_确定并添加.Text = "   确定&&添加";
            this.uI_BaseButton_确定并添加.UseVisualStyleBackColor = false;
            this.uI_BaseButton_确定并添加.Click += new System.EventHandler(this.uI_BaseButton_确定并添加_Click);
            // 
            // uI_ExtendTextBox_学校编码
            // 
            this.uI_ExtendTextBox_学校编码.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
            this.uI_ExtendTextBox_学校编码.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_学校编码.Location = new System.Drawing.Point(12, 6);
            this.uI_ExtendTextBox_学校编码.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_学校编码.MaxLength = 200;
            this.uI_ExtendTextBox_学校编码.Name = "uI_ExtendTextBox_学校编码";
            this.uI_ExtendTextBox_学校编码.Size = new System.Drawing.Size(143, 23);
            this.uI_ExtendTextBox_学校编码.TabIndex = 26;
            this.uI_ExtendTextBox_学校编码.Visible = false;
            this.uI_ExtendTextBox_学校编码.WaterMarkText = null;
            // 
            // uI_BaseButton_确定
            // 
            this.uI_BaseButton_确定.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uI_BaseButton_确定.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_确定.BackgroundImage = miraTor.Properties.Resources.button_01;
            this.uI_BaseButton_确定.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_确定.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_确定.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_确定.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_确定.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_确定.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(245, 241, 99);
            this.uI_BaseButton_确定.Image = miraTor.Properties.Resources.ico_button_01;
            this.uI_BaseButton_确定.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_确定.Location = new System.Drawing.Point(718, 1);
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
            this.panel_top.BackgroundImage = miraTor.Properties.Resources.bg_04;
            this.panel_top.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_top.Controls.Add(this.label_topInfo);
            this.panel_top.Controls.Add(this.label_topInfo_img);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(920, 52);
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
            this.label_topInfo.Size = new System.Drawing.Size(870, 52);
            this.label_topInfo.TabIndex = 1;
            this.label_topInfo.Text = "loading...";
            this.label_topInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_topInfo_img
            // 
            this.label_topInfo_img.BackColor = System.Drawing.Color.Transparent;
            this.label_topInfo_img.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_topInfo_img.ForeColor = System.Drawing.Color.White;
            this.label_topInfo_img.Image = miraTor.Properties.Resources.ico_32_01;
            this.label_topInfo_img.Location = new System.Drawing.Point(0, 0);
            this.label_topInfo_img.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label_topInfo_img.Name = "label_topInfo_img";
            this.label_topInfo_img.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label_topInfo_img.Size = new System.Drawing.Size(50, 52);
            this.label_topInfo_img.TabIndex = 0;
            // 
            // uI_ExtendTextBox_StudentsCheckUpGuid
            // 
            this.uI_ExtendTextBox_StudentsCheckUpGuid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_StudentsCheckUpGuid.Location = new System.Drawing.Point(390, 9);
            this.uI_ExtendTextBox_StudentsCheckUpGuid.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_StudentsCheckUpGuid.MaxLength = 20;
            this.uI_ExtendTextBox_StudentsCheckUpGuid.Name = "uI_ExtendTextBox_StudentsCheckUpGuid";
            this.uI_ExtendTextBox_StudentsCheckUpGuid.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_StudentsCheckUpGuid.TabIndex = 28;
            this.uI_ExtendTextBox_StudentsCheckUpGuid.Visible = false;
            this.uI_ExtendTextBox_StudentsCheckUpGuid.WaterMarkText = null;
            // 
            // Form_学生体检_体检信息_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(920, 661);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_top);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "Form_学生体检_体检信息_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_学生体检_体检信息_Add";
            this.Load += new System.EventHandler(this.Form_学生体检_体检信息_Add_Load);
            this.panel_main.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.tableLayoutPanel_相关信息.ResumeLayout(false);
            this.tableLayoutPanel_相关信息.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.tableLayoutPanel_检查结论.ResumeLayout(false);
            this.tableLayoutPanel_检查结论.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.tableLayoutPanel_肝功能.ResumeLayout(false);
            this.tableLayoutPanel_肝功能.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.tableLayoutPanel_检验.ResumeLayout(false);
            this.tableLayoutPanel_检验.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.tableLayoutPanel_外科.ResumeLayout(false);
            this.tableLayoutPanel_外科.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.tableLayoutPanel_眼科.ResumeLayout(false);
            this.tableLayoutPanel_眼科.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.tableLayoutPanel_口腔.ResumeLayout(false);
            this.tableLayoutPanel_口腔.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel_内科.ResumeLayout(false);
            this.tableLayoutPanel_内科.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel_形体机能.ResumeLayout(false);
            this.tableLayoutPanel_形体机能.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel_基本信息.ResumeLayout(false);
            this.tableLayoutPanel_基本信息.PerformLayout();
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
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_基本信息;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_学号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_形体机能;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_身高;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_内科;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_病史询问;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_口腔;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_眼科;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_右眼视力;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_检验;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_外科;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_肝功能;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label31;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_谷丙转氨酶;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_检查结论;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_需复查项目;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_相关信息;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_既往史;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_班级;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_姓名;
        private System.Windows.Forms.ComboBox comboBox_性别;
        private System.Windows.Forms.ComboBox comboBox_民族;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_血压收缩压;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_体重;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_左眼视力;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_胆红素;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_病名;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_录入时间;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_录入人;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_学校名称;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_学校编码;
        private System.Windows.Forms.ComboBox comboBox_心;
        private System.Windows.Forms.ComboBox comboBox_肺;
        private System.Windows.Forms.ComboBox comboBox_肝;
        private System.Windows.Forms.ComboBox comboBox_脾;
        private System.Windows.Forms.ComboBox comboBox_牙周;
        private System.Windows.Forms.ComboBox comboBox_龋齿;
        private System.Windows.Forms.ComboBox comboBox_沙眼;
        private System.Windows.Forms.ComboBox comboBox_头部;
        private System.Windows.Forms.ComboBox comboBox_颈部;
        private System.Windows.Forms.ComboBox comboBox_胸部;
        private System.Windows.Forms.ComboBox comboBox_四肢;
        private System.Windows.Forms.ComboBox comboBox_脊柱;
        private System.Windows.Forms.ComboBox comboBox_皮肤;
        private System.Windows.Forms.ComboBox comboBox_淋巴结;
        private System.Windows.Forms.ComboBox comboBox_结核菌素试验;
        private System.Windows.Forms.ComboBox comboBox_结论是否正常;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_血压舒张压;
        private System.Windows.Forms.DateTimePicker dateTimePicker_出生日期;
        private System.Windows.Forms.DateTimePicker dateTimePicker_入学日期;
        private System.Windows.Forms.DateTimePicker dateTimePicker_检查时间;
        private System.Windows.Forms.ComboBox comboBox_主检医师;
        private miraTor.UI.UI_BaseButton uI_BaseButton_确定并添加;
        private System.Windows.Forms.ComboBox comboBox_年级;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_StudentsCheckUpGuid;
    }
}
