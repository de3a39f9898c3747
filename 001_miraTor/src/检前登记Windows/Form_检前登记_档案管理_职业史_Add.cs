/*
 * Adds or edits one occupational-history record for a person's profile. The constructor stores the
 * record ID and profile guid, and the Load handler sets the title from the ID and calls
 * Cls_SetValue. Cls_SetValue fills three dictionary-backed combo boxes. It then loads the record
 * through bll.GetModel when the ID is positive, or makes a new record guid otherwise, and pushes
 * every value into the controls. The record guid, profile guid and CareerOK integer are parked in
 * hidden text boxes. The confirm handler validates the inputs, reads everything back from the
 * controls (hidden boxes included), fills the shared model, calls Add or Update and closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using miraTor.BLL;
using miraTor.Model;
using miraTor.杂项Windows;

namespace miraTor.检前登记Windows
{
    public partial class Form_检前登记_档案管理_职业史_Add : Form
    {
        /// <summary>
        /// Mode switch: 0 means add; any other value gives the edit title and makes the confirm
        /// handler call Update, while only a positive value loads an existing record.
        /// </summary>
        private int vID = 0;                  
        private Guid vUserProfilesCareerGuid;
        private Guid vUserProfilesGuid;
        /// <summary>
        /// Stay null unless the loaded record has a date; a null start or end leaves the picker on
        /// its designer value.
        /// </summary>
        private DateTime? vCareerTime_S;
        private DateTime? vCareerTime_E;
        private string vCareerUnit;
        private string vCareerWorkShop;
        private string vCareerJob;
        private string vCareerHarmfulFactor;
        private string vCareerSafeguards;
        private string vCareerWorkingConditionLev;
        /// <summary>
        /// Round-trips through the hidden 临时数据 box, which accepts only non-negative integers of up
        /// to 6 characters, so int.Parse on save reads back what was loaded.
        /// </summary>
        private int vCareerOK;


        private BLL_PE_UserProfiles_Career bll = new BLL_PE_UserProfiles_Career();
        /// <summary>
        /// In edit mode this instance is replaced by the GetModel result and then overwritten on
        /// save, so any model properties the form does not assign keep their loaded values.
        /// </summary>
        private Model_PE_UserProfiles_Career model = new Model_PE_UserProfiles_Career();
        private List<miraTor.Class.Class_ListItem> items_工种 = new List<miraTor.Class.Class_ListItem>();
        private List<miraTor.Class.Class_ListItem> items_有害因素 = new List<miraTor.Class.Class_ListItem>();
        private List<miraTor.Class.Class_ListItem> items_防护措施 = new List<miraTor.Class.Class_ListItem>();

        /// <summary>
        /// byUserProfilesGuid is only used as-is when adding; in edit mode it is overwritten by the
        /// loaded record's profile guid.
        /// </summary>
        public Form_检前登记_档案管理_职业史_Add(int byID, Guid byUserProfilesGuid)
        {
            vID = byID;
            vUserProfilesGuid = byUserProfilesGuid;

            InitializeComponent();
        }

        private void Form_检前登记_团检单位_Add_Load(object sender, EventArgs e)
        {            
            string tmp_Text = (vID == 0) ? "添加职业史" : "修改职业史";
            this.Text = tmp_Text;
            label_topInfo.Text = tmp_Text;

            Cls_SetValue();
        }
        /// <summary>
        /// The three-space custom format makes both pickers look blank until their ValueChanged
        /// handlers restore a date format. Assigning Value below raises ValueChanged only when the
        /// new date differs from the current one.
        /// </summary>
        private void Cls_SetValue()
        {
            dateTimePicker_工作时间_开始.Format = DateTimePickerFormat.Custom;
            dateTimePicker_工作时间_开始.CustomFormat = "   ";
            dateTimePicker_工作时间_结束.Format = DateTimePickerFormat.Custom;
            dateTimePicker_工作时间_结束.CustomFormat = "   ";

            #region comboBox_工种
            // 工种 binds Value as its ValueMember, while 有害因素 and 防护措施 bind Text. For those two, the
            // stored text can be selected directly through SelectedValue further down.
            items_工种 = Class.Class_Function.BindDropdownList_DictExtend(comboBox_工种, 26, 1);
            comboBox_工种.DataSource = items_工种;
            comboBox_工种.DisplayMember = "Text";
            comboBox_工种.ValueMember = "Value";
            #endregion

            #region comboBox_有害因素            
            items_有害因素 = Class.Class_Function.BindDropdownList_DictExtend(comboBox_有害因素, 17, 1);
            comboBox_有害因素.DataSource = items_有害因素;
            comboBox_有害因素.DisplayMember = "Text";
            comboBox_有害因素.ValueMember = "Text";
            #endregion

            #region comboBox_防护措施            
            items_防护措施 = Class.Class_Function.BindDropdownList_DictExtend(comboBox_防护措施, 18, 1);
            comboBox_防护措施.DataSource = items_防护措施;
            comboBox_防护措施.DisplayMember = "Text";
            comboBox_防护措施.ValueMember = "Text";
            #endregion

            if (vID > 0)
            {
                model = bll.GetModel(vID);

                vUserProfilesCareerGuid = model.UserProfilesCareerGuid;
                vUserProfilesGuid = model.UserProfilesGuid;
                if (model.CareerTime_S != null)
                {
                    vCareerTime_S = model.CareerTime_S;
                }
                if (model.CareerTime_E != null)
                {
                    vCareerTime_E = model.CareerTime_E;
                }
                vCareerUnit = model.CareerUnit;
                vCareerWorkShop = model.CareerWorkShop;
                vCareerJob = model.CareerJob;
                vCareerHarmfulFactor = model.CareerHarmfulFactor;
                vCareerSafeguards = model.CareerSafeguards;
                vCareerWorkingConditionLev = model.CareerWorkingConditionLev;
                vCareerOK = (int)model.CareerOK;
            }
            else
            {
                // The four strings are set to "" rather than left null because their Length is
                // read below to decide between index 0 and a lookup.
                vUserProfilesCareerGuid = Guid.NewGuid();
                vCareerJob = "";
                vCareerHarmfulFactor = "";
                vCareerSafeguards = "";
                vCareerWorkingConditionLev = "";
            }

            // These hidden boxes carry the guids to the confirm handler, which parses them back
            // with new Guid.
            uI_ExtendTextBox_UserProfilesCareerGuid.Text = vUserProfilesCareerGuid.ToString();
            uI_ExtendTextBox_唯一码.Text = vUserProfilesGuid.ToString();

            if (vCareerTime_S != null)
            {
                dateTimePicker_工作时间_开始.Value = (DateTime)vCareerTime_S;
            }
            if (vCareerTime_E != null)
            {
                dateTimePicker_工作时间_结束.Value = (DateTime)vCareerTime_E;
            }
            uI_ExtendTextBox_工作单位.Text = vCareerUnit;
            uI_ExtendTextBox_车间.Text = vCareerWorkShop;
            // Selects the job by its display text; the confirm handler saves comboBox_工种.Text, so
            // a stored name matches its list entry.
            comboBox_工种.Text = vCareerJob;
            // An empty stored value selects item 0, which the confirm handler maps back to "", so
            // a blank field survives a load and save unchanged.
            if (vCareerHarmfulFactor.Length == 0)
            {
                comboBox_有害因素.SelectedIndex = 0;
            }
            else
            {
                comboBox_有害因素.SelectedValue = vCareerHarmfulFactor;
            }
            if (vCareerSafeguards.Length == 0)
            {
                comboBox_防护措施.SelectedIndex = 0;
            }
            else
            {
                comboBox_防护措施.SelectedValue = vCareerSafeguards;
            }
            // This list comes from the designer items, where index 0 is the "请选择劳动条件分级" prompt and
            // "一" to "四" follow.
            if (vCareerWorkingConditionLev.Length == 0)
            {
                comboBox_劳动条件分级.SelectedIndex = 0;
            }
            else
            {
                comboBox_劳动条件分级.Text = vCareerWorkingConditionLev;
            }
            
            uI_ExtendTextBox_临时数据.Text = vCareerOK.ToString();
        }

        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure: start date, unit, then job. A
            // start picker whose display is still blank counts as no date chosen. A job at index 0
            // or with no SelectedValue is rejected.
            if (dateTimePicker_工作时间_开始.Text.Trim().Length < 1)
            {
                MessageBox.Show("请选择起始工作日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (uI_ExtendTextBox_工作单位.Text.Trim().Length < 1)
            {
                MessageBox.Show("工作单位不可为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (comboBox_工种.SelectedValue == null || comboBox_工种.SelectedIndex == 0)
            {
                MessageBox.Show("请选择工种!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // new Guid throws on malformed text; the hidden boxes were filled from Guid.ToString
            // in Cls_SetValue.
            vUserProfilesCareerGuid = new Guid(uI_ExtendTextBox_UserProfilesCareerGuid.Text.Trim());
            vUserProfilesGuid = new Guid(uI_ExtendTextBox_唯一码.Text.Trim());
            if (dateTimePicker_工作时间_开始.Text.ToString().Trim().Length > 0)
            {
                vCareerTime_S = Convert.ToDateTime(dateTimePicker_工作时间_开始.Value);
            }
            // The end date is taken only once its picker shows a date; otherwise vCareerTime_E
            // keeps the value set during load (null when adding).
            if (dateTimePicker_工作时间_结束.Text.ToString().Trim().Length > 0)
            {
                vCareerTime_E = Convert.ToDateTime(dateTimePicker_工作时间_结束.Value);
            }            
            vCareerUnit = uI_ExtendTextBox_工作单位.Text.Trim();
            vCareerWorkShop = uI_ExtendTextBox_车间.Text.Trim();
            vCareerJob = comboBox_工种.Text.Trim();
            // Index 0 is stored as "" instead of the first item's text; 防护措施 and 劳动条件分级 below do
            // the same.
            if (comboBox_有害因素.SelectedIndex == 0)
            {
                vCareerHarmfulFactor = "";
            }
            else
            {
                vCareerHarmfulFactor = comboBox_有害因素.Text;
            }
            if (comboBox_防护措施.SelectedIndex == 0)
            {
                vCareerSafeguards = "";
            }
            else
            {
                vCareerSafeguards = comboBox_防护措施.Text;
            }
            if (comboBox_劳动条件分级.SelectedIndex == 0)
            {
                vCareerWorkingConditionLev = "";
            }
            else
            {
                vCareerWorkingConditionLev = comboBox_劳动条件分级.Text;
            }
            
            vCareerOK = int.Parse(uI_ExtendTextBox_临时数据.Text.Trim());

            model.ID = vID;
            model.UserProfilesCareerGuid = vUserProfilesCareerGuid;
            model.UserProfilesGuid = vUserProfilesGuid;
            model.CareerTime_S = vCareerTime_S;
            model.CareerTime_E = vCareerTime_E;
            model.CareerUnit = vCareerUnit;
            model.CareerWorkShop = vCareerWorkShop;
            model.CareerJob = vCareerJob;
            model.CareerHarmfulFactor = vCareerHarmfulFactor;
            model.CareerSafeguards = vCareerSafeguards;
            model.CareerWorkingConditionLev = vCareerWorkingConditionLev;
            model.CareerOK = vCareerOK;

            // The same vID == 0 test as the title decides between inserting and updating; the form
            // closes after either call.
            if (vID == 0)
            {
                bll.Add(model);//添加
            }
            else
            {
                bll.Update(model);//修改
            }
            this.Close();
        }

        /// <summary>
        /// Opens the unit picker modally, then copies GetChildValue_UnitName into the unit box
        /// however the dialog was closed.
        /// </summary>
        private void uI_BaseButton_选择单位_Click(object sender, EventArgs e)
        {
            Form_选择团检单位 fm = new Form_选择团检单位();
            fm.ShowDialog();

            uI_ExtendTextBox_工作单位.Text = fm.GetChildValue_UnitName;
        }

        /// <summary>
        /// The first change replaces the blank three-space format with a visible date; the end
        /// picker's handler does the same.
        /// </summary>
        private void dateTimePicker_工作时间_开始_ValueChanged(object sender, EventArgs e)
        {
            dateTimePicker_工作时间_开始.CustomFormat = "yyyy年MM月dd日";
        }

        private void dateTimePicker_工作时间_结束_ValueChanged(object sender, EventArgs e)
        {
            dateTimePicker_工作时间_结束.CustomFormat = "yyyy年MM月dd日";
        }

        /// <summary>
        /// Draws a 1-pixel gray solid border on all four sides of the panel's client area on every
        /// paint.
        /// </summary>
        private void tableLayoutPanel_main_Paint(object sender, PaintEventArgs e)
        {
            // 说明: 设置边框
            System.Drawing.Graphics g = tableLayoutPanel_main.CreateGraphics();
            ControlPaint.DrawBorder(
                g,
                tableLayoutPanel_main.ClientRectangle,
                Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,  //Left
                Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,//Top
                Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, //Right
                Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid  //Bottom
                );
        }
    }
}
