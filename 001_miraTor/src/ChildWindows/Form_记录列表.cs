/*
 * Lists the newest rows of one table, given as SQL by a module page, and opens a dialog for a row
 * on double-click or for a new record through 添加. The row factory gets the bound DataRow, so any
 * selected column, hidden GUIDs included, can key the dialog. Each dialog is shown modally and the
 * list is requeried when it closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using miraTor.Helper;
using miraTor.UI;

namespace miraTor.ChildWindows
{
    /// <summary>
    /// 记录列表页: 子项只有一个按记录 ID 打开的对话框时, 模块页用它列出该表最新的记录;
    /// 双击一行打开对话框, "添加"以 0 打开(对话框接受 0 时才有), 对话框关闭后重新加载。
    /// </summary>
    public class Form_记录列表 : Form
    {
        #region 变量

        /// <summary>
        /// The SQL's column aliases become the grid headers.
        /// </summary>
        private string vSql = "";                   //列出记录的 SQL(最新的在前)
        private Func<DataRow, Form> vOpen;          //按所选行创建对话框
        /// <summary>
        /// Null hides the whole top panel, which contains 添加.
        /// </summary>
        private Func<Form> vAdd;                    //创建"添加"对话框, 没有时为 null

        private Panel panel_top;
        private UI_BaseButton uI_BaseButton_添加;
        public DataGridView dataGridView_ListInfo;

        #endregion

        #region 接口函数

        public Form_记录列表(string bySql, Func<DataRow, Form> byOpen, Func<Form> byAdd)
        {
            vSql = bySql;
            vOpen = byOpen;
            vAdd = byAdd;
            // The fields must be set before InitializeComponent, because it reads vAdd to decide
            // whether the top panel is visible.
            InitializeComponent();
        }

        #endregion

        #region 界面

        private void InitializeComponent()
        {
            this.panel_top = new Panel();
            this.uI_BaseButton_添加 = new UI_BaseButton();
            this.dataGridView_ListInfo = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ListInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.uI_BaseButton_添加);
            this.panel_top.Dock = DockStyle.Top;
            this.panel_top.Height = 33;
            this.panel_top.Padding = new Padding(0, 0, 0, 8);
            this.panel_top.Visible = (vAdd != null);
            // 
            // uI_BaseButton_添加
            // 
            this.uI_BaseButton_添加.BackgroundImage = global::miraTor.Properties.Resources.button_03;
            this.uI_BaseButton_添加.BackgroundImageLayout = ImageLayout.Stretch;
            this.uI_BaseButton_添加.Cursor = Cursors.Hand;
            this.uI_BaseButton_添加.Dock = DockStyle.Left;
            this.uI_BaseButton_添加.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_添加.FlatStyle = FlatStyle.Flat;
            this.uI_BaseButton_添加.ForeColor = Color.FromArgb(26, 100, 157);
            this.uI_BaseButton_添加.ForeColor_MouseEnter = Color.FromArgb(192, 0, 0);
            this.uI_BaseButton_添加.Image = global::miraTor.Properties.Resources.ico_button_01;
            this.uI_BaseButton_添加.ImageAlign = ContentAlignment.MiddleLeft;
            this.uI_BaseButton_添加.Name = "uI_BaseButton_添加";
            this.uI_BaseButton_添加.Size = new Size(65, 25);
            this.uI_BaseButton_添加.Text = "   添加";
            this.uI_BaseButton_添加.UseVisualStyleBackColor = false;
            this.uI_BaseButton_添加.Click += new EventHandler(this.uI_BaseButton_添加_Click);
            // 
            // dataGridView_ListInfo
            // 
            this.dataGridView_ListInfo.AllowUserToAddRows = false;
            this.dataGridView_ListInfo.AllowUserToDeleteRows = false;
            this.dataGridView_ListInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_ListInfo.BackgroundColor = Color.White;
            this.dataGridView_ListInfo.Dock = DockStyle.Fill;
            this.dataGridView_ListInfo.MultiSelect = false;
            this.dataGridView_ListInfo.Name = "dataGridView_ListInfo";
            this.dataGridView_ListInfo.ReadOnly = true;
            this.dataGridView_ListInfo.RowHeadersVisible = false;
            this.dataGridView_ListInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ListInfo.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridView_ListInfo_CellMouseDoubleClick);
            // 
            // Form_记录列表
            // 
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(834, 461);
            this.Controls.Add(this.dataGridView_ListInfo);
            this.Controls.Add(this.panel_top);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Load += new EventHandler(this.Form_记录列表_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ListInfo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region 窗体事件

        private void Form_记录列表_Load(object sender, EventArgs e)
        {
            Cls_Bind();
        }

        private void Cls_Bind()
        {
            // Only the first table of the query result is bound; the DataTable becomes the grid's
            // source, so each row's DataBoundItem is a DataRowView.
            dataGridView_ListInfo.DataSource = Helper_SQL.Query(vSql).Tables[0];
            // GUID columns only carry the keys the dialogs need.
            foreach (DataGridViewColumn i in dataGridView_ListInfo.Columns)
            {
                i.Visible = (i.ValueType != typeof(Guid));
            }
        }

        #endregion

        #region 打开对话框

        private void uI_BaseButton_添加_Click(object sender, EventArgs e)
        {
            // Reachable only when vAdd is non-null, since the button sits in a panel that is
            // hidden otherwise.
            Do_EditInfo(vAdd());
        }

        private void dataGridView_ListInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex of -1 is the header row, so a double-click there opens nothing.
            if (e.RowIndex >= 0)
            {
                // Passes the underlying DataRow, so the factory can read columns that the grid
                // hides.
                Do_EditInfo(vOpen(((DataRowView)dataGridView_ListInfo.Rows[e.RowIndex].DataBoundItem).Row));
            }
        }

        private void Do_EditInfo(Form byDialog)
        {
            byDialog.ShowDialog();
            // ShowDialog blocks until the dialog closes, so the reload picks up any saved change.
            Cls_Bind();
        }

        #endregion
    }
}
