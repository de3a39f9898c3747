/*
 * Shows a module page with entry buttons on the left and the selected page embedded on the right.
 * Subclass constructors register (name, factory) pairs through Cls_AddEntry. On Load,
 * Cls_GetSubNames reads this module's letter from Class_Function.qUserPower, and a button is made
 * for each registered entry listed there. A click runs the entry's factory, embeds the new page in
 * panel_页面 and closes the previous one. Entries added after Load get no button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using miraTor.Class;
using miraTor.UI;

namespace miraTor.ChildWindows
{
    /// <summary>
    /// 模块页: 左边一列入口, 右边嵌入所选的页面。
    /// 入口由各模块窗体在构造函数里用 Cls_AddEntry(子项名, 创建页面) 登记, 一个入口一行;
    /// 只显示用户权限(格式 "A@体检登记,档案管理|C@...")在本模块字母下列出的子项。
    /// </summary>
    public class Form_模块 : Form
    {
        #region 变量

        private string vPowerCode = "";     //模块字母 A..J
        /// <summary>
        /// Kept in registration order; the names must equal the subitem names in the user's
        /// permission string, or no button appears for them.
        /// </summary>
        private List<KeyValuePair<string, Func<Form>>> vEntries = new List<KeyValuePair<string, Func<Form>>>();
        /// <summary>
        /// Name of the entry whose page is embedded, or "" before the first click.
        /// </summary>
        private string vNowEntry = "";

        /// <summary>
        /// Replaced on each click and closed when the next page is embedded.
        /// </summary>
        public Form Cwin_Page = null;       //当前嵌入的页面

        private Panel panel_入口;
        private Panel panel_页面;

        #endregion

        #region 接口函数

        /// <summary>
        /// Subclass constructor bodies run after this one, so their Cls_AddEntry calls come after
        /// the panels exist and before Load.
        /// </summary>
        public Form_模块(string byPowerCode)
        {
            vPowerCode = byPowerCode;
            InitializeComponent();
        }

        /// <summary>
        /// 登记一个入口: 子项名(与用户权限里的名称相同)和创建它的页面
        /// </summary>
        protected void Cls_AddEntry(string bySubName, Func<Form> byPage)
        {
            // Duplicate names are not rejected.
            vEntries.Add(new KeyValuePair<string, Func<Form>>(bySubName, byPage));
        }

        #endregion

        #region 界面

        /// <summary>
        /// panel_入口 is added last, so it is docked first along the left edge and panel_页面 fills the
        /// remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_入口 = new Panel();
            this.panel_页面 = new Panel();
            this.SuspendLayout();
            // 
            // panel_入口
            // 
            this.panel_入口.BackColor = Color.White;
            this.panel_入口.Dock = DockStyle.Left;
            this.panel_入口.Name = "panel_入口";
            this.panel_入口.Padding = new Padding(8);
            this.panel_入口.Width = 150;
            // 
            // panel_页面
            // 
            this.panel_页面.Dock = DockStyle.Fill;
            this.panel_页面.Name = "panel_页面";
            this.panel_页面.Padding = new Padding(8, 0, 0, 0);
            // 
            // Form_模块
            // 
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(884, 511);
            this.Controls.Add(this.panel_页面);
            this.Controls.Add(this.panel_入口);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Padding = new Padding(9, 11, 9, 11);
            this.Load += new EventHandler(this.Form_模块_Load);
            this.ResumeLayout(false);
        }

        #endregion

        #region 窗体加载时

        private void Form_模块_Load(object sender, EventArgs e)
        {
            // A null permission string or a module letter that is absent gives an empty list, and
            // the page then shows no buttons.
            List<string> vSubNames = Cls_GetSubNames(Class_Function.qUserPower, vPowerCode);
            // Dock=Top stacks the last added control at the top, so the entries are added in reverse.
            for (int i = vEntries.Count - 1; i >= 0; i--)
            {
                if (!vSubNames.Contains(vEntries[i].Key))
                {
                    continue;
                }
                // Each button's text is the entry name; the click handler uses that text to find
                // the factory.
                UI_BaseButton pButton = new UI_BaseButton();
                pButton.BackgroundImage = global::miraTor.Properties.Resources.button_03;
                pButton.BackgroundImageLayout = ImageLayout.Stretch;
                pButton.Cursor = Cursors.Hand;
                pButton.Dock = DockStyle.Top;
                pButton.FlatAppearance.BorderSize = 0;
                pButton.FlatStyle = FlatStyle.Flat;
                pButton.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                pButton.ForeColor = Color.FromArgb(26, 100, 157);
                pButton.ForeColor_MouseEnter = Color.FromArgb(192, 0, 0);
                pButton.Height = 40;
                pButton.Margin = new Padding(0);
                pButton.Name = "uI_BaseButton_" + vEntries[i].Key;
                pButton.Text = vEntries[i].Key;
                pButton.UseVisualStyleBackColor = false;
                // All buttons share one handler, which tells them apart by sender.
                pButton.Click += new EventHandler(this.uI_BaseButton_入口_Click);
                panel_入口.Controls.Add(pButton);
            }
        }

        /// <summary>
        /// 用户权限中本模块字母下列出的子项
        /// </summary>
        private static List<string> Cls_GetSubNames(string byUserPower, string byPowerCode)
        {
            List<string> vSubNames = new List<string>();
            // Example: "A@体检登记,档案管理|C@问诊中心" splits into two groups; with byPowerCode "A", only the
            // first matches.
            foreach (string vGroup in (byUserPower ?? "").Split('|'))
            {
                // The "@" in the prefix means letter "A" matches only a group that begins with
                // "A@".
                if (vGroup.StartsWith(byPowerCode + "@"))
                {
                    // Skips the letter and "@", so "A@体检登记,档案管理" yields "体检登记" and "档案管理".
                    foreach (string vName in vGroup.Substring(byPowerCode.Length + 1).Split(','))
                    {
                        // Trimming lets "体检登记, 档案管理" still match the registered names.
                        vSubNames.Add(vName.Trim());
                    }
                }
            }
            return vSubNames;
        }

        #endregion

        #region 打开页面

        /// <summary>
        /// 嵌入所选页面(与主窗口嵌入模块的方式相同), 然后关闭前一个页面
        /// </summary>
        private void uI_BaseButton_入口_Click(object sender, EventArgs e)
        {
            UI_BaseButton pButton = (UI_BaseButton)sender;
            // Clicking the entry that is already shown does nothing while its page is still alive.
            if (pButton.Text == vNowEntry && Cwin_Page != null && !Cwin_Page.IsDisposed)
            {
                return;
            }
            foreach (Control i in panel_入口.Controls)
            {
                // Highlights the clicked button and resets every other button to the normal image.
                i.BackgroundImage = (i == pButton) ? global::miraTor.Properties.Resources.buttonbg_2 : global::miraTor.Properties.Resources.button_03;
            }
            Form pPage = null;
            foreach (KeyValuePair<string, Func<Form>> vEntry in vEntries)
            {
                if (vEntry.Key == pButton.Text)
                {
                    // Calls the factory, so each click builds a new page instance.
                    pPage = vEntry.Value();
                }
            }
            // A form must stop being top-level before WinForms lets it be added as a child
            // control.
            pPage.TopLevel = false;
            pPage.FormBorderStyle = FormBorderStyle.None;
            pPage.Dock = DockStyle.Fill;
            panel_页面.Controls.Add(pPage);
            pPage.Show();
            pPage.BringToFront();
            // The old page is closed only after the new one is shown; closing a non-modal shown
            // form also disposes it.
            if (Cwin_Page != null)
            {
                Cwin_Page.Close();
            }
            Cwin_Page = pPage;
            vNowEntry = pButton.Text;
        }

        #endregion
    }
}
