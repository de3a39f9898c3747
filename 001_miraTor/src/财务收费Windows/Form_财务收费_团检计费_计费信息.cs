/*
 * Shows one group charge record as a read-only list of the check-ups it covers. Load fetches the
 * record by the ID given to the constructor and closes with a warning if it is gone. Otherwise
 * Cls_Base_DateList turns the record's GUID list into a SQL IN filter, queries the check-ups, and
 * swaps each row's codes for display names before binding the grid. The footer shows the head
 * count and amounts, and the discount reason row shows only when the amounts differ.
 */
using System;
using System.Data;
using System.Windows.Forms;

using miraTor.BLL;
using miraTor.Model;
using miraTor.Class;

namespace miraTor.财务收费Windows
{
    public partial class Form_财务收费_团检计费_计费信息 : Form
    {
        private BLL_PE_CheckUp_GroupCharge bll = new BLL_PE_CheckUp_GroupCharge();
        private Model_PE_CheckUp_GroupCharge model = new Model_PE_CheckUp_GroupCharge();
        private BLL_PE_CheckUp BLL_PE_CheckUp = new BLL_PE_CheckUp();
        private BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        private Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();

        /// <summary>
        /// Key of the group charge record; it is set once in the constructor and read in Load.
        /// </summary>
        private int vID;

        private string vSqlSelect = "*";
        private string vSqlWhere = "1=1";
        private string vSqlOrder = "ID Desc";
        
        public Form_财务收费_团检计费_计费信息(int byID)
        {
            vID = byID;
            InitializeComponent();
        }

        //加载窗体
        private void Form_财务收费_团检计费_计费信息_Load(object sender, EventArgs e)
        {
            // Both branches give the same title, so a new or existing ID looks the same.
            string text = vID == 0 ? "团检计费信息" : "团检计费信息";

            this.Text = text;
            label_topInfo.Text = text;

            // The field is replaced by the stored record, and null means no record has that ID.
            model = bll.GetModel(vID);
            if (model == null)
            {
                MessageBox.Show("该团检计费信息可能已被删除!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                this.Close();
                return;
            }

            Cls_Base_DateList();
        }


        //加载列表数据
        private void Cls_Base_DateList()
        {
            string[] vKeySplit = Class_StringPlus.GetStrArray(model.CheckUpGuidList);
            string vKey = "";

            for (int i = 0; i < vKeySplit.Length; i++)
            {
                if (vKey.Length > 0) { vKey = vKey + ","; };
                // Each GUID is quoted and any inner quote doubled, so "a,b" becomes 'a','b' inside
                // the IN clause.
                vKey = vKey + "'" + vKeySplit[i].Replace("'", "''") + "'";
            }

            // An empty GUID list becomes "0" so the IN clause is never written as "In ()".
            if (vKey.Length == 0) { vKey = "0"; }

            // The two code columns are cast to text so the loop below can overwrite them with
            // names, which an integer column would reject.
            vSqlSelect = "CheckUpGuid,UserProfilesGUID,CAST(ChekUpMold as Nvarchar(40)) As ChekUpMold"
                         + ",CAST(ChekUpCategory as Nvarchar(40)) As ChekUpCategory"
                         + ", CheckUpPay,CheckUpMoney,CheckUpMoney_RealPrice,ChekUpTime";
            vSqlWhere = "1=1 And [CheckUpGuid] In (" + vKey + ")";

            DataTable dtListData = BLL_PE_CheckUp.GetList(0, vSqlSelect, vSqlWhere, vSqlOrder).Tables[0];

            // SetOrdinal fixes the order as GUID, profile GUID, name, type, category, pay code,
            // due, paid, time, charge status. The fixed column indices below depend on this.
            dtListData.Columns.Add("姓名", typeof(string)).SetOrdinal(2);
            dtListData.Columns.Add("收费情况", typeof(string)).SetOrdinal(9);

            // This is the number of check-ups found, not the number of GUIDs stored in the record.
            int vRowsCount = dtListData.Rows.Count;
            for (int i = 0; dtListData.Rows.Count > i; i++)
            {
                // new Guid throws if the stored value is not a GUID. A profile that is not found
                // leaves the name cell empty.
                Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(new Guid(dtListData.Rows[i]["UserProfilesGUID"].ToString()));

                if (Model_PE_UserProfiles != null)
                {
                    dtListData.Rows[i]["姓名"] = Model_PE_UserProfiles.UserProfilesName;
                }
                // The text cell still holds the numeric code here, so it is parsed back to an int
                // for the lookup.
                dtListData.Rows[i]["ChekUpCategory"] = new BLL_PE_Dict_Extend().GetDictName(int.Parse(dtListData.Rows[i]["ChekUpCategory"].ToString()));
                dtListData.Rows[i]["ChekUpMold"] = new BLL_PE_Dict_MedicalClass().GetMedicalClassName(int.Parse(dtListData.Rows[i]["ChekUpMold"].ToString()));

                dtListData.Rows[i]["收费情况"] = Class_Function.Cls_CheckUpPay(int.Parse(dtListData.Rows[i]["CheckUpPay"].ToString()));
            }

            dataGridView_ListInfo.DataSource = dtListData;

            //列宽度
            dataGridView_ListInfo.Columns[0].Width = 5; // the least width (MinimumWidth 5): .NET raised 0 to it, Mono refuses 0
            // Both GUID columns and the pay code column get the minimum width, and they are hidden
            // below.
            dataGridView_ListInfo.Columns[1].Width = 5;
            dataGridView_ListInfo.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView_ListInfo.Columns[3].Width = 160;
            dataGridView_ListInfo.Columns[4].Width = 120;
            dataGridView_ListInfo.Columns[5].Width = 5;
            dataGridView_ListInfo.Columns[6].Width = 100;
            dataGridView_ListInfo.Columns[7].Width = 100;
            dataGridView_ListInfo.Columns[8].Width = 140;
            dataGridView_ListInfo.Columns[9].Width = 80;

            //标题
            dataGridView_ListInfo.Columns[0].HeaderText = "检查GUID";
            dataGridView_ListInfo.Columns[1].HeaderText = "档案GUID";
            dataGridView_ListInfo.Columns[2].HeaderText = "姓名";
            dataGridView_ListInfo.Columns[3].HeaderText = "体检类型";
            dataGridView_ListInfo.Columns[4].HeaderText = "体检类别";
            dataGridView_ListInfo.Columns[5].HeaderText = "缴费情况";
            dataGridView_ListInfo.Columns[6].HeaderText = "应缴金额";
            dataGridView_ListInfo.Columns[7].HeaderText = "实缴金额";
            dataGridView_ListInfo.Columns[8].HeaderText = "登记时间";
            dataGridView_ListInfo.Columns[9].HeaderText = "是否收费";

            //隐藏相关列
            dataGridView_ListInfo.Columns[0].Visible = false;
            dataGridView_ListInfo.Columns[1].Visible = false;
            dataGridView_ListInfo.Columns[5].Visible = false;

            label_人次合计.Text = "     已收人次：" + vRowsCount.ToString() + "人次；应收："
                                + model.ReceivableMoney + "；实收："
                                + model.ReceivedMoney + "。";

            // Row 1 holds the discount reason box. A height of 0 hides it when nothing was
            // discounted.
            if (model.ReceivableMoney != model.ReceivedMoney)
            {
                uI_ExtendTextBox_优惠原因.Text = model.DiscountContents;
                tableLayoutPanel.RowStyles[1].Height = 60;
            }
            else
            {
                tableLayoutPanel.RowStyles[1].Height = 0;
            }



        }

        //关闭
        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
