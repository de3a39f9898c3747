/*
 * Runs the login dialog. On load it reads SysConfig.xml into shared Class_Function settings, locks
 * the inputs and starts a database connection test on a BackgroundWorker. When that test succeeds
 * a second worker runs, and its completion unlocks the inputs, fills the user-name list and sets
 * the title and footer from the database config. The login handler checks the name and hashed
 * password against the user table, copies the user's fields and permissions into Class_Function
 * statics, records the name in the XML file and sets DialogResult to OK, so both workers must
 * finish before a login can be attempted.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using miraTor.Helper;
using miraTor.Model;
using miraTor.BLL;
using miraTor.Class;


namespace miraTor
{
    public partial class LoginForm : Form
    {
        BLL_PE_User bll = new BLL_PE_User();
        /// <summary>
        /// Replaced by the result of bll.GetModel on each login attempt; a null result there means
        /// no matching user.
        /// </summary>
        Model_PE_User model = new Model_PE_User();

        BLL_PE_Config bll_Config = new BLL_PE_Config();

        /// <summary>
        /// Path of SysConfig.xml under the program folder; empty until LoginForm_Load sets it, and
        /// every XML read or write in this form depends on it.
        /// </summary>
        string vConfigXml = "";

        /// <summary>
        /// Comma-separated names, written back to the LoginUserNameList node whenever an entry is
        /// added or removed.
        /// </summary>
        string vLoginUserNameList = "";     //本地保存登陆过的用户名

        public LoginForm()
        {
            InitializeComponent();
        }

        #region 窗体加载时
        private void LoginForm_Load(object sender, EventArgs e)
        {
            vConfigXml = Class_Function.qSoftRunPath + "\\Config\\SysConfig.xml";


            vLoginUserNameList = Helper_XML.GetXmlNodeByXpath(vConfigXml, "//Config//LoginUserNameList").InnerText.Trim();
            // bool.Parse and int.Parse throw on text that is not a boolean or an integer, so these
            // nodes must hold valid values for the form to load.
            Class_Function.qSysStandAlone = bool.Parse(Helper_XML.GetXmlNodeByXpath(vConfigXml, "//Config//StandAlone//IsStandAlone").InnerText.Trim());
            Class_Function.qSysStandAloneID = int.Parse(Helper_XML.GetXmlNodeByXpath(vConfigXml, "//Config//StandAlone//IsStandAloneID").InnerText.Trim());

            Class_Function.Cls_Shortcut();

            if (!File.Exists(Class_Function.qSoftRunPath + "\\Config\\DBConfig.xml"))
            {
                MessageBox.Show("数据库配置文件不存在!\n请与管理员联系!", "数据库连接错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

            //替换更新器
            if (File.Exists(Class_Function.qSoftRunPath + "\\_miraTor_Updater.exe"))
            {
                // A pending "_miraTor_Updater.exe" is renamed over the current updater; any
                // failure, such as the old file being in use, is swallowed so startup continues.
                try
                {
                    File.Delete(Class_Function.qSoftRunPath + "\\miraTor_Updater.exe");
                    File.Move(Class_Function.qSoftRunPath + "\\_miraTor_Updater.exe", Class_Function.qSoftRunPath + "\\miraTor_Updater.exe");
                }
                catch { }
            }


            //测试数据库连接
            comboBox用户名.Enabled = false;
            // These controls stay disabled until backgroundWorkerUP_RunWorkerCompleted re-enables
            // them after both background steps finish.
            text密码.Enabled = false;
            uI_BaseButton_登陆.Enabled = false;
            label清理用户名.Enabled = false;
            label_版权信息.Text = "请稍等,正在获取系统基础配置信息...";
            backgroundWorker.RunWorkerAsync();

        }
        #endregion


        #region 登陆体检系统
        private void uI_BaseButton_登陆_Click(object sender, EventArgs e)
        {
            string vUserName = comboBox用户名.Text.Trim();
            string vUserPassword = text密码.Text.Trim();

            if (vUserName.Length<=0)
            {
                MessageBox.Show("请输入用户名!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (vUserPassword.Length <= 0)
            {
                MessageBox.Show("请输入用户密码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The password is hashed with MD5 before the lookup, so GetModel receives the hash
            // rather than the typed text.
            vUserPassword = Helper_Encrypt.MD5Encrypt(vUserPassword);

            model = bll.GetModel(vUserName, vUserPassword);

            if (model == null)
            {
                MessageBox.Show("用户名 或 密码输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A UserDisplay of 0 marks a disabled account, which is refused even though the
            // credentials matched.
            if (model.UserDisplay == 0)
            {
                MessageBox.Show("该用户为未启用状态,无法登陆!\n请与系统管理员联系", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            Class_Function.qUserType = (int)model.UserType;                         //用户类型
            Class_Function.qUserDepartmentType = (int)model.UserDepartmentType;     //部门类型
            Class_Function.qUserSection = (int)model.UserSection;
            // An empty department is stored as "0".
            Class_Function.qUserDepartment = (model.UserDepartment == "") ? "0" : model.UserDepartment;
            Class_Function.qUserName = model.UserName;
            Class_Function.qUserPassword = model.UserPassword;
            Class_Function.qUserTrueName = model.UserTrueName;
            Class_Function.qUserQualification = (int)model.UserQualification;
            Class_Function.qUserFreeJurisdiction = (int)model.UserFreeJurisdiction;
            Class_Function.qUserInfoModify = (int)model.UserInfoModify;

            // In stand-alone mode a fixed permission string replaces the database value; groups
            // are separated by "|", and each starts with a letter code and "@" followed by
            // comma-separated entries.
            if (Class_Function.qSysStandAlone)
            { 
                //外检版默认权限
                Class_Function.qUserPower = "A@体检登记,档案管理|C@问诊中心,体检中心,样品采集,体检管理|E@体检信息,年级设定,学校管理|F@从业体检表,驾驶体检表|H@喜好设置,打印设置";
            }
            else 
            {
                //标准版取数据库权限
                Class_Function.qUserPower = model.UserPower;
            }

            //不参与收费检查的项目
            string vSysNotAlertPrice = bll_Config.GetModel("SysNotAlertPrice").ConfigValue;
            string vSysNotAlertPriceResult = "";
            // Each part returned by GetStrArray is wrapped in single quotes with inner quotes
            // doubled, then joined by commas: parts a and b'c give 'a','b''c'. An empty config
            // value leaves the result empty.
            if (vSysNotAlertPrice.Length > 0)
            {
                string[] vSysNotAlertPriceStr = Class_StringPlus.GetStrArray(vSysNotAlertPrice);
                for (int i = 0; i < vSysNotAlertPriceStr.Length; i++)
                {
                    if (vSysNotAlertPriceResult.Length > 0)
                    {
                        vSysNotAlertPriceResult += ",";
                    }
                    vSysNotAlertPriceResult += "'"+vSysNotAlertPriceStr[i].Replace("'", "''")+"'";
                }
            }
            Class_Function.qSysNotAlertPrice = vSysNotAlertPriceResult;
            

            //保存用户
            vLoginUserNameList += ",";
            // The trailing comma lets IndexOf match the last entry too: for "tom,ann", searching
            // "ann," in "tom,ann," succeeds and nothing is written, while "bob" makes
            // "tom,ann,bob". Starting from an empty list, ",bob" has its leading comma cut to
            // "bob".
            if (vLoginUserNameList.IndexOf(model.UserName + ",") < 0)
            {
                vLoginUserNameList += model.UserName;

                if (Class_StringPlus.Left(vLoginUserNameList, 1) == ",")
                {
                    vLoginUserNameList = Class_StringPlus.Right(vLoginUserNameList, vLoginUserNameList.Length - 1);
                }

                Helper_XML.CreateOrUpdateXmlNodeByXPath(vConfigXml, "//Config", "LoginUserNameList", vLoginUserNameList);
            }

            //保存上次登陆用户
            Helper_XML.CreateOrUpdateXmlNodeByXPath(vConfigXml, "//Config", "LastLoginUserName", model.UserName);


            // Setting DialogResult to OK closes a modally shown form and tells the caller the
            // login succeeded.
            this.DialogResult = DialogResult.OK;
        }
        #endregion


        #region 测试数据库连接
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result is a string of fields separated by "|*|"; the completion handler reads
            // the first as a status code and the second as an error message.
            e.Result = Class_Test.Test_SQLCon(GetConnectionString.iGetConn);
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string[] vReturn = e.Result.ToString().Split(new string[] { "|*|" }, StringSplitOptions.None);

            // Status "0" means the connection worked; only then is the update URL copied from the
            // database config into the XML file, and only outside stand-alone mode.
            if (vReturn[0] == "0")
            {
                //保存软件升级服务器地址

                if (!Class_Function.qSysStandAlone) 
                {
                    Helper_XML.CreateOrUpdateXmlNodeByXPath(vConfigXml, "//Config", "SysUpdateUrl", bll_Config.GetModel("SysUpdateUrl").ConfigValue);
                }

                label_版权信息.Text = "请稍等,正在分析软件升级信息...";
                backgroundWorkerUP.RunWorkerAsync();
                return;
            }
            else 
            {
                MessageBox.Show(vReturn[1] + "\n请进行“数据库连接配置”后,重新打开软件!", "数据库连接错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure the form closes and, if it exists in the program folder, lorveNo.exe
                // is launched.
                this.Close();

                if (File.Exists(Class_Function.qSoftRunPath + "\\lorveNo.exe"))
                {
                    Process.Start(Path.Combine(Class_Function.qSoftRunPath, "lorveNo.exe"));   //用平台的路径分隔符: 路径带"\"时 Mono 把上一级目录当作程序目录
                }
            }
        }
        #endregion

        #region 检查软件更新
        private void backgroundWorkerUP_DoWork(object sender, DoWorkEventArgs e)
        {
            // Always reports "0", so the completion handler takes the branch that unlocks the
            // login controls.
            e.Result = "0";
        }

        private void backgroundWorkerUP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A result of "1" closes the form and starts miraTor_Updater.exe from the program
            // folder if present.
            if (e.Result.ToString() == "1")
            {
                this.Close();
                if (File.Exists(Class_Function.qSoftRunPath + "\\miraTor_Updater.exe"))
                {
                    Process.Start(Class_Function.qSoftRunPath + "\\miraTor_Updater.exe");
                }
            }
            else
            {
                //允许登陆
                comboBox用户名.Enabled = true;
                text密码.Enabled = true;
                uI_BaseButton_登陆.Enabled = true;
                label清理用户名.Enabled = true;

                //登陆过的用户名
                string[] vLoginUserNameStr = Class_StringPlus.GetStrArray(vLoginUserNameList);
                for (int i = 0; i < vLoginUserNameStr.Length; i++)
                {
                    comboBox用户名.Items.Add(vLoginUserNameStr[i]);
                }

                // Pre-fills the box with the name saved as LastLoginUserName at the previous
                // successful login.
                comboBox用户名.Text = Helper_XML.GetXmlNodeByXpath(vConfigXml, "//Config//LastLoginUserName").InnerText.Trim();

                //检查外检版基础数据 设置标题和版权信息
                if (Class_Function.qSysStandAlone && bll_Config.GetModel("SysUnitName") == null)
                {
                    MessageBox.Show("缺少运行数据!\n请进行“外检版本基础数据下载”后,重新打开软件!", "数据库缺少信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();

                    if (File.Exists(Class_Function.qSoftRunPath + "\\miraTor_StandAloneTool.exe"))
                    {
                        Process.Start(Class_Function.qSoftRunPath + "\\miraTor_StandAloneTool.exe");
                    }
                }
                else 
                {
                    this.Text = bll_Config.GetModel("SysUnitName").ConfigValue + " - 健康体检管理系统";
                    label_版权信息.Text = bll_Config.GetModel("SysCopyRight").ConfigValue;
                }
            }
        }
        #endregion


        #region 清空用户名列表
        private void label清理用户名_Click(object sender, EventArgs e)
        {
            // Removes the typed name from the saved list: with "tom,ann" and "tom" typed,
            // "tom,ann," becomes "ann," and then "ann" once the trailing comma is cut, after which
            // the combo is refilled and the XML updated. The name and password boxes are cleared
            // either way.
            string vDeleteUserName = comboBox用户名.Text + ",";
            vLoginUserNameList += ",";
            if (vLoginUserNameList.IndexOf(vDeleteUserName)>=0)
            {
                vLoginUserNameList = vLoginUserNameList.Replace(vDeleteUserName, "");

                if (Class_StringPlus.Right(vLoginUserNameList, 1) == ",")
                {
                    vLoginUserNameList = Class_StringPlus.Left(vLoginUserNameList, vLoginUserNameList.Length - 1);
                }

                comboBox用户名.Items.Clear();
                string[] vLoginUserNameStr = Class_StringPlus.GetStrArray(vLoginUserNameList);
                for (int i = 0; i < vLoginUserNameStr.Length; i++)
                {
                    comboBox用户名.Items.Add(vLoginUserNameStr[i]);
                }

                Helper_XML.CreateOrUpdateXmlNodeByXPath(vConfigXml, "//Config", "LoginUserNameList", vLoginUserNameList);
            }
            comboBox用户名.Text = "";
            text密码.Text = "";
        }
        #endregion

        private void LoginForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is Enter; because KeyPreview is on, Enter pressed in any child control runs
            // the same login handler.
            if (e.KeyChar == (char)13)
            {
                uI_BaseButton_登陆_Click(sender, e);
            }
        }

        private void label_版权信息_Click(object sender, EventArgs e)
        {
            // Clicking the footer opens the vendor web address through Cls_OpenFile.
            Class_Function.Cls_OpenFile("http://www.vendor-site.example");
        }


    }
}
