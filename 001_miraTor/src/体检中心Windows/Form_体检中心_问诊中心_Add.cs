/*
 * Edits the one inquiry record linked to a physical check-up, creating it if none exists yet. The
 * constructor stores the check-up ID. Load fetches the check-up and its user profile. Cls_SetValue
 * then embeds the profile viewer and fills the controls from the stored inquiry or from defaults,
 * and Cls_历史问诊列表 lists the user's other inquiries. The v-prefixed fields carry one record's values
 * between the controls and a Model_PE_CheckUp_Inquiry, while hidden text boxes hold the keys,
 * finish flag, user and time until the confirm button parses them back and adds or updates the
 * row. Double-clicking a history row copies that record's answers into the controls, and
 * double-clicking a free-text box opens an editor dialog for it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Model;
using miraTor.Class;
using miraTor.杂项Windows;
using miraTor.Helper;
using miraTor.检前登记Windows;

namespace miraTor.体检中心Windows
{
    /// <summary>
    /// 体检中心——问诊中心——Form_体检中心_问诊中心_Add
    /// </summary>
    public partial class Form_体检中心_问诊中心_Add : Form
    {
        #region 参数及变量
        /// <summary>
        /// Profile viewer window embedded inside panel_档案信息显示; Cls_GetUserProfiles closes and
        /// rebuilds it.
        /// </summary>
        private 杂项Windows.Form_用户基本档案信息 cWin = null;

        /// <summary>
        /// Check-up row ID passed by the caller; 0 makes the title read as adding, and any other
        /// value makes it read as editing.
        /// </summary>
        private int vCheckUpID = 0;

        /// <summary>
        /// ID of the loaded inquiry row, or 0 when the check-up has none yet. It decides Add or
        /// Update on save, and the history query leaves this row out.
        /// </summary>
        private int vID;
        /// <summary>
        /// These fields mirror the columns of one inquiry record. Cls_SetValue fills them from the
        /// database or from defaults, and the confirm handler refills them from the controls before
        /// copying them into a new model.
        /// </summary>
        private Guid vInquiryGuid;
        private Guid vCheckUpGuid;
        private string vPastIllness;
        private string vFamilyHistory;
        private string vAllergyHistory;
        private string vOther;
        private string vSymptom;
        private string vAcuteAChronicDiseaseName;
        private DateTime? vAcuteAChronicDiagnoseTime;
        private string vAcuteAChronicDiagnoseUnit;
        private string vAcuteAChronicDiagnoseCure;
        private string vSmokingHistory;
        private DateTime? vSmokingHistoryStartTime;
        private string vSmokingHistoryVolume;
        private DateTime? vSmokingHistoryEndTime;
        private string vDrinkingHistory;
        private DateTime? vDrinkingHistoryStartTime;
        private string vDrinkingHistoryVolume;
        private DateTime? vDrinkingHistoryEndTime;
        private string vDrinkingHistoryVinosity;
        /// <summary>
        /// vMenstrualHistory and vChildbearingHistory have no control of their own. They are only
        /// copied from a loaded record and written back unchanged, so a new record saves whatever
        /// default they hold.
        /// </summary>
        private string vMenstrualHistory;
        private string vMenstrualHistoryAge;
        private string vMenstrualHistoryCondition;
        private string vMenstrualHistoryPeriod;
        private string vMenstrualHistoryQuantity;
        private string vMenstrualHistoryDysmenorrhea;
        private string vMenstrualHistoryMenopause;
        private string vChildbearingHistory;
        private string vChildbearingHistoryPregnancy;
        private string vChildbearingHistoryParturition;
        private string vChildbearingHistoryStillbirth;
        private string vChildbearingHistoryMonster;
        private string vChildbearingHistoryAbortion;
        private string vChildbearingHistoryAbortionCause;
        /// <summary>
        /// Finish flag, user name and time of the inquiry; they travel between load and save as
        /// strings in hidden text boxes.
        /// </summary>
        private int vInquiryFinish;
        private string vInquiryUser;
        private DateTime? vInquiryTime;

        /// <summary>
        /// Check-up data access plus the check-up loaded in Load; its CheckUpGuid and
        /// UserProfilesGUID drive every other lookup in the form.
        /// </summary>
        BLL_PE_CheckUp bll = new BLL_PE_CheckUp();
        Model_PE_CheckUp model = new Model_PE_CheckUp();

        /// <summary>
        /// Inquiry data access and model. Cls_SetValue reads into this model, and the confirm
        /// handler replaces it with a new instance before saving.
        /// </summary>
        BLL_PE_CheckUp_Inquiry BLL_PE_CheckUp_Inquiry = new BLL_PE_CheckUp_Inquiry();
        Model_PE_CheckUp_Inquiry Model_PE_CheckUp_Inquiry = new Model_PE_CheckUp_Inquiry();

        /// <summary>
        /// Profile data access; the profile model decides which sections are shown and supplies the
        /// GUID for the history query.
        /// </summary>
        BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();

        BLL_PE_UserProfiles_Career BLL_PE_UserProfiles_Career = new BLL_PE_UserProfiles_Career();


        #endregion

        #region 体检中心——问诊中心——Form_体检中心_问诊中心_Add（初始化）
        /// <summary>
        /// 体检中心——问诊中心——Form_体检中心_问诊中心_Add（初始化）
        /// </summary>
        /// <param name="byCheckUpID">体检ID</param>
        public Form_体检中心_问诊中心_Add(int byCheckUpID)
        {
            // The ID is stored before InitializeComponent; Load reads it when the form is first
            // shown.
            vCheckUpID = byCheckUpID;            
            InitializeComponent();
        }
        #endregion

        #region 体检中心——问诊中心——Form_体检中心_问诊中心_Add_Load
        /// <summary>
        /// 体检中心——问诊中心——Form_体检中心_问诊中心_Add_Load（窗体加载）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_体检中心_问诊中心_Add_Load(object sender, EventArgs e)
        {
            // The same text goes to the window caption and to the banner label in the top panel.
            String vText = vCheckUpID == 0 ? "添加问诊信息" : "修改问诊信息";
            this.Text = vText;
            label_topInfo.Text = vText;

            // GetModel gives null when the check-up row is gone; the form then warns, closes and
            // returns, so the rest of Load can rely on model being set.
            model = bll.GetModel(vCheckUpID);
            if (model == null)
            {
                MessageBox.Show("该体检用户可能已被删除!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }

            // The profile is looked up by the check-up's user GUID. Cls_SetValue and the history
            // query both read Model_PE_UserProfiles, so this line has to run before them.
            Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(model.UserProfilesGUID);
            
            // Cls_SetValue must run before the history list because it sets vID, which the list
            // query uses to leave out the current record.
            Cls_SetValue();
            Cls_历史问诊列表();
            
            // When config SysScanCheckUpState equals "1", opening the form moves the check-up to
            // state 1 unless it is already at state 2. vCheckUpGuid is only assigned inside
            // Cls_SetValue, so this update has to stay after that call.
            if (new BLL_PE_Config().GetModel("SysScanCheckUpState").ConfigValue == "1")
            {
                Helper_SQL.ExecuteSql(@"Update [PE_CheckUp] Set [CheckUpState] = 1 Where [CheckUpGuid] = '" + vCheckUpGuid + "' And [CheckUpState] <> 2");
            }

        }
        #endregion

        #region 体检中心——问诊中心——Form_体检中心_问诊中心_Add_Cls(自定义方法)
        /// <summary>
        /// Form_体检中心_问诊中心_Add_Cls(初始化化窗体参数)
        /// </summary>
        private void Cls_SetValue()
        {
            // Embeds the profile viewer first; nothing below depends on it.
            Cls_GetUserProfiles(model.CheckUpGuid, Model_PE_UserProfiles.ID);

            #region 问诊信息设置
            // A sex value of 2 keeps both sections visible. Any other value hides the menstrual
            // and childbearing group boxes together with the spacer panels above them. The hidden
            // boxes are still read and saved.
            if (Model_PE_UserProfiles.UserProfilesSex != 2)
            {
                panel3.Visible = false;
                groupBox_生育史.Visible = false;
                panel4.Visible = false;
                groupBox_月经史.Visible = false;
            }

            //字段默认值
            dateTimePicker_急慢性职业病史_诊断日期.Checked = false;
            // The pickers start unchecked so that only dates the record already holds, or dates
            // the user ticks, are stored on save. The blocks below tick a picker only when the
            // record has a value for it.
            dateTimePicker_吸烟史_开始年月.Checked = false;
            dateTimePicker_吸烟史_戒烟年月.Checked = false;
            dateTimePicker_吸烟史_开始年月.Checked = false;
            dateTimePicker_饮酒史_开始年月.Checked = false;
            dateTimePicker_饮酒史_戒酒年月.Checked = false;
            // The inquiry is looked up by check-up GUID, so this form edits at most one record per
            // check-up. A null result sets vID to 0.
            Model_PE_CheckUp_Inquiry = BLL_PE_CheckUp_Inquiry.GetModel(model.CheckUpGuid);
            vID = Model_PE_CheckUp_Inquiry == null ? 0 : Model_PE_CheckUp_Inquiry.ID;
            if (vID > 0)
            {
                vInquiryGuid = Model_PE_CheckUp_Inquiry.InquiryGuid; //主键
                vCheckUpGuid = Model_PE_CheckUp_Inquiry.CheckUpGuid; //体检主键
                vPastIllness = Model_PE_CheckUp_Inquiry.PastIllness; //既往病史
                vFamilyHistory = Model_PE_CheckUp_Inquiry.FamilyHistory; //家族史
                vAllergyHistory = Model_PE_CheckUp_Inquiry.AllergyHistory; //过敏史
                vOther = Model_PE_CheckUp_Inquiry.Other; //其它
                vSymptom = Model_PE_CheckUp_Inquiry.Symptom; //症状
                vAcuteAChronicDiseaseName = Model_PE_CheckUp_Inquiry.AcuteAChronicDiseaseName; //急慢性职业病史_病名
                vAcuteAChronicDiagnoseTime = Model_PE_CheckUp_Inquiry.AcuteAChronicDiagnoseTime; //急慢性职业病史_诊断日期
                vAcuteAChronicDiagnoseUnit = Model_PE_CheckUp_Inquiry.AcuteAChronicDiagnoseUnit; //急慢性职业病史_诊断单位
                vAcuteAChronicDiagnoseCure = Model_PE_CheckUp_Inquiry.AcuteAChronicDiagnoseCure; //急慢性职业病史_是否痊愈
                vSmokingHistory = Model_PE_CheckUp_Inquiry.SmokingHistory; //吸烟史_吸烟情况
                vSmokingHistoryStartTime = Model_PE_CheckUp_Inquiry.SmokingHistoryStartTime; //吸烟史_开始年月
                vSmokingHistoryVolume = Model_PE_CheckUp_Inquiry.SmokingHistoryVolume; //吸烟史_烟量
                vSmokingHistoryEndTime = Model_PE_CheckUp_Inquiry.SmokingHistoryEndTime; //吸烟史_戒烟年月
                vDrinkingHistory = Model_PE_CheckUp_Inquiry.DrinkingHistory; //饮酒史_饮酒情况
                vDrinkingHistoryStartTime = Model_PE_CheckUp_Inquiry.DrinkingHistoryStartTime; //饮酒史_开始年月
                vDrinkingHistoryVolume = Model_PE_CheckUp_Inquiry.DrinkingHistoryVolume; //饮酒史_酒量
                vDrinkingHistoryEndTime = Model_PE_CheckUp_Inquiry.DrinkingHistoryEndTime; //饮酒史_戒酒年月
                vDrinkingHistoryVinosity = Model_PE_CheckUp_Inquiry.DrinkingHistoryVinosity; //饮酒史_酒质
                vMenstrualHistory = Model_PE_CheckUp_Inquiry.MenstrualHistory; //月经史
                vMenstrualHistoryAge = Model_PE_CheckUp_Inquiry.MenstrualHistoryAge; //月经史_初潮年龄
                vMenstrualHistoryCondition = Model_PE_CheckUp_Inquiry.MenstrualHistoryCondition; //月经史_月经情况
                vMenstrualHistoryPeriod = Model_PE_CheckUp_Inquiry.MenstrualHistoryPeriod; //月经史_周期
                vMenstrualHistoryQuantity = Model_PE_CheckUp_Inquiry.MenstrualHistoryQuantity; //月经史_经量
                vMenstrualHistoryDysmenorrhea = Model_PE_CheckUp_Inquiry.MenstrualHistoryDysmenorrhea; //月经史_痛经
                vMenstrualHistoryMenopause = Model_PE_CheckUp_Inquiry.MenstrualHistoryMenopause; //月经史_绝经
                vChildbearingHistory = Model_PE_CheckUp_Inquiry.ChildbearingHistory; //生育史
                vChildbearingHistoryPregnancy = Model_PE_CheckUp_Inquiry.ChildbearingHistoryPregnancy; //生育史_孕
                vChildbearingHistoryParturition = Model_PE_CheckUp_Inquiry.ChildbearingHistoryParturition; //生育史_产
                vChildbearingHistoryStillbirth = Model_PE_CheckUp_Inquiry.ChildbearingHistoryStillbirth; //生育史_死产
                vChildbearingHistoryMonster = Model_PE_CheckUp_Inquiry.ChildbearingHistoryMonster; //生育史_畸胎
                vChildbearingHistoryAbortion = Model_PE_CheckUp_Inquiry.ChildbearingHistoryAbortion; //生育史_流产
                vChildbearingHistoryAbortionCause = Model_PE_CheckUp_Inquiry.ChildbearingHistoryAbortionCause; //生育史_流产原因
                // InquiryFinish is nullable and is read with .Value, which throws
                // InvalidOperationException for a stored record that has no finish flag.
                vInquiryFinish = Model_PE_CheckUp_Inquiry.InquiryFinish.Value; //问诊完成
                vInquiryUser = Model_PE_CheckUp_Inquiry.InquiryUser; //问诊用户
                vInquiryTime = Model_PE_CheckUp_Inquiry.InquiryTime; //问诊时间
            }
            else
            {
                // A new record gets its GUID here. The GUID is kept in a hidden box and becomes
                // the key written on Add.
                vInquiryGuid = Guid.NewGuid(); //主键
                vCheckUpGuid = model.CheckUpGuid; //体检主键
                // These defaults already pass the confirm handler's non-blank checks on smoking
                // and drinking, so a new record can be saved without typing them.
                vSmokingHistory = "不吸烟"; //吸烟史_吸烟情况
                vDrinkingHistory = "不饮酒"; //饮酒史_饮酒情况
                // New records are marked finished (1) and stamped with the logged-in user name and
                // the current time.
                vInquiryFinish = 1; //问诊完成
                vInquiryUser = Class_Function.qUserName; //问诊用户
                vInquiryTime = DateTime.Now; //问诊时间
            }

            // Hidden boxes keep the key and the check-up GUID as text. The confirm handler
            // rebuilds them with new Guid, which accepts only GUID-formatted strings.
            uI_ExtendTextBox_InquiryGuid.Text = vInquiryGuid.ToString(); //主键
            uI_ExtendTextBox_CheckUpGuid.Text = vCheckUpGuid.ToString(); //体检主键
            uI_ExtendTextBox_既往病史.Text = vPastIllness; //既往病史
            uI_ExtendTextBox_急慢性职业病史_病名.Text = vAcuteAChronicDiseaseName; //急慢性职业病史_病名
            // A null date leaves the picker unchecked from the defaults above; a stored value sets
            // the picker and ticks it.
            if (vAcuteAChronicDiagnoseTime != null)
            {
                dateTimePicker_急慢性职业病史_诊断日期.Value = (System.DateTime)vAcuteAChronicDiagnoseTime; //急慢性职业病史_诊断日期
                dateTimePicker_急慢性职业病史_诊断日期.Checked = true; //Mono 设置 Value 不勾选, .NET 会勾选
            }
            uI_ExtendTextBox_急慢性职业病史_诊断单位.Text = vAcuteAChronicDiagnoseUnit; //急慢性职业病史_诊断单位
            uI_ExtendTextBox_急慢性职业病史_是否痊愈.Text = vAcuteAChronicDiagnoseCure; //急慢性职业病史_是否痊愈
            uI_ExtendTextBox_月经史_初潮年龄.Text = vMenstrualHistoryAge; //月经史_初潮年龄
            uI_ExtendTextBox_月经史_月经情况.Text = vMenstrualHistoryCondition; //月经史_月经情况
            uI_ExtendTextBox_月经史_周期.Text = vMenstrualHistoryPeriod; //月经史_周期
            uI_ExtendTextBox_月经史_经量.Text = vMenstrualHistoryQuantity; //月经史_经量
            uI_ExtendTextBox_月经史_痛经.Text = vMenstrualHistoryDysmenorrhea; //月经史_痛经
            uI_ExtendTextBox_月经史_绝经.Text = vMenstrualHistoryMenopause; //月经史_绝经
            uI_ExtendTextBox_生育史_孕.Text = vChildbearingHistoryPregnancy; //生育史_孕
            uI_ExtendTextBox_生育史_产.Text = vChildbearingHistoryParturition; //生育史_产
            uI_ExtendTextBox_生育史_死产.Text = vChildbearingHistoryStillbirth; //生育史_死产
            uI_ExtendTextBox_生育史_畸胎.Text = vChildbearingHistoryMonster; //生育史_畸胎
            uI_ExtendTextBox_生育史_流产.Text = vChildbearingHistoryAbortion; //生育史_流产
            uI_ExtendTextBox_生育史_流产原因.Text = vChildbearingHistoryAbortionCause; //生育史_流产原因
            uI_ExtendTextBox_吸烟史_吸烟情况.Text = vSmokingHistory; //吸烟史_吸烟情况
            if (vSmokingHistoryStartTime != null)
            {
                dateTimePicker_吸烟史_开始年月.Value = (System.DateTime)vSmokingHistoryStartTime; //吸烟史_开始年月
                dateTimePicker_吸烟史_开始年月.Checked = true; //Mono 设置 Value 不勾选, .NET 会勾选
            }
            uI_ExtendTextBox_吸烟史_烟量.Text = vSmokingHistoryVolume; //吸烟史_烟量
            if (vSmokingHistoryEndTime != null)
            {
                dateTimePicker_吸烟史_戒烟年月.Value = (System.DateTime)vSmokingHistoryEndTime; //吸烟史_戒烟年月
                dateTimePicker_吸烟史_戒烟年月.Checked = true; //Mono 设置 Value 不勾选, .NET 会勾选
            }
            uI_ExtendTextBox_饮酒史_饮酒情况.Text = vDrinkingHistory; //饮酒史_饮酒情况
            if (vDrinkingHistoryStartTime != null)
            {
                dateTimePicker_饮酒史_开始年月.Value = (System.DateTime)vDrinkingHistoryStartTime; //饮酒史_开始年月
                dateTimePicker_饮酒史_开始年月.Checked = true; //Mono 设置 Value 不勾选, .NET 会勾选
            }
            uI_ExtendTextBox_饮酒史_酒量.Text = vDrinkingHistoryVolume; //饮酒史_酒量
            if (vDrinkingHistoryEndTime != null)
            {
                dateTimePicker_饮酒史_戒酒年月.Value = (System.DateTime)vDrinkingHistoryEndTime; //饮酒史_戒酒年月
                dateTimePicker_饮酒史_戒酒年月.Checked = true; //Mono 设置 Value 不勾选, .NET 会勾选
            }
            uI_ExtendTextBox_饮酒史_酒质.Text = vDrinkingHistoryVinosity; //饮酒史_酒质
            uI_ExtendTextBox_其它.Text = vOther; //其它
            uI_ExtendTextBox_症状.Text = vSymptom; //症状
            uI_ExtendTextBox_家族史.Text = vFamilyHistory; //家族史
            uI_ExtendTextBox_过敏史.Text = vAllergyHistory; //过敏史
            // Hidden copies of the flag, user and time. The time goes through DateTime.ToString
            // and is parsed back on save, so fractional seconds are lost; for example 10:05:07.250
            // returns as 10:05:07.000.
            uI_ExtendTextBox_问诊完成.Text = vInquiryFinish.ToString(); //问诊完成
            uI_ExtendTextBox_问诊用户.Text = vInquiryUser; //问诊用户
            uI_ExtendTextBox_问诊时间.Text = vInquiryTime.ToString(); //问诊时间
            #endregion
        }

        /// <summary>
        /// Cls-个人信息
        /// </summary>
        /// <param name="CheckUpGuid">检查主键</param>
        /// <param name="UserProfilesID">个人信息表ID</param>
        private void Cls_GetUserProfiles(Guid CheckUpGuid, int UserProfilesID)
        {
            // Any viewer already embedded is closed first, so a later call, such as after the
            // profile is edited, shows current data.
            if (cWin != null)
            {
                cWin.Close();
            }
            // A null or disposed window is replaced by a new one for the same check-up and profile
            // IDs. TopLevel false, no border and Fill docking let it sit inside the panel like a
            // child control.
            if (cWin == null || cWin.IsDisposed)
            {
                cWin = new 杂项Windows.Form_用户基本档案信息(CheckUpGuid, UserProfilesID,true);
                cWin.TopLevel = false;
                cWin.FormBorderStyle = FormBorderStyle.None;
                cWin.Dock = DockStyle.Fill;
                panel_档案信息显示.Controls.Add(cWin);
                cWin.Show();
            }
            // Keeps the viewer above any other children of the panel.
            cWin.BringToFront();
        }


        /// <summary>
        /// Cls-历史问诊列表
        /// </summary>
        private void Cls_历史问诊列表()
        {
            // Lists the inquiries from every check-up that belongs to the same user profile,
            // matched through the profile GUID text.
            string strSql = @"Select [ID],[InquiryTime],[InquiryUser] From [PE_CheckUp_Inquiry] "
                            + @"Where [CheckUpGuid] In (Select [CheckUpGuid] From [PE_CheckUp] Where [UserProfilesGUID] = '" + Model_PE_UserProfiles.UserProfilesGUID + @"')";
            // The current record's ID is excluded so it cannot be picked as a source for itself.
            // For a new record vID is 0.
            strSql = strSql + @" And [ID] <> " + vID;
            // Newest inquiry first, so the most recent visit tops the grid.
            strSql = strSql + @" Order By [InquiryTime] Desc";
            // Table 0 of the result is bound directly, so the grid's column order follows the
            // select list: ID, time, user.
            DataTable vDT = Helper_SQL.Query(strSql).Tables[0];
            dataGridView_历史问诊信息.DataSource = vDT;
            dataGridView_历史问诊信息.Columns[0].Width = 5; // the least width (MinimumWidth 5): .NET raised 0 to it, Mono refuses 0
            dataGridView_历史问诊信息.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView_历史问诊信息.Columns[2].Width = 100;
            dataGridView_历史问诊信息.Columns[0].HeaderText = "编号";
            dataGridView_历史问诊信息.Columns[1].HeaderText = "问诊时间";
            dataGridView_历史问诊信息.Columns[2].HeaderText = "问诊人";
            // The ID column is hidden but kept, because the double-click handler reads it from
            // cell 0.
            dataGridView_历史问诊信息.Columns[0].Visible = false;
        }

        #endregion

        #region 体检中心——问诊中心——Form_体检中心_问诊中心_Add（界面控件及事件）

        /// <summary>
        /// 问诊信息-uI_BaseButton_确定_Click(问诊信息编辑点击确定)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {
            // Smoking and drinking are the only required fields. Blank or whitespace-only text
            // shows a warning and returns before anything is saved or closed.
            if (uI_ExtendTextBox_吸烟史_吸烟情况.Text.Trim() == "")
            {
                MessageBox.Show("请输入吸烟情况!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (uI_ExtendTextBox_饮酒史_饮酒情况.Text.Trim() == "")
            {
                MessageBox.Show("请输入饮酒情况!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #region 字段赋值
            // The keys come back from the hidden boxes filled in Cls_SetValue.
            vInquiryGuid = new Guid(uI_ExtendTextBox_InquiryGuid.Text.Trim()); //主键
            vCheckUpGuid = new Guid(uI_ExtendTextBox_CheckUpGuid.Text.Trim()); //体检主键
            vPastIllness = uI_ExtendTextBox_既往病史.Text.Trim(); //既往病史
            vAcuteAChronicDiseaseName = uI_ExtendTextBox_急慢性职业病史_病名.Text.Trim(); //急慢性职业病史_病名
            // An unchecked picker leaves the field as it was loaded. The model assignment further
            // down is also gated on Checked, so an unticked date is not written.
            if (dateTimePicker_急慢性职业病史_诊断日期.Checked)
            {
                vAcuteAChronicDiagnoseTime = dateTimePicker_急慢性职业病史_诊断日期.Value; //急慢性职业病史_诊断日期
            }
            vAcuteAChronicDiagnoseUnit = uI_ExtendTextBox_急慢性职业病史_诊断单位.Text.Trim(); //急慢性职业病史_诊断单位
            vAcuteAChronicDiagnoseCure = uI_ExtendTextBox_急慢性职业病史_是否痊愈.Text.Trim(); //急慢性职业病史_是否痊愈
            vMenstrualHistoryAge = uI_ExtendTextBox_月经史_初潮年龄.Text.Trim(); //月经史_初潮年龄
            vMenstrualHistoryCondition = uI_ExtendTextBox_月经史_月经情况.Text.Trim(); //月经史_月经情况
            vMenstrualHistoryPeriod = uI_ExtendTextBox_月经史_周期.Text.Trim(); //月经史_周期
            vMenstrualHistoryQuantity = uI_ExtendTextBox_月经史_经量.Text.Trim(); //月经史_经量
            vMenstrualHistoryDysmenorrhea = uI_ExtendTextBox_月经史_痛经.Text.Trim(); //月经史_痛经
            vMenstrualHistoryMenopause = uI_ExtendTextBox_月经史_绝经.Text.Trim(); //月经史_绝经
            vChildbearingHistoryPregnancy = uI_ExtendTextBox_生育史_孕.Text.Trim(); //生育史_孕
            vChildbearingHistoryParturition = uI_ExtendTextBox_生育史_产.Text.Trim(); //生育史_产
            vChildbearingHistoryStillbirth = uI_ExtendTextBox_生育史_死产.Text.Trim(); //生育史_死产
            vChildbearingHistoryMonster = uI_ExtendTextBox_生育史_畸胎.Text.Trim(); //生育史_畸胎
            vChildbearingHistoryAbortion = uI_ExtendTextBox_生育史_流产.Text.Trim(); //生育史_流产
            vChildbearingHistoryAbortionCause = uI_ExtendTextBox_生育史_流产原因.Text.Trim(); //生育史_流产原因
            vSmokingHistory = uI_ExtendTextBox_吸烟史_吸烟情况.Text.Trim(); //吸烟史_吸烟情况
            if (dateTimePicker_吸烟史_开始年月.Checked)
            {
                vSmokingHistoryStartTime = dateTimePicker_吸烟史_开始年月.Value; //吸烟史_开始年月
            }
            vSmokingHistoryVolume = uI_ExtendTextBox_吸烟史_烟量.Text; //吸烟史_烟量
            if (dateTimePicker_吸烟史_戒烟年月.Checked)
            {
                vSmokingHistoryEndTime = dateTimePicker_吸烟史_戒烟年月.Value; //吸烟史_戒烟年月
            }
            vDrinkingHistory = uI_ExtendTextBox_饮酒史_饮酒情况.Text; //饮酒史_饮酒情况
            if (dateTimePicker_饮酒史_开始年月.Checked)
            {
                vDrinkingHistoryStartTime = dateTimePicker_饮酒史_开始年月.Value; //饮酒史_开始年月
            }
            vDrinkingHistoryVolume = uI_ExtendTextBox_饮酒史_酒量.Text; //饮酒史_酒量
            if (dateTimePicker_饮酒史_戒酒年月.Checked)
            {
                vDrinkingHistoryEndTime = dateTimePicker_饮酒史_戒酒年月.Value;//饮酒史_戒酒年月
            }
            vDrinkingHistoryVinosity = uI_ExtendTextBox_饮酒史_酒质.Text.Trim(); //饮酒史_酒质
            vOther = uI_ExtendTextBox_其它.Text.Trim(); //其它
            vSymptom = uI_ExtendTextBox_症状.Text.Trim(); //症状
            vFamilyHistory = uI_ExtendTextBox_家族史.Text.Trim(); //家族史
            vAllergyHistory = uI_ExtendTextBox_过敏史.Text.Trim(); //过敏史
            // int.Parse and DateTime.Parse read text that Cls_SetValue wrote with ToString, so the
            // values round-trip while nothing else changes those boxes.
            vInquiryFinish = int.Parse(uI_ExtendTextBox_问诊完成.Text.Trim()); //问诊完成
            vInquiryUser = uI_ExtendTextBox_问诊用户.Text.Trim(); //问诊用户
            vInquiryTime = DateTime.Parse(uI_ExtendTextBox_问诊时间.Text.Trim()); //问诊时间
            #endregion

            #region 赋值并保存
            // Each save builds a new model rather than reusing the loaded one, so any property not
            // assigned below keeps the model's default.
            Model_PE_CheckUp_Inquiry = new Model_PE_CheckUp_Inquiry();
            // vID carries the row ID, which lets Update target the existing row.
            Model_PE_CheckUp_Inquiry.ID = vID;
            Model_PE_CheckUp_Inquiry.InquiryGuid = vInquiryGuid; //主键
            Model_PE_CheckUp_Inquiry.CheckUpGuid = vCheckUpGuid; //体检主键
            Model_PE_CheckUp_Inquiry.PastIllness = vPastIllness; //既往病史
            Model_PE_CheckUp_Inquiry.FamilyHistory = vFamilyHistory; //家族史
            Model_PE_CheckUp_Inquiry.AllergyHistory = vAllergyHistory; //过敏史
            Model_PE_CheckUp_Inquiry.Other = vOther; //其它
            Model_PE_CheckUp_Inquiry.Symptom = vSymptom; //症状
            Model_PE_CheckUp_Inquiry.AcuteAChronicDiseaseName = vAcuteAChronicDiseaseName; //急慢性职业病史_病名
            // Checked is tested again, so an unticked picker leaves the date unassigned in the new
            // model even when a date was loaded earlier.
            if (dateTimePicker_急慢性职业病史_诊断日期.Checked)
            {
                Model_PE_CheckUp_Inquiry.AcuteAChronicDiagnoseTime = vAcuteAChronicDiagnoseTime; //急慢性职业病史_诊断日期
            }
            Model_PE_CheckUp_Inquiry.AcuteAChronicDiagnoseUnit = vAcuteAChronicDiagnoseUnit; //急慢性职业病史_诊断单位
            Model_PE_CheckUp_Inquiry.AcuteAChronicDiagnoseCure = vAcuteAChronicDiagnoseCure; //急慢性职业病史_是否痊愈
            Model_PE_CheckUp_Inquiry.SmokingHistory = vSmokingHistory; //吸烟史_吸烟情况
            if (dateTimePicker_吸烟史_开始年月.Checked)
            {
                Model_PE_CheckUp_Inquiry.SmokingHistoryStartTime = vSmokingHistoryStartTime; //吸烟史_开始年月
            }
            Model_PE_CheckUp_Inquiry.SmokingHistoryVolume = vSmokingHistoryVolume; //吸烟史_烟量
            if (dateTimePicker_吸烟史_戒烟年月.Checked)
            {
                Model_PE_CheckUp_Inquiry.SmokingHistoryEndTime = vSmokingHistoryEndTime; //吸烟史_戒烟年月
            }
            Model_PE_CheckUp_Inquiry.DrinkingHistory = vDrinkingHistory; //饮酒史_饮酒情况
            if (dateTimePicker_饮酒史_开始年月.Checked)
            {
                Model_PE_CheckUp_Inquiry.DrinkingHistoryStartTime = vDrinkingHistoryStartTime; //饮酒史_开始年月
            }
            Model_PE_CheckUp_Inquiry.DrinkingHistoryVolume = vDrinkingHistoryVolume; //饮酒史_酒量
            if (dateTimePicker_饮酒史_戒酒年月.Checked)
            {
                Model_PE_CheckUp_Inquiry.DrinkingHistoryEndTime = vDrinkingHistoryEndTime; //饮酒史_戒酒年月
            }
            Model_PE_CheckUp_Inquiry.DrinkingHistoryVinosity = vDrinkingHistoryVinosity; //饮酒史_酒质
            // These two values are only the ones loaded in Cls_SetValue, passed through unchanged.
            Model_PE_CheckUp_Inquiry.MenstrualHistory = vMenstrualHistory; //月经史
            Model_PE_CheckUp_Inquiry.MenstrualHistoryAge = vMenstrualHistoryAge; //月经史_初潮年龄
            Model_PE_CheckUp_Inquiry.MenstrualHistoryCondition = vMenstrualHistoryCondition; //月经史_月经情况
            Model_PE_CheckUp_Inquiry.MenstrualHistoryPeriod = vMenstrualHistoryPeriod; //月经史_周期
            Model_PE_CheckUp_Inquiry.MenstrualHistoryQuantity = vMenstrualHistoryQuantity; //月经史_经量
            Model_PE_CheckUp_Inquiry.MenstrualHistoryDysmenorrhea = vMenstrualHistoryDysmenorrhea; //月经史_痛经
            Model_PE_CheckUp_Inquiry.MenstrualHistoryMenopause = vMenstrualHistoryMenopause; //月经史_绝经
            Model_PE_CheckUp_Inquiry.ChildbearingHistory = vChildbearingHistory; //生育史
            Model_PE_CheckUp_Inquiry.ChildbearingHistoryPregnancy = vChildbearingHistoryPregnancy; //生育史_孕
            Model_PE_CheckUp_Inquiry.ChildbearingHistoryParturition = vChildbearingHistoryParturition; //生育史_产
            Model_PE_CheckUp_Inquiry.ChildbearingHistoryStillbirth = vChildbearingHistoryStillbirth; //生育史_死产
            Model_PE_CheckUp_Inquiry.ChildbearingHistoryMonster = vChildbearingHistoryMonster; //生育史_畸胎
            Model_PE_CheckUp_Inquiry.ChildbearingHistoryAbortion = vChildbearingHistoryAbortion; //生育史_流产
            Model_PE_CheckUp_Inquiry.ChildbearingHistoryAbortionCause = vChildbearingHistoryAbortionCause; //生育史_流产原因
            Model_PE_CheckUp_Inquiry.InquiryFinish = vInquiryFinish; //问诊完成
            Model_PE_CheckUp_Inquiry.InquiryUser = vInquiryUser; //问诊用户
            Model_PE_CheckUp_Inquiry.InquiryTime = vInquiryTime; //问诊时间
            // vID 0 means no record was found at load time, so the row is inserted; otherwise the
            // row with that ID is updated.
            if (vID == 0)
            {
                BLL_PE_CheckUp_Inquiry.Add(Model_PE_CheckUp_Inquiry);
            }
            else
            {
                BLL_PE_CheckUp_Inquiry.Update(Model_PE_CheckUp_Inquiry);
            }
            #endregion
            // The form closes after either path; this handler sets no result value for the caller.
            this.Close();
        }


        /// <summary>
        /// 问诊信息-uI_BaseButton_查阅个人档案_Click(查看档案)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uI_BaseButton_查阅个人档案_Click(object sender, EventArgs e)
        {
            // Opens the archive editor modally for the current profile ID and waits for it to
            // close.
            Form_检前登记_档案管理_Add FormObj = new Form_检前登记_档案管理_Add(Model_PE_UserProfiles.ID);
            FormObj.ShowDialog();
            // An rID above zero triggers the refresh: the embedded viewer is rebuilt and the
            // profile is reread.
            if (FormObj.rID > 0)
            {
                #region 其他事项
                Cls_GetUserProfiles(model.CheckUpGuid, Model_PE_UserProfiles.ID);
                // The profile is reread so a changed sex takes effect. Unlike Cls_SetValue, this
                // branch also shows the sections again for value 2.
                Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(model.UserProfilesGUID);
                if (Model_PE_UserProfiles.UserProfilesSex != 2)
                {
                    panel3.Visible = false;
                    groupBox_生育史.Visible = false;
                    panel4.Visible = false;
                    groupBox_月经史.Visible = false;
                }
                else
                {
                    panel3.Visible = true;
                    groupBox_生育史.Visible = true;
                    panel4.Visible = true;
                    groupBox_月经史.Visible = true;
                }
                #endregion
            }
        }

        
        /// <summary>
        /// Form_体检中心_问诊中心_Add_label_隐藏档案信息_Click(控制档案信息框是否隐藏)
        /// </summary>
        private void label_隐藏档案信息_Click(object sender, EventArgs e)
        {
            // Toggles the top row between 1 and 220 pixels. The designer starts it at 250, so the
            // first click collapses it to 1 and later clicks alternate between 220 and 1.
            tableLayoutPanel_top.Height = tableLayoutPanel_top.Height == 1 ? 220 : 1;
            // The caption follows the new height: at 1 it offers to show the archive, and at any
            // other height it offers to hide it.
            label_隐藏档案信息.Text = tableLayoutPanel_top.Height == 1 ? "显示用户基本档案信息" : "隐藏用户基本档案信息";
        }

        /// <summary>
        /// After the user confirms, copies a past inquiry's answers into the current controls;
        /// nothing is saved until the confirm button is pressed.
        /// </summary>
        private void dataGridView_历史问诊信息_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for the header row, so header double-clicks are ignored.
            if (e.RowIndex >= 0)
            {
                // The default button is Cancel (Button2), so pressing Enter does not overwrite the
                // form.
                if (MessageBox.Show("您确定要用[" + dataGridView_历史问诊信息.Rows[e.RowIndex].Cells[1].Value + "]的问诊信息覆盖掉当前问诊信息吗?\n这将不可恢复!", "提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    // This local vID shadows the field, so the record being edited keeps its own
                    // ID, GUID, finish flag, user and time; only answers are copied. Cell 0 holds
                    // the hidden ID and is cast to int.
                    int vID = (int)dataGridView_历史问诊信息.Rows[e.RowIndex].Cells[0].Value;
                    // A null result, for a row deleted since the list was built, leaves every
                    // control unchanged.
                    Model_PE_CheckUp_Inquiry vQuestionnaire = BLL_PE_CheckUp_Inquiry.GetModel(vID);
                    if (vQuestionnaire != null)
                    {
                        uI_ExtendTextBox_既往病史.Text = vQuestionnaire.PastIllness; //既往病史
                        uI_ExtendTextBox_急慢性职业病史_病名.Text = vQuestionnaire.AcuteAChronicDiseaseName; //急慢性职业病史_病名
                        // When the source has no date, the picker keeps its current value and
                        // check state.
                        if (vQuestionnaire.AcuteAChronicDiagnoseTime != null)
                        {
                            dateTimePicker_急慢性职业病史_诊断日期.Value = (System.DateTime)vQuestionnaire.AcuteAChronicDiagnoseTime; //急慢性职业病史_诊断日期
                            dateTimePicker_急慢性职业病史_诊断日期.Checked = true; //Mono 设置 Value 不勾选, .NET 会勾选
                        }
                        uI_ExtendTextBox_急慢性职业病史_诊断单位.Text = vQuestionnaire.AcuteAChronicDiagnoseUnit; //急慢性职业病史_诊断单位
                        uI_ExtendTextBox_急慢性职业病史_是否痊愈.Text = vQuestionnaire.AcuteAChronicDiagnoseCure; //急慢性职业病史_是否痊愈
                        uI_ExtendTextBox_月经史_初潮年龄.Text = vQuestionnaire.MenstrualHistoryAge; //月经史_初潮年龄
                        uI_ExtendTextBox_月经史_月经情况.Text = vQuestionnaire.MenstrualHistoryCondition; //月经史_月经情况
                        uI_ExtendTextBox_月经史_周期.Text = vQuestionnaire.MenstrualHistoryPeriod; //月经史_周期
                        uI_ExtendTextBox_月经史_经量.Text = vQuestionnaire.MenstrualHistoryQuantity; //月经史_经量
                        uI_ExtendTextBox_月经史_痛经.Text = vQuestionnaire.MenstrualHistoryDysmenorrhea; //月经史_痛经
                        uI_ExtendTextBox_月经史_绝经.Text = vQuestionnaire.MenstrualHistoryMenopause; //月经史_绝经
                        uI_ExtendTextBox_生育史_孕.Text = vQuestionnaire.ChildbearingHistoryPregnancy; //生育史_孕
                        uI_ExtendTextBox_生育史_产.Text = vQuestionnaire.ChildbearingHistoryParturition; //生育史_产
                        uI_ExtendTextBox_生育史_死产.Text = vQuestionnaire.ChildbearingHistoryStillbirth; //生育史_死产
                        uI_ExtendTextBox_生育史_畸胎.Text = vQuestionnaire.ChildbearingHistoryMonster; //生育史_畸胎
                        uI_ExtendTextBox_生育史_流产.Text = vQuestionnaire.ChildbearingHistoryAbortion; //生育史_流产
                        uI_ExtendTextBox_生育史_流产原因.Text = vQuestionnaire.ChildbearingHistoryAbortionCause; //生育史_流产原因
                        uI_ExtendTextBox_吸烟史_吸烟情况.Text = vQuestionnaire.SmokingHistory; //吸烟史_吸烟情况
                        if (vQuestionnaire.SmokingHistoryStartTime != null)
                        {
                            dateTimePicker_吸烟史_开始年月.Value = (System.DateTime)vQuestionnaire.SmokingHistoryStartTime; //吸烟史_开始年月
                            dateTimePicker_吸烟史_开始年月.Checked = true; //Mono 设置 Value 不勾选, .NET 会勾选
                        }
                        uI_ExtendTextBox_吸烟史_烟量.Text = vQuestionnaire.SmokingHistoryVolume; //吸烟史_烟量
                        if (vQuestionnaire.SmokingHistoryEndTime != null)
                        {
                            dateTimePicker_吸烟史_戒烟年月.Value = (System.DateTime)vQuestionnaire.SmokingHistoryEndTime; //吸烟史_戒烟年月
                            dateTimePicker_吸烟史_戒烟年月.Checked = true; //Mono 设置 Value 不勾选, .NET 会勾选
                        }
                        uI_ExtendTextBox_饮酒史_饮酒情况.Text = vQuestionnaire.DrinkingHistory; //饮酒史_饮酒情况
                        if (vQuestionnaire.DrinkingHistoryStartTime != null)
                        {
                            dateTimePicker_饮酒史_开始年月.Value = (System.DateTime)vQuestionnaire.DrinkingHistoryStartTime; //饮酒史_开始年月
                            dateTimePicker_饮酒史_开始年月.Checked = true; //Mono 设置 Value 不勾选, .NET 会勾选
                        }
                        uI_ExtendTextBox_饮酒史_酒量.Text = vQuestionnaire.DrinkingHistoryVolume; //饮酒史_酒量
                        if (vQuestionnaire.DrinkingHistoryEndTime != null)
                        {
                            dateTimePicker_饮酒史_戒酒年月.Value = (System.DateTime)vQuestionnaire.DrinkingHistoryEndTime; //饮酒史_戒酒年月
                            dateTimePicker_饮酒史_戒酒年月.Checked = true; //Mono 设置 Value 不勾选, .NET 会勾选
                        }
                        uI_ExtendTextBox_饮酒史_酒质.Text = vQuestionnaire.DrinkingHistoryVinosity; //饮酒史_酒质
                        uI_ExtendTextBox_其它.Text = vQuestionnaire.Other; //其它
                        uI_ExtendTextBox_症状.Text = vQuestionnaire.Symptom; //症状
                        uI_ExtendTextBox_家族史.Text = vQuestionnaire.FamilyHistory; //家族史
                        uI_ExtendTextBox_过敏史.Text = vQuestionnaire.AllergyHistory; //过敏史
                    }
                }
            }
        }

        /// <summary>
        /// Draws a 1-pixel solid gray border on all four sides of the occupational-disease table's
        /// client area whenever it repaints.
        /// </summary>
        private void tableLayoutPanel_急慢性职业病史_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = this.tableLayoutPanel_急慢性职业病史.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_急慢性职业病史.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
             Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
             Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
             Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// The same border for the menstrual-history table.
        /// </summary>
        private void tableLayoutPanel_月经史_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = this.tableLayoutPanel_月经史.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_月经史.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
             Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
             Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
             Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// The same border for the childbearing-history table.
        /// </summary>
        private void tableLayoutPanel_生育史_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = this.tableLayoutPanel_生育史.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_生育史.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
             Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
             Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
             Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// The same border for the smoking-history table.
        /// </summary>
        private void tableLayoutPanel_吸烟史_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = this.tableLayoutPanel_吸烟史.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_吸烟史.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
             Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
             Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
             Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// The same border for the drinking-history table.
        /// </summary>
        private void tableLayoutPanel_饮酒史_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = this.tableLayoutPanel_饮酒史.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_饮酒史.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
             Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
             Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
             Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Opens the content editor under category "既往史" with the trimmed current text. The box is
        /// overwritten only when the editor reports getAuxiliary as true, so closing it without
        /// that flag keeps the text.
        /// </summary>
        private void uI_ExtendTextBox_既往病史_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Form_内容编辑工具 FormObj = new Form_内容编辑工具();
            FormObj.getAuxiliaryClass = "既往史";
            FormObj.getAuxiliaryContents = uI_ExtendTextBox_既往病史.Text.Trim();
            FormObj.ShowDialog();
            if (FormObj.getAuxiliary)
            {
                uI_ExtendTextBox_既往病史.Text = FormObj.getAuxiliaryContents;
            }
        }

        /// <summary>
        /// The same editor flow for the other-notes box, using category "(问诊)其它".
        /// </summary>
        private void uI_ExtendTextBox_其它_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Form_内容编辑工具 FormObj = new Form_内容编辑工具();
            FormObj.getAuxiliaryClass = "(问诊)其它";
            FormObj.getAuxiliaryContents = uI_ExtendTextBox_其它.Text.Trim();
            FormObj.ShowDialog();
            if (FormObj.getAuxiliary)
            {
                uI_ExtendTextBox_其它.Text = FormObj.getAuxiliaryContents;
            }
        }

        /// <summary>
        /// The same editor flow for the symptom box, using category "(问诊)症状".
        /// </summary>
        private void uI_ExtendTextBox_症状_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Form_内容编辑工具 FormObj = new Form_内容编辑工具();
            FormObj.getAuxiliaryClass = "(问诊)症状";
            FormObj.getAuxiliaryContents = uI_ExtendTextBox_症状.Text.Trim();
            FormObj.ShowDialog();
            if (FormObj.getAuxiliary)
            {
                uI_ExtendTextBox_症状.Text = FormObj.getAuxiliaryContents;
            }
        }

        /// <summary>
        /// The same editor flow for the family-history box, using category "(问诊)家族史".
        /// </summary>
        private void uI_ExtendTextBox_家族史_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Form_内容编辑工具 FormObj = new Form_内容编辑工具();
            FormObj.getAuxiliaryClass = "(问诊)家族史";
            FormObj.getAuxiliaryContents = uI_ExtendTextBox_家族史.Text.Trim();
            FormObj.ShowDialog();
            if (FormObj.getAuxiliary)
            {
                uI_ExtendTextBox_家族史.Text = FormObj.getAuxiliaryContents;
            }
        }

        /// <summary>
        /// The same editor flow for the allergy box, using category "(问诊)过敏史".
        /// </summary>
        private void uI_ExtendTextBox_过敏史_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Form_内容编辑工具 FormObj = new Form_内容编辑工具();
            FormObj.getAuxiliaryClass = "(问诊)过敏史";
            FormObj.getAuxiliaryContents = uI_ExtendTextBox_过敏史.Text.Trim();
            FormObj.ShowDialog();
            if (FormObj.getAuxiliary)
            {
                uI_ExtendTextBox_过敏史.Text = FormObj.getAuxiliaryContents;
            }
        }

        #endregion
    }
}
