/*
 * Holds one school record: code and name, several int? classification codes, head counts, area
 * figures, address and contact text, ordering and display values, and an add time. Every property
 * is a direct pass-through to its private field with no validation. Values such as negative
 * counts, or a resident count larger than the head count, are stored as given.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Dict_School:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Dict_School
	{
		public Model_PE_Dict_School()
		{}
		#region Model
		private int _id;
		private string _schoolcode;
		private int? _schoolarea;
		private string _schoolname;
		private int? _schoolclassify;
		private int? _schoolmold;
		private int? _schoolnature;
		/// <summary>
		/// Head counts are int?, so null means unset and differs from a count of 0. Sums need null
		/// handling, because with lifted operators 100 + null gives null.
		/// </summary>
		private int? _schoolheadcount;
		private int? _schoolresidentheadcount;
		private int? _schooldoctorheadcount;
		/// <summary>
		/// Areas are whole numbers in int?, so a fractional figure must be converted by the caller
		/// before it can be stored.
		/// </summary>
		private int? _schooltotalarea;
		private int? _schoolclassroomarea;
		private int? _schooldormarea;
		private string _schooladdress;
		/// <summary>
		/// The zip code, contact, phone and email values are strings with no format check.
		/// </summary>
		private string _schoolzipcode;
		private string _schoolcontacts;
		private string _schooltel;
		private string _schoolemail;
		private int? _ordernum;
		private int? _display;
		/// <summary>
		/// AddTime is a DateTime? with no kind or time zone handling here. It is null until a
		/// caller sets it.
		/// </summary>
		private DateTime? _addtime;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string SchoolCode
		{
			set{ _schoolcode=value;}
			get{return _schoolcode;}
		}
		public int? SchoolArea
		{
			set{ _schoolarea=value;}
			get{return _schoolarea;}
		}
		public string SchoolName
		{
			set{ _schoolname=value;}
			get{return _schoolname;}
		}
		public int? SchoolClassify
		{
			set{ _schoolclassify=value;}
			get{return _schoolclassify;}
		}
		public int? SchoolMold
		{
			set{ _schoolmold=value;}
			get{return _schoolmold;}
		}
		public int? SchoolNature
		{
			set{ _schoolnature=value;}
			get{return _schoolnature;}
		}
		public int? SchoolHeadCount
		{
			set{ _schoolheadcount=value;}
			get{return _schoolheadcount;}
		}
		public int? SchoolResidentHeadCount
		{
			set{ _schoolresidentheadcount=value;}
			get{return _schoolresidentheadcount;}
		}
		public int? SchoolDoctorHeadCount
		{
			set{ _schooldoctorheadcount=value;}
			get{return _schooldoctorheadcount;}
		}
		public int? SchoolTotalArea
		{
			set{ _schooltotalarea=value;}
			get{return _schooltotalarea;}
		}
		public int? SchoolClassRoomArea
		{
			set{ _schoolclassroomarea=value;}
			get{return _schoolclassroomarea;}
		}
		public int? SchoolDormArea
		{
			set{ _schooldormarea=value;}
			get{return _schooldormarea;}
		}
		public string SchoolAddress
		{
			set{ _schooladdress=value;}
			get{return _schooladdress;}
		}
		public string SchoolZipCode
		{
			set{ _schoolzipcode=value;}
			get{return _schoolzipcode;}
		}
		public string SchoolContacts
		{
			set{ _schoolcontacts=value;}
			get{return _schoolcontacts;}
		}
		public string SchoolTel
		{
			set{ _schooltel=value;}
			get{return _schooltel;}
		}
		public string SchoolEmail
		{
			set{ _schoolemail=value;}
			get{return _schoolemail;}
		}
		public int? OrderNum
		{
			set{ _ordernum=value;}
			get{return _ordernum;}
		}
		public int? Display
		{
			set{ _display=value;}
			get{return _display;}
		}
		public DateTime? AddTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		#endregion Model

	}
}
