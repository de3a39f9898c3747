/*
 * Tests lorveNo's Form_Main against the SQL Server of the db collection's TestDb fixture. Each
 * test opens the form on an STA thread through FormTestKit.Sta and points it at a DBConfig.xml
 * through its private strXmlFile field. It then invokes the private Click handlers by name and
 * reads the status label and the texts of the message boxes answered meanwhile. Tests that change
 * settings work on a copy of the config, and the creation test starts a server of its own.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lorveNo;
using miraTor.Class;
using miraTor.Helper;
using Xunit;
using static miraTor.Tests.FormTestKit;
using static miraTor.Tests.TestData;

namespace miraTor.Tests
{
    /// <summary>
    /// lorveNo's Form_Main, driven through its handlers: load, 连接测试, 保存 and 创建数据库.
    /// </summary>
    [Collection("db")]
    public class LorveNoTests
    {
        /// <summary>
        /// The fixture's config, read unchanged by the connection tests.
        /// </summary>
        private static readonly string DBConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "DBConfig.xml");
        private readonly TestDb db;

        public LorveNoTests(TestDb db) { this.db = db; }

        [Fact]
        public void ConnectionTest_PassesWithTheSavedSettings()
        {
            Sta(() =>
            {
                using (Form_Main form = Open(DBConfig))
                {
                    // Null means no message box was shown; success is reported only through the
                    // label.
                    Assert.Null(TestConnection(form));
                    Assert.Contains("数据库连接测试通过", Get<Label>(form, "label_提示").Text);
                }
            });
        }

        [Fact]
        public void ConnectionTest_WithAWrongPassword_ShowsTheServersMessage()
        {
            Sta(() =>
            {
                using (Form_Main form = Open(DBConfig))
                {
                    // The password is changed in the box only, not saved, and the connection test
                    // uses it; the server's login error then comes back as the message box text.
                    Get<TextBox>(form, "uI_ExtendTextBox_密码").Text = "wrong";
                    Assert.Contains("Login failed for user 'sa'.", TestConnection(form));
                    Assert.Contains("数据库连接测试发生错误", Get<Label>(form, "label_提示").Text);
                }
            });
        }

        [Fact]
        public void Save_WritesTheSettingsAndKeepsDataBaseName_AndLoadReadsThemBack()
        {
            string file = CopyOfDBConfig();
            // qSoftRunPath is static and shared, so it is saved here and restored in finally right
            // after the save.
            string runPath = Class_Function.qSoftRunPath;
            Sta(() =>
            {
                using (Form_Main form = Open(file))
                {
                    // Every field gets a value that differs from the fixture's, so reopening
                    // proves each one was written and read back; the padded server name checks
                    // that saving trims it.
                    Get<ComboBox>(form, "comboBox_连接模式").SelectedIndex = 0;
                    Get<TextBox>(form, "uI_ExtendTextBox_服务器名称").Text = " db01 ";
                    Get<NumericUpDown>(form, "numericUpDown_服务器端口").Value = 2433;
                    Get<TextBox>(form, "uI_ExtendTextBox_用户名").Text = "lorve";
                    Get<TextBox>(form, "uI_ExtendTextBox_密码").Text = "p@ss";
                    // A folder without miraTor.exe, so saving shows its message instead of starting the program.
                    Class_Function.qSoftRunPath = Path.GetDirectoryName(file);
                    try { Assert.Contains("成功保存", Answer(() => Do(form, "uI_BaseButton_保存_Click"))); }
                    finally { Class_Function.qSoftRunPath = runPath; }
                }

                // A new form reads the file again, so the values below come from disk and not from
                // the first form.
                using (Form_Main form = Open(file))
                {
                    Assert.Equal(0, Get<ComboBox>(form, "comboBox_连接模式").SelectedIndex);
                    Assert.Equal("db01", Get<TextBox>(form, "uI_ExtendTextBox_服务器名称").Text);
                    Assert.Equal(2433, Get<NumericUpDown>(form, "numericUpDown_服务器端口").Value);
                    Assert.Equal("lorve", Get<TextBox>(form, "uI_ExtendTextBox_用户名").Text);
                    Assert.Equal("p@ss", Get<TextBox>(form, "uI_ExtendTextBox_密码").Text);
                    Assert.True(Get<TextBox>(form, "uI_ExtendTextBox_用户名").ReadOnly);
                }
            });
            // DataBaseName is not among the fields set, so saving must keep the value the copy
            // already had.
            Assert.Equal("miraTor", Helper_XML.GetXmlNodeByXpath(file, "//DBConn//DataBaseName").InnerText);
        }

        [Fact]
        public void CreateDatabase_FillsTheDatabaseItNames_ThenReportsItExists()
        {
            // A server of its own with an empty database miraTor, unlike the shared one.
            string data = Path.Combine(Path.GetTempPath(), "lorveNo-db-" + Guid.NewGuid().ToString("N"));
            int port;
            // StartServer hands back its listening port through out; the process is killed and its
            // data folder deleted in finally.
            Process server = TestDb.StartServer(data, out port);
            string cwd = Environment.CurrentDirectory;
            try
            {
                string file = CopyOfDBConfig();
                // The copy now points at the private server and at miraTor2, which does not exist
                // yet.
                Helper_XML.CreateOrUpdateXmlNodeByXPath(file, "//DBConn", "DataBasePort", port.ToString());
                Helper_XML.CreateOrUpdateXmlNodeByXPath(file, "//DBConn", "DataBaseName", "miraTor2");
                string login = "Data Source=127.0.0.1," + port + ";User ID=sa;Password=" + TestDb.Password;
                using (var conn = new SqlConnection(login))
                {
                    conn.Open();
                    // An empty miraTor lets the test check that creating miraTor2 leaves it
                    // without a PE_User table.
                    new SqlCommand("CREATE DATABASE [miraTor]", conn).ExecuteNonQuery();
                }
                // The program runs osql.exe from its working directory, bin/.
                Environment.CurrentDirectory = Path.Combine(Repo, "bin");
                Sta(() =>
                {
                    using (Form_Main form = Open(file))
                    {
                        // Creation reports through the label, not through a message box, so Answer
                        // must give null.
                        Assert.Null(Answer(() => Do(form, "uI_BaseButton_创建数据库_Click")));
                        Assert.Contains("数据库创建完成", Get<Label>(form, "label_提示").Text);
                        using (var conn = new SqlConnection(login + ";Initial Catalog=miraTor2"))
                        {
                            conn.Open();
                            // The script seeds exactly one admin user in the new database.
                            Assert.Equal(1, new SqlCommand("select Count(*) from PE_User where UserName = 'admin'", conn).ExecuteScalar());
                        }
                        using (var conn = new SqlConnection(login + ";Initial Catalog=miraTor"))
                        {
                            conn.Open();
                            // PE_User is missing in miraTor, so the query throws; the script ran
                            // only against miraTor2.
                            Assert.Throws<SqlException>(() => new SqlCommand("select Count(*) from PE_User", conn).ExecuteScalar());
                        }

                        // A second click on the now populated database must take the 数据库已经存在
                        // branch.
                        Assert.Null(Answer(() => Do(form, "uI_BaseButton_创建数据库_Click")));
                        Assert.Contains("数据库已经存在", Get<Label>(form, "label_提示").Text);
                    }
                });
            }
            finally
            {
                // The working directory is process-wide, so it is restored before the server is
                // stopped and its folder removed.
                Environment.CurrentDirectory = cwd;
                server.Kill();
                server.WaitForExit();
                Directory.Delete(data, true);
            }
        }

        #region 辅助

        // The form reads Application.StartupPath\Config\DBConfig.xml, the runner's folder here: point it at the given file.
        private static Form_Main Open(string dbConfig)
        {
            var form = new Form_Main();
            // Overrides the path the constructor set, before Show runs the load handler that reads
            // the file.
            typeof(Form_Main).GetField("strXmlFile", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, dbConfig);
            form.Show();
            return form;
        }

        // A copy of the fixture's DBConfig.xml for the tests that change it.
        private static string CopyOfDBConfig()
        {
            // A fixed name, so each run overwrites the last copy; tests in one collection run one
            // after another, so its two users never overlap.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "DBConfig.lorveNo.xml");
            File.Copy(DBConfig, file, true);
            return file;
        }

        // 连接测试 runs on a BackgroundWorker: wait until it has re-enabled the button.
        private static string TestConnection(Form_Main form)
        {
            // The handler only starts the BackgroundWorker. WaitFor runs its posted
            // RunWorkerCompleted until the button is enabled again, and Answer collects any
            // message box shown meanwhile.
            return Answer(() =>
            {
                Do(form, "uI_BaseButton_连接测试_Click");
                WaitFor(() => Get<Button>(form, "uI_BaseButton_连接测试").Enabled, "连接测试 did not finish");
            });
        }

        // Runs act; gives the text of the message box shown meanwhile, or null.
        private static string Answer(Action act)
        {
            // LastOrDefault gives null when no box was shown.
            return MessagesOf(act).LastOrDefault();
        }

        #endregion
    }
}
