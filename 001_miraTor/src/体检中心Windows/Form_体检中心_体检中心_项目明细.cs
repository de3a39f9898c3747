/*
 * Shows and edits the results of one priced item group within one check-up. On load it queries
 * that group's check items, builds one row panel per item inside panel_main, and fills the
 * summary, assessment, examiner and audit fields from the group's PE_CheckUp_PriceItem record.
 * Each row's controls are named by a prefix plus the row's CheckUp_CheckItem_Guid (tlp_, lb_, tx_,
 * ck_, lb提示_) and carry comma-joined Tags. Every later handler finds a row's controls by scanning
 * panel_main for those names and splitting those Tags. Saving writes each item row, then the group
 * record, resets the check-up state and asks the parent Add form, through its static fWin, to
 * reload its list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Helper;
using miraTor.Model;
using miraTor.UI; 
using System.Runtime.InteropServices;
using System.Drawing;
using System.Data;
using miraTor.Class;
using 杂项Windows = miraTor.杂项Windows;
using 检前登记Windows = miraTor.检前登记Windows;

namespace miraTor.体检中心Windows
{
    public partial class Form_体检中心_体检中心_项目明细 : Form
    {

        #region 属性
        /// <summary>
        /// Profile, check-up and price-item keys passed to the constructor; Load and the save and
        /// dialog handlers read them and nothing reassigns them.
        /// </summary>
        private Guid vUserProfilesGUID;
        private Guid vCheckUpGuid;
        private Guid vCheckUp_PriceItem_Guid;
        /// <summary>
        /// Held only for its Invalid method, which Cls_判断是否异常 calls with the 数字 pattern to decide
        /// whether a result or a limit can be parsed as a decimal; it is never added to the form.
        /// </summary>
        private UI_ExtendTextBox regZ = new UI_ExtendTextBox();
        private BLL_PE_CheckUp_CheckItem bll = new BLL_PE_CheckUp_CheckItem();
        private BLL_PE_CheckUp BLL_PE_CheckUp = new BLL_PE_CheckUp();
        /// <summary>
        /// Filled in Load; its ChekUpMold decides whether the driver-items button stays enabled and
        /// whether a non-1 qualification user gets the audit fields prefilled.
        /// </summary>
        private Model_PE_CheckUp Model_PE_CheckUp = new Model_PE_CheckUp();

        private BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        /// <summary>
        /// Loaded in Load and used by the archive button through its ID; it keeps the empty
        /// instance created here if GetModel returns null.
        /// </summary>
        private Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();
        private BLL_PE_CheckUp_PriceItem BLL_PE_CheckUp_PriceItem = new BLL_PE_CheckUp_PriceItem();
        /// <summary>
        /// Loaded in Load and reused by the save handler, which overwrites its fields and passes it
        /// to UpdateX, so it must hold this group's record before 确定 is clicked.
        /// </summary>
        private Model_PE_CheckUp_PriceItem Model_PE_CheckUp_PriceItem = new Model_PE_CheckUp_PriceItem();
        private BLL_PE_Dict_CheckItem BLL_PE_Dict_CheckItem = new BLL_PE_Dict_CheckItem();
        /// <summary>
        /// Overwritten on every abnormal check with the dictionary row of the item being checked,
        /// so its contents belong to whichever item was checked last.
        /// </summary>
        private Model_PE_Dict_CheckItem Model_PE_Dict_CheckItem = new Model_PE_Dict_CheckItem();
        private BLL_PE_Dict_CheckItemAuxiliary BLL_PE_Dict_CheckItemAuxiliary = new BLL_PE_Dict_CheckItemAuxiliary();
         
        /// <summary>
        /// Examiner stored on the group record; an empty value marks the group as not yet examined,
        /// which shows the hint label and lets empty results take their dictionary default.
        /// </summary>
        private string vChekUpUser = ""; 
        /// <summary>
        /// Dictionary name of the sex; only the value "女" selects the female limit columns shown in
        /// each row.
        /// </summary>
        private string string性别;
        /// <summary>
        /// Sex code used by the abnormal check; 1 selects the male limits and any other value,
        /// including the default 0 when no profile was loaded, selects the female limits.
        /// </summary>
        private int int性别;
        /// <summary>
        /// Reset and recounted by each Cls_自动小结 run; the number of ticked items whose dictionary
        /// row has CheckItemAssess 1.
        /// </summary>
        private int v异常数量;
        private List<Class_ListItem> items审核医生 = new List<Class_ListItem>(); 
        #endregion

        /// <summary>
        /// The keys must be set before the form loads, because Load builds everything from them.
        /// </summary>
        public Form_体检中心_体检中心_项目明细(Guid byUserProfilesGUID, Guid byCheckUpGuid, Guid byCheckUp_PriceItem_Guid)
        {
            this.vUserProfilesGUID = byUserProfilesGUID;
            this.vCheckUpGuid = byCheckUpGuid;
            this.vCheckUp_PriceItem_Guid = byCheckUp_PriceItem_Guid;
            InitializeComponent();
        }

        //加载检查表中的项目
        private void Form_体检中心_体检中心_项目明细_Load(object sender, EventArgs e)
        {
            // The label stays hidden unless the group turns out to have no examiner yet.
            label_是否体检提示.Visible = false;           

            //判断体检类型
            Model_PE_CheckUp = BLL_PE_CheckUp.GetModel(vCheckUpGuid);
            // Only a check-up whose ChekUpMold is 3 keeps the driver-items button enabled.
            if (Model_PE_CheckUp.ChekUpMold != 3)
            {
                uI_BaseButton_驾驶员填报事项.Enabled = false;
            }
            // Both the sex code and the sex name come from the profile and feed the limit columns
            // and the abnormal check built below.
            Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(vUserProfilesGUID);
            if (Model_PE_UserProfiles != null)
            {
                this.int性别 = Model_PE_UserProfiles.UserProfilesSex.Value;//0:女,1:男
                this.string性别 = new BLL_PE_Dict_Extend().GetDictName(Model_PE_UserProfiles.UserProfilesSex);
            }

            // vChekUpUser is read here, before the rows are built, because each row uses it to
            // choose between the stored result and the dictionary default.
            Model_PE_CheckUp_PriceItem = BLL_PE_CheckUp_PriceItem.GetModel(vCheckUp_PriceItem_Guid);
            if (Model_PE_CheckUp_PriceItem != null)
            {
                vChekUpUser = Model_PE_CheckUp_PriceItem.ChekUpUser;
            }
            // No examiner means the group was never saved, so the bottom hint is shown.
            if (vChekUpUser == "")
            {
                label_是否体检提示.Visible = true;
                label_是否体检提示.Text = "     该体检项目,尚未体检/保存!";
            }

            //创建项目表单
            string strSQL = "Select "
                            + "[PE_CheckUp_CheckItem].[CheckUp_CheckItem_Guid],"
                            + "[PE_CheckUp_CheckItem].[CheckUpGuid],"
                            + "[PE_CheckUp_CheckItem].[CheckUp_PriceItem_Guid],"
                            + "[PE_CheckUp_CheckItem].[CheckItemGuid],"
                            + "[PE_CheckUp_CheckItem].[CheckItemResult],"
                            + "[PE_CheckUp_CheckItem].[CheckItemNormal],"
                            + "[PE_Dict_CheckItem].* From [PE_CheckUp_CheckItem] "
                            + "LEFT JOIN [PE_Dict_CheckItem] ON [PE_CheckUp_CheckItem].[CheckItemGuid]=[PE_Dict_CheckItem].[CheckItemGuid]";
            // Rows are restricted to this check-up and to this one price group.
            strSQL += " Where [PE_CheckUp_CheckItem].[CheckUpGuid] = '" + vCheckUpGuid + "' And [PE_CheckUp_CheckItem].[CheckUp_PriceItem_Guid] = '" + vCheckUp_PriceItem_Guid + "'";
            // Repeating the join condition in WHERE drops any check item without a matching
            // dictionary row, instead of returning it with empty dictionary columns.
            strSQL += " And [PE_CheckUp_CheckItem].[CheckItemGuid] = [PE_Dict_CheckItem].[CheckItemGuid]";
            strSQL += "Order by [PE_CheckUp_CheckItem].[CheckUp_CheckItem_Num]";
            // The result is ordered by CheckUp_CheckItem_Num, and the row panels are added in that
            // order.
            DataTable dt = Helper_SQL.Query(strSQL).Tables[0]; 
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Input mode 0 builds a single-line text box, 1 builds a multi-line one, and any
                // other value builds a combo box.
                int inputMode = int.Parse(dt.Rows[i]["CheckItemInputMode"].ToString());
                //创建项目信息
                Label label = new Label();
                label.Text = dt.Rows[i]["CheckItemName"].ToString() + "：";
                label.Name = "lb_" + dt.Rows[i]["CheckUp_CheckItem_Guid"];
                label.Dock = DockStyle.Fill;
                label.TextAlign = ContentAlignment.MiddleRight;
                string tmpResult = "";
                TextBox textBox = new TextBox(); ;
                ComboBox comboBox = new ComboBox();
                if (inputMode == 0 || inputMode == 1)
                {
                    textBox.BorderStyle = BorderStyle.FixedSingle;
                    textBox.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
                    textBox.Name = "tx_" + dt.Rows[i]["CheckUp_CheckItem_Guid"];
                    // The Tag fields, in order, are name, check-up GUID, dictionary item GUID, row
                    // GUID, price-group GUID and the required flag; txClick, Cls_判断是否异常,
                    // Cls_加载辅助内容 and the save handler read them by index 0 to 5.
                    textBox.Tag = dt.Rows[i]["CheckItemName"] + "," + dt.Rows[i]["CheckUpGuid"] + "," + dt.Rows[i]["CheckItemGuid"] + "," + dt.Rows[i]["CheckUp_CheckItem_Guid"] + "," + dt.Rows[i]["CheckUp_PriceItem_Guid"] + "," + dt.Rows[i]["CheckItemRequired"];
                    textBox.Width = 250;
                    //这个地方还是要判断一下的，如果明明已经有了项目结果－那就用结果好了：）
                    if (vChekUpUser == "" && dt.Rows[i]["CheckItemResult"].ToString()=="")
                    {
                        tmpResult = dt.Rows[i]["CheckItemDefault"].ToString();
                    }
                    else
                    {
                        tmpResult = dt.Rows[i]["CheckItemResult"].ToString();
                    }
                    textBox.Text = tmpResult;
                    // Click opens the medical-history view on the parent form, and TextChanged
                    // re-runs the abnormal check on each edit.
                    textBox.Click += new EventHandler(txClick);
                    textBox.TextChanged += new EventHandler(txTextChanged);
                    if (inputMode == 1)
                    {
                        textBox.Multiline = true;
                        textBox.Dock = DockStyle.Fill;
                        textBox.ScrollBars = ScrollBars.Vertical;
                    }
                }
                else
                {
                    comboBox.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
                    comboBox.Name = "tx_" + dt.Rows[i]["CheckUp_CheckItem_Guid"];
                    // Same six-field Tag as the text box, so the shared handlers can treat both
                    // control kinds alike.
                    comboBox.Tag = dt.Rows[i]["CheckItemName"] + "," + dt.Rows[i]["CheckUpGuid"] + "," + dt.Rows[i]["CheckItemGuid"] + "," + dt.Rows[i]["CheckUp_CheckItem_Guid"] + "," + dt.Rows[i]["CheckUp_PriceItem_Guid"] + "," + dt.Rows[i]["CheckItemRequired"];
                    comboBox.Dock = DockStyle.Fill;
                    //这个地方还是要判断一下的，如果明明已经有了项目结果－那就用结果好了：）
                    if (vChekUpUser == "" && dt.Rows[i]["CheckItemResult"].ToString() == "")
                    {
                        tmpResult = dt.Rows[i]["CheckItemDefault"].ToString();
                    }
                    else
                    {
                        tmpResult = dt.Rows[i]["CheckItemResult"].ToString();
                    }
                    // Text is set before any auxiliary items are added, so a stored result shows
                    // even when it is not one of the list entries.
                    comboBox.Text = tmpResult;
                    comboBox.Click += new EventHandler(cbClick);
                    comboBox.TextChanged += new EventHandler(cbTextChanged);
                }

                CheckBox checkBox = new CheckBox();
                checkBox.CheckAlign = ContentAlignment.MiddleCenter;
                checkBox.Name = "ck_" + dt.Rows[i]["CheckUp_CheckItem_Guid"];
                //CheckItemName,inputMode,CheckItemSummary,CheckItemAssess,CheckItemPrickle
                checkBox.Tag = "ck_" + dt.Rows[i]["CheckUp_CheckItem_Guid"] + "," + dt.Rows[i]["CheckItemName"] + "," + inputMode + "," + dt.Rows[i]["CheckItemSummary"] + "," + dt.Rows[i]["CheckItemAssess"] + "," + dt.Rows[i]["CheckItemPrickle"];
                // TabStop is off so that tabbing moves between result fields and skips the
                // abnormal boxes.
                checkBox.TabStop = false;
                // The stored CheckItemNormal of "1" marks the item abnormal; the handler is
                // attached only after this assignment, so the label has to be coloured by hand
                // just below.
                checkBox.Checked = (dt.Rows[i]["CheckItemNormal"].ToString() == "1") ? true : false;
                checkBox.CheckedChanged += new EventHandler(ckClick);
                if (checkBox.Checked)
                {
                    label.ForeColor = Color.Red;
                }


                //创建提示-异常
                Label label提示异常 = new Label();
                // Hidden until Cls_显示提示信息 writes an upper or lower limit hint into it.
                label提示异常.Text = "";
                label提示异常.Name = "lb提示_" + dt.Rows[i]["CheckUp_CheckItem_Guid"];
                label提示异常.Dock = DockStyle.Fill;
                label提示异常.TextAlign = ContentAlignment.MiddleCenter;
                label提示异常.ForeColor = Color.Red;
                label提示异常.Visible = false;

                //创建提示－结果描述
                Label label提示描述 = new Label();
                label提示描述.Text = dt.Rows[i]["CheckItemPrickle"].ToString();
                label提示描述.Dock = DockStyle.Fill;
                label提示描述.TextAlign = ContentAlignment.MiddleCenter;


                //创建提示－下限
                string str性别下限 = (string性别 == "女") ? dt.Rows[i]["CheckItemFloor_Woman"].ToString() : dt.Rows[i]["CheckItemFloor_Man"].ToString();
                Label label下限 = new Label();
                label下限.Text = str性别下限;
                label下限.Dock = DockStyle.Fill;
                label下限.TextAlign = ContentAlignment.MiddleCenter;


                //创建提示－上限
                string str性别上限 = (string性别 == "女") ? dt.Rows[i]["CheckItemUpper_Woman"].ToString() : dt.Rows[i]["CheckItemUpper_Man"].ToString();
                Label label上限 = new Label();
                label上限.Text = str性别上限;
                label上限.Dock = DockStyle.Fill;
                label上限.TextAlign = ContentAlignment.MiddleCenter;

                //创建表格布局
                TableLayoutPanel tableLayoutPanel = new TableLayoutPanel();
                // The panel name is tlp_ plus the row GUID; the save handler strips the
                // four-character prefix to recover the GUID it updates.
                tableLayoutPanel.Name = "tlp_" + dt.Rows[i]["CheckUp_CheckItem_Guid"];
                tableLayoutPanel.Tag = dt.Rows[i]["CheckItemName"].ToString();
                tableLayoutPanel.Dock = DockStyle.Top;
                // The seven column widths match the header tableLayoutPanel_NAV, so each cell
                // lines up under its heading.
                tableLayoutPanel.ColumnCount = 7;
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));

                tableLayoutPanel.RowCount = 1;
                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
                tableLayoutPanel.Size = new Size(912, 36);

                tableLayoutPanel.Controls.Add(label, 0, 0);
                if (inputMode == 0 || inputMode == 1)
                {
                    tableLayoutPanel.Controls.Add(textBox, 1, 0);
                }
                else
                {
                    tableLayoutPanel.Controls.Add(comboBox, 1, 0);
                }
                
                
                tableLayoutPanel.Controls.Add(checkBox, 2, 0);
                tableLayoutPanel.Controls.Add(label提示异常, 3, 0);
                tableLayoutPanel.Controls.Add(label提示描述, 4, 0);
                tableLayoutPanel.Controls.Add(label下限, 5, 0);
                tableLayoutPanel.Controls.Add(label上限, 6, 0);

                // Each row is docked to the top and brought to the front, so the first row added
                // ends up at the top. Loops that walk panel_main from Count-1 down to 0 therefore
                // visit rows in display order.
                this.panel_main.Controls.Add(tableLayoutPanel);
                tableLayoutPanel.BringToFront();

                //判断是否异常
                if (inputMode == 0 || inputMode == 1)
                {
                    // These run only after the panel is in panel_main, because both the abnormal
                    // check and the hint display find the row's controls by searching panel_main.
                    Cls_判断是否异常(textBox);
                    Cls_加载辅助内容(textBox);
                }
                else
                {
                    Cls_判断是否异常(comboBox);
                    Cls_加载辅助内容(comboBox);
                } 
                // A stored abnormal tick is kept even when the value itself passes the check.
                if (dt.Rows[i]["CheckItemNormal"].ToString() == "1")
                {
                    checkBox.Checked = true;
                }
            }

            // The group record is read again to fill the summary, assessment, examiner and audit
            // fields.
            Model_PE_CheckUp_PriceItem = BLL_PE_CheckUp_PriceItem.GetModel(vCheckUp_PriceItem_Guid);
            if (Model_PE_CheckUp_PriceItem != null)
            {
                uI_ExtendTextBox_小结.Text = Model_PE_CheckUp_PriceItem.CheckUpConclusion;
                // The stored assessment becomes the combo index, so it must be 0, 1 or 2 to match
                // 未评估, 不合格 and 合格.
                comboBox_评估.SelectedIndex = Model_PE_CheckUp_PriceItem.CheckUpAssess.Value;
                uI_ExtendTextBox_检查人.Text = Model_PE_CheckUp_PriceItem.ChekUpUser;
                if (Model_PE_CheckUp_PriceItem.ChekUpUser == "")
                {
                    // A group with no examiner defaults the examiner to the logged-in user.
                    uI_ExtendTextBox_检查人.Text = Class_Function.qUserName;
                } 

                // The examination-time box is always ticked; with no stored time the picker keeps
                // the value it had when created.
                dateTimePicker_检查时间.Checked = true;
                if (Model_PE_CheckUp_PriceItem.ChekUpTime != null)
                {
                    dateTimePicker_检查时间.Value = Model_PE_CheckUp_PriceItem.ChekUpTime.Value;
                }
                uI_ExtendTextBox_审核医生.Text = Model_PE_CheckUp_PriceItem.AuditUser;
                if (Model_PE_CheckUp_PriceItem.AuditTime != null)
                {
                    dateTimePicker_审核时间.Checked = true;
                    dateTimePicker_审核时间.Value = Model_PE_CheckUp_PriceItem.AuditTime.Value;
                } 
                // Setting Checked fires checkBox_审核状态_CheckedChanged. The stored audit doctor was
                // written into the text box just above, so that handler finds it filled and does
                // not look one up.
                checkBox_审核状态.Checked = (Model_PE_CheckUp_PriceItem.AuditState == 1) ? true : false;
                if (Model_PE_CheckUp_PriceItem.AuditState == 0)
                {
                    // An unaudited group starts with the audit time disabled; the branches below
                    // tick the audit box, and its handler re-enables the picker.
                    dateTimePicker_审核时间.Enabled = false;
                    //如果是医师登录，则自动默认审核医生为自己。
                    if (Class_Function.qUserQualification == 1)
                    {
                        checkBox_审核状态.Checked = true;
                        // This overwrites any name the CheckedChanged handler looked up when the
                        // box was ticked on the line above.
                        uI_ExtendTextBox_审核医生.Text = Class_Function.qUserName;
                        dateTimePicker_审核时间.Checked = true; 
                        label_审核状态.ForeColor = Color.Red;
                    }
                    else
                    {
                        if (Model_PE_CheckUp.ChekUpMold == 3)
                        {
                            checkBox_审核状态.Checked = true;
                            uI_ExtendTextBox_审核医生.Text = Class_Function.qUserName;
                            dateTimePicker_审核时间.Checked = true;
                            // Here the audit box is also locked, so the user cannot untick it for
                            // this check-up type.
                            checkBox_审核状态.Enabled = false; 
                            label_审核状态.ForeColor = Color.Red;
                        }
                    } 
                }
            }
        }

        /// <summary>
        /// Passes the Tag's check-up, item, row and group GUIDs to the parent Add form. This relies
        /// on that form's static fWin being set.
        /// </summary>
        private void txClick(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string[] arr = textBox.Tag.ToString().GetStrArray();
            Guid guid_CheckUp = new Guid(arr[1]);//体检登记GUID
            Guid guid_CheckItem = new Guid(arr[2]);//检查项目GUID
            Guid guid_CheckUp_CheckItem = new Guid(arr[3]);//检查表项目GUID
            Guid guid_CheckUp_PriceItem = new Guid(arr[4]);//价格组项目GUID
            Form_体检中心_体检中心_Add.fWin.Cls_MedicalHistory(guid_CheckUp, guid_CheckItem, guid_CheckUp_CheckItem, guid_CheckUp_PriceItem);
        }
        /// <summary>
        /// Attached only to text boxes whose item has displayed auxiliary entries. The helper
        /// editor opens with the current text, and the text is replaced only when the editor sets
        /// getAuxiliary. Replacing it fires TextChanged, which re-runs the abnormal check.
        /// </summary>
        private void txMouseDoubleClick(object sender, MouseEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string[] arr = textBox.Tag.ToString().GetStrArray();
            Guid guid_CheckItem = new Guid(arr[2]);//检查项目GUID
            杂项Windows.Form_明细辅助编辑工具 ft = new 杂项Windows.Form_明细辅助编辑工具();
            ft.getCheckItemGuid = guid_CheckItem;
            ft.getAuxiliaryContents = textBox.Text.Trim();
            ft.ShowDialog(); 
            if (ft.getAuxiliary)
            { 
                textBox.Text = ft.getAuxiliaryContents; 
            }
        }

        /// <summary>
        /// Combo-box counterpart of txClick, with the same Tag fields and the same parent-form
        /// call.
        /// </summary>
        private void cbClick(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            string[] arr = comboBox.Tag.ToString().GetStrArray();
            Guid guid_CheckUp = new Guid(arr[1]);//体检登记GUID
            Guid guid_CheckItem = new Guid(arr[2]);//检查项目GUID
            Guid guid_CheckUp_CheckItem = new Guid(arr[3]);//检查表项目GUID
            Guid guid_CheckUp_PriceItem = new Guid(arr[4]);//价格组项目GUID
            Form_体检中心_体检中心_Add.fWin.Cls_MedicalHistory(guid_CheckUp, guid_CheckItem, guid_CheckUp_CheckItem, guid_CheckUp_PriceItem);
        }


        private void txTextChanged(object sender, EventArgs e)
        {
            Cls_判断是否异常(sender);
        }
        private void cbTextChanged(object sender, EventArgs e)
        {
            Cls_判断是否异常(sender);
        }
        /// <summary>
        /// Removes the three-character ck_ prefix and adds lb_ to get the name label of the same
        /// row. It then scans every row for it, colouring red when ticked and black when not. This
        /// also runs whenever Cls_判断是否异常 sets Checked.
        /// </summary>
        private void ckClick(object sender, EventArgs e)
        { 
            CheckBox checkBox = (CheckBox)sender;
            string isName = checkBox.Name.ToString();
            isName = isName.Right(isName.Length - 3);
            isName = "lb_" + isName;
            Control.ControlCollection controls = this.panel_main.Controls;
            for (int i = controls.Count - 1; i >= 0; i--)
            {
                // Every child of panel_main is cast to TableLayoutPanel, so only row panels may be
                // added to it.
                TableLayoutPanel tableLayoutPanel = (TableLayoutPanel)controls[i];
                foreach (Control ctr in tableLayoutPanel.Controls)
                {
                    if (ctr is Label)
                    {
                        Label label = (Label)ctr;
                        if (label.Name == isName)
                        {
                            if (checkBox.Checked)
                            {
                                label.ForeColor = Color.Red;
                            }
                            else
                            {
                                label.ForeColor = Color.Black;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether an item's current result is abnormal and writes that into the row's
        /// abnormal box. An empty result, or an item with no dictionary row, leaves the box as it
        /// is.
        /// </summary>
        private void Cls_判断是否异常(object sender)
        {
            Guid guid_CheckItem;//检查项目GUID
            Guid guid_CheckUp_CheckItem;//检查表项目GUID
            string isTag = "";
            string isText = "";
            if (sender is TextBox)
            {
                TextBox textBox = (TextBox)sender;
                isTag = textBox.Tag.ToString();
                isText = textBox.Text;
            }
            if (sender is ComboBox)
            {
                ComboBox comboBox = (ComboBox)sender;
                isTag = comboBox.Tag.ToString();
                isText = comboBox.Text;
            }
            string[] arr = isTag.GetStrArray();
            guid_CheckItem = new Guid(arr[2]);
            guid_CheckUp_CheckItem = new Guid(arr[3]);
            if (isText != "")
            {
                Boolean is异常 = false;
                Model_PE_Dict_CheckItem = BLL_PE_Dict_CheckItem.GetModel(guid_CheckItem);
                if (Model_PE_Dict_CheckItem != null)
                {
                    // A result equal to the dictionary default is never abnormal and skips every
                    // test below.
                    if (Model_PE_Dict_CheckItem.CheckItemDefault != isText)
                    {
                        //先判断是不是有优质结论，如果有，对比一下该项目结果……
                        if (Model_PE_Dict_CheckItem.CheckItemNormal.Length > 0)
                        {
                            if (isText != Model_PE_Dict_CheckItem.CheckItemNormal)
                            {
                                is异常 = true;
                            }
                            else
                            {
                                is异常 = false;
                            }

                        }
                        else
                        {
                            string uCaption, uFloor;
                            switch (int性别)
                            {
                                case 1://男
                                    uCaption = Model_PE_Dict_CheckItem.CheckItemUpper_Man;
                                    uFloor = Model_PE_Dict_CheckItem.CheckItemFloor_Man;
                                    break;
                                default://女
                                    uCaption = Model_PE_Dict_CheckItem.CheckItemUpper_Woman;
                                    uFloor = Model_PE_Dict_CheckItem.CheckItemFloor_Woman;
                                    break;
                            }
                            // With both limits empty nothing is flagged. Otherwise a result that
                            // regZ.Invalid reports false for under the 数字 pattern is flagged
                            // without any range test.
                            if (uCaption != "" || uFloor != "")
                            {
                                if (!regZ.Invalid(UI_ExtendTextBox.RegexType.数字, isText))
                                {
                                    is异常 = true;
                                }
                                else
                                {
                                    // Each limit is compared only if it passes the same test. For
                                    // example, with upper "10" and floor "3.5", a result of 12
                                    // shows the upper hint, 2 shows the floor hint, and 5 passes.
                                    decimal regX = Decimal.Parse(isText);
                                    //判断上限和下限
                                    if (regZ.Invalid(UI_ExtendTextBox.RegexType.数字, uCaption))
                                    {
                                        decimal regY = Decimal.Parse(uCaption);
                                        //判断上限
                                        if (regX > regY)
                                        {
                                            Cls_显示提示信息(guid_CheckUp_CheckItem, Model_PE_Dict_CheckItem.CheckItemUpper_Hint);
                                            is异常 = true;
                                        }
                                    }

                                    if (regZ.Invalid(UI_ExtendTextBox.RegexType.数字, uFloor))
                                    {
                                        //判断下限
                                        decimal regY = Decimal.Parse(uFloor);
                                        if (regX < regY)
                                        {
                                            Cls_显示提示信息(guid_CheckUp_CheckItem, Model_PE_Dict_CheckItem.CheckItemFloor_Hint);
                                            is异常 = true;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //赋值
                    string isCKBName = "ck_" + guid_CheckUp_CheckItem.ToString();
                    Control.ControlCollection controls = this.panel_main.Controls;
                    for (int i = controls.Count - 1; i >= 0; i--)
                    {
                        TableLayoutPanel tableLayoutPanel = (TableLayoutPanel)controls[i];
                        foreach (Control ctr in tableLayoutPanel.Controls)
                        {
                            if (ctr is CheckBox)
                            {
                                CheckBox checkBox = (CheckBox)ctr;
                                if (checkBox.Name == isCKBName)
                                {
                                    // Setting Checked overwrites any manual tick; in Load, a
                                    // stored tick is put back afterwards.
                                    checkBox.Checked = is异常;
                                    //如果不是异常的话，删除字段中保存的相应的提示结果
                                    if (!is异常)
                                    {
                                        // Only a normal result clears the hint. A result flagged
                                        // by the normal-text rule or as non-numeric keeps whatever
                                        // hint was shown before.
                                        Cls_显示提示信息(guid_CheckUp_CheckItem, "");
                                    }
                                }
                            }
                        }
                    }
                   
                }
            }
        }
        //显示异常信息
        private void Cls_显示提示信息(Guid tmpCheckUp_CheckItem_Guid, string str提示信息)
        {
            string isName = "lb提示_" + tmpCheckUp_CheckItem_Guid.ToString();
            Control.ControlCollection controls = this.panel_main.Controls;
            for (int i = controls.Count - 1; i >= 0; i--)
            {
                TableLayoutPanel tableLayoutPanel = (TableLayoutPanel)controls[i];
                foreach (Control ctr in tableLayoutPanel.Controls)
                {
                    if (ctr is Label)
                    {
                        Label label = (Label)ctr;
                        if (label.Name == isName)
                        {
                            if (str提示信息 != "")
                            {
                                label.Text = str提示信息;
                                label.Visible = true;
                            }
                            else
                            {
                                label.Text = "";
                                label.Visible = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs once per row in Load. It asks for the item's auxiliary entries with Display 1; with
        /// none, the control is left untouched.
        /// </summary>
        private void Cls_加载辅助内容(object sender)
        { 
            string isTag = "";
            string isText = "";
            if (sender is TextBox)
            {
                TextBox textBox = (TextBox)sender;
                isTag = textBox.Tag.ToString();
                isText = textBox.Text;
            } 
            if (sender is ComboBox)
            {
                ComboBox comboBox = (ComboBox)sender;
                isTag = comboBox.Tag.ToString();
                isText = comboBox.Text;
            }
            string[] arr = isTag.GetStrArray();
            Guid guid_CheckItem = new Guid(arr[2]);

            int getCount = BLL_PE_Dict_CheckItemAuxiliary.GetRecordCount("[Display] = 1 And [CheckItemGuid] = '" + guid_CheckItem + "'");
            if (getCount > 0)
            {
                if(sender is TextBox)
                {
                    TextBox textBox = (TextBox)sender;
                    // A light yellow background marks text boxes that open the auxiliary editor on
                    // double-click.
                    textBox.BackColor = Color.FromArgb(255, 255, 225);
                    textBox.MouseDoubleClick += new MouseEventHandler(txMouseDoubleClick);
                }
                if (sender is ComboBox)
                {
                    ComboBox comboBox = (ComboBox)sender;
                    // Combo entries are listed by OrderNum descending, then ID ascending.
                    DataTable dataTable = BLL_PE_Dict_CheckItemAuxiliary.GetList(0, "[Display] = 1 And [CheckItemGuid] = '" + guid_CheckItem + "'", "[OrderNum] Desc,[ID] Asc").Tables[0];
                    for (int j = 0; j < dataTable.Rows.Count; j++)
                    {
                        comboBox.Items.Add(dataTable.Rows[j]["AuxiliaryContents"]);
                    }
                }
            } 
        }

        //保存
        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {
            // The examination time is required, and the audit doctor and audit time are required
            // only when the audit box is ticked.
            if (!dateTimePicker_检查时间.Checked)
            {
                MessageBox.Show("请选择检查时间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkBox_审核状态.Checked)
            {
                if (uI_ExtendTextBox_审核医生.Text.Length == 0)
                {
                    MessageBox.Show("请选择审核医生!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!dateTimePicker_审核时间.Checked)
                {
                    MessageBox.Show("请选择审核时间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            //保存
            Control.ControlCollection controls = this.panel_main.Controls;
            for (int i = controls.Count - 1; i >= 0; i--)
            {
                TableLayoutPanel tableLayoutPanel = (TableLayoutPanel)controls[i];
                Guid myCheckUp_CheckItem_Guid = new Guid(tableLayoutPanel.Name.ToString().Right(tableLayoutPanel.Name.ToString().Length - 4));
                string myUpdateStr = "";
                int myIsChecked = 0;
                foreach (Control ctr in tableLayoutPanel.Controls)
                {
                    if (ctr is TextBox)
                    {
                        TextBox textBox = (TextBox)ctr;
                        myUpdateStr = textBox.Text.Trim();
                        string[] arr = textBox.Tag.ToString().GetStrArray();
                        // Tag field 5 is the item's required flag; "1" with an empty trimmed
                        // result stops the save and names the item.
                        if (arr[5].ToString() == "1" && myUpdateStr.Length == 0)
                        {
                            MessageBox.Show("请输入[" + arr[0].ToString() + "]检查信息!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    if (ctr is ComboBox)
                    {
                        ComboBox comboBox = (ComboBox)ctr;
                        myUpdateStr = comboBox.Text.Trim();
                        string[] arr = comboBox.Tag.ToString().GetStrArray();
                        if (arr[5].ToString() == "1" && myUpdateStr.Length == 0)
                        {
                            MessageBox.Show("请输入[" + arr[0].ToString() + "]", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    if (ctr is CheckBox)
                    {
                        CheckBox checkBox = (CheckBox)ctr;
                        // The abnormal box is saved as CheckItemNormal 1 when ticked and 0
                        // otherwise, the same code Load reads back.
                        myIsChecked = (checkBox.Checked) ? 1 : 0;
                    }
                }

                // Single quotes in the result are doubled so the value stays a valid SQL string
                // literal.
                Helper_SQL.Query("Update [PE_CheckUp_CheckItem] Set [CheckItemResult] = '" + myUpdateStr.Replace("'", "''") + "',[CheckItemNormal] = '" + myIsChecked + "' Where [CheckUp_CheckItem_Guid] = '" + myCheckUp_CheckItem_Guid + "'");

            }

            //如果评估选择为“未评估”，询问是否自动小结
            if (comboBox_评估.SelectedIndex == 0)
            {
                if (System.Windows.Forms.MessageBox.Show("您尚未选择[评估]信息!\n需要系统自动进行[自动小结]操作吗?", "提示：", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (uI_ExtendTextBox_小结.Text != "")
                    {
                        string isMsg = "体检信息-小结中已经存在相应的信息!\n您确定要清空重新生成小结吗?";
                        if (MessageBox.Show(isMsg, "提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                        {
                            uI_ExtendTextBox_小结.Text = "";
                        }
                        else
                        {
                            return;
                        }
                    }
                    Cls_自动小结();
                }
                else
                {
                    return;
                }
            }




            int 評估 = comboBox_评估.SelectedIndex;
            string summary = uI_ExtendTextBox_小结.Text.Trim();
            string user = uI_ExtendTextBox_检查人.Text.Trim();
            DateTime? time = null;
            if (dateTimePicker_检查时间.Checked)
            {
                time = dateTimePicker_检查时间.Value;
            }
            int audit = checkBox_审核状态.Checked ? 1 : 0;
            //医生确认
            string user2 = "";
            // The audit doctor is saved only when the audit box is ticked, but the audit time is
            // saved whenever its picker is ticked.
            if (audit == 1)
            {
                user2 = uI_ExtendTextBox_审核医生.Text.Trim();
            }
            DateTime? time2;
            if (dateTimePicker_审核时间.Checked)
            {
                time2 = dateTimePicker_审核时间.Value;
            }
            else
            {
                time2 = null;
            }

            //保存PE_CheckUp_PriceItem
            Model_PE_CheckUp_PriceItem.CheckUp_PriceItem_Guid = vCheckUp_PriceItem_Guid;
            Model_PE_CheckUp_PriceItem.CheckUpAssess = 評估;
            Model_PE_CheckUp_PriceItem.CheckUpConclusion = summary; 
            Model_PE_CheckUp_PriceItem.ChekUpUser = user;
            Model_PE_CheckUp_PriceItem.ChekUpTime = time;
            Model_PE_CheckUp_PriceItem.AuditState = audit;
            Model_PE_CheckUp_PriceItem.AuditUser = user2;
            Model_PE_CheckUp_PriceItem.AuditTime = time2;

            // UpdateX receives the model loaded in Load with the fields set above.
            BLL_PE_CheckUp_PriceItem.UpdateX(Model_PE_CheckUp_PriceItem);


            string strMessgaeAdd = "";
            //保存完毕后的操作，先检查当前体检中是否还有尚未体检的项目组
            string strSQL = "Select Count([ID]) From [PE_CheckUp_PriceItem] Where [CheckUpGuid] = '" + vCheckUpGuid + "' And [ChekUpUser] = ''";
            if (Class_Function.qSysNotAlertPrice != "")
            {
                strSQL = strSQL + " And [PriceItemGuid] Not In (" + Class_Function.qSysNotAlertPrice + ")";
            }
            if ((int)Helper_SQL.GetSingle(strSQL) > 0)
            {
                // If any remain, the next group's caption from GetNextPriceItemGuid is added to
                // the success message.
                string strCheckItemCaptionx = BLL_PE_CheckUp_PriceItem.GetNextPriceItemGuid(vCheckUpGuid,Class_Function.qSysNotAlertPrice);
                strMessgaeAdd = "\n请通知该用户进行[" + strCheckItemCaptionx + "]检查!";
            }

            string strMessgae = "体检信息保存成功!" + strMessgaeAdd;

            int isState = 1;//正在体检   
            // The check-up becomes state 2 only when none of its groups has AuditState 0, and
            // state 1 otherwise. For example, two groups audited and one not gives 1.
            if ((int)Helper_SQL.GetSingle("Select Count([ID]) From [PE_CheckUp_PriceItem] Where [CheckUpGuid] = '" + vCheckUpGuid + "' And [AuditState] = 0") == 0)
            {
                isState = 2;//检查完毕
            }

            Helper_SQL.ExecuteSql("Update [PE_CheckUp] Set [CheckUpState] = " + isState + " Where [CheckUpGuid] = '" + vCheckUpGuid + "'");
            
            label_是否体检提示.Visible = false;
            MessageBox.Show(strMessgae, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
            // The parent Add form reloads its group list so it shows what was just saved.
            Form_体检中心_体检中心_Add.fWin.Cls_GetPriceItemList();
        }

        //自动小结
        private void uI_BaseButton_自动小结_Click(object sender, EventArgs e)
        {
            if (uI_ExtendTextBox_小结.Text != "")
            {
                string isMsg = "体检信息-小结中已经存在相应的信息!\n您确定要清空重新生成小结吗?";
                if (MessageBox.Show(isMsg, "提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    uI_ExtendTextBox_小结.Text = "";
                }
                else
                {
                    return;
                }
            }
            Cls_自动小结();
        }
        //开始小结处理
        private void Cls_自动小结()
        {
            v异常数量 = 0;
            //写入小结内容
            //第一部分，处理异常信息
            Control.ControlCollection controls = this.panel_main.Controls;
            for (int i = controls.Count - 1; i >= 0; i--)
            {
                TableLayoutPanel tableLayoutPanel = (TableLayoutPanel)controls[i];
                foreach (Control ctr in tableLayoutPanel.Controls)
                {
                    if (ctr is CheckBox )
                    {
                        CheckBox checkBox = (CheckBox)ctr;
                        string[] arr = checkBox.Tag.ToString().GetStrArray();
                        int isInputMode = int.Parse(arr[2]);
                        int isSummary = int.Parse(arr[3]);
                        int isAssess = int.Parse(arr[4]);
                        if (checkBox.Checked)
                        { 
                            if (isAssess == 1)
                            {
                                v异常数量++;
                            }
                            if (isSummary == 1)
                            {
                                Cls_写入小结信息(checkBox.Name,checkBox.Tag.ToString()); 
                            }
                        }
                        else
                        {
                            if (isSummary == 2)
                            {
                                Cls_写入小结信息(checkBox.Name, checkBox.Tag.ToString()); 
                            }
                        }
                    }
                }
            }
            //去掉最后一段的“；”的分号
            if (uI_ExtendTextBox_小结.Text.Trim() != "")
            {
                // Each entry ends with "；", so the last character is swapped for "。". For example
                // "身高：170cm；" becomes "身高：170cm。".
                uI_ExtendTextBox_小结.Text = uI_ExtendTextBox_小结.Text.Left(uI_ExtendTextBox_小结.Text.Length - 1) + "。";
            }
            //绑定评估
            if (v异常数量 > 0)
            {
                comboBox_评估.SelectedIndex = 1;
            }
            else
            {
                comboBox_评估.SelectedIndex = 2;
            }
        }
        /// <summary>
        /// Swaps the ck_ prefix for tx_ to find the row's input. It appends "name：value" plus the
        /// hint text and "；" to the summary. Only input modes 0, 1 and 2 add text.
        /// </summary>
        private void Cls_写入小结信息(string isName, string isTag)
        {
            isName = isName.Right(isName.Length - 3);
            isName = "tx_" + isName;
            // StringSplitOptions.None is passed so empty fields keep their positions and the hint
            // text stays at index 5.
            string[] arr = isTag.GetStrArray(StringSplitOptions.None);
            string isCheckItemName = arr[1];
            int isInputMode = int.Parse(arr[2]);
            string isCheckItemPrickle = arr[5]; 
            Control.ControlCollection controls = this.panel_main.Controls;
            for (int i = controls.Count - 1; i >= 0; i--)
            {
                TableLayoutPanel tableLayoutPanel = (TableLayoutPanel)controls[i]; 
                foreach (Control ctr in tableLayoutPanel.Controls)
                {
                    if (isInputMode == 0 || isInputMode == 1 )
                    {
                        if (ctr is TextBox)
                        {
                            TextBox textBox = (TextBox)ctr;
                            if (textBox.Name == isName) 
                            { 
                                uI_ExtendTextBox_小结.Text += isCheckItemName + "：" + textBox.Text + isCheckItemPrickle + "；";
                            }
                        }
                    }
                    else if (isInputMode == 2)
                    {
                        if (ctr is ComboBox)
                        {
                            ComboBox comboBox = (ComboBox)ctr;
                            if (comboBox.Name == isName)
                            {
                                uI_ExtendTextBox_小结.Text += isCheckItemName + "：" + comboBox.Text + isCheckItemPrickle + "；";
                            }
                        }
                    }
                }
               
            }
        }

        //审核状态改变的时候
        private void checkBox_审核状态_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_审核状态.Checked)
            {
                //请求审核时间需要填写
                if (uI_ExtendTextBox_审核医生.Text == "")
                {
                    // With no matching user the doctor field stays empty, and the save handler
                    // then asks for one.
                    DataTable dt = Helper_SQL.Query("Select Top 1 [UserName] From [PE_User] Where [UserDisplay]=1 And [UserType] <> 1 And [UserAgent] LIKE '%" + uI_ExtendTextBox_检查人.Text.Replace("'", "''") + "%' Order by UserOrder Desc,ID Asc").Tables[0];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        //绑定
                        uI_ExtendTextBox_审核医生.Text = dt.Rows[i][0].ToString();
                    }
                }
                dateTimePicker_审核时间.Enabled = true;
                
            }
            else
            {
                // Unticking clears the doctor and locks the audit time, so a saved unaudited group
                // keeps no audit doctor.
                uI_ExtendTextBox_审核医生.Text = "";
                dateTimePicker_审核时间.Enabled = false;
            }
        }

        //驾驶员填报事项
        private void uI_BaseButton_驾驶员填报事项_Click(object sender, EventArgs e)
        {
            // Opens the driver-items dialog for this profile and check-up; the button is enabled
            // only for ChekUpMold 3.
            检前登记Windows.Form_检前登记_体检登记_驾驶员填报事项_Add ft = new 检前登记Windows.Form_检前登记_体检登记_驾驶员填报事项_Add(vUserProfilesGUID, vCheckUpGuid);
            ft.ShowDialog();
        }

        //档案
        private void uI_BaseButton_查阅个人档案_Click(object sender, EventArgs e)
        {
            // After the archive dialog, a positive rID makes the parent form reload the profile
            // shown for this check-up.
            检前登记Windows.Form_检前登记_档案管理_Add ft = new 检前登记Windows.Form_检前登记_档案管理_Add(Model_PE_UserProfiles.ID);
            ft.ShowDialog();
            if (ft.rID > 0)
            {
                Form_体检中心_体检中心_Add.fWin.Cls_GetUserProfiles(vCheckUpGuid,Model_PE_UserProfiles.ID);
            }
        } 

        /// <summary>
        /// Opens the doctor selector with the examiner name and current doctor. The field is
        /// replaced only when the selector sets getUser, so cancelling keeps the old name.
        /// </summary>
        private void uI_ExtendTextBox_审核医生_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            杂项Windows.Form_审核医生选择 ft = new 杂项Windows.Form_审核医生选择();
            ft.getAllUser = false;
            ft.getUserName = uI_ExtendTextBox_检查人.Text;
            ft.getContents = uI_ExtendTextBox_审核医生.Text.Trim();
            ft.ShowDialog();
            if (ft.getUser)
            {
                uI_ExtendTextBox_审核医生.Text = ft.getContents;
            }
        }
    }
}
