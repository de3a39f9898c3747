/*
 * Carries one unit's data as a serializable set of private fields, each written and read through a
 * property that stores or returns the value with no checks. The class declares no constructor, so
 * the compiler's parameterless one leaves ID at 0 and every other field null. That lets a
 * serializer or an object initializer create an instance first and fill properties afterwards, in
 * any order.
 */
using System;

namespace miraTor.Model
{
    /// <summary>
    /// Model_PE_TeamUnit
    /// </summary>
    [Serializable]
    public class Model_PE_TeamUnit
    {
        #region Model
        private int _id;
        /// <summary>
        /// UnitCode is a plain string, so nothing here makes it unique or non-empty; two instances
        /// may hold the same code.
        /// </summary>
        private string _unitcode;
        /// <summary>
        /// UnitNature, UnitBill, OrderNum and Display are int? codes whose values are not defined
        /// in this class; null means nothing was assigned.
        /// </summary>
        private int? _unitnature;
        private string _unitname;
        private string _unitshortname;
        private string _unitwebpass;
        private string _unitaddress;
        private string _unitlinkman;
        private string _unittel;
        private string _unitmobile;
        private int? _unitbill;
        private string _unitremarks;
        /// <summary>
        /// Nullable and never filled automatically, so a new instance has no creation time until a
        /// caller sets one.
        /// </summary>
        private DateTime? _unitcreationtime;
        private int? _ordernum;
        private int? _display;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            // Setters in this class assign without validation, so an empty UnitName or a negative
            // OrderNum is accepted.
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 单位编码
        /// </summary>
        public string UnitCode
        {
            set { _unitcode = value; }
            get { return _unitcode; }
        }
        /// <summary>
        /// 单位性质
        /// </summary>
        public int? UnitNature
        {
            set { _unitnature = value; }
            get { return _unitnature; }
        }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName
        {
            set { _unitname = value; }
            get { return _unitname; }
        }
        /// <summary>
        /// 单位简称
        /// </summary>
        public string UnitShortName
        {
            set { _unitshortname = value; }
            get { return _unitshortname; }
        }
        /// <summary>
        /// 单位网页密码
        /// </summary>
        public string UnitWebPass
        {
            set { _unitwebpass = value; }
            get { return _unitwebpass; }
        }
        /// <summary>
        /// 单位地址
        /// </summary>
        public string UnitAddress
        {
            set { _unitaddress = value; }
            get { return _unitaddress; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        public string UnitLinkMan
        {
            set { _unitlinkman = value; }
            get { return _unitlinkman; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string UnitTel
        {
            set { _unittel = value; }
            get { return _unittel; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        public string UnitMobile
        {
            set { _unitmobile = value; }
            get { return _unitmobile; }
        }
        /// <summary>
        /// 单位账单
        /// </summary>
        public int? UnitBill
        {
            set { _unitbill = value; }
            get { return _unitbill; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string UnitRemarks
        {
            set { _unitremarks = value; }
            get { return _unitremarks; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? UnitCreationTime
        {
            set { _unitcreationtime = value; }
            get { return _unitcreationtime; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int? OrderNum
        {
            set { _ordernum = value; }
            // Returns null when no order was set, so callers sorting by OrderNum have to decide
            // where null values go.
            get { return _ordernum; }
        }
        /// <summary>
        /// 显示
        /// </summary>
        public int? Display
        {
            set { _display = value; }
            get { return _display; }
        }
        #endregion Model

    }
}
