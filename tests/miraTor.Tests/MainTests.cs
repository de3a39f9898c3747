/*
 * Tests the main program's start on the shared db collection. It covers LoginForm with the seeded
 * admin and with a wrong password, and the main window's module buttons for a user made from a
 * power string. It also covers a record list page opening its add or edit dialog, and two links
 * that launch xdg-open. Each test drives the forms inside FormTestKit.Sta and reads the session
 * from Class_Function's static fields. Because those fields outlive a test, each test clears or
 * sets the ones it checks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using miraTor.ChildWindows;
using miraTor.Class;
using miraTor.Helper;
using miraTor.UI;
using miraTor.打印中心Windows;
using miraTor.数据字典Windows;
using Xunit;
using static miraTor.Tests.FormTestKit;
using static miraTor.Tests.TestData;

namespace miraTor.Tests
{
    /// <summary>
    /// miraTor.exe's start: the login, the main window's module buttons and a module page's entries,
    /// through the real forms on an STA thread under Xvfb.
    /// </summary>
    [Collection("db")]
    public class MainTests
    {
        [Fact]
        public void Login_AdminAnswersOk_AndFillsTheSession()
        {
            Sta(messages =>
            {
                // Cleared so the assert below proves this login filled it, not an earlier test.
                Class_Function.qUserName = null;
                LoginForm login = Login("admin", "admin");
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Empty(messages);
                Assert.Equal("admin", Class_Function.qUserName);
                Assert.Equal("系统管理员", Class_Function.qUserTrueName);
                // The session keeps the MD5 text of the password, not the password itself.
                Assert.Equal(Helper_Encrypt.MD5Encrypt("admin"), Class_Function.qUserPassword);
                // Only the start of the power string is checked: letter@entries groups joined by
                // |.
                Assert.StartsWith("A@体检登记,档案管理|B@", Class_Function.qUserPower);
                Assert.Equal("1", Class_Function.qUserDepartment);
                Assert.Equal(1, Class_Function.qUserQualification);
                login.Dispose();
            });
        }

        [Fact]
        public void Login_WrongPassword_DoesNotAnswerOk()
        {
            Sta(messages =>
            {
                Class_Function.qUserName = null;
                LoginForm login = Login("admin", "admin1");
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                // Exactly one message box, with this text, and nothing else.
                Assert.Equal(new[] { "用户名 或 密码输入错误!" }, messages);
                Assert.Null(Class_Function.qUserName);
                login.Dispose();
            });
        }

        [Fact]
        public void MainWindow_ModuleButtonsFollowUserPower_AndAModuleButtonEmbedsItsPage()
        {
            string user = NewUser("C@样品采集|F@驾驶体检表,健康体检证|I@物价项目");
            Sta(messages =>
            {
                Assert.Equal(DialogResult.OK, Login(user, "pw").DialogResult);
                MainForm main = Open(new MainForm());
                string[] shown = new[] { "首页", "检前登记", "财务收费", "体检中心", "主检工作", "学生体检", "打印中心", "数据分析", "个人中心", "数据字典", "系统管理" }
                    .Where(m => Find<UI_ExtendButton>(main, "uI_ExtendButton_" + m).Visible).ToArray();
                Assert.Equal(new[] { "首页", "体检中心", "打印中心", "数据字典" }, shown);

                // OnClick is invoked through reflection, as the mouse would raise it.
                Raise(Find<UI_ExtendButton>(main, "uI_ExtendButton_打印中心"), "OnClick", EventArgs.Empty);
                Form_打印中心 module = main.Cwin_打印中心;
                Assert.Same(Find<Panel>(main, "panel_main"), module.Parent);
                Assert.False(module.TopLevel);
                // Opening a module disposes the page shown before, here 首页.
                Assert.True(main.Cwin_首页.IsDisposed);
                // Only the entries listed under F become buttons, ordered top to bottom.
                Assert.Equal(new[] { "驾驶体检表", "健康体检证" }, Entries(module).Select(b => b.Text));
                // An entry's button embeds its page; choosing the other one closes it.
                Form first = Entry(module, "驾驶体检表");
                Assert.IsType<Form_打印中心_驾驶体检表>(first);
                Assert.Same(Find<Panel>(module, "panel_页面"), first.Parent);
                Entries(module)[1].PerformClick();
                Application.DoEvents();
                Assert.IsType<Form_打印中心_健康体检证>(module.Cwin_Page);
                Assert.True(first.IsDisposed);
                Assert.Empty(messages);
                main.Dispose();
            });
        }

        [Fact]
        public void ModulePage_RecordList_OpensTheDialogNewOrForTheRow_AndReloadsAfterIt()
        {
            // Made before the page opens, so it is row 0 at first; its ID is what the edit dialog
            // must receive.
            int id = NewPriceItem(2m).ID;
            // Set directly instead of logging in, so the 数据字典 module offers the 物价项目 entry.
            Class_Function.qUserPower = "I@物价项目";
            var opened = new List<string>();
            Sta(messages =>
            {
                Form_数据字典 module = Open(new Form_数据字典());
                var list = (Form_记录列表)Entry(module, "物价项目");
                DataGridView grid = list.dataGridView_ListInfo;
                Assert.Equal(id, (int)grid.Rows[0].Cells["ID"].Value);
                int added = 0;
                // Records the dialog's title and vID, then adds an item so a reload puts it at row
                // 0, then closes the dialog so the page resumes.
                Action<Form_数据字典_物价项目_Add> answer = dialog =>
                {
                    opened.Add(dialog.Text + " " + Get<int>(dialog, "vID"));
                    added = NewPriceItem(2m).ID;
                    dialog.Close();
                };
                WhenShown(answer, () => Find<Button>(list, "uI_BaseButton_添加").PerformClick());
                Assert.Equal(added, (int)grid.Rows[0].Cells["ID"].Value);
                // With id 5 and added 6, the rows are 6 then 5, so row 1 opens the edit dialog for
                // 5; the answer then adds 7, which the reload shows first.
                WhenShown(answer, () => Call(list, "dataGridView_ListInfo_CellMouseDoubleClick", grid, DoubleClickAt(1)));
                Assert.Equal(added, (int)grid.Rows[0].Cells["ID"].Value);
                Assert.Empty(messages);
                module.Dispose();
            });
            // Checked after Sta returns: vID is 0 for a new item and the row's ID for an edit.
            Assert.Equal(new[] { "添加物价项目信息 0", "修改物价项目信息 " + id }, opened);
        }

        [Fact]
        public void Links_版权信息And帮助中心_OpenTheirAddressesThroughXdgOpen()
        {
            // An xdg-open first on PATH that writes down the address it is given.
            string dir = Path.Combine(Path.GetTempPath(), "xdg-open-" + Stamp()), opened = Path.Combine(dir, "opened");
            Directory.CreateDirectory(dir);
            // The script appends its first argument, the address, to the file opened.
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            Process.Start("chmod", "+x \"" + Path.Combine(dir, "xdg-open") + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepended, so this script is found before any real xdg-open.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                Sta(() =>
                {
                    LoginForm login = Login("admin", "admin");
                    Raise(Find<Label>(login, "label_版权信息"), "OnClick", EventArgs.Empty);
                    login.Dispose();
                    MainForm main = Open(new MainForm());
                    Raise(Find<UI_ExtendButton>(main, "uI_ExtendButton_注销"), "OnClick", EventArgs.Empty);
                    main.Dispose();
                    // The launches need not finish before the forms are disposed, so this waits
                    // for both lines.
                    WaitFor(() => File.Exists(opened) && File.ReadAllLines(opened).Length == 2, "xdg-open was not started twice");
                });
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
            // Sorted, since the two launches may write in either order.
            Assert.Equal(new[] { "http://pe-vendor.example", "http://www.vendor-site.example" }, File.ReadAllLines(opened).OrderBy(a => a));
        }

        #region 辅助

        /// <summary>
        /// Shows LoginForm, waits for its connection test and update check, then logs in.
        /// </summary>
        private static LoginForm Login(string user, string password)
        {
            LoginForm login = Open(new LoginForm());
            Button button = Find<Button>(login, "uI_BaseButton_登陆");
            // The button stays disabled until the form's workers are done.
            WaitFor(() => button.Enabled, "LoginForm's workers did not finish");
            Find<ComboBox>(login, "comboBox用户名").Text = user;
            Find<TextBox>(login, "text密码").Text = password;
            button.PerformClick();
            Application.DoEvents();
            return login;
        }

        private static UI_BaseButton[] Entries(Form_模块 module)
        {
            // Sorted by Top so the order matches the screen; the order of Controls need not follow
            // the layout.
            return Find<Panel>(module, "panel_入口").Controls.Cast<UI_BaseButton>().OrderBy(b => b.Top).ToArray();
        }

        #endregion
    }
}
