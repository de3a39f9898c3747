/*
 * Lists check-up records whose ChekUpMold is 3 and CheckUpState is 2 in a paged grid, with an
 * optional substring search on check-up number, profile name or ID card number. A double-click on
 * a row, or the single context-menu item, shows a warning and opens a sample PDF under the run
 * path. The load handler fills the search-type list and the select list, then binds the pager.
 * pager_EventPaging rebuilds the filter, fetches one page, fills in looked-up names and returns
 * the total count. vNowSelectID carries the clicked row's ID from the mouse handlers to the menu
 * handler.
 */
using System;
using System.Windows.Forms;
using System.Data;
using miraTor.BLL;
using miraTor.UI;
using miraTor.Model;
using System.Diagnostics;
using miraTor.Class;

namespace miraTor.打印中心Windows
{
    /// <summary>
    /// 驾驶体检表打印窗体
    /// </summary>
    public partial class Form_打印中心_驾驶体检表 : Form
    {
        /// <summary>
        /// ID taken from column 0 of the last double-clicked or right-clicked row; it stays 0 until
        /// one of those handlers runs.
        /// </summary>
        private int vNowSelectID = 0;
        private BLL_PE_CheckUp bll = new BLL_PE_CheckUp();
        private Model_PE_CheckUp model = new Model_PE_CheckUp();
        private BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        private Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();
        private BLL_PE_CheckUp_Inquiry BLL_PE_CheckUp_Inquiry = new BLL_PE_CheckUp_Inquiry();
        private Model_PE_CheckUp_Inquiry Model_PE_CheckUp_Inquiry = new Model_PE_CheckUp_Inquiry();
        private BLL_PE_CheckUp_PriceItem BLL_PE_CheckUp_PriceItem = new BLL_PE_CheckUp_PriceItem();
        private Model_PE_CheckUp_PriceItem Model_PE_CheckUp_PriceItem = new Model_PE_CheckUp_PriceItem();
        /// <summary>
        /// Column list for the page query; it is empty until Cls_Base_DateList sets it, so paging
        /// must not run before the load handler.
        /// </summary>
        private string vSqlSelect = "";
        /// <summary>
        /// Rebuilt from scratch on every paging call and reused for the record count, so the page
        /// rows and the total share one filter.
        /// </summary>
        private string vSqlWhere = "1=1";
        /// <summary>
        /// Highest ID first.
        /// </summary>
        private string vSqlOrder = "ID Desc";
        public Form_打印中心_驾驶体检表()
        {
            InitializeComponent();
        }

        private void Form_打印中心_驾驶体检表_Load(object sender, EventArgs e)
        {
            Cls_Base_DateList();
        }

        private void uI_BaseButton_搜索_Click(object sender, EventArgs e)
        {
            // Restarts at page 1 so a narrower filter cannot leave PageCurrent past the new last
            // page; the query itself is built in pager_EventPaging, the pager's EventPaging
            // handler.
            pager.PageCurrent = 1;
            pager.Bind();
        }
        private void uI_BaseButton_添加_Click(object sender, EventArgs e)
        {
            Do_EditInfo(0);
        }

        private void uI_BaseButton_刷新_Click(object sender, EventArgs e)
        {
            // Clearing the key means the next paging call adds no search clause, so only the fixed
            // filter applies; this needs the items loaded at form load.
            comboBox_sType.SelectedIndex = 0;
            uI_ExtendTextBox_sKey.Text = "";
            uI_BaseButton_搜索_Click(sender, e);
        }


        private void ToolStripMenuItem_问诊操作_Click(object sender, EventArgs e)
        {
            Do_EditInfo(vNowSelectID);
        }

        #region 页面方法

        /// <summary>
        /// 打开窗体
        /// </summary>
        /// <param name="byID">体检ID</param>
        private void Do_EditInfo(int byID)
        {
            // byID is not used: every row leads to this warning and then to the same PDF at a
            // fixed path under Class_Function.qSoftRunPath.
            MessageBox.Show("演示版本仅可查看表样！\n更多功能请联系“www.vendor.example”", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Class_Function.Cls_OpenFile(Class_Function.qSoftRunPath + "\\Config\\Demo表样\\驾驶体检表.pdf");
        }
        /// <summary>
        /// 基础参数
        /// </summary>
        private void Cls_Base_DateList()
        {
            comboBox_sType.Items.Add("体检号");
            comboBox_sType.Items.Add("姓名");
            comboBox_sType.Items.Add("身份证号");
            // Must be set before binding, because pager_EventPaging calls SelectedItem.ToString(),
            // which throws on a null selection.
            comboBox_sType.SelectedIndex = 0;

            // Ten columns in this order; pager_EventPaging reads them by position after its
            // inserts, so reordering here shifts every index there and in the grid setup below.
            vSqlSelect = "ID, CheckUpGuid, CheckUpNum,UserProfilesGUID,  CAST(CheckUpPattern as Nvarchar(40)), CheckUpTeamUnitCode, CAST(ChekUpCategory as Nvarchar(40)),  CAST(ChekUpMold as Nvarchar(40)), CheckUpTeamUnitBill,CheckUpPay";
            pager.PageCurrent = 1;
            // The grid gets its columns only when the page table is bound, so the settings below
            // rely on this bind having filled dataGridView_ListInfo; with no columns, Columns[0]
            // throws ArgumentOutOfRangeException.
            pager.Bind();

            // The 17 indexes match the paged table: the selected columns sit at 0 to 9, three
            // inserts at 4, 5 and 6 push CheckUpPattern to 7, and four more columns land at 13 to
            // 16.
            dataGridView_ListInfo.Columns[0].Width = 80;
            dataGridView_ListInfo.Columns[1].Width = 5; // the least width (MinimumWidth 5): .NET raised 0 to it, Mono refuses 0
            dataGridView_ListInfo.Columns[2].Width = 100;
            dataGridView_ListInfo.Columns[3].Width = 5;
            dataGridView_ListInfo.Columns[4].Width = 80;
            dataGridView_ListInfo.Columns[5].Width = 100;
            dataGridView_ListInfo.Columns[6].Width = 140;
            dataGridView_ListInfo.Columns[7].Width = 80;
            // Column 8 holds the unit name and takes up whatever width is left over.
            dataGridView_ListInfo.Columns[8].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView_ListInfo.Columns[9].Width = 100;
            dataGridView_ListInfo.Columns[10].Width = 140;
            dataGridView_ListInfo.Columns[11].Width = 5;
            dataGridView_ListInfo.Columns[12].Width = 80;
            dataGridView_ListInfo.Columns[13].Width = 80;
            dataGridView_ListInfo.Columns[14].Width = 100;
            dataGridView_ListInfo.Columns[15].Width = 140;
            dataGridView_ListInfo.Columns[16].Width = 140;

            dataGridView_ListInfo.Columns[0].HeaderText = "编号";
            dataGridView_ListInfo.Columns[1].HeaderText = "唯一码";
            dataGridView_ListInfo.Columns[2].HeaderText = "体检号";
            dataGridView_ListInfo.Columns[3].HeaderText = "档案唯一码";
            dataGridView_ListInfo.Columns[4].HeaderText = "姓名";
            dataGridView_ListInfo.Columns[5].HeaderText = "档案号";
            dataGridView_ListInfo.Columns[6].HeaderText = "身份证";
            dataGridView_ListInfo.Columns[7].HeaderText = "体检方式";
            dataGridView_ListInfo.Columns[8].HeaderText = "单位名称";
            dataGridView_ListInfo.Columns[9].HeaderText = "体检类别";
            dataGridView_ListInfo.Columns[10].HeaderText = "体检类型";
            dataGridView_ListInfo.Columns[11].HeaderText = "结账方式";
            dataGridView_ListInfo.Columns[12].HeaderText = "缴费情况";
            dataGridView_ListInfo.Columns[13].HeaderText = "缴费情况";
            dataGridView_ListInfo.Columns[14].HeaderText = "问诊人";
            dataGridView_ListInfo.Columns[15].HeaderText = "问诊时间";
            dataGridView_ListInfo.Columns[16].HeaderText = "完成时间";


            // These columns stay bound and readable by index; they are only hidden from view.
            dataGridView_ListInfo.Columns[1].Visible = false;
            dataGridView_ListInfo.Columns[3].Visible = false;
            dataGridView_ListInfo.Columns[5].Visible = false;
            dataGridView_ListInfo.Columns[9].Visible = false;
            dataGridView_ListInfo.Columns[10].Visible = false;
            dataGridView_ListInfo.Columns[11].Visible = false;
            dataGridView_ListInfo.Columns[12].Visible = false;
            dataGridView_ListInfo.Columns[13].Visible = false;
            dataGridView_ListInfo.Columns[14].Visible = false;
            dataGridView_ListInfo.Columns[15].Visible = false;
        }

        /// <summary>
        /// 委托分页
        /// </summary>
        /// <param name="e"></param>
        /// <returns>总记录数</returns>
        private int pager_EventPaging(EventPagingArg e)
        {
            // Fixed filter first; at most one search clause is appended after it.
            vSqlWhere = " [ChekUpMold] = 3 And CheckUpState = 2";
            string vWhereType = comboBox_sType.SelectedItem.ToString();
            // Trimmed, with single quotes doubled so a quote in the key stays inside the SQL
            // string literal; a key that is empty after trimming adds no clause.
            string vWhereKey = uI_ExtendTextBox_sKey.Text.Trim().Replace("'", "''");
            if (vWhereKey.Length > 0)
            {
                switch (vWhereType)
                {
                    case "体检号":
                        vSqlWhere += " And [CheckUpNum] Like '%" + vWhereKey + "%'";
                        break;
                    case "姓名":
                        // Name and ID-card searches match rows in PE_UserProfiles, then keep only
                        // check-ups whose UserProfilesGUID is among the matches.
                        vSqlWhere += " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesName] Like '%" + vWhereKey + "%')";
                        break;
                    case "身份证号":
                        vSqlWhere += " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesIDCardNum] Like '%" + vWhereKey + "%')";
                        break;
                }
            }

            // Keeps the start index from going to zero or below: page 0 would otherwise give a
            // start of 1 - PageSize.
            if (pager.PageCurrent <= 0)
            {
                pager.PageCurrent = 1;
            }
            // 1-based inclusive row range; for example, page 3 with PageSize 20 gives rows 41 to
            // 60.
            int vStartIndex = (pager.PageCurrent - 1) * pager.PageSize + 1;
            int vEndIndex = pager.PageSize * pager.PageCurrent;
            DataTable vDataTable = bll.GetListByPage(vSqlSelect, vSqlWhere, vSqlOrder, vStartIndex, vEndIndex).Tables[0];
            // Each SetOrdinal shifts later columns right: CheckUpPattern moves from 4 to 7 and
            // CheckUpPay from 9 to 12.
            vDataTable.Columns.Add("姓名", Type.GetType("System.String")).SetOrdinal(4);
            vDataTable.Columns.Add("档案号", Type.GetType("System.String")).SetOrdinal(5);
            vDataTable.Columns.Add("身份证", Type.GetType("System.String")).SetOrdinal(6);
            vDataTable.Columns.Add("缴费情况", Type.GetType("System.String")).SetOrdinal(13);
            vDataTable.Columns.Add("问诊人", Type.GetType("System.String")).SetOrdinal(14);
            vDataTable.Columns.Add("问诊时间", Type.GetType("System.String")).SetOrdinal(15);
            vDataTable.Columns.Add("完成时间", Type.GetType("System.String")).SetOrdinal(16);

            for (int i = 0; i < vDataTable.Rows.Count; i++)
            {
                // new Guid throws FormatException if column 3 is not a GUID string; a null profile
                // leaves columns 4 to 6 empty.
                Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(new Guid(vDataTable.Rows[i][3].ToString()));
                if (Model_PE_UserProfiles != null)
                {
                    vDataTable.Rows[i][4] = Model_PE_UserProfiles.UserProfilesName;
                    vDataTable.Rows[i][5] = Model_PE_UserProfiles.UserProfilesNum;
                    vDataTable.Rows[i][6] = Model_PE_UserProfiles.UserProfilesIDCardNum;
                }
                // A pattern of "1" shows 个人体检, and any other value, including empty, shows 单位团检.
                vDataTable.Rows[i][7] = vDataTable.Rows[i][7].ToString() == "1" ? "个人体检" : "单位团检";
                vDataTable.Rows[i][8] = new BLL_PE_TeamUnit().GetUnitName(vDataTable.Rows[i][8].ToString());
                // int.Parse on the text of the cast column throws FormatException if it is empty
                // or non-numeric, which aborts the whole page.
                vDataTable.Rows[i][9] = new BLL_PE_Dict_Extend().GetDictName(int.Parse(vDataTable.Rows[i][9].ToString()));
                vDataTable.Rows[i][10] = new BLL_PE_Dict_MedicalClass().GetMedicalClassName(int.Parse(vDataTable.Rows[i][10].ToString()));
                // The unboxing cast needs CheckUpGuid to arrive as a Guid; a null result leaves
                // 完成时间 empty.
                DateTime? vTime = BLL_PE_CheckUp_PriceItem.GetChekUpTime((Guid)vDataTable.Rows[i]["CheckUpGuid"]);
                if (vTime.HasValue)
                {
                    vDataTable.Rows[i][16] = vTime.ToString();
                }
            }

            // The grid binds through the pager's binding source, so the navigator and the grid
            // share one position.
            pager.bindingSource.DataSource = vDataTable;
            pager.bindingNavigator.BindingSource = pager.bindingSource;
            dataGridView_ListInfo.DataSource = pager.bindingSource;
            // The total uses the same filter as the page, and the pager builds its page count from
            // it.
            return bll.GetRecordCount(vSqlWhere);

        }
        #endregion

        private void comboBox_显示模式_SelectedIndexChanged(object sender, EventArgs e)
        {
            pager.PageCurrent = 1;
            pager.Bind();
        }

        private void dataGridView_ListInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Skips the header row, which has RowIndex -1.
            if (e.RowIndex >= 0)
            {
                // The unboxing cast needs the ID column to arrive as Int32; any other type throws
                // InvalidCastException.
                vNowSelectID = (int)dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value;
                dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                dataGridView_ListInfo.CurrentCell = dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                Do_EditInfo(vNowSelectID);
            }
        }

        private void dataGridView_ListInfo_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    vNowSelectID = (int)dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value;
                    dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                    dataGridView_ListInfo.CurrentCell = dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Opens at the screen cursor; the menu item's Click handler then passes
                    // vNowSelectID to Do_EditInfo.
                    contextMenuStrip.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
        }
    }
}
