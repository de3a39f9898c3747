/*
 * Holds one price item chosen for a check-up: the recorded price, the person and time it was
 * added, a string of check-item Guids, a result and conclusion, and an audit state with its user
 * and time. Fields are set and read directly, so this class keeps no link between the audit fields
 * and the result fields.
 */
using System;

namespace miraTor.Model
{
     [Serializable]
    public class Model_PE_CheckUp_PriceItem
    {
        private int _id;
        private Guid _checkup_priceitem_guid;
        private int? _checkup_priceitem_num;
        private Guid _checkupguid;
        private Guid _priceitemguid;
        /// <summary>
        /// An int? code kept as given; nothing here ties it to PriceItem_RealPrice.
        /// </summary>
        private int? _priceitem_uppay;
        /// <summary>
        /// A decimal? amount with no sign or range check, so a negative price such as -20 is stored
        /// unchanged.
        /// </summary>
        private decimal? _priceitem_realprice;
        private string _priceitem_user;
        private DateTime? _priceitem_time;
        /// <summary>
        /// One string, not a list; it is not parsed here, so whatever it contains is never checked
        /// against any Model_PE_CheckUp_CheckItem record.
        /// </summary>
        private string _checkitemguidlist;
        /// <summary>
        /// CheckUpAssess and CheckUpConclusion are set separately; the int? assessment is not
        /// derived from the text.
        /// </summary>
        private int? _checkupassess;
        private string _checkupconclusion;
        private string _chekupuser;
        private DateTime? _chekuptime;
        /// <summary>
        /// AuditState, AuditUser and AuditTime are independent: changing the state records no user
        /// or time, and those stay null until set.
        /// </summary>
        private int? _auditstate;
        private string _audituser;
        private DateTime? _audittime;
        public Model_PE_CheckUp_PriceItem()
        {
        }
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public Guid CheckUp_PriceItem_Guid
        {
            get { return _checkup_priceitem_guid; }
            set { _checkup_priceitem_guid = value; }
        }
        public int? CheckUp_PriceItem_Num
        {
            get { return _checkup_priceitem_num; }
            set { _checkup_priceitem_num = value; }
        }
        public Guid CheckUpGuid
        {
            get { return _checkupguid; }
            set { _checkupguid = value; }
        }
        public Guid PriceItemGuid
        {
            get { return _priceitemguid; }
            set { _priceitemguid = value; }
        }
        public int? PriceItem_UpPay
        {
            get { return _priceitem_uppay; }
            set { _priceitem_uppay = value; }
        }
        public decimal? PriceItem_RealPrice
        {
            get { return _priceitem_realprice; }
            set { _priceitem_realprice = value; }
        }
        public string PriceItem_User
        {
            get { return _priceitem_user; }
            set { _priceitem_user = value; }
        }
        public DateTime? PriceItem_Time
        {
            get { return _priceitem_time; }
            set { _priceitem_time = value; }
        }
        public string CheckItemGuidList
        {
            get { return _checkitemguidlist; }
            set { _checkitemguidlist = value; }
        }
        public int? CheckUpAssess
        {
            get { return _checkupassess; }
            set { _checkupassess = value; }
        }
        public string CheckUpConclusion
        {
            get { return _checkupconclusion; }
            set { _checkupconclusion = value; }
        }
        public string ChekUpUser
        {
            get { return _chekupuser; }
            set { _chekupuser = value; }
        }
        public DateTime? ChekUpTime
        {
            get { return _chekuptime; }
            set { _chekuptime = value; }
        }
        public int? AuditState
        {
            get { return _auditstate; }
            set { _auditstate = value; }
        }
        public string AuditUser
        {
            get { return _audituser; }
            set { _audituser = value; }
        }
        public DateTime? AuditTime
        {
            get { return _audittime; }
            set { _audittime = value; }
        }
    }
}
