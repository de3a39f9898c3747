/*
 * Holds one student check-up record as a plain serializable object. Each private field below has
 * exactly one public property: its setter stores the assigned value and its getter returns it,
 * with no validation, conversion or link between fields. Nothing here calls other code, so callers
 * may fill any subset of properties in any order and read them back unchanged. Apart from ID and
 * StudentsCheckUpGuid, every value-type field is nullable, so an unrecorded date, code or
 * measurement reads as null rather than as 0 or DateTime.MinValue. Because of [Serializable],
 * binary serialization writes the private fields, not the properties.
 */
using System;

namespace miraTor.Model
{
	/// <summary>
	/// Model_PE_StudentsCheckUp.
	/// </summary>
	[Serializable]
	public class Model_PE_StudentsCheckUp
	{
		/// <summary>
		/// Does nothing beyond default initialisation: ID starts at 0, StudentsCheckUpGuid at the
		/// Guid default, and every string and nullable field at null. No new Guid is generated
		/// here, so callers assign one when they need a distinct record key.
		/// </summary>
		public Model_PE_StudentsCheckUp()
		{}
        #region Model
        /// <summary>
        /// Non-nullable, so a fresh instance reads ID as 0 until something assigns it, unlike the
        /// nullable fields that read null.
        /// </summary>
        private int _id;
        /// <summary>
        /// A plain Guid rather than Guid?, so it can never be null; an instance that was never
        /// assigned one still returns the type's default value.
        /// </summary>
        private Guid _studentscheckupguid;
        private string _s学校编码;
        private string _s姓名;
        private DateTime? _s出生日期;
        /// <summary>
        /// Stored as int? with no mapping defined in this class, so the meaning of each number is
        /// fixed only by the code that writes and reads it.
        /// </summary>
        private int? _s性别;
        private string _s民族;
        private string _s年级;
        private string _s班级;
        private string _s学号;
        private DateTime? _s入学日期;
        private string _s既往史;
        /// <summary>
        /// The numeric readings here and below use decimal?, which keeps base-10 digits exactly:
        /// assigning 1.65m returns 1.65m, not a nearby binary value. Null means no reading was
        /// stored, and no unit or range is enforced, so 0 or a negative value is accepted.
        /// </summary>
        private decimal? _s身高;
        private decimal? _s体重;
        /// <summary>
        /// The two blood pressure fields are independent; nothing stops _s血压收缩压 being set lower
        /// than _s血压舒张压, or one being set while the other stays null.
        /// </summary>
        private decimal? _s血压收缩压;
        private decimal? _s血压舒张压;
        private string _s病史询问;
        /// <summary>
        /// The findings from here on are free strings, so null, an empty string and any text are
        /// all accepted, and any comparison against expected wording is left to callers.
        /// </summary>
        private string _s心;
        private string _s肺;
        private string _s肝;
        private string _s脾;
        private string _s龋齿;
        private string _s牙周;
        private string _s沙眼;
        private decimal? _s左眼视力;
        private decimal? _s右眼视力;
        private string _s头部;
        private string _s颈部;
        private string _s脊柱;
        private string _s胸部;
        private string _s四肢;
        private string _s皮肤;
        private string _s淋巴结;
        private string _s结核菌素试验;
        private decimal? _s谷丙转氨酶;
        private decimal? _s胆红素;
        /// <summary>
        /// Kept as a string rather than a bool, so the outcome in _s结论是否正常 is whatever text is
        /// assigned, and code reading it must match that text exactly.
        /// </summary>
        private string _s结论是否正常;
        private string _s需复查项目;
        private string _s病名;
        /// <summary>
        /// _s检查时间 and _s录入时间 are separate nullable DateTime values; the class never compares them,
        /// so an entry time earlier than the check time is accepted.
        /// </summary>
        private DateTime? _s检查时间;
        private string _s主检医师;
        private DateTime? _s录入时间;
        private string _s录入人;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            // Every setter in this class assigns the value as given, with no null check, trimming
            // or range test, so any rule about this record has to be enforced by callers.
            set{ _id=value;}
            get{return _id;}
        }
        /// <summary>
        /// 体检记录GUID
        /// </summary>
        public Guid StudentsCheckUpGuid
        {
            set{ _studentscheckupguid=value;}
            get{return _studentscheckupguid;}
        }
        /// <summary>
        /// 学校编码
        /// </summary>
        public string s学校编码
        {
            set{ _s学校编码=value;}
            get{return _s学校编码;}
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string s姓名
        {
            set{ _s姓名=value;}
            get{return _s姓名;}
        }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime? s出生日期
        {
            set{ _s出生日期=value;}
            get{return _s出生日期;}
        }
        /// <summary>
        /// 性别
        /// </summary>
        public int? s性别
        {
            set{ _s性别=value;}
            get{return _s性别;}
        }
        /// <summary>
        /// 民族
        /// </summary>
        public string s民族
        {
            set{ _s民族=value;}
            get{return _s民族;}
        }
        /// <summary>
        /// 年级
        /// </summary>
        public string s年级
        {
            set{ _s年级=value;}
            get{return _s年级;}
        }
        /// <summary>
        /// 班级
        /// </summary>
        public string s班级
        {
            set{ _s班级=value;}
            get{return _s班级;}
        }
        /// <summary>
        /// 学号
        /// </summary>
        public string s学号
        {
            set{ _s学号=value;}
            get{return _s学号;}
        }
        /// <summary>
        /// 入学日期
        /// </summary>
        public DateTime? s入学日期
        {
            set{ _s入学日期=value;}
            get{return _s入学日期;}
        }
        /// <summary>
        /// 既往史
        /// </summary>
        public string s既往史
        {
            set{ _s既往史=value;}
            get{return _s既往史;}
        }
        /// <summary>
        /// 身高
        /// </summary>
        public decimal? s身高
        {
            set{ _s身高=value;}
            get{return _s身高;}
        }
        /// <summary>
        /// 体重
        /// </summary>
        public decimal? s体重
        {
            set{ _s体重=value;}
            get{return _s体重;}
        }
        /// <summary>
        /// 血压收缩压
        /// </summary>
        public decimal? s血压收缩压
        {
            set{ _s血压收缩压=value;}
            get{return _s血压收缩压;}
        }
        /// <summary>
        /// 血压舒张压
        /// </summary>
        public decimal? s血压舒张压
        {
            set{ _s血压舒张压=value;}
            get{return _s血压舒张压;}
        }
        /// <summary>
        /// 病史询问
        /// </summary>
        public string s病史询问
        {
            set{ _s病史询问=value;}
            get{return _s病史询问;}
        }
        /// <summary>
        /// 心
        /// </summary>
        public string s心
        {
            set{ _s心=value;}
            get{return _s心;}
        }
        /// <summary>
        /// 肺
        /// </summary>
        public string s肺
        {
            set{ _s肺=value;}
            get{return _s肺;}
        }
        /// <summary>
        /// 肝
        /// </summary>
        public string s肝
        {
            set{ _s肝=value;}
            get{return _s肝;}
        }
        /// <summary>
        /// 脾
        /// </summary>
        public string s脾
        {
            set{ _s脾=value;}
            get{return _s脾;}
        }
        /// <summary>
        /// Like the other string properties, s龋齿 stores and returns the reference as given; null
        /// and empty strings pass through unchanged.
        /// </summary>
        public string s龋齿
        {
            set{ _s龋齿=value;}
            get{return _s龋齿;}
        }
        public string s牙周
        {
            set{ _s牙周=value;}
            get{return _s牙周;}
        }
        /// <summary>
        /// 沙眼
        /// </summary>
        public string s沙眼
        {
            set{ _s沙眼=value;}
            get{return _s沙眼;}
        }
        /// <summary>
        /// 左眼视力
        /// </summary>
        public decimal? s左眼视力
        {
            set{ _s左眼视力=value;}
            get{return _s左眼视力;}
        }
        /// <summary>
        /// 右眼视力
        /// </summary>
        public decimal? s右眼视力
        {
            set{ _s右眼视力=value;}
            get{return _s右眼视力;}
        }
        /// <summary>
        /// 头部
        /// </summary>
        public string s头部
        {
            set{ _s头部=value;}
            get{return _s头部;}
        }
        /// <summary>
        /// 颈部
        /// </summary>
        public string s颈部
        {
            set{ _s颈部=value;}
            get{return _s颈部;}
        }
        /// <summary>
        /// 脊柱
        /// </summary>
        public string s脊柱
        {
            set{ _s脊柱=value;}
            get{return _s脊柱;}
        }
        /// <summary>
        /// 胸部
        /// </summary>
        public string s胸部
        {
            set{ _s胸部=value;}
            get{return _s胸部;}
        }
        /// <summary>
        /// 四肢
        /// </summary>
        public string s四肢
        {
            set{ _s四肢=value;}
            get{return _s四肢;}
        }
        /// <summary>
        /// 皮肤
        /// </summary>
        public string s皮肤
        {
            set{ _s皮肤=value;}
            get{return _s皮肤;}
        }
        /// <summary>
        /// 淋巴结
        /// </summary>
        public string s淋巴结
        {
            set{ _s淋巴结=value;}
            get{return _s淋巴结;}
        }
        /// <summary>
        /// 结核菌素试验
        /// </summary>
        public string s结核菌素试验
        {
            set{ _s结核菌素试验=value;}
            get{return _s结核菌素试验;}
        }
        /// <summary>
        /// 谷丙转氨酶
        /// </summary>
        public decimal? s谷丙转氨酶
        {
            set{ _s谷丙转氨酶=value;}
            get{return _s谷丙转氨酶;}
        }
        /// <summary>
        /// 胆红素
        /// </summary>
        public decimal? s胆红素
        {
            set{ _s胆红素=value;}
            get{return _s胆红素;}
        }
        /// <summary>
        /// 结论是否正常
        /// </summary>
        public string s结论是否正常
        {
            set{ _s结论是否正常=value;}
            get{return _s结论是否正常;}
        }
        /// <summary>
        /// 需复查项目
        /// </summary>
        public string s需复查项目
        {
            set{ _s需复查项目=value;}
            get{return _s需复查项目;}
        }
        /// <summary>
        /// 病名
        /// </summary>
        public string s病名
        {
            set{ _s病名=value;}
            get{return _s病名;}
        }
        /// <summary>
        /// 检查时间
        /// </summary>
        public DateTime? s检查时间
        {
            set{ _s检查时间=value;}
            get{return _s检查时间;}
        }
        /// <summary>
        /// 主检医师
        /// </summary>
        public string s主检医师
        {
            set{ _s主检医师=value;}
            get{return _s主检医师;}
        }
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime? s录入时间
        {
            // Set independently of s检查时间 and never filled automatically, so it stays null unless a
            // caller assigns a time.
            set{ _s录入时间=value;}
            get{return _s录入时间;}
        }
        /// <summary>
        /// 录入人
        /// </summary>
        public string s录入人
        {
            set{ _s录入人=value;}
            get{return _s录入人;}
        }
        #endregion Model
	}
}
