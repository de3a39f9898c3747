/*
 * Shows and edits the results of one priced examination item within a check-up. The Load handler
 * queries that item's check items, builds one row per item in panel_main, and fills the bottom
 * panel from the price-item record. Each row's controls are named with a prefix plus the
 * check-item record Guid, and the handlers find sibling controls through those names and through
 * comma-joined Tag strings, so names and Tag field order must stay in step with Load. Editing a
 * result re-runs a range check that ticks the row's abnormal box and shows hints. Auto summary
 * turns rows into summary text and an assessment, and saving writes rows, then the price item,
 * then the check-up state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Class;
using miraTor.Helper;
using miraTor.Model;
using miraTor.UI;
using miraTor.检前登记Windows;
using miraTor.杂项Windows;
using miraTor.体检中心Windows;

namespace miraTor.体检中心Windows
{
    public partial class Form_体检中心_体检管理_项目明细 : Form
    {
        #region 变量定义
        /// <summary>
        /// Profile id; Load reads the person's sex and profile record from it, and the driver-items
        /// button passes it on.
        /// </summary>
        private Guid vUserProfilesGUID { get; set; }
        /// <summary>
        /// Check-up Guid used in the item query and, on save, to count unaudited price items and to
        /// update the check-up state.
        /// </summary>
        private Guid vCheckUpGuid { get; set; }
        /// <summary>
        /// Price-item Guid that selects which check items Load shows and which price-item record
        /// the save writes.
        /// </summary>
        private Guid vCheckUp_PriceItem_Guid { get; set; }

        /// <summary>
        /// Sex name from the dictionary; Load compares it with "女" to choose which bounds appear in
        /// the 下限 and 上限 columns.
        /// </summary>
        private string string性别 = "";
        /// <summary>
        /// Raw sex code; the abnormal check uses the male bounds only when this is 1 and the female
        /// bounds for every other value, including the default 0 when no profile is found.
        /// </summary>
        private int int性别 = 0;
        private int v异常数量 = 0;

        /// <summary>
        /// Never added to the form; it is used only for its Invalid method with the Number pattern.
        /// In the abnormal check a true result is treated as a numeric value and parsed with
        /// decimal.Parse, a false result as a non-numeric value.
        /// </summary>
        private UI_ExtendTextBox regZ = new UI_ExtendTextBox();

        List<Class_ListItem> items审核医生 = new List<Class_ListItem>();

        BLL_PE_CheckUp_CheckItem bll = new BLL_PE_CheckUp_CheckItem();

        private BLL_PE_CheckUp BLL_PE_CheckUp = new BLL_PE_CheckUp();
        private Model_PE_CheckUp Model_PE_CheckUp = new Model_PE_CheckUp();

        private BLL_PE_CheckUp_PriceItem BLL_PE_CheckUp_PriceItem = new BLL_PE_CheckUp_PriceItem();
        /// <summary>
        /// Loaded by Load and later filled from the bottom panel and passed to UpdateX on save, so
        /// save writes onto whatever record Load last read.
        /// </summary>
        private Model_PE_CheckUp_PriceItem Model_PE_CheckUp_PriceItem = new Model_PE_CheckUp_PriceItem();

        private BLL_PE_Dict_CheckItem BLL_PE_Dict_CheckItem = new BLL_PE_Dict_CheckItem();
        private Model_PE_Dict_CheckItem Model_PE_Dict_CheckItem = new Model_PE_Dict_CheckItem();

        private BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();
        private Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();

        /// <summary>
        /// Checker name from the price item; empty means the item has not been saved, which makes
        /// Load show the hint label and fill blank results with each item's default.
        /// </summary>
        private string vChekUpUser = "";

        /// <summary>
        /// Counts and lists the displayed auxiliary entries of a check item for the text-box editor
        /// and combo-box lists.
        /// </summary>
        private BLL_PE_Dict_CheckItemAuxiliary BLL_PE_Dict_CheckItemAuxiliary = new BLL_PE_Dict_CheckItemAuxiliary();

        /// <summary>
        /// Set by the return button; while true, the save handler skips the unassessed prompt.
        /// Nothing in this form sets it back to false, so later saves from the same form also skip
        /// it.
        /// </summary>
        private bool v退回操作 = false;
        #endregion
        /// <summary>
        /// Only stores the three ids; all loading happens in the Load handler, which reads them.
        /// </summary>
        public Form_体检中心_体检管理_项目明细(Guid byUserProfilesGUID, Guid byCheckUpGuid, Guid byCheckUp_PriceItem_Guid)
        {
            vUserProfilesGUID = byUserProfilesGUID;

            vCheckUpGuid = byCheckUpGuid;
            vCheckUp_PriceItem_Guid = byCheckUp_PriceItem_Guid;


            InitializeComponent();
        }

        private void Form_体检中心_体检管理_项目明细_Load(object sender, EventArgs e)
        {
            label_是否体检提示.Visible = false;

            Model_PE_CheckUp = BLL_PE_CheckUp.GetModel(vCheckUpGuid);
            // The driver-items button stays enabled only when the check-up mold equals 3; any
            // other value, or null, disables it.
            if (Model_PE_CheckUp.ChekUpMold != 3|| Model_PE_CheckUp.ChekUpMold ==null)
            {
                uI_BaseButton_驾驶员填报事项.Enabled = false;
            }

            Model_PE_UserProfiles = BLL_PE_UserProfiles.GetModel(vUserProfilesGUID);
            if (Model_PE_UserProfiles != null)
            {
                // Both sex values stay at their defaults ("" and 0) when no profile is found,
                // which selects the male display bounds and the female check bounds.
                int性别 = Model_PE_UserProfiles.UserProfilesSex.Value;
                string性别 = new BLL_PE_Dict_Extend().GetDictName(Model_PE_UserProfiles.UserProfilesSex);
            }

            // Fetched here only to learn the checker name; the same record is fetched again after
            // the rows are built to fill the bottom panel.
            Model_PE_CheckUp_PriceItem = BLL_PE_CheckUp_PriceItem.GetModel(vCheckUp_PriceItem_Guid);

            if (Model_PE_CheckUp_PriceItem != null)
            {
                vChekUpUser = Model_PE_CheckUp_PriceItem.ChekUpUser;
            }
            if (vChekUpUser == "")
            {
                label_是否体检提示.Visible = true;
                label_是否体检提示.Text = "     该体检项目,尚未体检/保存!";
            }

            string strSQL = "";

            // Pulls every check item of this check-up and price item with its dictionary row; the
            // [PE_Dict_CheckItem].* columns supply input mode, name, default, bounds, hints and
            // summary flags. The extra equality in the Where clause drops rows that have no
            // dictionary match, and rows come ordered by CheckUp_CheckItem_Num.
            strSQL = "Select [PE_CheckUp_CheckItem].[CheckUp_CheckItem_Guid],[PE_CheckUp_CheckItem].[CheckUpGuid], [PE_CheckUp_CheckItem].[CheckUp_PriceItem_Guid],[PE_CheckUp_CheckItem].[CheckItemGuid],[PE_CheckUp_CheckItem].[CheckItemResult],[PE_CheckUp_CheckItem].[CheckItemNormal],[PE_Dict_CheckItem].* From [PE_CheckUp_CheckItem] LEFT JOIN [PE_Dict_CheckItem] ON [PE_CheckUp_CheckItem].[CheckItemGuid]=[PE_Dict_CheckItem].[CheckItemGuid]";
            strSQL += " Where [PE_CheckUp_CheckItem].[CheckUpGuid] = '" + vCheckUpGuid + "' And [PE_CheckUp_CheckItem].[CheckUp_PriceItem_Guid] = '" + vCheckUp_PriceItem_Guid + "'";
            strSQL += " And [PE_CheckUp_CheckItem].[CheckItemGuid] = [PE_Dict_CheckItem].[CheckItemGuid]";
            strSQL += "Order by [PE_CheckUp_CheckItem].[CheckUp_CheckItem_Num]";

            DataTable dt = miraTor.Helper.Helper_SQL.Query(strSQL).Tables[0];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Input mode picks the editor: 0 gives a single-line text box 250 wide, 1 a
                // multi-line text box filling its cell, and any other value a combo box.
                int iInputMode = int.Parse(dt.Rows[i]["CheckItemInputMode"].ToString());

                Label lbItem = new Label();
                lbItem.Text = dt.Rows[i]["CheckItemName"].ToString()+"：";
                // Every per-row control is named prefix + CheckUp_CheckItem_Guid (lb_, tx_, ck_,
                // lb提示_, tlp_); the click, check and save handlers rebuild these names to find a
                // row's siblings.
                lbItem.Name = "lb_" + dt.Rows[i]["CheckUp_CheckItem_Guid"];
                lbItem.Dock = DockStyle.Fill;
                lbItem.TextAlign = ContentAlignment.MiddleRight;

                string sItem = "";

                TextBox txItem = new TextBox();
                ComboBox cbItem = new ComboBox();
                if (iInputMode == 0 || iInputMode == 1)
                {
                    txItem.BorderStyle = BorderStyle.FixedSingle;
                    txItem.Margin = new Padding(0, 7, 0, 0);
                    txItem.Name = "tx_" + dt.Rows[i]["CheckUp_CheckItem_Guid"];
                    // Editor Tag fields, in order: 0 item name, 1 CheckUpGuid, 2 CheckItemGuid, 3
                    // CheckUp_CheckItem_Guid, 4 CheckUp_PriceItem_Guid, 5 required flag ("1" makes
                    // the save demand a value).
                    txItem.Tag = dt.Rows[i]["CheckItemName"] + "," + dt.Rows[i]["CheckUpGuid"] + "," + dt.Rows[i]["CheckItemGuid"] + "," + dt.Rows[i]["CheckUp_CheckItem_Guid"] + "," + dt.Rows[i]["CheckUp_PriceItem_Guid"] + "," + dt.Rows[i]["CheckItemRequired"];
                    txItem.Width = 250;
                    // The dictionary default is used only while the item has no checker and no
                    // stored result; once a checker is recorded, an empty stored result is shown
                    // as empty.
                    if (vChekUpUser == "" && dt.Rows[i]["CheckItemResult"].ToString() == "")
                    {
                        sItem = dt.Rows[i]["CheckItemDefault"].ToString();
                    }
                    else
                    {
                        sItem = dt.Rows[i]["CheckItemResult"].ToString();
                    }
                    txItem.Text = sItem;
                    // Click opens the parent's history view and every text change re-runs the
                    // abnormal check.
                    txItem.Click += new EventHandler(txClick);
                    txItem.TextChanged += new EventHandler(txTextChanged);

                    if (iInputMode == 1)
                    {
                        txItem.Multiline = true;
                        txItem.Dock = DockStyle.Fill;
                        txItem.ScrollBars = ScrollBars.Vertical;
                    }
                }
                else
                {
                    cbItem.Margin = new Padding(0, 7, 0, 0);
                    cbItem.Name = "tx_" + dt.Rows[i]["CheckUp_CheckItem_Guid"];
                    // Same name and Tag layout as the text box, so the shared handlers work for
                    // both editors.
                    cbItem.Tag = dt.Rows[i]["CheckItemName"] + "," + dt.Rows[i]["CheckUpGuid"] + "," + dt.Rows[i]["CheckItemGuid"] + "," + dt.Rows[i]["CheckUp_CheckItem_Guid"] + "," + dt.Rows[i]["CheckUp_PriceItem_Guid"] + "," + dt.Rows[i]["CheckItemRequired"];
                    cbItem.Dock = DockStyle.Fill;
                    if (vChekUpUser == "" && dt.Rows[i]["CheckItemResult"].ToString() == "")
                    {
                        sItem = dt.Rows[i]["CheckItemDefault"].ToString();
                    }
                    else
                    {
                        sItem = dt.Rows[i]["CheckItemResult"].ToString();
                    }
                    // Setting Text before the TextChanged handler is attached means this initial
                    // value does not trigger the check; Load runs it explicitly once the row is in
                    // place.
                    cbItem.Text = sItem;

                    cbItem.Click += new EventHandler(cbClick);
                    cbItem.TextChanged += new EventHandler(cbTextChanged);

                }

                CheckBox ckItem = new CheckBox();
                ckItem.CheckAlign = ContentAlignment.MiddleCenter;
                ckItem.Name = "ck_" + dt.Rows[i]["CheckUp_CheckItem_Guid"];
                // Checkbox Tag fields: 0 its own name, 1 item name, 2 input mode, 3
                // CheckItemSummary, 4 CheckItemAssess, 5 CheckItemPrickle; auto summary parses
                // fields 2 to 4 as integers and appends field 5 after the value.
                ckItem.Tag = "ck_" + dt.Rows[i]["CheckUp_CheckItem_Guid"] + "," + dt.Rows[i]["CheckItemName"] + "," + iInputMode + "," + dt.Rows[i]["CheckItemSummary"] + "," + dt.Rows[i]["CheckItemAssess"] + "," + dt.Rows[i]["CheckItemPrickle"];
                ckItem.TabStop = false;
                // The stored flag "1" ticks the box before the CheckedChanged handler is attached,
                // so the label colour is set by hand just below instead of through ckClick.
                ckItem.Checked = dt.Rows[i]["CheckItemNormal"].ToString() == "1" ? true : false;
                ckItem.CheckedChanged += new EventHandler(ckClick);
                if (ckItem.Checked)
                {
                    lbItem.ForeColor = Color.Red;
                }

                // Hidden until the abnormal check writes an upper or lower bound hint into it.
                Label lb提示 = new Label();
                lb提示.Text = "";
                lb提示.Name = "lb提示_" + dt.Rows[i]["CheckUp_CheckItem_Guid"];
                lb提示.Dock = DockStyle.Fill;
                lb提示.TextAlign = ContentAlignment.MiddleCenter;
                lb提示.ForeColor = Color.Red;
                lb提示.Visible = false;


                Label lb简提示 = new Label();
                // Shown in the 单位 column; auto summary appends the same text after the value.
                lb简提示.Text = dt.Rows[i]["CheckItemPrickle"].ToString();
                lb简提示.Dock = DockStyle.Fill;
                lb简提示.TextAlign = ContentAlignment.MiddleCenter;

                // Bounds shown here are chosen by the sex name, for display only; the abnormal
                // check reads its bounds again from the dictionary model.
                string sLow = string性别 == "女" ? dt.Rows[i]["CheckItemFloor_Woman"].ToString() : dt.Rows[i]["CheckItemFloor_Man"].ToString();
                Label lb下限 = new Label();
                lb下限.Text = sLow;
                lb下限.Dock = DockStyle.Fill;
                lb下限.TextAlign = ContentAlignment.MiddleCenter;

                string sHigh = string性别 == "女" ? dt.Rows[i]["CheckItemUpper_Woman"].ToString() : dt.Rows[i]["CheckItemUpper_Man"].ToString();
                Label lb上限 = new Label();
                lb上限.Text = sHigh;
                lb上限.Dock = DockStyle.Fill;
                lb上限.TextAlign = ContentAlignment.MiddleCenter;

                // Column widths repeat those of the header tableLayoutPanel_NAV (200, 100%, 80,
                // 80, 100, 100, 100) so each cell lines up under its heading.
                TableLayoutPanel tlpSeg = new TableLayoutPanel();
                tlpSeg.Name = "tlp_" + dt.Rows[i]["CheckUp_CheckItem_Guid"];
                tlpSeg.Tag = dt.Rows[i]["CheckItemName"].ToString();
                tlpSeg.Dock = DockStyle.Top;
                tlpSeg.ColumnCount = 7;
                tlpSeg.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200));
                tlpSeg.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                tlpSeg.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
                tlpSeg.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
                tlpSeg.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
                tlpSeg.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
                tlpSeg.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
                tlpSeg.RowCount = 1;
                tlpSeg.RowStyles.Add(new RowStyle(SizeType.Absolute, 36));
                tlpSeg.Size = new Size(912, 36);

                tlpSeg.Controls.Add(lbItem, 0, 0);
                if (iInputMode == 0 || iInputMode == 1)
                {
                    tlpSeg.Controls.Add(txItem, 1, 0);
                }
                else
                {
                    tlpSeg.Controls.Add(cbItem, 1, 0);
                }
                tlpSeg.Controls.Add(ckItem, 2, 0);
                tlpSeg.Controls.Add(lb提示, 3, 0);
                tlpSeg.Controls.Add(lb简提示, 4, 0);
                tlpSeg.Controls.Add(lb下限, 5, 0);
                tlpSeg.Controls.Add(lb上限, 6, 0);
                panel_main.Controls.Add(tlpSeg);
                // BringToFront moves each new row to index 0, and Dock Top lays out controls from
                // the highest index down, so rows appear top to bottom in query order and the
                // descending loops below visit them in that same order.
                tlpSeg.BringToFront();

                if (iInputMode == 0 || iInputMode == 1)
                {
                    // This runs after the row is added to panel_main because the check looks up
                    // the row's checkbox there. With a non-empty result it sets the abnormal flag
                    // and can show a hint; with an empty result the stored flag stays.
                    Cls_判断是否异常(txItem);
                    // Text-box rows with auxiliary entries get a pale yellow background and the
                    // double-click editor; combo-box rows get the entries as drop-down items.
                    Cls_加载辅助内容(txItem);
                }
                else
                {
                    Cls_判断是否异常(cbItem);
                    Cls_加载辅助内容(cbItem);
                }
                // A stored abnormal tick is kept even when the value itself passes the check.
                if (dt.Rows[i]["CheckItemNormal"].ToString() == "1")
                {
                    ckItem.Checked = true;
                }
            }

            Model_PE_CheckUp_PriceItem = BLL_PE_CheckUp_PriceItem.GetModel(vCheckUp_PriceItem_Guid);
            if (Model_PE_CheckUp_PriceItem != null)
            {
                uI_ExtendTextBox_小结.Text = Model_PE_CheckUp_PriceItem.CheckUpConclusion;
                // The index maps straight onto the designer's items: 0 未评估, 1 不合格, 2 合格.
                comboBox_评估.SelectedIndex = Model_PE_CheckUp_PriceItem.CheckUpAssess.Value;

                uI_ExtendTextBox_检查人.Text = Model_PE_CheckUp_PriceItem.ChekUpUser;
                if (Model_PE_CheckUp_PriceItem.ChekUpUser == "")
                {
                    // An unsaved item shows the logged-in user as checker, and that name is saved
                    // unless changed.
                    uI_ExtendTextBox_检查人.Text = Class_Function.qUserName;
                }

                // The check time is always ticked so save passes its first validation; without a
                // stored time the picker keeps the value it already holds.
                dateTimePicker_检查时间.Checked = true;
                if (Model_PE_CheckUp_PriceItem.ChekUpTime.HasValue)
                {
                    dateTimePicker_检查时间.Value = Model_PE_CheckUp_PriceItem.ChekUpTime.Value;
                }

                uI_ExtendTextBox_审核医生.Text = Model_PE_CheckUp_PriceItem.AuditUser;
                if (Model_PE_CheckUp_PriceItem.AuditTime.HasValue)
                {
                    dateTimePicker_审核时间.Checked = true;
                    dateTimePicker_审核时间.Value = Model_PE_CheckUp_PriceItem.AuditTime.Value;
                }

                checkBox_审核状态.Checked = Model_PE_CheckUp_PriceItem.AuditState == 1 ? true : false;
                // For an unaudited item the audit time is disabled first; for a user whose
                // qualification is 1, ticking the audit box then fires
                // checkBox_审核状态_CheckedChanged, which enables it again, and the user's own name is
                // filled in as audit doctor.
                if (Model_PE_CheckUp_PriceItem.AuditState == 0)
                {
                    dateTimePicker_审核时间.Enabled = false;

                    if (Class_Function.qUserQualification == 1)
                    {
                        checkBox_审核状态.Checked = true;
                        uI_ExtendTextBox_审核医生.Text = Class_Function.qUserName;
                        dateTimePicker_审核时间.Checked = true;
                        label_审核状态.ForeColor = Color.Red;

                    }

                }


            }
            
        }
        #region 文本框
        /// <summary>
        /// Passes Tag fields 1 to 4, in Tag order, to the parent form's static fWin instance so it
        /// can show history for the clicked item.
        /// </summary>
        private void txClick(object sender, EventArgs e)
        {
            TextBox txItems = (TextBox)sender;
            string[] sItems = Class_StringPlus.GetStrArray(txItems.Tag.ToString());
            Guid tmpCheckUp_CheckItem_Guid = new Guid(sItems[1]);
            Guid tmpCheckUp_PriceItem_Guid = new Guid(sItems[2]);
            Guid tmpCheckItemGuid = new Guid(sItems[3]);
            Guid tmpCheckUpGuid = new Guid(sItems[4]);

            Form_体检中心_体检管理_Add.fWin.Cls_MedicalHistory(tmpCheckUp_CheckItem_Guid, tmpCheckUp_PriceItem_Guid, tmpCheckItemGuid, tmpCheckUpGuid);
        }
        /// <summary>
        /// Attached only to text boxes whose item has displayed auxiliary entries; opens the
        /// auxiliary editor with field 2 (CheckItemGuid) and the current text. Writing the result
        /// back fires TextChanged, so the abnormal check reruns.
        /// </summary>
        private void txMouseDoubleClick(object sender, MouseEventArgs e)
        {
            TextBox txItems = (TextBox)sender;

            string[] sItems = Class_StringPlus.GetStrArray(txItems.Tag.ToString());
            Guid tmpCheckUp_CheckItem_Guid = new Guid(sItems[1]);
            Guid tmpCheckItemGuid = new Guid(sItems[2]);
            Guid tmpCheckUp_PriceItem_Guid = new Guid(sItems[3]);
            Guid tmpCheckUpGuid = new Guid(sItems[4]);

            Form_明细辅助编辑工具 fSet = new Form_明细辅助编辑工具();
            fSet.getCheckItemGuid = tmpCheckItemGuid;
            fSet.getAuxiliaryContents = txItems.Text.Trim();
            fSet.ShowDialog();
            if (fSet.getAuxiliary)
            {
                txItems.Text = fSet.getAuxiliaryContents;
            }
        }

        /// <summary>
        /// Combo-box counterpart of txClick with the same Tag fields and call.
        /// </summary>
        private void cbClick(object sender, EventArgs e)
        {
            ComboBox cbItems = (ComboBox)sender;
            string[] sItems = Class_StringPlus.GetStrArray(cbItems.Tag.ToString());
            Guid tmpCheckUp_CheckItem_Guid = new Guid(sItems[1]);
            Guid tmpCheckUp_PriceItem_Guid = new Guid(sItems[2]);
            Guid tmpCheckItemGuid = new Guid(sItems[3]);
            Guid tmpCheckUpGuid = new Guid(sItems[4]);

            Form_体检中心_体检管理_Add.fWin.Cls_MedicalHistory(tmpCheckUp_CheckItem_Guid, tmpCheckUp_PriceItem_Guid, tmpCheckItemGuid, tmpCheckUpGuid);
        }

        /// <summary>
        /// Re-checks on every keystroke, so the abnormal tick and hints track the value as it is
        /// typed.
        /// </summary>
        private void txTextChanged(object sender, EventArgs e)
        {
            Cls_判断是否异常(sender);
        }

        private void cbTextChanged(object sender, EventArgs e)
        {
            Cls_判断是否异常(sender);
        }

        /// <summary>
        /// Recolours the row's name label: red when the abnormal box is ticked, black when cleared.
        /// It also runs when the abnormal check sets the box, since that fires CheckedChanged.
        /// </summary>
        private void ckClick(object sender, EventArgs e)
        {
            CheckBox ck = (CheckBox)sender;
            string sName = ck.Name.ToString();
            // Dropping the three-character "ck_" prefix leaves the record Guid, which is rebuilt
            // into the label name "lb_" + Guid.
            sName = Class_StringPlus.Right(sName, sName.Length - 3);
            sName = "lb_" + sName;
            Control.ControlCollection ctls = panel_main.Controls;
            for (int i = ctls.Count - 1; i >= 0; i--)//倒序循环不会出错
            {
                TableLayoutPanel tlp = (TableLayoutPanel)ctls[i];
                foreach (Control c in tlp.Controls)
                {
                    if (c is Label)
                    {
                        Label lb = (Label)c;
                        if (lb.Name == sName)
                        {
                            if (ck.Checked)
                            {
                                lb.ForeColor = Color.Red;
                            }
                            else
                            {
                                lb.ForeColor = Color.Black;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works out whether a row's value is abnormal and stores the answer in its ck_ checkbox.
        /// An empty value or a missing dictionary row leaves checkbox and hint untouched; a value
        /// equal to the dictionary default always counts as normal.
        /// </summary>
        private void Cls_判断是否异常(object sender)
        {
            string sTag = "";
            string sText = "";
            if (sender is TextBox)
            {
                TextBox txText = (TextBox)sender;
                sTag = txText.Tag.ToString();
                sText = txText.Text;
            }
            else if (sender is ComboBox)
            {
                ComboBox cbText = (ComboBox)sender;
                sTag = cbText.Tag.ToString();
                sText = cbText.Text;
            }

            string[] sItems = Class_StringPlus.GetStrArray(sTag);
            Guid tmpCheckUpGuid = new Guid(sItems[1]);
            Guid tmpCheckItemGuid = new Guid(sItems[2]);
            Guid tmpCheckUp_CheckItem_Guid = new Guid(sItems[3]);
            Guid tmpCheckUp_PriceItem_Guid = new Guid(sItems[4]);

            if (sText != "")
            {
                bool Text = false;

                Model_PE_Dict_CheckItem = BLL_PE_Dict_CheckItem.GetModel(tmpCheckItemGuid);
                if (Model_PE_Dict_CheckItem != null)
                {
                    if (Model_PE_Dict_CheckItem.CheckItemDefault != sText)
                    {
                        // A non-empty CheckItemNormal is a fixed normal text: any other value is
                        // abnormal, and no hint is shown in this branch.
                        if (Model_PE_Dict_CheckItem.CheckItemNormal.Length > 0)
                        {
                            if (sText != Model_PE_Dict_CheckItem.CheckItemNormal)
                            {
                                Text = true;
                            }
                            else
                            {
                                Text = false;
                            }
                        }
                        else
                        {
                            string tmpSUpper = "";
                            string tmpSFloor = "";
                            if (int性别 == 1)
                            {
                                tmpSUpper = Model_PE_Dict_CheckItem.CheckItemUpper_Man;
                                tmpSFloor = Model_PE_Dict_CheckItem.CheckItemFloor_Man;
                            }
                            else
                            {
                                tmpSUpper = Model_PE_Dict_CheckItem.CheckItemUpper_Woman;
                                tmpSFloor = Model_PE_Dict_CheckItem.CheckItemFloor_Woman;
                            }

                            // With both bounds empty the value is treated as normal, whatever it
                            // is.
                            if (tmpSUpper != "" || tmpSFloor != "")
                            {
                                // Non-numeric text against a numeric range is flagged with no
                                // hint.
                                if (!regZ.Invalid(UI_ExtendTextBox.RegexType.Number, sText))
                                {
                                    Text = true;
                                }
                                else
                                {
                                    // Example: bounds 3.5 to 5.0 and input 6.2 show
                                    // CheckItemUpper_Hint and tick the box; input 3.0 shows
                                    // CheckItemFloor_Hint; input 4.2 leaves the flag false. A
                                    // bound that fails the Number test is skipped, so a single
                                    // usable bound still works.
                                    decimal tmpDText = decimal.Parse(sText);

                                    if (regZ.Invalid(UI_ExtendTextBox.RegexType.Number, tmpSUpper))
                                    {
                                        decimal tmpDUpper = decimal.Parse(tmpSUpper);
                                        if (tmpDText > tmpDUpper)
                                        {
                                            Cls_显示提示信息(tmpCheckUp_CheckItem_Guid, Model_PE_Dict_CheckItem.CheckItemUpper_Hint);
                                            Text = true;
                                        }
                                    }
                                    if (regZ.Invalid(UI_ExtendTextBox.RegexType.Number, tmpSFloor))
                                    {
                                        decimal tmpDFloor = decimal.Parse(tmpSFloor);
                                        if (tmpDText < tmpDFloor)
                                        {
                                            Cls_显示提示信息(tmpCheckUp_CheckItem_Guid, Model_PE_Dict_CheckItem.CheckItemFloor_Hint);
                                            Text = true;
                                        }
                                    }
                                }
                            }
                        }
                    
                    
                    }

                    // Finds the row's checkbox by name; its CheckedChanged handler then recolours
                    // the label.
                    string sName = "ck_" + tmpCheckUp_CheckItem_Guid.ToString();
                    Control.ControlCollection ctls = panel_main.Controls;
                    for (int i = ctls.Count - 1; i >= 0; i--)//倒序循环不会出错
                    {
                        TableLayoutPanel tlp = (TableLayoutPanel)ctls[i];
                        foreach (Control c in tlp.Controls)
                        {
                            if (c is CheckBox)
                            {
                                CheckBox ck = (CheckBox)c;
                                if (ck.Name == sName)
                                {
                                    ck.Checked = Text;
                                    // Hints are cleared only for a normal result; a flagged value
                                    // keeps any hint shown earlier unless a bound sets a new one.
                                    if (Text == false)
                                    {
                                        Cls_显示提示信息(tmpCheckUp_CheckItem_Guid, "");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Puts a hint into the row's lb提示_ label and shows it; an empty string clears and hides
        /// the label instead.
        /// </summary>
        private void Cls_显示提示信息(Guid tmpCheckUp_CheckItem_Guid, string str提示信息)
        {
            string sName = "lb提示_" + tmpCheckUp_CheckItem_Guid.ToString();
            Control.ControlCollection ctls = panel_main.Controls;
            for (int i = ctls.Count - 1; i >= 0; i--)//倒序循环不会出错
            {
                TableLayoutPanel tlp = (TableLayoutPanel)ctls[i];
                foreach (Control c in tlp.Controls)
                {
                    if (c is Label)
                    {
                        Label lb = (Label)c;
                        if (lb.Name == sName)
                        {
                            if (str提示信息 != "")
                            {
                                lb.Text = str提示信息;
                                lb.Visible = true;
                            }
                            else
                            {
                                lb.Text = "";
                                lb.Visible = false;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Called once per row from Load, so each text box gets the double-click handler at most
        /// once.
        /// </summary>
        private void Cls_加载辅助内容(object sender)
        {
            string sTag = "";

            if (sender is TextBox)
            {
                TextBox txText = (TextBox)sender;
                sTag = txText.Tag.ToString();
                string sText = txText.Text;
            }
            else if (sender is ComboBox)
            {
                ComboBox cbText = (ComboBox)sender;
                sTag = cbText.Tag.ToString();
                string sText = cbText.Text;
            }

            string[] sItems = Class_StringPlus.GetStrArray(sTag);
            Guid tmpCheckUp_CheckItem_Guid = new Guid(sItems[1]);
            Guid tmpCheckItemGuid = new Guid(sItems[2]);
            Guid tmpCheckUp_PriceItem_Guid = new Guid(sItems[3]);
            Guid tmpCheckUpGuid = new Guid(sItems[4]);

            // Only entries with Display = 1 for this check item count.
            int iCount = BLL_PE_Dict_CheckItemAuxiliary.GetRecordCount("[Display] = 1 And [CheckItemGuid] = '" + tmpCheckItemGuid + "'");
            if (iCount > 0)
            {
                if (sender is TextBox)
                {

                    TextBox txText = (TextBox)sender;
                    txText.BackColor = Color.FromArgb(255, 255, 225);

                    txText.MouseDoubleClick += new MouseEventHandler(txMouseDoubleClick);
                }
                else if (sender is ComboBox)
                {
                    ComboBox cbText = (ComboBox)sender;
                    // Drop-down entries are added by OrderNum descending, then ID ascending, after
                    // the stored value was already placed in the combo box's text.
                    DataTable dtAuxiliary = BLL_PE_Dict_CheckItemAuxiliary.GetList(0, "[Display] = 1 And [CheckItemGuid] = '" + tmpCheckItemGuid + "'", "[OrderNum] Desc,[ID] Asc").Tables[0];
                    for (int i = 0; i < dtAuxiliary.Rows.Count; i++)
                    {
                        cbText.Items.Add(dtAuxiliary.Rows[i]["AuxiliaryContents"]);
                    }
                }
            }
        }


        #region 按钮
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uI_BaseButton_确定_Click(object sender, EventArgs e)
        {

            // The check time must be ticked; the audit doctor and audit time are required only
            // when the audit box is ticked.
            if (dateTimePicker_检查时间.Checked == false)
            {
                MessageBox.Show("请选择检查时间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (checkBox_审核状态.Checked)
            {
                if (uI_ExtendTextBox_审核医生.Text.Length == 0)
                {
                    MessageBox.Show("请选择审核医生!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (dateTimePicker_审核时间.Checked == false)
                {
                    MessageBox.Show("请选择审核时间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }


            // Rows are validated and written one at a time, so rows visited before a missing
            // required value have already been updated when the message returns.
            Control.ControlCollection ctls = panel_main.Controls;
            for (int i = ctls.Count - 1; i >= 0; i--)//倒序循环不会出错
            {
                TableLayoutPanel tlp = (TableLayoutPanel)ctls[i];
                // The row panel's name minus its four-character "tlp_" prefix is the check-item
                // record Guid to update.
                Guid tmpCheckUp_CheckItem_Guid = new Guid(Class_StringPlus.Right(tlp.Name.ToString(), tlp.Name.ToString().Length - 4));

                string sText = "";
                int iCheck = 0;

                foreach (Control c in tlp.Controls)
                {
                    if (c is TextBox)
                    {
                        TextBox txText = (TextBox)c;
                        sText = txText.Text.Trim();
                        string[] sItems = Class_StringPlus.GetStrArray(txText.Tag.ToString());
                        // Field 5 of the Tag is the required flag; trimmed empty text counts as
                        // missing.
                        if (sItems[5].ToString() == "1" && sText.Length == 0)
                        {
                            MessageBox.Show("请输入[" + sItems[0].ToString() + "]检查信息!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                    }
                    if (c is ComboBox)
                    {
                        ComboBox cbText = (ComboBox)c;
                        sText = cbText.Text.Trim();
                        string[] sItems = Class_StringPlus.GetStrArray(cbText.Tag.ToString());
                        if (sItems[5].ToString() == "1" && sText.Length == 0)
                        {
                            MessageBox.Show("请输入[" + sItems[0].ToString() + "]", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    if (c is CheckBox)
                    {
                        CheckBox ckText = (CheckBox)c;
                        // The last editor and checkbox found in the row give the result text and
                        // the 0/1 abnormal flag.
                        iCheck = ckText.Checked ? 1 : 0;
                    }
                }

                // Single quotes in the result are doubled so the text stays inside the SQL string
                // literal.
                Helper_SQL.Query("Update [PE_CheckUp_CheckItem] Set [CheckItemResult] = '" + sText.Replace("'", "''") + "',[CheckItemNormal] = '" + iCheck + "' Where [CheckUp_CheckItem_Guid] = '" + tmpCheckUp_CheckItem_Guid + "'");
            }

            int iOK = 1;

            if (v退回操作==false)
            {
                // When the assessment is still 未评估, choosing No returns after the rows were
                // written but before the price item is saved; choosing Yes runs auto summary,
                // which always sets assessment 1 or 2.
                if (comboBox_评估.SelectedIndex == 0)
                {
                    if (MessageBox.Show("您尚未选择[评估]信息!\n需要系统自动进行[自动小结]操作吗?", "提示：", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        if (uI_ExtendTextBox_小结.Text != "")
                        {
                            string qAlert = "体检信息-小结中已经存在相应的信息!" + "\n" + "您确定要清空重新生成小结吗?";
                            if (MessageBox.Show(qAlert, "提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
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
            }

            int iAssess = comboBox_评估.SelectedIndex;
            string sConclusion = uI_ExtendTextBox_小结.Text.Trim();
            string sChekUpUser = uI_ExtendTextBox_检查人.Text.Trim();
            DateTime? dChekUpTime = null;
            if (dateTimePicker_检查时间.Checked)
            {
                dChekUpTime = dateTimePicker_检查时间.Value;
            }

            // The audit doctor is saved only when the audit box is ticked; otherwise an empty name
            // is written.
            int iAuditState = checkBox_审核状态.Checked ? 1 : 0;
            string sAuditUser = "";
            if (iAuditState == 1)
            {
                sAuditUser = uI_ExtendTextBox_审核医生.Text.Trim();
            }

            // The audit time is saved whenever its picker is ticked, regardless of the audit box.
            DateTime? dAuditTime = null;
            if (dateTimePicker_审核时间.Checked)
            {
                dAuditTime = dateTimePicker_审核时间.Value;
            }

            Model_PE_CheckUp_PriceItem.CheckUp_PriceItem_Guid = vCheckUp_PriceItem_Guid;
            Model_PE_CheckUp_PriceItem.CheckUpAssess = iAssess;
            Model_PE_CheckUp_PriceItem.CheckUpConclusion = sConclusion;
            Model_PE_CheckUp_PriceItem.ChekUpUser = sChekUpUser;
            Model_PE_CheckUp_PriceItem.ChekUpTime = dChekUpTime;
            Model_PE_CheckUp_PriceItem.AuditState = iAuditState;
            Model_PE_CheckUp_PriceItem.AuditUser = sAuditUser;
            Model_PE_CheckUp_PriceItem.AuditTime = dAuditTime;

            BLL_PE_CheckUp_PriceItem.UpdateX(Model_PE_CheckUp_PriceItem);

            // The check-up state becomes 2 once no price item of this check-up has AuditState 0,
            // and 1 otherwise; the count runs after UpdateX, so it includes this item's new state.
            int iPECountNotChek = (int)miraTor.Helper.Helper_SQL.GetSingle("Select Count([ID]) From [PE_CheckUp_PriceItem] Where [CheckUpGuid] = '" + vCheckUpGuid + "' And [AuditState] = 0");
            if (iPECountNotChek == 0)
            {
                iOK = 2;

            }
            else
            {
                iOK = 1;
            }
            miraTor.Helper.Helper_SQL.ExecuteSql("Update [PE_CheckUp] Set [CheckUpState] = " + iOK + " Where [CheckUpGuid] = '" + vCheckUpGuid + "'");

            label_是否体检提示.Visible = false;

            MessageBox.Show("体检信息保存成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            // Asks the parent form to reload its price-item list so it shows the new state.
            Form_体检中心_体检管理_Add.fWin.Cls_GetPriceItemList();

        }

        /// <summary>
        /// Clears the conclusion, assessment, checker and audit fields, then saves through the
        /// normal save handler with the return flag set so the unassessed prompt is skipped.
        /// </summary>
        private void uI_BaseButton_退回_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定要将该体检项目退回吗?", "提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                v退回操作 = true;
                uI_ExtendTextBox_小结.Text = "";
                comboBox_评估.SelectedIndex = 0;
                uI_ExtendTextBox_检查人.Text = "";
                // Disabling the pickers does not untick them, so the check time still passes
                // validation and is still written, as is the audit time if it was ticked.
                dateTimePicker_检查时间.Enabled = false;
                checkBox_审核状态.Checked = false;
                uI_ExtendTextBox_审核医生.Text = "";
                dateTimePicker_审核时间.Enabled = false;

                uI_BaseButton_确定_Click(sender, e);
            }
        }

        /// <summary>
        /// Asks before replacing an existing summary; Cancel leaves the summary and assessment as
        /// they are.
        /// </summary>
        private void uI_BaseButton_自动小结_Click(object sender, EventArgs e)
        {
            if (uI_ExtendTextBox_小结.Text != "")
            {
                string qAlert = "体检信息-小结中已经存在相应的信息!" + "\n" + "您确定要清空重新生成小结吗?";
                if (MessageBox.Show(qAlert, "提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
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

        #region 自动小结


        /// <summary>
        /// Builds the summary from the rows in display order and sets the assessment. A ticked row
        /// adds to the abnormal count when its CheckItemAssess is 1 and is written when
        /// CheckItemSummary is 1; an unticked row is written only when CheckItemSummary is 2.
        /// </summary>
        private void Cls_自动小结()
        {
            v异常数量 = 0;
            Control.ControlCollection ctls = panel_main.Controls;
            for (int i = ctls.Count - 1; i >= 0; i--)//倒序循环不会出错
            {
                TableLayoutPanel tlp = (TableLayoutPanel)ctls[i];
                foreach (Control c in tlp.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox ckText = (CheckBox)c;

                        string[] sItems = Class_StringPlus.GetStrArray(ckText.Tag.ToString());
                        string sName = sItems[1];
                        // int.Parse throws FormatException if a Tag field is empty or not a
                        // number.
                        int iinputmode = int.Parse(sItems[2]);
                        int i需小结 = int.Parse(sItems[3]);
                        int i异常 = int.Parse(sItems[4]);
                        if (ckText.Checked)//有异常
                        {
                            if (i异常 == 1)
                            {
                                v异常数量 += 1;
                            }
                            if (i需小结 == 1)//需小结
                            {
                                Cls_写入小结信息(ckText.Name, ckText.Tag.ToString());
                            }
                        }
                        else
                        {
                            if (i需小结 == 2)//需小结
                            {
                                Cls_写入小结信息(ckText.Name, ckText.Tag.ToString());
                            }
                        }



                    }
                }
            }

            // Each entry ends in "；", so the last character is replaced with "。"; for example
            // "A：6.2x；B：1x；" becomes "A：6.2x；B：1x。".
            if (uI_ExtendTextBox_小结.Text.Trim() != "")
            {
                uI_ExtendTextBox_小结.Text = Class_StringPlus.Left(uI_ExtendTextBox_小结.Text, uI_ExtendTextBox_小结.Text.Length - 1) + "。";
            }
            // Any counted abnormal row gives 不合格 (index 1); none gives 合格 (index 2), even when no
            // row was written.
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
        /// Appends "name：value" + CheckItemPrickle + "；" for the row whose editor is named "tx_" +
        /// Guid, taken from the checkbox name.
        /// </summary>
        private void Cls_写入小结信息(string isName, string isTag)
        {
            string sT = Class_StringPlus.Right(isName, isName.Length - 3);
            sT = "tx_" + sT;

            string[] sItems = Class_StringPlus.GetStrArray(isTag, StringSplitOptions.None);
            string sName = sItems[1];
            int iinputmode = int.Parse(sItems[2]);
            // Field 5 of the checkbox Tag is CheckItemPrickle, the same text shown in the 单位
            // column.
            string sItem = sItems[5];
            Control.ControlCollection ctls = panel_main.Controls;
            for (int i = ctls.Count - 1; i >= 0; i--)//倒序循环不会出错
            {
                TableLayoutPanel tlp = (TableLayoutPanel)ctls[i];
                foreach (Control c in tlp.Controls)
                {
                    // Input modes 0 and 1 read a text box and mode 2 a combo box; a row built as a
                    // combo box for any other mode adds nothing.
                    if (iinputmode == 0 || iinputmode == 1)
                    {
                        if (c is TextBox)
                        {
                            TextBox tx = (TextBox)c;
                            if (tx.Name == sT)
                            {
                                uI_ExtendTextBox_小结.Text += sName + "：" + tx.Text + sItem + "；";
                            }
                        }
                    }
                    else if (iinputmode == 2)
                    {
                        if (c is ComboBox)
                        {
                            ComboBox cb = (ComboBox)c;
                            if (cb.Name == sT)
                            {
                                uI_ExtendTextBox_小结.Text += sName + "：" + cb.Text + sItem + "；";
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Keeps the audit time editable only while the audit box is ticked.
        /// </summary>
        private void checkBox_审核状态_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_审核状态.Checked)
            {
                dateTimePicker_审核时间.Enabled = true;
            }
            else
            {
                dateTimePicker_审核时间.Enabled = false;
            }
        }

        private void uI_BaseButton_驾驶员填报事项_Click(object sender, EventArgs e)
        {

            // Opens the driver-items form modally for this person and check-up; the button is
            // enabled only for mold 3.
            Form_检前登记_体检登记_驾驶员填报事项_Add f = new Form_检前登记_体检登记_驾驶员填报事项_Add(vUserProfilesGUID, vCheckUpGuid);
            f.ShowDialog();
        }

        private void uI_BaseButton_查阅个人档案_Click(object sender, EventArgs e)
        {

            // Opens the profile form for the loaded profile; a positive rID after closing makes
            // the parent reload the profile for this check-up.
            Form_检前登记_档案管理_Add f = new Form_检前登记_档案管理_Add(Model_PE_UserProfiles.ID);
            f.ShowDialog();

            if (f.rID > 0)
            {
                Form_体检中心_体检管理_Add.fWin.Cls_GetUserProfiles(vCheckUpGuid, Model_PE_UserProfiles.ID);
            }
        }
        /// <summary>
        /// 选择审核医生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uI_ExtendTextBox_审核医生_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The audit doctor box is read-only, so this double-click is how it gets a value; the
            // picker receives the checker name and current doctor, and its choice is copied back
            // only when getUser is true.
            Form_审核医生选择 f = new Form_审核医生选择();
            f.getAllUser = true;
            f.getUserName = uI_ExtendTextBox_检查人.Text;
            f.getContents = uI_ExtendTextBox_审核医生.Text.Trim();
            f.ShowDialog();
            if (f.getUser)
            {
                uI_ExtendTextBox_审核医生.Text = f.getContents;
            }
        }
    }
}
