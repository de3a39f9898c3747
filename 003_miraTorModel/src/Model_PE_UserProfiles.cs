/*
 * Holds one personal profile as a serializable record. Each private field has one property that
 * assigns or returns it with no checks. The class has no constructor of its own, so a new instance
 * starts with ID 0, UserProfilesGUID at the Guid default and everything else null. Dates come in
 * two forms: nullable DateTime for birthday, job time and creation time, and plain strings for the
 * two expiry dates. Only the DateTime values can be compared or used in date arithmetic directly.
 * The picture is kept as a byte array reference.
 */
using System;

namespace miraTor.Model
{
    /// <summary>
    /// Model_PE_UserProfiles
    /// </summary>
    [Serializable]
    public class Model_PE_UserProfiles
    {
        #region Model
        private int _id;
        /// <summary>
        /// A non-nullable Guid with no generation logic here, so two new instances hold equal
        /// values until a caller assigns distinct ones.
        /// </summary>
        private Guid _userprofilesguid;
        /// <summary>
        /// Stored as int? rather than bool; any integer and null are accepted, and the class gives
        /// them no meaning.
        /// </summary>
        private int? _userprofilesstandalone;
        private string _userprofilesnum;
        private string _userprofilescardid;
        /// <summary>
        /// Card and identity numbers are strings, so leading zeros and non-digit characters are
        /// kept exactly, and no length or checksum test is applied.
        /// </summary>
        private string _userprofilesidcardnum;
        private string _userprofilesname;
        /// <summary>
        /// Sex, marriage and education level are int? codes whose values are not defined in this
        /// class.
        /// </summary>
        private int? _userprofilessex;
        private int? _userprofilesmarriage;
        private int? _userprofilesedulevel;
        private string _userprofilesnation;
        /// <summary>
        /// Nullable DateTime, so age or date arithmetic on it must first check HasValue; nothing
        /// here computes an age.
        /// </summary>
        private DateTime? _userprofilesbirthday;
        private string _userprofilesnativeplace;
        private string _userprofilescardidaddress;
        private string _userprofilesaddress;
        private string _userprofilestel;
        private string _userprofilesoccupation;
        /// <summary>
        /// Kept as a string, so a seniority value cannot be added or compared as a number without
        /// parsing by the caller.
        /// </summary>
        private string _userprofilesseniority;
        private DateTime? _userprofilesjobtime;
        /// <summary>
        /// Picture bytes are stored by reference, so the getter returns the same array the setter
        /// received, and changes made through either are shared.
        /// </summary>
        private byte[] _userprofilesimg;
        /// <summary>
        /// Both validity bounds are strings, not DateTime?, so any text is accepted and no check
        /// keeps the start before the end; parsing format is left to callers.
        /// </summary>
        private string _userprofilesexpirydate_s;
        private string _userprofilesexpirydate_e;
        private string _userprofilesissuingauthority;
        /// <summary>
        /// Nullable and never set automatically; it stays null until a caller assigns the creation
        /// time.
        /// </summary>
        private DateTime? _userprofilesicreationtime;
        /// <summary>
        /// Setter and getter pass values straight through, like every property in this class.
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 档案编号
        /// </summary>
        public Guid UserProfilesGUID
        {
            set { _userprofilesguid = value; }
            get { return _userprofilesguid; }
        }
        /// <summary>
        /// 是否独立档案
        /// </summary>
        public int? UserProfilesStandAlone
        {
            set { _userprofilesstandalone = value; }
            get { return _userprofilesstandalone; }
        }
        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserProfilesNum
        {
            set { _userprofilesnum = value; }
            get { return _userprofilesnum; }
        }
        /// <summary>
        /// 卡号/编号
        /// </summary>
        public string UserProfilesCardID
        {
            set { _userprofilescardid = value; }
            get { return _userprofilescardid; }
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string UserProfilesIDCardNum
        {
            set { _userprofilesidcardnum = value; }
            get { return _userprofilesidcardnum; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string UserProfilesName
        {
            set { _userprofilesname = value; }
            get { return _userprofilesname; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public int? UserProfilesSex
        {
            set { _userprofilessex = value; }
            get { return _userprofilessex; }
        }
        /// <summary>
        /// 婚姻状况
        /// </summary>
        public int? UserProfilesMarriage
        {
            set { _userprofilesmarriage = value; }
            get { return _userprofilesmarriage; }
        }
        /// <summary>
        /// 文化程度
        /// </summary>
        public int? UserProfilesEduLevel
        {
            set { _userprofilesedulevel = value; }
            get { return _userprofilesedulevel; }
        }
        /// <summary>
        /// 民族
        /// </summary>
        public string UserProfilesNation
        {
            set { _userprofilesnation = value; }
            get { return _userprofilesnation; }
        }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime? UserProfilesBirthday
        {
            set { _userprofilesbirthday = value; }
            get { return _userprofilesbirthday; }
        }
        /// <summary>
        /// 籍贯
        /// </summary>
        public string UserProfilesNativePlace
        {
            set { _userprofilesnativeplace = value; }
            get { return _userprofilesnativeplace; }
        }
        /// <summary>
        /// 身份证地址
        /// </summary>
        public string UserProfilesCardIDAddress
        {
            set { _userprofilescardidaddress = value; }
            get { return _userprofilescardidaddress; }
        }
        /// <summary>
        /// 现住地址
        /// </summary>
        public string UserProfilesAddress
        {
            set { _userprofilesaddress = value; }
            get { return _userprofilesaddress; }
        }
        /// <summary>
        /// 电话
        /// </summary>
        public string UserProfilesTel
        {
            set { _userprofilestel = value; }
            get { return _userprofilestel; }
        }
        /// <summary>
        /// 工种
        /// </summary>
        public string UserProfilesOccupation
        {
            set { _userprofilesoccupation = value; }
            get { return _userprofilesoccupation; }
        }
        /// <summary>
        /// 工龄
        /// </summary>
        public string UserProfilesSeniority
        {
            set { _userprofilesseniority = value; }
            get { return _userprofilesseniority; }
        }
        /// <summary>
        /// 上岗时间
        /// </summary>
        public DateTime? UserProfilesJobTime
        {
            set { _userprofilesjobtime = value; }
            get { return _userprofilesjobtime; }
        }
        /// <summary>
        /// 档案头像
        /// </summary>
        public byte[] UserProfilesIMG
        {
            set { _userprofilesimg = value; }
            get { return _userprofilesimg; }
        }
        /// <summary>
        /// 证有效期(起)
        /// </summary>
        public string UserProfilesExpiryDate_S
        {
            // Assigns the text unchanged, so an empty string and null remain distinct stored
            // values.
            set { _userprofilesexpirydate_s = value; }
            get { return _userprofilesexpirydate_s; }
        }
        /// <summary>
        /// 证有效期(止)
        /// </summary>
        public string UserProfilesExpiryDate_E
        {
            set { _userprofilesexpirydate_e = value; }
            get { return _userprofilesexpirydate_e; }
        }
        /// <summary>
        /// 发证机关
        /// </summary>
        public string UserProfilesIssuingAuthority
        {
            set { _userprofilesissuingauthority = value; }
            get { return _userprofilesissuingauthority; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? UserProfilesICreationTime
        {
            set { _userprofilesicreationtime = value; }
            get { return _userprofilesicreationtime; }
        }
        #endregion Model

    }
}
