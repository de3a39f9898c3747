/*
 * Holds one price item record: a Guid, type, name and department codes, several int? codes, a
 * hint, three decimal? amounts, a check item list stored as one string, a doc mode, and ordering
 * and display values. Each property simply stores and returns its private field. The three amounts
 * are therefore independent, and nothing recomputes one from another.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Dict_PriceItem:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Dict_PriceItem
	{
		public Model_PE_Dict_PriceItem()
		{}
		#region Model
		private int _id;
		private Guid _priceitemguid;
		private int? _priceitemtype;
		private string _priceitemname;
		private int? _priceitemdepartment;
		private int? _priceitemfeatures;
		private int? _priceitemspecimen;
		private int? _priceitemequipment;
		private string _priceitemhint;
		/// <summary>
		/// The cost, pricing and costing amounts are decimal?, so they avoid binary rounding and
		/// keep null distinct from 0m. No rule here keeps them in any order relative to each other,
		/// so a pricing below cost is accepted.
		/// </summary>
		private decimal? _priceitem_cost;
		private decimal? _priceitem_pricing;
		private decimal? _priceitem_costing;
		/// <summary>
		/// The check item list is a single string, and this class does no splitting or checking of
		/// its entries.
		/// </summary>
		private string _priceitem_checkitemlist;
		private int? _priceitemdocmode;
		private int? _ordernum;
		private int? _display;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public Guid PriceItemGuid
		{
			set{ _priceitemguid=value;}
			get{return _priceitemguid;}
		}
		public int? PriceItemType
		{
			set{ _priceitemtype=value;}
			get{return _priceitemtype;}
		}
		public string PriceItemName
		{
			set{ _priceitemname=value;}
			get{return _priceitemname;}
		}
		public int? PriceItemDepartment
		{
			set{ _priceitemdepartment=value;}
			get{return _priceitemdepartment;}
		}
		public int? PriceItemFeatures
		{
			set{ _priceitemfeatures=value;}
			get{return _priceitemfeatures;}
		}
		public int? PriceItemSpecimen
		{
			set{ _priceitemspecimen=value;}
			get{return _priceitemspecimen;}
		}
		public int? PriceItemEquipment
		{
			set{ _priceitemequipment=value;}
			get{return _priceitemequipment;}
		}
		public string PriceItemHint
		{
			set{ _priceitemhint=value;}
			get{return _priceitemhint;}
		}
		public decimal? PriceItem_Cost
		{
			set{ _priceitem_cost=value;}
			get{return _priceitem_cost;}
		}
		public decimal? PriceItem_Pricing
		{
			set{ _priceitem_pricing=value;}
			get{return _priceitem_pricing;}
		}
		public decimal? PriceItem_Costing
		{
			set{ _priceitem_costing=value;}
			get{return _priceitem_costing;}
		}
		public string PriceItem_CheckItemList
		{
			set{ _priceitem_checkitemlist=value;}
			get{return _priceitem_checkitemlist;}
		}
		public int? PriceItemDocMode
		{
			set{ _priceitemdocmode=value;}
			get{return _priceitemdocmode;}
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
