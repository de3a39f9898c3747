/*
 * Base for the search-and-pick dialogs. The first Load and every change of the search text rebind
 * the grid to whatever Cls_GetList returns for the trimmed text. A double-click on a data row, or
 * 确定, hands the current row to Cls_Selected, sets DialogResult.OK and closes. Subclasses override
 * those two methods and keep their results in their own public fields. Closing any other way
 * leaves rowSelected unset and DialogResult not OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace miraTor.杂项Windows
{
    /// <summary>
    /// 列表选择窗口: 搜索框 + 列表 + 确定; 双击或确定选中一行 (Form_选择团检单位, Form_选择学校, Form_审核医生选择).
    /// </summary>
    public class Form_列表选择 : Form
    {
        protected TextBox textBox_搜索 = new TextBox();
        protected DataGridView dataGridView_列表 = new DataGridView();
        protected Button button_确定 = new Button();

        /// <summary>选中的行, 未选时为 null</summary>
        protected DataRow rowSelected;

        public Form_列表选择(string vTitle)
        {
            this.Text = vTitle;
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new Size(520, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.BackColor = Color.WhiteSmoke;

            textBox_搜索.Dock = DockStyle.Top;
            textBox_搜索.TextChanged += (s, e) => Cls_Bind();

            dataGridView_列表.Dock = DockStyle.Fill;
            dataGridView_列表.ReadOnly = true;
            dataGridView_列表.AllowUserToAddRows = false;
            dataGridView_列表.AllowUserToDeleteRows = false;
            dataGridView_列表.MultiSelect = false;
            dataGridView_列表.RowHeadersVisible = false;
            dataGridView_列表.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView_列表.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView_列表.BackgroundColor = Color.White;
            // RowIndex is -1 for the header row, so double-clicking a column header selects
            // nothing.
            dataGridView_列表.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Cls_Select(); };

            button_确定.Text = "确 定";
            button_确定.Dock = DockStyle.Bottom;
            button_确定.Height = 32;
            button_确定.Click += (s, e) => Cls_Select();

            this.Controls.Add(dataGridView_列表);
            this.Controls.Add(textBox_搜索);
            this.Controls.Add(button_确定);
            this.Load += (s, e) => Cls_Bind();
        }

        /// <summary>
        /// 按搜索框的内容取列表
        /// </summary>
        protected virtual DataTable Cls_GetList(string vKey)
        {
            // The base returns an empty table, so a subclass that does not override this shows an
            // empty grid.
            return new DataTable();
        }

        /// <summary>
        /// 选中一行之后
        /// </summary>
        protected virtual void Cls_Selected(DataRow dr)
        {
        }

        protected void Cls_Bind()
        {
            dataGridView_列表.DataSource = Cls_GetList(textBox_搜索.Text.Trim());
        }

        protected void Cls_Select()
        {
            // An empty list has no current row; in that case nothing happens and the window stays
            // open.
            if (dataGridView_列表.CurrentRow == null)
            {
                return;
            }
            // The cast holds because Cls_GetList returns a DataTable, whose rows the grid exposes
            // as DataRowView.
            rowSelected = ((DataRowView)dataGridView_列表.CurrentRow.DataBoundItem).Row;
            // Cls_Selected runs before the result is set, so the subclass fields are already
            // filled by the time the caller sees OK.
            Cls_Selected(rowSelected);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
