namespace miraTor.体检中心Windows
{
    partial class Form_体检中心_样品采集_Add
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
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_样品状态 = new System.Windows.Forms.ComboBox();
            this.uI_ExtendTextBox_采集人 = new miraTor.UI.UI_ExtendTextBox();
            this.comboBox_样品类型 = new System.Windows.Forms.ComboBox();
            this.comboBox_检验设备类型 = new System.Windows.Forms.ComboBox();
            this.comboBox_检验设备 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_试管编号 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_样品编号 = new miraTor.UI.UI_ExtendTextBox();
            this.dateTimePicker_采集时间 = new System.Windows.Forms.DateTimePicker();
            this.textBox_体检编号 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelUserInfo = new System.Windows.Forms.TableLayoutPanel();
            this.label_身份证号 = new System.Windows.Forms.Label();
            this.pictureBox_身份证图片 = new System.Windows.Forms.PictureBox();
            this.label_姓名 = new System.Windows.Forms.Label();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.uI_ExtendTextBox_体检唯一码 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_BaseButton_确定 = new miraTor.UI.UI_BaseButton();
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_topInfo = new System.Windows.Forms.Label();
            this.label_topInfo_img = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_TestSamplesGuid = new miraTor.UI.UI_ExtendTextBox();
            this.panel_main.SuspendLayout();
            this.tableLayoutPanel_main.SuspendLayout();
            this.tableLayoutPanelUserInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_身份证图片)).BeginInit();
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
            this.panel_main.Size = new System.Drawing.Size(604, 309);
            this.panel_main.TabIndex = 13;
            // 
            // tableLayoutPanel_main
            // 
            this.tableLayoutPanel_main.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_main.ColumnCount = 4;
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_main.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel_main.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel_main.Controls.Add(this.label4, 0, 7);
            this.tableLayoutPanel_main.Controls.Add(this.label6, 0, 6);
            this.tableLayoutPanel_main.Controls.Add(this.label8, 0, 2);
            this.tableLayoutPanel_main.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_样品状态, 1, 3);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_采集人, 1, 6);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_样品类型, 1, 1);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_检验设备类型, 1, 2);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_检验设备, 2, 2);
            this.tableLayoutPanel_main.Controls.Add(this.label5, 0, 5);
            this.tableLayoutPanel_main.Controls.Add(this.label2, 0, 4);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_试管编号, 1, 5);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_样品编号, 1, 4);
            this.tableLayoutPanel_main.Controls.Add(this.dateTimePicker_采集时间, 1, 7);
            this.tableLayoutPanel_main.Controls.Add(this.textBox_体检编号, 1, 0);
            this.tableLayoutPanel_main.Controls.Add(this.tableLayoutPanelUserInfo, 3, 0);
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
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_main.Size = new System.Drawing.Size(590, 293);
            this.tableLayoutPanel_main.TabIndex = 0;
            this.tableLayoutPanel_main.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_main_Paint);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 32);
            this.label7.TabIndex = 14;
            this.label7.Text = "样品类型：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 32);
            this.label1.TabIndex = 1;
            this.label1.Text = "体检编号：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 238);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 32);
            this.label4.TabIndex = 21;
            this.label4.Text = "采集时间：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(26, 206);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 32);
            this.label6.TabIndex = 22;
            this.label6.Text = "采  集 人：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(26, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 32);
            this.label8.TabIndex = 23;
            this.label8.Text = "检验设备：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 32);
            this.label3.TabIndex = 11;
            this.label3.Text = "样品状态：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_样品状态
            // 
            this.comboBox_样品状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_样品状态.Enabled = false;
            this.comboBox_样品状态.FormattingEnabled = true;
            this.comboBox_样品状态.Items.AddRange(new object[] {
            "待采集",
            "待检验",
            "已检验"});
            this.comboBox_样品状态.Location = new System.Drawing.Point(97, 115);
            this.comboBox_样品状态.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_样品状态.Name = "comboBox_样品状态";
            this.comboBox_样品状态.Size = new System.Drawing.Size(120, 25);
            this.comboBox_样品状态.TabIndex = 5;
            // 
            // uI_ExtendTextBox_采集人
            // 
            this.uI_ExtendTextBox_采集人.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel_main.SetColumnSpan(this.uI_ExtendTextBox_采集人, 2);
            this.uI_ExtendTextBox_采集人.Location = new System.Drawing.Point(97, 211);
            this.uI_ExtendTextBox_采集人.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_采集人.MaxLength = 20;
            this.uI_ExtendTextBox_采集人.Name = "uI_ExtendTextBox_采集人";
            this.uI_ExtendTextBox_采集人.ReadOnly = true;
            this.uI_ExtendTextBox_采集人.Size = new System.Drawing.Size(250, 23);
            this.uI_ExtendTextBox_采集人.TabIndex = 8;
            this.uI_ExtendTextBox_采集人.WaterMarkText = null;
            // 
            // comboBox_样品类型
            // 
            this.comboBox_样品类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_样品类型.FormattingEnabled = true;
            this.comboBox_样品类型.Items.AddRange(new object[] {
            "已采集",
            "待检验",
            "已检验"});
            this.comboBox_样品类型.Location = new System.Drawing.Point(97, 51);
            this.comboBox_样品类型.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_样品类型.Name = "comboBox_样品类型";
            this.comboBox_样品类型.Size = new System.Drawing.Size(120, 25);
            this.comboBox_样品类型.TabIndex = 2;
            // 
            // comboBox_检验设备类型
            // 
            this.comboBox_检验设备类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_检验设备类型.FormattingEnabled = true;
            this.comboBox_检验设备类型.Items.AddRange(new object[] {
            "已采集",
            "待检验",
            "已检验"});
            this.comboBox_检验设备类型.Location = new System.Drawing.Point(97, 83);
            this.comboBox_检验设备类型.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_检验设备类型.Name = "comboBox_检验设备类型";
            this.comboBox_检验设备类型.Size = new System.Drawing.Size(120, 25);
            this.comboBox_检验设备类型.TabIndex = 3;
            this.comboBox_检验设备类型.SelectedIndexChanged += new System.EventHandler(this.comboBox_检验设备类型_SelectedIndexChanged);
            // 
            // comboBox_检验设备
            // 
            this.comboBox_检验设备.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_检验设备.FormattingEnabled = true;
            this.comboBox_检验设备.Items.AddRange(new object[] {
            "已采集",
            "待检验",
            "已检验"});
            this.comboBox_检验设备.Location = new System.Drawing.Point(222, 83);
            this.comboBox_检验设备.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_检验设备.Name = "comboBox_检验设备";
            this.comboBox_检验设备.Size = new System.Drawing.Size(125, 25);
            this.comboBox_检验设备.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 32);
            this.label5.TabIndex = 10;
            this.label5.Text = "试管编号：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 142);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 32);
            this.label2.TabIndex = 20;
            this.label2.Text = "样品编号：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_试管编号
            // 
            this.uI_ExtendTextBox_试管编号.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel_main.SetColumnSpan(this.uI_ExtendTextBox_试管编号, 2);
            this.uI_ExtendTextBox_试管编号.Location = new System.Drawing.Point(97, 179);
            this.uI_ExtendTextBox_试管编号.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_试管编号.MaxLength = 6;
            this.uI_ExtendTextBox_试管编号.Name = "uI_ExtendTextBox_试管编号";
            this.uI_ExtendTextBox_试管编号.Size = new System.Drawing.Size(250, 23);
            this.uI_ExtendTextBox_试管编号.TabIndex = 7;
            this.uI_ExtendTextBox_试管编号.WaterMarkText = null;
            // 
            // uI_ExtendTextBox_样品编号
            // 
            this.uI_ExtendTextBox_样品编号.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_样品编号.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.数字类型;
            this.uI_ExtendTextBox_样品编号.Location = new System.Drawing.Point(97, 147);
            this.uI_ExtendTextBox_样品编号.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_样品编号.MaxLength = 6;
            this.uI_ExtendTextBox_样品编号.Name = "uI_ExtendTextBox_样品编号";
            this.uI_ExtendTextBox_样品编号.Size = new System.Drawing.Size(120, 23);
            this.uI_ExtendTextBox_样品编号.TabIndex = 6;
            this.uI_ExtendTextBox_样品编号.WaterMarkText = null;
            // 
            // dateTimePicker_采集时间
            // 
            this.tableLayoutPanel_main.SetColumnSpan(this.dateTimePicker_采集时间, 2);
            this.dateTimePicker_采集时间.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker_采集时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_采集时间.Location = new System.Drawing.Point(97, 243);
            this.dateTimePicker_采集时间.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.dateTimePicker_采集时间.Name = "dateTimePicker_采集时间";
            this.dateTimePicker_采集时间.ShowCheckBox = true;
            this.dateTimePicker_采集时间.Size = new System.Drawing.Size(185, 23);
            this.dateTimePicker_采集时间.TabIndex = 9;
            this.dateTimePicker_采集时间.ValueChanged += new System.EventHandler(this.dateTimePicker_采集时间_ValueChanged);
            // 
            // textBox_体检编号
            // 
            this.tableLayoutPanel_main.SetColumnSpan(this.textBox_体检编号, 2);
            this.textBox_体检编号.Location = new System.Drawing.Point(97, 17);
            this.textBox_体检编号.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBox_体检编号.MaxLength = 18;
            this.textBox_体检编号.Name = "textBox_体检编号";
            this.textBox_体检编号.Size = new System.Drawing.Size(250, 23);
            this.textBox_体检编号.TabIndex = 1;
            this.textBox_体检编号.TextChanged += new System.EventHandler(this.textBox_体检编号_TextChanged);
            // 
            // tableLayoutPanelUserInfo
            // 
            this.tableLayoutPanelUserInfo.ColumnCount = 1;
            this.tableLayoutPanelUserInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelUserInfo.Controls.Add(this.label_身份证号, 0, 2);
            this.tableLayoutPanelUserInfo.Controls.Add(this.pictureBox_身份证图片, 0, 0);
            this.tableLayoutPanelUserInfo.Controls.Add(this.label_姓名, 0, 1);
            this.tableLayoutPanelUserInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelUserInfo.Location = new System.Drawing.Point(382, 14);
            this.tableLayoutPanelUserInfo.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tableLayoutPanelUserInfo.Name = "tableLayoutPanelUserInfo";
            this.tableLayoutPanelUserInfo.RowCount = 4;
            this.tableLayoutPanel_main.SetRowSpan(this.tableLayoutPanelUserInfo, 8);
            this.tableLayoutPanelUserInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanelUserInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelUserInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelUserInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelUserInfo.Size = new System.Drawing.Size(185, 256);
            this.tableLayoutPanelUserInfo.TabIndex = 33;
            // 
            // label_身份证号
            // 
            this.label_身份证号.AutoSize = true;
            this.label_身份证号.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_身份证号.Location = new System.Drawing.Point(3, 161);
            this.label_身份证号.Name = "label_身份证号";
            this.label_身份证号.Size = new System.Drawing.Size(179, 26);
            this.label_身份证号.TabIndex = 56;
            this.label_身份证号.Text = "loading...";
            this.label_身份证号.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox_身份证图片
            // 
            this.pictureBox_身份证图片.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox_身份证图片.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox_身份证图片.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_身份证图片.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_身份证图片.Location = new System.Drawing.Point(40, 0);
            this.pictureBox_身份证图片.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_身份证图片.Name = "pictureBox_身份证图片";
            this.pictureBox_身份证图片.Size = new System.Drawing.Size(104, 128);
            this.pictureBox_身份证图片.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_身份证图片.TabIndex = 54;
            this.pictureBox_身份证图片.TabStop = false;
            // 
            // label_姓名
            // 
            this.label_姓名.AutoSize = true;
            this.label_姓名.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_姓名.Location = new System.Drawing.Point(3, 135);
            this.label_姓名.Name = "label_姓名";
            this.label_姓名.Size = new System.Drawing.Size(179, 26);
            this.label_姓名.TabIndex = 55;
            this.label_姓名.Text = "loading...";
            this.label_姓名.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_TestSamplesGuid);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_体检唯一码);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_确定);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 361);
            this.panel_bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(604, 40);
            this.panel_bottom.TabIndex = 12;
            // 
            // uI_ExtendTextBox_体检唯一码
            // 
            this.uI_ExtendTextBox_体检唯一码.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_体检唯一码.Location = new System.Drawing.Point(9, 7);
            this.uI_ExtendTextBox_体检唯一码.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_体检唯一码.MaxLength = 20;
            this.uI_ExtendTextBox_体检唯一码.Name = "uI_ExtendTextBox_体检唯一码";
            this.uI_ExtendTextBox_体检唯一码.Size = new System.Drawing.Size(106, 23);
            this.uI_ExtendTextBox_体检唯一码.TabIndex = 100;
            this.uI_ExtendTextBox_体检唯一码.Visible = false;
            this.uI_ExtendTextBox_体检唯一码.WaterMarkText = null;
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
            this.uI_BaseButton_确定.Location = new System.Drawing.Point(517, 1);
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
            this.panel_top.Size = new System.Drawing.Size(604, 52);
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
            this.label_topInfo.Size = new System.Drawing.Size(554, 52);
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
            // uI_ExtendTextBox_TestSamplesGuid
            // 
            this.uI_ExtendTextBox_TestSamplesGuid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_TestSamplesGuid.Location = new System.Drawing.Point(130, 9);
            this.uI_ExtendTextBox_TestSamplesGuid.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_TestSamplesGuid.MaxLength = 20;
            this.uI_ExtendTextBox_TestSamplesGuid.Name = "uI_ExtendTextBox_TestSamplesGuid";
            this.uI_ExtendTextBox_TestSamplesGuid.Size = new System.Drawing.Size(106, 23);
            this.uI_ExtendTextBox_TestSamplesGuid.TabIndex = 101;
            this.uI_ExtendTextBox_TestSamplesGuid.Visible = false;
            this.uI_ExtendTextBox_TestSamplesGuid.WaterMarkText = null;
            // 
            // Form_体检中心_样品采集_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(604, 401);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_top);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_体检中心_样品采集_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_体检中心_样品采集_Add";
            this.Load += new System.EventHandler(this.Form_体检中心_样品采集_Add_Load);
            this.panel_main.ResumeLayout(false);
            this.tableLayoutPanel_main.ResumeLayout(false);
            this.tableLayoutPanel_main.PerformLayout();
            this.tableLayoutPanelUserInfo.ResumeLayout(false);
            this.tableLayoutPanelUserInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_身份证图片)).EndInit();
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_main;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Label label_topInfo;
        private System.Windows.Forms.Label label_topInfo_img;
        private UI.UI_BaseButton uI_BaseButton_确定;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_试管编号;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_样品状态;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_样品编号;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_采集人;
        private System.Windows.Forms.ComboBox comboBox_样品类型;
        private System.Windows.Forms.ComboBox comboBox_检验设备类型;
        private System.Windows.Forms.ComboBox comboBox_检验设备;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_体检唯一码;
        private System.Windows.Forms.DateTimePicker dateTimePicker_采集时间;
        private System.Windows.Forms.TextBox textBox_体检编号;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelUserInfo;
        private System.Windows.Forms.PictureBox pictureBox_身份证图片;
        private System.Windows.Forms.Label label_姓名;
        private System.Windows.Forms.Label label_身份证号;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_TestSamplesGuid;
    }
}
