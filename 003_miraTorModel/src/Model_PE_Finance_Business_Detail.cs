/*
 * Holds one detail line of a business record: a BusinessID value, charge item and detail ids, the
 * detail name, a count and an amount, each a plain read/write property.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Finance_Business_Detail:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Finance_Business_Detail
	{
		public Model_PE_Finance_Business_Detail()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// The ids are int? and no lookup happens here, so any BusinessID value, or null, is
		/// accepted. Nothing in this class sums DetailMoney into a business amount.
		/// </summary>
		private int? _businessid;
		private int? _chargeitemid;
		private int? _chargeitemdetailid;
		private string _chargeitemdetailname;
		private int? _detailnum;
		private decimal? _detailmoney;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int? BusinessID
		{
			set{ _businessid=value;}
			get{return _businessid;}
		}
		public int? ChargeItemID
		{
			set{ _chargeitemid=value;}
			get{return _chargeitemid;}
		}
		public int? ChargeItemDetailID
		{
			set{ _chargeitemdetailid=value;}
			get{return _chargeitemdetailid;}
		}
		public string ChargeItemDetailName
		{
			set{ _chargeitemdetailname=value;}
			get{return _chargeitemdetailname;}
		}
		public int? DetailNum
		{
			set{ _detailnum=value;}
			get{return _detailnum;}
		}
		public decimal? DetailMoney
		{
			set{ _detailmoney=value;}
			get{return _detailmoney;}
		}
		#endregion Model

	}
}
