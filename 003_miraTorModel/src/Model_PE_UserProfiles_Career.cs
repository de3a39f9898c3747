/*
 * Represents one career-history entry as a serializable object. Each field is set and read through
 * a pass-through property, with no constructor, validation or methods. It holds two Guids: one for
 * the entry itself, and one named like Model_PE_UserProfiles.UserProfilesGUID. Nothing here checks
 * that the profile it refers to exists.
 */
using System;
namespace miraTor.Model
{
    /// <summary>
    /// Model_PE_UserProfiles_Career
    /// </summary>
    [Serializable]
    public class Model_PE_UserProfiles_Career
    {
        #region Model
        private int _id;
        /// <summary>
        /// Both Guid fields are non-nullable, so they can never be null, and neither is generated
        /// here; callers assign them.
        /// </summary>
        private Guid _userprofilescareerguid;
        private Guid _userprofilesguid;
        /// <summary>
        /// Start and end times are independent DateTime? values; an end before the start, or a null
        /// end, is accepted.
        /// </summary>
        private DateTime? _careertime_s;
        private DateTime? _careertime_e;
        private string _careerunit;
        private string _careerworkshop;
        private string _careerjob;
        /// <summary>
        /// Harmful factor, safeguards and condition level are free strings, so several values, if
        /// recorded, sit in one string in whatever format callers choose.
        /// </summary>
        private string _careerharmfulfactor;
        private string _careersafeguards;
        private string _careerworkingconditionlev;
        /// <summary>
        /// int? rather than bool, so any integer or null is accepted.
        /// </summary>
        private int? _careerok;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// Like ID above, a pass-through property: the assigned Guid is returned unchanged.
        /// </summary>
        public Guid UserProfilesCareerGuid
        {
            set { _userprofilescareerguid = value; }
            get { return _userprofilescareerguid; }
        }
        /// <summary>
        /// 档案编号
        /// </summary>
        public Guid UserProfilesGuid
        {
            set { _userprofilesguid = value; }
            get { return _userprofilesguid; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? CareerTime_S
        {
            set { _careertime_s = value; }
            get { return _careertime_s; }
        }
        /// <summary>
        /// 截至时间
        /// </summary>
        public DateTime? CareerTime_E
        {
            set { _careertime_e = value; }
            get { return _careertime_e; }
        }
        /// <summary>
        /// 工作单位
        /// </summary>
        public string CareerUnit
        {
            set { _careerunit = value; }
            get { return _careerunit; }
        }
        /// <summary>
        /// 车间
        /// </summary>
        public string CareerWorkShop
        {
            set { _careerworkshop = value; }
            get { return _careerworkshop; }
        }
        /// <summary>
        /// 岗位
        /// </summary>
        public string CareerJob
        {
            set { _careerjob = value; }
            get { return _careerjob; }
        }
        /// <summary>
        /// 职业病有害因素
        /// </summary>
        public string CareerHarmfulFactor
        {
            set { _careerharmfulfactor = value; }
            get { return _careerharmfulfactor; }
        }
        /// <summary>
        /// 防护措施
        /// </summary>
        public string CareerSafeguards
        {
            set { _careersafeguards = value; }
            get { return _careersafeguards; }
        }
        /// <summary>
        /// 劳动条件分级
        /// </summary>
        public string CareerWorkingConditionLev
        {
            set { _careerworkingconditionlev = value; }
            get { return _careerworkingconditionlev; }
        }
        /// <summary>
        /// 是否确认
        /// </summary>
        public int? CareerOK
        {
            set { _careerok = value; }
            get { return _careerok; }
        }
        #endregion Model

    }
}
