/*
 * A dialog for adding or editing one sample-collection record. A constructor argument of 0 means
 * add; a positive value means edit an existing record. On Load, the equipment row is hidden and
 * Cls_SetValue runs. It binds the dropdowns, fills the v-fields either from the stored record or
 * from defaults, and copies them into the controls. Cls_GetUserInfo then turns the checkup number
 * into a checkup guid, which is kept in a hidden text box, and shows the person's photo, name and
 * ID number. The confirm handler validates the controls, reads them back into the v-fields, checks
 * that the sample number and tube number are not duplicates, and then adds or updates the record
 * and closes.
 */
using miraTor.BLL;
using miraTor.Class;
using miraTor.Helper;
using miraTor.Model;
using miraTor.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace miraTor.体检中心Windows
{
    public partial class Form_体检中心_样品采集_Add : Form
    {
        // 初始化数据库操作类实体
        BLL_PE_CheckUP_TestSamples bll = new BLL_PE_CheckUP_TestSamples();
        /// <summary>
        /// In edit mode this instance is replaced by the loaded record, and the confirm handler
        /// overwrites fields on that same object before calling Update.
        /// </summary>
        Model_PE_CheckUP_TestSamples model = new Model_PE_CheckUP_TestSamples();

        // 体检单表
        BLL_PE_CheckUp BLL_PE_CheckUp = new BLL_PE_CheckUp();
        Model_PE_CheckUp Model_PE_CheckUp = new Model_PE_CheckUp();

        // 档案基本信息
        BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();

        /// <summary>
        /// These lists are used as combo DataSources. items_检验设备 is refilled in place, and
        /// BindDropdownList appends to it without clearing it.
        /// </summary>
        List<Class_ListItem> items_样品类型 = new List<Class_ListItem>();        // 样品类型LIST
        List<Class_ListItem> items_设备类型 = new List<Class_ListItem>();        // 设备类型LIST
        List<Class_ListItem> items_检验设备 = new List<Class_ListItem>();        // 检验设备LIST

        /// <summary>
        /// Zero means add mode. The duplicate checks use "ID &lt;&gt; vID" so that the record being
        /// edited does not count against itself.
        /// </summary>
        private int vID;                                        // 样品ID
        private Guid vTestSamplesGuid;                          // 样品唯一编码
        private Guid vCheckUPGuid;                              // 体检唯一编码
        private string vCheckUpNum;                             // 体检单号
        private int vSamplesType;                               // 样品类型
        private int vEquipmentType;                             // 检验设备类型
        private int vEquipmentID;                               // 检验设备
        private int vSamplesState;                              // 样品状态
        private int vSamplesNum;                                // 样品编号
        private string vTestTubeNum;                            // 试管编号
        private string vGathererUser;                           // 采集人
        /// <summary>
        /// The v-fields stage values between the model and the controls. Cls_SetValue fills them
        /// when loading, and the confirm handler fills them again when saving.
        /// </summary>
        private DateTime vGathererTime;                         // 采集时间

        /// <summary>
        /// Any nonzero byID gives the edit title, but only a positive one loads a record in
        /// Cls_SetValue.
        /// </summary>
        public Form_体检中心_样品采集_Add(int byID)
        {
            vID = byID;
            InitializeComponent();
        }

        #region 窗体初始化
        private void Form_体检中心_样品采集_Add_Load(object sender, EventArgs e)
        {
            string titleInfo = vID == 0 ? "添加样品采集信息" : "修改样品采集信息";
            this.Text = titleInfo;
            label_topInfo.Text = titleInfo;

            // Setting row 2 to height 0 collapses the equipment row. Its combos stay bound, and
            // the confirm handler still parses their SelectedValue.
            comboBox_检验设备.Visible = false;
            comboBox_检验设备类型.Visible = false;
            label8.Visible = false;
            tableLayoutPanel_main.RowStyles[2].Height = 0;
            Cls_SetValue();
        }
        #endregion

        #region 设置页面内容
        private void Cls_SetValue()
        {
            #region 样品类型
            // The returned list becomes the DataSource. The Text/Value member names match
            // Class_ListItem, whose values are strings, so SelectedValue is later set with
            // strings.
            items_样品类型 = Class_Function.BindDropdownList_DictExtend(comboBox_样品类型, 15, 1);
            comboBox_样品类型.DataSource = items_样品类型;
            comboBox_样品类型.DisplayMember = "Text";
            comboBox_样品类型.ValueMember = "Value";
            #endregion

            #region 设备类型
            items_设备类型 = Class_Function.BindDropdownList_DictExtend(comboBox_检验设备类型, 27, 1);
            comboBox_检验设备类型.DataSource = items_设备类型;
            comboBox_检验设备类型.DisplayMember = "Text";
            comboBox_检验设备类型.ValueMember = "Value";
            #endregion

            #region 检验设备
            // The placeholder goes first with value "0". BindDropdownList("0") then appends
            // equipment whose type is "0", and only after that is the list bound.
            items_检验设备.Add(new Class_ListItem("0", "请选择检验设备"));
            BindDropdownList("0");
            comboBox_检验设备.DataSource = items_检验设备;
            comboBox_检验设备.DisplayMember = "Text";
            comboBox_检验设备.ValueMember = "Value";
            #endregion

            if (vID > 0)
            {
                model = bll.GetModel(vID);
                // These casts assume the stored record has these values. Only SamplesNum,
                // GathererUser and GathererTime have fallbacks.
                vTestSamplesGuid = (Guid)model.TestSamplesGuid;
                vCheckUPGuid = (Guid)model.CheckUPGuid;
                vCheckUpNum = model.CheckUpNum;
                vSamplesType = (int)model.SamplesType;
                vEquipmentType = (int)model.EquipmentType;
                vEquipmentID = (int)model.EquipmentID;
                vSamplesState = (int)model.SamplesState;
                if (model.SamplesNum != null)
                {
                    vSamplesNum = (int)model.SamplesNum;
                }
                else
                {
                    // This fallback takes the highest sample number already used by this checkup
                    // without adding 1. If the checkup's samples are numbered 3 and 5, the field
                    // shows 5.
                    object obj = Helper_SQL.GetSingle("SELECT MAX(SamplesNum) FROM PE_CheckUP_TestSamples Where [CheckUPGuid] = '" + vCheckUPGuid + "'");
                    if (obj != null)
                    {
                        vSamplesNum = (int)obj;
                    }
                }
                vTestTubeNum = model.TestTubeNum;
                if (!string.IsNullOrEmpty(model.GathererUser))
                {
                    vGathererUser = model.GathererUser;
                }
                else
                {
                    // An empty collector falls back to Class_Function.qUserName.
                    vGathererUser = Class_Function.qUserName;
                }
                if (model.GathererTime != null)
                {
                    vGathererTime = (DateTime)model.GathererTime;
                }
                else
                {
                    vGathererTime = DateTime.Now;
                }
                //----------以下是禁用按钮操作------------
                textBox_体检编号.ReadOnly = true;
                //----------end------------
            }
            else
            {
                // In add mode a new sample guid is made here and kept in a hidden text box until
                // confirm. vCheckUPGuid stays Guid.Empty and vCheckUpNum stays null.
                vTestSamplesGuid = Guid.NewGuid();
                vGathererUser = Class_Function.qUserName;
                vGathererTime = DateTime.Now;
            }
            uI_ExtendTextBox_TestSamplesGuid.Text = vTestSamplesGuid.ToString();
            // This value is provisional. Cls_GetUserInfo, called at the end, replaces it with the
            // looked-up guid or clears it.
            uI_ExtendTextBox_体检唯一码.Text = vCheckUPGuid.ToString();
            // Setting the text raises TextChanged. If the number is 11 characters this already
            // runs the lookup; otherwise it clears the guid and hides the user panel.
            textBox_体检编号.Text = vCheckUpNum;
            comboBox_样品类型.SelectedValue = vSamplesType.ToString();
            comboBox_检验设备类型.SelectedValue = vEquipmentType.ToString();
            comboBox_检验设备.SelectedValue = vEquipmentID.ToString();
            // The state maps directly to the index of the three designer items. A stored value
            // outside -1..2 throws ArgumentOutOfRangeException.
            comboBox_样品状态.SelectedIndex = vSamplesState;
            // Zero shows as empty. In add mode the date assignment below can then fill in a
            // suggested number, so this line must come before it.
            uI_ExtendTextBox_样品编号.Text = vSamplesNum == 0 ? "" : vSamplesNum.ToString();
            uI_ExtendTextBox_试管编号.Text = vTestTubeNum;
            uI_ExtendTextBox_采集人.Text = vGathererUser;
            // When this changes the value, ValueChanged fires. In add mode that proposes the next
            // sample number for the day.
            dateTimePicker_采集时间.Value = vGathererTime;
            Cls_GetUserInfo();
        }
        #endregion

        #region 确定 添加/修改
        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {
            // Checks run in order. The first failure shows a warning and returns, leaving the form
            // open with its input intact.
            if (textBox_体检编号.Text.Trim().Length < 1)
            {
                MessageBox.Show("请输入体检编号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The hidden guid is empty whenever the checkup number is not 11 characters or did not
            // match a checkup.
            if (uI_ExtendTextBox_体检唯一码.Text.Trim().Length < 1)
            {
                MessageBox.Show("未查询到对应体检编号的用户!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // "0" is the placeholder value, so it counts as no selection.
            if (comboBox_样品类型.SelectedValue == null || comboBox_样品类型.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("请选择样品类型!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (uI_ExtendTextBox_样品编号.Text.Trim().Length < 1)
            {
                MessageBox.Show("请输入样品编号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Class_Validate.IsNumber(uI_ExtendTextBox_样品编号.Text.Trim()))
            {
                MessageBox.Show("样品编号只能为数字!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!dateTimePicker_采集时间.Checked)
            {
                MessageBox.Show("请选择采集时间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Parses the hidden guid text. In add mode this round-trips the guid generated in
            // Cls_SetValue.
            vTestSamplesGuid = new Guid(uI_ExtendTextBox_TestSamplesGuid.Text.Trim());
            vCheckUPGuid = new Guid(uI_ExtendTextBox_体检唯一码.Text.Trim());
            vCheckUpNum = textBox_体检编号.Text.Trim();
            vSamplesType = int.Parse(comboBox_样品类型.SelectedValue.ToString());
            // These are parsed even though the equipment row is hidden, so they save whatever the
            // bound combos currently hold.
            vEquipmentType = int.Parse(comboBox_检验设备类型.SelectedValue.ToString());
            vEquipmentID = int.Parse(comboBox_检验设备.SelectedValue.ToString());
            vSamplesState = comboBox_样品状态.SelectedIndex;
            vSamplesNum = int.Parse(uI_ExtendTextBox_样品编号.Text.Trim());
            vTestTubeNum = uI_ExtendTextBox_试管编号.Text.Trim();
            vGathererUser = uI_ExtendTextBox_采集人.Text;
            vGathererTime = dateTimePicker_采集时间.Value;

            // A state of 0 or -1 (no selection) is raised to 1. For example, a new record showing
            // the first item is saved with state 1.
            if (vSamplesState < 1)
            {
                vSamplesState = 1;
            }

            #region 判断样品编号是否已经存在
            // A sample number must be unique per calendar day across different checkups. For
            // example, if number 12 already exists today for checkup A, saving 12 today for
            // checkup B is rejected, while another sample of A may reuse 12.
            if (bll.GetRecordCount("DateDiff(d,[GathererTime],'" + vGathererTime + "') = 0 And SamplesNum = '" + vSamplesNum + "' And [CheckUPGuid] <> '" + vCheckUPGuid + "' And ID <> " + vID + "") > 0)
            {
                MessageBox.Show("采集时间[" + vGathererTime.ToString("yyyy-MM-dd") + "]的样品编号[" + vSamplesNum + "]已经存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            #region 判断试管编号
            // An empty tube number skips this check. A non-empty one must be unique across all
            // records regardless of date. Single quotes are doubled for the SQL literal.
            if (vTestTubeNum.Length > 0)
            {
                if (bll.GetRecordCount("TestTubeNum = '" + vTestTubeNum.Replace("'", "''") + "' And ID <> " + vID + "") > 0)
                {
                    MessageBox.Show("试管编号[" + vTestTubeNum + "]已经存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            #endregion

            #region 应用到Model
            // ID is written even in add mode, where it is 0.
            model.ID = vID;
            model.TestSamplesGuid = vTestSamplesGuid;
            model.CheckUPGuid = vCheckUPGuid;
            model.CheckUpNum = vCheckUpNum;
            model.SamplesType = vSamplesType;
            model.EquipmentType = vEquipmentType;
            model.EquipmentID = vEquipmentID;
            model.SamplesState = vSamplesState;
            model.SamplesNum = vSamplesNum;
            model.TestTubeNum = vTestTubeNum;
            model.GathererUser = vGathererUser;
            model.GathererTime = vGathererTime;
            // Display is set to 1 on every save, both add and edit.
            model.Display = 1;
            #endregion

            #region add/update
            if (vID == 0)
            {
                bll.Add(model);
            }
            else
            {
                bll.Update(model);
            }
            #endregion

            // The form closes without setting DialogResult.
            this.Close();
        }
        #endregion

        #region 检验设备类型改变时获取对应设备
        /// <summary>
        /// This rebuilds the equipment list for the chosen type. DataSource is detached first
        /// because Items.Clear is not allowed while a DataSource is set. Index 0 of the type combo
        /// adds no equipment, only the placeholder. Reassigning DataSource makes the combo show the
        /// refilled list, and selecting index 0 resets it to the placeholder.
        /// </summary>
        private void comboBox_检验设备类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_检验设备类型.SelectedIndex >= 0)
            {
                items_检验设备.Clear();
                comboBox_检验设备.DataSource = null;
                comboBox_检验设备.Items.Clear();

                items_检验设备.Add(new Class_ListItem("0", "请选择检验设备"));
                if (comboBox_检验设备类型.SelectedIndex > 0)
                {
                    BindDropdownList(comboBox_检验设备类型.SelectedValue.ToString());
                }
                comboBox_检验设备.DataSource = items_检验设备;
                comboBox_检验设备.DisplayMember = "Text";
                comboBox_检验设备.ValueMember = "Value";
                comboBox_检验设备.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 绑定检验设备下拉列表
        /// </summary>
        /// <param name="byEquipmentType"></param>
        protected void BindDropdownList(string byEquipmentType)
        {
            // This local bll hides the form's sample bll inside this method.
            BLL_PE_Equipment bll = new BLL_PE_Equipment();

            // Only rows with Display=1 of the given type are used, ordered by OrderNum and then
            // ID, both descending. Rows are appended after whatever the caller has already put in
            // the list.
            DataTable items = bll.GetList(0, "[Display]=1 And [EquipmentType] = '" + byEquipmentType + "'", "OrderNum Desc,ID Desc").Tables[0];
            if (items.Rows.Count > 0)
            {
                foreach (DataRow item in items.Rows)
                {
                    items_检验设备.Add(new Class_ListItem(item["ID"].ToString(), item["EquipmentName"].ToString()));
                }
            }
        }
        #endregion

        #region TableLayoutPanel(tableLayoutPanel_main) 绘图边框
        private void tableLayoutPanel_main_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel solid grey border on all four sides of the table on every paint.
            Graphics g = tableLayoutPanel_main.CreateGraphics();
            ControlPaint.DrawBorder(g, tableLayoutPanel_main.ClientRectangle,
                Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,  //左边 
                Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,  //上边 
                Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,  //右边 
                Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid); //下边 
        }
        #endregion

        #region 获取用户信息和试管编码
        private void textBox_体检编号_TextChanged(object sender, EventArgs e)
        {
            // A lookup runs only at exactly 11 characters after trimming. Any other length clears
            // the guid and hides the panel, so the confirm handler then reports that no matching
            // user was found.
            if (textBox_体检编号.Text.Trim().Length == 11)
            {
                Cls_GetUserInfo();
            }
            else
            {
                uI_ExtendTextBox_体检唯一码.Text = "";
                tableLayoutPanelUserInfo.Visible = false;
            }
        }
        #region 获取用户基本信息

        private void Cls_GetUserInfo()
        {
            #region 获取用户基本信息
            // This looks up the checkup by number. A match sets the hidden guid and shows the
            // panel; no match clears the guid and hides the panel.
            Model_PE_CheckUp = BLL_PE_CheckUp.GetModel(textBox_体检编号.Text.Trim());
            if (Model_PE_CheckUp != null)
            {
                tableLayoutPanelUserInfo.Visible = true;
                uI_ExtendTextBox_体检唯一码.Text = Model_PE_CheckUp.CheckUpGuid.ToString();
                // The profile is used below without a null check, so a checkup is assumed to
                // always have a matching profile.
                Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(Model_PE_CheckUp.UserProfilesGUID);

                #region 身份证照片

                // The placeholder stays as the background. A stored photo is drawn over it, and a
                // null Image lets it show.
                // Read through File, which MONO_IOMAP maps; Image.FromFile passes the backslash path to libgdiplus as it is.
                pictureBox_身份证图片.BackgroundImage = Helper_Image.GetBytesToImage(System.IO.File.ReadAllBytes(Class_Function.qSoftRunPath + "\\Config\\ResourceFile\\noimage.png"));
                if (Model_PE_UserProfiles.UserProfilesIMG != null)
                {
                    pictureBox_身份证图片.Image = Helper_Image.GetBytesToImage(Model_PE_UserProfiles.UserProfilesIMG);
                }
                else
                {
                    pictureBox_身份证图片.Image = null;
                }
                #endregion

                // The name and ID number replace the designer's "loading..." text.
                label_姓名.Text = Model_PE_UserProfiles.UserProfilesName;
                label_身份证号.Text = Model_PE_UserProfiles.UserProfilesIDCardNum;
            }
            else
            {
                uI_ExtendTextBox_体检唯一码.Text = "";
                tableLayoutPanelUserInfo.Visible = false;
            }
            #endregion
        }
        #endregion

        #endregion

        #region 采集时间改变
        private void dateTimePicker_采集时间_ValueChanged(object sender, EventArgs e)
        {
            // Only add mode proposes a number, so changing the date while editing keeps the stored
            // number.
            if (vID == 0)
            {
                // This takes the highest sample number on the same calendar day across all
                // checkups, matching the per-day uniqueness check. If the maximum is 7 the field
                // becomes 8; if GetSingle returns null the field becomes 1.
                object obj = Helper_SQL.GetSingle("SELECT MAX(SamplesNum) FROM PE_CheckUP_TestSamples Where DateDiff(d,[GathererTime],'" + dateTimePicker_采集时间.Value + "') = 0");
                if (obj != null)
                {
                    uI_ExtendTextBox_样品编号.Text = (int.Parse(obj.ToString()) + 1).ToString();
                }
                else
                {
                    uI_ExtendTextBox_样品编号.Text = "1";
                }
            }
        }
        #endregion
    }
}
