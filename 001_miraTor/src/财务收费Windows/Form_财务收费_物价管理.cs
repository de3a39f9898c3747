/*
 * Shows price items in a paged grid that can be filtered by name search or by clicking a
 * department in the side tree. On load the department tree is built, then the grid's columns and
 * first page are set up. The three vSql fields are shared by the search, refresh and tree handlers
 * and by pager_EventPaging: each filter handler rewrites vSqlWhere, sets the pager back to page 1
 * and calls pager.Bind, and pager_EventPaging reads those fields to fetch a page. Editing opens a
 * modal dialog for an item ID and rebinds the grid once the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Model;
using miraTor.UI;
using miraTor.Class;
using NPOI.HSSF.Util;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;

namespace miraTor.财务收费Windows
{
    /// <summary>
    /// 物价管理
    /// </summary>
    public partial class Form_财务收费_物价管理 : Form
    {
        #region 变量

        private BLL_PE_Dict_PriceItem bll = new BLL_PE_Dict_PriceItem();
        private BLL_PE_Department BLL_PE_Department = new BLL_PE_Department();
        private BLL_PE_Dict_Extend BLL_PE_Dict_Extend = new BLL_PE_Dict_Extend();
        /// <summary>
        /// ID from column 0 of the row last double-clicked or right-clicked; the context menu's
        /// edit item reads it.
        /// </summary>
        private int vNowSelectID;

        private string vSqlSelect = "";
        /// <summary>
        /// Every filter starts from this clause, so only rows with Display equal to 1 are ever
        /// listed.
        /// </summary>
        private string vSqlWhere = "[Display]=1";
        private string vSqlOrder = "OrderNum Desc,ID Asc";

        #endregion

        #region 接口函数

        public Form_财务收费_物价管理()
        {
            InitializeComponent();
        }

        #endregion

        #region 窗体事件

        private void Form_财务收费_物价管理_Load(object sender, EventArgs e)
        {
            // The tree is filled before the first page is bound.
            BindDropdownList();
            Cls_Base_DateList();
        }

        #endregion

        #region 搜索按钮

        private void uI_BaseButton_搜索_Click(object sender, EventArgs e)
        {
            label_检索模式提示.Visible = false;
            // The combo box gets its single item and selection in Cls_Base_DateList, so
            // SelectedItem is set once the form has loaded.
            string s_Type = comboBox_sType.SelectedItem.ToString();
            string s_Key = uI_ExtendTextBox_sKey.Text.Trim();

            // Starting over from the base clause drops any department filter set from the tree, so
            // a name search covers all departments.
            vSqlWhere = "[Display]=1";
            #region 查询条件

            if (s_Key.Length > 0)
            {
                switch (s_Type)
                {
                    case "物价名称":
                        // Doubling single quotes keeps a key such as a'b inside the SQL literal as
                        // a''b.
                        vSqlWhere += " And [PriceItemName] Like '%" + s_Key.Replace("'", "''") + "%'";
                        break;
                }
            }
            #endregion

            // Goes back to page 1 because the new filter may match fewer pages than the current
            // page number.
            pager.PageCurrent = 1;
            pager.Bind();
        }

        #endregion

        #region 添加按钮

        private void uI_BaseButton_添加_Click(object sender, EventArgs e)
        {
            Do_EditInfo(0);
        }

        #endregion

        #region 刷新按钮

        private void uI_BaseButton_刷新_Click(object sender, EventArgs e)
        {
            // Clears the tree node highlight and moves focus to the button.
            if (treeView.SelectedNode != null)
            {
                treeView.SelectedNode.BackColor = Color.Empty;
                uI_BaseButton_刷新.Focus();
            }
            comboBox_sType.SelectedIndex = 0;
            uI_ExtendTextBox_sKey.Text = "";
            // With the key emptied, the search handler resets the clause to the Display filter
            // alone.
            uI_BaseButton_搜索_Click(sender, e);
        }

        #endregion

        #region 编辑信息

        private void  ToolStripMenuItem_编辑信息_Click(object sender, EventArgs e)
        {
            Do_EditInfo(vNowSelectID);
        }

        private void Do_EditInfo(int byID)
        {
            Form_财务收费_物价管理_Add dlg = new Form_财务收费_物价管理_Add(byID);
            dlg.ShowDialog();
            // Rebinds the current page after the dialog closes, however it was closed, so edits
            // show up.
            pager.Bind();
        }

        #endregion

        #region 默认加载的部分

        private void Cls_Base_DateList()
        {
            comboBox_sType.Items.Add("物价名称");
            comboBox_sType.SelectedIndex = 0;
            // Department and type are cast to strings so that pager_EventPaging can overwrite
            // those cells with names; the column order here sets indexes 0 to 6 used below.
            vSqlSelect = "ID,CAST(PriceItemDepartment as Nvarchar(20)), CAST(PriceItemType as Nvarchar(2)), PriceItemName, PriceItem_Cost,PriceItem_Pricing,PriceItem_Costing";

            pager.PageCurrent = 1;
            pager.Bind();
            // The grid's columns come from the bound table, so widths and headers are set only
            // after the first Bind.
            dataGridView_ListInfo.Columns[0].Width = 80;
            dataGridView_ListInfo.Columns[1].Width = 180;
            dataGridView_ListInfo.Columns[2].Width = 80;
            dataGridView_ListInfo.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView_ListInfo.Columns[4].Width = 120;
            dataGridView_ListInfo.Columns[5].Width = 120;
            dataGridView_ListInfo.Columns[6].Width = 120;
            dataGridView_ListInfo.Columns[0].HeaderText = "编号";
            dataGridView_ListInfo.Columns[1].HeaderText = "所属科室";
            dataGridView_ListInfo.Columns[2].HeaderText = "项目类别";
            dataGridView_ListInfo.Columns[3].HeaderText = "物价名称";
            dataGridView_ListInfo.Columns[4].HeaderText = "成本";
            dataGridView_ListInfo.Columns[5].HeaderText = "定价";
            dataGridView_ListInfo.Columns[6].HeaderText = "政府限价";
        }
        
        #endregion

        #region 分页函数

        private int pager_EventPaging(EventPagingArg e)
        {
            //创建分页语句
            if (pager.PageCurrent <= 0)
                pager.PageCurrent = 1;

            // Bounds are 1-based and inclusive: with PageSize 20 and page 3, startIndex is 41 and
            // endIndex is 60.
            int startIndex = (pager.PageCurrent - 1) * pager.PageSize + 1;
            int endIndex = pager.PageSize * pager.PageCurrent;

            DataTable dt = bll.GetListByPage(vSqlSelect, vSqlWhere, vSqlOrder, startIndex, endIndex).Tables[0];
            // Each row's department ID and type code are replaced in place by display text;
            // int.Parse throws if a cell is not numeric.
            for (int i = 0; dt.Rows.Count > i; i++)
            {
                dt.Rows[i][1] = BLL_PE_Department.GetDepartmentName(int.Parse(dt.Rows[i][1].ToString()));
                dt.Rows[i][2] = Class_Function.Cls_PriceItemType(int.Parse(dt.Rows[i][2].ToString()));
            }
            pager.bindingSource.DataSource = dt;
            pager.bindingNavigator.BindingSource = pager.bindingSource;
            dataGridView_ListInfo.DataSource = pager.bindingSource;
            // The returned total uses the same where clause as the page query.
            return bll.GetRecordCount(vSqlWhere);
        }

        #endregion

        #region 表格单击/双击事件

        private void dataGridView_ListInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Column 0 holds the item ID from the select list and is cast straight to int.
                vNowSelectID = (int)dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value;
                dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                dataGridView_ListInfo.CurrentCell = dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                Do_EditInfo(vNowSelectID);
            }
        }

        private void dataGridView_ListInfo_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                vNowSelectID = (int)dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value;
                dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                dataGridView_ListInfo.CurrentCell = dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Control.MousePosition is in screen coordinates, which is what Show(x, y) takes.
                contextMenuStrip.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        #endregion
 
        #region 树菜单单击事件

        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click does not select a node by itself, so it is selected here.
                this.treeView.SelectedNode = e.Node;
            }
            comboBox_sType.SelectedIndex = 0;
            uI_ExtendTextBox_sKey.Text = "";

            string s_ID = e.Node.Name;
            string s_Name = e.Node.Text;
            string s_tag = e.Node.Tag.ToString();

            e.Node.Expand();

            label_检索模式提示.Visible = true;
            // Every node built by BindDropdownList is tagged "0", so clicking any of them limits
            // the list to that department's ID.
            if (s_tag == "0")
            {
                label_检索模式提示.Text = "     " + s_Name ;
                vSqlWhere = "[Display]=1 And [PriceItemDepartment] =  '" + s_ID + "'";
            }
            

            pager.PageCurrent = 1;
            pager.Bind();
        }

        #endregion

        #region 绑定树

        protected void BindDropdownList()
        {
            DataTable dt_rc = this.BLL_PE_Department.GetList(0, "[Display]=1", "OrderNum Asc,ID Asc").Tables[0];
            if (dt_rc.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_rc.Rows)
                {
                    // Node Name holds the department ID and Text its name; the click handler reads
                    // both.
                    TreeNode tn = new TreeNode();
                    tn.Name = dr["ID"].ToString();
                    tn.Text = dr["DepartmentName"].ToString();
                    tn.Tag = "0";
                    this.treeView.Nodes.Add(tn);
                }
            }
        }
        #endregion

    }
}
