/*
 * Lists check-up records one page at a time and opens the edit dialog for the record the user
 * picks. The pager's EventPaging handler is where all data work happens: it builds a WHERE string
 * from the search mode, the keyword and the department settings, fetches the page, inserts display
 * columns and fills each row with a status icon, profile details and dictionary names.
 * Cls_Base_DateList must run first, because it sets the select list and then lays out the 20 grid
 * columns. The search mode, the SQL fragments and the selected ID are fields shared by the
 * handlers. A double-click, the context menu, an 11-digit keyword or fast barcode-style keystrokes
 * all end in Do_EditInfo, which rebinds the current page after the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Model;
using miraTor.Class;
using miraTor.Helper;
using miraTor.UI;

namespace miraTor.体检中心Windows
{
    public partial class Form_体检中心_体检中心 : Form
    {
        /// <summary>
        /// Used for record counts, page fetches and the scanner lookup of a check-up ID by its
        /// number.
        /// </summary>
        BLL_PE_CheckUp bll = new BLL_PE_CheckUp();
        Model_PE_CheckUp model = new Model_PE_CheckUp();

        /// <summary>
        /// Model_PE_UserProfiles is overwritten for every row in pager_EventPaging and is not kept
        /// between pages.
        /// </summary>
        BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();

        BLL_PE_CheckUp_Inquiry BLL_PE_CheckUp_Inquiry = new BLL_PE_CheckUp_Inquiry();
        Model_PE_CheckUp_Inquiry Model_PE_CheckUp_Inquiry = new Model_PE_CheckUp_Inquiry();

        /// <summary>
        /// Record ID read from cell 1 of the clicked row; cell 0 holds the inserted status icon, so
        /// cell 1 is the ID.
        /// </summary>
        int vNowSelectID;
        /// <summary>
        /// Only pager_EventPaging reads this, so a new value takes effect on the next Bind.
        /// </summary>
        int vSearchMode;		//搜索模式 0=搜索全部 1=待体检用户 2=待审核用户
        /// <summary>
        /// Left empty until Cls_Base_DateList fills it before the first Bind.
        /// </summary>
        string vSqlSelect = "";
        /// <summary>
        /// Rebuilt from "1 = 1" on every page so that each filter can be appended with a leading "
        /// And ".
        /// </summary>
        string vSqlWhere = "1=1";
        string vSqlOrder = "ID Desc";

        /// <summary>
        /// Keystrokes that arrive within 15 ms of each other collect here and are treated as
        /// barcode scanner input.
        /// </summary>
        string _ScanningInfo = "";
        DateTime _ScanningTime = DateTime.Now;

        public Form_体检中心_体检中心()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The item order must match the strings tested in pager_EventPaging. Index 0 is selected
        /// before loading because that handler calls SelectedItem.ToString(), which would throw on
        /// a null selection.
        /// </summary>
        private void Form_体检中心_体检中心_Load(object sender, EventArgs e)
        {
            comboBox_sType.Items.Add("体检号");
            comboBox_sType.Items.Add("姓名");
            comboBox_sType.Items.Add("身份证号");
            comboBox_sType.SelectedIndex = 0;
            Cls_Base_DateList();
            dataGridView_ListInfo.Focus();
        }

        /// <summary>
        /// Resets to mode 0, so a keyword search covers all records rather than only pending ones.
        /// </summary>
        private void uI_BaseButton_搜索_Click(object sender, EventArgs e)
        {
            vSearchMode = 0;
            Cls_Base_DateList();
        }

        /// <summary>
        /// Clears the keyword and type, then reuses the search path.
        /// </summary>
        private void uI_BaseButton_刷新_Click(object sender, EventArgs e)
        {
            comboBox_sType.SelectedIndex = 0;
            uI_ExtendTextBox_sKey.Text = "";
            uI_BaseButton_搜索_Click(sender, e);
        }

        /// <summary>
        /// Acts on the row that the right-click in CellMouseDown selected.
        /// </summary>
        private void ToolStripMenuItem_问诊操作_Click(object sender, EventArgs e)
        {
            Do_EditInfo(vNowSelectID);
        }

        /// <summary>
        /// ShowDialog blocks, so pager.Bind runs only after the dialog closes. PageCurrent is left
        /// unchanged, so the same page reloads with the edits.
        /// </summary>
        private void Do_EditInfo(int byID)
        {
            Form_体检中心_体检中心_Add FormEdit = new Form_体检中心_体检中心_Add(byID);
            FormEdit.ShowDialog();
            pager.Bind();
        }

        private void Cls_Base_DateList()
        {
            // The 13 selected columns plus the 7 inserted in pager_EventPaging give the 20 columns
            // indexed below. The CASTs make the code columns strings, so the row loop can
            // overwrite the codes with names in place.
            vSqlSelect = "ID, CheckUpGuid, CheckUpNum,UserProfilesGUID,  CAST(CheckUpPattern as Nvarchar(40)), CheckUpTeamUnitCode, CAST(ChekUpCategory as Nvarchar(40)),  CAST(ChekUpMold as Nvarchar(40)), CheckUpTeamUnitBill,CheckUpPay,CAST(ChekUpMold as Nvarchar(40)) As ChekUpMold ,CAST(ChekUpCategory as Nvarchar(40)) As ChekUpCategory, ChekUpTime";
            vSqlWhere = "1 = 1";
            // Starts at page 1 so a new mode or keyword never opens on a page past the new result
            // count.
            pager.PageCurrent = 1;
            pager.Bind();
            // These indexes assume the ordinals produced by the SetOrdinal calls in
            // pager_EventPaging; changing either side shifts every width, header and visibility.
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
            dataGridView_ListInfo.Columns[14].Width = 80;//缴费情况
            dataGridView_ListInfo.Columns[15].Width = 100;
            dataGridView_ListInfo.Columns[16].Width = 140;
            dataGridView_ListInfo.Columns[17].Width = 140;
            dataGridView_ListInfo.Columns[18].Width = 100;
            dataGridView_ListInfo.Columns[19].Width = 120;

            // Column 17 is the ChekUpMold alias, which now holds the class name, and column 18 is
            // the ChekUpCategory alias, which now holds the dictionary name.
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
            dataGridView_ListInfo.Columns[19].HeaderText = "登记时间";

            // Leaves visible the icon, ID, number, name, ID card, unit, type, extra info and
            // registration time.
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
        /// Rebuilds the whole filter on each call, fills the grid and returns the total matching
        /// record count to the pager.
        /// </summary>
        private int pager_EventPaging(EventPagingArg e)
        {
            vSqlWhere = "1 = 1";
            switch (vSearchMode)
            {
                case 1:
                    label_检索模式提示.Visible = true;
                    label_检索模式提示.Text = "     待检体检用户";
                    // Pending examination means the check-up has an unaudited price item with no
                    // examiner recorded yet.
                    vSqlWhere += " And [CheckUpGuid] In (Select [CheckUpGuid] From [PE_CheckUp_PriceItem] Where [AuditState] = 0 And [ChekUpUser] = '')";
                    break;
                case 2:
                    label_检索模式提示.Visible = true;
                    label_检索模式提示.Text = "     待审体检用户";
                    // Pending audit means every unaudited item already has an examiner, so these
                    // records never overlap mode 1.
                    vSqlWhere += " And [CheckUpGuid] In (Select [CheckUpGuid] From [PE_CheckUp_PriceItem] Where [AuditState] = 0 And [ChekUpUser] <> '') And [CheckUpGuid] Not In (Select [CheckUpGuid] From [PE_CheckUp_PriceItem] Where [AuditState] = 0 And [ChekUpUser] = '')";
                    break;
                default:
                    label_检索模式提示.Visible = false;
                    label_检索模式提示.Text = "";
                    break;
            }
            
            //排除体检状态为2的记录
            vSqlWhere += " And [CheckUpState] != 2";

            //检查是单机运行还是绑定科室
            if (!Class_Function.qSysStandAlone)
            {
                //按科室筛选相关用户
                vSqlWhere += " And [CheckUpGuid] In (Select A.[CheckUpGuid] From [PE_CheckUp_PriceItem] A,[PE_Dict_PriceItem] B Where A.[AuditState] = 0 And B.[PriceItemDepartment] In ( " + Class_Function.qUserDepartment + " ) And A.[PriceItemGuid] = B.[PriceItemGuid])";
            }

            //加载已收费的体检人信息，过滤掉体检人信息中未收费的体检人信息（1代表已收费，未收费的医保用户已生成账单）
            vSqlWhere += " And ([CheckUpPay] = 1 Or [CheckUpTeamUnitBill] = 2)";

            string _sType = comboBox_sType.SelectedItem.ToString();
            // Quotes are doubled so a keyword containing ' stays inside the SQL string literal.
            string _sKey = uI_ExtendTextBox_sKey.Text.Trim().Replace("'", "''");
            if (_sKey.Length > 0)
            {
                switch (_sType)
                {
                    case "体检号":
                        vSqlWhere += " And [CheckUpNum] Like '%" + _sKey + "%'";
                        break;
                    case "姓名":
                        vSqlWhere += " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesName] Like '%" + _sKey + "%')";
                        break;
                    case "身份证号":
                        vSqlWhere += " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesIDCardNum] Like '%" + _sKey + "%')";
                        break;
                }
            }

            // Clamps the page. With 45 records and a page size of 20, the count is ceil(2.25) = 3,
            // so a current page of 5 becomes 3. With 0 records the count is 0, the page drops to 0
            // and the second check raises it back to 1.
            if (pager.PageCurrent <= 0)
            {
                pager.PageCurrent = 1;
            }

            int _Records = bll.GetRecordCount(vSqlWhere);
            int _PageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(_Records) / Convert.ToDouble(pager.PageSize)));

            if (_PageCount < pager.PageCurrent)
            {
                pager.PageCurrent = _PageCount;
            }
            if (pager.PageCurrent <= 0)
            {
                pager.PageCurrent = 1;
            }

            // For page 2 with size 20, this gives begin 21 and end 40.
            int beginIndex = (pager.PageCurrent - 1) * pager.PageSize + 1;
            int endIndex = pager.PageSize * pager.PageCurrent;

            DataTable _DT = bll.GetListByPage(
                    vSqlSelect,
                    vSqlWhere,
                    vSqlOrder,
                    beginIndex,
                    endIndex).Tables[0];
            _DT.Columns.Add("体检情况", typeof(System.Drawing.Bitmap)).SetOrdinal(0); // Bitmap: Mono's grid makes an image column only for Bitmap, .NET also for Image
            // After the icon is inserted at 0, each SetOrdinal pushes later columns right. The
            // original ID, CheckUpGuid, CheckUpNum and UserProfilesGUID end up at 1 through 4, and
            // the original CheckUpPattern ends up at 8.
            _DT.Columns.Add("姓名", typeof(string)).SetOrdinal(5);
            _DT.Columns.Add("档案号", typeof(string)).SetOrdinal(6);
            _DT.Columns.Add("身份证", typeof(string)).SetOrdinal(7);
            _DT.Columns.Add("缴费情况", typeof(string)).SetOrdinal(14);
            _DT.Columns.Add("问诊人", typeof(string)).SetOrdinal(15);
            _DT.Columns.Add("问诊时间", typeof(string)).SetOrdinal(16);

            foreach (DataRow dr in _DT.Rows)
            {
                // Icon 028, shared with the 待检 legend label, marks a check-up that still has an
                // item with no examiner in the user's departments. Icon 029, shared with 待审, marks
                // one whose items are all examined but not all audited. Icon 030 marks the rest.
                // These counts always apply the department filter, even in standalone mode.
                int _Record = (int)Helper_SQL.GetSingle("Select Count([ID]) From [PE_CheckUp_PriceItem] Where [CheckUpGuid] = '" + dr[2].ToString() + "' And [ChekUpUser] = '' And [PriceItemGuid] In (Select [PriceItemGuid] From [PE_Dict_PriceItem] Where [PriceItemDepartment] In ( " + Class_Function.qUserDepartment + " ))");
                if (_Record > 0)
                {
                    dr[0] = miraTor.Properties.Resources.ico_button_028;
                }
                else
                {
                    int _Record1 = (int)Helper_SQL.GetSingle("Select Count([ID]) From [PE_CheckUp_PriceItem] Where [CheckUpGuid] = '" + dr[2].ToString() + "' And [AuditState] = 0  And [PriceItemGuid] In (Select [PriceItemGuid] From [PE_Dict_PriceItem] Where [PriceItemDepartment] In ( " + Class_Function.qUserDepartment + " ))");
                    if (_Record1 > 0)
                    {
                        dr[0] = miraTor.Properties.Resources.ico_button_029;
                    }
                    else
                    {
                        dr[0] = miraTor.Properties.Resources.ico_button_030;
                    }
                }

                // Every row needs a well-formed UserProfilesGUID here, because an empty value
                // makes the Guid constructor throw. When no profile is found, the name, number and
                // ID card cells stay empty.
                Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(new Guid(dr[4].ToString()));
                if (Model_PE_UserProfiles != null)
                {
                    dr[5] = Model_PE_UserProfiles.UserProfilesName;
                    dr[6] = Model_PE_UserProfiles.UserProfilesNum;
                    dr[7] = Model_PE_UserProfiles.UserProfilesIDCardNum;
                }

                // "1" means an individual check-up and any other value a team check-up.
                dr[8] = dr[8].ToString() == "1" ? "个人体检" : "单位团检";
                dr[9] = new BLL_PE_TeamUnit().GetUnitName(dr[9].ToString());

                // Columns 17 and 18 are read by alias name because the inserted columns moved
                // their ordinals. int.Parse requires each code to be numeric.
                dr[11] = new BLL_PE_Dict_MedicalClass().GetMedicalClassName(int.Parse(dr[11].ToString()));
                dr[17] = new BLL_PE_Dict_MedicalClass().GetMedicalClassName(int.Parse(dr["ChekUpMold"].ToString()));
                dr[18] = new BLL_PE_Dict_Extend().GetDictName(int.Parse(dr["ChekUpCategory"].ToString()));
            }
            
            // The navigator and the grid share the one binding source, so both show the same page.
            pager.bindingSource.DataSource = _DT;
            pager.bindingNavigator.BindingSource = pager.bindingSource;
            dataGridView_ListInfo.DataSource = pager.bindingSource;
            return _Records;
        }

        private void dataGridView_ListInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the header row and is ignored.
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
            // Selecting the row before showing the menu makes the menu act on the row that was
            // clicked.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    vNowSelectID = (int)dataGridView_ListInfo.Rows[e.RowIndex].Cells[1].Value;
                    dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                    dataGridView_ListInfo.CurrentCell = dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    contextMenuStrip.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
        }

        /// <summary>
        /// The three legend labels only switch the mode and reload from page 1.
        /// </summary>
        private void label_全部_Click(object sender, EventArgs e)
        {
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

        private void uI_ExtendTextBox_sKey_TextChanged(object sender, EventArgs e)
        {
            // An 11-digit numeric entry is treated as a complete check-up number and triggers a
            // search at once. With AllowUserToAddRows off, a count of 1 means exactly one match,
            // which opens directly.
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

        private void Form_体检中心_体检中心_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview routes keys here first. Typing in the search box is skipped so that
            // normal typing is not read as a scan.
            if (!uI_ExtendTextBox_sKey.Focused)
            {
                DateTime _now = DateTime.Now;
                // A gap over 15 ms starts a new buffer, so human typing keeps it at one character.
                // A burst of 11 characters 5 ms apart reaches length 11.
                if (_now.Subtract(_ScanningTime).TotalMilliseconds > 15)
                {
                    _ScanningInfo = e.KeyChar.ToString();
                }
                else
                {
                    _ScanningInfo += e.KeyChar.ToString();
                }
                _ScanningTime = _now;
                if (_ScanningInfo.Length == 11)
                {
                    // An exact number match with the same state, payment and department filters as
                    // the list, whatever the standalone setting. The buffer is not cleared, so
                    // another fast character makes it 12 and does not trigger a second lookup.
                    String _SqlWhere = "[CheckUpNum] = '" + _ScanningInfo.Replace("'", "''") + "'";
                    _SqlWhere += " And [CheckUpState] != 2";
                    _SqlWhere += " And [CheckUpGuid] In (Select A.[CheckUpGuid] From [PE_CheckUp_PriceItem] A,[PE_Dict_PriceItem] B Where A.[AuditState] = 0 And B.[PriceItemDepartment] In ( " + Class_Function.qUserDepartment + " ) And A.[PriceItemGuid] = B.[PriceItemGuid])";
                    _SqlWhere += " And ([CheckUpPay] = 1 Or [CheckUpTeamUnitBill] = 2)";
                    int _ID = bll.GetCheckUpID(_SqlWhere);
                    if (_ID > 0)
                    {
                        Do_EditInfo(_ID);
                    }
                }
            }
        }
    }
}
