/*
 * Lists physical-exam check-ups, filtered to a fixed set and optionally by inquiry state and a
 * search key, in a paged grid, and opens an inquiry editor for one check-up. The pager drives
 * loading: every Bind leads to pager_EventPaging, which builds a WHERE clause from vSearchMode,
 * the combo box and the key, fetches one page, expands code columns into names and returns the
 * total count. Cls_Base_DateList must run first, from Load, because it sets vSqlSelect, which
 * later searches reuse. A barcode-like burst of 11 keystrokes, or 11 digits typed into the key
 * box, jumps straight to the editor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Model;
using miraTor.Class;
using miraTor.Properties;
using miraTor.UI;

namespace miraTor.体检中心Windows
{
    public partial class Form_体检中心_问诊中心 : Form
    {

        BLL_PE_CheckUp bll = new BLL_PE_CheckUp();
        Model_PE_CheckUp model = new Model_PE_CheckUp();
        /// <summary>
        /// Reused as scratch for each row's lookups in pager_EventPaging; the values left here
        /// after a page loads belong to the last row processed.
        /// </summary>
        BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();
        BLL_PE_CheckUp_Inquiry BLL_PE_CheckUp_Inquiry = new BLL_PE_CheckUp_Inquiry();
        Model_PE_CheckUp_Inquiry Model_PE_CheckUp_Inquiry = new Model_PE_CheckUp_Inquiry();

        /// <summary>
        /// Column list for paging; stays empty until Cls_Base_DateList assigns it, so it must run
        /// before any other Bind.
        /// </summary>
        private string vSqlSelect = "";
        private string vSqlWhere = "1=1";
        private string vSqlOrder = "ID Desc";
        private int vNowSelectID = 0;
        /// <summary>
        /// 0 = all, 1 = no inquiry record yet, 2 = inquiry recorded; set by the legend labels and
        /// reset to 0 by the search button.
        /// </summary>
        private int vSearchMode = 0;

        public Form_体检中心_问诊中心()
        {
            InitializeComponent();
        }

        private void Form_体检中心_问诊中心_Load(object sender, EventArgs e)
        {
            comboBox_sType.Items.Add("体检号");
            comboBox_sType.Items.Add("姓名");
            comboBox_sType.Items.Add("身份证号");
            comboBox_sType.SelectedIndex = 0;
            Cls_Base_DateList();
            dataGridView_ListInfo.Focus();
        }

        private void uI_BaseButton_搜索_Click(object sender, EventArgs e)
        {
            // Searching always drops back to the "all" mode, so a legend filter chosen earlier is
            // not kept.
            vSearchMode = 0;
            pager.PageCurrent = 1;
            pager.Bind();
        }

        private void uI_BaseButton_刷新_Click(object sender, EventArgs e)
        {
            comboBox_sType.SelectedIndex = 0;
            uI_ExtendTextBox_sKey.Text = "";
            // Clearing the key fires TextChanged, but an empty key is not an 11-digit number, so
            // only the search below reloads.
            uI_BaseButton_搜索_Click(sender, e);
        }

        private void ToolStripMenuItem_问诊操作_Click(object sender, EventArgs e)
        {
            Do_EditInfo(vNowSelectID);
        }

        private void Do_EditInfo(int byID)
        {
            Form_体检中心_问诊中心_Add Form = new Form_体检中心_问诊中心_Add(byID);
            Form.ShowDialog();
            // Rebinds after the modal dialog closes, keeping the current page and mode so edits
            // show up in the list.
            this.pager.Bind();
        }

        #region 列表
        /// <summary>
        /// 表格的内容
        /// </summary>
        private void Cls_Base_DateList()
        {
            vSqlSelect = "ID, CheckUpGuid, CheckUpNum,UserProfilesGUID,  CAST(CheckUpPattern as Nvarchar(40)), CheckUpTeamUnitCode, CAST(ChekUpCategory as Nvarchar(40)),  CAST(ChekUpMold as Nvarchar(40)), CheckUpTeamUnitBill,CheckUpPay, ChekUpTime";
            // The column settings below index the grid by position, so they assume this Bind has
            // already filled it with the 18 columns that pager_EventPaging builds.
            pager.PageCurrent = 1;
            this.pager.Bind();
            #region 设置按钮列大小
            // After the icon column is inserted at 0 and three name columns at 5 to 7, the eleven
            // selected fields shift: ID is 1, CheckUpGuid 2, CheckUpNum 3, UserProfilesGUID 4, the
            // codes 8 to 13, an added column 14, inquiry user and time 15 and 16, and ChekUpTime
            // 17.
            dataGridView_ListInfo.Columns[0].Width = 32;//图标
            dataGridView_ListInfo.Columns[1].Width = 80;//编号
            dataGridView_ListInfo.Columns[2].Width = 5;//唯一码 (the least width: .NET raised 0 to it, Mono refuses 0)
            dataGridView_ListInfo.Columns[3].Width = 100;//体检号
            dataGridView_ListInfo.Columns[4].Width = 5;//档案唯一码 (the least width: .NET raised 0 to it, Mono refuses 0)
            dataGridView_ListInfo.Columns[5].Width = 80;//姓名
            dataGridView_ListInfo.Columns[6].Width = 100;//档案号
            dataGridView_ListInfo.Columns[7].Width = 140;//身份证
            dataGridView_ListInfo.Columns[8].Width = 80;//体检方式
            dataGridView_ListInfo.Columns[9].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;//单位名称
            dataGridView_ListInfo.Columns[10].Width = 100;//体检类别
            dataGridView_ListInfo.Columns[11].Width = 140;//体检类型
            dataGridView_ListInfo.Columns[12].Width = 5;//结账方式 (the least width: .NET raised 0 to it, Mono refuses 0)
            dataGridView_ListInfo.Columns[13].Width = 80;//缴费情况
            dataGridView_ListInfo.Columns[14].Width = 80;//缴费情况
            dataGridView_ListInfo.Columns[15].Width = 100;//问诊人
            dataGridView_ListInfo.Columns[16].Width = 140;//问诊时间
            dataGridView_ListInfo.Columns[17].Width = 120;//登记时间
            #endregion
            #region 标题头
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
            dataGridView_ListInfo.Columns[17].HeaderText = "登记时间";
            #endregion
            #region 需要隐藏的列
            dataGridView_ListInfo.Columns[2].Visible = false;
            dataGridView_ListInfo.Columns[4].Visible = false;
            dataGridView_ListInfo.Columns[6].Visible = false;
            dataGridView_ListInfo.Columns[8].Visible = false;
            dataGridView_ListInfo.Columns[10].Visible = false;
            dataGridView_ListInfo.Columns[11].Visible = false;
            dataGridView_ListInfo.Columns[12].Visible = false;
            dataGridView_ListInfo.Columns[13].Visible = false;
            dataGridView_ListInfo.Columns[14].Visible = false;
            #endregion
        }

        int pager_EventPaging(EventPagingArg e)
        {
            vSqlWhere = "[ChekUpMold] = 1";
            switch (vSearchMode)
            {
                case 1:
                    label_检索模式提示.Visible = true;
                    label_检索模式提示.Text = "     待问诊体检用户";
                    // Membership in PE_CheckUp_Inquiry decides the mode: any inquiry row for the
                    // CheckUpGuid counts as asked, even if its user field is empty.
                    vSqlWhere += "  And [CheckUpGuid] Not In (Select [CheckUpGuid] From [PE_CheckUp_Inquiry])";
                    break;
                case 2:
                    label_检索模式提示.Visible = true;
                    label_检索模式提示.Text = "     已问诊体检用户";
                    vSqlWhere += " And [CheckUpGuid] In (Select [CheckUpGuid] From [PE_CheckUp_Inquiry])";
                    break;
                default:
                    label_检索模式提示.Visible = false;
                    label_检索模式提示.Text = "";
                    break;
            }

            vSqlWhere += " And ([CheckUpPay] = 1 Or [CheckUpTeamUnitBill] = 2)";
            string vType = comboBox_sType.SelectedItem.ToString();
            // Doubling single quotes keeps a quote typed in the key from ending the SQL string
            // literal it is placed in.
            string vKey = uI_ExtendTextBox_sKey.Text.Trim().Replace("'", "''");
            if (vKey.Length > 0)
            {
                switch (vType)
                {
                    case "体检号":
                        vSqlWhere += " And [CheckUpNum] Like '%" + vKey + "%'";
                        break;
                    case "姓名":
                        // Name and ID-card searches go through PE_UserProfiles by
                        // UserProfilesGUID, because those fields are not stored on the check-up
                        // row.
                        vSqlWhere += " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesName] Like '%" + vKey + "%')";
                        break;
                    case "身份证号":
                        vSqlWhere += " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesIDCardNum] Like '%" + vKey + "%')";
                        break;
                }
            }
            // Guards page 0 before the range math, which would otherwise give a start index of 1 -
            // PageSize.
            if (pager.PageCurrent <= 0)
            {
                pager.PageCurrent = 1;
            }
            // One-based inclusive row range, for example page 3 with PageSize 20 gives rows 41 to
            // 60.
            int StartIndex = (pager.PageCurrent - 1) * pager.PageSize + 1;
            int EndIndex = pager.PageSize * pager.PageCurrent;
            DataTable dt = bll.GetListByPage(vSqlSelect, vSqlWhere, vSqlOrder, StartIndex, EndIndex).Tables[0];
            dt.Columns.Add("问诊信息", typeof(Bitmap)).SetOrdinal(0); // Bitmap: Mono's grid makes an image column only for Bitmap, .NET also for Image
            dt.Columns.Add("姓名", typeof(String)).SetOrdinal(5);
            dt.Columns.Add("档案号", typeof(String)).SetOrdinal(6);
            dt.Columns.Add("身份证", typeof(String)).SetOrdinal(7);
            // Inserting at these ordinals in this order is what produces the layout that
            // Cls_Base_DateList indexes; changing the order or the select list shifts every later
            // index.
            dt.Columns.Add("缴费情况", typeof(String)).SetOrdinal(14);
            dt.Columns.Add("问诊人", typeof(String)).SetOrdinal(15);
            dt.Columns.Add("问诊时间", typeof(String)).SetOrdinal(16);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each row starts with the pending icon, the same image as the 待问诊 legend label,
                // and is switched to the 已问诊 image below.
                dt.Rows[i][0] = Resources.ico_button_028;

                // A GUID that cannot be parsed throws here and stops the whole page; a missing
                // profile just leaves the three name cells empty.
                Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(new Guid(dt.Rows[i][4].ToString()));//[4][UserProfilesGUID]
                if (Model_PE_UserProfiles != null)
                {
                    dt.Rows[i][5] = Model_PE_UserProfiles.UserProfilesName;
                    dt.Rows[i][6] = Model_PE_UserProfiles.UserProfilesNum;
                    dt.Rows[i][7] = Model_PE_UserProfiles.UserProfilesIDCardNum;
                }
                // Pattern code 1 shows as a personal exam, and any other value shows as a team
                // exam.
                dt.Rows[i][8] = dt.Rows[i][8].ToString() == "1" ? "个人体检" : "单位团检";
                dt.Rows[i][9] = new BLL_PE_TeamUnit().GetUnitName(dt.Rows[i][9].ToString());
                // Category and type cells must hold integer text, because int.Parse throws on
                // anything else.
                dt.Rows[i][10] = new BLL_PE_Dict_Extend().GetDictName(int.Parse(dt.Rows[i][10].ToString()));
                dt.Rows[i][11] = new BLL_PE_Dict_MedicalClass().GetMedicalClassName(int.Parse(dt.Rows[i][11].ToString()));
                //15 问诊人
                //16 问诊时间
                Model_PE_CheckUp_Inquiry = BLL_PE_CheckUp_Inquiry.GetModel(new Guid(dt.Rows[i][2].ToString()));//[2][CheckUpGuid]
                if (Model_PE_CheckUp_Inquiry != null)
                {
                    dt.Rows[i][15] = Model_PE_CheckUp_Inquiry.InquiryUser;
                    dt.Rows[i][16] = Model_PE_CheckUp_Inquiry.InquiryTime;
                    // The done icon needs an inquiry row with a non-empty user, so a row with a
                    // blank user keeps the pending icon even in mode 2.
                    if (dt.Rows[i][15].ToString() != "")
                    {
                        dt.Rows[i][0] = Resources.ico_button_030;
                    }
                }
            }
            pager.bindingSource.DataSource = dt;
            pager.bindingNavigator.BindingSource = pager.bindingSource;
            dataGridView_ListInfo.DataSource = pager.bindingSource;
            // The count uses the same WHERE clause as the page, so the pager's total matches the
            // filtered list.
            return bll.GetRecordCount(vSqlWhere);
        }

        private void dataGridView_ListInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Cell 1 holds the record ID after the icon column takes position 0.
                vNowSelectID = (int)dataGridView_ListInfo.Rows[e.RowIndex].Cells[1].Value;
                dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                dataGridView_ListInfo.CurrentCell = dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                Do_EditInfo(vNowSelectID);
            }
        }

        private void dataGridView_ListInfo_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                vNowSelectID = (int)dataGridView_ListInfo.Rows[e.RowIndex].Cells[1].Value;
                dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                // Selecting the row and moving the current cell first makes the clicked row
                // visibly the one the context menu acts on.
                dataGridView_ListInfo.CurrentCell = dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                contextMenuStrip.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }
        #endregion

        private void label_全部_Click(object sender, EventArgs e)
        {
            vSearchMode = 0;
            // Reloads from page 1 and reapplies the column layout under the new mode.
            Cls_Base_DateList();
        }

        private void label_待问诊_Click(object sender, EventArgs e)
        {
            vSearchMode = 1;
            Cls_Base_DateList();
        }

        private void label_已问诊_Click(object sender, EventArgs e)
        {
            vSearchMode = 2;
            Cls_Base_DateList();
        }

        private void uI_ExtendTextBox_sKey_TextChanged(object sender, EventArgs e)
        {
            // Eleven digits is treated as a complete check-up number: the search switches to 体检号
            // mode and runs at once.
            if (Class_Validate.IsNumber(uI_ExtendTextBox_sKey.Text) && uI_ExtendTextBox_sKey.Text.Length == 11)
            {
                comboBox_sType.SelectedIndex = 0;
                uI_BaseButton_搜索_Click(sender, e);
                // Because users cannot add rows, Rows.Count is the real match count, and the
                // editor opens only for a single hit on this page.
                if (dataGridView_ListInfo.Rows.Count == 1)
                {
                    vNowSelectID = (int)dataGridView_ListInfo.Rows[0].Cells[1].Value;
                    Do_EditInfo(vNowSelectID);
                }
            }
        }

        string _ScanningInfo = "";
        DateTime _ScanningTime = DateTime.Now;
        /// <summary>
        /// KeyPreview is on, so the form sees keystrokes before focused controls; input to the key
        /// box is skipped here because its TextChanged handles it.
        /// </summary>
        private void Form_体检中心_问诊中心_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!uI_ExtendTextBox_sKey.Focused)
            {
                DateTime vTime = DateTime.Now;
                // A gap over 15 ms starts a new buffer, so only very fast bursts accumulate, for
                // example scanner input at a few milliseconds per character.
                if (vTime.Subtract(_ScanningTime).TotalMilliseconds > 15)
                {
                    _ScanningInfo = e.KeyChar.ToString();
                }
                else
                {
                    _ScanningInfo += e.KeyChar.ToString();
                }
                _ScanningTime = vTime;
                // The lookup fires only at exactly 11 characters; the buffer is not cleared, so
                // further fast characters push it past 11 and nothing more is looked up until a
                // pause resets it.
                if (_ScanningInfo.Length == 11)
                {
                    // Uses an exact match on CheckUpNum with the same mold and payment limits as
                    // the list, so a scan opens only check-ups the list could show.
                    int vCheckUpID = bll.GetCheckUpID("[CheckUpNum] = '" + _ScanningInfo.Replace("'", "''") + "' And [ChekUpMold] = 1 And ([CheckUpPay] = 1 Or [CheckUpTeamUnitBill] = 2)");
                    if (vCheckUpID > 0)
                    {
                        Do_EditInfo(vCheckUpID);
                    }
                }
            }
        }
    }
}
