/*
 * Lists check-ups in state 2 that have a main doctor and a recorded contraindication other than
 * '无', one page at a time through the pager. Load fills the search-type list and the select
 * columns, binds the pager, and then lays out 18 grid columns; that layout relies on
 * pager_EventPaging having already bound its widened table to the grid. pager_EventPaging builds
 * the filter from the search type and key, fetches one page and fills six extra display columns
 * row by row. It returns the filtered total. Double-click, the context menu and an 11-digit key
 * all end in Do_EditInfo, using the ID held in vNowSelectID.
 */
using miraTor.BLL;
using miraTor.Class;
using miraTor.Model;
using miraTor.UI;
using System;
using System.Windows.Forms;
using System.Data;

namespace miraTor.主检工作Windows
{
    public partial class Form_主检工作_禁忌证处理 : Form
    {
        #region 变量定义

        /// <summary>
        /// ID from column 0 of the row last double-clicked or right-clicked, or of the single row
        /// an 11-digit key search found; the context-menu click reads it later.
        /// </summary>
        private int vNowSelectID;

        #endregion

        BLL_PE_CheckUp bll = new BLL_PE_CheckUp();
        Model_PE_CheckUp model = new Model_PE_CheckUp();
        BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();
        BLL_PE_CheckUp_Inquiry BLL_PE_CheckUp_Inquiry = new BLL_PE_CheckUp_Inquiry();
        Model_PE_CheckUp_Inquiry Model_PE_CheckUp_Inquiry = new Model_PE_CheckUp_Inquiry();

        /// <summary>
        /// Column list sent to GetListByPage; set in Cls_Base_DateList, so it is empty until the
        /// form has loaded.
        /// </summary>
        private String vSqlSelect = "";
        /// <summary>
        /// Placeholder only: pager_EventPaging rebuilds the filter on every call, and
        /// GetRecordCount reuses the result.
        /// </summary>
        private String vSqlWhere = "1=1";
        /// <summary>
        /// Newest IDs first, so page 1 holds the latest check-ups.
        /// </summary>
        private String vSqlOrder = "ID Desc";

        public Form_主检工作_禁忌证处理()
        {
            InitializeComponent();
        }

        private void Form_主检工作_禁忌证处理_Load(object sender, EventArgs e)
        {
            this.Cls_Base_DateList();
        }

        private void uI_BaseButton_搜索_Click(object sender, EventArgs e)
        {
            // Back to page 1 so a narrower filter does not leave the pager on a page past the new
            // end.
            pager.PageCurrent = 1;
            pager.Bind();
        }

        private void uI_BaseButton_添加_Click(object sender, EventArgs e)
        {
            Do_EditInfo(0);
        }

        private void uI_BaseButton_刷新_Click(object sender, EventArgs e)
        {
            // Clearing the key also raises TextChanged, but an empty text fails its 11-digit test,
            // so only the explicit search below rebinds.
            comboBox_sType.SelectedIndex = 0;
            uI_ExtendTextBox_sKey.Text = "";
            uI_BaseButton_搜索_Click(sender, e);
        }

        private void ToolStripMenuItem_问诊操作_Click(object sender, EventArgs e)
        {
            Do_EditInfo(vNowSelectID);
        }

        /// <summary>
        /// Every path to this method shows only a warning box; byID is not read.
        /// </summary>
        private void Do_EditInfo(Int32 byID)
        {
            MessageBox.Show("演示版本暂不提供“禁忌证处理”输出功能！\n更多功能请联系“www.demo-vendor.example”", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void Cls_Base_DateList()
        {
            comboBox_sType.Items.Add("体检号");
            comboBox_sType.Items.Add("姓名");
            comboBox_sType.Items.Add("身份证号");
            comboBox_sType.SelectedIndex = 0;
            // Twelve columns; pager_EventPaging inserts six more, giving the 18 columns indexed
            // below.
            vSqlSelect = "ID, CheckUpGuid, CheckUpNum,UserProfilesGUID,  CAST(CheckUpPattern as Nvarchar(40)), CheckUpTeamUnitCode, CAST(ChekUpCategory as Nvarchar(40)),  CAST(ChekUpMold as Nvarchar(40)), CheckUpTeamUnitBill,CheckUpPay,ChekUpContraindication,ChekUpMainDoctor";


            // Binding here comes before the column setup because Columns[0..17] exist only once
            // the paged table is bound to the grid.
            this.pager.PageCurrent = 1;
            this.pager.Bind();

            #region 设置Grid宽度

            this.dataGridView_ListInfo.Columns[0].Width = 80;
            this.dataGridView_ListInfo.Columns[1].Width = 5; // the least width (MinimumWidth 5): .NET raised 0 to it, Mono refuses 0
            this.dataGridView_ListInfo.Columns[2].Width = 100;
            this.dataGridView_ListInfo.Columns[3].Width = 5;
            this.dataGridView_ListInfo.Columns[4].Width = 80;
            this.dataGridView_ListInfo.Columns[5].Width = 100;
            this.dataGridView_ListInfo.Columns[6].Width = 140;
            this.dataGridView_ListInfo.Columns[7].Width = 80;
            this.dataGridView_ListInfo.Columns[8].Width = 200;
            this.dataGridView_ListInfo.Columns[9].Width = 100;
            this.dataGridView_ListInfo.Columns[10].Width = 140;
            this.dataGridView_ListInfo.Columns[11].Width = 5;
            this.dataGridView_ListInfo.Columns[12].Width = 80;
            this.dataGridView_ListInfo.Columns[13].Width = 80;
            this.dataGridView_ListInfo.Columns[14].Width = 100;
            this.dataGridView_ListInfo.Columns[15].Width = 140;
            // The contraindication column takes the remaining width.
            this.dataGridView_ListInfo.Columns[16].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridView_ListInfo.Columns[17].Width = 80;

            #endregion

            #region 设置Grid显示文本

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
            // Both 12 (the CheckUpPay value) and 13 (an added column left empty) carry this
            // header; both are hidden below.
            this.dataGridView_ListInfo.Columns[13].HeaderText = "缴费情况";
            this.dataGridView_ListInfo.Columns[14].HeaderText = "问诊人";
            this.dataGridView_ListInfo.Columns[15].HeaderText = "问诊时间";
            this.dataGridView_ListInfo.Columns[16].HeaderText = "职业禁忌证";
            this.dataGridView_ListInfo.Columns[17].HeaderText = "主检医师";
            #endregion

            #region 设置Grid显示状态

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
            #endregion
        }

        private int pager_EventPaging(EventPagingArg e)
        {
            // Base filter applied on every page, whatever the search key.
            this.vSqlWhere = "[CheckUpState] = 2 And [ChekUpMainDoctor] <> '' And [ChekUpContraindication] <> '' And [ChekUpContraindication] <> '无'";
            String vType = comboBox_sType.SelectedItem.ToString();
            // Doubling single quotes keeps the key inside the quoted LIKE literal, e.g. O'Neil
            // becomes O''Neil.
            String vKey = uI_ExtendTextBox_sKey.Text.Trim().Replace("'", "''");
            // An empty key, or a type not listed below, leaves only the base filter.
            if (vKey.Length > 0)
            {
                switch (vType)
                {
                    case "体检号":
                        this.vSqlWhere = this.vSqlWhere + " And [CheckUpNum] Like '%" + vKey + "%'";
                        break;
                    case "姓名":
                        // Name and ID-card searches match profile rows first and keep check-ups
                        // whose UserProfilesGUID is among them.
                        this.vSqlWhere = this.vSqlWhere + " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesName] Like '%" + vKey + "%')";
                        break;
                    case "身份证号":
                        this.vSqlWhere = this.vSqlWhere + " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesIDCardNum] Like '%" + vKey + "%')";
                        break;
                }
            }
            if (pager.PageCurrent <= 0)
            {
                pager.PageCurrent = 1;
            }
            // Inclusive 1-based row range: page 3 with PageSize 20 gives rows 41 to 60.
            int vBegin = ((pager.PageCurrent - 1) * pager.PageSize) + 1;
            int vEnd = pager.PageSize * pager.PageCurrent;

            DataTable vTable = this.bll.GetListByPage(this.vSqlSelect, this.vSqlWhere, this.vSqlOrder, vBegin, vEnd).Tables[0];
            // Each SetOrdinal shifts later columns right. Tracing all six inserts leaves
            // CheckUpPattern at 7, CheckUpTeamUnitCode at 8, ChekUpCategory at 9, ChekUpMold at
            // 10, ChekUpContraindication at 16 and ChekUpMainDoctor at 17, which the loop and
            // header texts depend on.
            vTable.Columns.Add("姓名", typeof(String)).SetOrdinal(4);
            vTable.Columns.Add("档案号", typeof(String)).SetOrdinal(5);
            vTable.Columns.Add("身份证", typeof(String)).SetOrdinal(6);
            vTable.Columns.Add("缴费情况", typeof(String)).SetOrdinal(13);
            vTable.Columns.Add("问诊人", typeof(String)).SetOrdinal(14);
            vTable.Columns.Add("问诊时间", typeof(String)).SetOrdinal(15);
            for (int i = 0; vTable.Rows.Count > i; i++)
            {
                // Column 3 is UserProfilesGUID; the Guid constructor throws FormatException unless
                // the text parses as a GUID.
                Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(new Guid(vTable.Rows[i][3].ToString()));
                // With no profile found, name, record number and ID card stay empty for that row.
                if (Model_PE_UserProfiles != null)
                {
                    vTable.Rows[i][4] = Model_PE_UserProfiles.UserProfilesName;
                    vTable.Rows[i][5] = Model_PE_UserProfiles.UserProfilesNum;
                    vTable.Rows[i][6] = Model_PE_UserProfiles.UserProfilesIDCardNum;
                }
                // Pattern value "1" shows as individual; any other value shows as team check-up.
                vTable.Rows[i][7] = vTable.Rows[i][7].ToString() == "1" ? "个人体检" : "单位团检";
                vTable.Rows[i][8] = new BLL_PE_TeamUnit().GetUnitName(vTable.Rows[i][8].ToString());
                // Int32.Parse requires column 9 to hold digits; the category code is swapped for
                // its dictionary name.
                vTable.Rows[i][9] = new BLL_PE_Dict_Extend().GetDictName(Int32.Parse(vTable.Rows[i][9].ToString()));
                vTable.Rows[i][10] = new BLL_PE_Dict_MedicalClass().GetMedicalClassName(Int32.Parse(vTable.Rows[i][10].ToString()));
            }
            // Pager, navigator and grid share one binding source, so the navigator moves over the
            // rows the grid shows.
            this.pager.bindingSource.DataSource = vTable;
            this.pager.bindingNavigator.BindingSource = this.pager.bindingSource;
            this.dataGridView_ListInfo.DataSource = this.pager.bindingSource;


            // Counted with the same filter, so the pager's page total matches the rows fetched.
            return this.bll.GetRecordCount(this.vSqlWhere);
        }

        private void comboBox_显示模式_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets to page 1 and rebinds, the same as a search.
            this.pager.PageCurrent = 1;
            this.pager.Bind();
        }

        #region Grid事件

        private void dataGridView_ListInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 on the header row, which has no ID to read.
            if (e.RowIndex >= 0)
            {
                // Column 0 is the ID column; the cast expects its value to be a boxed int.
                this.vNowSelectID = (int)this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value;
                this.dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                this.dataGridView_ListInfo.CurrentCell = this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                Do_EditInfo(this.vNowSelectID);
            }
        }

        private void dataGridView_ListInfo_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Selecting the row on right-click makes the menu act on the row under the cursor, not
            // the previously selected one.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                this.vNowSelectID = (int)this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value;
                this.dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                this.dataGridView_ListInfo.CurrentCell = this.dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Cursor.Position is in screen coordinates, which this Show overload takes.
                contextMenuStrip.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        #endregion

        private void uI_ExtendTextBox_sKey_TextChanged(object sender, EventArgs e)
        {
            // An 11-digit number is treated as a check-up number: the type is forced to index 0
            // (体检号) and a search runs.
            if (Class_Validate.IsNumber(uI_ExtendTextBox_sKey.Text) && uI_ExtendTextBox_sKey.Text.Length == 11)
            {
                comboBox_sType.SelectedIndex = 0;
                uI_BaseButton_搜索_Click(sender, e);
                // With user-added rows turned off, a count of 1 means exactly one match, which
                // opens at once.
                if (dataGridView_ListInfo.Rows.Count == 1)
                {
                    this.vNowSelectID = (int)this.dataGridView_ListInfo.Rows[0].Cells[0].Value;
                    Do_EditInfo(this.vNowSelectID);
                }
            }
        }

    }
}
