/*
 * Keeps the logged-in session's user settings, system switches and last-entered student check-up
 * values as process-wide static fields. It also offers stateless helpers for navigation text, a
 * Unix desktop launcher, memory trimming, code-to-text mapping, dictionary combo items, new
 * check-up numbers, grid export and file opening. The check-up number and dictionary helpers
 * create a BLL object on each call and query through it. The launcher builds its paths from
 * qSoftRunPath. Nothing in this class assigns the session fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using miraTor.BLL;

namespace miraTor.Class
{
    /// <summary>
    /// 公共变量(登录后的会话信息)与公共方法
    /// </summary>
    public static class Class_Function
    {
        #region 公共变量
        /// <summary>
        /// 程序所在文件夹(末尾不带分隔符)
        /// </summary>
        public static string qSoftRunPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');

        /// <summary>
        /// These fields start as null or 0 and keep their values for the whole process, shared by
        /// every caller because the class is static.
        /// </summary>
        public static string qUserName;                 //用户名
        public static string qUserPassword;             //用户密码(MD5)
        public static string qUserTrueName;             //真实姓名
        public static int qUserType;                    //用户类型
        public static int qUserDepartmentType;          //部门类型
        public static int qUserSection;                 //所属科室
        public static string qUserDepartment;           //所属部门ID列表(逗号分隔,没有时为"0")
        public static int qUserQualification;           //审核资格 1:有
        public static int qUserFreeJurisdiction;        //免费权限 1:有
        public static int qUserInfoModify;              //信息修改权限 1:有
        public static string qUserPower;                //用户权限 "A@体检登记,档案管理|C@..."

        public static bool qSysStandAlone;              //是否外检版
        public static int qSysStandAloneID;             //外检版编号
        /// <summary>
        /// This one starts as "" rather than null, unlike the other strings here, so concatenating
        /// or searching it works before any value is set.
        /// </summary>
        public static string qSysNotAlertPrice = "";    //不参与收费检查的项目('a','b')

        //学生体检:上次录入的信息
        public static string qStudentsCheckUp学校名称;
        public static string qStudentsCheckUp学校编码;
        public static string qStudentsCheckUp年级;
        public static string qStudentsCheckUp班级;
        /// <summary>
        /// The dates are nullable so an unset date stays null instead of defaulting to
        /// DateTime.MinValue.
        /// </summary>
        public static DateTime? qStudentsCheckUp入学日期;
        public static DateTime? qStudentsCheckUp检查时间;
        public static string qStudentsCheckUp入主检医师;
        #endregion

        #region 导航信息
        /// <summary>
        /// 导航栏文字(前面留出图标位置)
        /// </summary>
        public static string Cls_nvInfo(string byMenuName)
        {
            // A null menu name concatenates as empty, leaving only the prefix.
            return "     当前位置：" + byMenuName;
        }
        #endregion

        #region 桌面快捷方式
        /// <summary>
        /// 桌面上没有程序的快捷方式时创建(Mono 下为桌面启动器 miraTor.desktop);出错时不做处理
        /// </summary>
        public static void Cls_Shortcut()
        {
            try
            {
                // On any platform other than Unix the method returns at once and creates nothing.
                if (Environment.OSVersion.Platform != PlatformID.Unix)
                {
                    return;
                }
                string vDesktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                string vShortcut = Path.Combine(vDesktop, "miraTor.desktop");
                // A missing desktop folder or an existing launcher of the same name stops the
                // method, so an edited launcher is never overwritten.
                if (!Directory.Exists(vDesktop) || File.Exists(vShortcut))
                {
                    return;
                }
                // Exec and Path both come from qSoftRunPath, whose trailing separators were
                // trimmed, so Path.Combine inserts exactly one separator before miraTor.exe. Any
                // I/O or permission error is swallowed by the empty catch.
                File.WriteAllText(vShortcut, "[Desktop Entry]\nType=Application\nName=miraTor\n"
                    + "Exec=env MONO_IOMAP=all mono \"" + Path.Combine(qSoftRunPath, "miraTor.exe") + "\"\n"
                    + "Path=" + qSoftRunPath + "\nTerminal=false\n");
            }
            catch { }
        }
        #endregion

        #region 释放内存
        /// <summary>
        /// This binds to the Windows kernel32 export; it is called only under Win32NT, inside a
        /// try, so a failed load or call is ignored.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// 回收内存(Windows 下同时收缩工作集)
        /// </summary>
        public static void FlushMemory()
        {
            // Collect queues unreachable objects for finalization, and WaitForPendingFinalizers
            // blocks until those finalizers have run, before the working set is trimmed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                try
                {
                    // Passing -1 for both sizes asks Windows to remove as many pages as possible
                    // from the process working set.
                    SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
                }
                catch { }
            }
        }
        #endregion

        #region 代码转文字
        /// <summary>
        /// 项目类别 0:检查 1:检验 2:其他
        /// </summary>
        public static string Cls_PriceItemType(int byType)
        {
            switch (byType)
            {
                case 0: return "检查";
                case 1: return "检验";
                case 2: return "其他";
                default: return "";
            }
        }

        /// <summary>
        /// 体检结果 0:(未出) 1:正常 其它:不正常
        /// </summary>
        public static string Cls_ChekUpOE(int byOE)
        {
            // Only 0 and 1 are tested, so negative codes also fall to the abnormal text.
            if (byOE == 0)
            {
                return "";
            }
            return byOE == 1 ? "正常" : "不正常";
        }

        /// <summary>
        /// 收费情况 0:未收费 1:已收费
        /// </summary>
        public static string Cls_CheckUpPay(int byPay)
        {
            switch (byPay)
            {
                case 0: return "未收费";
                case 1: return "已收费";
                default: return "";
            }
        }

        /// <summary>
        /// 结账方式 1:现结 2:记账 3:免费
        /// </summary>
        public static string Cls_CheckUpTeamUnitBill(int byBill)
        {
            // Code 0 is not in the list, so it falls to the default and yields "".
            switch (byBill)
            {
                case 1: return "现结";
                case 2: return "记账";
                case 3: return "免费";
                default: return "";
            }
        }

        /// <summary>
        /// 体检状态 0:未体检 1:正在体检 2:检查完毕
        /// </summary>
        public static string Cls_CheckUpState(int byState)
        {
            switch (byState)
            {
                case 0: return "未体检";
                case 1: return "正在体检";
                case 2: return "检查完毕";
                default: return "";
            }
        }
        #endregion

        #region 绑定扩展字典
        /// <summary>
        /// 扩展字典(PE_Dict_Extend)中某一类型的显示项,第一项为值"0"的占位项:
        /// byMode 0:"不限" 1:"请选择" 2:"无"
        /// </summary>
        public static List<Class_ListItem> BindDropdownList_DictExtend(ComboBox byComboBox, int byDictType, int byMode)
        {
            List<Class_ListItem> items = new List<Class_ListItem>();
            // byMode indexes this array directly, so a value outside 0 to 2 throws
            // IndexOutOfRangeException before any query runs.
            string[] vPlaceholder = { "不限", "请选择", "无" };
            items.Add(new Class_ListItem("0", vPlaceholder[byMode]));

            // Only rows of the requested type with Display = 1 are kept, sorted by OrderNum
            // descending and then ID ascending. Top is passed as 0, and the where text is built by
            // concatenating the integer type.
            DataTable dt = new BLL_PE_Dict_Extend().GetList(0, "[DictType] = " + byDictType + " And [Display] = 1", "OrderNum Desc,ID Asc").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // Each item takes the row's ID as its value and DictName as its text, both through
                // ToString, so a DBNull becomes "".
                items.Add(new Class_ListItem(dr["ID"].ToString(), dr["DictName"].ToString()));
            }
            return items;
        }
        #endregion

        #region 生成体检号
        /// <summary>
        /// 新体检号(11位数字):日期 yyMMdd + 当日4位流水号 + 体检类型;
        /// 后7位(日 + 流水号 + 类型)同时用作当日的样品编号
        /// </summary>
        public static string Cls_GetCheckUpNum(string byUserProfilesNum, Guid byUserProfilesGuid, string byCheckUpMoldID)
        {
            // The prefix comes from the local clock, so serials start again at 0001 each day; the
            // LIKE filter and descending sort fetch today's highest existing number.
            string vPrefix = DateTime.Now.ToString("yyMMdd");
            int vSerial = 0;
            DataTable dt = new BLL_PE_CheckUp().GetList(1, "[CheckUpNum]", "[CheckUpNum] Like '" + vPrefix + "%'", "[CheckUpNum] Desc").Tables[0];
            if (dt.Rows.Count > 0)
            {
                string vLast = dt.Rows[0][0].ToString();
                // Only a number of at least 10 characters is parsed. A shorter or non-numeric
                // serial leaves vSerial at 0, as does finding no row.
                if (vLast.Length >= 10)
                {
                    int.TryParse(vLast.Substring(6, 4), out vSerial);
                }
            }
            // If today's highest number is the prefix followed by "0042" and the type is "1", the
            // result is the prefix plus "00431". Past 9999 the serial prints as five digits,
            // making the number one character longer.
            return vPrefix + (vSerial + 1).ToString("0000") + byCheckUpMoldID;
        }
        #endregion

        #region GRID转DataTable
        /// <summary>
        /// 按列名与列类型把 DataGridView 的行复制为 DataTable(不含新行)
        /// </summary>
        public static DataTable GetDgvToTable(DataGridView byDataGridView)
        {
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn column in byDataGridView.Columns)
            {
                // The table column takes the bound data property name when there is one, otherwise
                // the grid column name; two columns that resolve to the same name make Columns.Add
                // throw DuplicateNameException, and a column with no ValueType becomes an object
                // column.
                string vName = string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName;
                dt.Columns.Add(vName, column.ValueType ?? typeof(object));
            }
            foreach (DataGridViewRow row in byDataGridView.Rows)
            {
                // The grid's editing placeholder row is skipped, so no empty trailing row is
                // exported.
                if (row.IsNewRow)
                {
                    continue;
                }
                DataRow dr = dt.NewRow();
                for (int i = 0; i < byDataGridView.Columns.Count; i++)
                {
                    // Cells are copied by column index, which matches the order the columns were
                    // added above; null cells become DBNull so typed columns accept them.
                    dr[i] = row.Cells[i].Value ?? DBNull.Value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        #endregion

        #region 打开文件
        /// <summary>
        /// 用默认程序打开文件或网址(演示表样 PDF, 版权信息和帮助中心的网址)。Linux 上 Mono 的 shell-open 不调用 xdg-open (抛出 "Access denied"),
        /// 所以直接启动 xdg-open, 路径改为 '/' 形式。
        /// </summary>
        public static void Cls_OpenFile(string byFile)
        {
            // On Unix, backslashes become slashes and the path is quoted, so a path with spaces
            // reaches xdg-open as one argument.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + byFile.Replace('\\', '/') + "\"");
            }
            else
            {
                // On other platforms the string goes to Process.Start as is, with no quoting and
                // no change to its slashes.
                Process.Start(byFile);
            }
        }
        #endregion
    }
}
