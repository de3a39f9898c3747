/*
 * A read-only panel for one person's profile and one check-up, built when the form loads. It
 * fetches both models, shows the stored photo over a placeholder, and lays out caption and value
 * label pairs four to a row in the table. Only when vShowCareer is set does it bind the career
 * grid from PE_UserProfiles_Career. If either model is missing it shows a single notice pair
 * instead. Everything is read once at Load, and nothing here reloads it, so the constructor
 * arguments fix what is shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Class;
using miraTor.Helper;
using miraTor.Model;

namespace miraTor.杂项Windows
{
    /// <summary>
    /// 用户基本档案信息: 照片, 档案信息和本次体检信息; byShowCareer 为 true 时 (问诊中心) 另列职业史.
    /// 嵌入 问诊中心_Add, 体检收费_Add, 体检中心_Add, 体检管理_Add 的 panel_档案信息显示.
    /// </summary>
    public class Form_用户基本档案信息 : Form
    {
        #region 参数及变量
        private Guid vCheckUpGuid;
        private int vUserProfilesID;
        private bool vShowCareer;

        private PictureBox pictureBox_照片 = new PictureBox();
        private TableLayoutPanel tableLayoutPanel_信息 = new TableLayoutPanel();
        private DataGridView dataGridView_职业史 = new DataGridView();
        #endregion

        #region Form_用户基本档案信息（初始化）
        /// <param name="byCheckUpGuid">体检主键</param>
        /// <param name="byUserProfilesID">档案ID</param>
        /// <param name="byShowCareer">是否显示职业史</param>
        public Form_用户基本档案信息(Guid byCheckUpGuid, int byUserProfilesID, bool byShowCareer)
        {
            vCheckUpGuid = byCheckUpGuid;
            vUserProfilesID = byUserProfilesID;
            vShowCareer = byShowCareer;

            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.BackColor = Color.White;
            this.ClientSize = new Size(849, 250);
            this.ShowInTaskbar = false;

            pictureBox_照片.Dock = DockStyle.Left;
            pictureBox_照片.Width = 130;
            pictureBox_照片.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox_照片.BackgroundImageLayout = ImageLayout.Zoom;

            tableLayoutPanel_信息.Dock = DockStyle.Top;
            tableLayoutPanel_信息.AutoSize = true;
            tableLayoutPanel_信息.ColumnCount = 8;
            // Eight columns form four pairs: a 70-pixel caption column and a value column taking a
            // quarter of the remaining width.
            for (int i = 0; i < 4; i++)
            {
                tableLayoutPanel_信息.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
                tableLayoutPanel_信息.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            }

            dataGridView_职业史.Dock = DockStyle.Bottom;
            dataGridView_职业史.Height = 90;
            dataGridView_职业史.ReadOnly = true;
            dataGridView_职业史.AllowUserToAddRows = false;
            dataGridView_职业史.RowHeadersVisible = false;
            dataGridView_职业史.BackgroundColor = Color.White;
            dataGridView_职业史.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The grid is always created and docked but stays hidden unless vShowCareer is true,
            // matching the query in Load that runs only in that case.
            dataGridView_职业史.Visible = vShowCareer;

            // Controls are docked in reverse order of adding. The photo takes the left edge first,
            // then the grid takes the bottom, and the info table fills the top of what is left.
            this.Controls.Add(tableLayoutPanel_信息);
            this.Controls.Add(dataGridView_职业史);
            this.Controls.Add(pictureBox_照片);
            this.Load += Form_用户基本档案信息_Load;
        }
        #endregion

        #region Form_用户基本档案信息_Load
        private void Form_用户基本档案信息_Load(object sender, EventArgs e)
        {
            Model_PE_UserProfiles up = new BLL_PE_UserProfiles().GetModel(vUserProfilesID);
            Model_PE_CheckUp cu = new BLL_PE_CheckUp().GetModel(vCheckUpGuid);
            // With a missing profile or check-up the notice is the only content; no photo is set,
            // not even the placeholder.
            if (up == null || cu == null)
            {
                Cls_AddItem("提示", "未找到该用户的档案或体检信息!");
                return;
            }

            #region 照片
            // The placeholder is the background and a stored photo is set as Image on top, so a
            // profile without a photo still shows the placeholder.
            pictureBox_照片.BackgroundImage = Helper_Image.GetBytesToImage(File.ReadAllBytes(Class_Function.qSoftRunPath + "\\Config\\ResourceFile\\noimage.png"));
            if (up.UserProfilesIMG != null)
            {
                pictureBox_照片.Image = Helper_Image.GetBytesToImage(up.UserProfilesIMG);
            }
            #endregion

            #region 档案信息
            BLL_PE_Dict_Extend dict = new BLL_PE_Dict_Extend();
            string vAge = "";
            if (up.UserProfilesBirthday != null)
            {
                // Age is the difference of calendar years only. Until the birthday in the current
                // year, the shown age is one more than the completed years.
                vAge = up.UserProfilesBirthday.Value.ToString("yyyy-MM-dd") + " (" + (DateTime.Now.Year - up.UserProfilesBirthday.Value.Year) + "岁)";
            }
            Cls_AddItem("姓名", up.UserProfilesName);
            Cls_AddItem("性别", dict.GetDictName(up.UserProfilesSex));
            Cls_AddItem("出生日期", vAge);
            Cls_AddItem("婚姻状况", dict.GetDictName(up.UserProfilesMarriage));
            Cls_AddItem("身份证号", up.UserProfilesIDCardNum);
            Cls_AddItem("档案号", up.UserProfilesNum);
            Cls_AddItem("民族", up.UserProfilesNation);
            Cls_AddItem("联系电话", up.UserProfilesTel);
            Cls_AddItem("工种", cu.CheckUpOccupation);
            Cls_AddItem("工龄", up.UserProfilesSeniority);
            Cls_AddItem("联系地址", up.UserProfilesAddress);
            // Eleven pairs come before this blank one, making twelve, which is exactly three rows,
            // so 体检号 starts a fresh row.
            Cls_AddItem("", "");
            #endregion

            #region 体检信息
            Cls_AddItem("体检号", cu.CheckUpNum);
            // A null type or state is treated as 0 before the lookup.
            Cls_AddItem("体检类型", new BLL_PE_Dict_MedicalClass().GetMedicalClassName(cu.ChekUpMold ?? 0));
            Cls_AddItem("体检类别", dict.GetDictName(cu.ChekUpCategory));
            Cls_AddItem("体检状态", Class_Function.Cls_CheckUpState(cu.CheckUpState ?? 0));
            // Only the value 1 shows 个人体检; any other value, null included, shows 单位团检.
            Cls_AddItem("体检方式", cu.CheckUpPattern == 1 ? "个人体检" : "单位团检");
            Cls_AddItem("单位名称", new BLL_PE_TeamUnit().GetUnitName(cu.CheckUpTeamUnitCode));
            Cls_AddItem("登记时间", cu.ChekUpTime.ToString());
            Cls_AddItem("登记人", cu.ChekUpUser);
            #endregion

            #region 职业史
            if (vShowCareer)
            {
                // Rows are ordered newest start time first, and the grid generates its columns
                // from the Chinese aliases.
                dataGridView_职业史.DataSource = Helper_SQL.Query("Select [CareerTime_S] As 开始时间,[CareerTime_E] As 结束时间,[CareerUnit] As 工作单位,[CareerWorkShop] As 车间,[CareerJob] As 工种,[CareerHarmfulFactor] As 危害因素,[CareerSafeguards] As 防护措施 From [PE_UserProfiles_Career] Where [UserProfilesGuid]=@UserProfilesGuid Order By [CareerTime_S] Desc",
                    new SqlParameter("@UserProfilesGuid", up.UserProfilesGUID)).Tables[0];
            }
            #endregion
        }
        #endregion

        #region Cls(自定义方法)
        /// <summary>
        /// 加一组 "名称: 内容", 每行四组
        /// </summary>
        private void Cls_AddItem(string byCaption, string byValue)
        {
            // Each pair adds two labels, so a multiple of eight controls means the previous row is
            // full. For the fifth pair the count is 8, so RowCount becomes 2 and one more 24-pixel
            // row style is added.
            if (tableLayoutPanel_信息.Controls.Count % 8 == 0)
            {
                tableLayoutPanel_信息.RowCount = tableLayoutPanel_信息.Controls.Count / 8 + 1;
                tableLayoutPanel_信息.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            }
            Label label名称 = new Label();
            // A blank caption gets no "：", which keeps the padding pair empty.
            label名称.Text = byCaption == "" ? "" : byCaption + "：";
            label名称.Dock = DockStyle.Fill;
            label名称.TextAlign = ContentAlignment.MiddleRight;
            label名称.ForeColor = Color.DimGray;
            Label label内容 = new Label();
            label内容.Text = byValue;
            label内容.Dock = DockStyle.Fill;
            label内容.TextAlign = ContentAlignment.MiddleLeft;
            // Long values are cut off with an ellipsis instead of wrapping, which keeps the fixed
            // 24-pixel rows.
            label内容.AutoEllipsis = true;
            tableLayoutPanel_信息.Controls.Add(label名称);
            tableLayoutPanel_信息.Controls.Add(label内容);
        }
        #endregion
    }
}
