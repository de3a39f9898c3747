/*
 * Shows one checkup's charges and records a refund for it. The constructor keeps the checkup ID
 * and builds every control in code. The Load handler reads the checkup, the patient profile and
 * the checkup's price items into labels and a read-only grid, and enables the confirm button only
 * when CheckUpPay is 1. The click handler stamps the refund user, reason and time on the checkup,
 * sets CheckUpPay to 0 there and PriceItem_UpPay to 0 on all its price items, then closes with
 * DialogResult.OK. The model filled in Load supplies the CheckUpGuid that the click handler needs.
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
using miraTor.UI;

namespace miraTor.财务收费Windows
{
    /// <summary>
    /// 体检退费: 显示体检的收费项目与金额, 确定后记下退费人、退费原因、退费时间, 并撤销体检及其项目的收费状态
    /// </summary>
    public class Form_财务收费_体检退费_Add : Form
    {
        #region 变量
        private BLL_PE_CheckUp bll = new BLL_PE_CheckUp();
        /// <summary>
        /// Replaced in Load, and the click handler reads its CheckUpGuid, so a refund can only
        /// follow a successful load.
        /// </summary>
        private Model_PE_CheckUp model = new Model_PE_CheckUp();
        private BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        private BLL_PE_CheckUp_PriceItem BLL_PE_CheckUp_PriceItem = new BLL_PE_CheckUp_PriceItem();
        private BLL_PE_Dict_PriceItem BLL_PE_Dict_PriceItem = new BLL_PE_Dict_PriceItem();
        private BLL_PE_Department BLL_PE_Department = new BLL_PE_Department();
        /// <summary>
        /// Row ID of the checkup, used as the key for both the load and the refund update.
        /// </summary>
        private int vID;

        private Label label_topInfo = new Label();
        private Label label_体检信息 = new Label();
        private DataGridView dataGridView_检查项目 = new DataGridView();
        private Label label_金额 = new Label();
        private UI_ExtendTextBox uI_ExtendTextBox_退费原因 = new UI_ExtendTextBox();
        private UI_BaseButton uI_BaseButton_确定 = new UI_BaseButton();
        #endregion

        #region 接口函数
        public Form_财务收费_体检退费_Add(int checkUpID)
        {
            vID = checkUpID;
            InitializeComponent();
        }

        /// <summary>
        /// Docked controls are laid out from the last added to the first. label_topInfo, added
        /// last, takes the top edge, the info label sits under it, and the refund bar takes the
        /// bottom. The grid, added first, fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            Font vFont = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new Size(760, 520);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.BackColor = Color.WhiteSmoke;
            this.Padding = new Padding(7, 0, 7, 7);

            label_topInfo.Dock = DockStyle.Top;
            label_topInfo.Height = 52;
            label_topInfo.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label_topInfo.TextAlign = ContentAlignment.MiddleLeft;

            label_体检信息.Dock = DockStyle.Top;
            label_体检信息.Height = 32;
            label_体检信息.Font = vFont;
            label_体检信息.TextAlign = ContentAlignment.MiddleLeft;

            dataGridView_检查项目.Dock = DockStyle.Fill;
            dataGridView_检查项目.ReadOnly = true;
            dataGridView_检查项目.AllowUserToAddRows = false;
            dataGridView_检查项目.AllowUserToDeleteRows = false;
            dataGridView_检查项目.RowHeadersVisible = false;
            dataGridView_检查项目.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView_检查项目.BackgroundColor = Color.White;

            TableLayoutPanel tableLayoutPanel_退费 = new TableLayoutPanel();
            tableLayoutPanel_退费.Dock = DockStyle.Bottom;
            tableLayoutPanel_退费.Height = 44;
            tableLayoutPanel_退费.ColumnCount = 4;
            tableLayoutPanel_退费.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 260F));
            tableLayoutPanel_退费.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanel_退费.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel_退费.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));

            label_金额.Dock = DockStyle.Fill;
            label_金额.Font = vFont;
            label_金额.TextAlign = ContentAlignment.MiddleLeft;
            Label label_退费原因 = new Label();
            label_退费原因.Text = "退费原因：";
            label_退费原因.Dock = DockStyle.Fill;
            label_退费原因.TextAlign = ContentAlignment.MiddleRight;
            uI_ExtendTextBox_退费原因.Dock = DockStyle.Fill;
            uI_ExtendTextBox_退费原因.Margin = new Padding(0, 10, 6, 0);
            uI_BaseButton_确定.Text = "确定退费";
            uI_BaseButton_确定.Font = vFont;
            uI_BaseButton_确定.Dock = DockStyle.Fill;
            uI_BaseButton_确定.Click += new EventHandler(this.uI_BaseButton_确定_Click);

            tableLayoutPanel_退费.Controls.Add(label_金额, 0, 0);
            tableLayoutPanel_退费.Controls.Add(label_退费原因, 1, 0);
            tableLayoutPanel_退费.Controls.Add(uI_ExtendTextBox_退费原因, 2, 0);
            tableLayoutPanel_退费.Controls.Add(uI_BaseButton_确定, 3, 0);

            this.Controls.Add(dataGridView_检查项目);
            this.Controls.Add(tableLayoutPanel_退费);
            this.Controls.Add(label_体检信息);
            this.Controls.Add(label_topInfo);
            this.Load += new EventHandler(this.Form_财务收费_体检退费_Add_Load);
        }
        #endregion

        #region 窗体事件
        private void Form_财务收费_体检退费_Add_Load(object sender, EventArgs e)
        {
            this.Text = "体检退费";
            label_topInfo.Text = "体检退费";

            model = bll.GetModel(vID);
            // When the checkup row is gone, the form warns and closes before any other label or
            // the grid is filled.
            if (model == null)
            {
                MessageBox.Show("该体检用户可能已被删除!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }

            Model_PE_UserProfiles profiles = BLL_PE_UserProfiles.GetModel(model.UserProfilesGUID);
            label_体检信息.Text = "体检号：" + model.CheckUpNum + "    姓名：" + (profiles == null ? "" : profiles.UserProfilesName)
                                + "    收费人：" + model.ChekUpToll + "    收费时间：" + model.ChekUpTollTime;
            // Null amounts show as 0.00, and a value of 120 shows as 120.00.
            label_金额.Text = "应收：" + (model.CheckUpMoney ?? 0).ToString("0.00") + "    实收(退费)：" + (model.CheckUpMoney_RealPrice ?? 0).ToString("0.00");

            // Price items are linked to the checkup by CheckUpGuid and listed in
            // CheckUp_PriceItem_Num order.
            DataTable dt = BLL_PE_CheckUp_PriceItem.GetList(0, "[CheckUpGuid] = '" + model.CheckUpGuid + "'", "[CheckUp_PriceItem_Num] Asc").Tables[0];
            DataTable dtList = new DataTable();
            dtList.Columns.Add("序号", typeof(string));
            dtList.Columns.Add("项目类别", typeof(string));
            dtList.Columns.Add("所属科室", typeof(string));
            dtList.Columns.Add("物价名称", typeof(string));
            dtList.Columns.Add("价格", typeof(string));
            dtList.Columns.Add("是否收费", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                Model_PE_Dict_PriceItem priceItem = BLL_PE_Dict_PriceItem.GetModel(new Guid(dr["PriceItemGuid"].ToString()));
                dtList.Rows.Add(dr["CheckUp_PriceItem_Num"].ToString(),
                                Class_Function.Cls_PriceItemType(priceItem.PriceItemType.Value),
                                BLL_PE_Department.GetDepartmentName(priceItem.PriceItemDepartment.Value),
                                priceItem.PriceItemName,
                                dr["PriceItem_RealPrice"].ToString(),
                                dr["PriceItem_UpPay"].ToString() == "1" ? "已收费" : "未收费");
            }
            dataGridView_检查项目.DataSource = dtList;
            // Column 3 is 物价名称, which takes the remaining width of the grid.
            dataGridView_检查项目.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // 未缴费的体检无可退
            uI_BaseButton_确定.Enabled = model.CheckUpPay == 1;
        }
        #endregion

        #region 确定退费
        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {
            if (uI_ExtendTextBox_退费原因.Text.Trim().Length < 1)
            {
                MessageBox.Show("请输入退费原因!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Writes the refund stamp and clears CheckUpPay on the checkup row. Load enables the
            // button only for CheckUpPay 1, so reopening the form for this checkup afterwards
            // leaves the button disabled.
            Helper_SQL.ExecuteSql("Update [PE_CheckUp] Set [CheckUpPay] = 0,[ChekReturnTollUser] = @User,[CheckReturnTollInfo] = @Info,[ChekReturnTollTime] = @Time Where [ID] = @ID",
                new SqlParameter("@User", Class_Function.qUserName ?? ""),
                new SqlParameter("@Info", uI_ExtendTextBox_退费原因.Text.Trim()),
                new SqlParameter("@Time", DateTime.Now),
                new SqlParameter("@ID", vID));
            // Clears the charged flag on every price item of the checkup, whatever each item's
            // current value.
            Helper_SQL.ExecuteSql("Update [PE_CheckUp_PriceItem] Set [PriceItem_UpPay] = 0 Where [CheckUpGuid] = @CheckUpGuid",
                new SqlParameter("@CheckUpGuid", model.CheckUpGuid));

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
