namespace miraTor.财务收费Windows
{
    partial class Form_财务收费_体检退费
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_财务收费_体检退费));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_显示模式 = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_Info = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView_ListInfo = new System.Windows.Forms.DataGridView();
            this.uI_BaseButton_刷新 = new miraTor.UI.UI_BaseButton();
            this.comboBox_sType = new System.Windows.Forms.ComboBox();
            this.pager = new miraTor.UI.UI_Pager();
            this.uI_ExtendTextBox_sKey = new miraTor.UI.UI_ExtendTextBox();
            this.uI_BaseButton_搜索 = new miraTor.UI.UI_BaseButton();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_退费操作 = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ListInfo)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 5;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel.Controls.Add(this.comboBox_显示模式, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanel_Info, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.uI_BaseButton_刷新, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.comboBox_sType, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.pager, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.uI_ExtendTextBox_sKey, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.uI_BaseButton_搜索, 3, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(8, 8);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(818, 445);
            this.tableLayoutPanel.TabIndex = 3;
            // 
            // comboBox_显示模式
            // 
            this.comboBox_显示模式.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBox_显示模式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_显示模式.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_显示模式.FormattingEnabled = true;
            this.comboBox_显示模式.Items.AddRange(new object[] {
            "显示全部体检用户",
            "仅显示未收费体检用户",
            "仅显示已收费体检用户"});
            this.comboBox_显示模式.Location = new System.Drawing.Point(0, 0);
            this.comboBox_显示模式.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_显示模式.Name = "comboBox_显示模式";
            this.comboBox_显示模式.Size = new System.Drawing.Size(160, 25);
            this.comboBox_显示模式.TabIndex = 16;
            this.comboBox_显示模式.SelectedIndexChanged += new System.EventHandler(this.comboBox_显示模式_SelectedIndexChanged);
            // 
            // tableLayoutPanel_Info
            // 
            this.tableLayoutPanel_Info.ColumnCount = 1;
            this.tableLayoutPanel.SetColumnSpan(this.tableLayoutPanel_Info, 5);
            this.tableLayoutPanel_Info.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Info.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Info.Controls.Add(this.dataGridView_ListInfo, 0, 0);
            this.tableLayoutPanel_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Info.Location = new System.Drawing.Point(0, 35);
            this.tableLayoutPanel_Info.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Info.Name = "tableLayoutPanel_Info";
            this.tableLayoutPanel_Info.RowCount = 1;
            this.tableLayoutPanel_Info.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Info.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 375F));
            this.tableLayoutPanel_Info.Size = new System.Drawing.Size(818, 375);
            this.tableLayoutPanel_Info.TabIndex = 14;
            // 
            // dataGridView_ListInfo
            // 
            this.dataGridView_ListInfo.AllowUserToAddRows = false;
            this.dataGridView_ListInfo.AllowUserToDeleteRows = false;
            this.dataGridView_ListInfo.AllowUserToResizeRows = false;
            this.dataGridView_ListInfo.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_ListInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_ListInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_ListInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_ListInfo.ColumnHeadersHeight = 30;
            this.dataGridView_ListInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_ListInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_ListInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_ListInfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dataGridView_ListInfo.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_ListInfo.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_ListInfo.MultiSelect = false;
            this.dataGridView_ListInfo.Name = "dataGridView_ListInfo";
            this.dataGridView_ListInfo.RowHeadersVisible = false;
            this.dataGridView_ListInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_ListInfo.RowTemplate.Height = 26;
            this.dataGridView_ListInfo.RowTemplate.ReadOnly = true;
            this.dataGridView_ListInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ListInfo.Size = new System.Drawing.Size(818, 375);
            this.dataGridView_ListInfo.TabIndex = 3;
            this.dataGridView_ListInfo.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_ListInfo_CellMouseDoubleClick);
            this.dataGridView_ListInfo.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_ListInfo_CellMouseDown);
            // 
            // uI_BaseButton_刷新
            // 
            this.uI_BaseButton_刷新.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_刷新.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uI_BaseButton_刷新.BackgroundImage")));
            this.uI_BaseButton_刷新.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_刷新.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_刷新.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_刷新.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(100)))), ((int)(((byte)(157)))));
            this.uI_BaseButton_刷新.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uI_BaseButton_刷新.Image = global::miraTor.Properties.Resources.ico_button_05;
            this.uI_BaseButton_刷新.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_刷新.Location = new System.Drawing.Point(746, 0);
            this.uI_BaseButton_刷新.Margin = new System.Windows.Forms.Padding(0);
            this.uI_BaseButton_刷新.Name = "uI_BaseButton_刷新";
            this.uI_BaseButton_刷新.Size = new System.Drawing.Size(65, 25);
            this.uI_BaseButton_刷新.TabIndex = 13;
            this.uI_BaseButton_刷新.Text = "   刷新";
            this.uI_BaseButton_刷新.UseVisualStyleBackColor = false;
            this.uI_BaseButton_刷新.Click += new System.EventHandler(this.uI_BaseButton_刷新_Click);
            // 
            // comboBox_sType
            // 
            this.comboBox_sType.Dock = System.Windows.Forms.DockStyle.Right;
            this.comboBox_sType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_sType.FormattingEnabled = true;
            this.comboBox_sType.Location = new System.Drawing.Point(434, 0);
            this.comboBox_sType.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_sType.Name = "comboBox_sType";
            this.comboBox_sType.Size = new System.Drawing.Size(100, 25);
            this.comboBox_sType.TabIndex = 8;
            // 
            // pager
            // 
            this.tableLayoutPanel.SetColumnSpan(this.pager, 5);
            this.pager.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pager.Location = new System.Drawing.Point(3, 414);
            this.pager.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pager.Name = "pager";
            this.pager.NMax = 0;
            this.pager.PageCount = 0;
            this.pager.PageCurrent = 0;
            this.pager.PageSize = 20;
            this.pager.Size = new System.Drawing.Size(810, 27);
            this.pager.TabIndex = 9;
            this.pager.EventPaging += new miraTor.UI.EventPagingHandler(this.pager_EventPaging);
            // 
            // uI_ExtendTextBox_sKey
            // 
            this.uI_ExtendTextBox_sKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_sKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uI_ExtendTextBox_sKey.Location = new System.Drawing.Point(539, 1);
            this.uI_ExtendTextBox_sKey.Margin = new System.Windows.Forms.Padding(5, 1, 5, 0);
            this.uI_ExtendTextBox_sKey.MaxLength = 20;
            this.uI_ExtendTextBox_sKey.Name = "uI_ExtendTextBox_sKey";
            this.uI_ExtendTextBox_sKey.Size = new System.Drawing.Size(130, 23);
            this.uI_ExtendTextBox_sKey.TabIndex = 10;
            this.uI_ExtendTextBox_sKey.WaterMarkText = null;
            this.uI_ExtendTextBox_sKey.TextChanged += new System.EventHandler(this.uI_ExtendTextBox_sKey_TextChanged);
            // 
            // uI_BaseButton_搜索
            // 
            this.uI_BaseButton_搜索.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_搜索.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uI_BaseButton_搜索.BackgroundImage")));
            this.uI_BaseButton_搜索.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_搜索.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_搜索.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_搜索.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(100)))), ((int)(((byte)(157)))));
            this.uI_BaseButton_搜索.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uI_BaseButton_搜索.Image = global::miraTor.Properties.Resources.ico_button_06;
            this.uI_BaseButton_搜索.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_搜索.Location = new System.Drawing.Point(674, 0);
            this.uI_BaseButton_搜索.Margin = new System.Windows.Forms.Padding(0);
            this.uI_BaseButton_搜索.Name = "uI_BaseButton_搜索";
            this.uI_BaseButton_搜索.Size = new System.Drawing.Size(65, 25);
            this.uI_BaseButton_搜索.TabIndex = 11;
            this.uI_BaseButton_搜索.Text = "   搜索";
            this.uI_BaseButton_搜索.UseVisualStyleBackColor = false;
            this.uI_BaseButton_搜索.Click += new System.EventHandler(this.uI_BaseButton_搜索_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_退费操作});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(125, 26);
            // 
            // ToolStripMenuItem_退费操作
            // 
            this.ToolStripMenuItem_退费操作.Image = global::miraTor.Properties.Resources.ico_button_04;
            this.ToolStripMenuItem_退费操作.Name = "ToolStripMenuItem_退费操作";
            this.ToolStripMenuItem_退费操作.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_退费操作.Text = "退费操作";
            this.ToolStripMenuItem_退费操作.Click += new System.EventHandler(this.ToolStripMenuItem_收费操作_Click);
            // 
            // Form_财务收费_体检退费
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(834, 461);
            this.Controls.Add(this.tableLayoutPanel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Form_财务收费_体检退费";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.Text = "Form_财务收费_体检退费";
            this.Load += new System.EventHandler(this.Form_财务收费_体检退费_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_财务收费_体检退费_KeyPress);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.tableLayoutPanel_Info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ListInfo)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.ComboBox comboBox_sType;
        private miraTor.UI.UI_Pager pager;
        private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_sKey;
        private miraTor.UI.UI_BaseButton uI_BaseButton_搜索;
        private miraTor.UI.UI_BaseButton uI_BaseButton_刷新;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_退费操作;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Info;
        private System.Windows.Forms.DataGridView dataGridView_ListInfo;
        private System.Windows.Forms.ComboBox comboBox_显示模式;
    }
}
