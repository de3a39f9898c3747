namespace lorveNo
{
    partial class Form_Main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.panel_main = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_main = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.uI_ExtendTextBox_服务器名称 = new miraTor.UI.UI_ExtendTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDown_服务器端口 = new System.Windows.Forms.NumericUpDown();
            this.uI_ExtendTextBox_用户名 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_密码 = new miraTor.UI.UI_ExtendTextBox();
            this.comboBox_连接模式 = new System.Windows.Forms.ComboBox();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.uI_BaseButton_创建数据库 = new miraTor.UI.UI_BaseButton();
            this.label_提示 = new System.Windows.Forms.Label();
            this.uI_BaseButton_连接测试 = new miraTor.UI.UI_BaseButton();
            this.uI_BaseButton_保存 = new miraTor.UI.UI_BaseButton();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_topInfo = new System.Windows.Forms.Label();
            this.label_topInfo_img = new System.Windows.Forms.Label();
            this.panel_main.SuspendLayout();
            this.tableLayoutPanel_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_服务器端口)).BeginInit();
            this.panel_bottom.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main
            // 
            this.panel_main.Controls.Add(this.tableLayoutPanel_main);
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 52);
            this.panel_main.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.panel_main.Name = "panel_main";
            this.panel_main.Padding = new System.Windows.Forms.Padding(8, 11, 8, 11);
            this.panel_main.Size = new System.Drawing.Size(704, 349);
            this.panel_main.TabIndex = 15;
            // 
            // tableLayoutPanel_main
            // 
            this.tableLayoutPanel_main.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_main.ColumnCount = 3;
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 224F));
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 371F));
            this.tableLayoutPanel_main.Controls.Add(this.label5, 0, 2);
            this.tableLayoutPanel_main.Controls.Add(this.label11, 0, 3);
            this.tableLayoutPanel_main.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_服务器名称, 1, 1);
            this.tableLayoutPanel_main.Controls.Add(this.label13, 0, 1);
            this.tableLayoutPanel_main.Controls.Add(this.numericUpDown_服务器端口, 2, 1);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_用户名, 1, 2);
            this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_密码, 1, 3);
            this.tableLayoutPanel_main.Controls.Add(this.comboBox_连接模式, 1, 0);
            this.tableLayoutPanel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_main.Location = new System.Drawing.Point(8, 11);
            this.tableLayoutPanel_main.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.tableLayoutPanel_main.Name = "tableLayoutPanel_main";
            this.tableLayoutPanel_main.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.tableLayoutPanel_main.RowCount = 5;
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_main.Size = new System.Drawing.Size(688, 327);
            this.tableLayoutPanel_main.TabIndex = 1;
            this.tableLayoutPanel_main.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_main_Paint);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(42, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 32);
            this.label5.TabIndex = 10;
            this.label5.Text = "用  户 名：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(42, 116);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 32);
            this.label11.TabIndex = 26;
            this.label11.Text = "密      码：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(42, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 32);
            this.label15.TabIndex = 46;
            this.label15.Text = "连接模式：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_ExtendTextBox_服务器名称
            // 
            this.uI_ExtendTextBox_服务器名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_服务器名称.Location = new System.Drawing.Point(113, 57);
            this.uI_ExtendTextBox_服务器名称.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_服务器名称.MaxLength = 0;
            this.uI_ExtendTextBox_服务器名称.Name = "uI_ExtendTextBox_服务器名称";
            this.uI_ExtendTextBox_服务器名称.Size = new System.Drawing.Size(224, 23);
            this.uI_ExtendTextBox_服务器名称.TabIndex = 56;
            this.uI_ExtendTextBox_服务器名称.WaterMarkText = "";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(30, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 32);
            this.label13.TabIndex = 30;
            this.label13.Text = "服务器名称：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDown_服务器端口
            // 
            this.numericUpDown_服务器端口.Location = new System.Drawing.Point(342, 57);
            this.numericUpDown_服务器端口.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.numericUpDown_服务器端口.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_服务器端口.Name = "numericUpDown_服务器端口";
            this.numericUpDown_服务器端口.Size = new System.Drawing.Size(80, 23);
            this.numericUpDown_服务器端口.TabIndex = 65;
            // 
            // uI_ExtendTextBox_用户名
            // 
            this.uI_ExtendTextBox_用户名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_用户名.Location = new System.Drawing.Point(113, 89);
            this.uI_ExtendTextBox_用户名.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_用户名.MaxLength = 0;
            this.uI_ExtendTextBox_用户名.Name = "uI_ExtendTextBox_用户名";
            this.uI_ExtendTextBox_用户名.Size = new System.Drawing.Size(224, 23);
            this.uI_ExtendTextBox_用户名.TabIndex = 66;
            this.uI_ExtendTextBox_用户名.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_密码
            // 
            this.uI_ExtendTextBox_密码.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_密码.Location = new System.Drawing.Point(113, 121);
            this.uI_ExtendTextBox_密码.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_密码.MaxLength = 0;
            this.uI_ExtendTextBox_密码.Name = "uI_ExtendTextBox_密码";
            this.uI_ExtendTextBox_密码.Size = new System.Drawing.Size(224, 23);
            this.uI_ExtendTextBox_密码.TabIndex = 67;
            this.uI_ExtendTextBox_密码.UseSystemPasswordChar = true;
            this.uI_ExtendTextBox_密码.WaterMarkText = "";
            // 
            // comboBox_连接模式
            // 
            this.comboBox_连接模式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_连接模式.FormattingEnabled = true;
            this.comboBox_连接模式.Items.AddRange(new object[] {
            "本地连接",
            "远程连接"});
            this.comboBox_连接模式.Location = new System.Drawing.Point(113, 25);
            this.comboBox_连接模式.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_连接模式.Name = "comboBox_连接模式";
            this.comboBox_连接模式.Size = new System.Drawing.Size(163, 25);
            this.comboBox_连接模式.TabIndex = 64;
            this.comboBox_连接模式.SelectedIndexChanged += new System.EventHandler(this.comboBox_连接模式_SelectedIndexChanged);
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.uI_BaseButton_创建数据库);
            this.panel_bottom.Controls.Add(this.label_提示);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_连接测试);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_保存);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 401);
            this.panel_bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(704, 40);
            this.panel_bottom.TabIndex = 16;
            // 
            // uI_BaseButton_创建数据库
            // 
            this.uI_BaseButton_创建数据库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uI_BaseButton_创建数据库.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_创建数据库.BackgroundImage = global::lorveNo.Properties.Resources.button_05;
            this.uI_BaseButton_创建数据库.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_创建数据库.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_创建数据库.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_创建数据库.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_创建数据库.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_创建数据库.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(99)))));
            this.uI_BaseButton_创建数据库.Image = global::lorveNo.Properties.Resources.ico_button_034;
            this.uI_BaseButton_创建数据库.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_创建数据库.Location = new System.Drawing.Point(391, 0);
            this.uI_BaseButton_创建数据库.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_创建数据库.Name = "uI_BaseButton_创建数据库";
            this.uI_BaseButton_创建数据库.Size = new System.Drawing.Size(105, 30);
            this.uI_BaseButton_创建数据库.TabIndex = 18;
            this.uI_BaseButton_创建数据库.Text = "   创建数据库";
            this.uI_BaseButton_创建数据库.UseVisualStyleBackColor = false;
            this.uI_BaseButton_创建数据库.Click += new System.EventHandler(this.uI_BaseButton_创建数据库_Click);
            // 
            // label_提示
            // 
            this.label_提示.AutoSize = true;
            this.label_提示.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_提示.ForeColor = System.Drawing.Color.Maroon;
            this.label_提示.Image = global::lorveNo.Properties.Resources.ico_03;
            this.label_提示.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_提示.Location = new System.Drawing.Point(0, 0);
            this.label_提示.Name = "label_提示";
            this.label_提示.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.label_提示.Size = new System.Drawing.Size(81, 29);
            this.label_提示.TabIndex = 17;
            this.label_提示.Text = "     loading...";
            this.label_提示.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_提示.Visible = false;
            // 
            // uI_BaseButton_连接测试
            // 
            this.uI_BaseButton_连接测试.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uI_BaseButton_连接测试.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_连接测试.BackgroundImage = global::lorveNo.Properties.Resources.button_05;
            this.uI_BaseButton_连接测试.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_连接测试.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_连接测试.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_连接测试.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_连接测试.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_连接测试.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(99)))));
            this.uI_BaseButton_连接测试.Image = global::lorveNo.Properties.Resources.ico_button_023;
            this.uI_BaseButton_连接测试.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_连接测试.Location = new System.Drawing.Point(504, 0);
            this.uI_BaseButton_连接测试.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_连接测试.Name = "uI_BaseButton_连接测试";
            this.uI_BaseButton_连接测试.Size = new System.Drawing.Size(105, 30);
            this.uI_BaseButton_连接测试.TabIndex = 4;
            this.uI_BaseButton_连接测试.Text = "   连接测试";
            this.uI_BaseButton_连接测试.UseVisualStyleBackColor = false;
            this.uI_BaseButton_连接测试.Click += new System.EventHandler(this.uI_BaseButton_连接测试_Click);
            // 
            // uI_BaseButton_保存
            // 
            this.uI_BaseButton_保存.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uI_BaseButton_保存.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_保存.BackgroundImage = global::lorveNo.Properties.Resources.button_01;
            this.uI_BaseButton_保存.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_保存.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_保存.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_保存.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_保存.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_保存.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(99)))));
            this.uI_BaseButton_保存.Image = global::lorveNo.Properties.Resources.ico_button_01;
            this.uI_BaseButton_保存.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_保存.Location = new System.Drawing.Point(616, 0);
            this.uI_BaseButton_保存.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.uI_BaseButton_保存.Name = "uI_BaseButton_保存";
            this.uI_BaseButton_保存.Size = new System.Drawing.Size(80, 30);
            this.uI_BaseButton_保存.TabIndex = 3;
            this.uI_BaseButton_保存.Text = "   确 定";
            this.uI_BaseButton_保存.UseVisualStyleBackColor = false;
            this.uI_BaseButton_保存.Click += new System.EventHandler(this.uI_BaseButton_保存_Click);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // panel_top
            // 
            this.panel_top.BackgroundImage = global::lorveNo.Properties.Resources.bg_04;
            this.panel_top.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_top.Controls.Add(this.label_topInfo);
            this.panel_top.Controls.Add(this.label_topInfo_img);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(704, 52);
            this.panel_top.TabIndex = 14;
            // 
            // label_topInfo
            // 
            this.label_topInfo.BackColor = System.Drawing.Color.Transparent;
            this.label_topInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_topInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_topInfo.ForeColor = System.Drawing.Color.White;
            this.label_topInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_topInfo.Location = new System.Drawing.Point(58, 0);
            this.label_topInfo.Margin = new System.Windows.Forms.Padding(0);
            this.label_topInfo.Name = "label_topInfo";
            this.label_topInfo.Size = new System.Drawing.Size(264, 52);
            this.label_topInfo.TabIndex = 1;
            this.label_topInfo.Text = "loading...";
            this.label_topInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_topInfo_img
            // 
            this.label_topInfo_img.BackColor = System.Drawing.Color.Transparent;
            this.label_topInfo_img.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_topInfo_img.ForeColor = System.Drawing.Color.White;
            this.label_topInfo_img.Image = global::lorveNo.Properties.Resources.ico_32_01;
            this.label_topInfo_img.Location = new System.Drawing.Point(0, 0);
            this.label_topInfo_img.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label_topInfo_img.Name = "label_topInfo_img";
            this.label_topInfo_img.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.label_topInfo_img.Size = new System.Drawing.Size(58, 52);
            this.label_topInfo_img.TabIndex = 0;
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 441);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.panel_bottom);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据库连接配置工具";
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.panel_main.ResumeLayout(false);
            this.tableLayoutPanel_main.ResumeLayout(false);
            this.tableLayoutPanel_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_服务器端口)).EndInit();
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Label label_topInfo;
        private System.Windows.Forms.Label label_topInfo_img;
        private System.Windows.Forms.Panel panel_bottom;
        private miraTor.UI.UI_BaseButton uI_BaseButton_保存;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_main;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_服务器名称;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBox_连接模式;
        private System.Windows.Forms.NumericUpDown numericUpDown_服务器端口;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_用户名;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_密码;
        private miraTor.UI.UI_BaseButton uI_BaseButton_连接测试;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.Label label_提示;
        private miraTor.UI.UI_BaseButton uI_BaseButton_创建数据库;
    }
}
