/*
 * Lists examination checkups one page at a time in a grid and opens the checkup editor for a
 * chosen, searched or scanned record. Every reload goes through pager_EventPaging, the handler
 * wired to the pager's paging event. It builds a SQL filter from the status mode in vSearchMode
 * and the keyword box, fetches one page, inserts display columns and fills them row by row with
 * lookups, then returns the total count. Cls_Base_DateList sets the select list and then styles
 * the 21 grid columns, so its column indexes and those in the paging handler must stay in step.
 * Legend labels, the search and refresh buttons, an 11-digit keyword and a fast burst of 11
 * keystrokes all end in a rebind or in Do_EditInfo, which rebinds after the editor closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using miraTor.BLL;
using miraTor.Model;
using miraTor.Class;
using miraTor.UI;
using miraTor.Helper;

namespace miraTor.体检中心Windows
{
    public partial class Form_体检中心_体检管理 : Form
    {
        /// <summary>
        /// 体检业务逻辑对象
        /// </summary>
        BLL_PE_CheckUp bll = new BLL_PE_CheckUp();
        Model_PE_CheckUp model = new Model_PE_CheckUp();
        BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        /// <summary>
        /// Reassigned for each row while a page is filled, so afterwards it holds the last row's
        /// profile, or null.
        /// </summary>
        Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();
        BLL_PE_CheckUp_Inquiry BLL_PE_CheckUp_Inquiry = new BLL_PE_CheckUp_Inquiry();
        Model_PE_CheckUp_Inquiry Model_PE_CheckUp_Inquiry = new Model_PE_CheckUp_Inquiry();

        /// <summary>
        /// 当前选中项ID
        /// </summary>
        int vNowSelectID;

        /// <summary>
        /// 查询方式
        /// </summary>
        int vSearchMode;

        /// <summary>
        /// Column list for GetListByPage; empty until Cls_Base_DateList sets it during Load, before
        /// the first bind.
        /// </summary>
        string vSqlSelect = "";
        /// <summary>
        /// Rebuilt on every paging call, so this value is overwritten before it is used.
        /// </summary>
        string vSqlWhere = "1=1";
        /// <summary>
        /// Newest records (highest ID) come first on every page.
        /// </summary>
        string vSqlOrder = "ID Desc";

        /// <summary>
        /// 扫描信息
        /// </summary>
        string _ScanningInfo = "";
        /// <summary>
        /// 扫描时间
        /// </summary>
        DateTime _ScanningTime = DateTime.Now;

        public Form_体检中心_体检管理()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_体检中心_体检管理_Load(object sender, EventArgs e)
        {
            // Item order matters: index 0 is used to force keyword mode back to 体检号, and the
            // paging handler switches on the item text, so renaming an item needs the same change
            // there.
            comboBox_sType.Items.Add("体检号");
            comboBox_sType.Items.Add("姓名");
            comboBox_sType.Items.Add("身份证号");
            comboBox_sType.SelectedIndex = 0;

            // Binds the first page and then styles the grid columns, which exist only after that
            // bind.
            Cls_Base_DateList();
            // Keeping focus off the keyword box lets the form-level KeyPress handler collect
            // scanner input; it ignores keys while the box is focused.
            dataGridView_ListInfo.Focus();
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uI_BaseButton_搜索_Click(object sender, EventArgs e)
        {
            // A keyword search drops any status filter chosen with the legend labels and goes back
            // to all records.
            vSearchMode = 0;
            // Restarting at page 1 keeps a narrower result from opening on a page past its end.
            pager.PageCurrent = 1;
            pager.Bind();
        }

        /// <summary>
        /// 添加操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uI_BaseButton_添加_Click(object sender, EventArgs e)
        {
            // Passes 0, unlike the grid handlers, which pass the selected row's ID.
            Do_EditInfo(0);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uI_BaseButton_刷新_Click(object sender, EventArgs e)
        {
            comboBox_sType.SelectedIndex = 0;
            // Clearing the box fires its TextChanged handler, which does nothing for empty text;
            // the search call then resets mode and page.
            uI_ExtendTextBox_sKey.Text = "";
            uI_BaseButton_搜索_Click(sender, e);
        }

        private void ToolStripMenuItem_问诊操作_Click(object sender, EventArgs e)
        {
            // vNowSelectID was set by the right-click that opened this menu.
            Do_EditInfo(vNowSelectID);
        }

        #region 窗体辅助操作
        /// <summary>
        /// 添加/编辑操作
        /// </summary>
        /// <param name="byID"></param>
        private void Do_EditInfo(int byID)
        {
            Form_体检中心_体检管理_Add winAdd = new Form_体检中心_体检管理_Add(byID);

            // ShowDialog blocks until the editor closes, so the rebind below sees its changes; the
            // current page, mode and keyword are kept.
            winAdd.ShowDialog();

            pager.Bind();
        }

        /// <summary>
        /// 列表加载, 基础数据
        /// </summary>
        private void Cls_Base_DateList()
        {
            // ChekUpMold and ChekUpCategory are each selected twice, once unnamed and once
            // aliased. The aliased copies and CheckUpState end at grid indexes 17–19, where the
            // paging handler reads them by name and overwrites them with display text.
            vSqlSelect = "ID, CheckUpGuid, CheckUpNum,UserProfilesGUID,  CAST(CheckUpPattern as Nvarchar(40)), CheckUpTeamUnitCode, CAST(ChekUpCategory as Nvarchar(40)),  CAST(ChekUpMold as Nvarchar(40)), CheckUpTeamUnitBill,CheckUpPay,CAST(ChekUpMold as Nvarchar(40)) As ChekUpMold ,CAST(ChekUpCategory as Nvarchar(40)) As ChekUpCategory,CAST(CheckUpState as Nvarchar(40)) As CheckUpState, ChekUpTime";

            // Must run before the column setup below, because the paging handler creates the 21
            // columns these indexes refer to.
            pager.PageCurrent = 1;
            pager.Bind();

            dataGridView_ListInfo.Columns[0].Width = 32;
            dataGridView_ListInfo.Columns[1].Width = 80;
            dataGridView_ListInfo.Columns[2].Width = 5; // the least width (MinimumWidth 5): .NET raised 0 to it, Mono refuses 0
            dataGridView_ListInfo.Columns[3].Width = 100;
            dataGridView_ListInfo.Columns[4].Width = 5; // the least width (MinimumWidth 5): .NET raised 0 to it, Mono refuses 0
            dataGridView_ListInfo.Columns[5].Width = 80;
            dataGridView_ListInfo.Columns[6].Width = 100;
            dataGridView_ListInfo.Columns[7].Width = 140;
            dataGridView_ListInfo.Columns[8].Width = 80;
            dataGridView_ListInfo.Columns[9].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; 
            dataGridView_ListInfo.Columns[10].Width = 100;
            dataGridView_ListInfo.Columns[11].Width = 140;
            dataGridView_ListInfo.Columns[12].Width = 5; // the least width (MinimumWidth 5): .NET raised 0 to it, Mono refuses 0
            dataGridView_ListInfo.Columns[13].Width = 80;
            dataGridView_ListInfo.Columns[14].Width = 80;
            dataGridView_ListInfo.Columns[15].Width =100;
            dataGridView_ListInfo.Columns[16].Width = 140;
            dataGridView_ListInfo.Columns[17].Width = 140;
            dataGridView_ListInfo.Columns[18].Width =100;
            dataGridView_ListInfo.Columns[19].Width = 80;
            dataGridView_ListInfo.Columns[20].Width = 120;

            dataGridView_ListInfo.Columns[0].HeaderText = "";
            dataGridView_ListInfo.Columns[1].HeaderText = "编号";
            dataGridView_ListInfo.Columns[2].HeaderText = "唯一码";
            dataGridView_ListInfo.Columns[3].HeaderText = "体检号";
            dataGridView_ListInfo.Columns[4].HeaderText = "档案唯一码";
            dataGridView_ListInfo.Columns[5].HeaderText = "姓名";
            dataGridView_ListInfo.Columns[6].HeaderText = "档案号";
            dataGridView_ListInfo.Columns[7].HeaderText = "身份证";
            dataGridView_ListInfo.Columns[8].HeaderText = "体检方式";
            dataGridView_ListInfo.Columns[9].HeaderText = "单位名称";
            dataGridView_ListInfo.Columns[10].HeaderText = "体检类别";
            dataGridView_ListInfo.Columns[11].HeaderText = "体检类型";
            dataGridView_ListInfo.Columns[12].HeaderText = "结账方式";
            dataGridView_ListInfo.Columns[13].HeaderText = "缴费情况";
            dataGridView_ListInfo.Columns[14].HeaderText = "缴费情况";
            dataGridView_ListInfo.Columns[15].HeaderText = "问诊人";
            dataGridView_ListInfo.Columns[16].HeaderText = "问诊时间";
            dataGridView_ListInfo.Columns[17].HeaderText = "体检类型";
            dataGridView_ListInfo.Columns[18].HeaderText = "附加信息";
            dataGridView_ListInfo.Columns[19].HeaderText = "体检状态";
            dataGridView_ListInfo.Columns[20].HeaderText = "登记时间";
            
            // Hidden columns stay in the grid, so the indexes are unchanged; Cells[1] (ID) is
            // still read by the click handlers.
            dataGridView_ListInfo.Columns[2].Visible = false;
            dataGridView_ListInfo.Columns[4].Visible = false;
            dataGridView_ListInfo.Columns[6].Visible = false;
            dataGridView_ListInfo.Columns[8].Visible = false;
            dataGridView_ListInfo.Columns[10].Visible = false;
            dataGridView_ListInfo.Columns[11].Visible = false;
            dataGridView_ListInfo.Columns[12].Visible = false;
            dataGridView_ListInfo.Columns[13].Visible = false;
            dataGridView_ListInfo.Columns[14].Visible = false;
            dataGridView_ListInfo.Columns[15].Visible = false;
            dataGridView_ListInfo.Columns[16].Visible = false;
        }

        /// <summary>
        /// 分页请求事件
        /// </summary>
        /// <param name="e">分页参数</param>
        /// <returns></returns>
        private int pager_EventPaging(EventPagingArg e)
        {
            // Reset on each call so conditions never pile up across pages or searches.
            vSqlWhere = "1 = 1";
            switch (vSearchMode)
            {
                case 1:
                    label_检索模式提示.Visible = true;
                    label_检索模式提示.Text = "     待检体检用户";
                    // Mode 1: the checkup has at least one unaudited price item with an empty
                    // ChekUpUser.
                    vSqlWhere += " And [CheckUpGuid] In (Select [CheckUpGuid] From [PE_CheckUp_PriceItem] Where [AuditState] = 0 And [ChekUpUser] = '')";
                    break;
                case 2:
                    label_检索模式提示.Visible = true;
                    label_检索模式提示.Text = "     待审体检用户";
                    // Mode 2: it has unaudited items that carry a ChekUpUser and none that lack
                    // one.
                    vSqlWhere += " And [CheckUpGuid] In (Select [CheckUpGuid] From [PE_CheckUp_PriceItem] Where [AuditState] = 0 And [ChekUpUser] <> '') And [CheckUpGuid] Not In (Select [CheckUpGuid] From [PE_CheckUp_PriceItem] Where [AuditState] = 0 And [ChekUpUser] = '')";
                    break;
                case 3:
                    label_检索模式提示.Visible = true;
                    label_检索模式提示.Text = "     已完成体检用户";
                    // Mode 3: no unaudited price item remains, which also holds for a checkup with
                    // no items at all. The correlated subquery relies on the outer query reading
                    // [PE_CheckUp].
                    vSqlWhere += " And (Select Count([ID]) From [PE_CheckUp_PriceItem] Where [AuditState] = 0 And [CheckUpGuid] = [PE_CheckUp].[CheckUpGuid]) = 0";
                    break;
                default:
                    label_检索模式提示.Visible = false;
                    label_检索模式提示.Text = "";
                    break;
            }

            // Added in every mode and repeated in the scanner lookup: only checkups with
            // CheckUpPay = 1 or CheckUpTeamUnitBill = 2 are listed.
            vSqlWhere += " And ([CheckUpPay] = 1 Or [CheckUpTeamUnitBill] = 2)";

            // An empty or whitespace-only keyword adds no condition. Quotes are doubled so the
            // keyword stays inside the SQL string literal.
            switch (comboBox_sType.SelectedItem.ToString())
            {
                case "体检号":
                    if (uI_ExtendTextBox_sKey.Text.Trim().Length > 0)
                    {
                        vSqlWhere = vSqlWhere + " And [CheckUpNum] Like '%" + uI_ExtendTextBox_sKey.Text.Trim().Replace("'", "''") + "%'";
                    }
                    break;
                case "姓名":
                    if (uI_ExtendTextBox_sKey.Text.Trim().Length > 0)
                    {
                        // Name and ID-card searches go through PE_UserProfiles and match on
                        // UserProfilesGUID.
                        vSqlWhere = vSqlWhere + " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesName] Like '%" + uI_ExtendTextBox_sKey.Text.Trim().Replace("'", "''") + "%')";
                    }
                    break;
                case "身份证号":
                    if (uI_ExtendTextBox_sKey.Text.Trim().Length > 0)
                    {
                        vSqlWhere = vSqlWhere + " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesIDCardNum] Like '%" + uI_ExtendTextBox_sKey.Text.Trim().Replace("'", "''") + "%')";
                    }
                    break;
                default:
                    break;
      
            }

            if (pager.PageCurrent <= 0)
            {
                pager.PageCurrent = 1;
            }

            // Inclusive 1-based row range: with PageSize 20 and page 3, start = 41 and end = 60.
            int start = (pager.PageCurrent - 1) * pager.PageSize + 1;
            int end = pager.PageSize * pager.PageCurrent;

            DataTable dataTable = bll.GetListByPage(vSqlSelect, vSqlWhere, vSqlOrder, start, end).Tables[0];
         
            dataTable.Columns.Add("体检情况", typeof(Bitmap)).SetOrdinal(0); // Bitmap: Mono's grid makes an image column only for Bitmap, .NET also for Image

            // SetOrdinal shifts later columns right, giving: 0 icon, 1 ID, 2 CheckUpGuid, 3
            // CheckUpNum, 4 UserProfilesGUID, 5–7 profile fields, 8 CheckUpPattern, 9 unit code,
            // 17 ChekUpMold, 18 ChekUpCategory, 19 CheckUpState, 20 ChekUpTime.
            dataTable.Columns.Add("姓名", typeof(string)).SetOrdinal(5);
            dataTable.Columns.Add("档案号", typeof(string)).SetOrdinal(6);
            dataTable.Columns.Add("身份证", typeof(string)).SetOrdinal(7);
            dataTable.Columns.Add("缴费情况", typeof(string)).SetOrdinal(14);
            dataTable.Columns.Add("问诊人", typeof(string)).SetOrdinal(15);
            dataTable.Columns.Add("问诊时间", typeof(string)).SetOrdinal(16);
           

            // Each row costs up to two count queries, a profile load and three dictionary lookups,
            // all on the UI thread.
            for (int i = 0; dataTable.Rows.Count > i; i++)
            {
                // The icons match the legend labels. Any item with an empty ChekUpUser gives the
                // 待检 icon; otherwise any unaudited item gives 待审; otherwise 完成. Index 2 is
                // CheckUpGuid.
                int recordCount_Total = (int)Helper_SQL.GetSingle("Select Count([ID]) From [PE_CheckUp_PriceItem] Where [CheckUpGuid] = '" + dataTable.Rows[i][2].ToString() + "' And [ChekUpUser] = ''");
                if (recordCount_Total > 0)
                {
                    dataTable.Rows[i][0] = global::miraTor.Properties.Resources.ico_button_028;
                }
                else
                {
                    int recordCount_NotChecked = (int)Helper_SQL.GetSingle("Select Count([ID]) From [PE_CheckUp_PriceItem] Where [CheckUpGuid] = '" + dataTable.Rows[i][2].ToString() + "' And [AuditState] = 0");
                    if (recordCount_NotChecked > 0)
                    {
                        dataTable.Rows[i][0] = global::miraTor.Properties.Resources.ico_button_029;
                    }
                    else
                    {
                        dataTable.Rows[i][0] = global::miraTor.Properties.Resources.ico_button_030;
                    }
                }
                // new Guid throws unless index 4 holds a valid GUID string. With no profile found,
                // the three profile columns stay empty.
                Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(new Guid(dataTable.Rows[i][4].ToString()));
                if (Model_PE_UserProfiles!=null)
                {
                    dataTable.Rows[i][5] = Model_PE_UserProfiles.UserProfilesName;
                    dataTable.Rows[i][6] = Model_PE_UserProfiles.UserProfilesNum;
                    dataTable.Rows[i][7] = Model_PE_UserProfiles.UserProfilesIDCardNum;
                }
                // Index 8 holds CheckUpPattern as text: "1" shows as individual and any other
                // value as team.
                dataTable.Rows[i][8] = dataTable.Rows[i][8].ToString() == "1" ? "个人体检" : "单位团检";
                // The unit code is replaced by the unit name, in the column set to Fill.
                dataTable.Rows[i][9] = new BLL_PE_TeamUnit().GetUnitName(dataTable.Rows[i][9].ToString());

                // Reads each aliased raw code by name and overwrites the same column with its
                // display name; int.Parse throws on an empty or non-numeric code.
                dataTable.Rows[i][17] = new BLL_PE_Dict_MedicalClass().GetMedicalClassName(int.Parse(dataTable.Rows[i]["ChekUpMold"].ToString()));
                dataTable.Rows[i][18] = new BLL_PE_Dict_Extend().GetDictName(int.Parse(dataTable.Rows[i]["ChekUpCategory"].ToString()));
                dataTable.Rows[i][19] = Class_Function.Cls_CheckUpState(int.Parse(dataTable.Rows[i]["CheckUpState"].ToString()));
            }

            pager.bindingSource.DataSource = dataTable;
            pager.bindingNavigator.BindingSource = pager.bindingSource;
            dataGridView_ListInfo.DataSource = pager.bindingSource;
            // Counted with the same filter and returned to the pager as the total record count.
            int recordCount = bll.GetRecordCount(vSqlWhere);

            return recordCount;
        }
        #endregion

        private void dataGridView_ListInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks (RowIndex -1) are ignored. Cells[1] is the ID column, and the
            // cast needs an int there.
            if (e.RowIndex >= 0)
            {
                vNowSelectID = (int)dataGridView_ListInfo.Rows[e.RowIndex].Cells[1].Value;
                dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                dataGridView_ListInfo.CurrentCell = dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                Do_EditInfo(vNowSelectID);
            }
        }

        private void dataGridView_ListInfo_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Selecting the clicked row before the menu shows makes the menu act on that row, not
            // on the earlier selection.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                vNowSelectID = (int)dataGridView_ListInfo.Rows[e.RowIndex].Cells[1].Value;
                dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                dataGridView_ListInfo.CurrentCell = dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                contextMenuStrip.Show(MousePosition.X, MousePosition.Y);
            }
        }

        /// <summary>
        /// 查询类型
        /// </summary>
        private void label_全部_Click(object sender, EventArgs e)
        {
            // Each legend label sets the mode and rebinds from page 1. The keyword and search type
            // are left as they are, so they still narrow the result.
            vSearchMode = 0;
            Cls_Base_DateList();
        }
        
        private void label_待检_Click(object sender, EventArgs e)
        {
            vSearchMode = 1;
            Cls_Base_DateList();
        }
        
        private void label_待审_Click(object sender, EventArgs e)
        {
            vSearchMode = 2;
            Cls_Base_DateList();
        }
        
        private void label_完成_Click(object sender, EventArgs e)
        {
            vSearchMode = 3;
            Cls_Base_DateList();
        }

        private void uI_ExtendTextBox_sKey_TextChanged(object sender, EventArgs e)
        {
            // An 11-digit value counts as a full checkup number. It switches to 体检号 and searches,
            // which also clears the status mode. If the page then holds exactly one row, the
            // editor opens at once; with AllowUserToAddRows off, Rows.Count counts only data rows.
            if (Class_Validate.IsNumber(uI_ExtendTextBox_sKey.Text) && uI_ExtendTextBox_sKey.Text.Length == 11)
            { 
                comboBox_sType.SelectedIndex = 0;
                uI_BaseButton_搜索_Click(sender, e);
                if (dataGridView_ListInfo.Rows.Count == 1)
                {
                    vNowSelectID = (int)dataGridView_ListInfo.Rows[0].Cells[1].Value;
                    Do_EditInfo(vNowSelectID);
                }
            }
        }

        private void Form_体检中心_体检管理_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview lets the form see keys first; while the keyword box has focus, its
            // TextChanged path handles the input instead.
            if(!uI_ExtendTextBox_sKey.Focused)
            {
                DateTime now = DateTime.Now;
                // A key within 15 ms of the previous one joins the current burst. For example,
                // keys 5 ms apart grow the buffer, while a key 200 ms after the last starts it
                // afresh.
                if ((now.Subtract(_ScanningTime).TotalMilliseconds > 15))
                {
                    _ScanningInfo = e.KeyChar.ToString();
                }
                else
                {
                    _ScanningInfo += e.KeyChar.ToString();
                }
                _ScanningTime = now;
            
                // The lookup fires only when the buffer reaches exactly 11 characters; a longer
                // burst passes 11 once and gets no second lookup until a gap resets it.
                if (_ScanningInfo.Length == 11)
                {
                   
                   // Uses the same paid-or-team-bill condition as the list; no editor opens unless
                   // the returned ID is positive.
                   int  checkupID = bll.GetCheckUpID("[CheckUpNum] = '" + _ScanningInfo.Replace("'", "''") + "' And ([CheckUpPay] = 1 Or [CheckUpTeamUnitBill] = 2)");
                    if (checkupID > 0)
                    {
                        Do_EditInfo(checkupID);
                    }
                }

            }

        }
    }
}
