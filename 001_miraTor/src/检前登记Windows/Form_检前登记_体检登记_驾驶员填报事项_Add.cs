/*
 * Edits one driver declaration row tied to a checkup, either creating it or updating the newest
 * existing row for that checkup. The constructor only stores the profile and checkup GUIDs. The
 * Load handler finds the row ID, and Cls_SetValue binds the two dictionary combos, fills the
 * v-prefixed fields from the stored model or from defaults and the user profile, then copies them
 * into the controls. The confirm button runs the reverse path: it validates, reads the controls
 * into the same fields, copies them into the model field and calls Add or Update before closing.
 * The hidden GUID textboxes carry both GUIDs from load to save.
 */
using miraTor.Class;
using miraTor.杂项Windows;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.Helper;
using miraTor.Model;

namespace miraTor.检前登记Windows
{
	/// <summary>
	/// Dialog for adding or editing the driver applicant's declaration for one checkup. Whether it
	/// adds or edits is decided on load, not by the caller.
	/// </summary>
	public class Form_检前登记_体检登记_驾驶员填报事项_Add : System.Windows.Forms.Form
	{
		/// <summary>
		/// Read only in add mode, to look up the user profile whose address and phone prefill the
		/// form.
		/// </summary>
		private System.Guid vUserProfilesGUID;

		/// <summary>
		/// Set once in the Load handler and not changed afterwards. 0 selects add mode; any other
		/// value is the row ID loaded in Cls_SetValue and passed back on update.
		/// </summary>
		private int vID;

		/// <summary>
		/// Holds either the stored row's GUID or a fresh one, and reaches the model only through
		/// the hidden DriverInfoGuid textbox.
		/// </summary>
		private System.Guid vDriverInfoGuid;

		private System.Guid vCheckUpGuid;

		/// <summary>
		/// Truck model code as an integer. 0 stands for no value and leaves the combo's selection
		/// alone.
		/// </summary>
		private int vTruckModel;

		private string vFileNumber;

		private string vMailingAddress;

		private string vContactNumber;

		private string vMatter;

		/// <summary>
		/// Index into comboBox_申请方式, so 0 is self application and 1 is agent application. It is
		/// stored directly as the model's ApplyMode.
		/// </summary>
		private int vApplyMode;

		/// <summary>
		/// Integer value of the selected ID type item. 0 means none was stored, and on save a "0"
		/// selection is rejected only in agent mode.
		/// </summary>
		private int vApplyAgentCodeType;

		private string vApplyAgentCodeNum;

		private string vApplyAgentName;

		private string vApplyAgentAddress;

		private string vApplyAgentTel;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panel_main;

		private System.Windows.Forms.Panel panel_bottom;

		private System.Windows.Forms.Panel panel_top;

		private System.Windows.Forms.Label label_topInfo;

		private System.Windows.Forms.Label label_topInfo_img;

		private miraTor.UI.UI_BaseButton uI_BaseButton_确定;

		/// <summary>
		/// Invisible box that carries the checkup GUID as text from Cls_SetValue to the save
		/// handler.
		/// </summary>
		private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_CheckUpGuid;

		private System.Windows.Forms.GroupBox groupBox2;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_main;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.Label label6;

		private System.Windows.Forms.Label label8;

		private System.Windows.Forms.Label label4;

		private System.Windows.Forms.Label label10;

		private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_姓名;

		private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_联系地址;

		private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_身份证明号码;

		private System.Windows.Forms.ComboBox comboBox_身份证明类型;

		private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_代理人联系电话;

		private miraTor.UI.UI_BaseButton uI_BaseButton_读取身份证;

		private System.Windows.Forms.GroupBox groupBox1;

		private System.Windows.Forms.Panel panel_line;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_填报事项;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label7;

		private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_档案编号;

		private System.Windows.Forms.ComboBox comboBox_准驾车型代号;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.ComboBox comboBox_申请方式;

		private System.Windows.Forms.Label label5;

		private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_邮寄地址;

		private System.Windows.Forms.Label label9;

		private System.Windows.Forms.Label label11;

		private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_联系电话;

		private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_申告事项;

		/// <summary>
		/// Invisible box holding the DriverInfoGuid text. The save handler parses it back, so it
		/// must keep a valid GUID string.
		/// </summary>
		private miraTor.UI.UI_ExtendTextBox uI_ExtendTextBox_DriverInfoGuid;

		/// <summary>
		/// Data access for declaration rows: GetModel loads a row by ID, and Add and Update write
		/// one.
		/// </summary>
		private BLL_PE_CheckUp_DriverInfo bll = new BLL_PE_CheckUp_DriverInfo();

		/// <summary>
		/// Starts empty for add mode. In edit mode it is replaced by the loaded row, so Update
		/// receives that same object with every edited field overwritten.
		/// </summary>
		private Model_PE_CheckUp_DriverInfo model = new Model_PE_CheckUp_DriverInfo();

		private BLL_PE_UserProfiles BLL_PE_UserProfiles = new BLL_PE_UserProfiles();

		private Model_PE_UserProfiles Model_PE_UserProfiles = new Model_PE_UserProfiles();

		/// <summary>
		/// Item list returned by the dictionary binding and reused as the combo's DataSource.
		/// </summary>
		private List<Class_ListItem> items_准驾车型代号 = new List<Class_ListItem>();

		private List<Class_ListItem> items_身份证明类型 = new List<Class_ListItem>();

		/// <summary>
		/// Only stores the two GUIDs; nothing is read from the database until the form loads.
		/// </summary>
		public Form_检前登记_体检登记_驾驶员填报事项_Add(Guid byUserProfilesGUID, Guid byCheckUpGuid)
		{
			this.vUserProfilesGUID = byUserProfilesGUID;
			this.vCheckUpGuid = byCheckUpGuid;
			this.InitializeComponent();
		}

		private void Form_检前登记_体检登记_驾驶员填报事项_Add_Load(object sender, System.EventArgs e)
		{
			// Looks up the highest existing ID for this checkup. No row gives 0, which puts the
			// dialog in add mode; otherwise the newest row is edited.
			object single = Helper_SQL.GetSingle("Select Max([ID]) From [PE_CheckUp_DriverInfo] Where [CheckUpGuid] = '" + vCheckUpGuid + "'");
			// The cast expects an int when a row exists. For example, rows with IDs 5 and 9 for
			// this checkup give vID 9.
			vID = ((single == null) ? 0 : ((int)single));
			// One string serves both the window caption and the header label, replacing the
			// designer's "loading..." text.
			string text = (this.vID == 0) ? "添加驾驶员申请人填报事项" : "修改驾驶员申请人填报事项";
			base.Text = text;
			this.label_topInfo.Text = text;
			// Must follow the vID assignment, because Cls_SetValue branches on it.
			this.Cls_SetValue();
		}

		private void Cls_SetValue()
		{
			// Both lists must be bound before SelectedValue is assigned further down, because
			// SelectedValue only resolves against DataSource and ValueMember. Their values are
			// compared and parsed as strings.
			this.items_身份证明类型 = Class_Function.BindDropdownList_DictExtend(this.comboBox_身份证明类型, 23, 1);
			this.comboBox_身份证明类型.DataSource = this.items_身份证明类型;
			this.comboBox_身份证明类型.DisplayMember = "Text";
			this.comboBox_身份证明类型.ValueMember = "Value";
			this.items_准驾车型代号 = Class_Function.BindDropdownList_DictExtend(this.comboBox_准驾车型代号, 24, 1);
			this.comboBox_准驾车型代号.DataSource = this.items_准驾车型代号;
			this.comboBox_准驾车型代号.DisplayMember = "Text";
			this.comboBox_准驾车型代号.ValueMember = "Value";
			if (this.vID > 0)
			{
				// TruckModel, ApplyMode and ApplyAgentCodeType are read with .Value below, so the
				// stored row needs all three set, or InvalidOperationException is thrown.
				this.model = this.bll.GetModel(this.vID);
				this.vDriverInfoGuid = this.model.DriverInfoGuid;
				// Edit mode takes the checkup GUID from the stored row, replacing the one passed
				// to the constructor.
				this.vCheckUpGuid = this.model.CheckUpGuid;
				this.vTruckModel = this.model.TruckModel.Value;
				this.vFileNumber = this.model.FileNumber;
				this.vMailingAddress = this.model.MailingAddress;
				this.vContactNumber = this.model.ContactNumber;
				this.vMatter = this.model.Matter;
				this.vApplyMode = this.model.ApplyMode.Value;
				this.vApplyAgentCodeType = this.model.ApplyAgentCodeType.Value;
				this.vApplyAgentCodeNum = this.model.ApplyAgentCodeNum;
				this.vApplyAgentName = this.model.ApplyAgentName;
				this.vApplyAgentAddress = this.model.ApplyAgentAddress;
				this.vApplyAgentTel = this.model.ApplyAgentTel;
			}
			else
			{
				// A new GUID is made only in add mode. It travels through the hidden textbox and
				// is read back on save.
				this.vDriverInfoGuid = System.Guid.NewGuid();
				// These zeros mean no truck model selection, self application and no ID type. The
				// string fields stay null.
				this.vTruckModel = 0;
				this.vApplyMode = 0;
				this.vApplyAgentCodeType = 0;
				// In add mode the mailing address and phone are prefilled from the user profile.
				// If no profile is found, both stay empty.
				this.Model_PE_UserProfiles = this.BLL_PE_UserProfiles.GetModel(this.vUserProfilesGUID);
				if (this.Model_PE_UserProfiles != null)
				{
					this.vMailingAddress = this.Model_PE_UserProfiles.UserProfilesAddress;
					this.vContactNumber = this.Model_PE_UserProfiles.UserProfilesTel;
				}
			}
			// ToString gives the hyphenated 36-character form that the Guid constructor in the
			// save handler parses back.
			this.uI_ExtendTextBox_DriverInfoGuid.Text = this.vDriverInfoGuid.ToString();
			this.uI_ExtendTextBox_CheckUpGuid.Text = this.vCheckUpGuid.ToString();
			// Setting the index raises SelectedIndexChanged, which enables or disables the agent
			// group. Index 0 is self application and 1 is agent application.
			this.comboBox_申请方式.SelectedIndex = this.vApplyMode;
			// Zero means no stored value, so the combo keeps its default selection.
			if (this.vTruckModel > 0)
			{
				this.comboBox_准驾车型代号.SelectedValue = this.vTruckModel.ToString();
			}
			// Null strings from add mode leave these textboxes empty, since a TextBox treats a
			// null Text as an empty string.
			this.uI_ExtendTextBox_档案编号.Text = this.vFileNumber;
			this.uI_ExtendTextBox_邮寄地址.Text = this.vMailingAddress;
			this.uI_ExtendTextBox_联系电话.Text = this.vContactNumber;
			this.uI_ExtendTextBox_申告事项.Text = this.vMatter;
			if (this.vApplyAgentCodeType > 0)
			{
				this.comboBox_身份证明类型.SelectedValue = this.vApplyAgentCodeType.ToString();
			}
			// Agent values are shown whatever the application mode is, so a disabled agent group
			// still displays the stored values.
			this.uI_ExtendTextBox_身份证明号码.Text = this.vApplyAgentCodeNum;
			this.uI_ExtendTextBox_姓名.Text = this.vApplyAgentName;
			this.uI_ExtendTextBox_联系地址.Text = this.vApplyAgentAddress;
			this.uI_ExtendTextBox_代理人联系电话.Text = this.vApplyAgentTel;
		}

		/// <summary>
		/// Each check shows its message and returns on the first failure, so nothing is saved until
		/// every required field passes. Trimming makes whitespace-only input count as empty.
		/// </summary>
		private void uI_BaseButton_确定_Click(object sender, System.EventArgs e)
		{
			// Mailing address and phone are required in both modes. Agent fields are checked only
			// when index 1 (agent) is chosen.
			if (this.uI_ExtendTextBox_邮寄地址.Text.Trim().Length < 1)
			{
				MessageBox.Show("邮寄地址不可为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (this.uI_ExtendTextBox_联系电话.Text.Trim().Length < 1)
			{
				MessageBox.Show("联系电话不可为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (this.comboBox_申请方式.SelectedIndex == 1)
			{
				// A value of "0" counts as no ID type chosen.
				if (this.comboBox_身份证明类型.SelectedValue == null || this.comboBox_身份证明类型.SelectedValue.ToString() == "0")
				{
					MessageBox.Show("请选择身份证明类型!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				if (this.uI_ExtendTextBox_身份证明号码.Text.Trim().Length < 1)
				{
					MessageBox.Show("身份证明号码不可为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				if (this.uI_ExtendTextBox_姓名.Text.Trim().Length < 1)
				{
					MessageBox.Show("姓名不可为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				if (this.uI_ExtendTextBox_联系地址.Text.Trim().Length < 1)
				{
					MessageBox.Show("联系地址不可为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				if (this.uI_ExtendTextBox_代理人联系电话.Text.Trim().Length < 1)
				{
					MessageBox.Show("联系电话不可为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}
			// The GUIDs are parsed back from the hidden textboxes, so those boxes must still hold
			// the text written in Cls_SetValue.
			this.vDriverInfoGuid = new System.Guid(this.uI_ExtendTextBox_DriverInfoGuid.Text);
			this.vCheckUpGuid = new System.Guid(this.uI_ExtendTextBox_CheckUpGuid.Text);
			this.vApplyMode = this.comboBox_申请方式.SelectedIndex;
			// SelectedValue must be an integer string here.
			this.vTruckModel = int.Parse(this.comboBox_准驾车型代号.SelectedValue.ToString());
			this.vFileNumber = this.uI_ExtendTextBox_档案编号.Text.Trim();
			this.vMailingAddress = this.uI_ExtendTextBox_邮寄地址.Text.Trim();
			this.vContactNumber = this.uI_ExtendTextBox_联系电话.Text.Trim();
			this.vMatter = this.uI_ExtendTextBox_申告事项.Text.Trim();
			// The agent fields are copied and saved in self-application mode too, holding whatever
			// the disabled group contains.
			this.vApplyAgentCodeType = int.Parse(this.comboBox_身份证明类型.SelectedValue.ToString());
			this.vApplyAgentCodeNum = this.uI_ExtendTextBox_身份证明号码.Text.Trim();
			this.vApplyAgentName = this.uI_ExtendTextBox_姓名.Text.Trim();
			this.vApplyAgentAddress = this.uI_ExtendTextBox_联系地址.Text.Trim();
			this.vApplyAgentTel = this.uI_ExtendTextBox_代理人联系电话.Text.Trim();
			// In add mode ID is 0 here and Add receives it unchanged.
			this.model.ID = this.vID;
			this.model.DriverInfoGuid = this.vDriverInfoGuid;
			this.model.CheckUpGuid = this.vCheckUpGuid;
			this.model.TruckModel = this.vTruckModel;
			this.model.FileNumber = this.vFileNumber;
			this.model.MailingAddress = this.vMailingAddress;
			this.model.ContactNumber = this.vContactNumber;
			this.model.Matter = this.vMatter;
			this.model.ApplyMode = this.vApplyMode;
			this.model.ApplyAgentCodeType = this.vApplyAgentCodeType;
			this.model.ApplyAgentCodeNum = this.vApplyAgentCodeNum;
			this.model.ApplyAgentName = this.vApplyAgentName;
			this.model.ApplyAgentAddress = this.vApplyAgentAddress;
			this.model.ApplyAgentTel = this.vApplyAgentTel;
			// vID 0 inserts a new row; any other value updates the row with that ID.
			if (this.vID == 0)
			{
				this.bll.Add(this.model);
			}
			else
			{
				this.bll.Update(this.model);
			}
			// Reached only after the write call returns. Any validation failure above keeps the
			// dialog open with its input intact.
			base.Close();
		}

		/// <summary>
		/// Assigning Text to a DropDownList combo selects the item whose display text matches.
		/// </summary>
		private void uI_BaseButton_读取身份证_Click(object sender, System.EventArgs e)
		{
			// The ID type is switched to "身份证" before reading, so it stays selected even if the
			// read fails.
			this.comboBox_身份证明类型.Text = "身份证";
			// Do_ReadBaseInfos fills ErrorInfo and Code on this same object, and both are read
			// right after.
			Class_IDCard class_IDCard = new Class_IDCard();
			class_IDCard.Do_ReadBaseInfos();
			// An empty ErrorInfo means the read succeeded. Only the ID number is filled in; name
			// and address are left as typed.
			if (class_IDCard.ErrorInfo.Length == 0)
			{
				this.uI_ExtendTextBox_身份证明号码.Text = class_IDCard.Code;
				return;
			}
			// On failure only the message is shown; the ID number textbox keeps its previous text.
			MessageBox.Show(class_IDCard.ErrorInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		/// <summary>
		/// Disabling the group box disables every control inside it without clearing their text.
		/// That text is still copied into the model on save.
		/// </summary>
		private void comboBox_申请方式_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The agent group is disabled only for self application (index 0). Any other index,
			// including -1, enables it.
			if (this.comboBox_申请方式.SelectedIndex == 0)
			{
				this.groupBox2.Enabled = false;
				return;
			}
			this.groupBox2.Enabled = true;
		}

		/// <summary>
		/// Opens the content editor modally, seeded with the trimmed current text, and waits until
		/// it closes.
		/// </summary>
		private void uI_ExtendTextBox_申告事项_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Form_内容编辑工具 form_内容编辑工具 = new Form_内容编辑工具();
			// The category string selects which content set the editor offers.
			form_内容编辑工具.getAuxiliaryClass = "(驾驶员体检)申告事项";
			form_内容编辑工具.getAuxiliaryContents = this.uI_ExtendTextBox_申告事项.Text.Trim();
			form_内容编辑工具.ShowDialog();
			// The text is replaced only when the editor reports a confirmed result, so cancelling
			// keeps the current text.
			if (form_内容编辑工具.getAuxiliary)
			{
				this.uI_ExtendTextBox_申告事项.Text = form_内容编辑工具.getAuxiliaryContents;
			}
		}

		private void tableLayoutPanel_main_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Draws a 1‑pixel gray border (171,173,179) on all four sides on every repaint of the
			// panel.
			Graphics graphics = this.tableLayoutPanel_main.CreateGraphics();
			ControlPaint.DrawBorder(graphics, this.tableLayoutPanel_main.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
		}

		/// <summary>
		/// Draws the same 1-pixel gray border as the agent table, this time around the declaration
		/// table.
		/// </summary>
		private void tableLayoutPanel_填报事项_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics graphics = this.tableLayoutPanel_填报事项.CreateGraphics();
			ControlPaint.DrawBorder(graphics, this.tableLayoutPanel_填报事项.ClientRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
		}

		/// <summary>
		/// Releases the designer-created components first, then lets the base form dispose its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the header, a bottom bar with the confirm button and the two invisible GUID
		/// boxes, and a main panel. In that panel the declaration group fills the space above the
		/// agent group, which is docked to the bottom. The application-mode combo gets its two
		/// fixed items here, and their order gives indexes 0 and 1 their meaning. Every event
		/// handler in this class is wired here, with Load last.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel_main = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel_填报事项 = new System.Windows.Forms.TableLayoutPanel();
			this.uI_ExtendTextBox_申告事项 = new miraTor.UI.UI_ExtendTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBox_准驾车型代号 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox_申请方式 = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.uI_ExtendTextBox_档案编号 = new miraTor.UI.UI_ExtendTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.uI_ExtendTextBox_邮寄地址 = new miraTor.UI.UI_ExtendTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.uI_ExtendTextBox_联系电话 = new miraTor.UI.UI_ExtendTextBox();
			this.panel_line = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel_main = new System.Windows.Forms.TableLayoutPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.uI_ExtendTextBox_姓名 = new miraTor.UI.UI_ExtendTextBox();
			this.uI_ExtendTextBox_联系地址 = new miraTor.UI.UI_ExtendTextBox();
			this.uI_ExtendTextBox_代理人联系电话 = new miraTor.UI.UI_ExtendTextBox();
			this.uI_BaseButton_读取身份证 = new miraTor.UI.UI_BaseButton();
			this.comboBox_身份证明类型 = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.uI_ExtendTextBox_身份证明号码 = new miraTor.UI.UI_ExtendTextBox();
			this.panel_bottom = new System.Windows.Forms.Panel();
			this.uI_ExtendTextBox_CheckUpGuid = new miraTor.UI.UI_ExtendTextBox();
			this.uI_BaseButton_确定 = new miraTor.UI.UI_BaseButton();
			this.panel_top = new System.Windows.Forms.Panel();
			this.label_topInfo = new System.Windows.Forms.Label();
			this.label_topInfo_img = new System.Windows.Forms.Label();
			this.uI_ExtendTextBox_DriverInfoGuid = new miraTor.UI.UI_ExtendTextBox();
			this.panel_main.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel_填报事项.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tableLayoutPanel_main.SuspendLayout();
			this.panel_bottom.SuspendLayout();
			this.panel_top.SuspendLayout();
			base.SuspendLayout();
			this.panel_main.Controls.Add(this.groupBox1);
			this.panel_main.Controls.Add(this.panel_line);
			this.panel_main.Controls.Add(this.groupBox2);
			this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_main.Location = new System.Drawing.Point(0, 52);
			this.panel_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel_main.Name = "panel_main";
			this.panel_main.Padding = new System.Windows.Forms.Padding(7, 8, 7, 8);
			this.panel_main.Size = new System.Drawing.Size(774, 429);
			this.panel_main.TabIndex = 13;
			this.groupBox1.Controls.Add(this.tableLayoutPanel_填报事项);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.groupBox1.Location = new System.Drawing.Point(7, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
			this.groupBox1.Size = new System.Drawing.Size(760, 208);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "  填报事项  ";
			this.tableLayoutPanel_填报事项.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel_填报事项.ColumnCount = 4;
			this.tableLayoutPanel_填报事项.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel_填报事项.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145f));
			this.tableLayoutPanel_填报事项.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel_填报事项.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 481f));
			this.tableLayoutPanel_填报事项.Controls.Add(this.uI_ExtendTextBox_申告事项, 1, 4);
			this.tableLayoutPanel_填报事项.Controls.Add(this.label11, 0, 4);
			this.tableLayoutPanel_填报事项.Controls.Add(this.label1, 0, 1);
			this.tableLayoutPanel_填报事项.Controls.Add(this.comboBox_准驾车型代号, 1, 1);
			this.tableLayoutPanel_填报事项.Controls.Add(this.label3, 0, 0);
			this.tableLayoutPanel_填报事项.Controls.Add(this.comboBox_申请方式, 1, 0);
			this.tableLayoutPanel_填报事项.Controls.Add(this.label7, 2, 1);
			this.tableLayoutPanel_填报事项.Controls.Add(this.uI_ExtendTextBox_档案编号, 3, 1);
			this.tableLayoutPanel_填报事项.Controls.Add(this.label5, 0, 2);
			this.tableLayoutPanel_填报事项.Controls.Add(this.uI_ExtendTextBox_邮寄地址, 1, 2);
			this.tableLayoutPanel_填报事项.Controls.Add(this.label9, 0, 3);
			this.tableLayoutPanel_填报事项.Controls.Add(this.uI_ExtendTextBox_联系电话, 1, 3);
			this.tableLayoutPanel_填报事项.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_填报事项.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.tableLayoutPanel_填报事项.Location = new System.Drawing.Point(10, 29);
			this.tableLayoutPanel_填报事项.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tableLayoutPanel_填报事项.Name = "tableLayoutPanel_填报事项";
			this.tableLayoutPanel_填报事项.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
			this.tableLayoutPanel_填报事项.RowCount = 5;
			this.tableLayoutPanel_填报事项.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
			this.tableLayoutPanel_填报事项.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
			this.tableLayoutPanel_填报事项.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
			this.tableLayoutPanel_填报事项.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
			this.tableLayoutPanel_填报事项.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel_填报事项.Size = new System.Drawing.Size(740, 169);
			this.tableLayoutPanel_填报事项.TabIndex = 2;
			this.tableLayoutPanel_填报事项.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_填报事项_Paint);
			this.uI_ExtendTextBox_申告事项.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
			this.uI_ExtendTextBox_申告事项.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel_填报事项.SetColumnSpan(this.uI_ExtendTextBox_申告事项, 3);
			this.uI_ExtendTextBox_申告事项.Dock = System.Windows.Forms.DockStyle.Left;
			this.uI_ExtendTextBox_申告事项.Location = new System.Drawing.Point(121, 147);
			this.uI_ExtendTextBox_申告事项.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.uI_ExtendTextBox_申告事项.MaxLength = 0;
			this.uI_ExtendTextBox_申告事项.Multiline = true;
			this.uI_ExtendTextBox_申告事项.Name = "uI_ExtendTextBox_申告事项";
			this.uI_ExtendTextBox_申告事项.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.uI_ExtendTextBox_申告事项.Size = new System.Drawing.Size(590, 8);
			this.uI_ExtendTextBox_申告事项.TabIndex = 61;
			this.uI_ExtendTextBox_申告事项.Visible = false;
			this.uI_ExtendTextBox_申告事项.WaterMarkText = "";
			this.uI_ExtendTextBox_申告事项.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.uI_ExtendTextBox_申告事项_MouseDoubleClick);
			this.label11.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(50, 142);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(68, 13);
			this.label11.TabIndex = 59;
			this.label11.Text = "申告事项：";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label11.Visible = false;
			this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(26, 46);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 32);
			this.label1.TabIndex = 14;
			this.label1.Text = "准驾车型代号：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.comboBox_准驾车型代号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_准驾车型代号.FormattingEnabled = true;
			this.comboBox_准驾车型代号.Location = new System.Drawing.Point(121, 51);
			this.comboBox_准驾车型代号.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.comboBox_准驾车型代号.Name = "comboBox_准驾车型代号";
			this.comboBox_准驾车型代号.Size = new System.Drawing.Size(140, 25);
			this.comboBox_准驾车型代号.TabIndex = 53;
			this.label3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(50, 14);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 32);
			this.label3.TabIndex = 54;
			this.label3.Text = "申请方式：";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.comboBox_申请方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_申请方式.FormattingEnabled = true;
			this.comboBox_申请方式.Items.AddRange(new object[]
			{
				"本人申请",
				"委托代理申请"
			});
			this.comboBox_申请方式.Location = new System.Drawing.Point(121, 19);
			this.comboBox_申请方式.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.comboBox_申请方式.Name = "comboBox_申请方式";
			this.comboBox_申请方式.Size = new System.Drawing.Size(140, 25);
			this.comboBox_申请方式.TabIndex = 55;
			this.comboBox_申请方式.SelectedIndexChanged += new System.EventHandler(this.comboBox_申请方式_SelectedIndexChanged);
			this.label7.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(269, 46);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(68, 32);
			this.label7.TabIndex = 15;
			this.label7.Text = "档案编号：";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.uI_ExtendTextBox_档案编号.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.uI_ExtendTextBox_档案编号.Location = new System.Drawing.Point(340, 51);
			this.uI_ExtendTextBox_档案编号.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.uI_ExtendTextBox_档案编号.MaxLength = 100;
			this.uI_ExtendTextBox_档案编号.Name = "uI_ExtendTextBox_档案编号";
			this.uI_ExtendTextBox_档案编号.Size = new System.Drawing.Size(250, 23);
			this.uI_ExtendTextBox_档案编号.TabIndex = 43;
			this.uI_ExtendTextBox_档案编号.WaterMarkText = "";
			this.label5.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(50, 78);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(68, 32);
			this.label5.TabIndex = 56;
			this.label5.Text = "邮寄地址：";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.uI_ExtendTextBox_邮寄地址.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel_填报事项.SetColumnSpan(this.uI_ExtendTextBox_邮寄地址, 3);
			this.uI_ExtendTextBox_邮寄地址.Location = new System.Drawing.Point(121, 83);
			this.uI_ExtendTextBox_邮寄地址.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.uI_ExtendTextBox_邮寄地址.MaxLength = 100;
			this.uI_ExtendTextBox_邮寄地址.Name = "uI_ExtendTextBox_邮寄地址";
			this.uI_ExtendTextBox_邮寄地址.Size = new System.Drawing.Size(250, 23);
			this.uI_ExtendTextBox_邮寄地址.TabIndex = 57;
			this.uI_ExtendTextBox_邮寄地址.WaterMarkText = "";
			this.label9.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(50, 110);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(68, 32);
			this.label9.TabIndex = 58;
			this.label9.Text = "联系电话：";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.uI_ExtendTextBox_联系电话.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel_填报事项.SetColumnSpan(this.uI_ExtendTextBox_联系电话, 3);
			this.uI_ExtendTextBox_联系电话.Location = new System.Drawing.Point(121, 115);
			this.uI_ExtendTextBox_联系电话.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.uI_ExtendTextBox_联系电话.MaxLength = 100;
			this.uI_ExtendTextBox_联系电话.Name = "uI_ExtendTextBox_联系电话";
			this.uI_ExtendTextBox_联系电话.Size = new System.Drawing.Size(250, 23);
			this.uI_ExtendTextBox_联系电话.TabIndex = 60;
			this.uI_ExtendTextBox_联系电话.WaterMarkText = "";
			this.panel_line.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_line.Location = new System.Drawing.Point(7, 216);
			this.panel_line.Name = "panel_line";
			this.panel_line.Size = new System.Drawing.Size(760, 10);
			this.panel_line.TabIndex = 3;
			this.groupBox2.Controls.Add(this.tableLayoutPanel_main);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.groupBox2.Location = new System.Drawing.Point(7, 226);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(10);
			this.groupBox2.Size = new System.Drawing.Size(760, 195);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "  代理人信息  ";
			this.tableLayoutPanel_main.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel_main.ColumnCount = 5;
			this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145f));
			this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90f));
			this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105f));
			this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 326f));
			this.tableLayoutPanel_main.Controls.Add(this.label2, 0, 0);
			this.tableLayoutPanel_main.Controls.Add(this.label6, 0, 1);
			this.tableLayoutPanel_main.Controls.Add(this.label8, 0, 2);
			this.tableLayoutPanel_main.Controls.Add(this.label10, 0, 3);
			this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_姓名, 1, 1);
			this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_联系地址, 1, 2);
			this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_代理人联系电话, 1, 3);
			this.tableLayoutPanel_main.Controls.Add(this.uI_BaseButton_读取身份证, 2, 0);
			this.tableLayoutPanel_main.Controls.Add(this.comboBox_身份证明类型, 1, 0);
			this.tableLayoutPanel_main.Controls.Add(this.label4, 3, 0);
			this.tableLayoutPanel_main.Controls.Add(this.uI_ExtendTextBox_身份证明号码, 4, 0);
			this.tableLayoutPanel_main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_main.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.tableLayoutPanel_main.Location = new System.Drawing.Point(10, 29);
			this.tableLayoutPanel_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tableLayoutPanel_main.Name = "tableLayoutPanel_main";
			this.tableLayoutPanel_main.Padding = new System.Windows.Forms.Padding(23, 14, 23, 14);
			this.tableLayoutPanel_main.RowCount = 5;
			this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
			this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
			this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
			this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
			this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel_main.Size = new System.Drawing.Size(740, 156);
			this.tableLayoutPanel_main.TabIndex = 1;
			this.tableLayoutPanel_main.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_main_Paint);
			this.label2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(26, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(92, 32);
			this.label2.TabIndex = 14;
			this.label2.Text = "身份证明类型：";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label6.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(50, 46);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(68, 32);
			this.label6.TabIndex = 16;
			this.label6.Text = "姓      名：";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label8.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(50, 78);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(68, 32);
			this.label8.TabIndex = 23;
			this.label8.Text = "联系地址：";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label10.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(50, 110);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(68, 32);
			this.label10.TabIndex = 25;
			this.label10.Text = "联系电话：";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.uI_ExtendTextBox_姓名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.uI_ExtendTextBox_姓名.Location = new System.Drawing.Point(121, 51);
			this.uI_ExtendTextBox_姓名.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.uI_ExtendTextBox_姓名.MaxLength = 20;
			this.uI_ExtendTextBox_姓名.Name = "uI_ExtendTextBox_姓名";
			this.uI_ExtendTextBox_姓名.Size = new System.Drawing.Size(140, 23);
			this.uI_ExtendTextBox_姓名.TabIndex = 34;
			this.uI_ExtendTextBox_姓名.WaterMarkText = null;
			this.uI_ExtendTextBox_联系地址.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel_main.SetColumnSpan(this.uI_ExtendTextBox_联系地址, 4);
			this.uI_ExtendTextBox_联系地址.Location = new System.Drawing.Point(121, 83);
			this.uI_ExtendTextBox_联系地址.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.uI_ExtendTextBox_联系地址.MaxLength = 100;
			this.uI_ExtendTextBox_联系地址.Name = "uI_ExtendTextBox_联系地址";
			this.uI_ExtendTextBox_联系地址.Size = new System.Drawing.Size(250, 23);
			this.uI_ExtendTextBox_联系地址.TabIndex = 35;
			this.uI_ExtendTextBox_联系地址.WaterMarkText = null;
			this.uI_ExtendTextBox_代理人联系电话.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel_main.SetColumnSpan(this.uI_ExtendTextBox_代理人联系电话, 4);
			this.uI_ExtendTextBox_代理人联系电话.Location = new System.Drawing.Point(121, 115);
			this.uI_ExtendTextBox_代理人联系电话.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.uI_ExtendTextBox_代理人联系电话.MaxLength = 100;
			this.uI_ExtendTextBox_代理人联系电话.Name = "uI_ExtendTextBox_代理人联系电话";
			this.uI_ExtendTextBox_代理人联系电话.Size = new System.Drawing.Size(250, 23);
			this.uI_ExtendTextBox_代理人联系电话.TabIndex = 54;
			this.uI_ExtendTextBox_代理人联系电话.WaterMarkText = null;
			this.uI_BaseButton_读取身份证.BackColor = System.Drawing.Color.Transparent;
			this.uI_BaseButton_读取身份证.BackgroundImage = miraTor.Properties.Resources.button_03;
			this.uI_BaseButton_读取身份证.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uI_BaseButton_读取身份证.FlatAppearance.BorderSize = 0;
			this.uI_BaseButton_读取身份证.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.uI_BaseButton_读取身份证.ForeColor = System.Drawing.Color.FromArgb(26, 100, 157);
			this.uI_BaseButton_读取身份证.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(192, 0, 0);
			this.uI_BaseButton_读取身份证.Image = miraTor.Properties.Resources.ico_button_07;
			this.uI_BaseButton_读取身份证.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uI_BaseButton_读取身份证.Location = new System.Drawing.Point(266, 19);
			this.uI_BaseButton_读取身份证.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.uI_BaseButton_读取身份证.Name = "uI_BaseButton_读取身份证";
			this.uI_BaseButton_读取身份证.Size = new System.Drawing.Size(85, 25);
			this.uI_BaseButton_读取身份证.TabIndex = 59;
			this.uI_BaseButton_读取身份证.Text = "    读身份证";
			this.uI_BaseButton_读取身份证.UseVisualStyleBackColor = false;
			this.uI_BaseButton_读取身份证.Click += new System.EventHandler(this.uI_BaseButton_读取身份证_Click);
			this.comboBox_身份证明类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_身份证明类型.FormattingEnabled = true;
			this.comboBox_身份证明类型.Location = new System.Drawing.Point(121, 19);
			this.comboBox_身份证明类型.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.comboBox_身份证明类型.Name = "comboBox_身份证明类型";
			this.comboBox_身份证明类型.Size = new System.Drawing.Size(140, 25);
			this.comboBox_身份证明类型.TabIndex = 53;
			this.label4.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(366, 14);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(92, 32);
			this.label4.TabIndex = 15;
			this.label4.Text = "身份证明号码：";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.uI_ExtendTextBox_身份证明号码.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.uI_ExtendTextBox_身份证明号码.Location = new System.Drawing.Point(461, 19);
			this.uI_ExtendTextBox_身份证明号码.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.uI_ExtendTextBox_身份证明号码.MaxLength = 100;
			this.uI_ExtendTextBox_身份证明号码.Name = "uI_ExtendTextBox_身份证明号码";
			this.uI_ExtendTextBox_身份证明号码.Size = new System.Drawing.Size(250, 23);
			this.uI_ExtendTextBox_身份证明号码.TabIndex = 43;
			this.uI_ExtendTextBox_身份证明号码.WaterMarkText = "";
			this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_DriverInfoGuid);
			this.panel_bottom.Controls.Add(this.uI_ExtendTextBox_CheckUpGuid);
			this.panel_bottom.Controls.Add(this.uI_BaseButton_确定);
			this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_bottom.Location = new System.Drawing.Point(0, 481);
			this.panel_bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel_bottom.Name = "panel_bottom";
			this.panel_bottom.Size = new System.Drawing.Size(774, 40);
			this.panel_bottom.TabIndex = 12;
			this.uI_ExtendTextBox_CheckUpGuid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.uI_ExtendTextBox_CheckUpGuid.Location = new System.Drawing.Point(9, 9);
			this.uI_ExtendTextBox_CheckUpGuid.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.uI_ExtendTextBox_CheckUpGuid.Name = "uI_ExtendTextBox_CheckUpGuid";
			this.uI_ExtendTextBox_CheckUpGuid.Size = new System.Drawing.Size(92, 23);
			this.uI_ExtendTextBox_CheckUpGuid.TabIndex = 18;
			this.uI_ExtendTextBox_CheckUpGuid.Visible = false;
			this.uI_ExtendTextBox_CheckUpGuid.WaterMarkText = null;
			this.uI_BaseButton_确定.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.uI_BaseButton_确定.BackColor = System.Drawing.Color.Transparent;
			this.uI_BaseButton_确定.BackgroundImage = miraTor.Properties.Resources.button_01;
			this.uI_BaseButton_确定.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uI_BaseButton_确定.FlatAppearance.BorderSize = 0;
			this.uI_BaseButton_确定.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.uI_BaseButton_确定.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uI_BaseButton_确定.ForeColor = System.Drawing.Color.White;
			this.uI_BaseButton_确定.ForeColor_MouseEnter = System.Drawing.Color.FromArgb(245, 241, 99);
			this.uI_BaseButton_确定.Image = miraTor.Properties.Resources.ico_button_01;
			this.uI_BaseButton_确定.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.uI_BaseButton_确定.Location = new System.Drawing.Point(687, 1);
			this.uI_BaseButton_确定.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.uI_BaseButton_确定.Name = "uI_BaseButton_确定";
			this.uI_BaseButton_确定.Size = new System.Drawing.Size(80, 30);
			this.uI_BaseButton_确定.TabIndex = 1;
			this.uI_BaseButton_确定.Text = "   确 定";
			this.uI_BaseButton_确定.UseVisualStyleBackColor = false;
			this.uI_BaseButton_确定.Click += new System.EventHandler(this.uI_BaseButton_确定_Click);
			this.panel_top.BackgroundImage = miraTor.Properties.Resources.bg_04;
			this.panel_top.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel_top.Controls.Add(this.label_topInfo);
			this.panel_top.Controls.Add(this.label_topInfo_img);
			this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_top.Location = new System.Drawing.Point(0, 0);
			this.panel_top.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel_top.Name = "panel_top";
			this.panel_top.Size = new System.Drawing.Size(774, 52);
			this.panel_top.TabIndex = 11;
			this.label_topInfo.BackColor = System.Drawing.Color.Transparent;
			this.label_topInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_topInfo.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.label_topInfo.ForeColor = System.Drawing.Color.White;
			this.label_topInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_topInfo.Location = new System.Drawing.Point(50, 0);
			this.label_topInfo.Margin = new System.Windows.Forms.Padding(0);
			this.label_topInfo.Name = "label_topInfo";
			this.label_topInfo.Size = new System.Drawing.Size(724, 52);
			this.label_topInfo.TabIndex = 1;
			this.label_topInfo.Text = "loading...";
			this.label_topInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.uI_ExtendTextBox_DriverInfoGuid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.uI_ExtendTextBox_DriverInfoGuid.Location = new System.Drawing.Point(341, 9);
			this.uI_ExtendTextBox_DriverInfoGuid.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.uI_ExtendTextBox_DriverInfoGuid.Name = "uI_ExtendTextBox_DriverInfoGuid";
			this.uI_ExtendTextBox_DriverInfoGuid.Size = new System.Drawing.Size(92, 23);
			this.uI_ExtendTextBox_DriverInfoGuid.TabIndex = 19;
			this.uI_ExtendTextBox_DriverInfoGuid.Visible = false;
			this.uI_ExtendTextBox_DriverInfoGuid.WaterMarkText = null;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 17f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			base.ClientSize = new System.Drawing.Size(774, 521);
			base.Controls.Add(this.panel_main);
			base.Controls.Add(this.panel_bottom);
			base.Controls.Add(this.panel_top);
			this.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Form_检前登记_体检登记_驾驶员填报事项_Add";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Form_检前登记_体检登记_驾驶员填报事项_Add";
			base.Load += new System.EventHandler(this.Form_检前登记_体检登记_驾驶员填报事项_Add_Load);
			this.panel_main.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.tableLayoutPanel_填报事项.ResumeLayout(false);
			this.tableLayoutPanel_填报事项.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.tableLayoutPanel_main.ResumeLayout(false);
			this.tableLayoutPanel_main.PerformLayout();
			this.panel_bottom.ResumeLayout(false);
			this.panel_bottom.PerformLayout();
			this.panel_top.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
