/*
 * Lists check-up records that have a main-check doctor, state 2 and ChekUpMold 5, one page at a
 * time, in a grid, and opens a sample sheet for a chosen row. On load, Cls_Base_DateList fills the
 * search-field list, sets the selected columns and binds page 1. The pager's EventPaging handler,
 * pager_EventPaging, builds the WHERE text from the fixed filters plus the search box, fetches one
 * page through bll, inserts and fills display columns, binds the grid and returns the total match
 * count. Search and refresh both restart at page 1. A double-click or right-click stores the row's
 * ID in vNowSelectID before Do_EditInfo runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using miraTor.Class;
using miraTor.UI;
using miraTor.Properties;
using miraTor.BLL;
using miraTor.Model;

namespace miraTor.打印中心Windows
{
    public partial class Form_打印中心_特种体检表 : Form
    {
        #region  声明变量

        /// <summary>
        /// ID (grid column 0) of the row last double-clicked or right-clicked; the context-menu
        /// handler reads it, so it must be set before the menu opens.
        /// </summary>
        int vNowSelectID;

        /// <summary>
        /// Serves both the page query and the record count, which must use the same vSqlWhere.
        /// </summary>
        BLL_PE_CheckUp bll = new BLL_PE_CheckUp();
        Model_PE_CheckUp model = new Model_PE_CheckUp();
        /// <summary>
        /// Looked up once per grid row to fill the name, file number and ID-card columns; the model
        /// field below is overwritten each time.
        /// </summary>
        BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();

        BLL_PE_CheckUp_Inquiry BLL_PE_CheckUp_Inquiry = new BLL_PE_CheckUp_Inquiry();
        Model_PE_CheckUp_Inquiry Model_PE_CheckUp_Inquiry = new Model_PE_CheckUp_Inquiry();
      
        /// <summary>
        /// Set once in Cls_Base_DateList; its 13 columns and their order fix the indexes used by
        /// pager_EventPaging and the column setup.
        /// </summary>
        string vSqlSelect = "";
        /// <summary>
        /// Rebuilt from the fixed filters on every paging call, so one search never carries over
        /// into the next.
        /// </summary>
        string vSqlWhere = "1=1";
        /// <summary>
        /// Highest ID first.
        /// </summary>
        string vSqlOrder = "ID Desc";

        #endregion
        /// <summary>
        /// 初始化
        /// </summary>
        public Form_打印中心_特种体检表()
        {
            InitializeComponent();
        }

        #region  页面加载

        private void Form_打印中心_特种体检表_Load(object sender, EventArgs e)
        {
            // Must run before any paging, since pager_EventPaging reads the combo's selected item
            // and vSqlSelect.
            Cls_Base_DateList();
        }

        #endregion

        #region  搜索

        private void uI_BaseButton_搜索_Click(object sender, EventArgs e)
        {
            // A new filter can match fewer pages, so the page is reset before rebinding.
            pager.PageCurrent = 1;
            pager.Bind();
        }

        #endregion

        #region  添加记录

        private void uI_BaseButton_添加_Click(object sender, EventArgs e)
        {
            Do_EditInfo(0);
        }

        #endregion 

        #region  刷新

        private void uI_BaseButton_刷新_Click(object sender, EventArgs e)
        {
            // Index 0 is 体检号; with the box cleared, the search adds no filter and the default list
            // returns.
            comboBox_sType.SelectedIndex = 0;
            uI_ExtendTextBox_sKey.Text = "";
            uI_BaseButton_搜索_Click(sender,e);
        }

        #endregion

        #region  列表操作

        private void ToolStripMenuItem_问诊操作_Click(object sender, EventArgs e)
        {
            // Relies on vNowSelectID set by the right-click in
            // dataGridView_ListInfo_CellMouseDown.
            Do_EditInfo(vNowSelectID);
        }

        private void Do_EditInfo(int byID)
        {
            MessageBox.Show("演示版本仅可查看表样！\n更多功能请联系“www.vendor.example”", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // The file path is the program run path plus a fixed relative path, so the file must
            // exist under that folder.
            Class_Function.Cls_OpenFile(Class_Function.qSoftRunPath + @"\Config\Demo表样\特种体检表.pdf");
        }

        #endregion

        #region  数据处理方法

        #region  基础数据加载

        void Cls_Base_DateList()
        {
            comboBox_sType.Items.Add("体检号");
            comboBox_sType.Items.Add("姓名");
            comboBox_sType.Items.Add("身份证号");

            // Selecting an item here keeps SelectedItem non-null when pager_EventPaging calls
            // ToString on it.
            comboBox_sType.SelectedIndex = 0;


            // The CASTs make the pattern, category, mold and OE columns text, so the paging loop
            // can overwrite their numeric codes with display names.
            vSqlSelect = "ID, "
                + "CheckUpGuid, "
                + "CheckUpNum,"
                + "UserProfilesGUID, "
                + " CAST(CheckUpPattern as Nvarchar(40)), "
                + "CheckUpTeamUnitCode, "
                + "CAST(ChekUpCategory as Nvarchar(40)),  "
                + "CAST(ChekUpMold as Nvarchar(40)), "
                + "CheckUpTeamUnitBill,"
                + "CheckUpPay,"
                + "CAST(ChekUpOE as Nvarchar(10)),"
                + "ChekUpMainDoctor,"
                + "ChekUpMainTime";

            // The width and header steps below index columns 0 to 18, so they must follow the bind
            // that fills the grid through pager_EventPaging.
            pager.PageCurrent = 1;
            pager.Bind();

            //列表列宽控制
            dataGridView_ListInfo.Columns[0].Width = 80;        //编号
            dataGridView_ListInfo.Columns[1].Width = 5; // the least width (MinimumWidth 5): .NET raised 0 to it, Mono refuses 0
            dataGridView_ListInfo.Columns[2].Width = 100;        //体检号
            dataGridView_ListInfo.Columns[3].Width = 5;
            dataGridView_ListInfo.Columns[4].Width = 80;        //姓名
            dataGridView_ListInfo.Columns[5].Width = 100;        //档案号
            dataGridView_ListInfo.Columns[6].Width = 140;        //身份证
            dataGridView_ListInfo.Columns[7].Width = 80;        //体检方式
            // Fill lets the unit-name column take whatever width the fixed-width visible columns
            // leave.
            dataGridView_ListInfo.Columns[8].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;        //单位名称
            dataGridView_ListInfo.Columns[9].Width = 100;        //体检类别
            dataGridView_ListInfo.Columns[10].Width = 140;        //体检类型
            dataGridView_ListInfo.Columns[11].Width = 5;        
            dataGridView_ListInfo.Columns[12].Width = 80;        //缴费情况
            dataGridView_ListInfo.Columns[13].Width = 80;        //缴费方式
            dataGridView_ListInfo.Columns[14].Width = 100;        //问诊人
            dataGridView_ListInfo.Columns[15].Width = 140;        //问诊时间
            dataGridView_ListInfo.Columns[16].Width = 100;       //体检结果
            dataGridView_ListInfo.Columns[17].Width = 100;        //主检医生
            dataGridView_ListInfo.Columns[18].Width = 140;        //主检时间
      
            //列表标题处理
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

            //列表默认隐藏列
            dataGridView_ListInfo.Columns[1].Visible = false;
            // Column 3 holds the profile GUID the paging loop looks up; it stays in the table but
            // is hidden from view.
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

        #endregion

        #region  数据明细分页显示明细条数
        private int pager_EventPaging(EventPagingArg e)
        {
            string sKey = comboBox_sType.SelectedItem.ToString();
            // Single quotes are doubled (O'Neil becomes O''Neil) so the text stays inside the
            // quoted SQL literal built below.
            string sValue = uI_ExtendTextBox_sKey.Text.Trim().Replace("'", "''");
            // These three filters always apply; the search adds at most one more condition.
            vSqlWhere ="[ChekUpMainDoctor] <> '' And [CheckUpState] = 2 And [ChekUpMold] = 5";
            //搜索类别处理
            if (sValue.Length > 0)
            {
                switch (sKey)
                {
                    case "体检号":
                        vSqlWhere = vSqlWhere + " And [CheckUpNum] Like '%" + sValue + "%'";
                        break;
                    case "姓名":
                        // Name and ID-card searches match against PE_UserProfiles and keep
                        // check-ups whose profile GUID is in that set.
                        vSqlWhere = vSqlWhere + " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesName] Like '%" + sValue + "%')";
                        break;
                    case "身份证号":
                        vSqlWhere = vSqlWhere + " And [UserProfilesGUID] In (Select [UserProfilesGUID] From [PE_UserProfiles] Where [UserProfilesIDCardNum] Like '%" + sValue + "%')";
                        break;
                }
            }

            // The designer starts PageCurrent at 0; page 0 would give nBegin = -19 and nEnd = 0.
            if (pager.PageCurrent <= 0)
            {
                pager.PageCurrent = 1;
            }

            // Inclusive 1-based row range: with PageSize 20, page 3 gives rows 41 to 60.
            int nBegin = (pager.PageCurrent - 1) * pager.PageSize + 1;
            int nEnd = pager.PageSize * pager.PageCurrent;
            
            DataTable infoTable = bll.GetListByPage(vSqlSelect, vSqlWhere, vSqlOrder, nBegin, nEnd).Tables[0];
            
            // Inserted in this order, the six columns shift the query's 13 into place: pattern
            // ends at 7, unit code at 8, category at 9, mold at 10, OE at 16, doctor at 17 and
            // time at 18, for 19 columns that match the headers set in Cls_Base_DateList.
            infoTable.Columns.Add("姓名", typeof(string)).SetOrdinal(4);
            infoTable.Columns.Add("档案号", typeof(string)).SetOrdinal(5);
            infoTable.Columns.Add("身份证", typeof(string)).SetOrdinal(6);
            infoTable.Columns.Add("缴费情况", typeof(string)).SetOrdinal(13);
            infoTable.Columns.Add("问诊人", typeof(string)).SetOrdinal(14);
            infoTable.Columns.Add("问诊时间", typeof(string)).SetOrdinal(15);

            for (int i = 0; i < infoTable.Rows.Count; i++)
            {
                //绑定UserProfilesGUID 对应的姓名
                Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(new Guid(infoTable.Rows[i][3].ToString()));
                if (Model_PE_UserProfiles!=null)
                {
                    infoTable.Rows[i][4] = Model_PE_UserProfiles.UserProfilesName;
                    infoTable.Rows[i][5] = Model_PE_UserProfiles.UserProfilesNum;
                    infoTable.Rows[i][6] = Model_PE_UserProfiles.UserProfilesIDCardNum;
                }

                // Pattern code "1" shows as personal; every other value shows as team.
                infoTable.Rows[i][7] = infoTable.Rows[i][7].ToString() == "1" ? "个人体检" : "单位团检";
                infoTable.Rows[i][8] = new BLL_PE_TeamUnit().GetUnitName(infoTable.Rows[i][8].ToString());
                // int.Parse expects the cast text to be a whole number.
                infoTable.Rows[i][9] = new BLL_PE_Dict_Extend().GetDictName(int.Parse(infoTable.Rows[i][9].ToString()));
                infoTable.Rows[i][10] = new BLL_PE_Dict_MedicalClass().GetMedicalClassName(int.Parse(infoTable.Rows[i][10].ToString()));
                infoTable.Rows[i][16] = Class_Function.Cls_ChekUpOE(int.Parse(infoTable.Rows[i][16].ToString()));
            }

            // The grid binds to the pager's binding source, so the pager's navigator and the grid
            // show the same page.
            pager.bindingSource.DataSource = infoTable;
            pager.bindingNavigator.BindingSource = pager.bindingSource;
            dataGridView_ListInfo.DataSource = pager.bindingSource;

            // Returns the total count for the whole filter, not for this page.
            return bll.GetRecordCount(vSqlWhere);
        }

        #endregion

        #endregion  

        #region  辅助操作事件

        private void comboBox_显示模式_SelectedIndexChanged(object sender, EventArgs e)
        {
            pager.PageCurrent = 1;
            pager.Bind();
        }

        private void dataGridView_ListInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the header row, which has no ID to read.
            if (e.RowIndex >= 0)
            {
                // Cell 0 is the ID column; the cast expects a boxed int.
                vNowSelectID = (int)dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value;
                dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                dataGridView_ListInfo.CurrentCell = dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];

                Do_EditInfo(vNowSelectID);
            }
        }

        private void dataGridView_ListInfo_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Selecting the clicked row first makes the menu act on the row under the mouse, not
            // on the row that was selected before.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                vNowSelectID = (int)dataGridView_ListInfo.Rows[e.RowIndex].Cells[0].Value;
                dataGridView_ListInfo.Rows[e.RowIndex].Selected = true;
                dataGridView_ListInfo.CurrentCell = dataGridView_ListInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // MousePosition is in screen coordinates, which this Show overload expects.
                contextMenuStrip.Show(MousePosition.X, MousePosition.Y);
            }
        }

        #endregion
   }
}
