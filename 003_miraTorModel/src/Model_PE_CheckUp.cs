/*
 * Holds the header of one check-up as a serializable object of plain fields: identifiers, nullable
 * integer codes, text, money amounts, and times for the people who handled each step. Every
 * property is a direct pass-through to its field, with no defaults, computation or cross-checks.
 * Consistency between related values is not kept by this class, for example between the money
 * amounts, or between a user name and its matching time.
 */
using System;

namespace miraTor.Model
{
   /// <summary>
   /// The [Serializable] attribute lets formatter-based serialization write the private fields
   /// below, so their names and types form part of the stored shape; renaming one stops older
   /// serialized data from mapping back onto it.
   /// </summary>
   [Serializable()]
    public class Model_PE_CheckUp
    {
        private int _id;
        private Guid _checkupguid;
        private string _checkupnum;
        /// <summary>
        /// Guid fields cannot hold null, unlike the int?, decimal? and DateTime? fields, so this
        /// class has no null state for them.
        /// </summary>
        private Guid _userprofilesguid;
        private int? _checkupstandalone;
        private Guid _comboguid;
        private int? _checkuppattern;
        private string _checkupteamunitcode;
        private int? _checkupteamunitbill;
        private int? _chekupcategory;
        private int? _chekupmold;
        private string _checkupoccupation;
        /// <summary>
        /// This is a single string, not a collection: nothing here splits, parses or checks it, so
        /// its separator and format are set wholly by the code that writes and reads it.
        /// </summary>
        private string _chekuppriceitemguidlist;
        private int? _checkuppay;
        /// <summary>
        /// The three decimal? amounts are independent. Setting CheckUpMoney to 100 and
        /// CheckUpMoney_Discount to 10 leaves CheckUpMoney_RealPrice null until it is set, and no
        /// setter checks that one amount follows from the others.
        /// </summary>
        private decimal? _checkupmoney;
        private decimal? _checkupmoney_discount;
        private decimal? _checkupmoney_realprice;
        /// <summary>
        /// Stored as a bare int?, with no allowed values or transitions defined in the class, so
        /// any number, or null, is accepted and kept as given.
        /// </summary>
        private int? _checkupstate;
        /// <summary>
        /// User and time fields come in pairs for several steps, but each is set on its own, so a
        /// name can be present while its time is null, or the other way round.
        /// </summary>
        private string _chekupuser;
        private DateTime? _chekuptime;
        private string _chekuptoll;
        private DateTime? _chekuptolltime;
        private string _chekreturntolluser;
        private string _checkreturntollinfo;
        private DateTime? _chekreturntolltime;
        /// <summary>
        /// These free-text fields accept any length and null; nothing trims or limits them here.
        /// </summary>
        private string _chekupconclusion;
        private string _chekupsuggestion;
        private string _chekupmaindoctor;
        private DateTime? _chekupmaintime;
        private string _chekupcontraindication;
        private string _chekupdisease;
        /// <summary>
        /// Like the other int? codes, this holds whatever number is set, and its meaning is not
        /// defined in this class.
        /// </summary>
        private int? _chekupoe;
        public Model_PE_CheckUp()
        {
        }
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public Guid CheckUpGuid
        {
            get { return _checkupguid; }
            set { _checkupguid = value; }
        }
        public string CheckUpNum
        {
            get { return _checkupnum; }
            set { _checkupnum = value; }
        }
        public Guid UserProfilesGUID
        {
            get { return _userprofilesguid; }
            set { _userprofilesguid = value; }
        }
        public int? CheckUpStandAlone
        {
            get { return _checkupstandalone; }
            set { _checkupstandalone = value; }
        }
        public Guid ComboGuid
        {
            get { return _comboguid; }
            set { _comboguid = value; }
        }
        public int? CheckUpPattern
        {
            get { return _checkuppattern; }
            set { _checkuppattern = value; }
        }
        public string CheckUpTeamUnitCode
        {
            get { return _checkupteamunitcode; }
            set { _checkupteamunitcode = value; }
        }
        public int? CheckUpTeamUnitBill
        {
            get { return _checkupteamunitbill; }
            set { _checkupteamunitbill = value; }
        }
        public int? ChekUpCategory
        {
            get { return _chekupcategory; }
            set { _chekupcategory = value; }
        }
        public int? ChekUpMold
        {
            get { return _chekupmold; }
            set { _chekupmold = value; }
        }
        public string CheckUpOccupation
        {
            get { return _checkupoccupation; }
            set { _checkupoccupation = value; }
        }
        public string ChekUpPriceItemGuidList
        {
            get { return _chekuppriceitemguidlist; }
            set { _chekuppriceitemguidlist = value; }
        }
        public int? CheckUpPay
        {
            get { return _checkuppay; }
            set { _checkuppay = value; }
        }
        public decimal? CheckUpMoney
        {
            get { return _checkupmoney; }
            set { _checkupmoney = value; }
        }
        public decimal? CheckUpMoney_Discount
        {
            get { return _checkupmoney_discount; }
            set { _checkupmoney_discount = value; }
        }
        public decimal? CheckUpMoney_RealPrice
        {
            get { return _checkupmoney_realprice; }
            set { _checkupmoney_realprice = value; }
        }
        public int? CheckUpState
        {
            get { return _checkupstate; }
            set { _checkupstate = value; }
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
        public string ChekUpToll
        {
            get { return _chekuptoll; }
            set { _chekuptoll = value; }
        }
        public DateTime? ChekUpTollTime
        {
            get { return _chekuptolltime; }
            set { _chekuptolltime = value; }
        }
        public string ChekReturnTollUser
        {
            get { return _chekreturntolluser; }
            set { _chekreturntolluser = value; }
        }
        public string CheckReturnTollInfo
        {
            get { return _checkreturntollinfo; }
            set { _checkreturntollinfo = value; }
        }
        public DateTime? ChekReturnTollTime
        {
            get { return _chekreturntolltime; }
            set { _chekreturntolltime = value; }
        }
        public string ChekUpConclusion
        {
            get { return _chekupconclusion; }
            set { _chekupconclusion = value; }
        }
        public string ChekUpSuggestion
        {
            get { return _chekupsuggestion; }
            set { _chekupsuggestion = value; }
        }
        public string ChekUpMainDoctor
        {
            get { return _chekupmaindoctor; }
            set { _chekupmaindoctor = value; }
        }
        public DateTime? ChekUpMainTime
        {
            get { return _chekupmaintime; }
            set { _chekupmaintime = value; }
        }
        public string ChekUpContraindication
        {
            get { return _chekupcontraindication; }
            set { _chekupcontraindication = value; }
        }
        public string ChekUpDisease
        {
            get { return _chekupdisease; }
            set { _chekupdisease = value; }
        }
        public int? ChekUpOE
        {
            get { return _chekupoe; }
            set { _chekupoe = value; }
        }
    }
}
