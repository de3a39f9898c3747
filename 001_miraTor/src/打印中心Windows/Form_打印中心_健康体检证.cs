/*
 * Lists finished check-up records that passed main review and lets the user print a health
 * certificate for one of them. On load, Cls_Base_DateList fills the search-type combo, sets the
 * column list and binds the pager, whose EventPaging handler pager_EventPaging supplies each page.
 * That handler rebuilds the filter from the combo and key box, fetches one page through
 * BLL_PE_CheckUp, inserts display columns, fills them from profile, unit and dictionary lookups,
 * binds the table to the grid and returns the total count. Double-clicking a row, or
 * right-clicking one and choosing the menu item, stores its ID in vNowSelectID and asks for
 * confirmation before printing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Class;
using miraTor.Helper;
using miraTor.Model;
using miraTor.UI;

namespace miraTor.打印中心Windows
{
    /// <summary>
    /// 打印体检表
    /// </summary>
    public class Form_打印中心_健康体检证 : Form
    {
        /// <summary>
        /// BLL
        /// </summary>
        private BLL_PE_CheckUp bll = new BLL_PE_CheckUp();

        /// <summary>
        /// MODEL
        /// </summary>
        private Model_PE_CheckUp model = new Model_PE_CheckUp();

        /// <summary>
        /// Profile lookup used once per row in the paging handler to turn the GUID in column 3 into
        /// name, profile number and ID card.
        /// </summary>
        BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();

        /// <summary>
        /// Reused as a scratch holder in the row loop; each row overwrites it with the profile
        /// found, or null when none matches.
        /// </summary>
        Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();
        BLL_PE_CheckUp_Inquiry BLL_PE_CheckUp_Inquiry = new BLL_PE_CheckUp_Inquiry();

        Model_PE_CheckUp_Inquiry Model_PE_CheckUp_Inquiry = new Model_PE_CheckUp_Inquiry();
        /// <summary>
        /// 当前选择数据的ID
        /// </summary>
        private int vNowSelectID;

        /// <summary>
        /// 当前查询语句
        /// </summary>
        private string vSqlSelect = "";

        /// <summary>
        /// 当前查询条件 
        /// </summary>
        private string vSqlWhere = "1=1";

        /// <summary>
        /// 当前查询排序，默认为ID降序
        /// </summary>
        private string vSqlOrder = "ID Desc";

        /// <summary>
        /// Only builds the controls and wires the handlers; no data is fetched until Load runs.
        /// </summary>
        public Form_打印中心_健康体检证()
        {
            InitializeComponent();
        }

        #region 窗口相关

        private void Form_打印中心_健康体检证_Load(object sender, EventArgs e)
        {
            // Load is the only caller, which matters because Cls_Base_DateList adds combo items
            // each time it runs and a second call would duplicate them.
            Cls_Base_DateList();
        }

        #endregion

        #region 按钮 搜索/刷新/添加/复制/修改/删除 代码

        private void uI_BaseButton_搜索_Click(object sender, EventArgs e)
        {
            // A new filter may have fewer pages, so the search always restarts at page 1.
            pager.PageCurrent = 1;
            // Rebinding reruns pager_EventPaging, which reads the combo and key box at that
            // moment, so the current search terms apply.
            pager.Bind();
        }
        private void uI_BaseButton_添加_Click(object sender, EventArgs e)
        {
            Do_EditInfo(0);
        }
        private void uI_BaseButton_刷新_Click(object sender, EventArgs e)
        {
            // Restores the default search type and clears the key before reloading.
            comboBox_sType.SelectedIndex = 0;
            uI_ExtendTextBox_sKey.Text = "";
            // Reuses the search handler so the reset also returns to page 1.
            uI_BaseButton_搜索_Click(sender, e);
        }
        private void ToolStripMenuItem_问诊操作_Click(object sender, EventArgs e)
        {
            // Wired to the context menu's print item; vNowSelectID was set by the right-click that
            // opened the menu.
            Do_EditInfo(vNowSelectID);
        }
        #endregion

        #region 方法：操作数据 添加/复制/修改
        /// <summary>
        /// 打印健康体检证
        /// </summary>
        /// <param name="byID">当前选择数据的ID</param>
        private void Do_EditInfo(int byID)
        {
            string vString = "您确定要打印健康体检证吗?";
            // Cancel is the default button, so pressing Enter does not print.
            DialogResult vDialogResult = MessageBox.Show(vString, "提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // Only OK prints; Cancel or closing the box does nothing.
            if (vDialogResult == DialogResult.OK)
            {
                // A new Class_Print is made for each print, and the record is identified by
                // vNowSelectID, the ID stored by the last double-click or right-click.
                Class_Print class_Print = new Class_Print();
                class_Print.Print健康体检证(vNowSelectID);
            }
        }
        #endregion

        #region 方法：加载条件数据
        /// <summary>
        /// 加载条件数据
        /// </summary>
        private void Cls_Base_DateList()
        {
            // These texts are the exact case labels the paging handler switches on, so changing
            // one here makes that search add no condition.
            comboBox_sType.Items.Add("体检号");
            comboBox_sType.Items.Add("姓名");
            comboBox_sType.Items.Add("身份证号");
            // Choosing index 0 before the first bind keeps SelectedItem non-null, since the paging
            // handler calls ToString on it.
            comboBox_sType.SelectedIndex = 0;
            // This must be set before the first Bind, because the paging handler reads it for
            // every page.
            vSqlSelect = "ID, CheckUpGuid, CheckUpNum,UserProfilesGUID,  CAST(CheckUpPattern as Nvarchar(40)), CheckUpTeamUnitCode, CAST(ChekUpCategory as Nvarchar(40)),"
                       + "  CAST(ChekUpMold as Nvarchar(40)), CheckUpTeamUnitBill,CheckUpPay,CAST(ChekUpOE as Nvarchar(10)),ChekUpMainDoctor,ChekUpMainTime";
            pager.PageCurrent = 1;
            pager.Bind();
            // The grid columns come from the table that pager_EventPaging binds, so this layout
            // must follow the first Bind and keep that 19-column order.
            dataGridView_ListInfo.Columns[0].Width = 80;
            dataGridView_ListInfo.Columns[1].Width = 5; // the least width (MinimumWidth 5): .NET raised 0 to it, Mono refuses 0
            dataGridView_ListInfo.Columns[2].Width = 100;
            dataGridView_ListInfo.Columns[3].Width = 5;
            dataGridView_ListInfo.Columns[4].Width = 80;
            dataGridView_ListInfo.Columns[5].Width = 100;
            dataGridView_ListInfo.Columns[6].Width = 140;
            dataGridView_ListInfo.Columns[7].Width = 80;
            // The unit-name column takes up whatever width the fixed columns leave.
            dataGridView_ListInfo.Columns[8].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView_ListInfo.Columns[9].Width = 100;
            dataGridView_ListInfo.Columns[10].Width = 140;
            dataGridView_ListInfo.Columns[11].Width = 5;
            dataGridView_ListInfo.Columns[12].Width = 80;
            dataGridView_ListInfo.Columns[13].Width = 80;
            dataGridView_ListInfo.Columns[14].Width = 100;
            dataGridView_ListInfo.Columns[15].Width = 140;
            dataGridView_ListInfo.Columns[16].Width = 100;
            dataGridView_ListInfo.Columns[17].Width = 100;
            dataGridView_ListInfo.Columns[18].Width = 140;

            // Headers follow the 19-column order: 7 to 12 are pattern, unit, category, type, bill
            // method and pay from the query; 13 to 15 are inserted blanks; 16 to 18 are ChekUpOE,
            // main doctor and main time.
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
            dataGridView_ListInfo.Columns[16].HeaderText = "体检结果";
            dataGridView_ListInfo.Columns[17].HeaderText = "主检医生";
            dataGridView_ListInfo.Columns[18].HeaderText = "主检时间";

            // Columns 1 and 3 hold the GUIDs used for lookups, so they stay in the table but are
            // hidden.
            dataGridView_ListInfo.Columns[1].Visible = false;
            dataGridView_ListInfo.Columns[3].Visible = false;
            // With these hidden, the visible columns are ID, check-up number, name, ID card,
            // pattern, unit name, result, main doctor and main time.
            dataGridView_ListInfo.Columns[5].Visible = false;
            dataGridView_ListInfo.Columns[9].Visible = false;
            dataGridView_ListInfo.Columns[10].Visible = false;
            dataGridView_ListInfo.Columns[11].Visible = false;
            dataGridView_ListInfo.Columns[12].Visible = false;

            dataGridView_ListInfo.Columns[13].Visible = false;

            dataGridView_ListInfo.Columns[14].Visible = false;
            dataGridView_ListInfo.Columns[15].Visible = false;

        }

        #endregion

        #region 方法：分页控件绑定数据
        /// <summary>
        /// 分页控件绑定数据
        /// </summary>
        private int pager_EventPaging(EventPagingArg e)
        {
            // Rebuilt on every page so that search terms never pile up. Only finished,
            // main-checked records with no contraindication or disease are listed.
            vSqlWhere = "[ChekUpOE] = 1 And [ChekUpMainDoctor] <> '' And [CheckUpState] = 2 And [ChekUpContraindication] = '' And [ChekUpDisease] = '' And [ChekUpMold] = 2";
            // The combo uses the DropDownList style and is reset to index 0 by refresh, so the
            // value is always one of the three labels.
            string vStype = comboBox_sType.SelectedItem.ToString();
            // Single quotes are doubled so the key stays inside the quoted Like literal.
            string vSkey = uI_ExtendTextBox_sKey.Text.Trim().Replace("'", "''");
            // An empty or all-blank key applies only the fixed filter.
            if (vSkey.Length > 0)
            {
                switch (vStype)
                {
                    case "体检号":
                        // The key is wrapped in % on both sides, so it matches anywhere: key 12
                        // matches both 0123 and 1200.
                        vSqlWhere += " And [CheckUpNum] Like '%" + vSkey + "%'";
                        break;
                    case "姓名":
                        // Check-up rows hold only the profile GUID, so name and ID-card searches
                        // match through PE_UserProfiles.
                        vSqlWhere += " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesName] Like '%" + vSkey + "%')";
                        break;
                    case "身份证号":
                        vSqlWhere += " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesIDCardNum] Like '%" + vSkey + "%')";
                        break;
                }
            }
            // The designer starts PageCurrent at 0; rows are numbered from 1.
            if (pager.PageCurrent <= 0)
            {
                pager.PageCurrent = 1;
            }
            int m, n;
            // Inclusive 1-based row range. Page 3 with size 20 gives rows 41 to 60.
            m = (pager.PageCurrent - 1) * pager.PageSize + 1;
            n = pager.PageSize * pager.PageCurrent;
            // GetListByPage receives the column list, filter, ID-descending order and the
            // inclusive row range; only the first table of the result is used.
            DataTable vData = bll.GetListByPage(vSqlSelect, vSqlWhere, vSqlOrder, m, n).Tables[0];
            // Each insert shifts later columns right. The 13 selected columns become 19: for
            // example, ChekUpOE moves from 10 to 16. The grid setup and the row loop below rely on
            // this final order.
            vData.Columns.Add("姓名", Type.GetType("System.String")).SetOrdinal(4);
            vData.Columns.Add("档案号", Type.GetType("System.String")).SetOrdinal(5);
            vData.Columns.Add("身份证", Type.GetType("System.String")).SetOrdinal(6);
            vData.Columns.Add("缴费情况", Type.GetType("System.String")).SetOrdinal(13);
            vData.Columns.Add("问诊人", Type.GetType("System.String")).SetOrdinal(14);
            vData.Columns.Add("问诊时间", Type.GetType("System.String")).SetOrdinal(15);
            //添加其它状态 体检类别 单位名称 
            for (int i = 0; i < vData.Rows.Count; i++)
            {
                // Column 3 must hold GUID text or new Guid throws. If no profile is found, name,
                // number and ID card stay empty.
                Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(new Guid(vData.Rows[i][3].ToString()));
                if (Model_PE_UserProfiles != null)
                {
                    // Columns 4 to 6 are the inserted blanks; the profile number lands in column
                    // 5, which the grid hides.
                    vData.Rows[i][4] = Model_PE_UserProfiles.UserProfilesName;
                    vData.Rows[i][5] = Model_PE_UserProfiles.UserProfilesNum;
                    vData.Rows[i][6] = Model_PE_UserProfiles.UserProfilesIDCardNum;
                }
                // Only "1" counts as personal; any other value is shown as a team check-up.
                vData.Rows[i][7] = vData.Rows[i][7].ToString() == "1" ? "个人体检" : "单位团检";
                // Column 8 held the unit code and is overwritten with the unit name; a new
                // BLL_PE_TeamUnit is created for every row.
                vData.Rows[i][8] = new BLL_PE_TeamUnit().GetUnitName(vData.Rows[i][8].ToString());
                // A null category reads as an empty string, and int.Parse throws on it.
                vData.Rows[i][9] = new BLL_PE_Dict_Extend().GetDictName(int.Parse(vData.Rows[i][9].ToString()));
                // Column 16 is ChekUpOE after the inserts above.
                vData.Rows[i][16] = Class_Function.Cls_ChekUpOE(int.Parse(vData.Rows[i][16].ToString()));
            }
            // The pager's own binding source carries the page and its navigator is pointed at the
            // same source, so the grid and navigator show the same rows.
            pager.bindingSource.DataSource = vData;
            pager.bindingNavigator.BindingSource = pager.bindingSource;
            dataGridView_ListInfo.DataSource = pager.bindingSource; /*数据控件正式绑定在这里*/
            // The total uses the same filter, including the search, so the pager's page count
            // matches the listed rows.
            return bll.GetRecordCount(vSqlWhere);
        }

        #endregion

        private void comboBox_显示模式_SelectedIndexChanged(object sender, EventArgs e)
        {
            pager.PageCurrent = 1;
            pager.Bind();
        }
        /// <summary>
        /// 双击GRID控件每行需要做的操作
        /// </summary>
        private void dataGridView_ListInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 on the header row, so double-clicking a header neither stores an ID
            // nor prints.
            if (e.RowIndex >= 0)
            {
                // Cell 0 is the ID column and must hold an int for this cast.
                vNowSelectID = (int)dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value;
                // Selecting the row and moving CurrentCell to it shows which record the print
                // confirmation refers to.
                dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                dataGridView_ListInfo.CurrentCell = dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                Do_EditInfo(vNowSelectID);
            }
        }
        /// <summary>
        /// 右键GRID单元格时执行事件
        /// </summary>
        private void dataGridView_ListInfo_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right-clicks on data rows open the menu; header clicks and other buttons fall
            // through to normal grid handling.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // The ID is stored before the menu opens, so the menu item acts on this row.
                vNowSelectID = (int)dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value;
                dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                dataGridView_ListInfo.CurrentCell = dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // MousePosition is in screen coordinates, which this Show overload expects, so the
                // menu opens at the cursor.
                contextMenuStrip.Show(MousePosition.X, MousePosition.Y);
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Owns the context menu strip, which is created with this container and released in
        /// Dispose.
        /// </summary>
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel;
        private ComboBox comboBox_sType;
        /// <summary>
        /// Carries PageCurrent and PageSize (20 from the designer) plus the binding source the grid
        /// reads; its EventPaging handler supplies each page and the total count.
        /// </summary>
        private UI_Pager pager;
        /// <summary>
        /// MaxLength 20 caps the search key before it is trimmed and quoted into the filter.
        /// </summary>
        private UI_ExtendTextBox uI_ExtendTextBox_sKey;
        private UI_BaseButton uI_BaseButton_搜索;
        private UI_BaseButton uI_BaseButton_刷新;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem ToolStripMenuItem_打印体检表;
        private TableLayoutPanel tableLayoutPanel_Info;
        private DataGridView dataGridView_ListInfo;

        /// <summary>
        /// Disposes the component container, which holds the context menu, then lets Form dispose
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a five-column table: search combo, key box, search and refresh buttons on the
        /// top row, the grid spanning the middle row and the pager spanning the bottom row, then
        /// wires the grid, button, pager, menu and Load events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_打印中心_健康体检证));
            this.tableLayoutPanel = new TableLayoutPanel();
            this.tableLayoutPanel_Info = new TableLayoutPanel();
            this.dataGridView_ListInfo = new DataGridView();
            this.uI_BaseButton_刷新 = new UI_BaseButton();
            this.comboBox_sType = new ComboBox();
            this.pager = new UI_Pager();
            this.uI_ExtendTextBox_sKey = new UI_ExtendTextBox();
            this.uI_BaseButton_搜索 = new UI_BaseButton();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.ToolStripMenuItem_打印体检表 = new ToolStripMenuItem();
            this.tableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel_Info.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView_ListInfo)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 5;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 72F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 72F));
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanel_Info, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.uI_BaseButton_刷新, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.comboBox_sType, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.pager, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.uI_ExtendTextBox_sKey, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.uI_BaseButton_搜索, 3, 0);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new Point(8, 8);
            this.tableLayoutPanel.Margin = new Padding(3, 4, 3, 4);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new Size(818, 445);
            this.tableLayoutPanel.TabIndex = 3;
            // 
            // tableLayoutPanel_Info
            // 
            this.tableLayoutPanel_Info.ColumnCount = 1;
            this.tableLayoutPanel.SetColumnSpan(this.tableLayoutPanel_Info, 5);
            this.tableLayoutPanel_Info.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_Info.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel_Info.Controls.Add(this.dataGridView_ListInfo, 0, 0);
            this.tableLayoutPanel_Info.Dock = DockStyle.Fill;
            this.tableLayoutPanel_Info.Location = new Point(0, 35);
            this.tableLayoutPanel_Info.Margin = new Padding(0);
            this.tableLayoutPanel_Info.Name = "tableLayoutPanel_Info";
            this.tableLayoutPanel_Info.RowCount = 1;
            this.tableLayoutPanel_Info.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_Info.RowStyles.Add(new RowStyle(SizeType.Absolute, 375F));
            this.tableLayoutPanel_Info.Size = new Size(818, 375);
            this.tableLayoutPanel_Info.TabIndex = 14;
            // 
            // dataGridView_ListInfo
            // 
            this.dataGridView_ListInfo.AllowUserToAddRows = false;
            this.dataGridView_ListInfo.AllowUserToDeleteRows = false;
            this.dataGridView_ListInfo.AllowUserToResizeRows = false;
            this.dataGridView_ListInfo.BackgroundColor = Color.White;
            this.dataGridView_ListInfo.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView_ListInfo.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView_ListInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_ListInfo.ColumnHeadersHeight = 30;
            this.dataGridView_ListInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(254, 248, 224);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView_ListInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_ListInfo.Dock = DockStyle.Fill;
            this.dataGridView_ListInfo.GridColor = Color.FromArgb(240, 240, 240);
            this.dataGridView_ListInfo.Location = new Point(0, 0);
            this.dataGridView_ListInfo.Margin = new Padding(0);
            this.dataGridView_ListInfo.MultiSelect = false;
            this.dataGridView_ListInfo.Name = "dataGridView_ListInfo";
            this.dataGridView_ListInfo.RowHeadersVisible = false;
            this.dataGridView_ListInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_ListInfo.RowTemplate.Height = 26;
            this.dataGridView_ListInfo.RowTemplate.ReadOnly = true;
            this.dataGridView_ListInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ListInfo.Size = new Size(818, 375);
            this.dataGridView_ListInfo.TabIndex = 3;
            this.dataGridView_ListInfo.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridView_ListInfo_CellMouseDoubleClick);
            this.dataGridView_ListInfo.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridView_ListInfo_CellMouseDown);
            // 
            // uI_BaseButton_刷新
            // 
            this.uI_BaseButton_刷新.BackColor = Color.Transparent;
            this.uI_BaseButton_刷新.BackgroundImage = ((Image)(resources.GetObject("uI_BaseButton_刷新.BackgroundImage")));
            this.uI_BaseButton_刷新.Cursor = Cursors.Hand;
            this.uI_BaseButton_刷新.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_刷新.FlatStyle = FlatStyle.Flat;
            this.uI_BaseButton_刷新.ForeColor = Color.FromArgb(26, 100, 157);
            this.uI_BaseButton_刷新.ForeColor_MouseEnter = Color.FromArgb(192, 0, 0);
            this.uI_BaseButton_刷新.Image = global::miraTor.Properties.Resources.ico_button_05;
            this.uI_BaseButton_刷新.ImageAlign = ContentAlignment.MiddleLeft;
            this.uI_BaseButton_刷新.Location = new Point(746, 0);
            this.uI_BaseButton_刷新.Margin = new Padding(0);
            this.uI_BaseButton_刷新.Name = "uI_BaseButton_刷新";
            this.uI_BaseButton_刷新.Size = new Size(65, 25);
            this.uI_BaseButton_刷新.TabIndex = 13;
            this.uI_BaseButton_刷新.Text = "   刷新";
            this.uI_BaseButton_刷新.UseVisualStyleBackColor = false;
            this.uI_BaseButton_刷新.Click += new EventHandler(this.uI_BaseButton_刷新_Click);
            // 
            // comboBox_sType
            // 
            this.comboBox_sType.Dock = DockStyle.Right;
            this.comboBox_sType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_sType.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_sType.FormattingEnabled = true;
            this.comboBox_sType.Location = new Point(434, 0);
            this.comboBox_sType.Margin = new Padding(0);
            this.comboBox_sType.Name = "comboBox_sType";
            this.comboBox_sType.Size = new Size(100, 25);
            this.comboBox_sType.TabIndex = 8;
            // 
            // pager
            // 
            this.tableLayoutPanel.SetColumnSpan(this.pager, 5);
            this.pager.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pager.Location = new Point(3, 414);
            this.pager.Margin = new Padding(3, 4, 3, 4);
            this.pager.Name = "pager";
            this.pager.NMax = 0;
            this.pager.PageCount = 0;
            this.pager.PageCurrent = 0;
            this.pager.PageSize = 20;
            this.pager.Size = new Size(810, 27);
            this.pager.TabIndex = 9;
            this.pager.EventPaging += new EventPagingHandler(this.pager_EventPaging);
            // 
            // uI_ExtendTextBox_sKey
            // 
            this.uI_ExtendTextBox_sKey.BorderStyle = BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_sKey.Dock = DockStyle.Fill;
            this.uI_ExtendTextBox_sKey.Location = new Point(539, 1);
            this.uI_ExtendTextBox_sKey.Margin = new Padding(5, 1, 5, 0);
            this.uI_ExtendTextBox_sKey.MaxLength = 20;
            this.uI_ExtendTextBox_sKey.Name = "uI_ExtendTextBox_sKey";
            this.uI_ExtendTextBox_sKey.Size = new Size(130, 23);
            this.uI_ExtendTextBox_sKey.TabIndex = 10;
            this.uI_ExtendTextBox_sKey.WaterMarkText = null;
            // 
            // uI_BaseButton_搜索
            // 
            this.uI_BaseButton_搜索.BackColor = Color.Transparent;
            this.uI_BaseButton_搜索.BackgroundImage = ((Image)(resources.GetObject("uI_BaseButton_搜索.BackgroundImage")));
            this.uI_BaseButton_搜索.Cursor = Cursors.Hand;
            this.uI_BaseButton_搜索.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_搜索.FlatStyle = FlatStyle.Flat;
            this.uI_BaseButton_搜索.ForeColor = Color.FromArgb(26, 100, 157);
            this.uI_BaseButton_搜索.ForeColor_MouseEnter = Color.FromArgb(192, 0, 0);
            this.uI_BaseButton_搜索.Image = global::miraTor.Properties.Resources.ico_button_06;
            this.uI_BaseButton_搜索.ImageAlign = ContentAlignment.MiddleLeft;
            this.uI_BaseButton_搜索.Location = new Point(674, 0);
            this.uI_BaseButton_搜索.Margin = new Padding(0);
            this.uI_BaseButton_搜索.Name = "uI_BaseButton_搜索";
            this.uI_BaseButton_搜索.Size = new Size(65, 25);
            this.uI_BaseButton_搜索.TabIndex = 11;
            this.uI_BaseButton_搜索.Text = "   搜索";
            this.uI_BaseButton_搜索.UseVisualStyleBackColor = false;
            this.uI_BaseButton_搜索.Click += new EventHandler(this.uI_BaseButton_搜索_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.ToolStripMenuItem_打印体检表});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new Size(161, 26);
            // 
            // ToolStripMenuItem_打印体检表
            // 
            this.ToolStripMenuItem_打印体检表.Image = global::miraTor.Properties.Resources.ico_button_011;
            this.ToolStripMenuItem_打印体检表.Name = "ToolStripMenuItem_打印体检表";
            this.ToolStripMenuItem_打印体检表.Size = new Size(160, 22);
            this.ToolStripMenuItem_打印体检表.Text = "打印健康体检证";
            this.ToolStripMenuItem_打印体检表.Click += new EventHandler(this.ToolStripMenuItem_问诊操作_Click);
            // 
            // Form_打印中心_健康体检证
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(834, 461);
            this.Controls.Add(this.tableLayoutPanel);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "Form_打印中心_健康体检证";
            this.Padding = new Padding(8);
            this.Text = "Form_打印中心_健康体检证";
            this.Load += new EventHandler(this.Form_打印中心_健康体检证_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.tableLayoutPanel_Info.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView_ListInfo)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
