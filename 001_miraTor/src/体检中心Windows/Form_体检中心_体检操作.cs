/*
 * Builds the shared checkup screen: a title, an embedded profile panel, the item-group grid with
 * the history grid below it on the left, and an embedded result-entry form on the right. On Load
 * it fetches the checkup by ID, closing the window if it is gone, then loads the profile, fills
 * the grid through Cls_GetPriceItemList and embeds the first group's form. Subclasses choose the
 * result-entry form and whether groups are filtered by department. Selecting a row swaps the
 * embedded form, and vBinding stops a rebind from doing so. Cls_GetPriceItemList and
 * Cls_MedicalHistory are public and refresh the list, status and history.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Class;
using miraTor.Helper;
using miraTor.Model;

namespace miraTor.体检中心Windows
{
    /// <summary>
    /// 体检操作 (Form_体检中心_体检中心_Add 与 Form_体检中心_体检管理_Add 共用):
    /// 上方档案信息, 左侧本次体检的项目组及其状态和所选项目的历史结果, 右侧所选项目组的项目明细.
    /// </summary>
    public abstract class Form_体检中心_体检操作 : Form
    {
        #region 参数及变量
        private int vCheckUpID;
        /// <summary>
        /// Group whose result form is embedded; Guid.Empty until the first group opens, and used to
        /// reselect that row after the list is rebound.
        /// </summary>
        private Guid vCheckUp_PriceItem_Guid = Guid.Empty;
        /// <summary>
        /// True while the item grid is rebound, so the SelectionChanged events raised by binding do
        /// not swap the embedded form.
        /// </summary>
        private bool vBinding;

        /// <summary>
        /// Profile form embedded in panel_档案信息显示; it is rebuilt on every list refresh.
        /// </summary>
        private 杂项Windows.Form_用户基本档案信息 cWin = null;
        /// <summary>
        /// Result-entry form embedded in panel_项目明细; it is replaced when another group is selected.
        /// </summary>
        private Form cWin项目明细 = null;

        protected BLL_PE_CheckUp bll = new BLL_PE_CheckUp();
        /// <summary>
        /// Reloaded at the end of every Cls_GetPriceItemList call, so the title shows the checkup
        /// state as it is after results are entered.
        /// </summary>
        protected Model_PE_CheckUp model;
        protected Model_PE_UserProfiles Model_PE_UserProfiles;

        protected Label label_topInfo = new Label();
        protected Panel panel_档案信息显示 = new Panel();
        protected DataGridView dataGridView_体检项目 = new DataGridView();
        protected Label label_历史结果 = new Label();
        protected DataGridView dataGridView_历史结果 = new DataGridView();
        protected Panel panel_项目明细 = new Panel();
        #endregion

        #region 初始化
        protected Form_体检中心_体检操作(int byCheckUpID, string byTitle)
        {
            vCheckUpID = byCheckUpID;
            this.Text = byTitle;
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1240, 920);
            this.WindowState = FormWindowState.Maximized;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.ShowIcon = false;

            label_topInfo.Dock = DockStyle.Top;
            label_topInfo.Height = 30;
            label_topInfo.TextAlign = ContentAlignment.MiddleLeft;
            label_topInfo.Font = new Font(this.Font, FontStyle.Bold);
            label_topInfo.Text = byTitle;

            panel_档案信息显示.Dock = DockStyle.Top;
            panel_档案信息显示.Height = 220;

            Cls_SetGrid(dataGridView_体检项目);
            dataGridView_体检项目.Dock = DockStyle.Fill;
            dataGridView_体检项目.SelectionChanged += dataGridView_体检项目_SelectionChanged;

            Cls_SetGrid(dataGridView_历史结果);
            dataGridView_历史结果.Dock = DockStyle.Fill;
            label_历史结果.Dock = DockStyle.Top;
            label_历史结果.Height = 24;
            label_历史结果.TextAlign = ContentAlignment.MiddleLeft;
            label_历史结果.Text = "历史结果";
            // The grid is added before the label, so the label docks at the top first and the grid
            // fills the space below it.
            Panel panel_历史结果 = new Panel();
            panel_历史结果.Dock = DockStyle.Bottom;
            panel_历史结果.Height = 220;
            panel_历史结果.Controls.Add(dataGridView_历史结果);
            panel_历史结果.Controls.Add(label_历史结果);

            Panel panel_left = new Panel();
            panel_left.Dock = DockStyle.Left;
            panel_left.Width = 370;
            panel_left.Controls.Add(dataGridView_体检项目);
            // The history panel is added last, so it docks at the bottom first and the item grid
            // fills the rest of the left column.
            panel_left.Controls.Add(panel_历史结果);

            panel_项目明细.Dock = DockStyle.Fill;

            // Docking starts from the last control added: label_topInfo takes the top edge, the
            // profile panel sits under it, the left panel follows, and panel_项目明细 fills what
            // remains.
            this.Controls.Add(panel_项目明细);
            this.Controls.Add(panel_left);
            this.Controls.Add(panel_档案信息显示);
            this.Controls.Add(label_topInfo);
            this.Load += Form_体检中心_体检操作_Load;
        }

        private static void Cls_SetGrid(DataGridView dgv)
        {
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.MultiSelect = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.BackgroundColor = Color.White;
        }

        private void Form_体检中心_体检操作_Load(object sender, EventArgs e)
        {
            model = bll.GetModel(vCheckUpID);
            // A missing checkup closes the window before anything reads model.
            if (model == null)
            {
                MessageBox.Show("该体检用户可能已被删除!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }
            Model_PE_UserProfiles = new BLL_PE_UserProfiles().GetModel(model.UserProfilesGUID);
            Cls_GetPriceItemList();
            // The first group is opened here directly, because the SelectionChanged events raised
            // during binding were suppressed.
            if (dataGridView_体检项目.Rows.Count > 0)
            {
                Cls_项目明细显示((Guid)dataGridView_体检项目.Rows[0].Cells[0].Value);
            }
        }
        #endregion

        #region 子类
        /// <summary>
        /// 项目组的结果录入窗体 (Form_体检中心_体检中心_项目明细 / Form_体检中心_体检管理_项目明细)
        /// </summary>
        protected abstract Form Cls_New项目明细(Guid byUserProfilesGUID, Guid byCheckUpGuid, Guid byCheckUp_PriceItem_Guid);

        /// <summary>
        /// 是否只列出当前用户可检科室的项目组
        /// </summary>
        protected abstract bool Cls_只列可检科室();
        #endregion

        #region Cls(自定义方法)
        /// <summary>
        /// Cls-个人信息
        /// </summary>
        public void Cls_GetUserProfiles(Guid CheckUpGuid, int UserProfilesID)
        {
            // Closing a shown non-modal form disposes it, so the check below then builds a new
            // profile form from the current arguments.
            if (cWin != null)
            {
                cWin.Close();
            }
            if (cWin == null || cWin.IsDisposed)
            {
                cWin = new 杂项Windows.Form_用户基本档案信息(CheckUpGuid, UserProfilesID, false);
                cWin.TopLevel = false;
                cWin.FormBorderStyle = FormBorderStyle.None;
                cWin.Dock = DockStyle.Fill;
                panel_档案信息显示.Controls.Add(cWin);
                cWin.Show();
            }
            cWin.BringToFront();
        }

        /// <summary>
        /// Cls-体检项目列表: 本次体检的项目组及其状态 (待检: 无检查人, 待审: 未审核, 完成), 标题和档案信息显示体检状态
        /// </summary>
        public void Cls_GetPriceItemList()
        {
            // Column order matters, because the grid code uses indexes: 0 group GUID, 1 number, 2
            // name, 3 department, 4 checker, 5 AuditState, 6 auditor, and 7 the 状态 column added
            // below.
            string strSql = "Select A.[CheckUp_PriceItem_Guid],A.[CheckUp_PriceItem_Num],B.[PriceItemName],C.[DepartmentName],A.[ChekUpUser],A.[AuditState],A.[AuditUser] "
                + "From [PE_CheckUp_PriceItem] A Left Join [PE_Dict_PriceItem] B On A.[PriceItemGuid] = B.[PriceItemGuid] Left Join [PE_Department] C On B.[PriceItemDepartment] = C.[ID] "
                + "Where A.[CheckUpGuid] = @CheckUpGuid";
            if (Cls_只列可检科室() && !Class_Function.qSysStandAlone)
            {
                // Commas on both sides keep matches exact: department 3 is found in ",1,3,5,"
                // while department 13 is not found in ",1,3,".
                strSql += " And CharIndex(',' + CAST(B.[PriceItemDepartment] as Nvarchar(20)) + ',', ',' + @Department + ',') > 0";
            }
            strSql += " Order By A.[CheckUp_PriceItem_Num] Asc";
            // A null department list becomes "0", so in the filtered case only department 0 could
            // match.
            DataTable dt = Helper_SQL.Query(strSql, new SqlParameter("@CheckUpGuid", model.CheckUpGuid), new SqlParameter("@Department", Class_Function.qUserDepartment ?? "0")).Tables[0];
            dt.Columns.Add("状态", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                // No checker gives 待检; with a checker, AuditState "1" gives 完成 and anything else
                // gives 待审.
                dr["状态"] = dr["ChekUpUser"].ToString() == "" ? "待检" : (dr["AuditState"].ToString() == "1" ? "完成" : "待审");
            }

            vBinding = true;
            dataGridView_体检项目.DataSource = dt;
            // Hides the group GUID and the raw AuditState; 状态 replaces the AuditState column on
            // screen.
            dataGridView_体检项目.Columns[0].Visible = false;
            dataGridView_体检项目.Columns[5].Visible = false;
            dataGridView_体检项目.Columns[1].HeaderText = "序号";
            dataGridView_体检项目.Columns[2].HeaderText = "体检项目";
            dataGridView_体检项目.Columns[3].HeaderText = "科室";
            dataGridView_体检项目.Columns[4].HeaderText = "检查人";
            dataGridView_体检项目.Columns[6].HeaderText = "审核人";
            dataGridView_体检项目.Columns[1].Width = 40;
            dataGridView_体检项目.Columns[2].Width = 110;
            dataGridView_体检项目.Columns[3].Width = 60;
            dataGridView_体检项目.Columns[4].Width = 50;
            dataGridView_体检项目.Columns[6].Width = 50;
            dataGridView_体检项目.Columns[7].Width = 50;
            foreach (DataGridViewRow row in dataGridView_体检项目.Rows)
            {
                if ((Guid)row.Cells[0].Value == vCheckUp_PriceItem_Guid)
                {
                    // Reselects the group whose form is open, on column 1, because column 0 is
                    // hidden and cannot become the current cell.
                    dataGridView_体检项目.CurrentCell = row.Cells[1];
                }
                // Colors each row by its status: 完成 green, 待检 red, 待审 black.
                row.DefaultCellStyle.ForeColor = row.Cells[7].Value.ToString() == "完成" ? Color.Green : (row.Cells[7].Value.ToString() == "待检" ? Color.Red : Color.Black);
            }
            vBinding = false;

            model = bll.GetModel(model.CheckUpGuid);
            label_topInfo.Text = this.Text + "　　体检号：" + model.CheckUpNum + "　　体检状态：" + Class_Function.Cls_CheckUpState(model.CheckUpState ?? 0);
            // Rebuilds the profile panel, so it shows the checkup state that was just reloaded.
            Cls_GetUserProfiles(model.CheckUpGuid, Model_PE_UserProfiles.ID);
        }

        /// <summary>
        /// Cls-项目明细: 在右侧嵌入所选项目组的结果录入窗体
        /// </summary>
        private void Cls_项目明细显示(Guid byCheckUp_PriceItem_Guid)
        {
            // Reselecting the group that is already shown keeps its form and any unsaved input.
            if (cWin项目明细 != null && !cWin项目明细.IsDisposed && byCheckUp_PriceItem_Guid == vCheckUp_PriceItem_Guid)
            {
                return;
            }
            if (cWin项目明细 != null)
            {
                cWin项目明细.Close();
            }
            vCheckUp_PriceItem_Guid = byCheckUp_PriceItem_Guid;
            // History belonged to the previous group's item, so it is cleared until
            // Cls_MedicalHistory is called again.
            dataGridView_历史结果.DataSource = null;
            label_历史结果.Text = "历史结果";
            // The subclass decides which result-entry form is built.
            cWin项目明细 = Cls_New项目明细(Model_PE_UserProfiles.UserProfilesGUID, model.CheckUpGuid, byCheckUp_PriceItem_Guid);
            cWin项目明细.TopLevel = false;
            cWin项目明细.FormBorderStyle = FormBorderStyle.None;
            cWin项目明细.Dock = DockStyle.Fill;
            panel_项目明细.Controls.Add(cWin项目明细);
            cWin项目明细.Show();
            cWin项目明细.BringToFront();
        }

        /// <summary>
        /// Cls-历史结果: 该用户以往各次体检中同一检查项目的结果
        /// </summary>
        public void Cls_MedicalHistory(Guid CheckUpGuid, Guid CheckItemGuid, Guid CheckUp_CheckItem_Guid, Guid CheckUp_PriceItem_Guid)
        {
            Model_PE_Dict_CheckItem item = new BLL_PE_Dict_CheckItem().GetModel(CheckItemGuid);
            // An unknown item leaves the label with only its prefix.
            label_历史结果.Text = "历史结果：" + (item == null ? "" : item.CheckItemName);
            // Results for the same check item from this person's other checkups, counting only
            // groups that have a checker, newest first; the current checkup is excluded.
            DataTable dt = Helper_SQL.Query("Select B.[CheckUpNum],C.[ChekUpTime],A.[CheckItemResult],A.[CheckItemNormal] "
                + "From [PE_CheckUp_CheckItem] A,[PE_CheckUp] B,[PE_CheckUp_PriceItem] C "
                + "Where A.[CheckUpGuid] = B.[CheckUpGuid] And A.[CheckUp_PriceItem_Guid] = C.[CheckUp_PriceItem_Guid] And C.[ChekUpUser] <> '' "
                + "And A.[CheckItemGuid] = @CheckItemGuid And A.[CheckUpGuid] <> @CheckUpGuid "
                + "And B.[UserProfilesGUID] = (Select [UserProfilesGUID] From [PE_CheckUp] Where [CheckUpGuid] = @CheckUpGuid) "
                + "Order By C.[ChekUpTime] Desc",
                new SqlParameter("@CheckItemGuid", CheckItemGuid), new SqlParameter("@CheckUpGuid", CheckUpGuid)).Tables[0];
            dt.Columns.Add("异常", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                // A CheckItemNormal of "1" is shown as 异常; any other value leaves the column
                // blank.
                dr["异常"] = dr["CheckItemNormal"].ToString() == "1" ? "异常" : "";
            }
            dataGridView_历史结果.DataSource = dt;
            // Hides the raw CheckItemNormal; column 4 is the added 异常 text.
            dataGridView_历史结果.Columns[3].Visible = false;
            dataGridView_历史结果.Columns[0].HeaderText = "体检号";
            dataGridView_历史结果.Columns[1].HeaderText = "检查时间";
            dataGridView_历史结果.Columns[2].HeaderText = "结果";
            dataGridView_历史结果.Columns[0].Width = 90;
            dataGridView_历史结果.Columns[1].Width = 130;
            dataGridView_历史结果.Columns[2].Width = 90;
            dataGridView_历史结果.Columns[4].Width = 50;
        }
        #endregion

        #region 界面控件及事件
        private void dataGridView_体检项目_SelectionChanged(object sender, EventArgs e)
        {
            // Ignored during rebinding and when no row is current.
            if (!vBinding && dataGridView_体检项目.CurrentRow != null)
            {
                Cls_项目明细显示((Guid)dataGridView_体检项目.CurrentRow.Cells[0].Value);
            }
        }
        #endregion
    }
}
