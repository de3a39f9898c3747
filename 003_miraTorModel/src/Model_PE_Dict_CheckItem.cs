/*
 * Holds one check item record as a mutable, serializable set of values. Each public property reads
 * and writes its own private field, with no checks, conversions or links between properties.
 * Callers create it with the empty constructor and may set properties in any order, because
 * nothing here is computed from other values. The lower and upper limits by sex are kept as
 * strings, and this class does no parsing of them.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Dict_CheckItem:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Dict_CheckItem
	{
		/// <summary>
		/// Leaves every field at its type default: null for the strings and int? fields, and 0 for
		/// ID. An unset optional value therefore stays distinct from an explicit 0.
		/// </summary>
		public Model_PE_Dict_CheckItem()
		{}
		#region Model
		/// <summary>
		/// ID is a plain int, so it cannot be null and reads 0 until set. CheckItemGuid is also a
		/// non-nullable struct and can never be null. Because the class is [Serializable], runtime
		/// serializers that use that attribute write these private fields by name, so renaming one
		/// changes the serialized form.
		/// </summary>
		private int _id;
		private Guid _checkitemguid;
		/// <summary>
		/// Optional numbers use int?, so null can mean absent. Code that reads them needs .HasValue
		/// or ?? before doing arithmetic.
		/// </summary>
		private int? _checkitemtype;
		private string _checkitemname;
		private string _checkitemprickle;
		private int? _checkitemdepartment;
		private string _checkitemenglishname;
		private string _checkiteminternationalcode;
		private string _checkitemdefault;
		private string _checkitemnormal;
		private int? _checkitemapplysex;
		private int? _checkitemapplymarriage;
		/// <summary>
		/// Floor and upper values are stored as text, once for men and once for women, each with a
		/// hint string. The setters accept any string, including an empty one or one that is not a
		/// number.
		/// </summary>
		private string _checkitemfloor_man;
		private string _checkitemfloor_woman;
		private string _checkitemfloor_hint;
		private string _checkitemupper_man;
		private string _checkitemupper_woman;
		private string _checkitemupper_hint;
		private int? _checkitemassess;
		private int? _checkitemsummary;
		private int? _checkiteminputmode;
		private int? _checkitemrequired;
		private int? _ordernum;
		private int? _display;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public Guid CheckItemGuid
		{
			set{ _checkitemguid=value;}
			get{return _checkitemguid;}
		}
		public int? CheckItemType
		{
			set{ _checkitemtype=value;}
			get{return _checkitemtype;}
		}
		public string CheckItemName
		{
			set{ _checkitemname=value;}
			get{return _checkitemname;}
		}
		public string CheckItemPrickle
		{
			set{ _checkitemprickle=value;}
			get{return _checkitemprickle;}
		}
		public int? CheckItemDepartment
		{
			set{ _checkitemdepartment=value;}
			get{return _checkitemdepartment;}
		}
		public string CheckItemEnglishName
		{
			set{ _checkitemenglishname=value;}
			get{return _checkitemenglishname;}
		}
		public string CheckItemInternationalCode
		{
			set{ _checkiteminternationalcode=value;}
			get{return _checkiteminternationalcode;}
		}
		public string CheckItemDefault
		{
			set{ _checkitemdefault=value;}
			get{return _checkitemdefault;}
		}
		public string CheckItemNormal
		{
			set{ _checkitemnormal=value;}
			get{return _checkitemnormal;}
		}
		public int? CheckItemApplySex
		{
			set{ _checkitemapplysex=value;}
			get{return _checkitemapplysex;}
		}
		public int? CheckItemApplyMarriage
		{
			set{ _checkitemapplymarriage=value;}
			get{return _checkitemapplymarriage;}
		}
		public string CheckItemFloor_Man
		{
			set{ _checkitemfloor_man=value;}
			get{return _checkitemfloor_man;}
		}
		public string CheckItemFloor_Woman
		{
			set{ _checkitemfloor_woman=value;}
			get{return _checkitemfloor_woman;}
		}
		public string CheckItemFloor_Hint
		{
			set{ _checkitemfloor_hint=value;}
			get{return _checkitemfloor_hint;}
		}
		public string CheckItemUpper_Man
		{
			set{ _checkitemupper_man=value;}
			get{return _checkitemupper_man;}
		}
		public string CheckItemUpper_Woman
		{
			set{ _checkitemupper_woman=value;}
			get{return _checkitemupper_woman;}
		}
		public string CheckItemUpper_Hint
		{
			set{ _checkitemupper_hint=value;}
			get{return _checkitemupper_hint;}
		}
		public int? CheckItemAssess
		{
			set{ _checkitemassess=value;}
			get{return _checkitemassess;}
		}
		public int? CheckItemSummary
		{
			set{ _checkitemsummary=value;}
			get{return _checkitemsummary;}
		}
		public int? CheckItemInputMode
		{
			set{ _checkiteminputmode=value;}
			get{return _checkiteminputmode;}
		}
		public int? CheckItemRequired
		{
			set{ _checkitemrequired=value;}
			get{return _checkitemrequired;}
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
		#endregion Model

	}
}
