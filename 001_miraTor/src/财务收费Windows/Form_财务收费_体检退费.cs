/*
 * Lists paid physical-exam records and opens a refund dialog for the one picked. Each list refresh
 * goes through pager_EventPaging. It builds a SQL filter from the fixed conditions, the hidden
 * display mode and the keyword box, then loads one page through BLL_PE_CheckUp. It fills each
 * row's name and ID-card number from the user profile, turns coded columns into text, and binds
 * the table to the grid. A double-click, the context menu, an 11-digit keyword or a fast
 * 11-character scanner burst all lead to Do_EditInfo, which shows the dialog and then rebinds the
 * list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Model;
using miraTor.Class;
using miraTor.UI;
using miraTor.Helper;

namespace miraTor.财务收费Windows
{
    public partial class Form_财务收费_体检退费 : Form
    {
        BLL_PE_CheckUp bll = new BLL_PE_CheckUp();
        BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        /// <summary>
        /// Overwritten for each row in pager_EventPaging, so it only holds the profile from the
        /// last lookup.
        /// </summary>
        Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();

        /// <summary>
        /// 列表查询字段
        /// </summary>
        private string vSqlSelect = "";

        /// <summary>
        /// 列表条件语句
        /// </summary>
        private string vSqlWhere = "1=1";

        /// <summary>
        /// 列表排序语句
        /// </summary>
        private string vSqlOrder = "ID Desc";

        /// <summary>
        /// 当前选中列
        /// </summary>
        private int vNowSelectID;

        /// <summary>
        /// 扫描枪录入信息字符串
        /// </summary>
        private string _ScanningInfo = "";

        /// <summary>
        /// 扫描枪录入时间
        /// </summary>
        private DateTime _ScanningTime = DateTime.Now;

        #region Frm初始化
        /// <summary>
        /// Only builds the controls; the grid gets its columns later, in the Load handler.
        /// </summary>
        public Form_财务收费_体检退费()
        {
            InitializeComponent();
        }
        #endregion

        #region [方法] 初始化
        private void Form_财务收费_体检退费_Load(object sender, EventArgs e)
        {
            // The handler is detached while the index is set, because a rebind at this point would
            // run before vSqlSelect is set and before the grid columns exist.
            comboBox_显示模式.SelectedIndexChanged -= new System.EventHandler(this.comboBox_显示模式_SelectedIndexChanged);

            comboBox_显示模式.SelectedIndex = 2;

            comboBox_显示模式.SelectedIndexChanged += new System.EventHandler(this.comboBox_显示模式_SelectedIndexChanged);
            // The mode combo stays hidden, so every list uses mode 2 unless code changes the
            // index.
            comboBox_显示模式.Visible = false;
            Cls_Base_DateList();
            dataGridView_ListInfo.Focus();
        }
        #endregion


        #region [命令] 搜索
        private void uI_BaseButton_搜索_Click(object sender, EventArgs e)
        {
            // Setting page 1 before Bind stops a new filter from landing on a page past the end of
            // the smaller result.
            pager.PageCurrent = 1;
            pager.Bind();
        }
        #endregion

        #region [命令] 添加
        private void uI_BaseButton_添加_Click(object sender, EventArgs e)
        {
            Do_EditInfo(0);
        }
        #endregion

        #region [命令] 刷新
        private void uI_BaseButton_刷新_Click(object sender, EventArgs e)
        {
            // Resets the search to the first type (体检号) with an empty key, then reuses the search
            // path, so the list falls back to the fixed filter alone.
            comboBox_sType.SelectedIndex = 0;
            uI_ExtendTextBox_sKey.Text = "";
            this.uI_BaseButton_搜索_Click(sender, e);
        }
        #endregion
        
        #region [命令] 退费操作
        /// <summary>
        /// Wired to the context menu's refund item; it uses the ID stored by the last right-click
        /// on a row.
        /// </summary>
        private void ToolStripMenuItem_收费操作_Click(object sender, EventArgs e)
        {
            Do_EditInfo(vNowSelectID);
        }
        #endregion

        #region [方法] 添加按钮_操作
        private void Do_EditInfo(int byID)
        {
            Form_财务收费_体检退费_Add frmEdit = new Form_财务收费_体检退费_Add(byID);
            frmEdit.ShowDialog();
            // Rebinds after the modal dialog closes so the list shows any refund saved in it.
            pager.Bind();
        }
        #endregion

        #region [数据] 加载所有初始数据 
        private void Cls_Base_DateList()
        {
            comboBox_sType.Items.Add("体检号");
            comboBox_sType.Items.Add("姓名");
            comboBox_sType.Items.Add("身份证号");
            comboBox_sType.SelectedIndex = 0;

            #region 绑定 LIST列表框
            // The nine selected columns, plus the two inserted at ordinals 4 and 5 when paging,
            // give the eleven columns (indexes 0–10) sized and titled below.
            vSqlSelect = "ID,CheckUpNum,UserProfilesGUID,CAST(CheckUpPattern as Nvarchar(40)),CAST(CheckUpPay as Nvarchar(40)),CheckUpMoney_RealPrice,CAST(CheckUpTeamUnitBill as Nvarchar(40)),ChekUpToll,ChekUpTollTime";

            pager.PageCurrent = 1;
            // This first bind sets the grid's DataSource and so creates its columns; the
            // index-based setup below fails if it runs before this.
            pager.Bind();

            #region 自适应列表框宽度


            dataGridView_ListInfo.Columns[0].Width = 80;

            dataGridView_ListInfo.Columns[1].Width = 100;

            dataGridView_ListInfo.Columns[2].Width = 5; // the least width (MinimumWidth 5): .NET raised 0 to it, Mono refuses 0

            dataGridView_ListInfo.Columns[3].Width = 100;

            dataGridView_ListInfo.Columns[4].Width = 140;

            dataGridView_ListInfo.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dataGridView_ListInfo.Columns[6].Width = 80;

            dataGridView_ListInfo.Columns[7].Width = 120;

            dataGridView_ListInfo.Columns[8].Width = 80;

            dataGridView_ListInfo.Columns[9].Width = 100;

            dataGridView_ListInfo.Columns[10].Width = 120;

            dataGridView_ListInfo.Columns[0].HeaderText = "编号";
            dataGridView_ListInfo.Columns[1].HeaderText = "体检号";
            dataGridView_ListInfo.Columns[2].HeaderText = "档案GUID";
            dataGridView_ListInfo.Columns[3].HeaderText = "体检模式";
            dataGridView_ListInfo.Columns[4].HeaderText = "姓名";
            dataGridView_ListInfo.Columns[5].HeaderText = "身份证";
            dataGridView_ListInfo.Columns[6].HeaderText = "缴费情况";
            dataGridView_ListInfo.Columns[7].HeaderText = "实缴金额";
            dataGridView_ListInfo.Columns[8].HeaderText = "结账方式";
            dataGridView_ListInfo.Columns[9].HeaderText = "收费人";
            dataGridView_ListInfo.Columns[10].HeaderText = "收费时间";
            // Column 2 holds the profile GUID, which is used only to look up name and ID card, so
            // it is hidden.
            dataGridView_ListInfo.Columns[2].Visible = false;
            #endregion
            #endregion
        }
        #endregion

        #region [方法] 分页
        private int pager_EventPaging(EventPagingArg e)
        {
            // Rebuilt from scratch on every page request so earlier keywords never pile up.
            vSqlWhere = "[CheckUpPay] = 1";
            vSqlWhere += " And (CheckUpTeamUnitBill = 1 Or CheckUpTeamUnitBill = 2)";
            switch (comboBox_显示模式.SelectedIndex)
            {
                case 1:
                    vSqlWhere += " And [CheckUpPay] = 0";
                    break;
                case 2:
                    vSqlWhere += " And [CheckUpPay] = 1";
                    break;
                default:
                    vSqlWhere += "";
                    break;
            }

            #region 关键字搜索
            string vType = comboBox_sType.SelectedItem.ToString();
            // The key is trimmed and each single quote is doubled before it is placed inside a
            // quoted LIKE pattern.
            string vStr = uI_ExtendTextBox_sKey.Text.Trim().Replace("'", "''");
            if (vStr.Length > 0)
            {
                switch (vType)
                {
                    case "体检号":
                        vSqlWhere += " And [CheckUpNum] Like '%" + vStr + "%'"; break;
                    case "姓名":
                        // Name and ID-card searches match profiles through a subquery on
                        // UserProfilesGUID, because this table holds only the GUID.
                        vSqlWhere += " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesName] Like '%" + vStr + "%')"; break;
                    case "身份证号":
                        vSqlWhere += " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesIDCardNum] Like '%" + vStr + "%')"; break;
                }
            }
            #endregion

            #region 读取数据显示
            // Example: PageCurrent 3 with PageSize 20 gives vStar 41 and vEnd 60, a 1-based
            // inclusive row range.
            if (pager.PageCurrent <= 0) pager.PageCurrent = 1;
            int vStar = (pager.PageCurrent - 1) * pager.PageSize + 1;
            int vEnd = pager.PageSize * pager.PageCurrent;
            DataTable myDataTabe = bll.GetListByPage(vSqlSelect, vSqlWhere, vSqlOrder, vStar, vEnd).Tables[0];

            #region 增加表头
            // SetOrdinal shifts the later columns right, so CheckUpPay lands at index 6 and
            // CheckUpTeamUnitBill at index 8, as the loop below expects.
            myDataTabe.Columns.Add("姓名", System.Type.GetType("System.String")).SetOrdinal(4);
            myDataTabe.Columns.Add("身份证", System.Type.GetType("System.String")).SetOrdinal(5);
            #endregion

            #region 数据处理
            for (int i = 0; i < myDataTabe.Rows.Count; i++)
            {
                #region 获取用户信息
                // new Guid throws if the value in column 2 is not in GUID format; a null profile
                // only leaves name and ID card empty.
                Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(new Guid(myDataTabe.Rows[i][2].ToString()));
                if (Model_PE_UserProfiles != null)
                {
                    myDataTabe.Rows[i][4] = Model_PE_UserProfiles.UserProfilesName;
                    myDataTabe.Rows[i][5] = Model_PE_UserProfiles.UserProfilesIDCardNum;
                }
                #endregion
                // A code of "1" becomes 个人体检; every other value becomes 单位团检.
                myDataTabe.Rows[i][3] = myDataTabe.Rows[i][3].ToString() == "1" ? "个人体检" : "单位团检";
                // These columns are replaced by display text, so later checks on column 6 compare
                // against text, not the number.
                myDataTabe.Rows[i][6] = Class_Function.Cls_CheckUpPay(int.Parse(myDataTabe.Rows[i][6].ToString()));
                myDataTabe.Rows[i][8] = Class_Function.Cls_CheckUpTeamUnitBill(int.Parse(myDataTabe.Rows[i][8].ToString()));
            }
            #endregion

            pager.bindingSource.DataSource = myDataTabe;
            pager.bindingNavigator.BindingSource = pager.bindingSource;

            dataGridView_ListInfo.DataSource = pager.bindingSource;
            #endregion
            // The count uses the same filter as the page query, and the pager receives it from
            // this handler to work out the page count.
            return bll.GetRecordCount(vSqlWhere);
        }
        #endregion

        #region [方法] 显示模块改变
        private void comboBox_显示模式_SelectedIndexChanged(object sender, EventArgs e)
        {
            pager.PageCurrent = 1;
            pager.Bind();
        }
        #endregion

        #region [方法] 列表选项双击
        private void dataGridView_ListInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Column 0 is the record ID; the cast needs that cell to hold a boxed int.
                vNowSelectID = (int)(dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value);
                dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                // Moving CurrentCell keeps the grid's highlight on the clicked row, so it matches
                // the ID being edited.
                dataGridView_ListInfo.CurrentCell = dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                Do_EditInfo(vNowSelectID);
            }
        }
        #endregion

        #region [方法] 列表选项右击
        private void dataGridView_ListInfo_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                vNowSelectID = (int)(dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value);
                dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                dataGridView_ListInfo.CurrentCell = dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // Rows whose payment text is 未缴 get a disabled refund item; the menu is still
                // shown.
                if (dataGridView_ListInfo.Rows[e.RowIndex].Cells[6].Value.ToString() == "未缴")
                {
                    contextMenuStrip.Items[0].Enabled = false;
                }
                else
                {
                    contextMenuStrip.Items[0].Enabled = true;
                }
                contextMenuStrip.Show(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y);
            }
        }
        #endregion

        #region [方法] 搜索文本框
        private void uI_ExtendTextBox_sKey_TextChanged(object sender, EventArgs e)
        {
            // Eleven digits are taken as an exam number: the search runs on that field, and a
            // single match opens its dialog at once. The grid has no add row, so a count of 1
            // means exactly one record.
            if (Class_Validate.IsNumber(uI_ExtendTextBox_sKey.Text) && uI_ExtendTextBox_sKey.Text.Length == 11)
            {
                comboBox_sType.SelectedIndex = 0;
                this.uI_BaseButton_搜索_Click(sender, e);
                if (dataGridView_ListInfo.Rows.Count == 1)
                {
                    vNowSelectID = (int)(dataGridView_ListInfo.Rows[0].Cells[0].Value);
                    Do_EditInfo(vNowSelectID);
                }
            }
        }
        #endregion

        #region [方法] 用于识别扫描枪扫描的体检卡号
        /// <summary>
        /// 用于识别扫描枪设备扫描的体检卡号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_财务收费_体检退费_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress is on the form, and KeyPreview is set, so keys typed in other controls also
            // arrive here; keys typed in the search box are left to its TextChanged logic.
            if (!this.uI_ExtendTextBox_sKey.Focused)
            {
                DateTime now = DateTime.Now;
                // A gap over 15 ms starts a new buffer with this key; shorter gaps append. Input
                // this fast is treated as one scanner burst, so ordinary typing rarely reaches 11
                // characters.
                if (now.Subtract(_ScanningTime).TotalMilliseconds > 15)
                {
                    _ScanningInfo = e.KeyChar.ToString();
                }
                else
                {
                    _ScanningInfo += e.KeyChar.ToString();
                }
                _ScanningTime = now;
                // The check is for exactly 11, so it fires once per burst; the 12th quick key
                // makes the buffer longer and stops a second lookup.
                if (_ScanningInfo.Length == 11)
                {
                    // The same fixed paid and bill-type conditions as the list are applied, so a
                    // scan only opens records the list could show; an ID of 0 or less is ignored.
                    int ID = bll.GetCheckUpID("[CheckUpNum] = '" + _ScanningInfo.Replace("'", "''") + "' And [CheckUpPay] = 1 And (CheckUpTeamUnitBill = 1 Or CheckUpTeamUnitBill = 2)");
                    if (ID > 0)
                    {
                        Do_EditInfo(ID);
                    }
                }
            }
        }
        #endregion
    }
}
