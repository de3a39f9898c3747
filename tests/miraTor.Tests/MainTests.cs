using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using miraTor.BLL;
using miraTor.ChildWindows;
using miraTor.Class;
using miraTor.Helper;
using miraTor.Model;
using miraTor.UI;
using miraTor.打印中心Windows;
using miraTor.数据字典Windows;
using Xunit;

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
                Class_Function.qUserName = null;
                LoginForm login = Login("admin", "admin");
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Empty(messages);
                Assert.Equal("admin", Class_Function.qUserName);
                Assert.Equal("系统管理员", Class_Function.qUserTrueName);
                Assert.Equal(Helper_Encrypt.MD5Encrypt("admin"), Class_Function.qUserPassword);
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

                Raise(Find<UI_ExtendButton>(main, "uI_ExtendButton_打印中心"), "OnClick", EventArgs.Empty);
                Form_打印中心 module = main.Cwin_打印中心;
                Assert.Same(Find<Panel>(main, "panel_main"), module.Parent);
                Assert.False(module.TopLevel);
                Assert.True(main.Cwin_首页.IsDisposed);
                Assert.Equal(new[] { "驾驶体检表", "健康体检证" }, Entries(module).Select(b => b.Text));
                // The first entry's page is embedded; choosing the other one closes it.
                Form first = module.Cwin_Page;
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
            int id = NewPriceItem();
            Class_Function.qUserPower = "I@物价项目";
            var opened = new List<string>();
            Sta(messages =>
            {
                Form_数据字典 module = Open(new Form_数据字典());
                var list = (Form_记录列表)module.Cwin_Page;
                DataGridView grid = list.dataGridView_ListInfo;
                Assert.Equal(id, (int)grid.Rows[0].Cells["ID"].Value);
                int added = 0;
                using (new Dialogs(f =>
                {
                    var dialog = (Form_数据字典_物价项目_Add)f;
                    opened.Add(dialog.Text + " " + typeof(Form_数据字典_物价项目_Add).GetField("vID", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog));
                    added = NewPriceItem();
                    dialog.Close();
                }))
                {
                    Find<Button>(list, "uI_BaseButton_添加").PerformClick();
                    Assert.Equal(added, (int)grid.Rows[0].Cells["ID"].Value);
                    list.GetType().GetMethod("dataGridView_ListInfo_CellMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(list, new object[] { grid, new DataGridViewCellMouseEventArgs(0, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) });
                    Assert.Equal(added, (int)grid.Rows[0].Cells["ID"].Value);
                }
                Assert.Empty(messages);
                module.Dispose();
            });
            Assert.Equal(new[] { "添加物价项目信息 0", "修改物价项目信息 " + id }, opened);
        }

        #region 辅助

        /// <summary>
        /// Shows LoginForm, waits for its connection test and update check, then logs in.
        /// </summary>
        private static LoginForm Login(string user, string password)
        {
            LoginForm login = Open(new LoginForm());
            Button button = Find<Button>(login, "uI_BaseButton_登陆");
            Stopwatch watch = Stopwatch.StartNew();
            while (!button.Enabled)
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "LoginForm's workers did not finish");
                Pump.Run();
                Thread.Sleep(20);
            }
            Find<ComboBox>(login, "comboBox用户名").Text = user;
            Find<TextBox>(login, "text密码").Text = password;
            button.PerformClick();
            Application.DoEvents();
            return login;
        }

        private static string NewUser(string power)
        {
            string name = "u" + DateTime.Now.Ticks % 100000000;
            Helper_SQL.ExecuteSql("INSERT INTO [PE_User] ([UserType],[UserDepartmentType],[UserSection],[UserDepartment],[UserName],[UserPassword],[UserTrueName],[UserQualification],[UserFreeJurisdiction],[UserInfoModify],[UserCreationTime],[UserOrder],[UserDisplay],[UserPower],[UserAgent],[UserExtShootMode],[UserExtShootEquName],[UserExtExaminePrint],[UserExtAutoExcelColWidth])"
                + " VALUES (0,1,1,N'1',@Name,@Password,N'测试',0,0,0,GETDATE(),0,1,@Power,N'',0,N'',0,0)",
                new SqlParameter("@Name", name), new SqlParameter("@Password", Helper_Encrypt.MD5Encrypt("pw")), new SqlParameter("@Power", power));
            return name;
        }

        private static int NewPriceItem()
        {
            return new BLL_PE_Dict_PriceItem().Add(new Model_PE_Dict_PriceItem
            {
                PriceItemGuid = Guid.NewGuid(), PriceItemType = 0, PriceItemName = "项目" + Guid.NewGuid().ToString("N").Substring(0, 8), PriceItemDepartment = 1,
                PriceItemFeatures = 0, PriceItemSpecimen = 0, PriceItemEquipment = 0, PriceItemHint = "", PriceItem_Cost = 1, PriceItem_Pricing = 2, PriceItem_Costing = 2,
                PriceItem_CheckItemList = "", PriceItemDocMode = 1, OrderNum = 0, Display = 1
            });
        }

        private static UI_BaseButton[] Entries(Form_模块 module)
        {
            return Find<Panel>(module, "panel_入口").Controls.Cast<UI_BaseButton>().OrderBy(b => b.Top).ToArray();
        }

        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        private static void Raise(Control control, string onEvent, EventArgs e)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the body on an STA thread; every message box shown meanwhile is closed and its text kept.
        /// The thread gets its own Pump: Mono's WindowsFormsSynchronizationContext posts to the thread
        /// of the first control ever made, which an earlier test's thread may have been.
        /// </summary>
        private static void Sta(Action<List<string>> body)
        {
            Exception error = null;
            bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
            var thread = new Thread(() =>
            {
                var messages = new List<string>();
                try
                {
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    SynchronizationContext.SetSynchronizationContext(new Pump());
                    using (new Dialogs(null, messages)) body(messages);
                }
                catch (Exception e) { error = e; }
                finally { WindowsFormsSynchronizationContext.AutoInstall = autoInstall; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the forms did not finish");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Keeps what a BackgroundWorker posts back (RunWorkerCompleted) until Run calls it on this thread.
        /// </summary>
        private sealed class Pump : SynchronizationContext
        {
            private readonly ConcurrentQueue<Action> posted = new ConcurrentQueue<Action>();

            public override void Post(SendOrPostCallback d, object state)
            {
                posted.Enqueue(() => d(state));
            }

            public static void Run()
            {
                Action a;
                while (((Pump)Current).posted.TryDequeue(out a)) a();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// While in use, answers the modal windows: a message box is closed (its text kept), any other form
        /// goes to the handler.
        /// </summary>
        private sealed class Dialogs : IDisposable
        {
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            private readonly HashSet<Form> seen = new HashSet<Form>();

            public Dialogs(Action<Form> handler, List<string> messages = null)
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        if (!seen.Add(form)) continue;
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            if (messages == null) { seen.Remove(form); continue; }
                            messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                            form.Close();
                        }
                        else if (handler != null) handler(form);
                        else seen.Remove(form);
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        #endregion
    }
}
