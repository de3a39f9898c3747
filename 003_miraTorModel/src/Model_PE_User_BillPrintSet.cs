/*
 * Stores one set of print layout settings for a bill. It holds a printer name, a print-status
 * flag, paper size, top and left margins, then an X and a Y field for each label position. Each
 * private field is reached through a pass-through property, and the class has no constructor or
 * methods, so a new instance has ID 0 and every other field null. IsSysConfig and UserName sit
 * beside the layout values without any rule linking them, and nothing here picks which record
 * applies to a user.
 */
using System;

namespace miraTor.Model
{
    /// <summary>
    /// Model_PE_User_BillPrintSet
    /// </summary>
    [Serializable]
    public class Model_PE_User_BillPrintSet
    {
        #region Model
        private int _id;
        /// <summary>
        /// int? rather than bool, so any integer or null is accepted as the system-configuration
        /// marker.
        /// </summary>
        private int? _issysconfig;
        private string _username;
        /// <summary>
        /// The printer name is a plain string; the class does not check it against installed
        /// printers.
        /// </summary>
        private string _打印机名称;
        private int? _显示打印状态;
        /// <summary>
        /// Paper width and height and the two margins are decimal? with no unit fixed in this
        /// class; nothing checks that they are positive or that the margins fit on the paper.
        /// </summary>
        private decimal? _纸张大小宽度;
        private decimal? _纸张大小高度;
        private decimal? _打印上边距;
        private decimal? _打印左边距;
        /// <summary>
        /// From here on each label has an X field followed by a Y field. A position is complete
        /// only when both are non-null, yet either may be set alone, so code placing a label has to
        /// handle a half-set pair. For example, X 10 with Y null leaves the vertical position
        /// unknown.
        /// </summary>
        private decimal? _收费单位x;
        private decimal? _收费单位y;
        private decimal? _日期x;
        private decimal? _日期y;
        private decimal? _姓名x;
        private decimal? _姓名y;
        private decimal? _性别x;
        private decimal? _性别y;
        private decimal? _年龄x;
        private decimal? _年龄y;
        private decimal? _就诊科室x;
        private decimal? _就诊科室y;
        private decimal? _收费明细x;
        private decimal? _收费明细y;
        /// <summary>
        /// The 大写 and 小写 totals have separate coordinate pairs, so the two total labels are
        /// positioned independently.
        /// </summary>
        private decimal? _金额合计大写x;
        private decimal? _金额合计大写y;
        private decimal? _金额合计小写x;
        private decimal? _金额合计小写y;
        /// <summary>
        /// Coordinates are not checked against the paper size above, so a value beyond 纸张大小宽度 or
        /// 纸张大小高度 is accepted.
        /// </summary>
        private decimal? _收款人x;
        private decimal? _收款人y;
        private decimal? _机制号x;
        private decimal? _机制号y;
        private decimal? _右侧科室x;
        private decimal? _右侧科室y;
        /// <summary>
        /// Non-nullable, so it reads 0 until assigned, unlike every other field here.
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 是否系统配置
        /// </summary>
        public int? IsSysConfig
        {
            set { _issysconfig = value; }
            get { return _issysconfig; }
        }
        /// <summary>
        /// No link to IsSysConfig is enforced; both may be set, and either may be null.
        /// </summary>
        public string UserName
        {
            set { _username = value; }
            get { return _username; }
        }
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string 打印机名称
        {
            set { _打印机名称 = value; }
            get { return _打印机名称; }
        }
        /// <summary>
        /// 是否显示打印状态
        /// </summary>
        public int? 显示打印状态
        {
            set { _显示打印状态 = value; }
            get { return _显示打印状态; }
        }
        /// <summary>
        /// 打印纸张宽度
        /// </summary>
        public decimal? 纸张大小宽度
        {
            set { _纸张大小宽度 = value; }
            get { return _纸张大小宽度; }
        }
        /// <summary>
        /// 打印纸张高度
        /// </summary>
        public decimal? 纸张大小高度
        {
            set { _纸张大小高度 = value; }
            get { return _纸张大小高度; }
        }
        /// <summary>
        /// 打印上边距
        /// </summary>
        public decimal? 打印上边距
        {
            set { _打印上边距 = value; }
            get { return _打印上边距; }
        }
        /// <summary>
        /// 打印左边距
        /// </summary>
        public decimal? 打印左边距
        {
            set { _打印左边距 = value; }
            get { return _打印左边距; }
        }
        /// <summary>
        /// 收费单位标签X坐标
        /// </summary>
        public decimal? 收费单位X
        {
            // The property 收费单位X and the field _收费单位x differ in case, which C# treats as separate
            // identifiers. Binary serialization stores the field name, so renaming a field changes
            // the serialized form even if the property name stays.
            set { _收费单位x = value; }
            // The getter returns the stored decimal? directly, or null if it was never assigned.
            get { return _收费单位x; }
        }
        /// <summary>
        /// 收费单位标签Y坐标
        /// </summary>
        public decimal? 收费单位Y
        {
            set { _收费单位y = value; }
            get { return _收费单位y; }
        }
        /// <summary>
        /// 日期标签X坐标
        /// </summary>
        public decimal? 日期X
        {
            set { _日期x = value; }
            get { return _日期x; }
        }
        /// <summary>
        /// 日期标签Y坐标
        /// </summary>
        public decimal? 日期Y
        {
            set { _日期y = value; }
            get { return _日期y; }
        }
        /// <summary>
        /// 姓名标签X坐标
        /// </summary>
        public decimal? 姓名X
        {
            set { _姓名x = value; }
            get { return _姓名x; }
        }
        /// <summary>
        /// 姓名标签Y坐标
        /// </summary>
        public decimal? 姓名Y
        {
            set { _姓名y = value; }
            get { return _姓名y; }
        }
        /// <summary>
        /// 性别标签X坐标
        /// </summary>
        public decimal? 性别X
        {
            set { _性别x = value; }
            get { return _性别x; }
        }
        /// <summary>
        /// 性别标签Y坐标
        /// </summary>
        public decimal? 性别Y
        {
            set { _性别y = value; }
            get { return _性别y; }
        }
        /// <summary>
        /// 年龄标签X坐标
        /// </summary>
        public decimal? 年龄X
        {
            set { _年龄x = value; }
            get { return _年龄x; }
        }
        /// <summary>
        /// 年龄标签Y坐标
        /// </summary>
        public decimal? 年龄Y
        {
            set { _年龄y = value; }
            get { return _年龄y; }
        }
        /// <summary>
        /// 就诊科室标签X坐标
        /// </summary>
        public decimal? 就诊科室X
        {
            set { _就诊科室x = value; }
            get { return _就诊科室x; }
        }
        /// <summary>
        /// 就诊科室标签Y坐标
        /// </summary>
        public decimal? 就诊科室Y
        {
            set { _就诊科室y = value; }
            get { return _就诊科室y; }
        }
        /// <summary>
        /// 收费明细标签X坐标
        /// </summary>
        public decimal? 收费明细X
        {
            set { _收费明细x = value; }
            get { return _收费明细x; }
        }
        /// <summary>
        /// 收费明细标签Y坐标
        /// </summary>
        public decimal? 收费明细Y
        {
            set { _收费明细y = value; }
            get { return _收费明细y; }
        }
        /// <summary>
        /// 金额合计大写标签X坐标
        /// </summary>
        public decimal? 金额合计大写X
        {
            set { _金额合计大写x = value; }
            get { return _金额合计大写x; }
        }
        /// <summary>
        /// 金额合计大写标签Y坐标
        /// </summary>
        public decimal? 金额合计大写Y
        {
            set { _金额合计大写y = value; }
            get { return _金额合计大写y; }
        }
        /// <summary>
        /// 金额合计小写标签X坐标
        /// </summary>
        public decimal? 金额合计小写X
        {
            set { _金额合计小写x = value; }
            get { return _金额合计小写x; }
        }
        /// <summary>
        /// 金额合计小写标签Y坐标
        /// </summary>
        public decimal? 金额合计小写Y
        {
            set { _金额合计小写y = value; }
            get { return _金额合计小写y; }
        }
        /// <summary>
        /// 收款人标签X坐标
        /// </summary>
        public decimal? 收款人X
        {
            set { _收款人x = value; }
            get { return _收款人x; }
        }
        /// <summary>
        /// 收款人标签Y坐标
        /// </summary>
        public decimal? 收款人Y
        {
            set { _收款人y = value; }
            get { return _收款人y; }
        }
        /// <summary>
        /// 机制号标签X坐标
        /// </summary>
        public decimal? 机制号X
        {
            set { _机制号x = value; }
            get { return _机制号x; }
        }
        /// <summary>
        /// 机制号标签Y坐标
        /// </summary>
        public decimal? 机制号Y
        {
            set { _机制号y = value; }
            get { return _机制号y; }
        }
        /// <summary>
        /// 右侧科室标签X坐标
        /// </summary>
        public decimal? 右侧科室X
        {
            // The last pair, like all the others, accepts any decimal, including negative values.
            set { _右侧科室x = value; }
            get { return _右侧科室x; }
        }
        /// <summary>
        /// 右侧科室标签Y坐标
        /// </summary>
        public decimal? 右侧科室Y
        {
            set { _右侧科室y = value; }
            get { return _右侧科室y; }
        }
        #endregion Model

    }
}
