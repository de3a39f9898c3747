namespace miraTor
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel_main = new System.Windows.Forms.Panel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_用户信息 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_切割线 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_版本信息 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel_nv = new System.Windows.Forms.Panel();
            this.label_nvInfo = new System.Windows.Forms.Label();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.uI_ExtendButton_系统管理 = new miraTor.UI.UI_ExtendButton();
            this.uI_ExtendButton_数据字典 = new miraTor.UI.UI_ExtendButton();
            this.uI_ExtendButton_打印中心 = new miraTor.UI.UI_ExtendButton();
            this.uI_ExtendButton_检前登记 = new miraTor.UI.UI_ExtendButton();
            this.uI_ExtendButton_首页 = new miraTor.UI.UI_ExtendButton();
            this.uI_ExtendButton_主检工作 = new miraTor.UI.UI_ExtendButton();
            this.uI_ExtendButton_财务收费 = new miraTor.UI.UI_ExtendButton();
            this.uI_ExtendButton_体检中心 = new miraTor.UI.UI_ExtendButton();
            this.uI_ExtendButton_数据分析 = new miraTor.UI.UI_ExtendButton();
            this.uI_ExtendButton_个人中心 = new miraTor.UI.UI_ExtendButton();
            this.uI_ExtendButton_学生体检 = new miraTor.UI.UI_ExtendButton();
            this.uI_ExtendButton_注销 = new miraTor.UI.UI_ExtendButton();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.statusStrip.SuspendLayout();
            this.panel_nv.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main
            // 
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 114);
            this.panel_main.Name = "panel_main";
            this.panel_main.Size = new System.Drawing.Size(1151, 419);
            this.panel_main.TabIndex = 3;
            // 
            // statusStrip
            // 
            this.statusStrip.AutoSize = false;
            this.statusStrip.BackgroundImage = global::miraTor.Properties.Resources.bg_03;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_用户信息,
            this.toolStripStatusLabel_切割线,
            this.toolStripStatusLabel_版本信息});
            this.statusStrip.Location = new System.Drawing.Point(0, 533);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1151, 28);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 4;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_用户信息
            // 
            this.toolStripStatusLabel_用户信息.AutoSize = false;
            this.toolStripStatusLabel_用户信息.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel_用户信息.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripStatusLabel_用户信息.Image = global::miraTor.Properties.Resources.ico_02;
            this.toolStripStatusLabel_用户信息.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabel_用户信息.Margin = new System.Windows.Forms.Padding(6, 5, 0, 2);
            this.toolStripStatusLabel_用户信息.Name = "toolStripStatusLabel_用户信息";
            this.toolStripStatusLabel_用户信息.Size = new System.Drawing.Size(77, 21);
            this.toolStripStatusLabel_用户信息.Text = "loading...";
            this.toolStripStatusLabel_用户信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel_切割线
            // 
            this.toolStripStatusLabel_切割线.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel_切割线.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripStatusLabel_切割线.Name = "toolStripStatusLabel_切割线";
            this.toolStripStatusLabel_切割线.Size = new System.Drawing.Size(11, 23);
            this.toolStripStatusLabel_切割线.Text = "|";
            // 
            // toolStripStatusLabel_版本信息
            // 
            this.toolStripStatusLabel_版本信息.AutoSize = false;
            this.toolStripStatusLabel_版本信息.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel_版本信息.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripStatusLabel_版本信息.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.toolStripStatusLabel_版本信息.Name = "toolStripStatusLabel_版本信息";
            this.toolStripStatusLabel_版本信息.Size = new System.Drawing.Size(205, 21);
            this.toolStripStatusLabel_版本信息.Text = "loading...";
            this.toolStripStatusLabel_版本信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_nv
            // 
            this.panel_nv.BackgroundImage = global::miraTor.Properties.Resources.bg_02;
            this.panel_nv.Controls.Add(this.label_nvInfo);
            this.panel_nv.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_nv.Location = new System.Drawing.Point(0, 85);
            this.panel_nv.Name = "panel_nv";
            this.panel_nv.Size = new System.Drawing.Size(1151, 29);
            this.panel_nv.TabIndex = 1;
            // 
            // label_nvInfo
            // 
            this.label_nvInfo.BackColor = System.Drawing.Color.Transparent;
            this.label_nvInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_nvInfo.ForeColor = System.Drawing.Color.DimGray;
            this.label_nvInfo.Image = ((System.Drawing.Image)(resources.GetObject("label_nvInfo.Image")));
            this.label_nvInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_nvInfo.Location = new System.Drawing.Point(0, 0);
            this.label_nvInfo.Name = "label_nvInfo";
            this.label_nvInfo.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label_nvInfo.Size = new System.Drawing.Size(1151, 29);
            this.label_nvInfo.TabIndex = 2;
            this.label_nvInfo.Text = "     loading...";
            this.label_nvInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tableLayoutPanel.BackgroundImage")));
            this.tableLayoutPanel.ColumnCount = 12;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel.Controls.Add(this.uI_ExtendButton_系统管理, 10, 0);
            this.tableLayoutPanel.Controls.Add(this.uI_ExtendButton_数据字典, 9, 0);
            this.tableLayoutPanel.Controls.Add(this.uI_ExtendButton_打印中心, 6, 0);
            this.tableLayoutPanel.Controls.Add(this.uI_ExtendButton_检前登记, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.uI_ExtendButton_首页, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.uI_ExtendButton_主检工作, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.uI_ExtendButton_财务收费, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.uI_ExtendButton_体检中心, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.uI_ExtendButton_数据分析, 7, 0);
            this.tableLayoutPanel.Controls.Add(this.uI_ExtendButton_个人中心, 8, 0);
            this.tableLayoutPanel.Controls.Add(this.uI_ExtendButton_学生体检, 5, 0);
            this.tableLayoutPanel.Controls.Add(this.uI_ExtendButton_注销, 12, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(1151, 85);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // uI_ExtendButton_系统管理
            // 
            this.uI_ExtendButton_系统管理.BackColor = System.Drawing.Color.Transparent;
            this.uI_ExtendButton_系统管理.Bitmap = global::miraTor.Properties.Resources.ico_top_02;
            this.uI_ExtendButton_系统管理.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_ExtendButton_系统管理.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_ExtendButton_系统管理.ForeColor = System.Drawing.Color.White;
            this.uI_ExtendButton_系统管理.Location = new System.Drawing.Point(853, 8);
            this.uI_ExtendButton_系统管理.Name = "uI_ExtendButton_系统管理";
            this.uI_ExtendButton_系统管理.Size = new System.Drawing.Size(74, 64);
            this.uI_ExtendButton_系统管理.TabIndex = 1;
            this.uI_ExtendButton_系统管理.Text = "系统管理";
            this.uI_ExtendButton_系统管理.Click += new System.EventHandler(this.uI_ExtendButton_系统管理_Click);
            // 
            // uI_ExtendButton_数据字典
            // 
            this.uI_ExtendButton_数据字典.BackColor = System.Drawing.Color.Transparent;
            this.uI_ExtendButton_数据字典.Bitmap = global::miraTor.Properties.Resources.ico_top_06;
            this.uI_ExtendButton_数据字典.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_ExtendButton_数据字典.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_ExtendButton_数据字典.ForeColor = System.Drawing.Color.White;
            this.uI_ExtendButton_数据字典.Location = new System.Drawing.Point(769, 8);
            this.uI_ExtendButton_数据字典.Name = "uI_ExtendButton_数据字典";
            this.uI_ExtendButton_数据字典.Size = new System.Drawing.Size(74, 64);
            this.uI_ExtendButton_数据字典.TabIndex = 2;
            this.uI_ExtendButton_数据字典.Text = "数据字典";
            this.uI_ExtendButton_数据字典.Click += new System.EventHandler(this.uI_ExtendButton_数据字典_Click);
            // 
            // uI_ExtendButton_打印中心
            // 
            this.uI_ExtendButton_打印中心.BackColor = System.Drawing.Color.Transparent;
            this.uI_ExtendButton_打印中心.Bitmap = global::miraTor.Properties.Resources.ico_top_04;
            this.uI_ExtendButton_打印中心.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_ExtendButton_打印中心.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_ExtendButton_打印中心.ForeColor = System.Drawing.Color.White;
            this.uI_ExtendButton_打印中心.Location = new System.Drawing.Point(517, 8);
            this.uI_ExtendButton_打印中心.Name = "uI_ExtendButton_打印中心";
            this.uI_ExtendButton_打印中心.Size = new System.Drawing.Size(74, 64);
            this.uI_ExtendButton_打印中心.TabIndex = 4;
            this.uI_ExtendButton_打印中心.Text = "打印中心";
            this.uI_ExtendButton_打印中心.Click += new System.EventHandler(this.uI_ExtendButton_打印中心_Click);
            // 
            // uI_ExtendButton_检前登记
            // 
            this.uI_ExtendButton_检前登记.BackColor = System.Drawing.Color.Transparent;
            this.uI_ExtendButton_检前登记.Bitmap = global::miraTor.Properties.Resources.ico_top_09;
            this.uI_ExtendButton_检前登记.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_ExtendButton_检前登记.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_ExtendButton_检前登记.ForeColor = System.Drawing.Color.White;
            this.uI_ExtendButton_检前登记.Location = new System.Drawing.Point(97, 8);
            this.uI_ExtendButton_检前登记.Name = "uI_ExtendButton_检前登记";
            this.uI_ExtendButton_检前登记.Size = new System.Drawing.Size(74, 64);
            this.uI_ExtendButton_检前登记.TabIndex = 5;
            this.uI_ExtendButton_检前登记.Text = "检前登记";
            this.uI_ExtendButton_检前登记.Click += new System.EventHandler(this.uI_ExtendButton_检前登记_Click);
            // 
            // uI_ExtendButton_首页
            // 
            this.uI_ExtendButton_首页.BackColor = System.Drawing.Color.Transparent;
            this.uI_ExtendButton_首页.Bitmap = global::miraTor.Properties.Resources.ico_top_01;
            this.uI_ExtendButton_首页.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_ExtendButton_首页.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_ExtendButton_首页.ForeColor = System.Drawing.Color.White;
            this.uI_ExtendButton_首页.Location = new System.Drawing.Point(13, 8);
            this.uI_ExtendButton_首页.Name = "uI_ExtendButton_首页";
            this.uI_ExtendButton_首页.Size = new System.Drawing.Size(74, 64);
            this.uI_ExtendButton_首页.TabIndex = 0;
            this.uI_ExtendButton_首页.Text = "首 页";
            this.uI_ExtendButton_首页.Click += new System.EventHandler(this.uI_ExtendButton_首页_Click);
            // 
            // uI_ExtendButton_主检工作
            // 
            this.uI_ExtendButton_主检工作.BackColor = System.Drawing.Color.Transparent;
            this.uI_ExtendButton_主检工作.Bitmap = global::miraTor.Properties.Resources.ico_top_010;
            this.uI_ExtendButton_主检工作.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_ExtendButton_主检工作.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_ExtendButton_主检工作.ForeColor = System.Drawing.Color.White;
            this.uI_ExtendButton_主检工作.Location = new System.Drawing.Point(349, 8);
            this.uI_ExtendButton_主检工作.Name = "uI_ExtendButton_主检工作";
            this.uI_ExtendButton_主检工作.Size = new System.Drawing.Size(74, 64);
            this.uI_ExtendButton_主检工作.TabIndex = 7;
            this.uI_ExtendButton_主检工作.Text = "主检工作";
            this.uI_ExtendButton_主检工作.Click += new System.EventHandler(this.uI_ExtendButton_主检工作_Click);
            // 
            // uI_ExtendButton_财务收费
            // 
            this.uI_ExtendButton_财务收费.BackColor = System.Drawing.Color.Transparent;
            this.uI_ExtendButton_财务收费.Bitmap = global::miraTor.Properties.Resources.ico_top_05;
            this.uI_ExtendButton_财务收费.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_ExtendButton_财务收费.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_ExtendButton_财务收费.ForeColor = System.Drawing.Color.White;
            this.uI_ExtendButton_财务收费.Location = new System.Drawing.Point(181, 8);
            this.uI_ExtendButton_财务收费.Name = "uI_ExtendButton_财务收费";
            this.uI_ExtendButton_财务收费.Size = new System.Drawing.Size(74, 64);
            this.uI_ExtendButton_财务收费.TabIndex = 8;
            this.uI_ExtendButton_财务收费.Text = "财务收费";
            this.uI_ExtendButton_财务收费.Click += new System.EventHandler(this.uI_ExtendButton_财务收费_Click);
            // 
            // uI_ExtendButton_体检中心
            // 
            this.uI_ExtendButton_体检中心.BackColor = System.Drawing.Color.Transparent;
            this.uI_ExtendButton_体检中心.Bitmap = global::miraTor.Properties.Resources.ico_top_03;
            this.uI_ExtendButton_体检中心.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_ExtendButton_体检中心.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_ExtendButton_体检中心.ForeColor = System.Drawing.Color.White;
            this.uI_ExtendButton_体检中心.Location = new System.Drawing.Point(265, 8);
            this.uI_ExtendButton_体检中心.Name = "uI_ExtendButton_体检中心";
            this.uI_ExtendButton_体检中心.Size = new System.Drawing.Size(74, 64);
            this.uI_ExtendButton_体检中心.TabIndex = 9;
            this.uI_ExtendButton_体检中心.Text = "体检中心";
            this.uI_ExtendButton_体检中心.Click += new System.EventHandler(this.uI_ExtendButton_体检中心_Click);
            // 
            // uI_ExtendButton_数据分析
            // 
            this.uI_ExtendButton_数据分析.BackColor = System.Drawing.Color.Transparent;
            this.uI_ExtendButton_数据分析.Bitmap = global::miraTor.Properties.Resources.ico_top_07;
            this.uI_ExtendButton_数据分析.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_ExtendButton_数据分析.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_ExtendButton_数据分析.ForeColor = System.Drawing.Color.White;
            this.uI_ExtendButton_数据分析.Location = new System.Drawing.Point(601, 8);
            this.uI_ExtendButton_数据分析.Name = "uI_ExtendButton_数据分析";
            this.uI_ExtendButton_数据分析.Size = new System.Drawing.Size(74, 64);
            this.uI_ExtendButton_数据分析.TabIndex = 3;
            this.uI_ExtendButton_数据分析.Text = "数据分析";
            this.uI_ExtendButton_数据分析.Click += new System.EventHandler(this.uI_ExtendButton_数据分析_Click);
            // 
            // uI_ExtendButton_个人中心
            // 
            this.uI_ExtendButton_个人中心.BackColor = System.Drawing.Color.Transparent;
            this.uI_ExtendButton_个人中心.Bitmap = global::miraTor.Properties.Resources.ico_top_08;
            this.uI_ExtendButton_个人中心.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_ExtendButton_个人中心.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_ExtendButton_个人中心.ForeColor = System.Drawing.Color.White;
            this.uI_ExtendButton_个人中心.Location = new System.Drawing.Point(685, 8);
            this.uI_ExtendButton_个人中心.Name = "uI_ExtendButton_个人中心";
            this.uI_ExtendButton_个人中心.Size = new System.Drawing.Size(74, 64);
            this.uI_ExtendButton_个人中心.TabIndex = 10;
            this.uI_ExtendButton_个人中心.Text = "个人中心";
            this.uI_ExtendButton_个人中心.Click += new System.EventHandler(this.uI_ExtendButton_个人中心_Click);
            // 
            // uI_ExtendButton_学生体检
            // 
            this.uI_ExtendButton_学生体检.BackColor = System.Drawing.Color.Transparent;
            this.uI_ExtendButton_学生体检.Bitmap = global::miraTor.Properties.Resources.ico_top_011;
            this.uI_ExtendButton_学生体检.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_ExtendButton_学生体检.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_ExtendButton_学生体检.ForeColor = System.Drawing.Color.White;
            this.uI_ExtendButton_学生体检.Location = new System.Drawing.Point(433, 8);
            this.uI_ExtendButton_学生体检.Name = "uI_ExtendButton_学生体检";
            this.uI_ExtendButton_学生体检.Size = new System.Drawing.Size(74, 64);
            this.uI_ExtendButton_学生体检.TabIndex = 11;
            this.uI_ExtendButton_学生体检.Text = "学生体检";
            this.uI_ExtendButton_学生体检.Click += new System.EventHandler(this.uI_ExtendButton_学生体检_Click);
            // 
            // uI_ExtendButton_注销
            // 
            this.uI_ExtendButton_注销.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.uI_ExtendButton_注销.BackColor = System.Drawing.Color.Transparent;
            this.uI_ExtendButton_注销.Bitmap = global::miraTor.Properties.Resources.ico_top_012;
            this.uI_ExtendButton_注销.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_ExtendButton_注销.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_ExtendButton_注销.ForeColor = System.Drawing.Color.White;
            this.uI_ExtendButton_注销.Location = new System.Drawing.Point(1064, 10);
            this.uI_ExtendButton_注销.Name = "uI_ExtendButton_注销";
            this.uI_ExtendButton_注销.Size = new System.Drawing.Size(74, 64);
            this.uI_ExtendButton_注销.TabIndex = 12;
            this.uI_ExtendButton_注销.Text = "帮助中心";
            this.uI_ExtendButton_注销.Click += new System.EventHandler(this.uI_ExtendButton_注销_Click);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1151, 561);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.panel_nv);
            this.Controls.Add(this.tableLayoutPanel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请稍等...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.Form_Main_Resize);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panel_nv.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Panel panel_nv;
        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_用户信息;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_切割线;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_版本信息;
        public System.Windows.Forms.Label label_nvInfo;
        private miraTor.UI.UI_ExtendButton uI_ExtendButton_首页;
        private miraTor.UI.UI_ExtendButton uI_ExtendButton_系统管理;
        private miraTor.UI.UI_ExtendButton uI_ExtendButton_数据字典;
        private miraTor.UI.UI_ExtendButton uI_ExtendButton_数据分析;
        private miraTor.UI.UI_ExtendButton uI_ExtendButton_打印中心;
        private miraTor.UI.UI_ExtendButton uI_ExtendButton_主检工作;
        private miraTor.UI.UI_ExtendButton uI_ExtendButton_财务收费;
        private miraTor.UI.UI_ExtendButton uI_ExtendButton_体检中心;
        private miraTor.UI.UI_ExtendButton uI_ExtendButton_个人中心;
        private miraTor.UI.UI_ExtendButton uI_ExtendButton_学生体检;
        private miraTor.UI.UI_ExtendButton uI_ExtendButton_检前登记;
        private miraTor.UI.UI_ExtendButton uI_ExtendButton_注销;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
    }
}
