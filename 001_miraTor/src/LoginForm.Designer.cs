namespace miraTor
{
    partial class LoginForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.label_版权信息 = new System.Windows.Forms.Label();
            this.label_密码 = new System.Windows.Forms.Label();
            this.label_用户名 = new System.Windows.Forms.Label();
            this.uI_BaseButton_登陆 = new miraTor.UI.UI_BaseButton();
            this.text密码 = new miraTor.UI.UI_ExtendTextBox();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerUP = new System.ComponentModel.BackgroundWorker();
            this.comboBox用户名 = new System.Windows.Forms.ComboBox();
            this.label清理用户名 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_版权信息
            // 
            this.label_版权信息.BackColor = System.Drawing.Color.Transparent;
            this.label_版权信息.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_版权信息.ForeColor = System.Drawing.Color.White;
            this.label_版权信息.Location = new System.Drawing.Point(0, 237);
            this.label_版权信息.Name = "label_版权信息";
            this.label_版权信息.Size = new System.Drawing.Size(384, 24);
            this.label_版权信息.TabIndex = 12;
            this.label_版权信息.Text = "loading...";
            this.label_版权信息.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_版权信息.Click += new System.EventHandler(this.label_版权信息_Click);
            // 
            // label_密码
            // 
            this.label_密码.AutoSize = true;
            this.label_密码.BackColor = System.Drawing.Color.Transparent;
            this.label_密码.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.label_密码.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_密码.Location = new System.Drawing.Point(71, 139);
            this.label_密码.Name = "label_密码";
            this.label_密码.Size = new System.Drawing.Size(70, 19);
            this.label_密码.TabIndex = 10;
            this.label_密码.Text = "密    码：";
            // 
            // label_用户名
            // 
            this.label_用户名.AutoSize = true;
            this.label_用户名.BackColor = System.Drawing.Color.Transparent;
            this.label_用户名.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.label_用户名.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_用户名.Location = new System.Drawing.Point(72, 104);
            this.label_用户名.Name = "label_用户名";
            this.label_用户名.Size = new System.Drawing.Size(69, 19);
            this.label_用户名.TabIndex = 11;
            this.label_用户名.Text = "用户名：";
            // 
            // uI_BaseButton_登陆
            // 
            this.uI_BaseButton_登陆.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_登陆.BackgroundImage = global::miraTor.Properties.Resources.button_01;
            this.uI_BaseButton_登陆.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_登陆.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_登陆.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_登陆.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_登陆.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_登陆.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.uI_BaseButton_登陆.Image = global::miraTor.Properties.Resources.ico_01;
            this.uI_BaseButton_登陆.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_登陆.Location = new System.Drawing.Point(233, 173);
            this.uI_BaseButton_登陆.Name = "uI_BaseButton_登陆";
            this.uI_BaseButton_登陆.Size = new System.Drawing.Size(80, 30);
            this.uI_BaseButton_登陆.TabIndex = 15;
            this.uI_BaseButton_登陆.Text = "   登 陆";
            this.uI_BaseButton_登陆.UseVisualStyleBackColor = false;
            this.uI_BaseButton_登陆.Click += new System.EventHandler(this.uI_BaseButton_登陆_Click);
            // 
            // text密码
            // 
            this.text密码.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text密码.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text密码.Location = new System.Drawing.Point(143, 136);
            this.text密码.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.text密码.MaxLength = 32;
            this.text密码.Name = "text密码";
            this.text密码.PasswordChar = '*';
            this.text密码.Size = new System.Drawing.Size(170, 26);
            this.text密码.TabIndex = 14;
            this.text密码.WaterMarkText = null;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // backgroundWorkerUP
            // 
            this.backgroundWorkerUP.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerUP_DoWork);
            this.backgroundWorkerUP.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerUP_RunWorkerCompleted);
            // 
            // comboBox用户名
            // 
            this.comboBox用户名.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox用户名.FormattingEnabled = true;
            this.comboBox用户名.Location = new System.Drawing.Point(143, 100);
            this.comboBox用户名.Name = "comboBox用户名";
            this.comboBox用户名.Size = new System.Drawing.Size(170, 28);
            this.comboBox用户名.TabIndex = 16;
            // 
            // label清理用户名
            // 
            this.label清理用户名.BackColor = System.Drawing.Color.Transparent;
            this.label清理用户名.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label清理用户名.Image = global::miraTor.Properties.Resources.ico_button_025;
            this.label清理用户名.Location = new System.Drawing.Point(318, 105);
            this.label清理用户名.Name = "label清理用户名";
            this.label清理用户名.Size = new System.Drawing.Size(16, 16);
            this.label清理用户名.TabIndex = 17;
            this.label清理用户名.Click += new System.EventHandler(this.label清理用户名_Click);
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = global::miraTor.Properties.Resources.loginbg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(384, 261);
            this.Controls.Add(this.label清理用户名);
            this.Controls.Add(this.comboBox用户名);
            this.Controls.Add(this.uI_BaseButton_登陆);
            this.Controls.Add(this.text密码);
            this.Controls.Add(this.label_版权信息);
            this.Controls.Add(this.label_密码);
            this.Controls.Add(this.label_用户名);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请稍等...";
            this.Load += new System.EventHandler(this.LoginForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LoginForm_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_版权信息;
        private System.Windows.Forms.Label label_密码;
        private System.Windows.Forms.Label label_用户名;
        private miraTor.UI.UI_ExtendTextBox text密码;
        private miraTor.UI.UI_BaseButton uI_BaseButton_登陆;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.ComponentModel.BackgroundWorker backgroundWorkerUP;
        private System.Windows.Forms.ComboBox comboBox用户名;
        private System.Windows.Forms.Label label清理用户名;
    }
}
