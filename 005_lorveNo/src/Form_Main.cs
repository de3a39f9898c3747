/*
 * Lets the user view, edit, test and save the database connection settings kept in
 * Config\DBConfig.xml under the program folder. Load copies the XML values into the controls. Save
 * writes five of them back, then either closes and starts miraTor.exe or asks the user to log in
 * again. The connection test builds a connection string on the UI thread through iGetConn, hands
 * it to the BackgroundWorker, and reads a "code|*|message" reply in the completed handler. The
 * create-database button runs on the UI thread and is shown only when SysConfig.xml marks a
 * stand-alone install.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml; //加入
using System.Data.SqlClient;

using miraTor.Helper;
using miraTor.Class;

namespace lorveNo
{
    public partial class Form_Main : Form
    {
        //DBConn配置文件路径
        private string strXmlFile = Application.StartupPath + @"\Config\DBConfig.xml";

        /// <summary>
        /// These v* fields are shared scratch state. iGetConn and Do_GetSqlConStr overwrite them
        /// from the current controls on every call, so after a test or create they reflect the form
        /// rather than the file.
        /// </summary>
        private string vDataBaseConnectionMode;   //数据库连接模式
        private string vDataBaseServer;           //服务器名称
        private string vDataBasePort;             //端口                  
        private string vDataBaseUser;             //用户名
        private string vDataBasePass;             //密码
        private string vDataBaseName;             //数据库名称
        private string vSql = "";                 //sql语句
        
        public Form_Main()
        {
            InitializeComponent();
        }

        //加载
        private void Form_Main_Load(object sender, EventArgs e)
        {
            this.Text = "数据库连接配置工具";
            label_topInfo.Text = "数据库连接配置工具";

            // Load reads the six DBConn values. Save writes only five of them back, so
            // DataBaseName is changed only by editing the XML; iGetConn and Do_GetSqlConStr
            // re-read it from the file each time.
            vDataBaseConnectionMode = Helper_XML.GetXmlNodeByXpath(strXmlFile, "//DBConn//DataBaseConnectionMode").InnerText.Trim();
            vDataBaseServer = Helper_XML.GetXmlNodeByXpath(strXmlFile, @"//DBConn//DataBaseServer").InnerText.Trim();
            vDataBasePort = Helper_XML.GetXmlNodeByXpath(strXmlFile, @"//DBConn//DataBasePort").InnerText.Trim();
            vDataBaseUser = Helper_XML.GetXmlNodeByXpath(strXmlFile, @"//DBConn//DataBaseUser").InnerText.Trim();
            vDataBasePass = Helper_XML.GetXmlNodeByXpath(strXmlFile, @"//DBConn//DataBasePass").InnerText.Trim();
            vDataBaseName = Helper_XML.GetXmlNodeByXpath(strXmlFile, @"//DBConn//DataBaseName").InnerText.Trim();

            //非数字则替换为默认值
            if (!Class_Validate.IsNumber(vDataBaseConnectionMode)) { vDataBaseConnectionMode = "0"; }
            // A port of "0" is later read as "no port given": the connection-string builders
            // append ",port" only when the port differs from "0".
            if (!Class_Validate.IsNumber(vDataBasePort)) { vDataBasePort = "0"; }

            // The list has two items, so only 0 (local) and 1 (remote) are valid indexes. Setting
            // SelectedIndex from its initial -1 also fires the change handler, which sets the
            // read-only state of the user and password boxes.
            comboBox_连接模式.SelectedIndex = int.Parse(vDataBaseConnectionMode);
            uI_ExtendTextBox_服务器名称.Text = vDataBaseServer;
            // The value must lie in 0..65535, the range the designer gives this control; a number
            // outside it raises ArgumentOutOfRangeException.
            numericUpDown_服务器端口.Value = int.Parse(vDataBasePort);
            uI_ExtendTextBox_用户名.Text = vDataBaseUser;
            uI_ExtendTextBox_密码.Text = vDataBasePass;

            //是否离线版
            bool vIsStandAlone = bool.Parse(Helper_XML.GetXmlNodeByXpath(Class_Function.qSoftRunPath + @"\Config\SysConfig.xml", "//Config//StandAlone//IsStandAlone").InnerText.Trim());
            uI_BaseButton_创建数据库.Visible = vIsStandAlone;
        }

        //保存配置信息
        private void uI_BaseButton_保存_Click(object sender, EventArgs e)
        {
            string strConMode = comboBox_连接模式.SelectedIndex.ToString();
            string strIpServer = uI_ExtendTextBox_服务器名称.Text.Trim();
            string strPort = numericUpDown_服务器端口.Value.ToString();
            string strUser = uI_ExtendTextBox_用户名.Text.Trim();
            string strPass = uI_ExtendTextBox_密码.Text.Trim();

            // The server name is the only required field. Empty user or password values are
            // accepted, because local mode does not use them.
            if (strIpServer.Length < 1)
            {
                MessageBox.Show("请输入服务器名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            #region Xml操作
            // The node names match the ones Form_Main_Load reads, so a saved value comes back on
            // the next load. The mode is stored as the index text "0" or "1".
            Helper_XML.CreateOrUpdateXmlNodeByXPath(strXmlFile, "//DBConn", "DataBaseConnectionMode", strConMode);
            Helper_XML.CreateOrUpdateXmlNodeByXPath(strXmlFile, "//DBConn", "DataBaseServer", strIpServer);
            Helper_XML.CreateOrUpdateXmlNodeByXPath(strXmlFile, "//DBConn", "DataBasePort", strPort);
            Helper_XML.CreateOrUpdateXmlNodeByXPath(strXmlFile, "//DBConn", "DataBaseUser", strUser);
            Helper_XML.CreateOrUpdateXmlNodeByXPath(strXmlFile, "//DBConn", "DataBasePass", strPass);
            #endregion

            // Both branches keep the saved settings. The only difference is whether the main
            // program is started here or the user is asked to restart it.
            if (System.IO.File.Exists(Class_Function.qSoftRunPath+@"\miraTor.exe"))
            {
                // The settings are already written above, so the launched program reads the new
                // values. The path is joined with the platform's separator: a "\" in it would make
                // Mono take the parent of the program's folder as its base folder.
                Close();
                System.Diagnostics.Process.Start(System.IO.Path.Combine(Class_Function.qSoftRunPath, "miraTor.exe"));
            }
            else
            { MessageBox.Show("数据库连接配置信息已经成功保存!\n请重新登录进入系统!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        //连接测试
        private void uI_BaseButton_连接测试_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled until the completed handler runs, so RunWorkerAsync cannot
            // be called again while the worker is still busy.
            label_提示.Visible = false;
            label_提示.Text = "     正在进行数据库连接测试,请稍等...";
            label_提示.Visible = true;
            uI_BaseButton_保存.Enabled = false;
            uI_BaseButton_连接测试.Enabled = false;
            // iGetConn is evaluated here on the UI thread, so the worker receives a finished
            // string and never reads the controls itself.
            backgroundWorker.RunWorkerAsync(iGetConn);
        }

        //连接模式---变化
        private void comboBox_连接模式_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mode 0 uses Windows authentication and the connection strings ignore user and
            // password. The boxes are locked, not cleared, so their text is still saved.
            if (comboBox_连接模式.SelectedIndex == 0) //本地连接
            {
                uI_ExtendTextBox_用户名.ReadOnly = true;
                uI_ExtendTextBox_密码.ReadOnly = true;
            }
            else
            {
                uI_ExtendTextBox_用户名.ReadOnly = false;
                uI_ExtendTextBox_密码.ReadOnly = false;
            }
        }

        //连接测试---数据库连接
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on a thread-pool thread. The string returned by Test_SQLCon becomes
            // e.Result for the completed handler.
            e.Result = Class_Test.Test_SQLCon(e.Argument.ToString());
        }

        //连接测试---完成
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The reply is split on "|*|". For example, "0|*|ok" gives result "0" and msg "ok".
            // Any other code shows msg in an error box.
            string[] strPartRegSite = e.Result.ToString().Split(new string[] { "|*|" }, StringSplitOptions.None);
            string result = strPartRegSite[0];
            string msg = strPartRegSite[1];

            if (result == "0")
            { label_提示.Text = "     恭喜您!数据库连接测试通过!"; }
            else
            {
                label_提示.Text = "     数据库连接测试发生错误!";
                MessageBox.Show(msg, "数据库连接错误", MessageBoxButtons.OK, MessageBoxIcon.Error);  //显示错误信息弹窗
            }

            // The buttons are re-enabled on every reply, whether the test passed or failed.
            uI_BaseButton_保存.Enabled = true;
            uI_BaseButton_连接测试.Enabled = true;
        }

        /// <summary>
        /// 返回ConnString
        /// </summary>
        public string iGetConn
        {
            get
            {
                // This getter has side effects: it refreshes the shared v* fields from the
                // controls before building the string.
                vDataBaseConnectionMode = comboBox_连接模式.SelectedIndex.ToString();
                vDataBaseServer = uI_ExtendTextBox_服务器名称.Text.Trim();
                vDataBasePort = numericUpDown_服务器端口.Value.ToString();
                vDataBaseUser = uI_ExtendTextBox_用户名.Text.Trim();
                vDataBasePass = uI_ExtendTextBox_密码.Text.Trim();
                vDataBaseName = Helper_XML.GetXmlNodeByXpath(strXmlFile, @"//DBConn//DataBaseName").InnerText.Trim();

                string sConnectionString;
                if (vDataBaseConnectionMode == "1")
                {
                    // SQL Server takes the port after a comma. Server "db01" with port 1433
                    // becomes "db01,1433"; with port 0 it stays "db01".
                    if (vDataBasePort != "0") { vDataBaseServer = vDataBaseServer + "," + vDataBasePort; }  //客户端可以直接连接数据库端口

                    // Remote mode logs in with the SQL user and password and opens the database
                    // named in the XML.
                    sConnectionString = "Data Source=" + vDataBaseServer + ";Initial Catalog=" + vDataBaseName + ";User ID=" + vDataBaseUser + ";Password=" + vDataBasePass + ";Integrated Security=false";
                }
                else
                {
                    // Local mode uses Windows authentication with the same server and database.
                    sConnectionString = "Data Source=" + vDataBaseServer + ";Initial Catalog=" + vDataBaseName + ";Integrated Security=True";
                }

                return sConnectionString;
            }
        }

        //创建数据库---离线版
        private void uI_BaseButton_创建数据库_Click(object sender, EventArgs e)
        {
            // Everything below runs on the UI thread, so the form does not respond until the
            // query, CREATE DATABASE and osql have all finished.
            label_提示.Text = "     正在创建数据库,请稍等...";
            label_提示.Visible = true;
            uI_BaseButton_创建数据库.Enabled = false;

            string vSqlConnStr = Do_GetSqlConStr();
            // Do_GetSqlConStr on the previous line has just set vDataBaseName, so this lookup uses
            // the name from the XML. Passing it as a parameter keeps the name out of the SQL text.
            vSql = "select Count([name]) from master.dbo.sysdatabases Where [name] = @name";
            SqlConnection Conn = new SqlConnection(vSqlConnStr);
            SqlCommand Comm = new SqlCommand(vSql, Conn);
            Comm.Parameters.AddWithValue("@name", vDataBaseName ?? "");

            try
            {
                Conn.Open();
                object iret = Comm.ExecuteScalar();

                // ExecuteScalar returns the count of matching names; 0 means the database does not
                // exist yet.
                if (Convert.ToInt32(iret) < 1)
                {
                    // Closing brackets are doubled so the name stays one bracketed identifier; for
                    // example, a]b becomes [a]]b].
                    vSql = "CREATE DATABASE [" + (vDataBaseName ?? "").Replace("]", "]]") + "]";
                    SqlConnection Conn2 = new SqlConnection(vSqlConnStr);
                    SqlCommand Comm2 = new SqlCommand(vSql, Conn2);
                    Conn2.Open();
                    Comm2.ExecuteNonQuery();

                    System.Diagnostics.Process curProces;
                    curProces = new System.Diagnostics.Process();
                    curProces.StartInfo.FileName = "osql.exe";
                    // Mode 0 logs in with Windows authentication (-E) and the server alone. Mode 1
                    // passes the SQL login and the port as Do_GetSqlConStr does; with -E the script
                    // never ran for a SQL login. {0} is the script folder, {2} the database just
                    // created, which the script fills. Quotes are stripped so a value cannot end its
                    // quoted argument.
                    string vOsqlLogin = " -E -S \"" + (vDataBaseServer ?? "").Replace("\"", "") + "\"";
                    if (vDataBaseConnectionMode == "1")
                    { vOsqlLogin = string.Format(" -U \"{0}\" -P \"{1}\" -S \"{2}\"", vDataBaseUser.Replace("\"", ""), vDataBasePass.Replace("\"", ""), (vDataBasePort != "0" ? vDataBaseServer + "," + vDataBasePort : vDataBaseServer).Replace("\"", "")); }
                    // Mode 0 with server "db01" and database "Shop" gives: -E -S "db01" -d "Shop"
                    // -i "<run path>\Config\DB\dbInstallScript.sql".
                    curProces.StartInfo.Arguments = string.Format("{1} -d \"{2}\" -i \"{0}dbInstallScript.sql\"",
                                                                    Class_Function.qSoftRunPath + @"\Config\DB\", vOsqlLogin, (vDataBaseName ?? "").Replace("\"", ""));
                    curProces.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                    curProces.Start();
                    // WaitForExit blocks until osql ends, and then the label reports completion.
                    curProces.WaitForExit();
                    label_提示.Text = "     数据库创建完成!";
                }
                else
                {
                    label_提示.Text = "     数据库已经存在!";
                }
            }
            catch (Exception ex)
            {
                // An exception from opening a connection, running either command or starting osql
                // ends up here.
                label_提示.Text = "     数据库创建失败!";
                MessageBox.Show("请进行相应的数据库连接测试!\n" + ex.Message, "数据库连接失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                uI_BaseButton_创建数据库.Enabled = true;
                // Conn is closed here whether or not the steps above succeeded.
                if (Conn.State == ConnectionState.Open)
                { Conn.Close(); }
            }
        }

        /// <summary>
        /// 获得SqlConnString
        /// </summary>
        private string Do_GetSqlConStr()
        {
            // Unlike iGetConn, this string has no Initial Catalog. The existence check and CREATE
            // DATABASE must work before the target database exists.
            vDataBaseConnectionMode = comboBox_连接模式.SelectedIndex.ToString();
            vDataBaseServer = uI_ExtendTextBox_服务器名称.Text.Trim();
            vDataBasePort = numericUpDown_服务器端口.Value.ToString();
            vDataBaseUser = uI_ExtendTextBox_用户名.Text.Trim();
            vDataBasePass = uI_ExtendTextBox_密码.Text.Trim();
            vDataBaseName = Helper_XML.GetXmlNodeByXpath(strXmlFile, @"//DBConn//DataBaseName").InnerText.Trim();

            string sConnectionString = "";
            if (vDataBaseConnectionMode == "1")
            {
                string strPort = vDataBaseServer;
                if (vDataBasePort != "0") { strPort = vDataBaseServer + "," + vDataBasePort; }
                sConnectionString = "Data Source=" + strPort + ";User ID=" + vDataBaseUser + ";Password=" + vDataBasePass;
            }
            else
            {
                sConnectionString = "Data Source=" + vDataBaseServer + ";Integrated Security=True";
            }

            return sConnectionString;
        }

        //TextBox背景框架
        private void tableLayoutPanel_main_Paint(object sender, PaintEventArgs e)
        {
            // On each paint, a one-pixel gray border is drawn around the table's client area,
            // framing the input fields.
            Graphics g = tableLayoutPanel_main.CreateGraphics();
            ControlPaint.DrawBorder(g, tableLayoutPanel_main.ClientRectangle,
                                    Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,  //RGB
                                    Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,  //RGB
                                    Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,  //RGB
                                    Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid); //RGB
        }
    }
}
