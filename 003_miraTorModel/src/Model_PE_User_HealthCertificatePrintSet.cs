/*
 * Holds layout settings for printing a health certificate. It stores a printer name, a status
 * flag, paper size and margins, then X and Y fields for each printed item, ending with the photo
 * position. Fields are reached through pass-through properties with no constructor or methods.
 * Every nullable field starts null and ID starts at 0, and no value is checked against another.
 */
using System;

namespace miraTor.Model
{
    /// <summary>
    /// Model_PE_User_HealthCertificatePrintSet
    /// </summary>
    [Serializable]
    public class Model_PE_User_HealthCertificatePrintSet
    {
        #region Model
        private int _id;
        /// <summary>
        /// The same kind of int? marker as in Model_PE_User_BillPrintSet; any integer or null is
        /// accepted.
        /// </summary>
        private int? _issysconfig;
        private string _username;
        /// <summary>
        /// The printer name is stored as given; nothing here checks that such a printer exists.
        /// </summary>
        private string _打印机名称;
        private int? _显示打印状态;
        /// <summary>
        /// Paper size and margins are decimal? with no unit fixed here and no check that they are
        /// positive.
        /// </summary>
        private decimal? _纸张大小宽度;
        private decimal? _纸张大小高度;
        private decimal? _打印上边距;
        private decimal? _打印左边距;
        /// <summary>
        /// Each item from here on has an X then a Y field. Either can be null while the other is
        /// set, so callers placing an item see a half-set pair unless both are assigned.
        /// </summary>
        private decimal? _身份证号x;
        private decimal? _身份证号y;
        private decimal? _编号x;
        private decimal? _编号y;
        private decimal? _姓名x;
        private decimal? _姓名y;
        private decimal? _性别x;
        private decimal? _性别y;
        private decimal? _年龄x;
        private decimal? _年龄y;
        private decimal? _工种x;
        private decimal? _工种y;
        /// <summary>
        /// 体检日期 and 有效期止 have coordinates only; the dates printed at those positions are not held
        /// in this class.
        /// </summary>
        private decimal? _体检日期x;
        private decimal? _体检日期y;
        private decimal? _有效期止x;
        private decimal? _有效期止y;
        /// <summary>
        /// The photo gets only an X and Y pair; this class holds no width or height for it.
        /// </summary>
        private decimal? _照片x;
        private decimal? _照片y;
        /// <summary>
        /// Non-nullable, so it reads 0 until assigned, while the coordinates beside it read null.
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
        /// No rule here ties UserName to IsSysConfig; both can be null or both set.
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
        /// 身份证号X坐标
        /// </summary>
        public decimal? 身份证号X
        {
            // Field _身份证号x and property 身份证号X differ only in case. Binary serialization records
            // the field names, so renaming a field changes the stored form.
            set { _身份证号x = value; }
            get { return _身份证号x; }
        }
        /// <summary>
        /// 身份证号Y坐标
        /// </summary>
        public decimal? 身份证号Y
        {
            set { _身份证号y = value; }
            get { return _身份证号y; }
        }
        /// <summary>
        /// 编号X坐标
        /// </summary>
        public decimal? 编号X
        {
            set { _编号x = value; }
            get { return _编号x; }
        }
        /// <summary>
        /// 编号Y坐标
        /// </summary>
        public decimal? 编号Y
        {
            set { _编号y = value; }
            get { return _编号y; }
        }
        /// <summary>
        /// 姓名X坐标
        /// </summary>
        public decimal? 姓名X
        {
            set { _姓名x = value; }
            get { return _姓名x; }
        }
        /// <summary>
        /// 姓名Y坐标
        /// </summary>
        public decimal? 姓名Y
        {
            set { _姓名y = value; }
            get { return _姓名y; }
        }
        /// <summary>
        /// 性别X坐标
        /// </summary>
        public decimal? 性别X
        {
            set { _性别x = value; }
            get { return _性别x; }
        }
        /// <summary>
        /// 性别Y坐标
        /// </summary>
        public decimal? 性别Y
        {
            set { _性别y = value; }
            get { return _性别y; }
        }
        /// <summary>
        /// 年龄X坐标
        /// </summary>
        public decimal? 年龄X
        {
            set { _年龄x = value; }
            get { return _年龄x; }
        }
        /// <summary>
        /// 年龄Y坐标
        /// </summary>
        public decimal? 年龄Y
        {
            set { _年龄y = value; }
            get { return _年龄y; }
        }
        /// <summary>
        /// 工种X坐标
        /// </summary>
        public decimal? 工种X
        {
            set { _工种x = value; }
            get { return _工种x; }
        }
        /// <summary>
        /// 工种Y坐标
        /// </summary>
        public decimal? 工种Y
        {
            set { _工种y = value; }
            get { return _工种y; }
        }
        /// <summary>
        /// 体检日期X坐标
        /// </summary>
        public decimal? 体检日期X
        {
            set { _体检日期x = value; }
            get { return _体检日期x; }
        }
        /// <summary>
        /// 体检日期Y坐标
        /// </summary>
        public decimal? 体检日期Y
        {
            set { _体检日期y = value; }
            get { return _体检日期y; }
        }
        /// <summary>
        /// 有效期止X坐标
        /// </summary>
        public decimal? 有效期止X
        {
            // Accepts any decimal, including values outside the paper size set above.
            set { _有效期止x = value; }
            get { return _有效期止x; }
        }
        /// <summary>
        /// 有效期止Y坐标
        /// </summary>
        public decimal? 有效期止Y
        {
            set { _有效期止y = value; }
            get { return _有效期止y; }
        }
        /// <summary>
        /// 照片X坐标
        /// </summary>
        public decimal? 照片X
        {
            set { _照片x = value; }
            get { return _照片x; }
        }
        /// <summary>
        /// 照片Y坐标
        /// </summary>
        public decimal? 照片Y
        {
            set { _照片y = value; }
            // Returns the stored value directly, or null if the photo position was never assigned.
            get { return _照片y; }
        }
        #endregion Model

    }
}
