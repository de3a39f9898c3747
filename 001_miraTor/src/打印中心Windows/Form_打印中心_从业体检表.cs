/*
 * Shows a paged, searchable list of finished check-up records and lets the user print the form for
 * a chosen row. On load, Cls_Base_DateList fills the search types, sets the column list and binds
 * the pager. Each page request runs pager_EventPaging, which builds a SQL filter, fetches one
 * page, adds six text columns and replaces codes with display names. Right-click or double-click
 * stores the row ID in vNowSelectID before Do_EditInfo runs, which shows a notice and opens a
 * sample PDF.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Helper;
using miraTor.Properties;
using miraTor.UI;
using miraTor.Class;
using miraTor.Model;

namespace miraTor.打印中心Windows
{
    public partial class Form_打印中心_从业体检表 : Form
    {
        #region 初始
        public Form_打印中心_从业体检表()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Data access for the check-up table. Both the page query and the total record count go
        /// through it.
        /// </summary>
        BLL_PE_CheckUp bll = new BLL_PE_CheckUp();
        Model_PE_CheckUp model = new Model_PE_CheckUp();

        /// <summary>
        /// Looks up each listed row's profile. The model field is overwritten on every row and
        /// holds no state between rows.
        /// </summary>
        BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();

        BLL_PE_CheckUp_Inquiry BLL_PE_CheckUp_Inquiry = new BLL_PE_CheckUp_Inquiry();
        Model_PE_CheckUp_Inquiry Model_PE_CheckUp_Inquiry = new Model_PE_CheckUp_Inquiry();

        /// <summary>
        /// ID of the row last right-clicked or double-clicked, read from column 0. The context-menu
        /// handler relies on it being set first.
        /// </summary>
        private int vNowSelectID;
        /// <summary>
        /// Empty until Cls_Base_DateList fills it. That must happen before the first Bind, because
        /// every page query passes this column list.
        /// </summary>
        string vSqlSelect = "";
        string vSqlWhere = "1=1";
        string vSqlOrder = "ID Desc";
        #endregion 初始

        #region 方法
        private void Form_打印中心_从业体检表_Load(object sender, EventArgs e)
        {
            Cls_Base_DateList();
        }

        private void uI_BaseButton_搜索_Click(object sender, EventArgs e)
        {
            pager.PageCurrent = 1;
            pager.Bind();
        }

        private void uI_BaseButton_添加_Click(object sender, EventArgs e)
        {
            Do_EditInfo(0);
        }

        private void uI_BaseButton_刷新_Click(object sender, EventArgs e)
        {
            // Resets the search to its defaults, then reuses the search handler so paging restarts
            // at page 1.
            comboBox_sType.SelectedIndex = 0;
            uI_ExtendTextBox_sKey.Text = "";
            uI_BaseButton_搜索_Click(sender, e);
        }

        private void ToolStripMenuItem_问诊操作_Click(object sender, EventArgs e)
        {
            Do_EditInfo(vNowSelectID);
        }

        // 编辑
        private void Do_EditInfo(int byID)
        {
            // Ignores byID: every call shows the notice and opens the same PDF from the Config
            // folder under the program's run path.
            MessageBox.Show("演示版本仅可查看表样！\n更多功能请联系“www.vendor.example”", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Class_Function.Cls_OpenFile(Class_Function.qSoftRunPath + @"\Config\Demo表样\从业体检表.pdf");
            return;
         
        }
 

        // 列表
        private void Cls_Base_DateList()
        {
            // The items and a selection must exist before Bind below. pager_EventPaging calls
            // SelectedItem.ToString(), which would fail with nothing selected.
            comboBox_sType.Items.Add("体检号");
            comboBox_sType.Items.Add("姓名");
            comboBox_sType.Items.Add("身份证号");
            comboBox_sType.SelectedIndex = 0;

            // The CASTs turn code columns into text. That lets the paging loop overwrite a code
            // with its display name in the same column.
            vSqlSelect = "ID, CheckUpGuid, CheckUpNum,UserProfilesGUID,  CAST(CheckUpPattern as Nvarchar(40)), CheckUpTeamUnitCode, CAST(ChekUpCategory as Nvarchar(40)),  CAST(ChekUpMold as Nvarchar(40)), CheckUpTeamUnitBill,CheckUpPay,CAST(ChekUpOE as Nvarchar(10)),ChekUpMainDoctor,ChekUpMainTime";
            pager.PageCurrent = 1;
            pager.Bind();

            // Columns exist only after Bind has set the grid's DataSource, so widths and headers
            // come after it. The 13 selected columns plus 6 added ones give indexes 0 to 18.
            dataGridView_ListInfo.Columns[0].Width = 80; dataGridView_ListInfo.Columns[1].Width = 5; dataGridView_ListInfo.Columns[2].Width = 100; dataGridView_ListInfo.Columns[3].Width = 5; dataGridView_ListInfo.Columns[4].Width = 80; dataGridView_ListInfo.Columns[5].Width = 100; dataGridView_ListInfo.Columns[6].Width = 140; dataGridView_ListInfo.Columns[7].Width = 80; dataGridView_ListInfo.Columns[8].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; dataGridView_ListInfo.Columns[9].Width = 100; dataGridView_ListInfo.Columns[10].Width = 140; dataGridView_ListInfo.Columns[11].Width = 5; dataGridView_ListInfo.Columns[12].Width = 80; dataGridView_ListInfo.Columns[13].Width = 80; dataGridView_ListInfo.Columns[14].Width = 100; dataGridView_ListInfo.Columns[15].Width = 140; dataGridView_ListInfo.Columns[16].Width = 100; dataGridView_ListInfo.Columns[17].Width = 100; dataGridView_ListInfo.Columns[18].Width = 140; dataGridView_ListInfo.Columns[0].HeaderText = "编号"; dataGridView_ListInfo.Columns[1].HeaderText = "唯一码"; dataGridView_ListInfo.Columns[2].HeaderText = "体检号"; dataGridView_ListInfo.Columns[3].HeaderText = "档案唯一码"; dataGridView_ListInfo.Columns[4].HeaderText = "姓名"; dataGridView_ListInfo.Columns[5].HeaderText = "档案号";  dataGridView_ListInfo.Columns[6].HeaderText = "身份证"; dataGridView_ListInfo.Columns[7].HeaderText = "体检方式"; dataGridView_ListInfo.Columns[8].HeaderText = "单位名称"; dataGridView_ListInfo.Columns[9].HeaderText = "体检类别";  dataGridView_ListInfo.Columns[10].HeaderText = "体检类型"; dataGridView_ListInfo.Columns[11].HeaderText = "结账方式"; dataGridView_ListInfo.Columns[12].HeaderText = "缴费情况"; dataGridView_ListInfo.Columns[13].HeaderText = "缴费情况"; dataGridView_ListInfo.Columns[14].HeaderText = "问诊人";  dataGridView_ListInfo.Columns[15].HeaderText = "问诊时间"; dataGridView_ListInfo.Columns[16].HeaderText = "体检结果"; dataGridView_ListInfo.Columns[17].HeaderText = "主检医生"; dataGridView_ListInfo.Columns[18].HeaderText = "主检时间"; // the least width (MinimumWidth 5): .NET raised 0 to it, Mono refuses 0
            dataGridView_ListInfo.Columns[1].Visible = false; dataGridView_ListInfo.Columns[3].Visible = false; dataGridView_ListInfo.Columns[5].Visible = false; dataGridView_ListInfo.Columns[9].Visible = false; dataGridView_ListInfo.Columns[10].Visible = false; dataGridView_ListInfo.Columns[11].Visible = false; dataGridView_ListInfo.Columns[12].Visible = false; dataGridView_ListInfo.Columns[13].Visible = false; dataGridView_ListInfo.Columns[14].Visible = false; dataGridView_ListInfo.Columns[15].Visible = false;
        }

        // 列表
        private int pager_EventPaging(EventPagingArg e)
        {
            // Starts from the fixed filter on each call. The search condition is added below only
            // when the key is non-empty, so the search type is ignored when the key is blank.
            vSqlWhere = "[ChekUpMainDoctor] <> '' And [CheckUpState] = 2 And [ChekUpMold] = 2";

            string bySType = comboBox_sType.SelectedItem.ToString();
            // Doubling single quotes keeps the key inside the quoted LIKE literal. For example,
            // O'Neil becomes O''Neil.
            string bySKey = uI_ExtendTextBox_sKey.Text.Trim().Replace("'", "''");
            if (bySKey.Length > 0)
            {
                switch (bySType)
                {
                    case "体检号":
                        vSqlWhere += " And [CheckUpNum] Like '%" + bySKey + "%'";
                        break;
                    case "姓名":
                        // Name and ID-card searches match profiles through a subquery, because
                        // those fields live in PE_UserProfiles, not in the check-up row.
                        vSqlWhere += " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesName] Like '%" + bySKey + "%')";
                        break;
                    case "身份证号":
                        vSqlWhere += " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesIDCardNum] Like '%" + bySKey + "%')";
                        break;
                }
            }

            if (pager.PageCurrent <= 0)
            {
                pager.PageCurrent = 1;
            }
            // Inclusive row numbers for the page. Page 3 with size 20 gives rows 41 to 60.
            int pageIndex = (pager.PageCurrent - 1) * pager.PageSize + 1;
            int pageEND = pager.PageSize * pager.PageCurrent;

            DataTable dt_ListInfo = bll.GetListByPage(vSqlSelect, vSqlWhere, vSqlOrder, pageIndex, pageEND).Tables[0];
            // Each SetOrdinal shifts later columns right. After all six inserts the order is ID,
            // guid, number, profile guid, name, file number, ID card, pattern, unit, category,
            // type, bill, pay, the added 13 to 15, result, doctor and time.
            dt_ListInfo.Columns.Add("姓名", typeof(string)).SetOrdinal(4);
            dt_ListInfo.Columns.Add("档案号", typeof(string)).SetOrdinal(5);
            dt_ListInfo.Columns.Add("身份证", typeof(string)).SetOrdinal(6);
            dt_ListInfo.Columns.Add("缴费情况", typeof(string)).SetOrdinal(13);
            dt_ListInfo.Columns.Add("问诊人", typeof(string)).SetOrdinal(14);
            dt_ListInfo.Columns.Add("问诊时间", typeof(string)).SetOrdinal(15);

            for (int i = 0; i < dt_ListInfo.Rows.Count; i++)
            {
                // Column 3 holds the profile GUID. An empty or malformed value makes the Guid
                // constructor throw. A missing profile leaves columns 4 to 6 blank.
                Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(new Guid(dt_ListInfo.Rows[i][3].ToString()));
                if(Model_PE_UserProfiles != null)
                {
                    dt_ListInfo.Rows[i][4] = Model_PE_UserProfiles.UserProfilesName;
                    dt_ListInfo.Rows[i][5] = Model_PE_UserProfiles.UserProfilesNum;
                    dt_ListInfo.Rows[i][6] = Model_PE_UserProfiles.UserProfilesIDCardNum;
                }
  
                // Pattern "1" means individual. Any other value, including empty, shows as a team
                // check-up.
                dt_ListInfo.Rows[i][7] = dt_ListInfo.Rows[i][7].ToString() == "1" ? "个人体检" : "单位团检";
                dt_ListInfo.Rows[i][8] = new BLL_PE_TeamUnit().GetUnitName(dt_ListInfo.Rows[i][8].ToString());
                // Columns 9, 10 and 16 are parsed as integers, so an empty or non-numeric value
                // throws and aborts the page.
                dt_ListInfo.Rows[i][9] = new BLL_PE_Dict_Extend().GetDictName(int.Parse(dt_ListInfo.Rows[i][9].ToString()));
                dt_ListInfo.Rows[i][10] = new BLL_PE_Dict_MedicalClass().GetMedicalClassName(int.Parse(dt_ListInfo.Rows[i][10].ToString()));
                dt_ListInfo.Rows[i][16] = Class_Function.Cls_ChekUpOE(int.Parse(dt_ListInfo.Rows[i][16].ToString()));
            }

            // The table goes through the pager's binding source, so the grid and the pager's
            // navigator share one position.
            pager.bindingSource.DataSource = dt_ListInfo;
            pager.bindingNavigator.BindingSource = pager.bindingSource;
            dataGridView_ListInfo.DataSource = pager.bindingSource;

            // Returns the total count for the same filter, not the page size. The pager uses it to
            // work out the page count.
            return bll.GetRecordCount(vSqlWhere);
        }
        #endregion 方法
  
        #region 控件事件

        private void comboBox_显示模式_SelectedIndexChanged(object sender, EventArgs e)
        {
            pager.PageCurrent = 1;
            pager.Bind();
        }
 

        private void dataGridView_ListInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Unboxing requires the ID in column 0 to arrive as Int32.
                vNowSelectID = (int)dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value;
                dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                this.dataGridView_ListInfo.CurrentCell = this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];

                Do_EditInfo(vNowSelectID);
            }
        }

        private void dataGridView_ListInfo_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0)
            {
                // Selecting the row and storing its ID before the menu opens makes the menu act on
                // the row under the pointer. MousePosition is in screen coordinates, which Show
                // expects.
                vNowSelectID = (int)dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value;
                dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                this.dataGridView_ListInfo.CurrentCell = this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                this.contextMenuStrip.Show(MousePosition.X, MousePosition.Y);
            }
        }

        #endregion 控件事件

    }
}
