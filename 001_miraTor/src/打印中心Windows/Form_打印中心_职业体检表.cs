/*
 * Lists finished checkup records (main doctor filled in, CheckUpState 2, ChekUpMold 1) in a paged
 * grid and lets the user filter them by checkup number, name or ID card number. On load,
 * Cls_Base_DateList fills the filter choices and the select list, then binds the pager.
 * pager_EventPaging builds the WHERE clause, fetches one page through bll, inserts six display
 * columns and fills in lookup text row by row before binding the table to the grid. Search and
 * refresh both restart at page 1. A double-click or right-click stores the row's ID in
 * vNowSelectID, which the context menu and Do_EditInfo then receive.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace miraTor.打印中心Windows
{
    public partial class Form_打印中心_职业体检表 : Form
    {
        #region 变量声明
        /// <summary>
        /// Fetches the checkup page and the total record count used by pager_EventPaging.
        /// </summary>
        private BLL.BLL_PE_CheckUp bll = new BLL.BLL_PE_CheckUp();
        private Model.Model_PE_CheckUp model = new Model.Model_PE_CheckUp();

        /// <summary>
        /// Used once per grid row to look up name, archive number and ID card from the profile GUID
        /// in column 3.
        /// </summary>
        private BLL.BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL.BLL_PE_UserProfiles();
        private Model.Model_PE_UserProfiles Model_PE_UserProfiles = new Model.Model_PE_UserProfiles();

        private BLL.BLL_PE_CheckUp_Inquiry BLL_PE_CheckUp_Inquiry = new BLL.BLL_PE_CheckUp_Inquiry();
        private Model.Model_PE_CheckUp_Inquiry Model_PE_CheckUp_Inquiry = new Model.Model_PE_CheckUp_Inquiry();
        //加载列表
        string vSqlSelect = "";
        /// <summary>
        /// Rebuilt from the fixed base condition on every page request, so filters from an earlier
        /// search never pile up; the same string feeds both the page query and the count.
        /// </summary>
        string vSqlWhere = "1=1";
        /// <summary>
        /// Highest ID comes first.
        /// </summary>
        string vSqlOrder = "ID Desc";
        /// <summary>
        /// ID of the row last double-clicked or right-clicked; it stays 0 until then.
        /// </summary>
        int vNowSelectID = 0;
        #endregion

        public Form_打印中心_职业体检表()
        {
            InitializeComponent();
        }

        #region 窗体事件

        private void Form_打印中心_职业体检表_Load(object sender, EventArgs e)
        {
            Cls_Base_DateList();
        }

        private void uI_BaseButton_搜索_Click(object sender, EventArgs e)
        {
            // A new search must start from the first page, since the old page number may lie past
            // the end of the filtered result.
            this.pager.PageCurrent = 1;
            this.pager.Bind();
        }

        private void uI_BaseButton_添加_Click(object sender, EventArgs e)
        {
            Do_EditInfo(0);
        }

        private void uI_BaseButton_刷新_Click(object sender, EventArgs e)
        {
            // Needs the items added in Cls_Base_DateList; it resets to the checkup-number filter
            // with an empty key, so the search lists every record matching the base condition.
            this.comboBox_sType.SelectedIndex = 0;
            this.uI_ExtendTextBox_sKey.Text = "";
            this.uI_BaseButton_搜索_Click(sender, e);
        }

        private void ToolStripMenuItem_问诊操作_Click(object sender, EventArgs e)
        {
            // Acts on the row stored by the right-click in dataGridView_ListInfo_CellMouseDown,
            // which is also what opened this menu.
            Do_EditInfo(vNowSelectID);
        }
        #endregion

        #region 操作方法

        private void Do_EditInfo(int byID)
        {
            // Shows a notice and then opens the sample checkup-table PDF from the Config folder
            // under the program's run path.
            MessageBox.Show("演示版本仅可查看表样！\n更多功能请联系“www.vendor.example”", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Class.Class_Function.Cls_OpenFile(Class.Class_Function.qSoftRunPath + @"\Config\Demo表样\职业体检表.pdf");
        }
        /// <summary>
        /// 初始化页面列表
        /// </summary>
        private void Cls_Base_DateList()
        {
            this.comboBox_sType.Items.Add("体检号");
            this.comboBox_sType.Items.Add("姓名");
            this.comboBox_sType.Items.Add("身份证号");
            // Must be selected before Bind below, because pager_EventPaging reads SelectedItem.
            this.comboBox_sType.SelectedIndex = 0;

            // Thirteen columns; the casts make code columns text, so the paging handler can
            // overwrite them in place with display names.
            vSqlSelect = "ID, CheckUpGuid, CheckUpNum,UserProfilesGUID,"
                + "  CAST(CheckUpPattern as Nvarchar(40)), CheckUpTeamUnitCode, CAST(ChekUpCategory as Nvarchar(40)), "
                + "  CAST(ChekUpMold as Nvarchar(40)), CheckUpTeamUnitBill,CheckUpPay,CAST(ChekUpOE as Nvarchar(10)),ChekUpMainDoctor,ChekUpMainTime";

            pager.PageCurrent = 1;
            pager.Bind();

            // Columns exist only after the bind above has set the data source; the indices follow
            // the 19-column layout built in pager_EventPaging (13 selected plus 6 inserted).
            this.dataGridView_ListInfo.Columns[0].Width = 80;
            this.dataGridView_ListInfo.Columns[1].Width = 5; // the least width (MinimumWidth 5): .NET raised 0 to it, Mono refuses 0
            this.dataGridView_ListInfo.Columns[2].Width = 100;
            this.dataGridView_ListInfo.Columns[3].Width = 5;
            this.dataGridView_ListInfo.Columns[4].Width = 80;

            this.dataGridView_ListInfo.Columns[5].Width = 100;
            this.dataGridView_ListInfo.Columns[6].Width = 140;
            this.dataGridView_ListInfo.Columns[7].Width = 80;
            // The unit name column takes whatever width the fixed columns leave.
            this.dataGridView_ListInfo.Columns[8].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridView_ListInfo.Columns[9].Width = 100;

            this.dataGridView_ListInfo.Columns[10].Width = 140;
            this.dataGridView_ListInfo.Columns[11].Width = 5;
            this.dataGridView_ListInfo.Columns[12].Width = 80;
            this.dataGridView_ListInfo.Columns[13].Width = 80;
            this.dataGridView_ListInfo.Columns[14].Width = 100;

            this.dataGridView_ListInfo.Columns[15].Width = 140;
            this.dataGridView_ListInfo.Columns[16].Width = 100;
            this.dataGridView_ListInfo.Columns[17].Width = 100;
            this.dataGridView_ListInfo.Columns[18].Width = 140;

            this.dataGridView_ListInfo.Columns[0].HeaderText = "编号";
            this.dataGridView_ListInfo.Columns[1].HeaderText = "唯一码";
            this.dataGridView_ListInfo.Columns[2].HeaderText = "体检号";
            this.dataGridView_ListInfo.Columns[3].HeaderText = "档案唯一码";
            this.dataGridView_ListInfo.Columns[4].HeaderText = "姓名";

            this.dataGridView_ListInfo.Columns[5].HeaderText = "档案号";
            this.dataGridView_ListInfo.Columns[6].HeaderText = "身份证";
            this.dataGridView_ListInfo.Columns[7].HeaderText = "体检方式";
            this.dataGridView_ListInfo.Columns[8].HeaderText = "单位名称";
            this.dataGridView_ListInfo.Columns[9].HeaderText = "体检类别";

            this.dataGridView_ListInfo.Columns[10].HeaderText = "体检类型";
            this.dataGridView_ListInfo.Columns[11].HeaderText = "结账方式";
            this.dataGridView_ListInfo.Columns[12].HeaderText = "缴费情况";
            this.dataGridView_ListInfo.Columns[13].HeaderText = "缴费情况";
            this.dataGridView_ListInfo.Columns[14].HeaderText = "问诊人";

            this.dataGridView_ListInfo.Columns[15].HeaderText = "问诊时间";
            this.dataGridView_ListInfo.Columns[16].HeaderText = "体检结果";
            this.dataGridView_ListInfo.Columns[17].HeaderText = "主检医生";
            this.dataGridView_ListInfo.Columns[18].HeaderText = "主检时间";

            // Hides GUIDs and helper columns; the visible ones are ID, checkup number, name, ID
            // card, pattern, unit, result, main doctor and main time.
            this.dataGridView_ListInfo.Columns[1].Visible = false;
            this.dataGridView_ListInfo.Columns[3].Visible = false;
            this.dataGridView_ListInfo.Columns[5].Visible = false;
            this.dataGridView_ListInfo.Columns[9].Visible = false;
            this.dataGridView_ListInfo.Columns[10].Visible = false;

            this.dataGridView_ListInfo.Columns[11].Visible = false;
            this.dataGridView_ListInfo.Columns[12].Visible = false;
            this.dataGridView_ListInfo.Columns[13].Visible = false;
            this.dataGridView_ListInfo.Columns[14].Visible = false;
            this.dataGridView_ListInfo.Columns[15].Visible = false;
        }

        private int pager_EventPaging(UI.EventPagingArg e)
        {
            // Base condition: only checkups with a main doctor, state 2 and mold 1 are listed.
            vSqlWhere = "[ChekUpMainDoctor] <> ''"
                + " And [CheckUpState] = 2"
                + " And [ChekUpMold] = 1";
            string type = this.comboBox_sType.SelectedItem.ToString();
            // Doubling single quotes keeps the key inside the SQL string literal, e.g. a'b becomes
            // a''b; an empty key adds no filter.
            string skey = this.uI_ExtendTextBox_sKey.Text.Trim().Replace("'", "''");
            if (skey.Length > 0)
            {
                switch (type)
                {
                    case "体检号":
                        vSqlWhere += " And [CheckUpNum] Like '%" + skey + "%'";
                        break;
                    case "姓名":
                        // Name and ID card are stored in PE_UserProfiles, so those searches match
                        // through a subquery on the profile GUID.
                        vSqlWhere += " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesName] Like '%" + skey + "%')";
                        break;
                    case "身份证号":
                        vSqlWhere += " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesIDCardNum] Like '%" + skey + "%')";
                        break;
                    default:
                        break;
                }
            }
            // Guards the range below: page 0 would give PageIndex -19 with PageSize 20.
            if (this.pager.PageCurrent <= 0)
            {
                this.pager.PageCurrent = 1;
            }
            // The row range is 1-based and inclusive: page 3 with size 20 gives rows 41 to 60.
            int PageIndex = (this.pager.PageCurrent - 1) * this.pager.PageSize + 1;
            int PageEnd = this.pager.PageSize * this.pager.PageCurrent;
            DataTable dt = this.bll.GetListByPage(vSqlSelect, vSqlWhere, vSqlOrder, PageIndex, PageEnd).Tables[0];
            // Each SetOrdinal shifts later columns right; after all six inserts the order is ID,
            // GUID, number, profile GUID, name, archive number, ID card, pattern, unit code,
            // category, mold, bill, pay, the three added columns at 13 to 15, result, main doctor,
            // main time.
            dt.Columns.Add("姓名", typeof(System.String)).SetOrdinal(4);
            dt.Columns.Add("档案号", typeof(System.String)).SetOrdinal(5);
            dt.Columns.Add("身份证", typeof(System.String)).SetOrdinal(6);
            dt.Columns.Add("缴费情况", typeof(System.String)).SetOrdinal(13);
            dt.Columns.Add("问诊人", typeof(System.String)).SetOrdinal(14);
            dt.Columns.Add("问诊时间", typeof(System.String)).SetOrdinal(15);
            for (int x = 0; x < dt.Rows.Count; x++)
            {
                // When no profile is found, the three profile columns stay empty.
                this.Model_PE_UserProfiles = this.BLL_PE_UserProfiles.GetModel(new Guid(dt.Rows[x][3].ToString()));
                if (this.Model_PE_UserProfiles != null)
                {
                    dt.Rows[x][4] = this.Model_PE_UserProfiles.UserProfilesName;
                    dt.Rows[x][5] = this.Model_PE_UserProfiles.UserProfilesNum;
                    dt.Rows[x][6] = this.Model_PE_UserProfiles.UserProfilesIDCardNum;
                }
                // Pattern text "1" means individual checkup; any other value, including empty,
                // becomes team checkup.
                dt.Rows[x][7] = dt.Rows[x][7].ToString() == "1" ? "个人体检" : "单位团检";
                // Columns 8, 9, 10 and 16 hold codes until they are replaced here with names from
                // the lookup classes.
                dt.Rows[x][8] = new BLL.BLL_PE_TeamUnit().GetUnitName(dt.Rows[x][8].ToString());
                dt.Rows[x][9] = new BLL.BLL_PE_Dict_Extend().GetDictName(Int32.Parse(dt.Rows[x][9].ToString()));
                dt.Rows[x][10] = new BLL.BLL_PE_Dict_MedicalClass().GetMedicalClassName(Int32.Parse(dt.Rows[x][10].ToString()));
                dt.Rows[x][16] = Class.Class_Function.Cls_ChekUpOE(Convert.ToInt32(dt.Rows[x][16].ToString()));
            }
            // The grid binds through the pager's BindingSource, so the navigator and the grid
            // share one source.
            this.pager.bindingSource.DataSource = dt;
            this.pager.bindingNavigator.BindingSource = this.pager.bindingSource;
            this.dataGridView_ListInfo.DataSource = pager.bindingSource;
            // Returns the total number of matching rows across all pages, not just this page, to
            // the pager.
            return bll.GetRecordCount(vSqlWhere);
        }

        #endregion

        #region DataGridView 事件

        private void comboBox_显示模式_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.pager.PageCurrent = 1;
            this.pager.Bind();
        }

        private void dataGridView_ListInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 on the header row, which is ignored.
            if (e.RowIndex >= 0)
            {
                // Cell 0 is the ID column, read as an int.
                this.vNowSelectID = (int)this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value;
                this.dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                // Moves the current cell as well, so the highlighted row matches the stored ID.
                this.dataGridView_ListInfo.CurrentCell = this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                Do_EditInfo(this.vNowSelectID);
            }
        }

        private void dataGridView_ListInfo_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                this.vNowSelectID = (int)this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value;
                this.dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                this.dataGridView_ListInfo.CurrentCell = this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // MousePosition is in screen coordinates, which is what this Show overload
                // expects.
                this.contextMenuStrip.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        #endregion

    }
}
