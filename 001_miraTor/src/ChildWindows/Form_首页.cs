/*
 * Serves as the home page: it shows the logged-in user's details and five large navigation
 * buttons. On load it turns the user's permission string into a comma list and disables each
 * button whose letter code is missing from it. It also fills the user labels from the static
 * fields on Class_Function and from section and department lookups. Hover handlers swap each
 * button's background image, and clicks are forwarded to the matching handlers on
 * MainForm.pCurrentWin, which must already be set when a button is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using miraTor;
using miraTor.Class;
using miraTor.Helper;
using miraTor.UI;
using miraTor.BLL;
using miraTor.Model;

namespace miraTor.ChildWindows
{
    public partial class Form_首页 : Form
    {
        // 构造函数
        public Form_首页()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in the designer, so it runs before the form is first shown.
        /// </summary>
        private void Form_首页_Load(object sender, EventArgs e)
        {
            // The trailing comma lets the last code match the "X," pattern; e.g. "A|C" becomes
            // "A|C,", then "A,C," after the replacements below.
            string oUserPower = Class_Function.qUserPower + ",";
            // Both '@' and '|' count as separators, so each one is turned into a comma before
            // matching.
            oUserPower = oUserPower.Replace("@", ",");
            oUserPower = oUserPower.Replace("|", ",");
            // A button stays enabled only if its letter followed by a comma occurs in the string;
            // with "A,C," the B, D and E checks fail, so 财务收费, 主检工作 and 学生体检 are disabled.
            if (oUserPower.IndexOf("A,") < 0)
            {
                // A disabled button also gets the buttonbg_3 image so it looks unavailable; the
                // same two steps repeat for the other four codes.
                this.uI_BaseButton_检前登记.Enabled = false;
                this.uI_BaseButton_检前登记.BackgroundImage = global::miraTor.Properties.Resources.buttonbg_3;
            }
            if (oUserPower.IndexOf("B,") < 0)
            {
                this.uI_BaseButton_财务收费.Enabled = false;
                this.uI_BaseButton_财务收费.BackgroundImage = global::miraTor.Properties.Resources.buttonbg_3;
            }
            if (oUserPower.IndexOf("C,") < 0)
            {
                this.uI_BaseButton_体检中心.Enabled = false;
                this.uI_BaseButton_体检中心.BackgroundImage = global::miraTor.Properties.Resources.buttonbg_3;
            }
            if (oUserPower.IndexOf("D,") < 0)
            {
                this.uI_BaseButton_主检工作.Enabled = false;
                this.uI_BaseButton_主检工作.BackgroundImage = global::miraTor.Properties.Resources.buttonbg_3;
            }
            if (oUserPower.IndexOf("E,") < 0)
            {
                this.uI_BaseButton_学生体检.Enabled = false;
                this.uI_BaseButton_学生体检.BackgroundImage = global::miraTor.Properties.Resources.buttonbg_3;
            }

            // These assignments replace the "loading..." placeholder text set in the designer.
            label_登录名称.Text = Class_Function.qUserName;
            label_真实姓名.Text = Class_Function.qUserTrueName;
            // The stored section value is turned into a display name by the section BLL, and the
            // department value goes to a list lookup for the 可检科室 row.
            label_所属部门.Text = new BLL_PE_Section().GetSectionName(Class_Function.qUserSection);
            label_所属科室.Text = new BLL_PE_Department().GetDepartmentNameList(Class_Function.qUserDepartment);
        }
        /// <summary>
        /// On each repaint, draws a 1-pixel solid border in RGB(171,173,179) on all four edges of
        /// the panel's client rectangle.
        /// </summary>
        private void tableLayoutPanel_Bottom_Paint(object sender, PaintEventArgs e)
        {
            Graphics g;
            g = this.tableLayoutPanel_Bottom.CreateGraphics();
            ControlPaint.DrawBorder(g, this.tableLayoutPanel_Bottom.ClientRectangle, Color.FromArgb(171, 173, 179), 1,
                ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1,
                ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1,
                ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1,
                ButtonBorderStyle.Solid);
        }
        /// <summary>
        /// Hovering shows buttonbg_2, and the matching MouseLeave handler restores buttonbg; the
        /// other four buttons follow the same pair.
        /// </summary>
        private void uI_BaseButton_检前登记_MouseEnter(object sender, EventArgs e)
        {
            this.uI_BaseButton_检前登记.BackgroundImage = global::miraTor.Properties.Resources.buttonbg_2;
        }

        private void uI_BaseButton_检前登记_MouseLeave(object sender, EventArgs e)
        {
            this.uI_BaseButton_检前登记.BackgroundImage = global::miraTor.Properties.Resources.buttonbg;
        }

        private void uI_BaseButton_财务收费_MouseEnter(object sender, EventArgs e)
        {
            this.uI_BaseButton_财务收费.BackgroundImage = global::miraTor.Properties.Resources.buttonbg_2;
        }

        private void uI_BaseButton_财务收费_MouseLeave(object sender, EventArgs e)
        {
            this.uI_BaseButton_财务收费.BackgroundImage = global::miraTor.Properties.Resources.buttonbg;
        }

        private void uI_BaseButton_体检中心_MouseEnter(object sender, EventArgs e)
        {
            this.uI_BaseButton_体检中心.BackgroundImage = global::miraTor.Properties.Resources.buttonbg_2;
        }

        private void uI_BaseButton_体检中心_MouseLeave(object sender, EventArgs e)
        {
            this.uI_BaseButton_体检中心.BackgroundImage = global::miraTor.Properties.Resources.buttonbg;
        }

        private void uI_BaseButton_主检工作_MouseEnter(object sender, EventArgs e)
        {
            this.uI_BaseButton_主检工作.BackgroundImage = global::miraTor.Properties.Resources.buttonbg_2;
        }

        private void uI_BaseButton_主检工作_MouseLeave(object sender, EventArgs e)
        {
            this.uI_BaseButton_主检工作.BackgroundImage = global::miraTor.Properties.Resources.buttonbg;
        }

        private void uI_BaseButton_学生体检_MouseEnter(object sender, EventArgs e)
        {
            this.uI_BaseButton_学生体检.BackgroundImage = global::miraTor.Properties.Resources.buttonbg_2;
        }

        private void uI_BaseButton_学生体检_MouseLeave(object sender, EventArgs e)
        {
            this.uI_BaseButton_学生体检.BackgroundImage = global::miraTor.Properties.Resources.buttonbg;
        }

        /// <summary>
        /// Passes the original sender and event args to the main window's handler for the same
        /// function, so this page and the main window run the same code for this action.
        /// </summary>
        private void uI_BaseButton_检前登记_Click(object sender, EventArgs e)
        {
            MainForm.pCurrentWin.uI_ExtendButton_检前登记_Click(sender, e);
        }

        private void uI_BaseButton_财务收费_Click(object sender, EventArgs e)
        {
            MainForm.pCurrentWin.uI_ExtendButton_财务收费_Click(sender, e);
        }

        private void uI_BaseButton_体检中心_Click(object sender, EventArgs e)
        {
            MainForm.pCurrentWin.uI_ExtendButton_体检中心_Click(sender, e);
        }

        private void uI_BaseButton_主检工作_Click(object sender, EventArgs e)
        {
            MainForm.pCurrentWin.uI_ExtendButton_主检工作_Click(sender, e);
        }

        private void uI_BaseButton_学生体检_Click(object sender, EventArgs e)
        {
            MainForm.pCurrentWin.uI_ExtendButton_学生体检_Click(sender, e);
        }
    }
}
