/*
 * Shows one person's earlier finished examinations in a read-only grid and opens a sample
 * examination form for the row the user picks. The constructor stores the profile GUID. The Load
 * handler then queries the examination table for that GUID, adds a type-name column and rewrites
 * the result column before binding the table to the grid. A double-click on a row, or a
 * right-click followed by the single menu item, stores that row's ID and examination type in two
 * fields and passes them to Do_EditInfo, which picks a PDF by type. The column positions set by
 * the query and the inserted column are relied on by the layout code and by both mouse handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Class;
using miraTor.Helper;

namespace miraTor.主检工作Windows
{
    /// <summary>
    /// A dialog listing one person's earlier finished examinations, identified by the profile GUID
    /// passed to the constructor.
    /// </summary>
    public class Form_主检工作_主检结果_历次已检信息 : Form
    {
        /// <summary>
        /// Set once in the constructor and placed into the filter of the query in
        /// Cls_Base_DateList.
        /// </summary>
        private Guid vUserProfilesGUID;
        /// <summary>
        /// Holds the row last double-clicked or right-clicked, and is read by the menu item.
        /// </summary>
        private int vNowSelectID =0;
        /// <summary>
        /// Holds the examination type of the same row as vNowSelectID. Its starting value of 0
        /// falls to the default branch of Do_EditInfo, so it opens nothing.
        /// </summary>
        private int vNowSelectChekUpMold = 0;

        private IContainer components = null;
        private Panel panel_main;
        private Panel panel_top;
        private Label label_topInfo;
        private Label label_topInfo_img;
        private TableLayoutPanel tableLayoutPanel;
        private DataGridView dataGridView_ListInfo;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem ToolStripMenuItem_查阅体检表;

        /// <summary>
        /// The GUID has to be stored here because the Load handler, wired up in
        /// InitializeComponent, reads it when the form is first shown.
        /// </summary>
        public Form_主检工作_主检结果_历次已检信息(Guid byUserProfilesGUID)
        {
            vUserProfilesGUID =byUserProfilesGUID;
            InitializeComponent();
        }

        /// <summary>
        /// Runs once before the form first appears. It puts the same text in the window title and
        /// the banner label, replacing the designer's placeholder text.
        /// </summary>
        private void Form_主检工作_主检结果_历次体检信息_Load(object sender, EventArgs e)
        {
            String _Text = "历次已检信息";
            this.Text = _Text;
            this.label_topInfo.Text = _Text;
            Cls_Base_DateList();
        }

        /// <summary>
        /// 载入历次体检日期列表数据
        /// </summary>
        private void Cls_Base_DateList()
        {
            // The result is cast to text so its column is a string column, which lets the loop
            // below store "正常" or "不正常" in it. The query returns this person's finished
            // examinations other than driver examinations (type 3), newest first.
            DataTable vDateList = Helper_SQL.Query("Select [ID],[CheckUpNum],ChekUpMold,"
                + "[ChekUpContraindication],[ChekUpDisease],CAST(ChekUpOE as Nvarchar(10)),[ChekUpMainDoctor],[ChekUpMainTime] From [PE_CheckUp] "
                + "Where [ChekUpMold] <> 3 And [ChekUpOE] > 0 And [UserProfilesGUID] = '" + vUserProfilesGUID + "' Order By [ID] Desc").Tables[0];
            // Inserting at ordinal 3 shifts every later column right by one, so after this the
            // result is at 6, the doctor at 7 and the time at 8. The width, header and cell
            // indexes below all rely on this layout.
            vDateList.Columns.Add("体检类型", System.Type.GetType("System.String")).SetOrdinal(3);

            // ChekUpMold must be an integer. A null value turns into an empty string, and
            // Int32.Parse then throws.
            for (int i = 0; i < vDateList.Rows.Count; i++)
            {
                /*为“体检类型”列填充数据*/
                vDateList.Rows[i][3] = new BLL_PE_Dict_MedicalClass().GetMedicalClassName(Int32.Parse(vDateList.Rows[i][2].ToString()));
                /*替换第6列中的1为“正常”，其它为“不正常”*/
                if (vDateList.Rows[i][6].ToString() != "0")
                {
                    // A result of 1 shows as "正常", any other nonzero value as "不正常", and 0 as an
                    // empty cell.
                    vDateList.Rows[i][6] = vDateList.Rows[i][6].ToString() == "1" ? "正常" : "不正常";
                }
                else
                {
                    vDateList.Rows[i][6] = "";
                }
                
            }
            
            // Binding generates one grid column per table column in table order, so grid index n
            // matches table ordinal n. That makes ID grid column 0 and the inserted type name grid
            // column 3.
            this.dataGridView_ListInfo.DataSource = vDateList;
            this.dataGridView_ListInfo.Columns[0].Width = 5; // the least width (MinimumWidth 5): .NET raised 0 to it, Mono refuses 0
            this.dataGridView_ListInfo.Columns[1].Width = 120;
            this.dataGridView_ListInfo.Columns[2].Width = 5;
            this.dataGridView_ListInfo.Columns[3].Width = 140;
            // Both text columns share whatever width the fixed columns leave, so widening the
            // dialog widens only these two.
            this.dataGridView_ListInfo.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridView_ListInfo.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridView_ListInfo.Columns[6].Width = 80;
            this.dataGridView_ListInfo.Columns[7].Width = 80;
            this.dataGridView_ListInfo.Columns[8].Width = 120;

            // Replaces the query's column names, including the unnamed CAST result, with display
            // headers. Column 2 keeps its raw name because it is hidden below.
            this.dataGridView_ListInfo.Columns[0].HeaderText = "ID";
            this.dataGridView_ListInfo.Columns[1].HeaderText = "体检号";
            this.dataGridView_ListInfo.Columns[2].HeaderText = "ChekUpMold";
            this.dataGridView_ListInfo.Columns[3].HeaderText = "体检类型";
            this.dataGridView_ListInfo.Columns[4].HeaderText = "职业禁忌证";
            this.dataGridView_ListInfo.Columns[5].HeaderText = "疑似职业病";
            this.dataGridView_ListInfo.Columns[6].HeaderText = "体检结果";
            this.dataGridView_ListInfo.Columns[7].HeaderText = "主检医生";
            this.dataGridView_ListInfo.Columns[8].HeaderText = "主检时间";

            // ID and ChekUpMold stay in the grid even though they are hidden, because the mouse
            // handlers read them back by cell index 0 and 2.
            this.dataGridView_ListInfo.Columns[0].Visible = false;
            this.dataGridView_ListInfo.Columns[2].Visible = false;
        }

        /// <summary>
        /// Acts on the row stored by the last right-click. For example, after right-clicking a row
        /// with ID 42 and type 2, this opens the type 2 sample form.
        /// </summary>
        private void ToolStripMenuItem_查阅体检表_Click(object sender, EventArgs e)
        {
            Do_EditInfo(vNowSelectID, vNowSelectChekUpMold);
        }

        /// <summary>
        /// 查看体检表
        /// </summary>
        private void Do_EditInfo(int byID, int byChekUpMold)
        {
            // Only types 1, 2, 3 and 5 open a form. Any other type does nothing, and byID is not
            // consulted.
            switch (byChekUpMold)
            {
                case 1:
                    // The warning is modal, so the PDF opens only after the user closes the
                    // message box. The four cases differ only in the file name.
                    MessageBox.Show("演示版本仅可查看表样！" + "\n" + "更多功能请联系“www.vendor.example”", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The file opens with whatever program Windows associates with PDF files,
                    // looked up under the application's run path.
                    Class_Function.Cls_OpenFile(Class_Function.qSoftRunPath + "\\Config\\Demo表样\\职业体检表.pdf");
                    break;
                case 2:
                    MessageBox.Show("演示版本仅可查看表样！" + "\n" + "更多功能请联系“www.vendor.example”", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Class_Function.Cls_OpenFile(Class_Function.qSoftRunPath + "\\Config\\Demo表样\\从业体检表.pdf");
                    break;
                case 3:
                    MessageBox.Show("演示版本仅可查看表样！" + "\n" + "更多功能请联系“www.vendor.example”", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Class_Function.Cls_OpenFile(Class_Function.qSoftRunPath + "\\Config\\Demo表样\\驾驶体检表.pdf");
                    break;
                case 5:
                    MessageBox.Show("演示版本仅可查看表样！" + "\n" + "更多功能请联系“www.vendor.example”", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Class_Function.Cls_OpenFile(Class_Function.qSoftRunPath + "\\Config\\Demo表样\\特种体检表.pdf");
                    break;
                // Types 0, 4 and any other unlisted value reach this branch, so rows of those
                // types open nothing.
                default:
                    break;
            }
        }

        /// <summary>
        /// 双击历次已检体检信息列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_ListInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // RowIndex is -1 on the header row, so the header is skipped. The values are
                // stored so the context menu acts on the same row.
                this.vNowSelectID = int.Parse(this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value.ToString());
                // Parses the raw type from the hidden column. For a type 5 row this yields 5, and
                // Do_EditInfo opens the fourth sample file.
                this.vNowSelectChekUpMold=int.Parse(this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[2].Value.ToString());

                this.dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;    //将鼠标点击的记录设为当前记录，dataGridView的默认属性不支持选中右键的当前点击的记录（不知道为何？）
                // Making a cell of the clicked row current keeps the highlighted row and the
                // grid's current row the same.
                this.dataGridView_ListInfo.CurrentCell = this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // Unlike the right-click path, a double-click opens the form at once without
                // showing the menu.
                Do_EditInfo(vNowSelectID, vNowSelectChekUpMold);
            }
        }

        /// <summary>
        /// 历次已检体检信息列表单元格鼠标按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_ListInfo_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //鼠标点击右键时显示ContextMenuStrip菜单
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // Captures the row the same way as the double-click handler. Only the right button
                // stores values here, so a left click leaves the last stored row in place.
                this.vNowSelectID = int.Parse(this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value.ToString());
                this.vNowSelectChekUpMold = int.Parse(this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[2].Value.ToString());

                this.dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;    //将鼠标点击的记录设为当前记录，dataGridView的默认属性不支持选中右键的当前点击的记录（不知道为何？）
                this.dataGridView_ListInfo.CurrentCell = this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // The menu opens at the cursor's screen position only after the row's values are
                // stored, so the menu handler never reads an unset row.
                this.contextMenuStrip.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// Disposing components also releases the context menu, because InitializeComponent creates
        /// the menu inside that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 52-pixel banner docked at the top and a main panel that fills the rest, whose
        /// single-row table holds the grid spanning all five columns. panel_top is added to
        /// Controls after panel_main, so it is docked first and panel_main fills only the space
        /// below it; the order of the two Add calls decides this layout. Both mouse handlers, the
        /// menu click and Load are wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_main = new System.Windows.Forms.Panel();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView_ListInfo = new System.Windows.Forms.DataGridView();
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_topInfo = new System.Windows.Forms.Label();
            this.label_topInfo_img = new System.Windows.Forms.Label();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_查阅体检表 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_main.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ListInfo)).BeginInit();
            this.panel_top.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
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
            this.panel_main.Size = new System.Drawing.Size(904, 489);
            this.panel_main.TabIndex = 13;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 5;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel.Controls.Add(this.dataGridView_ListInfo, 0, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(7, 8);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(890, 473);
            this.tableLayoutPanel.TabIndex = 4;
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
            this.tableLayoutPanel.SetColumnSpan(this.dataGridView_ListInfo, 5);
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
            this.dataGridView_ListInfo.Size = new System.Drawing.Size(890, 473);
            this.dataGridView_ListInfo.TabIndex = 1;
            this.dataGridView_ListInfo.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_ListInfo_CellMouseDoubleClick);
            this.dataGridView_ListInfo.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_ListInfo_CellMouseDown);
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
            this.label_topInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_topInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_topInfo.ForeColor = System.Drawing.Color.White;
            this.label_topInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_topInfo.Location = new System.Drawing.Point(50, 0);
            this.label_topInfo.Margin = new System.Windows.Forms.Padding(0);
            this.label_topInfo.Name = "label_topInfo";
            this.label_topInfo.Size = new System.Drawing.Size(226, 52);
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
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_查阅体检表});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(137, 26);
            // 
            // ToolStripMenuItem_查阅体检表
            // 
            this.ToolStripMenuItem_查阅体检表.Image = global::miraTor.Properties.Resources.ico_button_014;
            this.ToolStripMenuItem_查阅体检表.Name = "ToolStripMenuItem_查阅体检表";
            this.ToolStripMenuItem_查阅体检表.Size = new System.Drawing.Size(136, 22);
            this.ToolStripMenuItem_查阅体检表.Text = "查阅体检表";
            this.ToolStripMenuItem_查阅体检表.Click += new System.EventHandler(this.ToolStripMenuItem_查阅体检表_Click);
            // 
            // Form_主检工作_主检结果_历次已检信息
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(904, 541);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_top);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_主检工作_主检结果_历次已检信息";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_主检工作_主检结果_历次已检信息";
            this.Load += new System.EventHandler(this.Form_主检工作_主检结果_历次体检信息_Load);
            this.panel_main.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ListInfo)).EndInit();
            this.panel_top.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
