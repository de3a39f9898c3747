/*
 * An add and edit window for one PE_UserProfiles record, with photo and career history. Load reads
 * the profile when the ID is positive, falling back to add mode if it is gone. It then binds the
 * sex, marriage, 工种 and nation lists, and Cls_SetValue copies the model into the fields and binds
 * the career grid by the profile GUID. 确定 validates name and sex and copies the fields back into
 * the same model. It then either adds the model with a new daily archive number or updates it, and
 * closes with rID set. Career rows are edited in their own modal window, keyed by that GUID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using miraTor.BLL;
using miraTor.Class;
using miraTor.Helper;
using miraTor.Model;

namespace miraTor.检前登记Windows
{
    /// <summary>
    /// 个人档案(PE_UserProfiles)的添加与修改,含照片与职业史。
    /// userProfilesID 为 0 时添加; 保存后 rID 为该档案的ID, 未保存时为 0。
    /// </summary>
    public class Form_检前登记_档案管理_Add : Form
    {
        #region 窗体变量

        /// <summary>
        /// The working ID: a positive value means edit. Load sets it back to 0 when the profile no
        /// longer exists, which switches both the title and 确定 to add mode.
        /// </summary>
        private int vID;
        /// <summary>
        /// 保存后的档案ID, 未保存时为 0
        /// </summary>
        public int rID = 0;

        /// <summary>
        /// Links career rows to the profile. It is kept for the whole session, so rows added
        /// through the dialog and the saved profile share the same value.
        /// </summary>
        private Guid vUserProfilesGUID;
        /// <summary>
        /// The photo bytes as stored. They are replaced only by a valid image in Cls_SetPhoto and
        /// are written back unchanged on 确定.
        /// </summary>
        private byte[] vUserProfilesIMG;

        #endregion

        #region Designer

        private Panel panel_top;
        private Panel panel_main;
        private Panel panel_bottom;

        private Label label_topInfo;
        private Label label_topInfo_img;

        private TableLayoutPanel tableLayoutPanel_main;

        private UI.UI_ExtendTextBox uI_ExtendTextBox_档案编号;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_卡号;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_姓名;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_身份证号;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_籍贯;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_联系电话;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_身份证地址;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_现住地址;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_工龄;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_发证机关;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_有效期起;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_有效期止;

        private ComboBox comboBox_性别;
        private ComboBox comboBox_婚姻状况;
        private ComboBox comboBox_民族;
        private ComboBox comboBox_工种;

        private DateTimePicker dateTimePicker_出生日期;
        private DateTimePicker dateTimePicker_上岗时间;

        private PictureBox pictureBox_照片;
        private UI.UI_BaseButton uI_BaseButton_选择照片;

        private DataGridView dataGridView_职业史;
        private UI.UI_BaseButton uI_BaseButton_添加职业史;

        private UI.UI_BaseButton uI_BaseButton_确定;

        #endregion

        BLL_PE_UserProfiles bll = new BLL_PE_UserProfiles();
        /// <summary>
        /// For an edit this becomes the loaded model, so values the save does not assign, such as
        /// UserProfilesNum and the creation time, survive the update.
        /// </summary>
        Model_PE_UserProfiles model = new Model_PE_UserProfiles();

        BLL_PE_UserProfiles_Career BLL_PE_UserProfiles_Career = new BLL_PE_UserProfiles_Career();

        private List<Class_ListItem> items_性别 = new List<Class_ListItem>();
        private List<Class_ListItem> items_婚姻状况 = new List<Class_ListItem>();
        private List<Class_ListItem> items_工种 = new List<Class_ListItem>();

        public Form_检前登记_档案管理_Add(int userProfilesID)
        {
            vID = userProfilesID;
            InitializeComponent();
        }

        private void Form_检前登记_档案管理_Add_Load(object sender, EventArgs e)
        {
            // A non-positive ID skips the lookup and keeps the blank model.
            if (vID > 0)
            {
                model = bll.GetModel(vID);
                if (model == null)
                {
                    vID = 0;
                    model = new Model_PE_UserProfiles();
                }
            }

            string text = (vID == 0) ? "添加个人档案" : "修改个人档案";
            this.Text = text;
            label_topInfo.Text = text;

            // The placeholder is drawn as the background; any photo is set as Image on top of it
            // later.
            pictureBox_照片.BackgroundImage = Helper_Image.GetBytesToImage(File.ReadAllBytes(Class_Function.qSoftRunPath + "\\Config\\ResourceFile\\noimage.png"));

            #region 下拉列表
            // Each list is built by the helper and then bound as DataSource, with Text shown and
            // Value used for SelectedValue.
            items_性别 = Class_Function.BindDropdownList_DictExtend(comboBox_性别, 1, 1);
            comboBox_性别.DataSource = items_性别;
            comboBox_性别.DisplayMember = "Text";
            comboBox_性别.ValueMember = "Value";

            items_婚姻状况 = Class_Function.BindDropdownList_DictExtend(comboBox_婚姻状况, 5, 1);
            comboBox_婚姻状况.DataSource = items_婚姻状况;
            comboBox_婚姻状况.DisplayMember = "Text";
            comboBox_婚姻状况.ValueMember = "Value";

            // 工种 is stored by its text, as in 体检登记 and 职业史.
            items_工种 = Class_Function.BindDropdownList_DictExtend(comboBox_工种, 26, 1);
            comboBox_工种.DataSource = items_工种;
            comboBox_工种.DisplayMember = "Text";
            comboBox_工种.ValueMember = "Value";

            // Nations are plain strings, so 民族 is set and read by its text.
            DataTable dt = new BLL_PE_Dict_Nation().GetList(0, "[Display]=1", "OrderNum Desc,ID Asc").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                comboBox_民族.Items.Add(dr["NationName"].ToString());
            }
            #endregion

            // This runs after the lists are bound; setting SelectedValue or Text earlier would
            // find no matching item.
            Cls_SetValue();
        }

        private void Cls_SetValue()
        {
            if (vID > 0)
            {
                vUserProfilesGUID = model.UserProfilesGUID;
                vUserProfilesIMG = model.UserProfilesIMG;

                uI_ExtendTextBox_档案编号.Text = model.UserProfilesNum;
                uI_ExtendTextBox_卡号.Text = model.UserProfilesCardID;
                uI_ExtendTextBox_姓名.Text = model.UserProfilesName;
                uI_ExtendTextBox_身份证号.Text = model.UserProfilesIDCardNum;
                // Values are compared as strings, so a null sex or marriage looks for the item
                // whose value is "0".
                comboBox_性别.SelectedValue = (model.UserProfilesSex ?? 0).ToString();
                comboBox_婚姻状况.SelectedValue = (model.UserProfilesMarriage ?? 0).ToString();
                comboBox_民族.Text = model.UserProfilesNation;
                Cls_SetDate(dateTimePicker_出生日期, model.UserProfilesBirthday);
                uI_ExtendTextBox_籍贯.Text = model.UserProfilesNativePlace;
                uI_ExtendTextBox_联系电话.Text = model.UserProfilesTel;
                uI_ExtendTextBox_身份证地址.Text = model.UserProfilesCardIDAddress;
                uI_ExtendTextBox_现住地址.Text = model.UserProfilesAddress;
                comboBox_工种.Text = model.UserProfilesOccupation;
                uI_ExtendTextBox_工龄.Text = model.UserProfilesSeniority;
                Cls_SetDate(dateTimePicker_上岗时间, model.UserProfilesJobTime);
                uI_ExtendTextBox_发证机关.Text = model.UserProfilesIssuingAuthority;
                uI_ExtendTextBox_有效期起.Text = model.UserProfilesExpiryDate_S;
                uI_ExtendTextBox_有效期止.Text = model.UserProfilesExpiryDate_E;
            }
            else
            {
                // A new profile gets its GUID now, so career rows can be added before it is saved.
                vUserProfilesGUID = Guid.NewGuid();
                vUserProfilesIMG = null;

                // The first entries are selected by default, and 确定 then rejects a 性别 whose value
                // is "0".
                comboBox_性别.SelectedIndex = 0;
                comboBox_婚姻状况.SelectedIndex = 0;
                comboBox_民族.Text = "汉族";
                Cls_SetDate(dateTimePicker_出生日期, null);
                Cls_SetDate(dateTimePicker_上岗时间, null);
            }

            // On add vUserProfilesIMG is null at this point, so only an edited profile with a
            // stored photo shows one.
            if (vUserProfilesIMG != null)
            {
                pictureBox_照片.Image = Helper_Image.GetBytesToImage(vUserProfilesIMG);
            }

            // For a new profile this lists rows for the fresh GUID, which normally means none.
            Cls_Bind职业史();
        }

        #region 用户窗体事件

        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {
            if (uI_ExtendTextBox_姓名.Text.Trim().Length < 1)
            {
                MessageBox.Show("姓名不可为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A value of "0" counts as not chosen, and so does having no selection.
            if (comboBox_性别.SelectedValue == null || comboBox_性别.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("请选择性别!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The same model object is filled in place, so for an edit it still holds the loaded
            // values of fields not assigned below.
            model.ID = vID;
            model.UserProfilesGUID = vUserProfilesGUID;
            model.UserProfilesCardID = uI_ExtendTextBox_卡号.Text.Trim();
            model.UserProfilesIDCardNum = uI_ExtendTextBox_身份证号.Text.Trim();
            model.UserProfilesName = uI_ExtendTextBox_姓名.Text.Trim();
            // Values are the strings bound as ValueMember, parsed back to integers.
            model.UserProfilesSex = int.Parse(comboBox_性别.SelectedValue.ToString());
            model.UserProfilesMarriage = int.Parse(comboBox_婚姻状况.SelectedValue.ToString());
            // No field on this form edits education level, so an edited profile keeps its value
            // and a new one gets 0.
            model.UserProfilesEduLevel = model.UserProfilesEduLevel ?? 0;
            model.UserProfilesNation = comboBox_民族.Text.Trim();
            model.UserProfilesBirthday = Cls_GetDate(dateTimePicker_出生日期);
            model.UserProfilesNativePlace = uI_ExtendTextBox_籍贯.Text.Trim();
            model.UserProfilesCardIDAddress = uI_ExtendTextBox_身份证地址.Text.Trim();
            model.UserProfilesAddress = uI_ExtendTextBox_现住地址.Text.Trim();
            model.UserProfilesTel = uI_ExtendTextBox_联系电话.Text.Trim();
            // Index 0 of the 工种 list is saved as an empty string rather than as its text.
            model.UserProfilesOccupation = (comboBox_工种.SelectedIndex == 0) ? "" : comboBox_工种.Text.Trim();
            model.UserProfilesSeniority = uI_ExtendTextBox_工龄.Text.Trim();
            model.UserProfilesJobTime = Cls_GetDate(dateTimePicker_上岗时间);
            // The photo bytes go back unchanged unless a new file was chosen.
            model.UserProfilesIMG = vUserProfilesIMG;
            model.UserProfilesExpiryDate_S = uI_ExtendTextBox_有效期起.Text.Trim();
            model.UserProfilesExpiryDate_E = uI_ExtendTextBox_有效期止.Text.Trim();
            model.UserProfilesIssuingAuthority = uI_ExtendTextBox_发证机关.Text.Trim();

            // Only a new profile gets a number, a standalone flag and a creation time; an update
            // keeps those from the loaded model.
            if (vID == 0)
            {
                model.UserProfilesNum = Cls_GetUserProfilesNum();
                model.UserProfilesStandAlone = (Class_Function.qSysStandAlone ? 1 : 0);
                model.UserProfilesICreationTime = DateTime.Now;

                // rID takes whatever Add returns as the new ID.
                rID = bll.Add(model);//添加
            }
            else
            {
                bll.Update(model);//修改
                rID = vID;
            }
            // The window closes after either path. The caller reads rID, which stays 0 if the user
            // closed the window without 确定.
            this.Close();
        }

        private void uI_BaseButton_选择照片_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Cls_SetPhoto(dlg.FileName);
            }
        }

        /// <summary>
        /// 读入照片文件: 它的字节原样存入 UserProfilesIMG
        /// </summary>
        private void Cls_SetPhoto(string byFileName)
        {
            // An unreadable file throws an exception here, and this method does not catch it.
            byte[] bytes = File.ReadAllBytes(byFileName);
            Image img = Helper_Image.GetBytesToImage(bytes);
            // A file that does not decode leaves the previous photo and bytes in place.
            if (img == null)
            {
                MessageBox.Show("不是有效的图片文件!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            vUserProfilesIMG = bytes;
            pictureBox_照片.Image = img;
        }

        private void uI_BaseButton_添加职业史_Click(object sender, EventArgs e)
        {
            // ID 0 asks the dialog for a new row, and the GUID ties that row to this profile even
            // before the profile is saved.
            Form_检前登记_档案管理_职业史_Add Form_Modal = new Form_检前登记_档案管理_职业史_Add(0, vUserProfilesGUID);
            Form_Modal.ShowDialog();
            // The list is rebound after the dialog closes, whatever the dialog did.
            Cls_Bind职业史();
        }

        private void dataGridView_职业史_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Column 0 is the hidden ID column set up in InitializeComponent, so its value is
                // the career row's ID.
                Form_检前登记_档案管理_职业史_Add Form_Modal = new Form_检前登记_档案管理_职业史_Add((int)dataGridView_职业史.Rows[e.RowIndex].Cells[0].Value, vUserProfilesGUID);
                Form_Modal.ShowDialog();
                Cls_Bind职业史();
            }
        }

        #endregion

        #region 自定义事件

        /// <summary>
        /// 职业史列表, 最近的在前
        /// </summary>
        private void Cls_Bind职业史()
        {
            // The GUID is formatted into the filter text. Because AutoGenerateColumns is off, the
            // grid shows only the columns defined in InitializeComponent.
            dataGridView_职业史.DataSource = BLL_PE_UserProfiles_Career.GetList(0, "[UserProfilesGuid] = '" + vUserProfilesGUID + "'", "[CareerTime_S] Desc").Tables[0];
        }

        /// <summary>
        /// 新档案编号(10位): 日期 yyMMdd + 当日4位流水号
        /// </summary>
        private string Cls_GetUserProfilesNum()
        {
            // Example: if the highest number with today's prefix ends in "0041", the result is the
            // prefix plus "0042". If no number exists for today, the result ends in "0001".
            string vPrefix = DateTime.Now.ToString("yyMMdd");
            int vSerial = 0;
            DataTable dt = bll.GetList(1, "[UserProfilesNum]", "[UserProfilesNum] Like '" + vPrefix + "%'", "[UserProfilesNum] Desc").Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Only the last four characters are parsed. If they fail to parse, vSerial stays 0
                // and the sequence restarts at "0001".
                int.TryParse(Class_StringPlus.Right(dt.Rows[0][0].ToString(), 4), out vSerial);
            }
            return vPrefix + (vSerial + 1).ToString("0000");
        }

        /// <summary>
        /// A format of three spaces shows a blank picker (no date), as in 职业史; choosing a date shows it.
        /// </summary>
        private static void Cls_SetDate(DateTimePicker byPicker, DateTime? byValue)
        {
            // The three-space format keeps the picker's Text blank, which Cls_GetDate reads as no
            // date.
            byPicker.Format = DateTimePickerFormat.Custom;
            byPicker.CustomFormat = "   ";
            if (byValue != null)
            {
                byPicker.Value = (DateTime)byValue;
                // Assigning Value can also raise ValueChanged, whose handler sets this same
                // format. Setting the format here also covers a value equal to the current one,
                // when no event fires.
                byPicker.CustomFormat = "yyyy年MM月dd日";
            }
        }

        private static DateTime? Cls_GetDate(DateTimePicker byPicker)
        {
            // Example: a picker still showing "   " has a Text of three spaces, which trims to
            // empty, so null is saved. Once a date is shown, only the date part is returned and
            // the time is dropped.
            if (byPicker.Text.Trim().Length > 0)
            {
                return byPicker.Value.Date;
            }
            return null;
        }

        /// <summary>
        /// Both date pickers share this handler through Cls_AddField. After any change the picker
        /// keeps showing a date, and Cls_GetDate returns it.
        /// </summary>
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            ((DateTimePicker)sender).CustomFormat = "yyyy年MM月dd日";
        }

        #endregion

        #region 界面
        /// <summary>
        /// Every field goes through here. The control fills its cell with a margin, is placed at
        /// the given column and row, and spans byColumnSpan columns. It is returned so callers can
        /// keep the typed reference.
        /// </summary>
        private T Cls_Add<T>(T byControl, int byColumn, int byRow, int byColumnSpan) where T : Control
        {
            byControl.Dock = DockStyle.Fill;
            byControl.Margin = new Padding(0, 4, 6, 4);
            tableLayoutPanel_main.Controls.Add(byControl, byColumn, byRow);
            tableLayoutPanel_main.SetColumnSpan(byControl, byColumnSpan);
            return byControl;
        }

        /// <summary>
        /// The caption label goes one column to the left of the field, so byColumn is 1 or 3 for
        /// the table's two field columns.
        /// </summary>
        private UI.UI_ExtendTextBox Cls_AddText(string byName, string byLabel, int byColumn, int byRow, int byColumnSpan, int byMaxLength)
        {
            Label label = new Label();
            label.Text = byLabel + "：";
            label.TextAlign = ContentAlignment.MiddleRight;
            Cls_Add(label, byColumn - 1, byRow, 1);

            UI.UI_ExtendTextBox textBox = new UI.UI_ExtendTextBox();
            textBox.Name = byName;
            textBox.BorderStyle = BorderStyle.FixedSingle;
            textBox.MaxLength = byMaxLength;
            textBox.WaterMarkText = "";
            return Cls_Add(textBox, byColumn, byRow, byColumnSpan);
        }

        /// <summary>
        /// Gives non-text controls the same placement as Cls_AddText. Combo boxes become list-only,
        /// and date pickers get the shared ValueChanged handler.
        /// </summary>
        private T Cls_AddField<T>(string byName, string byLabel, T byControl, int byColumn, int byRow) where T : Control
        {
            byControl.Name = byName;
            Label label = new Label();
            label.Text = byLabel + "：";
            label.TextAlign = ContentAlignment.MiddleRight;
            Cls_Add(label, byColumn - 1, byRow, 1);
            // 民族 is switched back to DropDown after this call, so a nation can be typed in.
            if (byControl is ComboBox)
            {
                (byControl as ComboBox).DropDownStyle = ComboBoxStyle.DropDownList;
            }
            if (byControl is DateTimePicker)
            {
                (byControl as DateTimePicker).ValueChanged += new EventHandler(dateTimePicker_ValueChanged);
            }
            return Cls_Add(byControl, byColumn, byRow, 1);
        }

        /// <summary>
        /// Buttons share one flat style; the caller places them and may override their colors and
        /// size.
        /// </summary>
        private UI.UI_BaseButton Cls_NewButton(string byName, string byText, Image byImage, EventHandler byClick)
        {
            UI.UI_BaseButton button = new UI.UI_BaseButton();
            button.Name = byName;
            button.BackColor = Color.Transparent;
            button.BackgroundImage = byImage;
            button.BackgroundImageLayout = ImageLayout.Stretch;
            button.Cursor = Cursors.Hand;
            button.FlatAppearance.BorderSize = 0;
            button.FlatStyle = FlatStyle.Flat;
            button.ForeColor = Color.FromArgb(26, 100, 157);
            button.ForeColor_MouseEnter = Color.FromArgb(192, 0, 0);
            button.Size = new Size(100, 30);
            button.Text = byText;
            button.UseVisualStyleBackColor = false;
            button.Click += byClick;
            return button;
        }

        /// <summary>
        /// Builds the whole layout in code: a header panel, then a five-column table of fields with
        /// the photo spanning five rows on the right, the career grid across the last row, and a
        /// bottom panel holding 确定. Load is hooked here, so data is read only when the form is
        /// first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // panel_top
            panel_top = new Panel();
            panel_top.BackgroundImage = global::miraTor.Properties.Resources.bg_04;
            panel_top.BackgroundImageLayout = ImageLayout.Stretch;
            panel_top.Dock = DockStyle.Top;
            panel_top.Height = 52;
            label_topInfo_img = new Label();
            label_topInfo_img.BackColor = Color.Transparent;
            label_topInfo_img.Dock = DockStyle.Left;
            label_topInfo_img.Image = global::miraTor.Properties.Resources.ico_32_01;
            label_topInfo_img.Width = 50;
            label_topInfo = new Label();
            label_topInfo.BackColor = Color.Transparent;
            label_topInfo.Dock = DockStyle.Fill;
            label_topInfo.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label_topInfo.ForeColor = Color.White;
            label_topInfo.Text = "loading...";
            label_topInfo.TextAlign = ContentAlignment.MiddleLeft;
            panel_top.Controls.Add(label_topInfo);
            panel_top.Controls.Add(label_topInfo_img);

            // tableLayoutPanel_main: label, field, label, field, photo; 9 rows of fields, then the career list
            tableLayoutPanel_main = new TableLayoutPanel();
            tableLayoutPanel_main.BackColor = Color.White;
            tableLayoutPanel_main.Dock = DockStyle.Fill;
            tableLayoutPanel_main.Padding = new Padding(10, 10, 10, 10);
            tableLayoutPanel_main.ColumnCount = 5;
            tableLayoutPanel_main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            tableLayoutPanel_main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel_main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            tableLayoutPanel_main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel_main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tableLayoutPanel_main.RowCount = 11;
            for (int i = 0; i < 10; i++)
            {
                tableLayoutPanel_main.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            }
            tableLayoutPanel_main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            uI_ExtendTextBox_档案编号 = Cls_AddText("uI_ExtendTextBox_档案编号", "档案编号", 1, 0, 1, 12);
            uI_ExtendTextBox_档案编号.ReadOnly = true;
            uI_ExtendTextBox_档案编号.WaterMarkText = "无需填写,系统自动生成";
            uI_ExtendTextBox_卡号 = Cls_AddText("uI_ExtendTextBox_卡号", "卡号/编号", 3, 0, 1, 20);
            uI_ExtendTextBox_姓名 = Cls_AddText("uI_ExtendTextBox_姓名", "姓　　名", 1, 1, 1, 20);
            comboBox_性别 = Cls_AddField("comboBox_性别", "性　　别", new ComboBox(), 3, 1);
            uI_ExtendTextBox_身份证号 = Cls_AddText("uI_ExtendTextBox_身份证号", "身份证号", 1, 2, 1, 18);
            dateTimePicker_出生日期 = Cls_AddField("dateTimePicker_出生日期", "出生日期", new DateTimePicker(), 3, 2);
            comboBox_民族 = Cls_AddField("comboBox_民族", "民　　族", new ComboBox(), 1, 3);
            comboBox_民族.DropDownStyle = ComboBoxStyle.DropDown;
            comboBox_民族.MaxLength = 40;
            comboBox_婚姻状况 = Cls_AddField("comboBox_婚姻状况", "婚姻状况", new ComboBox(), 3, 3);
            uI_ExtendTextBox_籍贯 = Cls_AddText("uI_ExtendTextBox_籍贯", "籍　　贯", 1, 4, 1, 100);
            uI_ExtendTextBox_联系电话 = Cls_AddText("uI_ExtendTextBox_联系电话", "联系电话", 3, 4, 1, 20);
            uI_ExtendTextBox_身份证地址 = Cls_AddText("uI_ExtendTextBox_身份证地址", "身份证地址", 1, 5, 3, 200);
            uI_ExtendTextBox_现住地址 = Cls_AddText("uI_ExtendTextBox_现住地址", "现住地址", 1, 6, 3, 200);
            comboBox_工种 = Cls_AddField("comboBox_工种", "工　　种", new ComboBox(), 1, 7);
            uI_ExtendTextBox_工龄 = Cls_AddText("uI_ExtendTextBox_工龄", "工　　龄", 3, 7, 1, 100);
            dateTimePicker_上岗时间 = Cls_AddField("dateTimePicker_上岗时间", "上岗时间", new DateTimePicker(), 1, 8);
            uI_ExtendTextBox_发证机关 = Cls_AddText("uI_ExtendTextBox_发证机关", "发证机关", 3, 8, 1, 40);
            uI_ExtendTextBox_有效期起 = Cls_AddText("uI_ExtendTextBox_有效期起", "有效期(起)", 1, 9, 1, 20);
            uI_ExtendTextBox_有效期止 = Cls_AddText("uI_ExtendTextBox_有效期止", "有效期(止)", 3, 9, 1, 20);

            // 照片
            pictureBox_照片 = new PictureBox();
            pictureBox_照片.Name = "pictureBox_照片";
            pictureBox_照片.BorderStyle = BorderStyle.FixedSingle;
            pictureBox_照片.BackgroundImageLayout = ImageLayout.Zoom;
            pictureBox_照片.SizeMode = PictureBoxSizeMode.Zoom;
            Cls_Add(pictureBox_照片, 4, 0, 1);
            tableLayoutPanel_main.SetRowSpan(pictureBox_照片, 5);
            uI_BaseButton_选择照片 = Cls_NewButton("uI_BaseButton_选择照片", "选择照片", global::miraTor.Properties.Resources.button_03, new EventHandler(uI_BaseButton_选择照片_Click));
            Cls_Add(uI_BaseButton_选择照片, 4, 5, 1);

            // 职业史
            uI_BaseButton_添加职业史 = Cls_NewButton("uI_BaseButton_添加职业史", "添加职业史", global::miraTor.Properties.Resources.button_03, new EventHandler(uI_BaseButton_添加职业史_Click));
            Cls_Add(uI_BaseButton_添加职业史, 4, 9, 1);

            dataGridView_职业史 = new DataGridView();
            dataGridView_职业史.Name = "dataGridView_职业史";
            dataGridView_职业史.AllowUserToAddRows = false;
            dataGridView_职业史.AllowUserToDeleteRows = false;
            dataGridView_职业史.AutoGenerateColumns = false;
            dataGridView_职业史.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView_职业史.BackgroundColor = Color.White;
            dataGridView_职业史.MultiSelect = false;
            dataGridView_职业史.ReadOnly = true;
            dataGridView_职业史.RowHeadersVisible = false;
            dataGridView_职业史.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            string[,] columns = { { "ID", "ID" }, { "CareerTime_S", "开始时间" }, { "CareerTime_E", "结束时间" }, { "CareerUnit", "工作单位" },
                { "CareerWorkShop", "车间" }, { "CareerJob", "工种" }, { "CareerHarmfulFactor", "有害因素" }, { "CareerSafeguards", "防护措施" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = columns[i, 0];
                column.HeaderText = columns[i, 1];
                column.DefaultCellStyle.Format = "yyyy-MM-dd";
                dataGridView_职业史.Columns.Add(column);
            }
            dataGridView_职业史.Columns[0].Visible = false;
            dataGridView_职业史.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dataGridView_职业史_CellMouseDoubleClick);
            Cls_Add(dataGridView_职业史, 0, 10, 5);
            dataGridView_职业史.Margin = new Padding(0, 6, 0, 0);

            // panel_main
            panel_main = new Panel();
            panel_main.Dock = DockStyle.Fill;
            panel_main.Padding = new Padding(7, 8, 7, 8);
            panel_main.Controls.Add(tableLayoutPanel_main);

            // panel_bottom
            panel_bottom = new Panel();
            panel_bottom.Dock = DockStyle.Bottom;
            panel_bottom.Size = new Size(864, 40);
            uI_BaseButton_确定 = Cls_NewButton("uI_BaseButton_确定", "   确 定", global::miraTor.Properties.Resources.button_01, new EventHandler(uI_BaseButton_确定_Click));
            uI_BaseButton_确定.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uI_BaseButton_确定.ForeColor = Color.White;
            uI_BaseButton_确定.ForeColor_MouseEnter = Color.FromArgb(245, 241, 99);
            uI_BaseButton_确定.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uI_BaseButton_确定.Image = global::miraTor.Properties.Resources.ico_button_01;
            uI_BaseButton_确定.ImageAlign = ContentAlignment.MiddleLeft;
            uI_BaseButton_确定.Size = new Size(80, 30);
            uI_BaseButton_确定.Location = new Point(777, 1);
            panel_bottom.Controls.Add(uI_BaseButton_确定);

            // Form_检前登记_档案管理_Add
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(864, 640);
            this.Controls.Add(panel_main);
            this.Controls.Add(panel_bottom);
            this.Controls.Add(panel_top);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_检前登记_档案管理_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(Form_检前登记_档案管理_Add_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
