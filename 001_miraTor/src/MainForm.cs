/*
 * Runs the main shell window. On load it hides the top-menu buttons the user's permission codes do
 * not grant, sizes the status bar, shows the home module and starts a background report. Each menu
 * click follows the same path: Cls_TopMenu_Show highlights the clicked button and updates the
 * navigation label. The module's child form is then created inside panel_main if its field is null
 * or disposed, brought to front, and Cls_Close_Windows closes every other module form. Because
 * closed forms are disposed, at most one module form stays alive after a switch, and it is rebuilt
 * on the next visit. The static pCurrentWin and the public child-form fields let other code reach
 * this window and its modules.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using miraTor.ChildWindows;
using miraTor.UI;
using miraTor.Class;
using miraTor.Helper;
using miraTor.BLL;
using miraTor.Model;

namespace miraTor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set to the most recently constructed MainForm, so code elsewhere can reach the shell
        /// (for example its public label_nvInfo) without being handed a reference.
        /// </summary>
        public static MainForm pCurrentWin;

        /// <summary>
        /// Becomes true once the user confirms exit, so the confirmation in Form_Main_FormClosing
        /// is not asked again for this window.
        /// </summary>
        private bool isClose = false;

        /// <summary>
        /// One field per module. Each stays null until its button is first clicked, and it is
        /// replaced whenever the form it holds has been disposed.
        /// </summary>
        public Form_首页 Cwin_首页 = null;
        public Form_检前登记 Cwin_检前登记 = null;
        public Form_财务收费 Cwin_财务收费 = null;
        public Form_体检中心 Cwin_体检中心 = null;
        public Form_主检工作 Cwin_主检工作 = null;
        public Form_学生体检 Cwin_学生体检 = null;
        public Form_打印中心 Cwin_打印中心 = null;
        public Form_数据分析 Cwin_数据分析 = null;
        public Form_个人中心 Cwin_个人中心 = null;
        public Form_数据字典 Cwin_数据字典 = null;
        public Form_系统管理 Cwin_系统管理 = null;

        public MainForm()
        {
            InitializeComponent();

            // Assigned after InitializeComponent, so anyone reading pCurrentWin sees the controls
            // already built.
            pCurrentWin = this;
        }

        #region // Load
        private void MainForm_Load(object sender, EventArgs e)
        {
            //权限分隔符统一为逗号
            string sPower = Class_Function.qUserPower + ",";
            // Separators are normalised here: a power string "A|C@D" first becomes "A|C@D," and
            // then "A,C,D,". The comma appended above lets the last code match its "X," test like
            // the others.
            sPower = sPower.Replace("@",",");
            sPower = sPower.Replace("|", ",");
            // Each missing code hides its button and sets its 84-pixel column to width 0, so the
            // remaining buttons close up instead of leaving gaps. With "A,C,D," the B button and
            // the E through J buttons are hidden. The home button and the 帮助中心 button are never
            // gated.
            if (sPower.IndexOf("A,")<0){
                uI_ExtendButton_检前登记.Visible = false;
                tableLayoutPanel.ColumnStyles[1].Width = 0;
            }
            if (sPower.IndexOf("B,") < 0)
            {
                uI_ExtendButton_财务收费.Visible = false;
                tableLayoutPanel.ColumnStyles[2].Width = 0;
            }
            if (sPower.IndexOf("C,") < 0)
            {
                uI_ExtendButton_体检中心.Visible = false;
                tableLayoutPanel.ColumnStyles[3].Width = 0;
            }
            if (sPower.IndexOf("D,") < 0)
            {
                uI_ExtendButton_主检工作.Visible = false;
                tableLayoutPanel.ColumnStyles[4].Width = 0;
            }
            if (sPower.IndexOf("E,") < 0)
            {
                uI_ExtendButton_学生体检.Visible = false;
                tableLayoutPanel.ColumnStyles[5].Width = 0;
            }
            if (sPower.IndexOf("F,") < 0)
            {
                uI_ExtendButton_打印中心.Visible = false;
                tableLayoutPanel.ColumnStyles[6].Width = 0;
            }
            if (sPower.IndexOf("G,") < 0)
            {
                uI_ExtendButton_数据分析.Visible = false;
                tableLayoutPanel.ColumnStyles[7].Width = 0;
            }
            if (sPower.IndexOf("H,") < 0)
            {
                uI_ExtendButton_个人中心.Visible = false;
                tableLayoutPanel.ColumnStyles[8].Width = 0;
            }
            if (sPower.IndexOf("I,") < 0)
            {
                uI_ExtendButton_数据字典.Visible = false;
                tableLayoutPanel.ColumnStyles[9].Width = 0;
            }
            if (sPower.IndexOf("J,") < 0)
            {
                uI_ExtendButton_系统管理.Visible = false;
                tableLayoutPanel.ColumnStyles[10].Width = 0;
            }

            // Cls_Resize is also called directly, so the status labels are sized here even if no
            // Resize event follows the maximize.
            this.WindowState = FormWindowState.Maximized;
            Cls_Resize();

            //网站初始化配置
            BLL_PE_Config config = new BLL_PE_Config();

            this.Text = "示例科技（pe-vendor.example） - 健康体检管理系统";
            // The standalone flag only adds a suffix to the caption here.
            if (Class_Function.qSysStandAlone)
            {
                this.Text += " (外检版)";
            }
            toolStripStatusLabel_用户信息.Text = "尊敬的：" + Class_Function.qUserName + "(" + Class_Function.qUserTrueName + "),欢迎您进入系统!";

            toolStripStatusLabel_版本信息.Text = "VER：" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "（2015/11/09）";

            // Opens the home module as the first view, through the same path a user click takes.
            uI_ExtendButton_首页_Click(sender, e);

            // Started last, after the UI is set up. DoWork runs on a worker thread and Load does
            // not wait for it.
            backgroundWorker.RunWorkerAsync();
        }
        #endregion

        #region // 菜单按钮

        #region // 首页
        /// <summary>
        /// 首页
        /// </summary>
        public void uI_ExtendButton_首页_Click(object sender, EventArgs e)
        {
            Cls_TopMenu_Show("首页");
            // The form is rebuilt when it was never created or when Cls_Close_Windows closed it
            // earlier, because a closed modeless form is disposed and cannot be shown again.
            if (Cwin_首页 == null || Cwin_首页.IsDisposed)
            {
                Cwin_首页 = new Form_首页();
                // TopLevel must be false before a form can be added to panel_main's Controls.
                // Removing the border and docking to Fill make it act as an embedded page.
                Cwin_首页.TopLevel = false;
                Cwin_首页.FormBorderStyle = FormBorderStyle.None;
                Cwin_首页.Dock = DockStyle.Fill;
                panel_main.Controls.Add(Cwin_首页);
                Cwin_首页.Show();
            }
            // Also called when the form is reused, so it sits above anything else stacked in
            // panel_main.
            Cwin_首页.BringToFront();
            // Runs after the page is shown, so the panel is never left empty while the other forms
            // close.
            Cls_Close_Windows("首页");
        }
        #endregion

        #region // 检前登记
        /// <summary>
        /// 检前登记
        /// </summary>
        public void uI_ExtendButton_检前登记_Click(object sender, EventArgs e)
        {
            Cls_TopMenu_Show("检前登记");
            // Same create-or-reuse, show and close-others sequence as the home handler. The name
            // passed to both helpers must match this button's caption and the matching case in
            // Cls_Close_Windows.
            if (Cwin_检前登记 == null || Cwin_检前登记.IsDisposed)
            {
                Cwin_检前登记 = new Form_检前登记();
                Cwin_检前登记.TopLevel = false;
                Cwin_检前登记.FormBorderStyle = FormBorderStyle.None;
                Cwin_检前登记.Dock = DockStyle.Fill;
                panel_main.Controls.Add(Cwin_检前登记);
                Cwin_检前登记.Show();
            }
            Cwin_检前登记.BringToFront();
            Cls_Close_Windows("检前登记");
        }
        #endregion

        #region // 财务收费
        /// <summary>
        /// 财务收费
        /// </summary>
        public void uI_ExtendButton_财务收费_Click(object sender, EventArgs e)
        {
            Cls_TopMenu_Show("财务收费");
            if (Cwin_财务收费 == null || Cwin_财务收费.IsDisposed)
            {
                Cwin_财务收费 = new Form_财务收费();
                Cwin_财务收费.TopLevel = false;
                Cwin_财务收费.FormBorderStyle = FormBorderStyle.None;
                Cwin_财务收费.Dock = DockStyle.Fill;
                panel_main.Controls.Add(Cwin_财务收费);
                Cwin_财务收费.Show();
            }
            Cwin_财务收费.BringToFront();
            Cls_Close_Windows("财务收费");
        }
        #endregion

        #region // 体检中心
        /// <summary>
        /// 体检中心
        /// </summary>
        public void uI_ExtendButton_体检中心_Click(object sender, EventArgs e)
        {
            Cls_TopMenu_Show("体检中心");
            if (Cwin_体检中心 == null || Cwin_体检中心.IsDisposed)
            {
                Cwin_体检中心 = new Form_体检中心();
                Cwin_体检中心.TopLevel = false;
                Cwin_体检中心.FormBorderStyle = FormBorderStyle.None;
                Cwin_体检中心.Dock = DockStyle.Fill;
                panel_main.Controls.Add(Cwin_体检中心);
                Cwin_体检中心.Show();
            }
            Cwin_体检中心.BringToFront();
            Cls_Close_Windows("体检中心");
        }
        #endregion

        #region // 主检工作
        /// <summary>
        /// 主检工作
        /// </summary>
        public void uI_ExtendButton_主检工作_Click(object sender, EventArgs e)
        {
            Cls_TopMenu_Show("主检工作");
            if (Cwin_主检工作 == null || Cwin_主检工作.IsDisposed)
            {
                Cwin_主检工作 = new Form_主检工作();
                Cwin_主检工作.TopLevel = false;
                Cwin_主检工作.FormBorderStyle = FormBorderStyle.None;
                Cwin_主检工作.Dock = DockStyle.Fill;
                panel_main.Controls.Add(Cwin_主检工作);
                Cwin_主检工作.Show();
            }
            Cwin_主检工作.BringToFront();
            Cls_Close_Windows("主检工作");
        }
        #endregion

        #region // 学生体检
        /// <summary>
        /// 学生体检
        /// </summary>
        public void uI_ExtendButton_学生体检_Click(object sender, EventArgs e)
        {
            Cls_TopMenu_Show("学生体检");
            if (Cwin_学生体检 == null || Cwin_学生体检.IsDisposed)
            {
                Cwin_学生体检 = new Form_学生体检();
                Cwin_学生体检.TopLevel = false;
                Cwin_学生体检.FormBorderStyle = FormBorderStyle.None;
                Cwin_学生体检.Dock = DockStyle.Fill;
                panel_main.Controls.Add(Cwin_学生体检);
                Cwin_学生体检.Show();
            }
            Cwin_学生体检.BringToFront();
            Cls_Close_Windows("学生体检");
        }
        #endregion

        #region // 打印中心
        /// <summary>
        /// 打印中心
        /// </summary>
        public void uI_ExtendButton_打印中心_Click(object sender, EventArgs e)
        {
            Cls_TopMenu_Show("打印中心");
            if (Cwin_打印中心 == null || Cwin_打印中心.IsDisposed)
            {
                Cwin_打印中心 = new Form_打印中心();
                Cwin_打印中心.TopLevel = false;
                Cwin_打印中心.FormBorderStyle = FormBorderStyle.None;
                Cwin_打印中心.Dock = DockStyle.Fill;
                panel_main.Controls.Add(Cwin_打印中心);
                Cwin_打印中心.Show();
            }
            Cwin_打印中心.BringToFront();
            Cls_Close_Windows("打印中心");
        }
        #endregion

        #region // 数据分析
        /// <summary>
        /// 数据分析
        /// </summary>
        public void uI_ExtendButton_数据分析_Click(object sender, EventArgs e)
        {
            Cls_TopMenu_Show("数据分析");
            if (Cwin_数据分析 == null || Cwin_数据分析.IsDisposed)
            {
                Cwin_数据分析 = new Form_数据分析();
                Cwin_数据分析.TopLevel = false;
                Cwin_数据分析.FormBorderStyle = FormBorderStyle.None;
                Cwin_数据分析.Dock = DockStyle.Fill;
                panel_main.Controls.Add(Cwin_数据分析);
                Cwin_数据分析.Show();
            }
            Cwin_数据分析.BringToFront();
            Cls_Close_Windows("数据分析");
        }
        #endregion

        #region // 个人中心
        /// <summary>
        /// 个人中心
        /// </summary>
        public void uI_ExtendButton_个人中心_Click(object sender, EventArgs e)
        {
            Cls_TopMenu_Show("个人中心");
            if (Cwin_个人中心 == null || Cwin_个人中心.IsDisposed)
            {
                Cwin_个人中心 = new Form_个人中心();
                Cwin_个人中心.TopLevel = false;
                Cwin_个人中心.FormBorderStyle = FormBorderStyle.None;
                Cwin_个人中心.Dock = DockStyle.Fill;
                panel_main.Controls.Add(Cwin_个人中心);
                Cwin_个人中心.Show();
            }
            Cwin_个人中心.BringToFront();
            Cls_Close_Windows("个人中心");
        }
        #endregion

        #region // 数据字典
        /// <summary>
        /// 数据字典
        /// </summary>
        public void uI_ExtendButton_数据字典_Click(object sender, EventArgs e)
        {
            Cls_TopMenu_Show("数据字典");
            if (Cwin_数据字典 == null || Cwin_数据字典.IsDisposed)
            {
                Cwin_数据字典 = new Form_数据字典();
                Cwin_数据字典.TopLevel = false;
                Cwin_数据字典.FormBorderStyle = FormBorderStyle.None;
                Cwin_数据字典.Dock = DockStyle.Fill;
                panel_main.Controls.Add(Cwin_数据字典);
                Cwin_数据字典.Show();
            }
            Cwin_数据字典.BringToFront();
            Cls_Close_Windows("数据字典");
        }
        #endregion

        #region // 系统管理
        /// <summary>
        /// 系统管理
        /// </summary>
        public void uI_ExtendButton_系统管理_Click(object sender, EventArgs e)
        {
            Cls_TopMenu_Show("系统管理");
            if (Cwin_系统管理 == null || Cwin_系统管理.IsDisposed)
            {
                Cwin_系统管理 = new Form_系统管理();
                Cwin_系统管理.TopLevel = false;
                Cwin_系统管理.FormBorderStyle = FormBorderStyle.None;
                Cwin_系统管理.Dock = DockStyle.Fill;
                panel_main.Controls.Add(Cwin_系统管理);
                Cwin_系统管理.Show();
            }
            Cwin_系统管理.BringToFront();
            Cls_Close_Windows("系统管理");
        }
        #endregion

        #region // 帮助中心
        /// <summary>
        /// 帮助中心
        /// </summary>
        private void uI_ExtendButton_注销_Click(object sender, EventArgs e)
        {
            // This button is named 注销 but carries the caption 帮助中心. It opens no module and leaves
            // the current page and highlight unchanged; it only passes a web address to
            // Class_Function.Cls_OpenFile.
            Class_Function.Cls_OpenFile("http://pe-vendor.example");
        }
        #endregion

        #endregion

        #region // 显示 顶级目录

        /// <summary>
        /// 顶级目录 显示
        /// </summary>
        /// <param name="byNowMenuName"></param>
        private void Cls_TopMenu_Show(string byNowMenuName)
        {
            UI_ExtendButton pButton;
            foreach (Control i in tableLayoutPanel.Controls)
            {
                if (i is UI_ExtendButton)
                {
                    pButton = (i as UI_ExtendButton);
                    // Spaces are stripped before comparing, so the caption "首 页" matches the name
                    // "首页". A caption that matches no passed name, such as 帮助中心, is simply set
                    // unfocused.
                    if (pButton.Text.Replace(" ", "").Trim() == byNowMenuName)
                    {
                        // Focused is a settable property of UI_ExtendButton. Only the matching
                        // button also refreshes label_nvInfo, with the text
                        // Class_Function.Cls_nvInfo returns for that name.
                        pButton.Focused = true;
                        label_nvInfo.Text = Class_Function.Cls_nvInfo(byNowMenuName);
                    }
                    else
                    {
                        pButton.Focused = false;
                    }
                }
            }
        }

        #endregion

        #region // 关闭窗口
        /// <summary>
        /// Closing a module form other than the named one disposes it. The fields keep their
        /// references, so the click handlers detect a closed form through IsDisposed and rebuild
        /// it.
        /// </summary>
        private void Cls_Close_Windows(string byNowMenu)
        {
            if (Cwin_首页 != null && byNowMenu != "首页")
            {
                Cwin_首页.Close();
            }
            if (Cwin_检前登记 != null && byNowMenu != "检前登记")
            {
                Cwin_检前登记.Close();
            }
            if (Cwin_财务收费 != null && byNowMenu != "财务收费")
            {
                Cwin_财务收费.Close();
            }
            if (Cwin_体检中心 != null && byNowMenu != "体检中心")
            {
                Cwin_体检中心.Close();
            }
            if (Cwin_主检工作 != null && byNowMenu != "主检工作")
            {
                Cwin_主检工作.Close();
            }
            if (Cwin_学生体检 != null && byNowMenu != "学生体检")
            {
                Cwin_学生体检.Close();
            }
            if (Cwin_打印中心 != null && byNowMenu != "打印中心")
            {
                Cwin_打印中心.Close();
            }
            if (Cwin_数据分析 != null && byNowMenu != "数据分析")
            {
                Cwin_数据分析.Close();
            }
            if (Cwin_个人中心 != null && byNowMenu != "个人中心")
            {
                Cwin_个人中心.Close();
            }
            if (Cwin_数据字典 != null && byNowMenu != "数据字典")
            {
                Cwin_数据字典.Close();
            }
            if (Cwin_系统管理 != null && byNowMenu != "系统管理")
            {
                Cwin_系统管理.Close();
            }
            // Called after every module switch, once the other forms have been closed.
            Class_Function.FlushMemory();
        }
        #endregion

        #region // 界面大小初始化
        private void Form_Main_Resize(object sender, EventArgs e)
        {
            Cls_Resize();
        }
        /// <summary>
        /// Example: with the version label at 205 pixels and a form 1151 wide, the user label
        /// becomes 946 wide, which pushes the version label to the right end of the status bar.
        /// Both labels have AutoSize off, which is what lets these widths stick. The outer form
        /// width is used, not the client width.
        /// </summary>
        private void Cls_Resize()
        {
            int width = this.Width;
            int height = this.ClientRectangle.Height;

            toolStripStatusLabel_用户信息.Width = width - toolStripStatusLabel_版本信息.Width;
        }
        #endregion

        #region // 关闭系统
        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The first close attempt asks the user. Yes sets isClose and lets the close proceed;
            // No cancels it. Once isClose is true, later FormClosing events pass through without
            // asking.
            if (!this.isClose)
            {
                DialogResult result = MessageBox.Show("您确定要退出系统吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    this.isClose = true;
                }
                else
                {
                    this.isClose = false;
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region // 统计用户使用数量
        /// <summary>
        /// 统计用户使用数据
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e) 
        {
            // Any failure, including a network error, is swallowed, so the report never interrupts
            // the user. Nothing is returned or shown.
            try
            {
                //加密 结果
                Helper_PCInformation info = new Helper_PCInformation();
                // The machine value joins the CPU ID and disk ID with a fixed separator and
                // removes every space. It is then encrypted and lowercased before being sent.
                string sPara = info.CpuID + "|@|" + info.DiskID;
                sPara = sPara.Replace(" ", "");
                sPara = Helper_Encrypt.Encrypt(sPara);
                sPara = sPara.ToLower();

                string sVer = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string sCode20150427 = "20151109";
                string sRtnGuid = sPara;
                // Builds a key=value body joined with &, carrying the version, a fixed build code,
                // the encrypted machine value and the login name.
                StringBuilder builder = new StringBuilder();
                builder.Append("sVerNum=" + sVer);
                builder.Append("&sVerTime=" + sCode20150427);
                builder.Append("&sGuid=" + sRtnGuid);
                builder.Append("&sUser=" + Class_Function.qUserName);

                // The response is ignored. The last two arguments are an encoding name and a
                // number, both handed on to Helper_WebRequest.
                Helper_WebRequest.GetHttpWebResponse("http://pe-vendor.example/api/demoapi/", builder.ToString(), "utf-8", 10000);
                
            }
            catch
            {

            }
        }
        #endregion

    }
}
