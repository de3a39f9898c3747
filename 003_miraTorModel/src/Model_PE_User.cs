/*
 * Represents one user account as a serializable object whose private fields are each exposed
 * through a property that stores or returns the value unchanged. The explicit empty constructor
 * keeps the default initial state: ID 0, every nullable int and DateTime null, and every string
 * and the signature byte array null. No method ties fields together, so the int? codes and the
 * UserPower string are interpreted only by the code that reads these properties.
 */
using System;

namespace miraTor.Model
{
	/// <summary>
	/// Model_PE_User.
	/// </summary>
	[Serializable]
	public class Model_PE_User
	{
		public Model_PE_User()
		{}
        #region Model
        /// <summary>
        /// Non-nullable int, so it reads 0 until assigned; all other value fields below are
        /// nullable.
        /// </summary>
        private int _id;
        /// <summary>
        /// UserType, UserDepartmentType, UserSection and the other int? fields carry numeric codes
        /// with no mapping in this class, so null and every integer are accepted.
        /// </summary>
        private int? _usertype;
        private int? _userdepartmenttype;
        private int? _usersection;
        private string _userdepartment;
        private string _username;
        private string _userpassword;
        private string _usertruename;
        private int? _userqualification;
        private int? _userfreejurisdiction;
        private int? _userinfomodify;
        private DateTime? _usercreationtime;
        private int? _userorder;
        private int? _userdisplay;
        /// <summary>
        /// UserPower is a single string, so whatever set of rights it holds is encoded in a text
        /// format not defined in this class.
        /// </summary>
        private string _userpower;
        /// <summary>
        /// Held as a raw byte array; the class neither decodes nor checks it, so any bytes or null
        /// can be stored.
        /// </summary>
        private byte[] _usersignatureimage;
        private string _useragent;
        private int? _userextshootmode;
        private string _userextshootequname;
        private int? _userextexamineprint;
        private int? _userextautoexcelcolwidth;
        /// <summary>
        /// Plain pass-through like every property below; no change tracking or validation occurs
        /// when a value is set.
        /// </summary>
        public int ID
        {
            set{ _id=value;}
            get{return _id;}
        }
        /// <summary>
        /// 用户类型
        /// </summary>
        public int? UserType
        {
            set{ _usertype=value;}
            get{return _usertype;}
        }
        /// <summary>
        /// 单位部门性质
        /// </summary>
        public int? UserDepartmentType
        {
            set{ _userdepartmenttype=value;}
            get{return _userdepartmenttype;}
        }
        /// <summary>
        /// 科室类别
        /// </summary>
        public int? UserSection
        {
            set{ _usersection=value;}
            get{return _usersection;}
        }
        /// <summary>
        /// 所在部门
        /// </summary>
        public string UserDepartment
        {
            set{ _userdepartment=value;}
            get{return _userdepartment;}
        }
        /// <summary>
        /// 用户帐号
        /// </summary>
        public string UserName
        {
            set{ _username=value;}
            get{return _username;}
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string UserPassword
        {
            set{ _userpassword=value;}
            get{return _userpassword;}
        }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string UserTrueName
        {
            set{ _usertruename=value;}
            get{return _usertruename;}
        }
        /// <summary>
        /// 资格
        /// </summary>
        public int? UserQualification
        {
            set{ _userqualification=value;}
            get{return _userqualification;}
        }
        /// <summary>
        /// 操作权限
        /// </summary>
        public int? UserFreeJurisdiction
        {
            set{ _userfreejurisdiction=value;}
            get{return _userfreejurisdiction;}
        }
        /// <summary>
        /// 信息修改
        /// </summary>
        public int? UserInfoModify
        {
            set{ _userinfomodify=value;}
            get{return _userinfomodify;}
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? UserCreationTime
        {
            set{ _usercreationtime=value;}
            get{return _usercreationtime;}
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int? UserOrder
        {
            set{ _userorder=value;}
            get{return _userorder;}
        }
        /// <summary>
        /// 停用
        /// </summary>
        public int? UserDisplay
        {
            set{ _userdisplay=value;}
            get{return _userdisplay;}
        }
        /// <summary>
        /// 权限
        /// </summary>
        public string UserPower
        {
            set{ _userpower=value;}
            get{return _userpower;}
        }
        /// <summary>
        /// 签名图片
        /// </summary>
        public byte[] UserSignatureImage
        {
            // Stores the array reference itself, not a copy, so changing the array's contents
            // after assignment also changes what the getter returns.
            set{ _usersignatureimage=value;}
            // Returns the same array instance each time; a caller that modifies it alters this
            // object's state.
            get{return _usersignatureimage;}
        }
        /// <summary>
        /// 代理
        /// </summary>
        public string UserAgent
        {
            set{ _useragent=value;}
            get{return _useragent;}
        }
        /// <summary>
        /// 拍摄模式
        /// </summary>
        public int? UserExtShootMode
        {
            set{ _userextshootmode=value;}
            get{return _userextshootmode;}
        }
        /// <summary>
        /// 拍摄设备名称
        /// </summary>
        public string UserExtShootEquName
        {
            set{ _userextshootequname=value;}
            get{return _userextshootequname;}
        }
        /// <summary>
        /// 检查报告打印设置
        /// </summary>
        public int? UserExtExaminePrint
        {
            set{ _userextexamineprint=value;}
            get{return _userextexamineprint;}
        }
        /// <summary>
        /// 自动excel列宽
        /// </summary>
        public int? UserExtAutoExcelColWidth
        {
            // Accepts any int or null; the class does not restrict it to a flag value such as 0 or
            // 1.
            set{ _userextautoexcelcolwidth=value;}
            get{return _userextautoexcelcolwidth;}
        }
        #endregion Model
	}
}
