namespace miraTor.财务收费Windows
{
    partial class Form_财务收费_体检收费_Add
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_main = new System.Windows.Forms.Panel();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel_档案信息显示 = new System.Windows.Forms.Panel();
            this.dataGridView_检查项目 = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel_价格信息 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label_应收款 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_实收款 = new miraTor.UI.UI_ExtendTextBox();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.uI_BaseButton_语音告知 = new miraTor.UI.UI_BaseButton();
            this.uI_BaseButton_确定并关闭 = new miraTor.UI.UI_BaseButton();
            this.uI_BaseButton_查阅个人档案 = new miraTor.UI.UI_BaseButton();
            this.uI_BaseButton_确定 = new miraTor.UI.UI_BaseButton();
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_topInfo = new System.Windows.Forms.Label();
            this.label_topInfo_img = new System.Windows.Forms.Label();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.panel_main.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_检查项目)).BeginInit();
            this.tableLayoutPanel_价格信息.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main
            // 
            this.panel_main.Controls.Add(this.tableLayoutPanel);
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 52);
            this.panel_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_main.Name = "panel_main";
            this.panel_main.Padding = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.panel_main.Size = new System.Drawing.Size(904, 569);
            this.panel_main.TabIndex = 13;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 5;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel.Controls.Add(this.panel_档案信息显示, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.dataGridView_检查项目, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanel_价格信息, 4, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(7, 8);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 255F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(890, 553);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // panel_档案信息显示
            // 
            this.tableLayoutPanel.SetColumnSpan(this.panel_档案信息显示, 3);
            this.panel_档案信息显示.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_档案信息显示.Location = new System.Drawing.Point(0, 0);
            this.panel_档案信息显示.Margin = new System.Windows.Forms.Padding(0);
            this.panel_档案信息显示.Name = "panel_档案信息显示";
            this.panel_档案信息显示.Size = new System.Drawing.Size(660, 255);
            this.panel_档案信息显示.TabIndex = 37;
            // 
            // dataGridView_检查项目
            // 
            this.tableLayoutPanel.SetColumnSpan(this.dataGridView_检查项目, 5);
            this.dataGridView_检查项目.AllowUserToAddRows = false;
            this.dataGridView_检查项目.AllowUserToDeleteRows = false;
            this.dataGridView_检查项目.AllowUserToResizeRows = false;
            this.dataGridView_检查项目.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_检查项目.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_检查项目.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_检查项目.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridView_检查项目.ColumnHeadersHeight = 30;
            this.dataGridView_检查项目.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(254, 248, 224);
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_检查项目.DefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridView_检查项目.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_检查项目.GridColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dataGridView_检查项目.Location = new System.Drawing.Point(0, 265);
            this.dataGridView_检查项目.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_检查项目.MultiSelect = false;
            this.dataGridView_检查项目.Name = "dataGridView_检查项目";
            this.dataGridView_检查项目.RowHeadersVisible = false;
            this.dataGridView_检查项目.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_检查项目.RowTemplate.Height = 26;
            this.dataGridView_检查项目.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_检查项目.Size = new System.Drawing.Size(890, 288);
            this.dataGridView_检查项目.TabIndex = 10;
            this.dataGridView_检查项目.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_检查项目_CellContentClick);
            // 
            // tableLayoutPanel_价格信息
            // 
            this.tableLayoutPanel_价格信息.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_价格信息.ColumnCount = 2;
            this.tableLayoutPanel_价格信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel_价格信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_价格信息.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel_价格信息.Controls.Add(this.label13, 0, 1);
            this.tableLayoutPanel_价格信息.Controls.Add(this.label_应收款, 1, 0);
            this.tableLayoutPanel_价格信息.Controls.Add(this.uI_ExtendTextBox_实收款, 1, 1);
            this.tableLayoutPanel_价格信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_价格信息.Location = new System.Drawing.Point(670, 0);
            this.tableLayoutPanel_价格信息.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_价格信息.Name = "tableLayoutPanel_价格信息";
            this.tableLayoutPanel_价格信息.Padding = new System.Windows.Forms.Padding(10, 14, 10, 14);
            this.tableLayoutPanel_价格信息.RowCount = 4;
            this.tableLayoutPanel_价格信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_价格信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_价格信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_价格信息.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_价格信息.Size = new System.Drawing.Size(220, 255);
            this.tableLayoutPanel_价格信息.TabIndex = 11;
            this.tableLayoutPanel_价格信息.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_价格信息_Paint);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(23, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 32);
            this.label12.TabIndex = 16;
            this.label12.Text = "应收：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(23, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 32);
            this.label13.TabIndex = 17;
            this.label13.Text = "实收：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_应收款
            // 
            this.label_应收款.AutoSize = true;
            this.label_应收款.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_应收款.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_应收款.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label_应收款.Location = new System.Drawing.Point(73, 14);
            this.label_应收款.Name = "label_应收款";
            this.label_应收款.Size = new System.Drawing.Size(70, 32);
            this.label_应收款.TabIndex = 19;
            this.label_应收款.Text = "loading,,,";
            this.label_应收款.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uI_ExtendTextBox_实收款
            // 
            this.uI_ExtendTextBox_实收款.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_实收款.ControlType = miraTor.UI.UI_ExtendTextBox.RegexType.正数型;
            this.uI_ExtendTextBox_实收款.Location = new System.Drawing.Point(70, 51);
            this.uI_ExtendTextBox_实收款.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_实收款.MaxLength = 10;
            this.uI_ExtendTextBox_实收款.Name = "uI_ExtendTextBox_实收款";
            this.uI_ExtendTextBox_实收款.Size = new System.Drawing.Size(100, 23);
            this.uI_ExtendTextBox_实收款.TabIndex = 20;
            this.uI_ExtendTextBox_实收款.WaterMarkText = null;
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.uI_BaseButton_语音告知);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_确定并关闭);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_查阅个人档案);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_确定);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 621);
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
            this.uI_BaseButton_语音告知.TabIndex = 21;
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
            this.uI_BaseButton_确定并关闭.Location = new System.Drawing.Point(793, 1);
            this.uI_BaseButton_确定并关闭.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_确定并关闭.Name = "uI_BaseButton_确定并关闭";
            this.uI_BaseButton_确定并关闭.Size = new System.Drawing.Size(105, 30);
            this.uI_BaseButton_确定并关闭.TabIndex = 20;
            this.uI_BaseButton_确定并关闭.Text = "    确定&&打印";
            this.uI_BaseButton_确定并关闭.UseVisualStyleBackColor = false;
            this.uI_BaseButton_确定并关闭.Click += new System.EventHandler(this.uI_BaseButton_确定并关闭_Click);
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
            this.uI_BaseButton_查阅个人档案.Location = new System.Drawing.Point(606, 1);
            this.uI_BaseButton_查阅个人档案.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_查阅个人档案.Name = "uI_BaseButton_查阅个人档案";
            this.uI_BaseButton_查阅个人档案.Size = new System.Drawing.Size(90, 30);
            this.uI_BaseButton_查阅个人档案.TabIndex = 2;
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
            this.uI_BaseButton_确定.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(99)))));
            this.uI_BaseButton_确定.Image = global::miraTor.Properties.Resources.ico_button_01;
            this.uI_BaseButton_确定.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_确定.Location = new System.Drawing.Point(705, 1);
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
            this.label_topInfo.Dock = System.Windows.Forms.DockStyle.Top;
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
            // Form_财务收费_体检收费_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(904, 661);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_top);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_财务收费_体检收费_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_财务收费_体检收费_Add";
            this.Load += new System.EventHandler(this.Form_财务收费_体检收费_Add_Load);
            this.panel_main.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_检查项目)).EndInit();
            this.tableLayoutPanel_价格信息.ResumeLayout(false);
            this.tableLayoutPanel_价格信息.PerformLayout();
            this.panel_bottom.ResumeLayout(false);
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Label label_topInfo;
        private System.Windows.Forms.Label label_topInfo_img;
        private UI.UI_BaseButton uI_BaseButton_确定;
        private UI.UI_BaseButton uI_BaseButton_查阅个人档案;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.DataGridView dataGridView_检查项目;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_价格信息;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label_应收款;
        private UI.UI_BaseButton uI_BaseButton_确定并关闭;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_实收款;
        private System.Windows.Forms.Panel panel_档案信息显示;
        private UI.UI_BaseButton uI_BaseButton_语音告知;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
    }
}
