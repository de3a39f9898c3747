/*
 * Adds or edits one student check-up record in a modal form. The constructor keeps the record ID,
 * and Load calls Cls_SetValue. That method binds the lookup dropdowns and fills the vs fields,
 * either from the stored model (ID above 0) or from defaults plus values remembered in
 * Class_Function statics from the last save. It then writes those fields into the controls. The OK
 * handler validates the controls, reads them back into the same vs fields, copies them onto the
 * model and calls Add or Update. Finally it stores school, grade, class, dates and doctor in the
 * statics and closes, optionally opening a fresh add form that starts from them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using miraTor.Class;
using miraTor.UI;
using miraTor.BLL;

namespace miraTor.学生体检Windows
{
    public partial class Form_学生体检_体检信息_Add : Form
    {
        /// <summary>
        /// Set only by the 确定&amp;添加 button; it tells the OK handler to open a new empty add form
        /// after saving. Nothing in this form clears it, so once set it stays set for this
        /// instance, even when validation stops the save.
        /// </summary>
        private bool v继续添加;
        /// <summary>
        /// Record ID from the constructor: 0 means a new record, and a positive value loads and
        /// later updates that row. Load picks the title with vID == 0, while Cls_SetValue tests vID
        /// &gt; 0; the two agree for any ID of 0 or above.
        /// </summary>
        private int vID;
        /// <summary>
        /// Identity of the check-up record. A new one is made once per add form and parked in a
        /// hidden text box, so the value saved is the one parsed back from that box.
        /// </summary>
        private Guid vStudentsCheckUpGuid;
        /// <summary>
        /// The vs fields hold one value per form field. Cls_SetValue fills them and pushes them
        /// into the controls. The OK handler overwrites every one of them from the controls before
        /// copying them to the model, so saved values come only from what the controls hold.
        /// </summary>
        private string vs学校编码;
        private string vs姓名;
        private DateTime? vs出生日期;
        private int vs性别;
        private string vs民族;
        private string vs年级;
        private string vs班级;
        private string vs学号;
        private DateTime? vs入学日期;
        private string vs既往史;
        /// <summary>
        /// Measurements are plain decimals where 0 stands for no value. For example, a stored 身高 of
        /// 0 loads as an empty box, and the OK check then demands a number before saving.
        /// </summary>
        private decimal vs身高;
        private decimal vs体重;
        private decimal vs血压收缩压;
        private decimal vs血压舒张压;
        private string vs病史询问;
        private string vs心;
        private string vs肺;
        private string vs肝;
        private string vs脾;
        private string vs龋齿;
        private string vs牙周;
        private string vs沙眼;
        private decimal vs左眼视力;
        private decimal vs右眼视力;
        private string vs头部;
        private string vs颈部;
        private string vs脊柱;
        private string vs胸部;
        private string vs四肢;
        private string vs皮肤;
        private string vs淋巴结;
        private string vs结核菌素试验;
        private decimal vs谷丙转氨酶;
        private decimal vs胆红素;
        private string vs结论是否正常;
        private string vs需复查项目;
        private string vs病名;
        /// <summary>
        /// Nullable so the add path can tell whether a remembered date exists; the edit path reads
        /// .Value from the model and so needs the stored dates to be present.
        /// </summary>
        private DateTime? vs检查时间;
        private string vs主检医师;
        private DateTime? vs录入时间;
        private string vs录入人;

        #region 初始化
        /// <summary>
        /// Data access for check-up records, used for GetModel on load and for Add or Update on
        /// save.
        /// </summary>
        BLL_PE_StudentsCheckUp bll = new BLL_PE_StudentsCheckUp();
        /// <summary>
        /// In edit mode this instance is replaced by the loaded record, so any model properties the
        /// OK handler does not assign keep what GetModel returned. In add mode it is a fresh
        /// object.
        /// </summary>
        Model.Model_PE_StudentsCheckUp model = new Model.Model_PE_StudentsCheckUp();
        /// <summary>
        /// School lookups: the school name shown in edit mode and the school type that filters the
        /// grade list.
        /// </summary>
        BLL.BLL_PE_Dict_School BLL_PE_Dict_School = new BLL.BLL_PE_Dict_School();
        /// <summary>
        /// 民族, 年级 and 主检医师 start with a "0" placeholder item. The OK handler treats a selected
        /// value of "0" in these dropdowns, and in 性别, as nothing chosen.
        /// </summary>
        List<Class_ListItem> items性别 = new List<Class_ListItem>();
        List<Class_ListItem> items民族 = new List<Class_ListItem>();
        List<Class_ListItem> items年级 = new List<Class_ListItem>();
        List<Class_ListItem> items主检医师 = new List<Class_ListItem>();

        /// <summary>
        /// Spare text box used only for its Invalid check on decimal input; it is never added to
        /// the form.
        /// </summary>
        UI.UI_ExtendTextBox etext = new UI_ExtendTextBox();
        #endregion
        /// <summary>
        /// Stores the ID before InitializeComponent; Load reads it later to choose between add and
        /// edit.
        /// </summary>
        public Form_学生体检_体检信息_Add(int byID)
        {
            vID = byID;
            InitializeComponent();
        }

        /// <summary>
        /// Sets the window and banner title by mode, fills every control, then maximizes the form.
        /// </summary>
        private void Form_学生体检_体检信息_Add_Load(object sender, EventArgs e)
        {
            string titleAndLable = vID == 0 ? "添加学生体检信息" : "修改学生体检信息";
            this.Text = titleAndLable;
            label_topInfo.Text = titleAndLable;
            Cls_SetValue();
            this.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Runs once per form after InitializeComponent; it appends placeholders to the field
        /// lists, so a second call would add them again. Dropdowns are bound before values are
        /// assigned, because SelectedValue can only pick an item once a data source with matching
        /// values is in place.
        /// </summary>
        private void Cls_SetValue()
        {
            // 性别 items come from Class_Function's dictionary helper rather than from a local
            // query.
            items性别 = Class_Function.BindDropdownList_DictExtend(comboBox_性别, 1, 1);
            comboBox_性别.DataSource = items性别;
            comboBox_性别.DisplayMember = "text";
            comboBox_性别.ValueMember = "value";

            // The placeholder goes first, so index 0 is "请选择民族" with value "0"; nation names
            // follow in the order BindDropdownList_民族 reads them.
            items民族.Add(new Class_ListItem("0", "请选择民族"));
            BindDropdownList_民族();
            comboBox_民族.DataSource = items民族;
            comboBox_民族.DisplayMember = "Text";
            comboBox_民族.ValueMember = "Value";

            items主检医师.Add(new Class_ListItem("0", "请选择主检医师"));
            BindDropdownList_主检医师();
            comboBox_主检医师.DataSource = items主检医师;
            comboBox_主检医师.DisplayMember = "Text";
            comboBox_主检医师.ValueMember = "Value";

            // Edit path: every nullable date and measurement is read with .Value, which throws
            // InvalidOperationException if the stored record has that column empty.
            if (vID > 0)
            {
                model = bll.GetModel(vID);

                vStudentsCheckUpGuid = model.StudentsCheckUpGuid;
                vs学校编码 = model.s学校编码;
                vs姓名 = model.s姓名;
                vs出生日期 = model.s出生日期.Value;
                vs性别 = model.s性别.Value;
                vs民族 = model.s民族;
                vs年级 = model.s年级;
                vs班级 = model.s班级;
                vs学号 = model.s学号;
                vs入学日期 = model.s入学日期.Value;
                vs既往史 = model.s既往史;
                vs身高 = model.s身高.Value;
                vs体重 = model.s体重.Value;
                vs血压收缩压 = model.s血压收缩压.Value;
                vs血压舒张压 = model.s血压舒张压.Value;
                vs病史询问 = model.s病史询问;
                vs心 = model.s心;
                vs肺 = model.s肺;
                vs肝 = model.s肝;
                vs脾 = model.s脾;
                vs龋齿 = model.s龋齿;
                vs牙周 = model.s牙周;
                vs沙眼 = model.s沙眼;
                vs左眼视力 = model.s左眼视力.Value;
                vs右眼视力 = model.s右眼视力.Value;
                vs头部 = model.s头部;
                vs颈部 = model.s颈部;
                vs脊柱 = model.s脊柱;
                vs胸部 = model.s胸部;
                vs四肢 = model.s四肢;
                vs皮肤 = model.s皮肤;
                vs淋巴结 = model.s淋巴结;
                vs结核菌素试验 = model.s结核菌素试验;
                vs谷丙转氨酶 = model.s谷丙转氨酶.Value;
                vs胆红素 = model.s胆红素.Value;
                vs结论是否正常 = model.s结论是否正常;
                vs需复查项目 = model.s需复查项目;
                vs病名 = model.s病名;
                vs检查时间 = model.s检查时间.Value;
                vs主检医师 = model.s主检医师;
                vs录入时间 = model.s录入时间.Value;
                vs录入人 = model.s录入人;
            }
            else
            {
                // Add path: a new Guid and the usual normal findings as defaults, the current time
                // and logged-in user as entry data, and then any school, grade, class, enrolment
                // date, check date and doctor remembered from the last save.
                vStudentsCheckUpGuid = Guid.NewGuid();
                vs学校编码 = "";
                vs性别 = 0;
                vs年级 = "0";
                vs心 = "未见异常";
                vs肺 = "未见异常";
                vs肝 = "肋下未触及";
                vs脾 = "肋下未触及";
                vs沙眼 = "无";
                vs龋齿 = "无";
                vs牙周 = "正常";
                vs头部 = "正常";
                vs颈部 = "正常";
                vs脊柱 = "正常";
                vs胸部 = "正常";
                vs四肢 = "正常";
                vs皮肤 = "正常";
                vs淋巴结 = "正常";
                vs结核菌素试验 = "阴";
                vs结论是否正常 = "正常";
                vs主检医师 = "0";
                // Entry time is taken once when the form loads, not when it is saved.
                vs录入时间 = DateTime.Now;
                vs录入人 = Class_Function.qUserName;
                if (!string.IsNullOrEmpty(Class_Function.qStudentsCheckUp学校名称))
                {
                    // The remembered school name goes straight into the text box; in edit mode the
                    // name is looked up from the code further down instead.
                    uI_ExtendTextBox_学校名称.Text = Class_Function.qStudentsCheckUp学校名称;
                }
                if (!string.IsNullOrEmpty(Class_Function.qStudentsCheckUp学校编码))
                {
                    vs学校编码 = Class_Function.qStudentsCheckUp学校编码;
                }
                if (!string.IsNullOrEmpty(Class_Function.qStudentsCheckUp年级))
                {
                    vs年级 = Class_Function.qStudentsCheckUp年级;
                }
                if (!string.IsNullOrEmpty(Class_Function.qStudentsCheckUp班级))
                {
                    vs班级 = Class_Function.qStudentsCheckUp班级;
                }
                if (Class_Function.qStudentsCheckUp入学日期 != null)
                {
                    vs入学日期 = Class_Function.qStudentsCheckUp入学日期;
                }
                if (Class_Function.qStudentsCheckUp检查时间 != null)
                {
                    vs检查时间 = Class_Function.qStudentsCheckUp检查时间;
                }
                if (!string.IsNullOrEmpty(Class_Function.qStudentsCheckUp入主检医师))
                {
                    vs主检医师 = Class_Function.qStudentsCheckUp入主检医师;
                }
            }

            //年级
            items年级.Add(new Class_ListItem("0", "请选择年级"));
            // Grades are bound only after vs学校编码 is settled, because the list is filtered by that
            // school's type.
            BindDropdownList_年级(vs学校编码);
            comboBox_年级.DataSource = items年级;
            comboBox_年级.DisplayMember = "Text";
            comboBox_年级.ValueMember = "Value";
            // This hidden box is the only place the OK handler reads the Guid from.
            uI_ExtendTextBox_StudentsCheckUpGuid.Text = vStudentsCheckUpGuid.ToString();
            if (vID>0)
            {
                uI_ExtendTextBox_学校名称.Text = BLL_PE_Dict_School.GetSchoolName(vs学校编码);
            }
            uI_ExtendTextBox_学校编码.Text = vs学校编码;
            uI_ExtendTextBox_姓名.Text = vs姓名;
            if (vID > 0)
            {
                // Edit mode shows the stored birth date; add mode leaves the picker unchecked,
                // which the OK check rejects until a date is chosen.
                dateTimePicker_出生日期.Value = vs出生日期.Value;
            }
            else
            {
                dateTimePicker_出生日期.Checked = false;
            }
            // In add mode this selects value "0", which the OK check treats as not chosen.
            comboBox_性别.SelectedValue = vs性别.ToString();
            if (vID > 0)
            {
                comboBox_民族.SelectedValue = vs民族.ToString() ;
            }
            else
            {
                // Setting Text selects the item whose display text is 汉族, if the nation list has
                // one.
                comboBox_民族.Text="汉族";
            }
            // vs年级 is "0", the placeholder, on add unless a grade was remembered; grade items use
            // the name as value, so a remembered grade name selects its row directly.
            comboBox_年级.SelectedValue = vs年级;
            uI_ExtendTextBox_班级.Text = vs班级;
            uI_ExtendTextBox_学号.Text = vs学号;
            if (vID>0)
            {
                dateTimePicker_入学日期.Value = vs入学日期.Value;
            }
            else
            {
                // Unchecked by default; it is checked and set only when a remembered enrolment
                // date exists.
                dateTimePicker_入学日期.Checked = false;
                if (vs入学日期 != null)
                {
                    dateTimePicker_入学日期.Checked = true;
                    dateTimePicker_入学日期.Value =  vs入学日期.Value;
                }
            }
            uI_ExtendTextBox_既往史.Text = vs既往史;
            //身高
            if (vs身高 == 0)
            {
                // A zero decimal is shown as empty rather than "0"; the same rule applies below to
                // 体重, both blood pressures, both eyes and the two liver values.
                uI_ExtendTextBox_身高.Text ="";
            }
            else
            {
                uI_ExtendTextBox_身高.Text = vs身高.ToString();
            }
            //体重
            if (vs体重 == 0)
            {
                uI_ExtendTextBox_体重.Text = "";
            }
            else
            {
                uI_ExtendTextBox_体重.Text = vs体重.ToString();
            }
            //血压收缩压
            if (vs血压收缩压 == 0)
            {
                uI_ExtendTextBox_血压收缩压.Text = "";
            }
            else
            {
                uI_ExtendTextBox_血压收缩压.Text = vs血压收缩压.ToString();
            }
            //血压舒张压
            if (vs血压舒张压 == 0)
            {
                uI_ExtendTextBox_血压舒张压.Text = "";
            }
            else
            {
                uI_ExtendTextBox_血压舒张压.Text = vs血压舒张压.ToString();
            }
            uI_ExtendTextBox_病史询问.Text = vs病史询问;
            // These combos are not DropDownList style, so they take free text and show the stored
            // string even when it is not one of their listed items.
            comboBox_心.Text = vs心;
            comboBox_肺.Text = vs肺;
            comboBox_肝.Text = vs肝;
            comboBox_脾.Text = vs脾;
            comboBox_龋齿.Text = vs龋齿;
            comboBox_牙周.Text = vs牙周;
            comboBox_沙眼.Text = vs沙眼;
            //左眼视力
            if (vs左眼视力 == 0)
            {
                uI_ExtendTextBox_左眼视力.Text = "";
            }
            else
            {
                uI_ExtendTextBox_左眼视力.Text = vs左眼视力.ToString();
            }
            //右眼视力
            if (vs右眼视力 == 0)
            {
                uI_ExtendTextBox_右眼视力.Text = "";
            }
            else
            {
                uI_ExtendTextBox_右眼视力.Text = vs右眼视力.ToString();
            }
            comboBox_头部.Text = vs头部;
            comboBox_颈部.Text = vs颈部;
            comboBox_脊柱.Text = vs脊柱;
            comboBox_胸部.Text = vs胸部;
            comboBox_四肢.Text = vs四肢;
            comboBox_皮肤.Text = vs皮肤;
            comboBox_淋巴结.Text = vs淋巴结;
            comboBox_结核菌素试验.Text = vs结核菌素试验;
            //谷丙转氨酶
            if (vs谷丙转氨酶==0)
            {
                uI_ExtendTextBox_谷丙转氨酶.Text = "";
            }
            else
            {
                uI_ExtendTextBox_谷丙转氨酶.Text = vs谷丙转氨酶.ToString();
            }
            //胆红素
            if (vs胆红素 == 0)
            {
                uI_ExtendTextBox_胆红素.Text = "";
            }
            else
            {
                uI_ExtendTextBox_胆红素.Text = vs胆红素.ToString();
            }
            comboBox_结论是否正常.Text = vs结论是否正常;
            uI_ExtendTextBox_需复查项目.Text = vs需复查项目;
            uI_ExtendTextBox_病名.Text = vs病名;
            if (vID > 0)
            {
                // The check date follows the same rule as the enrolment date: stored value in edit
                // mode, and in add mode unchecked unless a remembered date exists.
                dateTimePicker_检查时间.Value = vs检查时间.Value;
            }
            else
            {
                dateTimePicker_检查时间.Checked = false;
                if (vs检查时间 != null)
                {
                    dateTimePicker_检查时间.Checked = true;
                    dateTimePicker_检查时间.Value = vs检查时间.Value;
                }
            }
            // Doctor items use the doctor's name as both value and text, so a stored or remembered
            // name selects its row, and "0" selects the placeholder.
            comboBox_主检医师.SelectedValue =vs主检医师;
            // Shown with DateTime's default ToString and parsed back on save, so the saved entry
            // time loses any fraction of a second.
            uI_ExtendTextBox_录入时间.Text = vs录入时间.ToString();
            uI_ExtendTextBox_录入人.Text = vs录入人;
        }

        /// <summary>
        /// Validation runs top to bottom and stops at the first failure with a warning, saving
        /// nothing. On success the values go to the model, then to Add or Update depending on vID.
        /// The selected school, grade, class, dates and doctor are then kept in Class_Function
        /// statics for the next add form.
        /// </summary>
        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {
            #region 数据校验
            // The hidden code box, not the visible name, decides whether a school has been chosen.
            if (uI_ExtendTextBox_学校编码.Text.Trim().Length == 0)
            {
                MessageBox.Show("请选择学校!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (uI_ExtendTextBox_姓名.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入姓名!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (dateTimePicker_出生日期.Checked == false)
            {
                MessageBox.Show("请选择出生日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // SelectedValue is read with ToString, so each of these dropdowns needs a selected
            // item; "0" is the placeholder value.
            if (comboBox_性别.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("请选择性别!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (comboBox_民族.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("请选择民族!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (comboBox_年级.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("请选择年级!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (uI_ExtendTextBox_班级.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入班级!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
             if (uI_ExtendTextBox_学号.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入学号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (dateTimePicker_入学日期.Checked == false)
            {
                MessageBox.Show("请选择入学日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }           
            // Each numeric field must be non-empty and pass Invalid for Decimal, and a true result
            // counts as acceptable text. A value of 0 can therefore be typed and saved, though it
            // reloads as an empty box.
            if (uI_ExtendTextBox_身高.Text.Trim().Length == 0 || etext.Invalid(UI_ExtendTextBox.RegexType.Decimal, uI_ExtendTextBox_身高.Text.Trim()) == false)
            {
                MessageBox.Show("身高输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (uI_ExtendTextBox_体重.Text.Trim().Length == 0 || etext.Invalid(UI_ExtendTextBox.RegexType.Decimal, uI_ExtendTextBox_体重.Text.Trim()) == false)
            {
                MessageBox.Show("体重输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (uI_ExtendTextBox_血压收缩压.Text.Trim().Length == 0 || etext.Invalid(UI_ExtendTextBox.RegexType.Decimal, uI_ExtendTextBox_血压收缩压.Text.Trim()) == false)
            {
                MessageBox.Show("血压收缩压输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (uI_ExtendTextBox_血压舒张压.Text.Trim().Length == 0 || etext.Invalid(UI_ExtendTextBox.RegexType.Decimal, uI_ExtendTextBox_血压舒张压.Text.Trim()) == false)
            {
                MessageBox.Show("血压舒张压输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (uI_ExtendTextBox_左眼视力.Text.Trim().Length == 0 || etext.Invalid(UI_ExtendTextBox.RegexType.Decimal, uI_ExtendTextBox_左眼视力.Text.Trim()) == false)
            {
                MessageBox.Show("左眼视力输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (uI_ExtendTextBox_右眼视力.Text.Trim().Length == 0 || etext.Invalid(UI_ExtendTextBox.RegexType.Decimal, uI_ExtendTextBox_右眼视力.Text.Trim()) == false)
            {
                MessageBox.Show("右眼视力输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }           
            if (uI_ExtendTextBox_谷丙转氨酶.Text.Trim().Length == 0 || etext.Invalid(UI_ExtendTextBox.RegexType.Decimal, uI_ExtendTextBox_谷丙转氨酶.Text.Trim()) == false)
            {
                MessageBox.Show("谷丙转氨酶输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (uI_ExtendTextBox_胆红素.Text.Trim().Length == 0 || etext.Invalid(UI_ExtendTextBox.RegexType.Decimal, uI_ExtendTextBox_胆红素.Text.Trim()) == false)
            {
                MessageBox.Show("胆红素输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (dateTimePicker_检查时间.Checked == false)
            {
                MessageBox.Show("请选择检查时间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (comboBox_主检医师.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("请选择主检医师!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion
            // From here all values are read back from the controls; the checks above ensure the
            // decimal and date parses have input to work on.
            vStudentsCheckUpGuid = new Guid(uI_ExtendTextBox_StudentsCheckUpGuid.Text.Trim()); 
            vs学校编码 = uI_ExtendTextBox_学校编码.Text.Trim();
            vs姓名 = uI_ExtendTextBox_姓名.Text.Trim();
            // The picker text uses the yyyy-MM-dd custom format, so the parsed birth date carries
            // no time of day; the enrolment and check dates below behave the same way.
            vs出生日期 = DateTime.Parse(dateTimePicker_出生日期.Text);
            vs性别 = int.Parse(comboBox_性别.SelectedValue.ToString());
            vs民族 = comboBox_民族.SelectedValue.ToString();
            vs年级 = comboBox_年级.SelectedValue.ToString();
            vs班级 = uI_ExtendTextBox_班级.Text.Trim();
            vs学号 = uI_ExtendTextBox_学号.Text.Trim();
            vs入学日期 = DateTime.Parse(dateTimePicker_入学日期.Text);
            vs既往史 = uI_ExtendTextBox_既往史.Text.Trim();
            vs身高 = decimal.Parse(uI_ExtendTextBox_身高.Text.Trim());
            vs体重 = decimal.Parse(uI_ExtendTextBox_体重.Text.Trim());
            vs血压收缩压 = decimal.Parse(uI_ExtendTextBox_血压收缩压.Text.Trim());
            vs血压舒张压 = decimal.Parse(uI_ExtendTextBox_血压舒张压.Text.Trim());
            vs病史询问 = uI_ExtendTextBox_病史询问.Text.Trim();
            vs心 = comboBox_心.Text.Trim();
            vs肺 = comboBox_肺.Text.Trim();
            vs肝 = comboBox_肝.Text.Trim();
            vs脾 = comboBox_脾.Text.Trim();
            vs龋齿 = comboBox_龋齿.Text.Trim();
            vs牙周 = comboBox_牙周.Text.Trim();
            vs沙眼 = comboBox_沙眼.Text.Trim();
            vs左眼视力 = decimal.Parse(uI_ExtendTextBox_左眼视力.Text.Trim());
            vs右眼视力 = decimal.Parse(uI_ExtendTextBox_右眼视力.Text.Trim());
            vs头部 = comboBox_头部.Text.Trim();
            vs颈部 = comboBox_颈部.Text.Trim();
            vs脊柱 = comboBox_脊柱.Text.Trim();
            vs胸部 = comboBox_胸部.Text.Trim();
            vs四肢 = comboBox_四肢.Text.Trim();
            vs皮肤 = comboBox_皮肤.Text.Trim();
            vs淋巴结 = comboBox_淋巴结.Text.Trim();
            vs结核菌素试验 = comboBox_结核菌素试验.Text.Trim();
            vs谷丙转氨酶 = decimal.Parse(uI_ExtendTextBox_谷丙转氨酶.Text.Trim());
            vs胆红素 = decimal.Parse(uI_ExtendTextBox_胆红素.Text.Trim());
            vs结论是否正常 = comboBox_结论是否正常.Text.Trim();
            vs需复查项目 = uI_ExtendTextBox_需复查项目.Text.Trim();
            vs病名 = uI_ExtendTextBox_病名.Text.Trim();
            vs检查时间 = DateTime.Parse(dateTimePicker_检查时间.Text.Trim());
            // Text is read rather than SelectedValue; doctor items carry the name as both, so the
            // saved value is the doctor's name.
            vs主检医师 = comboBox_主检医师.Text;
            vs录入时间 = DateTime.Parse(uI_ExtendTextBox_录入时间.Text.Trim());
            vs录入人 = uI_ExtendTextBox_录入人.Text.Trim();

            // vID 0 marks a new row for Add; any other value goes to Update with that ID.
            model.ID = vID;
            model.StudentsCheckUpGuid = vStudentsCheckUpGuid;
            model.s学校编码 = vs学校编码;
            model.s姓名 = vs姓名;
            model.s出生日期 = vs出生日期;
            model.s性别 = vs性别;
            model.s民族 = vs民族;
            model.s年级 = vs年级;
            model.s班级 = vs班级;
            model.s学号 = vs学号;
            model.s入学日期 = vs入学日期;
            model.s既往史 = vs既往史;
            model.s身高 = vs身高;
            model.s体重 = vs体重;
            model.s血压收缩压 = vs血压收缩压;
            model.s血压舒张压 = vs血压舒张压;
            model.s病史询问 = vs病史询问;
            model.s心 = vs心;
            model.s肺 = vs肺;
            model.s肝 = vs肝;
            model.s脾 = vs脾;
            model.s龋齿 = vs龋齿;
            model.s牙周 = vs牙周;
            model.s沙眼 = vs沙眼;
            model.s左眼视力 = vs左眼视力;
            model.s右眼视力 = vs右眼视力;
            model.s头部 = vs头部;
            model.s颈部 = vs颈部;
            model.s脊柱 = vs脊柱;
            model.s胸部 = vs胸部;
            model.s四肢 = vs四肢;
            model.s皮肤 = vs皮肤;
            model.s淋巴结 = vs淋巴结;
            model.s结核菌素试验 = vs结核菌素试验;
            model.s谷丙转氨酶 = vs谷丙转氨酶;
            model.s胆红素 = vs胆红素;
            model.s结论是否正常 = vs结论是否正常;
            model.s需复查项目 = vs需复查项目;
            model.s病名 = vs病名;
            model.s检查时间 = vs检查时间;
            model.s主检医师 = vs主检医师;
            model.s录入时间 = vs录入时间;
            model.s录入人 = vs录入人;
            if (vID == 0)
            {
                bll.Add(model);
            }
            else
            {
                bll.Update(model);
            }

            // Remembered for the next add form: Cls_SetValue reads these statics when vID is 0, so
            // the next new record starts with this school, grade, class, enrolment date, check
            // date and doctor.
            Class_Function.qStudentsCheckUp学校名称 = uI_ExtendTextBox_学校名称.Text.Trim();
            Class_Function.qStudentsCheckUp学校编码 = vs学校编码;
            Class_Function.qStudentsCheckUp年级 = vs年级;
            Class_Function.qStudentsCheckUp班级 = vs班级;
            Class_Function.qStudentsCheckUp入学日期 = vs入学日期;
            Class_Function.qStudentsCheckUp检查时间 = vs检查时间;
            Class_Function.qStudentsCheckUp入主检医师 = vs主检医师;

            // The form is closed before the follow-up add form is created; that new form, built
            // with ID 0, picks up the statics just written.
            this.Close();
            if (v继续添加)
            {
                Form_学生体检_体检信息_Add cls = new Form_学生体检_体检信息_Add(0);
                cls.ShowDialog();
            }
        }

        /// <summary>
        /// Sets the continue flag and reuses the OK handler; if validation fails, nothing is saved
        /// and no new form opens.
        /// </summary>
        private void uI_BaseButton_确定并添加_Click(object sender, EventArgs e)
        {
            v继续添加 = true;
            uI_BaseButton_确定_Click(sender, e);
        }
        /// <summary>
        /// 绑定民族
        /// </summary>
        protected void BindDropdownList_民族()
        {
            // Only nations with Display=1 are read, ordered by OrderNum descending, then ID. The
            // name serves as both value and text, so the saved 民族 is the name.
            BLL_PE_Dict_Nation bll = new BLL_PE_Dict_Nation();
            DataTable dt = bll.GetList(0, "[Display]=1", "OrderNum Desc,ID Asc").Tables[0];
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    items民族.Add(new Class_ListItem(dr["NationName"].ToString(), dr["NationName"].ToString()));
                }
            }
        }
        /// <summary>
        /// 绑定年级
        /// </summary>
        protected void BindDropdownList_年级(string by学校编码)
        {
            // The school type looked up from the code picks which grades apply; the filter
            // combines Display=1 with that integer type and keeps the same ordering as the nation
            // list.
            int schoolMold = BLL_PE_Dict_School.GetSchoolMold(by学校编码);
            BLL.BLL_PE_Dict_SchoolGrade bll = new BLL.BLL_PE_Dict_SchoolGrade();
            DataTable dt = bll.GetList(0, "[Display]=1 And [SchoolMold]=" + schoolMold, "OrderNum Desc,ID Asc").Tables[0];
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    items年级.Add(new Class_ListItem(dr["GradeName"].ToString(), dr["GradeName"].ToString()));
                }
            }
        }
        /// <summary>
        /// 绑定主检医师
        /// </summary>
        protected void BindDropdownList_主检医师()
        {
            BLL.BLL_PE_User bll = new BLL.BLL_PE_User();
            // Only users flagged as both displayed and qualified are offered, ordered by UserOrder
            // descending, then ID.
            DataTable dt = bll.GetList(0, "[UserDisplay]=1 And [UserQualification]=1", "UserOrder Desc,ID Asc").Tables[0];
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    items主检医师.Add(new Class_ListItem(dr["UserTrueName"].ToString(), dr["UserTrueName"].ToString()));
                }
            }
        }

        /// <summary>
        /// Draws a 1-pixel solid border in RGB 171,173,179 on all four sides of the panel's client
        /// area; each of the other panel Paint handlers below does the same for its own panel.
        /// </summary>
        private void tableLayoutPanel_基本信息_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = tableLayoutPanel_基本信息.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_基本信息.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        private void tableLayoutPanel_形体机能_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = tableLayoutPanel_形体机能.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_形体机能.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        private void tableLayoutPanel_内科_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = tableLayoutPanel_内科.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_内科.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        private void tableLayoutPanel_口腔_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = tableLayoutPanel_口腔.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_口腔.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        private void tableLayoutPanel_眼科_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = tableLayoutPanel_眼科.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_眼科.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        private void tableLayoutPanel_外科_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = tableLayoutPanel_外科.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_外科.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        private void tableLayoutPanel_检验_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = tableLayoutPanel_检验.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_检验.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        private void tableLayoutPanel_肝功能_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = tableLayoutPanel_肝功能.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_肝功能.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        private void tableLayoutPanel_检查结论_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = tableLayoutPanel_检查结论.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_检查结论.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        private void tableLayoutPanel_相关信息_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = tableLayoutPanel_相关信息.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_相关信息.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        private void uI_ExtendTextBox_学校名称_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           // Opens the school picker modally and copies its code and name back into the boxes,
           // whatever the picker returned.
           miraTor.杂项Windows.Form_选择学校 cls= new 杂项Windows.Form_选择学校();
            cls.ShowDialog();
            uI_ExtendTextBox_学校编码.Text = cls.GetChildValue_SchoolCode;
            uI_ExtendTextBox_学校名称.Text = cls.GetChildValue_SchoolName;
            // The grade list is rebuilt for the new school. DataSource must be cleared before
            // Items.Clear, since a bound ComboBox does not allow its Items to be changed.
            // Rebinding the same list afterwards makes the combo show its new contents.
            if (comboBox_年级.Items.Count > 0)
            {
                items年级.Clear();
                comboBox_年级.DataSource = null;
                comboBox_年级.Items.Clear();
            }
            items年级.Add(new Class_ListItem("0", "请选择年级"));
            BindDropdownList_年级(cls.GetChildValue_SchoolCode);
            comboBox_年级.DataSource = items年级;
            comboBox_年级.DisplayMember = "Text";
            comboBox_年级.ValueMember = "Value";
            // Index 0 is the placeholder, so a grade must be chosen again for the new school.
            comboBox_年级.SelectedIndex = 0;
        }

        private void uI_ExtendTextBox_既往史_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the shared content editor with a category key and the current text; the box is
            // overwritten only when the editor reports getAuxiliary as true. The 病史询问, 需复查项目 and
            // 病名 handlers below follow the same pattern with their own keys.
            miraTor.杂项Windows.Form_内容编辑工具 cls = new 杂项Windows.Form_内容编辑工具();
            cls.getAuxiliaryClass = "既往史";
            cls.getAuxiliaryContents = uI_ExtendTextBox_既往史.Text.Trim();
            cls.ShowDialog();
            if (cls.getAuxiliary == true)
            {
                uI_ExtendTextBox_既往史.Text = cls.getAuxiliaryContents;
            }
        }

        private void uI_ExtendTextBox_病史询问_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            miraTor.杂项Windows.Form_内容编辑工具 cls = new 杂项Windows.Form_内容编辑工具();
            cls.getAuxiliaryClass = "(学生体检)病史询问";
            cls.getAuxiliaryContents = uI_ExtendTextBox_病史询问.Text.Trim();
            cls.ShowDialog();
            if (cls.getAuxiliary == true)
            {
                uI_ExtendTextBox_病史询问.Text = cls.getAuxiliaryContents;
            }
        }

        private void uI_ExtendTextBox_需复查项目_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            miraTor.杂项Windows.Form_内容编辑工具 cls = new 杂项Windows.Form_内容编辑工具();
            cls.getAuxiliaryClass = "(学生体检)需复查项目";
            cls.getAuxiliaryContents = uI_ExtendTextBox_需复查项目.Text.Trim();
            cls.ShowDialog();
            if (cls.getAuxiliary == true)
            {
                uI_ExtendTextBox_需复查项目.Text = cls.getAuxiliaryContents;
            }
        }

        private void uI_ExtendTextBox_病名_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            miraTor.杂项Windows.Form_内容编辑工具 cls = new 杂项Windows.Form_内容编辑工具();
            cls.getAuxiliaryClass = "(学生体检)病名";
            cls.getAuxiliaryContents = uI_ExtendTextBox_病名.Text.Trim();
            cls.ShowDialog();
            if (cls.getAuxiliary == true)
            {
                uI_ExtendTextBox_病名.Text = cls.getAuxiliaryContents;
            }
        }
    }
}
