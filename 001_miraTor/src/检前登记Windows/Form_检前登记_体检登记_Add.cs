/*
 * Registers a person for a physical examination, or edits an existing registration, keyed by the
 * PE_CheckUp ID given to the constructor. The Load handler fills the two trees and the drop-downs.
 * In edit mode it then loads the stored record; in add mode the user finds a profile by search,
 * ID-card read or the archive dialog, and every path ends in Cls_SetValue. Cls_SetValue copies the
 * record, or defaults, into the v-fields and the hidden text boxes, and Cls_Set检查项目列表 fills the
 * item grid from a comma list of PriceItemGuids. 确定 parses those boxes back, writes the PE_CheckUp
 * row, deletes and rebuilds its price items, check items and samples, then rewrites the money;
 * 信息修改 updates only a few columns. The billing list depends on the mode, so the mode must be set
 * before the billing value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;

using miraTor.BLL;
using miraTor.Class;
using miraTor.Model;
using miraTor.Helper;

namespace miraTor.检前登记Windows
{
    /// <summary>
    /// Form_检前登记_体检登记_Add 的摘要说明。
    /// </summary>    
    public class Form_检前登记_体检登记_Add : System.Windows.Forms.Form
    {
        #region 窗体变量

        /// <summary>
        /// Working copy of one PE_CheckUp record. Cls_SetValue fills these fields, the hidden text
        /// boxes carry them, and the save handlers parse them back.
        /// </summary>
        private int vUserProfilesID;
        /// <summary>
        /// PE_CheckUp row ID from the constructor, 0 while adding. The search handler (on a single
        /// match) and the result-grid double-click reset it to 0, which sends both Cls_SetValue and
        /// the save down the add path.
        /// </summary>
        private int vID;

        /// <summary>
        /// Key used by every child-table delete and insert and by the final money update in the
        /// save. The save reparses it from uI_ExtendTextBox_CheckUpGuid rather than using this
        /// field directly.
        /// </summary>
        private Guid vCheckUpGuid;
        /// <summary>
        /// Empty for a new registration until 确定 builds the number; in edit mode it holds the
        /// stored number and is shown in uI_ExtendTextBox_体检号.
        /// </summary>
        private string vCheckUpNum;

        private Guid vUserProfilesGUID;
        /// <summary>
        /// 1 or 0 taken from qSysStandAlone for a new registration, the stored value when editing.
        /// It reaches the save through uI_ExtendTextBox_是否外检.
        /// </summary>
        private int vCheckUpStandAlone;

        /// <summary>
        /// The save looks this combo up; for a fixed-price combo its price replaces the sum of the
        /// item prices.
        /// </summary>
        private Guid vComboGuid; //体检套餐GUID

        /// <summary>
        /// Index of comboBox_体检方式: 0 is the placeholder the save handlers reject, 1 is 个人体检, 2 is
        /// 单位团检 (which also needs a unit code).
        /// </summary>
        private int? vCheckUpPattern;
        private string vCheckUpTeamUnitCode;
        /// <summary>
        /// Value from items_结账方式: 1 现结, 2 记账, 3 免费. On save, 3 forces paid with a zero real price,
        /// and 2 makes samples visible.
        /// </summary>
        private int? vCheckUpTeamUnitBill; //结账方式

        private int? vChekUpCategory; //体检类别
        private int? vChekUpMold; //体检类型(体检方式)
        private string vCheckUpOccupation; //工种

        /// <summary>
        /// Rebuilt by 确定 from grid column 2 in row order; the save loop walks it to create one
        /// price-item row per entry.
        /// </summary>
        private string vChekUpPriceItemGuidList;

        /// <summary>
        /// 1 counts as paid. The save sets it to 1 for billing 3 and in stand-alone mode, and it
        /// decides the sample display flag.
        /// </summary>
        private int? vCheckUpPay;
        private decimal? vCheckUpMoney;
        /// <summary>
        /// New registrations start at 1; the value is carried through unchanged by the save.
        /// </summary>
        private decimal? vCheckUpMoney_Discount;
        private decimal? vCheckUpMoney_RealPrice;
        /// <summary>
        /// In edit mode only state 0 keeps 确定 enabled; new registrations start at 0.
        /// </summary>
        private int? vCheckUpState;
        private string vChekUpUser;

        private DateTime? vChekUpTime;

        private string vChekUpConclusion;
        private string vChekUpSuggestion;
        private string vChekUpMainDoctor;
        private DateTime? vChekUpMainTime;

        private string vChekUpToll;
        private DateTime? vChekUpTollTime;

        private string vChekReturnTollUser;
        private string vCheckReturnTollInfo;
        private DateTime? vChekReturnTollTime;
        #endregion

        #region Designer

        /// <summary>
        /// Container that owns the context menu; Dispose releases it.
        /// </summary>
        private IContainer components;

        private Panel panel_main;
        private Panel panel_bottom;
        private Panel panel_top;

        private Label label_topInfo;
        private Label label_topInfo_img;

        private UI.UI_BaseButton uI_BaseButton_确定;
        private UI.UI_BaseButton uI_BaseButton_查阅个人档案;

        private UI.UI_ExtendTextBox uI_ExtendTextBox_sKey;
        private UI.UI_BaseButton uI_BaseButton_搜索;

        private UI.UI_BaseButton uI_BaseButton_读取身份证;

        private TableLayoutPanel tableLayoutPanel;
        private TableLayoutPanel tableLayoutPanel_信息;

        private PictureBox pictureBox_身份证图片;

        private Label label2;
        private Label label4;
        private Label label3;
        private Label label1;
        private Label label6;
        private Label label5;

        private ComboBox comboBox_体检类别;

        private Label label_姓名;
        private Label label_出生日期;
        private Label label_身份证号;
        private Label label_相关信息;
        private Label label_工作信息;

        private DataGridView dataGridView_检查项目;

        private Panel panel1;
        private Panel panel_right;
        private TreeView treeView_体检套餐;
        private TreeView treeView_收费项目;
        private DataGridView dataGridView_检索人员信息;
        private ComboBox comboBox_体检类型;
        private DataGridViewTextBoxColumn 编号;
        private DataGridViewTextBoxColumn 唯一码;
        private DataGridViewTextBoxColumn 姓名;
        private DataGridViewTextBoxColumn 性别;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem ToolStripMenuItem_删除信息;
        private DataGridViewTextBoxColumn 序号;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn 检查项目唯一码;
        private DataGridViewTextBoxColumn 项目类别;
        private DataGridViewTextBoxColumn 所属科室;
        private DataGridViewTextBoxColumn 物价名称;
        private Label label9;
        private ComboBox comboBox_体检方式;

        /// <summary>
        /// Hidden text boxes that hold the registration's fields as text between load and save. The
        /// save handler parses several of them, so they must always hold parseable values.
        /// </summary>
        private UI.UI_ExtendTextBox uI_ExtendTextBox_是否外检;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_UserProfilesGUID;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_CheckUpTeamUnitCode;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_CheckUpPay;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_CheckUpMoney;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_CheckUpMoney_Discount;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_CheckUpMoney_RealPrice;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_CheckUpState;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_ChekUpUser;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_ChekUpTime;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_ChekUpConclusion;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_ChekUpSuggestion;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_ChekUpMainTime;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_ChekUpMainDoctor;

        private UI.UI_ExtendTextBox uI_ExtendTextBox_体检号;

        private UI.UI_ExtendTextBox uI_ExtendTextBox_单位名称;
        private UI.UI_BaseButton uI_BaseButton_选择单位;
        private Label label11;
        private ComboBox comboBox_结账方式;
        private UI.UI_BaseButton uI_BaseButton_打印导检单;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_ComboGuid;
        private Label label_申请方式;
        private UI.UI_BaseButton uI_BaseButton_代理信息;

        private UI.UI_ExtendTextBox uI_ExtendTextBox_ChekUpContraindication;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_退费时间;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_退费人;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_收费时间;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_收费人;
        private Panel panel2;
        private Label label7;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_ChekUpDisease;
        private UI.UI_BaseButton uI_BaseButton_信息修改;
        private UI.UI_ExtendTextBox uI_ExtendTextBox_退费原因;

        private UI.UI_ExtendTextBox uI_ExtendTextBox_CheckUpGuid;
        private Label label8;
        private Label label10;
        private Label label12;
        private ComboBox comboBox_工种;

        #endregion

        /// <summary>
        /// Reads a PE_CheckUp row by ID; the save calls Add when vID is 0 and Update otherwise.
        /// </summary>
        BLL_PE_CheckUp bll = new BLL_PE_CheckUp();
        /// <summary>
        /// Reused for the save, where 确定 overwrites every field and sets ID from vID.
        /// </summary>
        Model_PE_CheckUp model = new Model_PE_CheckUp();

        BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        /// <summary>
        /// The loaded profile. For a new registration the save reads its UserProfilesNum and
        /// UserProfilesGUID to build the registration number, so a profile must be loaded before
        /// 确定.
        /// </summary>
        Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();

        BLL_PE_UserProfiles_Career BLL_PE_UserProfiles_Career = new BLL_PE_UserProfiles_Career();

        BLL_PE_Dict_MedicalClass BLL_PE_Dict_MedicalClass = new BLL_PE_Dict_MedicalClass();

        BLL_PE_Dict_Combo BLL_PE_Dict_Combo = new BLL_PE_Dict_Combo();
        /// <summary>
        /// Overwritten by the combo-tree double-click and again by the save when it checks for a
        /// fixed combo price.
        /// </summary>
        Model_PE_Dict_Combo Model_PE_Dict_Combo = new Model_PE_Dict_Combo();

        BLL_PE_Department BLL_PE_Department = new BLL_PE_Department();

        BLL_PE_Dict_PriceItem BLL_PE_Dict_PriceItem = new BLL_PE_Dict_PriceItem();
        /// <summary>
        /// Reused for each price item in the save loop; after the loop it holds the last item
        /// looked up.
        /// </summary>
        Model_PE_Dict_PriceItem Model_PE_Dict_PriceItem = new Model_PE_Dict_PriceItem();

        BLL_PE_CheckUP_TestSamples BLL_PE_CheckUP_TestSamples = new BLL_PE_CheckUP_TestSamples();
        /// <summary>
        /// One instance is reused for every sample inserted during a save; each insert is given a
        /// new TestSamplesGuid first.
        /// </summary>
        Model_PE_CheckUP_TestSamples Model_PE_CheckUP_TestSamples = new Model_PE_CheckUP_TestSamples();

        private List<Class_ListItem> items_体检类别 = new List<Class_ListItem>();
        /// <summary>
        /// The "0" placeholder followed by visible medical classes; the values are class IDs as
        /// strings, parsed with int.Parse by the save.
        /// </summary>
        private List<Class_ListItem> items_体检类型 = new List<Class_ListItem>();
        /// <summary>
        /// Backing list of the billing combo, cleared and refilled by BindDropdownList_结账方式 each
        /// time the mode changes.
        /// </summary>
        private List<Class_ListItem> items_结账方式 = new List<Class_ListItem>();
        private List<Class_ListItem> items_工种 = new List<Class_ListItem>();

        /// <summary>
        /// Comma-separated PriceItemGuids of the item grid, rebuilt from the grid when an item is
        /// picked from the price-item tree.
        /// </summary>
        private string vSelectPriceItemGuid = "";

        /// <summary>
        /// Only stores the ID; everything that depends on it runs in the Load handler.
        /// </summary>
        public Form_检前登记_体检登记_Add(int byID)
        {
            this.vID = byID;
            InitializeComponent();
        }

        /// <summary>
        /// Builds every lookup list before any stored value is selected, so that Cls_SetValue can
        /// select by value; edit mode then loads the record and adjusts the buttons.
        /// </summary>
        private void Form_检前登记_体检登记_Add_Load(object sender, EventArgs e)
        {
            // vID is the PE_CheckUp ID. A value of 0 opens the form for a new registration; any
            // other value edits that record.
            string text = (this.vID == 0) ? "添加体检登记" : "修改体检登记";

            this.Text = text;
            this.label_topInfo.Text = text;

            // The result grid appears only while a search has several matches.
            dataGridView_检索人员信息.Visible = false;
            // Span 5 covers the column of the search-result grid while that grid is hidden. The
            // search handler narrows it to 3 when it shows results.
            tableLayoutPanel.SetColumnSpan(tableLayoutPanel_信息, 5);

            // Read through File, which MONO_IOMAP maps; Image.FromFile passes the backslash path to libgdiplus as it is.
            pictureBox_身份证图片.BackgroundImage = Helper_Image.GetBytesToImage(System.IO.File.ReadAllBytes(Class_Function.qSoftRunPath + "\\Config\\ResourceFile\\noimage.png"));

            // Editing stays disabled until Cls_SetValue loads a profile.
            tableLayoutPanel.Enabled = false;
            uI_BaseButton_确定.Enabled = false;

            // 信息修改 starts hidden and the archive button takes its slot at x 719; edit mode may
            // bring the button back and move the archive button left.
            uI_BaseButton_信息修改.Visible = false;
            uI_BaseButton_查阅个人档案.Location = new Point(719, 1);

            // Both trees are filled once, here; nothing else clears or refills them.
            BindTreeList_体检套餐();
            BindTreeList();

            // The designer leaves no selection, so this assignment fires
            // comboBox_体检方式_SelectedIndexChanged, which builds the billing list for the first
            // time.
            comboBox_体检方式.SelectedIndex = 0;

            //comboBox_体检类别
            items_体检类别 = Class_Function.BindDropdownList_DictExtend(comboBox_体检类别, 16, 1);
            // Cls_SetValue selects in this list by the stored category's ToString(), and the save
            // parses SelectedValue with int.Parse, so values must be integer strings.
            comboBox_体检类别.DataSource = items_体检类别;
            comboBox_体检类别.DisplayMember = "Text";
            comboBox_体检类别.ValueMember = "Value";

            //comboBox_体检类型
            items_体检类型.Add(new Class_ListItem("0", "请选择体检类型"));
            // Adds the medical classes after the placeholder before the list is bound.
            BindDropdownList_体检类型();
            comboBox_体检类型.DataSource = items_体检类型;
            comboBox_体检类型.DisplayMember = "Text";
            comboBox_体检类型.ValueMember = "Value";

            //comboBox_工种
            items_工种 = Class_Function.BindDropdownList_DictExtend(comboBox_工种, 26, 1);
            // The save stores the occupation as this combo's display text, not its value.
            comboBox_工种.DataSource = items_工种;
            comboBox_工种.DisplayMember = "Text";
            comboBox_工种.ValueMember = "Value";

            //comboBox_结账方式
            BindDropdownList_结账方式();

            // Starts on the "0" placeholder. In edit mode Cls_SetValue replaces it with the stored
            // value.
            comboBox_结账方式.SelectedValue = "0";

            //===============================================================
            if (vID > 0)
            {
                // In edit mode the person is fixed, so the search and card-reader controls are
                // hidden.
                uI_ExtendTextBox_sKey.Visible = false;
                uI_BaseButton_搜索.Visible = false;
                uI_BaseButton_读取身份证.Visible = false;

                // Read here only to find the profile; Cls_SetValue reads the record again for its
                // field values.
                model = bll.GetModel(vID);
                // Edit mode needs a profile GUID on the record, since this cast throws on null.
                Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel((Guid)model.UserProfilesGUID);

                if (Model_PE_UserProfiles != null)
                {
                    vUserProfilesID = Model_PE_UserProfiles.ID;
                    // vID is still the record ID at this point, so Cls_SetValue takes its edit
                    // branch.
                    Cls_SetValue(vUserProfilesID);
                }

                // Only edit mode offers the guide-sheet button.
                uI_BaseButton_打印导检单.Visible = true;                    

                // 信息修改 appears only for users whose qUserInfoModify equals 1, and the archive
                // button moves left to make room.
                if (Class_Function.qUserInfoModify == 1)
                {
                    uI_BaseButton_信息修改.Visible = true;
                    uI_BaseButton_查阅个人档案.Location = new Point(621, 1);
                }
            }
            else
            {
                uI_BaseButton_打印导检单.Visible = false;
            }
        }

        /// <summary>
        /// Loads the profile with this ID into the header labels. It then fills the registration
        /// fields from the stored record (vID &gt; 0) or with defaults for a new one. Finally it
        /// copies them into the hidden text boxes that the save handlers parse back. When no
        /// profile has this ID, nothing changes and the form stays disabled.
        /// </summary>
        private void Cls_SetValue(int byUserProfilesID)
        {
            // Read by the profile's integer ID; a null result skips the whole method.
            Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(byUserProfilesID);

            if (Model_PE_UserProfiles != null)
            {
                // Enabled in both modes; edit mode may disable 确定 again further down.
                tableLayoutPanel.Enabled = true;
                uI_BaseButton_确定.Enabled = true;

                label_姓名.Text = Model_PE_UserProfiles.UserProfilesName;
                label_身份证号.Text = Model_PE_UserProfiles.UserProfilesIDCardNum;
                // The birthday is turned into a string and reformatted as yyyy/MM/dd.
                label_出生日期.Text = Class_StringPlus.FormatDateTime(Model_PE_UserProfiles.UserProfilesBirthday.ToString(), "yyyy/MM/dd");
                // Sex and marriage codes are looked up as dictionary names and shown as "name /
                // name".
                label_相关信息.Text = new BLL_PE_Dict_Extend().GetDictName(Model_PE_UserProfiles.UserProfilesSex) + " / " + new BLL_PE_Dict_Extend().GetDictName(Model_PE_UserProfiles.UserProfilesMarriage);

                if (Model_PE_UserProfiles.UserProfilesIMG != null)
                {
                    // The stored photo bytes go into Image; the placeholder picture set as
                    // BackgroundImage in Load shows only while Image is null.
                    pictureBox_身份证图片.Image = Helper.Helper_Image.GetBytesToImage(Model_PE_UserProfiles.UserProfilesIMG);
                }
                else
                {
                    pictureBox_身份证图片.Image = null;
                }

                // Only the newest career row is shown, the first by CareerTime_S descending.
                DataTable tDataTable = BLL_PE_UserProfiles_Career.GetList(1, " [UserProfilesGuid] = '" + Model_PE_UserProfiles.UserProfilesGUID + "'", "[CareerTime_S] Desc").Tables[0];
                if (tDataTable.Rows.Count > 0)
                {
                    // Shows unit, job and harmful factor of that newest row, joined by " / ".
                    label_工作信息.Text = tDataTable.Rows[0]["CareerUnit"] + " / " + tDataTable.Rows[0]["CareerJob"] + " / " + tDataTable.Rows[0]["CareerHarmfulFactor"];
                }
                else
                {
                    label_工作信息.Text = "";
                }

                if (vID > 0)
                {
                    // Read again on every call, so each field below comes from the stored record
                    // rather than from earlier form state.
                    model = bll.GetModel(vID);

                    vCheckUpGuid = model.CheckUpGuid;
                    vCheckUpNum = model.CheckUpNum;

                    // These casts throw if the stored record has no profile GUID, stand-alone flag
                    // or combo GUID.
                    vUserProfilesGUID = (Guid)model.UserProfilesGUID;
                    vCheckUpStandAlone = (int)model.CheckUpStandAlone;

                    vComboGuid = (Guid)model.ComboGuid;

                    vCheckUpPattern = model.CheckUpPattern;
                    vCheckUpTeamUnitCode = model.CheckUpTeamUnitCode;
                    vCheckUpTeamUnitBill = model.CheckUpTeamUnitBill;

                    vChekUpCategory = model.ChekUpCategory;
                    vChekUpMold = model.ChekUpMold;
                    vCheckUpOccupation = model.CheckUpOccupation;

                    // The stored item list; passed to Cls_Set检查项目列表 at the end to fill the grid.
                    vChekUpPriceItemGuidList = model.ChekUpPriceItemGuidList;

                    vCheckUpPay = model.CheckUpPay;
                    vCheckUpMoney = model.CheckUpMoney;
                    vCheckUpMoney_Discount = model.CheckUpMoney_Discount;
                    vCheckUpMoney_RealPrice = model.CheckUpMoney_RealPrice;
                    vCheckUpState = model.CheckUpState;
                    vChekUpUser = model.ChekUpUser;
                    vChekUpTime = model.ChekUpTime;

                    vChekUpConclusion = model.ChekUpConclusion;
                    vChekUpSuggestion = model.ChekUpSuggestion;
                    vChekUpMainDoctor = model.ChekUpMainDoctor;
                    vChekUpMainTime = model.ChekUpMainTime;

                    vChekUpToll = model.ChekUpToll;
                    vChekUpTollTime = model.ChekUpTollTime;
                    vChekReturnTollUser = model.ChekReturnTollUser;
                    vCheckReturnTollInfo = model.CheckReturnTollInfo;
                    vChekReturnTollTime = model.ChekReturnTollTime;

                    // Only a registration still in state 0 may be re-saved. A null state disables
                    // saving like any other non-zero state.
                    if (vCheckUpState != 0 || vCheckUpState == null)
                    {
                        uI_BaseButton_确定.Enabled = false;
                    }
                }
                else
                {
                    // A new registration gets its GUID here, before it is saved. The
                    // driver-details dialog receives this same GUID.
                    vCheckUpGuid = Guid.NewGuid();
                    // Left empty; 确定 generates the number when it first saves.
                    vCheckUpNum = "";

                    // The profile being loaded becomes the owner of the new registration.
                    vUserProfilesGUID = Model_PE_UserProfiles.UserProfilesGUID;
                    vCheckUpStandAlone = (Class_Function.qSysStandAlone ? 1 : 0);

                    // A combo chosen before the profile was loaded is kept. Otherwise vComboGuid
                    // keeps its previous value.
                    if (uI_ExtendTextBox_ComboGuid.Text.Length > 0)
                    {
                        vComboGuid = new Guid(uI_ExtendTextBox_ComboGuid.Text);
                    }

                    // Mode 0 is the placeholder, so a new registration must choose a mode before
                    // either save handler accepts it.
                    vCheckUpPattern = 0;
                    vCheckUpTeamUnitCode = "";
                    vCheckUpTeamUnitBill = 0;

                    vChekUpCategory = 0;
                    vChekUpMold = 0;
                    vCheckUpOccupation = "";

                    vCheckUpPay = 0;
                    vCheckUpMoney = 0;
                    // Discount starts at 1 and money at 0; the save recomputes the money from the
                    // items.
                    vCheckUpMoney_Discount = 1;
                    vCheckUpMoney_RealPrice = 0;
                    vCheckUpState = 0;
                    vChekUpUser = Class_Function.qUserName;
                    // The registration time is taken when the profile is loaded, not when the form
                    // is saved.
                    vChekUpTime = System.DateTime.Now;
                }

                // The save handlers treat an empty box as "no person loaded" and parse the key
                // back from it.
                uI_ExtendTextBox_CheckUpGuid.Text = vCheckUpGuid.ToString();

                uI_ExtendTextBox_体检号.Text = vCheckUpNum;

                uI_ExtendTextBox_UserProfilesGUID.Text = vUserProfilesGUID.ToString();
                uI_ExtendTextBox_是否外检.Text = vCheckUpStandAlone.ToString();

                //===============================体检方式===============================
                comboBox_体检方式.SelectedIndex = (int)vCheckUpPattern;
                // The mode index assigned just above fires comboBox_体检方式_SelectedIndexChanged when
                // it changes, rebuilding the billing list and, in add mode, picking 现结 or 记账. The
                // occupation is matched by display text because that is how it is stored.
                comboBox_工种.Text = vCheckUpOccupation;

                uI_ExtendTextBox_CheckUpTeamUnitCode.Text = vCheckUpTeamUnitCode;

                // The unit name is looked up from the code only when a code is stored; otherwise
                // the name box is cleared.
                if (vCheckUpTeamUnitCode.Length > 0)
                {
                    uI_ExtendTextBox_单位名称.Text = new BLL_PE_TeamUnit().GetUnitName(vCheckUpTeamUnitCode);
                }
                else
                {
                    uI_ExtendTextBox_单位名称.Text = "";
                }

                // This must follow the mode assignment above, because the list rebuild that
                // assignment triggers would otherwise discard this selection.
                comboBox_结账方式.SelectedValue = vCheckUpTeamUnitBill.ToString();

                //==============================================================
                if (vChekUpCategory > 0 && vChekUpCategory != null)
                {
                    // A category of 0 or null leaves the combo on whatever entry it already shows;
                    // the type below follows the same rule.
                    comboBox_体检类别.SelectedValue = vChekUpCategory.ToString(); //体检类别
                }

                if (vChekUpMold > 0 && vChekUpMold != null)
                {
                    comboBox_体检类型.SelectedValue = vChekUpMold.ToString(); //体检类型
                }                
                //==============================================================

                uI_ExtendTextBox_CheckUpPay.Text = vCheckUpPay.ToString();
                // Amounts leave through ToString() and come back through decimal.Parse in 确定 under
                // the same current culture.
                uI_ExtendTextBox_CheckUpMoney.Text = vCheckUpMoney.ToString();
                uI_ExtendTextBox_CheckUpMoney_Discount.Text = vCheckUpMoney_Discount.ToString();
                uI_ExtendTextBox_CheckUpMoney_RealPrice.Text = vCheckUpMoney_RealPrice.ToString();
                uI_ExtendTextBox_CheckUpState.Text = vCheckUpState.ToString();
                uI_ExtendTextBox_ChekUpUser.Text = vChekUpUser;
                uI_ExtendTextBox_ChekUpTime.Text = vChekUpTime.ToString();

                uI_ExtendTextBox_ChekUpConclusion.Text = vChekUpConclusion;
                uI_ExtendTextBox_ChekUpSuggestion.Text = vChekUpSuggestion;
                uI_ExtendTextBox_ChekUpMainDoctor.Text = vChekUpMainDoctor;
                // The main-doctor time may be empty here; the save then keeps the value already in
                // vChekUpMainTime.
                uI_ExtendTextBox_ChekUpMainTime.Text = vChekUpMainTime.ToString();

                //==============================================================

                uI_ExtendTextBox_ComboGuid.Text = vComboGuid.ToString();

                // Charge and refund details pass through the hidden boxes unchanged, while the
                // refund reason is cleared on every load, so a save writes an empty reason.
                uI_ExtendTextBox_收费人.Text = vChekUpToll;
                uI_ExtendTextBox_收费时间.Text = vChekUpTollTime.ToString();
                uI_ExtendTextBox_退费人.Text = vChekReturnTollUser;
                uI_ExtendTextBox_退费原因.Text = "";
                uI_ExtendTextBox_退费时间.Text = vChekReturnTollTime.ToString();

                //==============================================================
                Cls_Set检查项目列表(vChekUpPriceItemGuidList);
            }
        }

        #region 用户窗体事件

        /// <summary>
        /// Saves only the mode, unit, billing method, category and occupation of an existing
        /// registration, plus the sample display flag. Items, amounts and the registration number
        /// are left untouched. It runs the same checks as 确定, including the type choice, though the
        /// type itself is not written.
        /// </summary>
        private void uI_BaseButton_信息修改_Click(object sender, EventArgs e)
        {
            // An empty GUID box means no profile has been loaded yet.
            if (uI_ExtendTextBox_CheckUpGuid.Text == "")
            {
                MessageBox.Show("请选择相应的体检用户!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //判断体检方式
            if (comboBox_体检方式.SelectedIndex == 0)
            {
                // Index 0 is the "请选择体检方式" placeholder.
                MessageBox.Show("请选择体检方式!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else if (comboBox_体检方式.SelectedIndex == 2 && uI_ExtendTextBox_CheckUpTeamUnitCode.Text.Trim().Length == 0)
            {
                MessageBox.Show("请选择相应的单位!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //体检类型
            if (comboBox_体检类型.SelectedValue == null || comboBox_体检类型.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("请选择体检类型!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (dataGridView_检查项目.Rows.Count <= 0)
            {
                MessageBox.Show("请选择相应的体检项目!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Index 0 is the "0" placeholder entry of items_结账方式.
            if (comboBox_结账方式.SelectedIndex == 0)
            {
                MessageBox.Show("请选择结账方式!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //***********************************

            vCheckUpGuid = new Guid(uI_ExtendTextBox_CheckUpGuid.Text.Trim());

            // The mode index is stored directly, so 1 means 个人体检 and 2 means 单位团检.
            vCheckUpPattern = comboBox_体检方式.SelectedIndex; //体检方式
            vCheckUpTeamUnitCode = uI_ExtendTextBox_CheckUpTeamUnitCode.Text.Trim(); //单位代码
            // SelectedValue is the string key from items_结账方式, "1" to "3" once the "0" entry has
            // been rejected.
            vCheckUpTeamUnitBill = int.Parse(comboBox_结账方式.SelectedValue.ToString()); //结账方式

            // The category combo must have a selection, because its value is parsed as an int
            // here.
            vChekUpCategory = int.Parse(comboBox_体检类别.SelectedValue.ToString()); //体检类别
            // Pay is taken as loaded from the hidden box; together with the billing value it sets
            // the sample display flag below.
            vCheckUpPay = int.Parse(uI_ExtendTextBox_CheckUpPay.Text.Trim());

            //工种
            if (comboBox_工种.SelectedIndex == 0 || comboBox_工种.SelectedValue == null)
            {
                // The placeholder entry or no selection stores an empty occupation.
                vCheckUpOccupation = "";
            }
            else
            {
                // Stored as display text, matching how Cls_SetValue selects it by Text.
                vCheckUpOccupation = comboBox_工种.Text.Trim();
            }            

            //***********************************

            Helper_SQL.Query("Update [PE_CheckUp] Set " +
            "[CheckUpPattern] = " + vCheckUpPattern + "," +
            "[CheckUpTeamUnitCode] = '" + vCheckUpTeamUnitCode.Replace("'", "''") + "'," +
            "[CheckUpTeamUnitBill] = " + vCheckUpTeamUnitBill + "," +
            "[ChekUpCategory] = " + vChekUpCategory + "," +
            "[CheckUpOccupation] = '" + vCheckUpOccupation.Replace("'", "''") + "' " +

            "Where [CheckUpGuid] = '" + vCheckUpGuid + "'");

            //==========================================================================================

            int DisplayValue = 0;

            // Same display rule as in the full save: samples are shown when paid or billed as 2
            // (记账).
            if (vCheckUpPay == 1 || vCheckUpTeamUnitBill == 2)
            {
                DisplayValue = 1;
            }

            Helper_SQL.Query("Update [PE_CheckUP_TestSamples] Set [Display] = " + DisplayValue +
            " Where [CheckUpGuid] = '" + vCheckUpGuid + "'");

            //==========================================================================================

            this.Close();
        }

        /// <summary>
        /// Full save. It validates the choices, builds the registration number, writes the
        /// PE_CheckUp row through Add or Update, then deletes and rebuilds the price items, check
        /// items and samples for the GUID, and last rewrites the money. Every hidden box it parses
        /// must hold the text Cls_SetValue wrote.
        /// </summary>
        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {            
            if (uI_ExtendTextBox_CheckUpGuid.Text == "")
            {
                MessageBox.Show("请选择相应的体检用户!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //判断体检方式
            if (comboBox_体检方式.SelectedIndex == 0)
            {
                MessageBox.Show("请选择体检方式!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else if (comboBox_体检方式.SelectedIndex == 2 && uI_ExtendTextBox_CheckUpTeamUnitCode.Text.Trim().Length == 0)
            {
                MessageBox.Show("请选择相应的单位!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //体检类型
            if (comboBox_体检类型.SelectedValue == null || comboBox_体检类型.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("请选择体检类型!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (dataGridView_检查项目.Rows.Count <= 0)
            {
                MessageBox.Show("请选择相应的体检项目!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (comboBox_结账方式.SelectedIndex == 0)
            {
                MessageBox.Show("请选择结账方式!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //<<<<<<<<<<<<<准入行业
            if (comboBox_体检类型.SelectedValue.ToString() == "1")
            {
                // Type "1" additionally requires a category other than the "0" entry.
                if (comboBox_体检类别.SelectedValue == null || comboBox_体检类别.SelectedValue.ToString() == "0")
                {
                    MessageBox.Show("请选择检前登记附加信息!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            //-------------获取唯一码-------------
            if (vID > 0)
            {
                // Re-saving rebuilds every child row of the registration (see the deletes below),
                // so the default button is Cancel.
                if (MessageBox.Show("您确定要重新保存该体检登记信息吗?\n这将重建该体检登记的所有相关信息!", "提示：",
                  MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    return;
                }

                string vCheckUpBillNum = uI_ExtendTextBox_体检号.Text.Trim();
                // Only the last character of the existing number is swapped for the type ID, so
                // the rest of the number survives a re-save. For example, "A1234561" saved with
                // type 3 becomes "A1234563". A type ID of 10 or more replaces one character with
                // two and makes the number longer.
                vCheckUpBillNum = Class_StringPlus.Left(vCheckUpBillNum, vCheckUpBillNum.Length - 1) + comboBox_体检类型.SelectedValue.ToString();

                uI_ExtendTextBox_体检号.Text = vCheckUpBillNum;
            }
            else
            {
                // A new number is built by Class_Function.Cls_GetCheckUpNum from the profile's
                // number and GUID and the chosen type ID.
                uI_ExtendTextBox_体检号.Text = Class_Function.Cls_GetCheckUpNum(Model_PE_UserProfiles.UserProfilesNum, Model_PE_UserProfiles.UserProfilesGUID, comboBox_体检类型.SelectedValue.ToString());
            }

            //-------------获取值-------------
            vCheckUpGuid = new Guid(uI_ExtendTextBox_CheckUpGuid.Text.Trim());
            // Read back from the box, so a re-save uses the number just rewritten above.
            vCheckUpNum = uI_ExtendTextBox_体检号.Text.Trim();
            
            // Profile GUID and stand-alone flag come from the boxes Cls_SetValue filled, not from
            // the loaded profile.
            vUserProfilesGUID = new Guid(uI_ExtendTextBox_UserProfilesGUID.Text.Trim());
            vCheckUpStandAlone = int.Parse(uI_ExtendTextBox_是否外检.Text.Trim());

            // Cls_SetValue always writes a GUID string into this box, so this parse needs a
            // profile to have been loaded first.
            vComboGuid = new Guid(uI_ExtendTextBox_ComboGuid.Text.Trim());

            // The mode index is stored as it is: 1 个人体检, 2 单位团检.
            vCheckUpPattern = comboBox_体检方式.SelectedIndex; //体检方式
            vCheckUpTeamUnitCode = uI_ExtendTextBox_CheckUpTeamUnitCode.Text.Trim(); //单位代码
            vCheckUpTeamUnitBill = int.Parse(comboBox_结账方式.SelectedValue.ToString()); //结账方式

            vChekUpCategory = int.Parse(comboBox_体检类别.SelectedValue.ToString()); //体检类别
            // Unlike 信息修改, the full save also writes the type.
            vChekUpMold = int.Parse(comboBox_体检类型.SelectedValue.ToString()); //体检类型(体检方式)

            //工种
            if (comboBox_工种.SelectedIndex == 0 || comboBox_工种.SelectedValue == null)
            {
                vCheckUpOccupation = "";
            }
            else
            {
                vCheckUpOccupation = comboBox_工种.Text.Trim();
            }

            //体检项目
            vChekUpPriceItemGuidList = "";
            // The comma list is built in grid row order from column 2, and that order becomes
            // CheckUp_PriceItem_Num.
            for (int i = 0; i < dataGridView_检查项目.Rows.Count; i++)
            {
                if (vChekUpPriceItemGuidList.Length > 0) { vChekUpPriceItemGuidList += ","; }

                vChekUpPriceItemGuidList += dataGridView_检查项目.Rows[i].Cells[2].Value;
            }

            // Pay, amounts and state are parsed back from the hidden boxes exactly as Cls_SetValue
            // wrote them.
            vCheckUpPay = int.Parse(uI_ExtendTextBox_CheckUpPay.Text.Trim());
            vCheckUpMoney = decimal.Parse(uI_ExtendTextBox_CheckUpMoney.Text.Trim());
            vCheckUpMoney_Discount = decimal.Parse(uI_ExtendTextBox_CheckUpMoney_Discount.Text.Trim());
            vCheckUpMoney_RealPrice = decimal.Parse(uI_ExtendTextBox_CheckUpMoney_RealPrice.Text.Trim());
            // In edit mode only a state of 0 gets this far, because Cls_SetValue disables 确定 for
            // any other state.
            vCheckUpState = int.Parse(uI_ExtendTextBox_CheckUpState.Text.Trim());
            vChekUpUser = uI_ExtendTextBox_ChekUpUser.Text.Trim();
            // These boxes were filled with ToString() in Cls_SetValue and are parsed back here
            // under the same current culture.
            vChekUpTime = DateTime.Parse(uI_ExtendTextBox_ChekUpTime.Text.Trim());

            //<>计费项目功能
            vChekUpToll = uI_ExtendTextBox_收费人.Text.Trim();
            // An empty box leaves the charge time as loaded. The same holds for the refund time
            // and the main-doctor time below.
            if (uI_ExtendTextBox_收费时间.Text.Trim().Length > 0)
            {
                vChekUpTollTime = DateTime.Parse(uI_ExtendTextBox_收费时间.Text.Trim());
            }
            
            vChekReturnTollUser = uI_ExtendTextBox_退费人.Text.Trim();
            vCheckReturnTollInfo = uI_ExtendTextBox_退费原因.Text.Trim();
            if (uI_ExtendTextBox_退费时间.Text.Trim().Length > 0)
            {
                vChekReturnTollTime = DateTime.Parse(uI_ExtendTextBox_退费时间.Text.Trim());
            }

            //体检结论
            vChekUpConclusion = uI_ExtendTextBox_ChekUpConclusion.Text.Trim();
            vChekUpSuggestion = uI_ExtendTextBox_ChekUpSuggestion.Text.Trim();
            vChekUpMainDoctor = uI_ExtendTextBox_ChekUpMainDoctor.Text.Trim();

            if (uI_ExtendTextBox_ChekUpMainTime.Text.Trim().Length > 0)
            {
                vChekUpMainTime = DateTime.Parse(uI_ExtendTextBox_ChekUpMainTime.Text.Trim());
            }            

            //========================================================
            if (vCheckUpTeamUnitBill == 3)
            {
                // Billing 3 (免费) always counts as paid with a real price of 0.
                vCheckUpPay = 1;
                vCheckUpMoney_RealPrice = 0;
            }

            // In stand-alone mode every save is marked as paid by the current user at the current
            // time.
            if (Class_Function.qSysStandAlone)
            {
                vCheckUpPay = 1;
                vChekUpToll = Class_Function.qUserName;
                vChekUpTollTime = System.DateTime.Now;
            }

            // ID 0 with Add inserts a new row; any other ID updates that row.
            model.ID = vID;

            model.CheckUpGuid = vCheckUpGuid;
            model.CheckUpNum = vCheckUpNum;

            model.UserProfilesGUID = vUserProfilesGUID;
            model.CheckUpStandAlone = vCheckUpStandAlone;

            model.ComboGuid = vComboGuid;

            model.CheckUpPattern = vCheckUpPattern;
            model.CheckUpTeamUnitCode = vCheckUpTeamUnitCode;
            model.CheckUpTeamUnitBill = vCheckUpTeamUnitBill;

            model.ChekUpCategory = vChekUpCategory;
            model.ChekUpMold = vChekUpMold;
            model.CheckUpOccupation = vCheckUpOccupation;

            model.ChekUpPriceItemGuidList = vChekUpPriceItemGuidList;

            model.CheckUpPay = vCheckUpPay;
            model.CheckUpMoney = vCheckUpMoney;
            model.CheckUpMoney_Discount = vCheckUpMoney_Discount;
            model.CheckUpMoney_RealPrice = vCheckUpMoney_RealPrice;
            model.CheckUpState = vCheckUpState;
            model.ChekUpUser = vChekUpUser;
            model.ChekUpTime = vChekUpTime;

            model.ChekUpToll = vChekUpToll;
            model.ChekUpTollTime = vChekUpTollTime;
            model.ChekReturnTollUser = vChekReturnTollUser;
            model.CheckReturnTollInfo = vCheckReturnTollInfo;
            model.ChekReturnTollTime = vChekReturnTollTime;

            model.ChekUpConclusion = vChekUpConclusion;
            model.ChekUpSuggestion = vChekUpSuggestion;
            model.ChekUpMainDoctor = vChekUpMainDoctor;
            model.ChekUpMainTime = vChekUpMainTime;

            // Contraindication, disease and the OE flag are reset on every save, including a
            // re-save of an existing registration.
            model.ChekUpContraindication = "";
            model.ChekUpDisease = "";
            model.ChekUpOE = 0;

            //================================================================================================
            if (vID == 0)
            {
                // The row is written before its child rows, and its money column is rewritten
                // again after them.
                bll.Add(model);
            }
            else
            {
                bll.Update(model);
            }

            //删除工作数据
            Helper_SQL.ExecuteSql("Delete From [PE_CheckUp_CheckItem] Where [CheckUpGuid] = '" + vCheckUpGuid + "'");
            // Together with the delete just above, this empties every child table for the GUID, so
            // the loops below recreate them from the current grid; for a new GUID the deletes find
            // nothing.
            Helper_SQL.ExecuteSql("Delete From [PE_CheckUp_Inquiry] Where [CheckUpGuid] = '" + vCheckUpGuid + "'");
            Helper_SQL.ExecuteSql("Delete From [PE_CheckUp_PriceItem] Where [CheckUpGuid] = '" + vCheckUpGuid + "'");
            Helper_SQL.ExecuteSql("Delete From [PE_CheckUP_PriceItem_Images] Where [CheckUpGuid] = '" + vCheckUpGuid + "'");
            Helper_SQL.ExecuteSql("Delete From [PE_CheckUP_TestSamples] Where [CheckUpGuid] = '" + vCheckUpGuid + "'");

            //==============================================================

            Model_PE_CheckUp_PriceItem Model_PE_CheckUp_PriceItem = new Model_PE_CheckUp_PriceItem();
            // One price-item model and one check-item model are reused across all iterations;
            // every field is set again and a new GUID is assigned before each Add.
            BLL_PE_CheckUp_PriceItem BLL_PE_CheckUp_PriceItem = new BLL_PE_CheckUp_PriceItem();

            Model_PE_CheckUp_CheckItem Model_PE_CheckUp_CheckItem = new Model_PE_CheckUp_CheckItem();
            BLL_PE_CheckUp_CheckItem BLL_PE_CheckUp_CheckItem = new BLL_PE_CheckUp_CheckItem();

            // The total is rebuilt from the dictionary prices, not taken from the hidden box.
            // Items priced 50, 80 and 120 give 250.
            vCheckUpMoney = 0; //<重新计算体检费用
            string[] arrPriceItemGuid = Class_StringPlus.GetStrArray(vChekUpPriceItemGuidList);

            for (int i = 0; i < arrPriceItemGuid.Length; i++)
            {
                // Each item's current dictionary entry supplies its price, check-item list, type
                // and specimen.
                Model_PE_Dict_PriceItem = BLL_PE_Dict_PriceItem.GetModel(new Guid(arrPriceItemGuid[i]));
                // New key per price item; its check items refer back to it through
                // CheckUp_PriceItem_Guid.
                Guid PriceItem_Guid = Guid.NewGuid();

                Model_PE_CheckUp_PriceItem.CheckUp_PriceItem_Guid = PriceItem_Guid;
                // Price items are numbered 1, 2, 3 and so on in grid order. The check items under
                // each one restart at 1 through vNum.
                Model_PE_CheckUp_PriceItem.CheckUp_PriceItem_Num = (i + 1);

                Model_PE_CheckUp_PriceItem.CheckUpGuid = vCheckUpGuid;
                Model_PE_CheckUp_PriceItem.PriceItemGuid = new Guid(arrPriceItemGuid[i]);

                Model_PE_CheckUp_PriceItem.PriceItem_UpPay = 0;
                // The real price starts at the dictionary price whatever the billing method;
                // billing 3 is handled only on the registration row.
                Model_PE_CheckUp_PriceItem.PriceItem_RealPrice = Model_PE_Dict_PriceItem.PriceItem_Pricing;
                Model_PE_CheckUp_PriceItem.PriceItem_User = "";
                Model_PE_CheckUp_PriceItem.PriceItem_Time = null;

                Model_PE_CheckUp_PriceItem.CheckItemGuidList = Model_PE_Dict_PriceItem.PriceItem_CheckItemList;
                Model_PE_CheckUp_PriceItem.CheckUpAssess = 0;
                Model_PE_CheckUp_PriceItem.CheckUpConclusion = "";
                Model_PE_CheckUp_PriceItem.ChekUpUser = "";
                Model_PE_CheckUp_PriceItem.ChekUpTime = null;

                Model_PE_CheckUp_PriceItem.AuditState = 0;
                Model_PE_CheckUp_PriceItem.AuditUser = "";
                Model_PE_CheckUp_PriceItem.AuditTime = null;

                vCheckUpMoney += Model_PE_Dict_PriceItem.PriceItem_Pricing;

                BLL_PE_CheckUp_PriceItem.Add(Model_PE_CheckUp_PriceItem);

                //======================================================================================

                string[] arrCheckItemGuid = Class_StringPlus.GetStrArray(Model_PE_Dict_PriceItem.PriceItem_CheckItemList);
                int vNum = 0;

                for (int k = 0; k < arrCheckItemGuid.Length; k++)
                {
                    vNum += 1;

                    Model_PE_CheckUp_CheckItem.CheckUp_CheckItem_Guid = Guid.NewGuid();
                    Model_PE_CheckUp_CheckItem.CheckUp_CheckItem_Num = vNum;
                    Model_PE_CheckUp_CheckItem.CheckUpGuid = vCheckUpGuid;
                    Model_PE_CheckUp_CheckItem.CheckUp_PriceItem_Guid = PriceItem_Guid;
                    Model_PE_CheckUp_CheckItem.CheckItemGuid = new Guid(arrCheckItemGuid[k]);
                    Model_PE_CheckUp_CheckItem.CheckItemResult = "";
                    Model_PE_CheckUp_CheckItem.CheckItemNormal = 0;

                    BLL_PE_CheckUp_CheckItem.Add(Model_PE_CheckUp_CheckItem);
                }

                //标本信息
                if (Model_PE_Dict_PriceItem.PriceItemType == 1)
                {
                    // Only type 1 items create samples, and at most one sample is created per
                    // specimen type in a registration.
                    int DisplayValue = 0;

                    // Samples are shown (Display 1) once the registration is paid or billed as 2,
                    // which is 记账 in the billing list. Otherwise they are hidden.
                    if (vCheckUpPay == 1 || vCheckUpTeamUnitBill == 2)
                    {
                        DisplayValue = 1;
                    }

                    // Counts samples of this specimen made earlier in this same save, since the
                    // delete above removed the older ones. Two type-1 items with the same specimen
                    // give one insert followed by one display update.
                    int vCount = BLL_PE_CheckUP_TestSamples.GetRecordCount("[CheckUPGuid] = '" + vCheckUpGuid + "' And [SamplesType] = " + Model_PE_Dict_PriceItem.PriceItemSpecimen);

                    if (vCount == 0)
                    {
                        Model_PE_CheckUP_TestSamples.TestSamplesGuid = Guid.NewGuid();
                        Model_PE_CheckUP_TestSamples.CheckUPGuid = vCheckUpGuid;
                        Model_PE_CheckUP_TestSamples.CheckUpNum = vCheckUpNum;
                        Model_PE_CheckUP_TestSamples.SamplesType = Model_PE_Dict_PriceItem.PriceItemSpecimen;
                        Model_PE_CheckUP_TestSamples.EquipmentType = 0;
                        Model_PE_CheckUP_TestSamples.EquipmentID = 0;
                        Model_PE_CheckUP_TestSamples.SamplesState = 0;
                        // The sample number is the last seven characters of the registration
                        // number read as an integer, so the number must end in seven digits. A
                        // number ending "0001234" gives 1234.
                        Model_PE_CheckUP_TestSamples.SamplesNum = int.Parse(Class_StringPlus.Right(vCheckUpNum, 7));
                        Model_PE_CheckUP_TestSamples.TestTubeNum = "";
                        Model_PE_CheckUP_TestSamples.Display = DisplayValue;

                        BLL_PE_CheckUP_TestSamples.Add(Model_PE_CheckUP_TestSamples);
                    }
                    else
                    {
                        // A sample already exists for this specimen, so only the display flag is
                        // refreshed, and it is refreshed for every sample of the registration.
                        Helper_SQL.Query("Update [PE_CheckUP_TestSamples] Set [Display] = " + DisplayValue + 
                        " Where [CheckUpGuid] = '" + vCheckUpGuid + "'");
                    }
                    
                }
            }

            //================================================================================================
            //取体检套餐价格
            Model_PE_Dict_Combo = BLL_PE_Dict_Combo.GetModel((Guid)vComboGuid);
            // When no combo matches vComboGuid the item sum stands. A fixed-price combo
            // (ComboMoneyMode 0) replaces it with ComboMoney: items summing to 250 in a combo
            // priced 200 save 200.
            if (Model_PE_Dict_Combo != null)
            {
                if (Model_PE_Dict_Combo.ComboMoneyMode == 0)
                {
                    vCheckUpMoney = Model_PE_Dict_Combo.ComboMoney;
                }
            }


            //根据不同的模式，计算结账金额
            if (Class_Function.qSysStandAlone)
            {
                // Stand-alone mode also writes the real price, the full total or 0 for billing 3;
                // otherwise only the total is changed.
                Helper_SQL.Query("Update [PE_CheckUp] Set " +
                "[CheckUpMoney] = " + vCheckUpMoney + "," +
                "[CheckUpMoney_RealPrice] = " + (vCheckUpTeamUnitBill == 3 ? 0 : vCheckUpMoney) +
                " Where [CheckUpGuid] = '" + vCheckUpGuid + "'");
            }
            else
            {
                Helper_SQL.Query("Update [PE_CheckUp] Set " +
                "[CheckUpMoney] = " + vCheckUpMoney +
                " Where [CheckUpGuid] = '" + vCheckUpGuid + "'");
            }

            this.Close();
        }

        /// <summary>
        /// On a successful read, the card number goes into the search box and the normal search
        /// runs, so the same match rules apply. A reader error is shown and the form is left as it
        /// was.
        /// </summary>
        private void uI_BaseButton_读取身份证_Click(object sender, EventArgs e)
        {
            // An empty ErrorInfo after the read is taken as success, and Code is then used as the
            // search key.
            Class_IDCard ic = new Class_IDCard();
            ic.Do_ReadBaseInfos();

            if (ic.ErrorInfo.Length == 0)
            {
                uI_ExtendTextBox_sKey.Text = ic.Code;
                uI_BaseButton_搜索_Click(sender, e);
            }
            else
            {
                MessageBox.Show(ic.ErrorInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the whole form first, so an empty or unmatched key leaves it disabled with no
        /// profile, and 确定 asks for a person until a match is loaded.
        /// </summary>
        private void uI_BaseButton_搜索_Click(object sender, EventArgs e)
        {
            tableLayoutPanel.Enabled = false;
            uI_BaseButton_确定.Enabled = false;

            vUserProfilesID = 0;
            uI_ExtendTextBox_CheckUpGuid.Text = "";
            uI_ExtendTextBox_体检号.Text = "";
            // Returning the mode to the placeholder fires its handler when the index changes,
            // which rebuilds the billing list.
            comboBox_体检方式.SelectedIndex = 0;

            label_姓名.Text = "";
            label_身份证号.Text = "";
            label_出生日期.Text = "";
            label_相关信息.Text = "";
            label_工作信息.Text = "";

            comboBox_体检类别.SelectedIndex = 0;
            comboBox_体检类型.SelectedIndex = 0;

            pictureBox_身份证图片.Image = null;

            dataGridView_检索人员信息.DataSource = null;
            dataGridView_检索人员信息.Visible = false;
            tableLayoutPanel.SetColumnSpan(tableLayoutPanel_信息, 5);

            // Removing the grid's data source empties the item list, so the next person starts
            // with no items.
            dataGridView_检查项目.DataSource = null;

            string sKey = uI_ExtendTextBox_sKey.Text.Trim();

            if (sKey.Length < 1)
            {
                return;
            }

            string sKeySql = sKey.Replace("'", "''");

            // Sex is cast to Nvarchar so the column can hold the dictionary name written into it
            // below.
            string tSelect = "ID,UserProfilesName,UserProfilesGUID,CAST(UserProfilesSex as Nvarchar(20)) AS UserProfilesSex";
            // Substring match on ID card, file number or name. The doubled quotes keep a typed
            // apostrophe inside the literal.
            string tWhere = "[UserProfilesIDCardNum] Like '%" + sKeySql + "%' Or [UserProfilesNum] Like '%" + sKeySql + "%' Or [UserProfilesName] Like '%" + sKeySql + "%'";
        
            // Returns at most 25 profiles, newest ID first.
            DataTable tDataTable = BLL_PE_UserProfiles.GetList(25, tSelect, tWhere, "ID Desc").Tables[0];
            if (tDataTable.Rows.Count <= 0)
            {
                MessageBox.Show("未检索到相应的档案信息!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            tableLayoutPanel.Enabled = true;
            uI_BaseButton_确定.Enabled = true;

            // A single match loads at once in add mode. Several matches are listed for a
            // double-click choice.
            if (tDataTable.Rows.Count == 1)
            {
                vID = 0;
                // Column 0 of the query is ID.
                vUserProfilesID = int.Parse(tDataTable.Rows[0][0].ToString());
                Cls_SetValue(vUserProfilesID);
            }
            else
            {
                dataGridView_检索人员信息.Visible = true;
                // Narrows the info panel so the result grid in column 4 becomes visible.
                tableLayoutPanel.SetColumnSpan(tableLayoutPanel_信息, 3);

                for (int i = 0; tDataTable.Rows.Count > i; i++)
                {
                    // Column 3 holds the sex code as text, thanks to the cast in the query, and is
                    // replaced by its dictionary name.
                    tDataTable.Rows[i][3] = new BLL_PE_Dict_Extend().GetDictName(int.Parse(tDataTable.Rows[i][3].ToString()));
                }

                dataGridView_检索人员信息.AutoGenerateColumns = false; //禁止自动产生列

                // Columns 0 and 1 are hidden in the designer; the double-click handler reads
                // column 0 as the profile ID.
                dataGridView_检索人员信息.Columns[0].DataPropertyName = "ID";
                dataGridView_检索人员信息.Columns[1].DataPropertyName = "UserProfilesGUID";
                dataGridView_检索人员信息.Columns[2].DataPropertyName = "UserProfilesName";
                dataGridView_检索人员信息.Columns[3].DataPropertyName = "UserProfilesSex";
                
                dataGridView_检索人员信息.DataSource = tDataTable;
            }
        }

        private void dataGridView_检索人员信息_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                // Column 0 is bound to ID. Choosing a profile here always starts a new
                // registration (vID = 0).
                vUserProfilesID = (int)dataGridView_检索人员信息.Rows[e.RowIndex].Cells[0].Value;
                vID = 0;
                Cls_SetValue(vUserProfilesID);
            }
        }

        private void uI_BaseButton_查阅个人档案_Click(object sender, EventArgs e)
        {
            // Opens the archive form on the current profile ID, which is 0 when no profile is
            // loaded.
            Form_检前登记_档案管理_Add Form_Modal = new Form_检前登记_档案管理_Add(vUserProfilesID);
            Form_Modal.ShowDialog();

            // rID is positive only when the archive dialog returns a profile, and the form then
            // reloads that profile.
            if (Form_Modal.rID > 0)
            {
                vUserProfilesID = Form_Modal.rID;
                Cls_SetValue(vUserProfilesID);
            }
        }

        /// <summary>
        /// Lets the user pick a group-exam unit; its code goes to the hidden box that both save
        /// handlers check for mode 2.
        /// </summary>
        private void uI_BaseButton_选择单位_Click(object sender, EventArgs e)
        {
            // Its unit name and code are copied into the form as soon as the dialog closes.
            杂项Windows.Form_选择团检单位 Form_Modal = new 杂项Windows.Form_选择团检单位();
            Form_Modal.ShowDialog();

            uI_ExtendTextBox_单位名称.Text = Form_Modal.GetChildValue_UnitName;
            uI_ExtendTextBox_CheckUpTeamUnitCode.Text = Form_Modal.GetChildValue_UnitCode;

            // For any mode except 个人体检 (index 1), the unit's own billing method is applied.
            if (comboBox_体检方式.SelectedIndex != 1)
            {
                comboBox_结账方式.SelectedValue = Form_Modal.GetChildValue_UnitBill.ToString();
            }
        }

        #endregion

        #region 自定义事件
        /// <summary>
        /// 取结账方式列表
        /// </summary>
        protected void BindDropdownList_结账方式()
        {
            // A ComboBox refuses Items.Clear while DataSource is set, so the list is detached
            // first. The backing list is also emptied so entries are not added twice.
            if (comboBox_结账方式.Items.Count > 0)
            {
                items_结账方式.Clear();

                comboBox_结账方式.DataSource = null;
                comboBox_结账方式.Items.Clear();
            }

            // Values are strings; the save handlers parse the selected one with int.Parse.
            items_结账方式.Add(new Class_ListItem("0", "请选择结账方式"));
            items_结账方式.Add(new Class_ListItem("1", "现结"));

            // 记账 (2) is offered only when the mode is not 个人体检.
            if (comboBox_体检方式.SelectedIndex != 1)
            {
                items_结账方式.Add(new Class_ListItem("2", "记账"));
            }


            // 免费 (3) is offered only to users whose qUserFreeJurisdiction is 1.
            if (Class_Function.qUserFreeJurisdiction == 1)
            {
                items_结账方式.Add(new Class_ListItem("3", "免费"));
            }

            comboBox_结账方式.DataSource = items_结账方式;
            comboBox_结账方式.DisplayMember = "Text";
            comboBox_结账方式.ValueMember = "Value";
        }
        /// <summary>
        /// 取体检类型列表
        /// </summary>
        protected void BindDropdownList_体检类型()
        {
            //编辑项目类型绑定
            BLL_PE_Dict_MedicalClass bll = new BLL_PE_Dict_MedicalClass();

            // Appends after the "0" placeholder added in the Load handler, with the class IDs as
            // values.
            DataTable dt = bll.GetList(0, "[Display]=1", "OrderNum Desc,ID Asc").Tables[0];

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    items_体检类型.Add(new Class_ListItem(dr["ID"].ToString(), dr["MedicalClassName"].ToString()));
                }
            }

        }
        /// <summary>
        /// 绑定体检分类
        /// </summary>
        protected void BindTreeList_体检套餐()
        {
            // Same query as the type list, so the tree groups match the type entries; combo nodes
            // are attached under each class by its ID.
            DataTable dt = BLL_PE_Dict_MedicalClass.GetList(0, "[Display]=1", "OrderNum Desc,ID Asc").Tables[0];

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    TreeNode tn = new TreeNode();
                    tn.Name = dr["ID"].ToString();
                    tn.Text = dr["MedicalClassName"].ToString();
                    // Tag "0" marks a group node and "1" a selectable leaf. The double-click
                    // handlers act only on "1".
                    tn.Tag = "0";

                    treeView_体检套餐.Nodes.Add(tn);//先将父节点加进来
                    BindTreeList_体检套餐_Info(dr["ID"].ToString(), tn); //然后将子节点加进去
                }
            }
        }
        /// <summary>
        /// 绑定TreeView套餐
        /// </summary>
        /// <param name="MedicalClassID"></param>
        /// <param name="tn"></param>
        protected void BindTreeList_体检套餐_Info(string MedicalClassID, TreeNode tn)
        {
            // MedicalClassID comes from the ID column and goes into the filter as it is.
            DataTable dt = BLL_PE_Dict_Combo.GetList(0, "[Display]=1 And [ComboMedicalClass] = " + MedicalClassID, "OrderNum Desc,ID Asc").Tables[0];

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    TreeNode tn_child = new TreeNode();
                    // Name holds the combo's integer ID, which is parsed back with int.Parse when
                    // the node is chosen.
                    tn_child.Name = dr["ID"].ToString();
                    tn_child.Text = dr["ComboName"].ToString();
                    tn_child.Tag = "1";

                    tn.Nodes.Add(tn_child);
                }
            }
        }
        /// <summary>
        /// 绑定TreeView
        /// </summary>
        protected void BindTreeList()
        {
            //体检项目绑定
            DataTable dt = BLL_PE_Department.GetList(0, "[Display]=1", "OrderNum Desc,ID Asc").Tables[0];

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    TreeNode tn = new TreeNode();
                    tn.Name = dr["ID"].ToString();
                    tn.Text = dr["DepartmentName"].ToString();
                    // Department nodes are groups; only their price-item children can be added to
                    // the grid.
                    tn.Tag = "0";

                    treeView_收费项目.Nodes.Add(tn);//先将父节点加进来
                    BindTreeList_Info(dr["ID"].ToString(), tn); //然后将子节点加进去
                }
            }
        }
        /// <summary>
        /// 绑定TreeView项目
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="tn"></param>
        protected void BindTreeList_Info(string DepartmentID, TreeNode tn)
        {
            // Only visible price items of this department are listed, in the same order as the
            // other lists.
            DataTable dt = BLL_PE_Dict_PriceItem.GetList(0, "[Display]=1 And [PriceItemDepartment] = " + DepartmentID, "OrderNum Desc,ID Asc").Tables[0];

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    TreeNode tn_child = new TreeNode();
                    // Here Name holds the PriceItemGuid, so the price-item handler can add it to
                    // the list unchanged.
                    tn_child.Name = dr["PriceItemGuid"].ToString();
                    tn_child.Text = dr["PriceItemName"].ToString();
                    tn_child.Tag = "1";

                    tn.Nodes.Add(tn_child);
                }
            }
        }
        #endregion          

        #region 检查项目列表方法

        private void treeView_体检套餐_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeView_体检套餐.SelectedNode = e.Node;
            }

            string sKeyID = e.Node.Name;
            string sText = e.Node.Text;
            string sTag = e.Node.Tag.ToString();
            // A single click only expands the node; combos are chosen by double-click.
            e.Node.Expand();
        }
        /// <summary>
        /// Double-clicking a combo leaf replaces the grid with that combo's items and sets the type
        /// from it; group nodes only expand.
        /// </summary>
        private void treeView_体检套餐_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //右键设定选择项
            if (e.Button == MouseButtons.Right)
            {
                treeView_体检套餐.SelectedNode = e.Node;
            }

            string sKeyID = e.Node.Name;
            string sText = e.Node.Text;
            string sTag = e.Node.Tag.ToString();
            e.Node.Expand();

            // Choosing a combo replaces the grid after confirmation. Cancelling keeps the current
            // items.
            if (sTag == "1")
            {
                if (dataGridView_检查项目.Rows.Count > 0)
                {
                    if (MessageBox.Show("体检项目中已经存在相应的信息!\n您确定要重新建立体检项目吗?", "提示：",
                       MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                    {
                        // The old rows go only after confirmation; Cls_Set检查项目列表 below binds the
                        // combo's list.
                        dataGridView_检查项目.DataSource = null;
                    }
                    else
                    {
                        return;
                    }
                }

                Model_PE_Dict_Combo = BLL_PE_Dict_Combo.GetModel(int.Parse(sKeyID));

                // The combo's medical class becomes the type, which also runs the type handler's
                // layout change.
                comboBox_体检类型.SelectedValue = Model_PE_Dict_Combo.ComboMedicalClass.ToString();
                uI_ExtendTextBox_ComboGuid.Text = Model_PE_Dict_Combo.ComboGuid.ToString();

                // A fixed-price combo (ComboMoneyMode 0) locks the single-item tree while it is
                // selected. On save, its fixed price also replaces the item sum.
                if (Model_PE_Dict_Combo.ComboMoneyMode == 0)
                {
                    treeView_收费项目.Enabled = false;
                }
                else
                {
                    treeView_收费项目.Enabled = true;
                }

                // The grid becomes exactly the combo's price items, in the combo's order.
                Cls_Set检查项目列表(Model_PE_Dict_Combo.ComboPriceItemList);
            }
        }

        /// <summary>
        /// Adds one price item to the grid, keeping the rows already there.
        /// </summary>
        private void treeView_收费项目_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //右键设定选择项
            if (e.Button == MouseButtons.Right)
            {
                treeView_收费项目.SelectedNode = e.Node;
            }

            string sKeyID = e.Node.Name;
            string sText = e.Node.Text;
            string sTag = e.Node.Tag.ToString();
            e.Node.Expand();

            if (sTag == "1")
            {
                // The list starts from the items in the grid (a chosen package, the stored items),
                // so none of them is dropped.
                vSelectPriceItemGuid = "";
                foreach (DataGridViewRow row in dataGridView_检查项目.Rows)
                {
                    vSelectPriceItemGuid += (vSelectPriceItemGuid.Length > 0 ? "," : "") + row.Cells[2].Value;
                }
                // The substring check on the comma list stops the same GUID being added twice. The
                // whole list is then reloaded into the grid.
                if (vSelectPriceItemGuid.IndexOf(sKeyID) < 0)
                {
                    if (!string.IsNullOrEmpty(vSelectPriceItemGuid))
                    {
                        vSelectPriceItemGuid += ",";
                    }
                    vSelectPriceItemGuid += sKeyID;

                    //==================================================
                    Cls_Set检查项目列表(vSelectPriceItemGuid);
                }
            }
        }

        /// <summary>
        /// Double-clicking an item row removes it from the grid after confirmation; nothing reaches
        /// the database until one of the save handlers runs.
        /// </summary>
        private void dataGridView_检查项目_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (MessageBox.Show("您确定要删除该物价项目吗?\n与之相关的体检信息将被删除!", "提示：",
                   MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    return;
                }

                // Column 2 holds the PriceItemGuid.
                string sPriceItemGuid = dataGridView_检查项目.Rows[e.RowIndex].Cells[2].Value.ToString();

                // Removes the GUID and closes the gap, so "a,b,c" without b becomes "a,c".
                vSelectPriceItemGuid = vSelectPriceItemGuid.Replace(sPriceItemGuid, "").Replace(",,", ",");

                // Deleted through its DataRowView: Mono's grid does not remove the bound row on Rows.RemoveAt.
                ((DataRowView)dataGridView_检查项目.Rows[e.RowIndex].DataBoundItem).Delete();
                Cls_SetNumList();
            }
        }

        private void dataGridView_检查项目_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    // Selecting the row and making one of its cells current lets the 删除 menu item
                    // find it through CurrentCell.
                    dataGridView_检查项目.Rows[e.RowIndex].Selected = true;
                    dataGridView_检查项目.CurrentCell = dataGridView_检查项目.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    // The menu opens at the mouse position in screen coordinates.
                    contextMenuStrip.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
        }

        /// <summary>
        /// Performs the same removal as the double-click handler, on the row chosen by the right
        /// click.
        /// </summary>
        private void ToolStripMenuItem_删除信息_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定要删除该物价项目吗?\n与之相关的体检信息将被删除!", "提示：",
                   MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                return;
            }

            // The right-click handler sets CurrentCell before the menu opens.
            int i = dataGridView_检查项目.CurrentCell.RowIndex;

            string sPriceItemGuid = dataGridView_检查项目.Rows[i].Cells[2].Value.ToString();
            vSelectPriceItemGuid = vSelectPriceItemGuid.Replace(sPriceItemGuid, "").Replace(",,", ",");

            // Deleted through its DataRowView: Mono's grid does not remove the bound row on Rows.RemoveAt.
            ((DataRowView)dataGridView_检查项目.Rows[i].DataBoundItem).Delete();
            Cls_SetNumList();
        }

        /// <summary>
        /// 取检查项目列表
        /// </summary>
        /// <param name="byPriceItemGuidList"></param>
        private void Cls_Set检查项目列表(string byPriceItemGuidList)
        {
            // A null or empty list, or one that matches no displayed item, leaves the grid as it
            // was.
            if (!string.IsNullOrEmpty(byPriceItemGuidList))
            {
                // Each GUID is wrapped in quotes for the In list, so a list "A,B" becomes 'A','B'.
                string[] arrPriceItemGuid = Class_StringPlus.GetStrArray(byPriceItemGuidList);
                string tPriceItemGuid = "";
                for (int i = 0; i < arrPriceItemGuid.Length; i++)
                {
                    if (tPriceItemGuid.Length > 0)
                    {
                        tPriceItemGuid += ",";
                    }
                    
                    tPriceItemGuid += "'" + arrPriceItemGuid[i] + "'";
                }

                // Rows come back in the order of the given list. CharIndex finds each GUID's
                // position in the unquoted comma list, and the query sorts by that position. For a
                // list "B,A" of two 36-character GUIDs, B sorts at position 1 and A at 38. Items
                // whose Display is not 1 drop out of the grid, and so out of the next save.
                string tSql = "Select [ID],[PriceItemGuid],CAST(PriceItemType as Nvarchar(20)) AS PriceItemType,CAST(PriceItemDepartment as Nvarchar(20)) AS PriceItemDepartment,[PriceItemName] "
                + "From [PE_Dict_PriceItem] Where [PriceItemGuid] In (" + tPriceItemGuid + ") And [Display] = 1 Order By CharIndex(Cast([PriceItemGuid] as Nvarchar(Max)), '" + tPriceItemGuid.Replace("'", "") + "')";

                DataTable tDataTable = Helper_SQL.Query(tSql).Tables[0];
                if (tDataTable.Rows.Count > 0)
                {
                    for (int i = 0; tDataTable.Rows.Count > i; i++)
                    {
                        // Type and department are cast to Nvarchar in the query so these cells can
                        // take display names in place of the codes.
                        tDataTable.Rows[i][2] = Class_Function.Cls_PriceItemType(int.Parse(tDataTable.Rows[i][2].ToString())); //项目类别
                        tDataTable.Rows[i][3] = BLL_PE_Department.GetDepartmentName(int.Parse(tDataTable.Rows[i][3].ToString())); //所属科室
                    }

                    dataGridView_检查项目.AutoGenerateColumns = false; //禁止自动产生列

                    // Column 0 (序号) stays unbound and is numbered by Cls_SetNumList. Column 2
                    // carries the PriceItemGuid that the save and delete handlers read by index.
                    dataGridView_检查项目.Columns[1].DataPropertyName = "ID";
                    dataGridView_检查项目.Columns[2].DataPropertyName = "PriceItemGuid";
                    dataGridView_检查项目.Columns[3].DataPropertyName = "PriceItemType";
                    dataGridView_检查项目.Columns[4].DataPropertyName = "PriceItemDepartment";
                    dataGridView_检查项目.Columns[5].DataPropertyName = "PriceItemName";               

                    // Binding replaces any earlier rows and leaves the unbound 序号 column empty, so
                    // the numbering runs after it.
                    dataGridView_检查项目.DataSource = tDataTable;

                    Cls_SetNumList();
                }
            }
        }

        /// <summary>
        /// 项目序号列
        /// </summary>
        private void Cls_SetNumList()
        {
            // Renumbers the unbound 序号 column from 1 after any load or removal.
            int vCount = dataGridView_检查项目.Rows.Count;
            // For three rows the cells read 1, 2 and 3.
            for (int i = 0; i < vCount; i++)
            {
                dataGridView_检查项目.Rows[i].Cells[0].Value = (i + 1).ToString();
            }
        }

        #endregion

        /// <summary>
        /// Opens a fixed PDF under the Config folder; nothing about this registration is printed.
        /// </summary>
        private void uI_BaseButton_打印导检单_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("演示版本仅可查看“导检单”表样！"
            + "\n更多功能请联系“www.vendor.example”", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            Class_Function.Cls_OpenFile(Class_Function.qSoftRunPath + "\\Config\\Demo表样\\导检单.pdf");
        }

        /// <summary>
        /// Matched on the display text. The driver type shows the 填报事项 row and grows the top area;
        /// any other type collapses it.
        /// </summary>
        private void comboBox_体检类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_体检类型.Text == "驾驶员健康体检")
            {
                label_申请方式.Visible = true;
                uI_BaseButton_代理信息.Visible = true;
                // Row 7 of the info panel holds the 填报事项 label and button: 32 shows it and 0 hides
                // it, while the outer top row switches between 285 and 255.
                tableLayoutPanel_信息.RowStyles[7].Height = 32;
                tableLayoutPanel.RowStyles[0].Height = 285;
            }
            else
            {
                label_申请方式.Visible = false;
                uI_BaseButton_代理信息.Visible = false;
                tableLayoutPanel_信息.RowStyles[7].Height = 0;
                tableLayoutPanel.RowStyles[0].Height = 255;
            }
        }

        private void uI_BaseButton_代理信息_Click(object sender, EventArgs e)
        {
            //***********************************
            Form_检前登记_体检登记_驾驶员填报事项_Add Form_Modal = new Form_检前登记_体检登记_驾驶员填报事项_Add(vUserProfilesGUID, vCheckUpGuid);
            Form_Modal.ShowDialog();
        }

        private void comboBox_体检方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is rebuilt first because its entries depend on the new mode; any earlier
            // billing selection is lost.
            BindDropdownList_结账方式();
            // These defaults apply only to a new registration: 个人体检 starts on 现结 ("1") and any
            // other mode on 记账 ("2").
            if (vID == 0)
            {
                if (comboBox_体检方式.SelectedIndex == 1)
                {
                    comboBox_结账方式.SelectedValue = "1";
                }
                else
                {
                    comboBox_结账方式.SelectedValue = "2";
                }
            }

            // For 个人体检, users whose qUserFreeJurisdiction is not 1 are locked to 现结.
            if (comboBox_体检方式.SelectedIndex == 1)
            {
                if (Class_Function.qUserFreeJurisdiction != 1)
                {
                    comboBox_结账方式.SelectedValue = "1";
                    comboBox_结账方式.Enabled = false;
                }
            }
            else
            {
                // Any mode other than 个人体检 unlocks the billing combo again.
                comboBox_结账方式.Enabled = true;
            }
        }

        //===========================================================
        // 设置表边距
        private void tableLayoutPanel_main_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel border around the info panel in the same gray as the tree panels.
            Graphics g = tableLayoutPanel_信息.CreateGraphics();

            // All four sides use the same color, a width of 1 and a solid style.
            ControlPaint.DrawBorder(g, tableLayoutPanel_信息.ClientRectangle,
                Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }
        // 释放资源
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; the base form then
            // disposes its controls.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_检前登记_体检登记_Add));
            this.panel_main = new System.Windows.Forms.Panel();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeView_收费项目 = new System.Windows.Forms.TreeView();
            this.panel_right = new System.Windows.Forms.Panel();
            this.treeView_体检套餐 = new System.Windows.Forms.TreeView();
            this.dataGridView_检索人员信息 = new System.Windows.Forms.DataGridView();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.唯一码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.性别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_检查项目 = new System.Windows.Forms.DataGridView();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.检查项目唯一码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.项目类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属科室 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.物价名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel_信息 = new System.Windows.Forms.TableLayoutPanel();
            this.uI_ExtendTextBox_体检号 = new miraTor.UI.UI_ExtendTextBox();
            this.pictureBox_身份证图片 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_姓名 = new System.Windows.Forms.Label();
            this.label_出生日期 = new System.Windows.Forms.Label();
            this.label_身份证号 = new System.Windows.Forms.Label();
            this.label_相关信息 = new System.Windows.Forms.Label();
            this.label_工作信息 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uI_BaseButton_选择单位 = new miraTor.UI.UI_BaseButton();
            this.uI_ExtendTextBox_单位名称 = new miraTor.UI.UI_ExtendTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox_体检方式 = new System.Windows.Forms.ComboBox();
            this.comboBox_体检类别 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox_体检类型 = new System.Windows.Forms.ComboBox();
            this.comboBox_结账方式 = new System.Windows.Forms.ComboBox();
            this.label_申请方式 = new System.Windows.Forms.Label();
            this.uI_BaseButton_代理信息 = new miraTor.UI.UI_BaseButton();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox_工种 = new System.Windows.Forms.ComboBox();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.uI_ExtendTextBox_CheckUpGuid = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_退费原因 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_BaseButton_信息修改 = new miraTor.UI.UI_BaseButton();
            this.uI_ExtendTextBox_ChekUpDisease = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_退费时间 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_退费人 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_收费时间 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_收费人 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_ChekUpContraindication = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_ComboGuid = new miraTor.UI.UI_ExtendTextBox();
            this.uI_BaseButton_打印导检单 = new miraTor.UI.UI_BaseButton();
            this.uI_ExtendTextBox_ChekUpMainTime = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_ChekUpMainDoctor = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_ChekUpSuggestion = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_ChekUpConclusion = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_ChekUpTime = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_ChekUpUser = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_CheckUpState = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_CheckUpMoney_RealPrice = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_CheckUpMoney_Discount = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_CheckUpMoney = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_CheckUpPay = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_CheckUpTeamUnitCode = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_UserProfilesGUID = new miraTor.UI.UI_ExtendTextBox();
            this.uI_ExtendTextBox_是否外检 = new miraTor.UI.UI_ExtendTextBox();
            this.uI_BaseButton_查阅个人档案 = new miraTor.UI.UI_BaseButton();
            this.uI_BaseButton_确定 = new miraTor.UI.UI_BaseButton();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_删除信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_top = new System.Windows.Forms.Panel();
            this.uI_BaseButton_读取身份证 = new miraTor.UI.UI_BaseButton();
            this.uI_ExtendTextBox_sKey = new miraTor.UI.UI_ExtendTextBox();
            this.uI_BaseButton_搜索 = new miraTor.UI.UI_BaseButton();
            this.label_topInfo = new System.Windows.Forms.Label();
            this.label_topInfo_img = new System.Windows.Forms.Label();
            this.panel_main.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_检索人员信息)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_检查项目)).BeginInit();
            this.tableLayoutPanel_信息.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_身份证图片)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main
            // 
            this.panel_main.Controls.Add(this.tableLayoutPanel);
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 52);
            this.panel_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_main.Name = "panel_main";
            this.panel_main.Padding = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.panel_main.Size = new System.Drawing.Size(904, 589);
            this.panel_main.TabIndex = 13;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 5;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel.Controls.Add(this.panel1, 4, 2);
            this.tableLayoutPanel.Controls.Add(this.panel_right, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.dataGridView_检索人员信息, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.dataGridView_检查项目, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanel_信息, 0, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(7, 8);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(890, 573);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(173)))), ((int)(((byte)(179)))));
            this.panel1.Controls.Add(this.treeView_收费项目);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(670, 290);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(220, 283);
            this.panel1.TabIndex = 13;
            // 
            // treeView_收费项目
            // 
            this.treeView_收费项目.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView_收费项目.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_收费项目.Font = new System.Drawing.Font("宋体", 10.5F);
            this.treeView_收费项目.ItemHeight = 20;
            this.treeView_收费项目.Location = new System.Drawing.Point(1, 1);
            this.treeView_收费项目.Margin = new System.Windows.Forms.Padding(0);
            this.treeView_收费项目.Name = "treeView_收费项目";
            this.treeView_收费项目.Size = new System.Drawing.Size(218, 281);
            this.treeView_收费项目.TabIndex = 4;
            this.treeView_收费项目.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_收费项目_NodeMouseDoubleClick);
            // 
            // panel_right
            // 
            this.panel_right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(173)))), ((int)(((byte)(179)))));
            this.panel_right.Controls.Add(this.treeView_体检套餐);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_right.Location = new System.Drawing.Point(0, 290);
            this.panel_right.Margin = new System.Windows.Forms.Padding(0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Padding = new System.Windows.Forms.Padding(1);
            this.panel_right.Size = new System.Drawing.Size(200, 283);
            this.panel_right.TabIndex = 12;
            // 
            // treeView_体检套餐
            // 
            this.treeView_体检套餐.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView_体检套餐.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_体检套餐.Font = new System.Drawing.Font("宋体", 10.5F);
            this.treeView_体检套餐.ItemHeight = 20;
            this.treeView_体检套餐.Location = new System.Drawing.Point(1, 1);
            this.treeView_体检套餐.Margin = new System.Windows.Forms.Padding(0);
            this.treeView_体检套餐.Name = "treeView_体检套餐";
            this.treeView_体检套餐.Size = new System.Drawing.Size(198, 281);
            this.treeView_体检套餐.TabIndex = 13;
            this.treeView_体检套餐.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_体检套餐_NodeMouseClick);
            this.treeView_体检套餐.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_体检套餐_NodeMouseDoubleClick);
            // 
            // dataGridView_检索人员信息
            // 
            this.dataGridView_检索人员信息.AllowUserToAddRows = false;
            this.dataGridView_检索人员信息.AllowUserToDeleteRows = false;
            this.dataGridView_检索人员信息.AllowUserToResizeRows = false;
            this.dataGridView_检索人员信息.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_检索人员信息.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_检索人员信息.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_检索人员信息.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_检索人员信息.ColumnHeadersHeight = 30;
            this.dataGridView_检索人员信息.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_检索人员信息.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.编号,
            this.唯一码,
            this.姓名,
            this.性别});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_检索人员信息.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_检索人员信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_检索人员信息.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dataGridView_检索人员信息.Location = new System.Drawing.Point(670, 0);
            this.dataGridView_检索人员信息.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_检索人员信息.MultiSelect = false;
            this.dataGridView_检索人员信息.Name = "dataGridView_检索人员信息";
            this.dataGridView_检索人员信息.ReadOnly = true;
            this.dataGridView_检索人员信息.RowHeadersVisible = false;
            this.dataGridView_检索人员信息.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_检索人员信息.RowTemplate.Height = 26;
            this.dataGridView_检索人员信息.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_检索人员信息.Size = new System.Drawing.Size(220, 280);
            this.dataGridView_检索人员信息.TabIndex = 11;
            this.dataGridView_检索人员信息.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_检索人员信息_CellMouseDoubleClick);
            // 
            // 编号
            // 
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.Visible = false;
            // 
            // 唯一码
            // 
            this.唯一码.HeaderText = "唯一码";
            this.唯一码.Name = "唯一码";
            this.唯一码.ReadOnly = true;
            this.唯一码.Visible = false;
            // 
            // 姓名
            // 
            this.姓名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.姓名.HeaderText = "姓名";
            this.姓名.Name = "姓名";
            this.姓名.ReadOnly = true;
            // 
            // 性别
            // 
            this.性别.HeaderText = "性别";
            this.性别.Name = "性别";
            this.性别.ReadOnly = true;
            this.性别.Width = 60;
            // 
            // dataGridView_检查项目
            // 
            this.dataGridView_检查项目.AllowUserToAddRows = false;
            this.dataGridView_检查项目.AllowUserToDeleteRows = false;
            this.dataGridView_检查项目.AllowUserToResizeRows = false;
            this.dataGridView_检查项目.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_检查项目.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_检查项目.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_检查项目.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_检查项目.ColumnHeadersHeight = 30;
            this.dataGridView_检查项目.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_检查项目.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.ID,
            this.检查项目唯一码,
            this.项目类别,
            this.所属科室,
            this.物价名称});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_检查项目.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_检查项目.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_检查项目.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dataGridView_检查项目.Location = new System.Drawing.Point(210, 290);
            this.dataGridView_检查项目.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_检查项目.MultiSelect = false;
            this.dataGridView_检查项目.Name = "dataGridView_检查项目";
            this.dataGridView_检查项目.RowHeadersVisible = false;
            this.dataGridView_检查项目.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_检查项目.RowTemplate.Height = 26;
            this.dataGridView_检查项目.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_检查项目.Size = new System.Drawing.Size(450, 283);
            this.dataGridView_检查项目.TabIndex = 10;
            this.dataGridView_检查项目.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_检查项目_CellMouseDoubleClick);
            this.dataGridView_检查项目.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_检查项目_CellMouseDown);
            // 
            // 序号
            // 
            this.序号.FillWeight = 40F;
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.序号.Width = 40;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Visible = false;
            // 
            // 检查项目唯一码
            // 
            this.检查项目唯一码.FillWeight = 20F;
            this.检查项目唯一码.HeaderText = "检查项目唯一码";
            this.检查项目唯一码.Name = "检查项目唯一码";
            this.检查项目唯一码.ReadOnly = true;
            this.检查项目唯一码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.检查项目唯一码.Visible = false;
            // 
            // 项目类别
            // 
            this.项目类别.FillWeight = 60F;
            this.项目类别.HeaderText = "项目类别";
            this.项目类别.Name = "项目类别";
            this.项目类别.ReadOnly = true;
            this.项目类别.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.项目类别.Width = 80;
            // 
            // 所属科室
            // 
            this.所属科室.HeaderText = "所属科室";
            this.所属科室.Name = "所属科室";
            this.所属科室.ReadOnly = true;
            this.所属科室.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.所属科室.Width = 120;
            // 
            // 物价名称
            // 
            this.物价名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.物价名称.HeaderText = "物价名称";
            this.物价名称.Name = "物价名称";
            this.物价名称.ReadOnly = true;
            this.物价名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel_信息
            // 
            this.tableLayoutPanel_信息.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_信息.ColumnCount = 5;
            this.tableLayoutPanel.SetColumnSpan(this.tableLayoutPanel_信息, 3);
            this.tableLayoutPanel_信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel_信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_信息.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_信息.Controls.Add(this.uI_ExtendTextBox_体检号, 1, 0);
            this.tableLayoutPanel_信息.Controls.Add(this.pictureBox_身份证图片, 4, 0);
            this.tableLayoutPanel_信息.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel_信息.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel_信息.Controls.Add(this.label1, 2, 2);
            this.tableLayoutPanel_信息.Controls.Add(this.label6, 2, 1);
            this.tableLayoutPanel_信息.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel_信息.Controls.Add(this.label_姓名, 1, 1);
            this.tableLayoutPanel_信息.Controls.Add(this.label_出生日期, 1, 2);
            this.tableLayoutPanel_信息.Controls.Add(this.label_身份证号, 3, 1);
            this.tableLayoutPanel_信息.Controls.Add(this.label_相关信息, 3, 2);
            this.tableLayoutPanel_信息.Controls.Add(this.label_工作信息, 1, 3);
            this.tableLayoutPanel_信息.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel_信息.Controls.Add(this.panel2, 1, 5);
            this.tableLayoutPanel_信息.Controls.Add(this.label9, 2, 0);
            this.tableLayoutPanel_信息.Controls.Add(this.comboBox_体检方式, 3, 0);
            this.tableLayoutPanel_信息.Controls.Add(this.comboBox_体检类别, 1, 4);
            this.tableLayoutPanel_信息.Controls.Add(this.label8, 0, 4);
            this.tableLayoutPanel_信息.Controls.Add(this.label7, 0, 6);
            this.tableLayoutPanel_信息.Controls.Add(this.label11, 2, 6);
            this.tableLayoutPanel_信息.Controls.Add(this.comboBox_体检类型, 1, 6);
            this.tableLayoutPanel_信息.Controls.Add(this.comboBox_结账方式, 3, 6);
            this.tableLayoutPanel_信息.Controls.Add(this.label_申请方式, 0, 7);
            this.tableLayoutPanel_信息.Controls.Add(this.uI_BaseButton_代理信息, 2, 7);
            this.tableLayoutPanel_信息.Controls.Add(this.label10, 0, 5);
            this.tableLayoutPanel_信息.Controls.Add(this.label12, 2, 4);
            this.tableLayoutPanel_信息.Controls.Add(this.comboBox_工种, 3, 4);
            this.tableLayoutPanel_信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_信息.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_信息.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_信息.Name = "tableLayoutPanel_信息";
            this.tableLayoutPanel_信息.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.tableLayoutPanel_信息.RowCount = 9;
            this.tableLayoutPanel_信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_信息.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_信息.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_信息.Size = new System.Drawing.Size(660, 280);
            this.tableLayoutPanel_信息.TabIndex = 2;
            this.tableLayoutPanel_信息.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_main_Paint);
            // 
            // uI_ExtendTextBox_体检号
            // 
            this.uI_ExtendTextBox_体检号.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_体检号.Location = new System.Drawing.Point(97, 19);
            this.uI_ExtendTextBox_体检号.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uI_ExtendTextBox_体检号.Name = "uI_ExtendTextBox_体检号";
            this.uI_ExtendTextBox_体检号.ReadOnly = true;
            this.uI_ExtendTextBox_体检号.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_体检号.TabIndex = 67;
            this.uI_ExtendTextBox_体检号.WaterMarkText = "无需填写,系统自动生成";
            // 
            // pictureBox_身份证图片
            // 
            this.pictureBox_身份证图片.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_身份证图片.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox_身份证图片.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_身份证图片.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_身份证图片.Location = new System.Drawing.Point(533, 14);
            this.pictureBox_身份证图片.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_身份证图片.Name = "pictureBox_身份证图片";
            this.tableLayoutPanel_信息.SetRowSpan(this.pictureBox_身份证图片, 4);
            this.pictureBox_身份证图片.Size = new System.Drawing.Size(104, 128);
            this.pictureBox_身份证图片.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_身份证图片.TabIndex = 53;
            this.pictureBox_身份证图片.TabStop = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 32);
            this.label4.TabIndex = 15;
            this.label4.Text = "姓      名：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 32);
            this.label3.TabIndex = 25;
            this.label3.Text = "出生日期：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(246, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 32);
            this.label1.TabIndex = 24;
            this.label1.Text = "相关信息：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(246, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 32);
            this.label6.TabIndex = 16;
            this.label6.Text = "身份证号：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 32);
            this.label5.TabIndex = 26;
            this.label5.Text = "工作信息：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_姓名
            // 
            this.label_姓名.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label_姓名.AutoSize = true;
            this.label_姓名.Location = new System.Drawing.Point(100, 46);
            this.label_姓名.Name = "label_姓名";
            this.label_姓名.Size = new System.Drawing.Size(36, 32);
            this.label_姓名.TabIndex = 55;
            this.label_姓名.Text = "       ";
            this.label_姓名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_出生日期
            // 
            this.label_出生日期.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label_出生日期.AutoSize = true;
            this.label_出生日期.Location = new System.Drawing.Point(100, 78);
            this.label_出生日期.Name = "label_出生日期";
            this.label_出生日期.Size = new System.Drawing.Size(36, 32);
            this.label_出生日期.TabIndex = 56;
            this.label_出生日期.Text = "       ";
            this.label_出生日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_身份证号
            // 
            this.label_身份证号.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label_身份证号.AutoSize = true;
            this.label_身份证号.Location = new System.Drawing.Point(320, 46);
            this.label_身份证号.Name = "label_身份证号";
            this.label_身份证号.Size = new System.Drawing.Size(36, 32);
            this.label_身份证号.TabIndex = 57;
            this.label_身份证号.Text = "       ";
            this.label_身份证号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_相关信息
            // 
            this.label_相关信息.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label_相关信息.AutoSize = true;
            this.label_相关信息.Location = new System.Drawing.Point(320, 78);
            this.label_相关信息.Name = "label_相关信息";
            this.label_相关信息.Size = new System.Drawing.Size(36, 32);
            this.label_相关信息.TabIndex = 59;
            this.label_相关信息.Text = "       ";
            this.label_相关信息.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_工作信息
            // 
            this.label_工作信息.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label_工作信息.AutoSize = true;
            this.tableLayoutPanel_信息.SetColumnSpan(this.label_工作信息, 3);
            this.label_工作信息.Location = new System.Drawing.Point(100, 110);
            this.label_工作信息.Name = "label_工作信息";
            this.label_工作信息.Size = new System.Drawing.Size(36, 32);
            this.label_工作信息.TabIndex = 60;
            this.label_工作信息.Text = "       ";
            this.label_工作信息.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 32);
            this.label2.TabIndex = 14;
            this.label2.Text = "体  检 号：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.tableLayoutPanel_信息.SetColumnSpan(this.panel2, 4);
            this.panel2.Controls.Add(this.uI_BaseButton_选择单位);
            this.panel2.Controls.Add(this.uI_ExtendTextBox_单位名称);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(97, 174);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(540, 32);
            this.panel2.TabIndex = 68;
            // 
            // uI_BaseButton_选择单位
            // 
            this.uI_BaseButton_选择单位.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_选择单位.BackgroundImage = global::miraTor.Properties.Resources.button_03;
            this.uI_BaseButton_选择单位.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_选择单位.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_选择单位.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_选择单位.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(100)))), ((int)(((byte)(157)))));
            this.uI_BaseButton_选择单位.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uI_BaseButton_选择单位.Image = global::miraTor.Properties.Resources.ico_button_012;
            this.uI_BaseButton_选择单位.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_选择单位.Location = new System.Drawing.Point(275, 5);
            this.uI_BaseButton_选择单位.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.uI_BaseButton_选择单位.Name = "uI_BaseButton_选择单位";
            this.uI_BaseButton_选择单位.Size = new System.Drawing.Size(85, 25);
            this.uI_BaseButton_选择单位.TabIndex = 68;
            this.uI_BaseButton_选择单位.Text = "    选择单位";
            this.uI_BaseButton_选择单位.UseVisualStyleBackColor = false;
            this.uI_BaseButton_选择单位.Click += new System.EventHandler(this.uI_BaseButton_选择单位_Click);
            // 
            // uI_ExtendTextBox_单位名称
            // 
            this.uI_ExtendTextBox_单位名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_单位名称.Location = new System.Drawing.Point(0, 6);
            this.uI_ExtendTextBox_单位名称.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.uI_ExtendTextBox_单位名称.Name = "uI_ExtendTextBox_单位名称";
            this.uI_ExtendTextBox_单位名称.ReadOnly = true;
            this.uI_ExtendTextBox_单位名称.Size = new System.Drawing.Size(270, 23);
            this.uI_ExtendTextBox_单位名称.TabIndex = 67;
            this.uI_ExtendTextBox_单位名称.WaterMarkText = null;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(246, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 32);
            this.label9.TabIndex = 63;
            this.label9.Text = "体检方式：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_体检方式
            // 
            this.comboBox_体检方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_体检方式.FormattingEnabled = true;
            this.comboBox_体检方式.Items.AddRange(new object[] {
            "请选择体检方式",
            "个人体检",
            "单位团检"});
            this.comboBox_体检方式.Location = new System.Drawing.Point(317, 19);
            this.comboBox_体检方式.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_体检方式.Name = "comboBox_体检方式";
            this.comboBox_体检方式.Size = new System.Drawing.Size(140, 25);
            this.comboBox_体检方式.TabIndex = 64;
            this.comboBox_体检方式.SelectedIndexChanged += new System.EventHandler(this.comboBox_体检方式_SelectedIndexChanged);
            // 
            // comboBox_体检类别
            // 
            this.comboBox_体检类别.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_体检类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_体检类别.FormattingEnabled = true;
            this.comboBox_体检类别.Location = new System.Drawing.Point(97, 147);
            this.comboBox_体检类别.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_体检类别.Name = "comboBox_体检类别";
            this.comboBox_体检类别.Size = new System.Drawing.Size(140, 25);
            this.comboBox_体检类别.TabIndex = 46;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(26, 142);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 32);
            this.label8.TabIndex = 29;
            this.label8.Text = "附加信息：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 206);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 32);
            this.label7.TabIndex = 61;
            this.label7.Text = "体检类型：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(246, 206);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 32);
            this.label11.TabIndex = 69;
            this.label11.Text = "结账方式：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_体检类型
            // 
            this.comboBox_体检类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_体检类型.FormattingEnabled = true;
            this.comboBox_体检类型.Location = new System.Drawing.Point(97, 211);
            this.comboBox_体检类型.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_体检类型.Name = "comboBox_体检类型";
            this.comboBox_体检类型.Size = new System.Drawing.Size(140, 25);
            this.comboBox_体检类型.TabIndex = 62;
            this.comboBox_体检类型.SelectedIndexChanged += new System.EventHandler(this.comboBox_体检类型_SelectedIndexChanged);
            // 
            // comboBox_结账方式
            // 
            this.comboBox_结账方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_结账方式.FormattingEnabled = true;
            this.comboBox_结账方式.Location = new System.Drawing.Point(317, 211);
            this.comboBox_结账方式.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_结账方式.Name = "comboBox_结账方式";
            this.comboBox_结账方式.Size = new System.Drawing.Size(140, 25);
            this.comboBox_结账方式.TabIndex = 70;
            // 
            // label_申请方式
            // 
            this.label_申请方式.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_申请方式.AutoSize = true;
            this.tableLayoutPanel_信息.SetColumnSpan(this.label_申请方式, 2);
            this.label_申请方式.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_申请方式.Location = new System.Drawing.Point(34, 243);
            this.label_申请方式.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label_申请方式.Name = "label_申请方式";
            this.label_申请方式.Size = new System.Drawing.Size(200, 27);
            this.label_申请方式.TabIndex = 71;
            this.label_申请方式.Text = "请填写驾驶员体检申请人填报事项：";
            this.label_申请方式.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uI_BaseButton_代理信息
            // 
            this.uI_BaseButton_代理信息.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_代理信息.BackgroundImage = global::miraTor.Properties.Resources.button_03;
            this.tableLayoutPanel_信息.SetColumnSpan(this.uI_BaseButton_代理信息, 2);
            this.uI_BaseButton_代理信息.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_代理信息.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_代理信息.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_代理信息.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(100)))), ((int)(((byte)(157)))));
            this.uI_BaseButton_代理信息.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uI_BaseButton_代理信息.Image = global::miraTor.Properties.Resources.ico_button_017;
            this.uI_BaseButton_代理信息.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_代理信息.Location = new System.Drawing.Point(242, 243);
            this.uI_BaseButton_代理信息.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.uI_BaseButton_代理信息.Name = "uI_BaseButton_代理信息";
            this.uI_BaseButton_代理信息.Size = new System.Drawing.Size(85, 25);
            this.uI_BaseButton_代理信息.TabIndex = 73;
            this.uI_BaseButton_代理信息.Text = "    填报事项";
            this.uI_BaseButton_代理信息.UseVisualStyleBackColor = false;
            this.uI_BaseButton_代理信息.Click += new System.EventHandler(this.uI_BaseButton_代理信息_Click);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(26, 174);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 32);
            this.label10.TabIndex = 65;
            this.label10.Text = "单      位：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(246, 142);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 32);
            this.label12.TabIndex = 74;
            this.label12.Text = "工      种：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_工种
            // 
            this.comboBox_工种.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_工种.FormattingEnabled = true;
            this.comboBox_工种.Location = new System.Drawing.Point(317, 147);
            this.comboBox_工种.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboBox_工种.Name = "comboBox_工种";
            this.comboBox_工种.Size = new System.Drawing.Size(140, 25);
            this.comboBox_工种.TabIndex = 75;
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_CheckUpGuid);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_退费原因);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_信息修改);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_ChekUpDisease);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_退费时间);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_退费人);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_收费时间);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_收费人);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_ChekUpContraindication);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_ComboGuid);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_打印导检单);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_ChekUpMainTime);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_ChekUpMainDoctor);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_ChekUpSuggestion);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_ChekUpConclusion);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_ChekUpTime);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_ChekUpUser);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_CheckUpState);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_CheckUpMoney_RealPrice);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_CheckUpMoney_Discount);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_CheckUpMoney);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_CheckUpPay);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_CheckUpTeamUnitCode);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_UserProfilesGUID);
            this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_是否外检);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_查阅个人档案);
            this.panel_bottom.Controls.Add(this.uI_BaseButton_确定);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 641);
            this.panel_bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(904, 40);
            this.panel_bottom.TabIndex = 12;
            // 
            // uI_ExtendTextBox_CheckUpGuid
            // 
            this.uI_ExtendTextBox_CheckUpGuid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_CheckUpGuid.Location = new System.Drawing.Point(506, 7);
            this.uI_ExtendTextBox_CheckUpGuid.Name = "uI_ExtendTextBox_CheckUpGuid";
            this.uI_ExtendTextBox_CheckUpGuid.Size = new System.Drawing.Size(12, 23);
            this.uI_ExtendTextBox_CheckUpGuid.TabIndex = 29;
            this.uI_ExtendTextBox_CheckUpGuid.Visible = false;
            this.uI_ExtendTextBox_CheckUpGuid.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_退费原因
            // 
            this.uI_ExtendTextBox_退费原因.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_退费原因.Location = new System.Drawing.Point(470, 8);
            this.uI_ExtendTextBox_退费原因.Name = "uI_ExtendTextBox_退费原因";
            this.uI_ExtendTextBox_退费原因.Size = new System.Drawing.Size(13, 23);
            this.uI_ExtendTextBox_退费原因.TabIndex = 28;
            this.uI_ExtendTextBox_退费原因.Visible = false;
            this.uI_ExtendTextBox_退费原因.WaterMarkText = "";
            // 
            // uI_BaseButton_信息修改
            // 
            this.uI_BaseButton_信息修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uI_BaseButton_信息修改.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_信息修改.BackgroundImage = global::miraTor.Properties.Resources.button_04;
            this.uI_BaseButton_信息修改.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_信息修改.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_信息修改.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_信息修改.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_信息修改.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_信息修改.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(99)))));
            this.uI_BaseButton_信息修改.Image = global::miraTor.Properties.Resources.ico_button_01;
            this.uI_BaseButton_信息修改.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_信息修改.Location = new System.Drawing.Point(719, 1);
            this.uI_BaseButton_信息修改.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_信息修改.Name = "uI_BaseButton_信息修改";
            this.uI_BaseButton_信息修改.Size = new System.Drawing.Size(90, 30);
            this.uI_BaseButton_信息修改.TabIndex = 27;
            this.uI_BaseButton_信息修改.Text = "    信息修改";
            this.uI_BaseButton_信息修改.UseVisualStyleBackColor = false;
            this.uI_BaseButton_信息修改.Click += new System.EventHandler(this.uI_BaseButton_信息修改_Click);
            // 
            // uI_ExtendTextBox_ChekUpDisease
            // 
            this.uI_ExtendTextBox_ChekUpDisease.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_ChekUpDisease.Location = new System.Drawing.Point(366, 8);
            this.uI_ExtendTextBox_ChekUpDisease.Name = "uI_ExtendTextBox_ChekUpDisease";
            this.uI_ExtendTextBox_ChekUpDisease.Size = new System.Drawing.Size(10, 23);
            this.uI_ExtendTextBox_ChekUpDisease.TabIndex = 26;
            this.uI_ExtendTextBox_ChekUpDisease.Visible = false;
            this.uI_ExtendTextBox_ChekUpDisease.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_退费时间
            // 
            this.uI_ExtendTextBox_退费时间.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_退费时间.Location = new System.Drawing.Point(434, 8);
            this.uI_ExtendTextBox_退费时间.Name = "uI_ExtendTextBox_退费时间";
            this.uI_ExtendTextBox_退费时间.Size = new System.Drawing.Size(10, 23);
            this.uI_ExtendTextBox_退费时间.TabIndex = 25;
            this.uI_ExtendTextBox_退费时间.Visible = false;
            this.uI_ExtendTextBox_退费时间.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_退费人
            // 
            this.uI_ExtendTextBox_退费人.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_退费人.Location = new System.Drawing.Point(418, 7);
            this.uI_ExtendTextBox_退费人.Name = "uI_ExtendTextBox_退费人";
            this.uI_ExtendTextBox_退费人.Size = new System.Drawing.Size(10, 23);
            this.uI_ExtendTextBox_退费人.TabIndex = 24;
            this.uI_ExtendTextBox_退费人.Visible = false;
            this.uI_ExtendTextBox_退费人.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_收费时间
            // 
            this.uI_ExtendTextBox_收费时间.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_收费时间.Location = new System.Drawing.Point(402, 7);
            this.uI_ExtendTextBox_收费时间.Name = "uI_ExtendTextBox_收费时间";
            this.uI_ExtendTextBox_收费时间.Size = new System.Drawing.Size(10, 23);
            this.uI_ExtendTextBox_收费时间.TabIndex = 23;
            this.uI_ExtendTextBox_收费时间.Visible = false;
            this.uI_ExtendTextBox_收费时间.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_收费人
            // 
            this.uI_ExtendTextBox_收费人.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_收费人.Location = new System.Drawing.Point(388, 5);
            this.uI_ExtendTextBox_收费人.Name = "uI_ExtendTextBox_收费人";
            this.uI_ExtendTextBox_收费人.Size = new System.Drawing.Size(10, 23);
            this.uI_ExtendTextBox_收费人.TabIndex = 22;
            this.uI_ExtendTextBox_收费人.Visible = false;
            this.uI_ExtendTextBox_收费人.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_ChekUpContraindication
            // 
            this.uI_ExtendTextBox_ChekUpContraindication.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_ChekUpContraindication.Location = new System.Drawing.Point(352, 6);
            this.uI_ExtendTextBox_ChekUpContraindication.Name = "uI_ExtendTextBox_ChekUpContraindication";
            this.uI_ExtendTextBox_ChekUpContraindication.Size = new System.Drawing.Size(10, 23);
            this.uI_ExtendTextBox_ChekUpContraindication.TabIndex = 21;
            this.uI_ExtendTextBox_ChekUpContraindication.Visible = false;
            this.uI_ExtendTextBox_ChekUpContraindication.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_ComboGuid
            // 
            this.uI_ExtendTextBox_ComboGuid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_ComboGuid.Location = new System.Drawing.Point(330, 7);
            this.uI_ExtendTextBox_ComboGuid.Name = "uI_ExtendTextBox_ComboGuid";
            this.uI_ExtendTextBox_ComboGuid.Size = new System.Drawing.Size(16, 23);
            this.uI_ExtendTextBox_ComboGuid.TabIndex = 20;
            this.uI_ExtendTextBox_ComboGuid.Visible = false;
            this.uI_ExtendTextBox_ComboGuid.WaterMarkText = "";
            // 
            // uI_BaseButton_打印导检单
            // 
            this.uI_BaseButton_打印导检单.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uI_BaseButton_打印导检单.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_打印导检单.BackgroundImage = global::miraTor.Properties.Resources.button_05;
            this.uI_BaseButton_打印导检单.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_打印导检单.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_打印导检单.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_打印导检单.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_打印导检单.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_打印导检单.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(99)))));
            this.uI_BaseButton_打印导检单.Image = global::miraTor.Properties.Resources.ico_button_011;
            this.uI_BaseButton_打印导检单.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_打印导检单.Location = new System.Drawing.Point(7, 1);
            this.uI_BaseButton_打印导检单.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_打印导检单.Name = "uI_BaseButton_打印导检单";
            this.uI_BaseButton_打印导检单.Size = new System.Drawing.Size(105, 30);
            this.uI_BaseButton_打印导检单.TabIndex = 19;
            this.uI_BaseButton_打印导检单.Text = "    打印导检单";
            this.uI_BaseButton_打印导检单.UseVisualStyleBackColor = false;
            this.uI_BaseButton_打印导检单.Click += new System.EventHandler(this.uI_BaseButton_打印导检单_Click);
            // 
            // uI_ExtendTextBox_ChekUpMainTime
            // 
            this.uI_ExtendTextBox_ChekUpMainTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_ChekUpMainTime.Location = new System.Drawing.Point(314, 7);
            this.uI_ExtendTextBox_ChekUpMainTime.Name = "uI_ExtendTextBox_ChekUpMainTime";
            this.uI_ExtendTextBox_ChekUpMainTime.Size = new System.Drawing.Size(10, 23);
            this.uI_ExtendTextBox_ChekUpMainTime.TabIndex = 18;
            this.uI_ExtendTextBox_ChekUpMainTime.Visible = false;
            this.uI_ExtendTextBox_ChekUpMainTime.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_ChekUpMainDoctor
            // 
            this.uI_ExtendTextBox_ChekUpMainDoctor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_ChekUpMainDoctor.Location = new System.Drawing.Point(298, 6);
            this.uI_ExtendTextBox_ChekUpMainDoctor.Name = "uI_ExtendTextBox_ChekUpMainDoctor";
            this.uI_ExtendTextBox_ChekUpMainDoctor.Size = new System.Drawing.Size(10, 23);
            this.uI_ExtendTextBox_ChekUpMainDoctor.TabIndex = 17;
            this.uI_ExtendTextBox_ChekUpMainDoctor.Visible = false;
            this.uI_ExtendTextBox_ChekUpMainDoctor.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_ChekUpSuggestion
            // 
            this.uI_ExtendTextBox_ChekUpSuggestion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_ChekUpSuggestion.Location = new System.Drawing.Point(278, 5);
            this.uI_ExtendTextBox_ChekUpSuggestion.Name = "uI_ExtendTextBox_ChekUpSuggestion";
            this.uI_ExtendTextBox_ChekUpSuggestion.Size = new System.Drawing.Size(19, 23);
            this.uI_ExtendTextBox_ChekUpSuggestion.TabIndex = 16;
            this.uI_ExtendTextBox_ChekUpSuggestion.Visible = false;
            this.uI_ExtendTextBox_ChekUpSuggestion.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_ChekUpConclusion
            // 
            this.uI_ExtendTextBox_ChekUpConclusion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_ChekUpConclusion.Location = new System.Drawing.Point(255, 7);
            this.uI_ExtendTextBox_ChekUpConclusion.Name = "uI_ExtendTextBox_ChekUpConclusion";
            this.uI_ExtendTextBox_ChekUpConclusion.Size = new System.Drawing.Size(17, 23);
            this.uI_ExtendTextBox_ChekUpConclusion.TabIndex = 15;
            this.uI_ExtendTextBox_ChekUpConclusion.Visible = false;
            this.uI_ExtendTextBox_ChekUpConclusion.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_ChekUpTime
            // 
            this.uI_ExtendTextBox_ChekUpTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_ChekUpTime.Location = new System.Drawing.Point(231, 6);
            this.uI_ExtendTextBox_ChekUpTime.Name = "uI_ExtendTextBox_ChekUpTime";
            this.uI_ExtendTextBox_ChekUpTime.Size = new System.Drawing.Size(18, 23);
            this.uI_ExtendTextBox_ChekUpTime.TabIndex = 14;
            this.uI_ExtendTextBox_ChekUpTime.Visible = false;
            this.uI_ExtendTextBox_ChekUpTime.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_ChekUpUser
            // 
            this.uI_ExtendTextBox_ChekUpUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_ChekUpUser.Location = new System.Drawing.Point(214, 7);
            this.uI_ExtendTextBox_ChekUpUser.Name = "uI_ExtendTextBox_ChekUpUser";
            this.uI_ExtendTextBox_ChekUpUser.Size = new System.Drawing.Size(11, 23);
            this.uI_ExtendTextBox_ChekUpUser.TabIndex = 13;
            this.uI_ExtendTextBox_ChekUpUser.Visible = false;
            this.uI_ExtendTextBox_ChekUpUser.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_CheckUpState
            // 
            this.uI_ExtendTextBox_CheckUpState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_CheckUpState.Location = new System.Drawing.Point(196, 7);
            this.uI_ExtendTextBox_CheckUpState.Name = "uI_ExtendTextBox_CheckUpState";
            this.uI_ExtendTextBox_CheckUpState.Size = new System.Drawing.Size(11, 23);
            this.uI_ExtendTextBox_CheckUpState.TabIndex = 12;
            this.uI_ExtendTextBox_CheckUpState.Visible = false;
            this.uI_ExtendTextBox_CheckUpState.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_CheckUpMoney_RealPrice
            // 
            this.uI_ExtendTextBox_CheckUpMoney_RealPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_CheckUpMoney_RealPrice.Location = new System.Drawing.Point(172, 8);
            this.uI_ExtendTextBox_CheckUpMoney_RealPrice.Name = "uI_ExtendTextBox_CheckUpMoney_RealPrice";
            this.uI_ExtendTextBox_CheckUpMoney_RealPrice.Size = new System.Drawing.Size(18, 23);
            this.uI_ExtendTextBox_CheckUpMoney_RealPrice.TabIndex = 11;
            this.uI_ExtendTextBox_CheckUpMoney_RealPrice.Visible = false;
            this.uI_ExtendTextBox_CheckUpMoney_RealPrice.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_CheckUpMoney_Discount
            // 
            this.uI_ExtendTextBox_CheckUpMoney_Discount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_CheckUpMoney_Discount.Location = new System.Drawing.Point(150, 8);
            this.uI_ExtendTextBox_CheckUpMoney_Discount.Name = "uI_ExtendTextBox_CheckUpMoney_Discount";
            this.uI_ExtendTextBox_CheckUpMoney_Discount.Size = new System.Drawing.Size(16, 23);
            this.uI_ExtendTextBox_CheckUpMoney_Discount.TabIndex = 10;
            this.uI_ExtendTextBox_CheckUpMoney_Discount.Visible = false;
            this.uI_ExtendTextBox_CheckUpMoney_Discount.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_CheckUpMoney
            // 
            this.uI_ExtendTextBox_CheckUpMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_CheckUpMoney.Location = new System.Drawing.Point(134, 8);
            this.uI_ExtendTextBox_CheckUpMoney.Name = "uI_ExtendTextBox_CheckUpMoney";
            this.uI_ExtendTextBox_CheckUpMoney.Size = new System.Drawing.Size(10, 23);
            this.uI_ExtendTextBox_CheckUpMoney.TabIndex = 9;
            this.uI_ExtendTextBox_CheckUpMoney.Visible = false;
            this.uI_ExtendTextBox_CheckUpMoney.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_CheckUpPay
            // 
            this.uI_ExtendTextBox_CheckUpPay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_CheckUpPay.Location = new System.Drawing.Point(116, 8);
            this.uI_ExtendTextBox_CheckUpPay.Name = "uI_ExtendTextBox_CheckUpPay";
            this.uI_ExtendTextBox_CheckUpPay.Size = new System.Drawing.Size(12, 23);
            this.uI_ExtendTextBox_CheckUpPay.TabIndex = 8;
            this.uI_ExtendTextBox_CheckUpPay.Visible = false;
            this.uI_ExtendTextBox_CheckUpPay.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_CheckUpTeamUnitCode
            // 
            this.uI_ExtendTextBox_CheckUpTeamUnitCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_CheckUpTeamUnitCode.Location = new System.Drawing.Point(78, 7);
            this.uI_ExtendTextBox_CheckUpTeamUnitCode.Name = "uI_ExtendTextBox_CheckUpTeamUnitCode";
            this.uI_ExtendTextBox_CheckUpTeamUnitCode.Size = new System.Drawing.Size(32, 23);
            this.uI_ExtendTextBox_CheckUpTeamUnitCode.TabIndex = 7;
            this.uI_ExtendTextBox_CheckUpTeamUnitCode.Visible = false;
            this.uI_ExtendTextBox_CheckUpTeamUnitCode.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_UserProfilesGUID
            // 
            this.uI_ExtendTextBox_UserProfilesGUID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_UserProfilesGUID.Location = new System.Drawing.Point(43, 8);
            this.uI_ExtendTextBox_UserProfilesGUID.Name = "uI_ExtendTextBox_UserProfilesGUID";
            this.uI_ExtendTextBox_UserProfilesGUID.Size = new System.Drawing.Size(29, 23);
            this.uI_ExtendTextBox_UserProfilesGUID.TabIndex = 6;
            this.uI_ExtendTextBox_UserProfilesGUID.Visible = false;
            this.uI_ExtendTextBox_UserProfilesGUID.WaterMarkText = "";
            // 
            // uI_ExtendTextBox_是否外检
            // 
            this.uI_ExtendTextBox_是否外检.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_是否外检.Location = new System.Drawing.Point(451, 8);
            this.uI_ExtendTextBox_是否外检.Name = "uI_ExtendTextBox_是否外检";
            this.uI_ExtendTextBox_是否外检.Size = new System.Drawing.Size(13, 23);
            this.uI_ExtendTextBox_是否外检.TabIndex = 5;
            this.uI_ExtendTextBox_是否外检.Visible = false;
            this.uI_ExtendTextBox_是否外检.WaterMarkText = "";
            // 
            // uI_BaseButton_查阅个人档案
            // 
            this.uI_BaseButton_查阅个人档案.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uI_BaseButton_查阅个人档案.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_查阅个人档案.BackgroundImage = global::miraTor.Properties.Resources.button_04;
            this.uI_BaseButton_查阅个人档案.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_查阅个人档案.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_查阅个人档案.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_查阅个人档案.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_查阅个人档案.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_查阅个人档案.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(99)))));
            this.uI_BaseButton_查阅个人档案.Image = global::miraTor.Properties.Resources.ico_02;
            this.uI_BaseButton_查阅个人档案.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_查阅个人档案.Location = new System.Drawing.Point(621, 1);
            this.uI_BaseButton_查阅个人档案.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_查阅个人档案.Name = "uI_BaseButton_查阅个人档案";
            this.uI_BaseButton_查阅个人档案.Size = new System.Drawing.Size(90, 30);
            this.uI_BaseButton_查阅个人档案.TabIndex = 2;
            this.uI_BaseButton_查阅个人档案.Text = "    个人档案";
            this.uI_BaseButton_查阅个人档案.UseVisualStyleBackColor = false;
            this.uI_BaseButton_查阅个人档案.Click += new System.EventHandler(this.uI_BaseButton_查阅个人档案_Click);
            // 
            // uI_BaseButton_确定
            // 
            this.uI_BaseButton_确定.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uI_BaseButton_确定.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_确定.BackgroundImage = global::miraTor.Properties.Resources.button_01;
            this.uI_BaseButton_确定.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_确定.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_确定.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_确定.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uI_BaseButton_确定.ForeColor = System.Drawing.Color.White;
            this.uI_BaseButton_确定.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(99)))));
            this.uI_BaseButton_确定.Image = global::miraTor.Properties.Resources.ico_button_01;
            this.uI_BaseButton_确定.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_确定.Location = new System.Drawing.Point(817, 1);
            this.uI_BaseButton_确定.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uI_BaseButton_确定.Name = "uI_BaseButton_确定";
            this.uI_BaseButton_确定.Size = new System.Drawing.Size(80, 30);
            this.uI_BaseButton_确定.TabIndex = 1;
            this.uI_BaseButton_确定.Text = "   确 定";
            this.uI_BaseButton_确定.UseVisualStyleBackColor = false;
            this.uI_BaseButton_确定.Click += new System.EventHandler(this.uI_BaseButton_确定_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_删除信息});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(101, 26);
            // 
            // ToolStripMenuItem_删除信息
            // 
            this.ToolStripMenuItem_删除信息.Image = global::miraTor.Properties.Resources.ico_button_03;
            this.ToolStripMenuItem_删除信息.Name = "ToolStripMenuItem_删除信息";
            this.ToolStripMenuItem_删除信息.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_删除信息.Text = "删除";
            this.ToolStripMenuItem_删除信息.Click += new System.EventHandler(this.ToolStripMenuItem_删除信息_Click);
            // 
            // panel_top
            // 
            this.panel_top.BackgroundImage = global::miraTor.Properties.Resources.bg_04;
            this.panel_top.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_top.Controls.Add(this.uI_BaseButton_读取身份证);
            this.panel_top.Controls.Add(this.uI_ExtendTextBox_sKey);
            this.panel_top.Controls.Add(this.uI_BaseButton_搜索);
            this.panel_top.Controls.Add(this.label_topInfo);
            this.panel_top.Controls.Add(this.label_topInfo_img);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(904, 52);
            this.panel_top.TabIndex = 11;
            // 
            // uI_BaseButton_读取身份证
            // 
            this.uI_BaseButton_读取身份证.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_读取身份证.BackgroundImage = global::miraTor.Properties.Resources.button_03;
            this.uI_BaseButton_读取身份证.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_读取身份证.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_读取身份证.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_读取身份证.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(100)))), ((int)(((byte)(157)))));
            this.uI_BaseButton_读取身份证.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uI_BaseButton_读取身份证.Image = global::miraTor.Properties.Resources.ico_button_07;
            this.uI_BaseButton_读取身份证.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_读取身份证.Location = new System.Drawing.Point(808, 13);
            this.uI_BaseButton_读取身份证.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.uI_BaseButton_读取身份证.Name = "uI_BaseButton_读取身份证";
            this.uI_BaseButton_读取身份证.Size = new System.Drawing.Size(85, 25);
            this.uI_BaseButton_读取身份证.TabIndex = 58;
            this.uI_BaseButton_读取身份证.Text = "    读身份证";
            this.uI_BaseButton_读取身份证.UseVisualStyleBackColor = false;
            this.uI_BaseButton_读取身份证.Click += new System.EventHandler(this.uI_BaseButton_读取身份证_Click);
            // 
            // uI_ExtendTextBox_sKey
            // 
            this.uI_ExtendTextBox_sKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uI_ExtendTextBox_sKey.Location = new System.Drawing.Point(592, 14);
            this.uI_ExtendTextBox_sKey.Margin = new System.Windows.Forms.Padding(5, 1, 5, 0);
            this.uI_ExtendTextBox_sKey.MaxLength = 20;
            this.uI_ExtendTextBox_sKey.Name = "uI_ExtendTextBox_sKey";
            this.uI_ExtendTextBox_sKey.Size = new System.Drawing.Size(140, 23);
            this.uI_ExtendTextBox_sKey.TabIndex = 14;
            this.uI_ExtendTextBox_sKey.WaterMarkText = "身份证/档案号/姓名";
            // 
            // uI_BaseButton_搜索
            // 
            this.uI_BaseButton_搜索.BackColor = System.Drawing.Color.Transparent;
            this.uI_BaseButton_搜索.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uI_BaseButton_搜索.BackgroundImage")));
            this.uI_BaseButton_搜索.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uI_BaseButton_搜索.FlatAppearance.BorderSize = 0;
            this.uI_BaseButton_搜索.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uI_BaseButton_搜索.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(100)))), ((int)(((byte)(157)))));
            this.uI_BaseButton_搜索.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uI_BaseButton_搜索.Image = global::miraTor.Properties.Resources.ico_button_06;
            this.uI_BaseButton_搜索.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uI_BaseButton_搜索.Location = new System.Drawing.Point(737, 13);
            this.uI_BaseButton_搜索.Margin = new System.Windows.Forms.Padding(0);
            this.uI_BaseButton_搜索.Name = "uI_BaseButton_搜索";
            this.uI_BaseButton_搜索.Size = new System.Drawing.Size(65, 25);
            this.uI_BaseButton_搜索.TabIndex = 15;
            this.uI_BaseButton_搜索.Text = "   搜索";
            this.uI_BaseButton_搜索.UseVisualStyleBackColor = false;
            this.uI_BaseButton_搜索.Click += new System.EventHandler(this.uI_BaseButton_搜索_Click);
            // 
            // label_topInfo
            // 
            this.label_topInfo.BackColor = System.Drawing.Color.Transparent;
            this.label_topInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_topInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_topInfo.ForeColor = System.Drawing.Color.White;
            this.label_topInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_topInfo.Location = new System.Drawing.Point(50, 0);
            this.label_topInfo.Margin = new System.Windows.Forms.Padding(0);
            this.label_topInfo.Name = "label_topInfo";
            this.label_topInfo.Size = new System.Drawing.Size(854, 52);
            this.label_topInfo.TabIndex = 1;
            this.label_topInfo.Text = "loading...";
            this.label_topInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_topInfo_img
            // 
            this.label_topInfo_img.BackColor = System.Drawing.Color.Transparent;
            this.label_topInfo_img.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_topInfo_img.ForeColor = System.Drawing.Color.White;
            this.label_topInfo_img.Image = miraTor.Properties.Resources.ico_32_01;
            this.label_topInfo_img.Location = new System.Drawing.Point(0, 0);
            this.label_topInfo_img.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label_topInfo_img.Name = "label_topInfo_img";
            this.label_topInfo_img.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label_topInfo_img.Size = new System.Drawing.Size(50, 52);
            this.label_topInfo_img.TabIndex = 0;
            // 
            // Form_检前登记_体检登记_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(904, 681);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_top);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_检前登记_体检登记_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_检前登记_体检登记_Add";
            this.Load += new System.EventHandler(this.Form_检前登记_体检登记_Add_Load);
            this.panel_main.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel_right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_检索人员信息)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_检查项目)).EndInit();
            this.tableLayoutPanel_信息.ResumeLayout(false);
            this.tableLayoutPanel_信息.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_身份证图片)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
