/*
 * Holds one detail line as plain serializable fields whose properties pass values through
 * unchecked. It carries a ChargeItemID along with a maker, code, name, unit, cost price, sale
 * price, sort number and visibility flag.
 */
using System;

namespace miraTor.Model
{
    [Serializable]
    public class Model_PE_Dict_ChargeItem_Detail
    {
		public Model_PE_Dict_ChargeItem_Detail()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// An int?, matching the int type of ID in Model_PE_Dict_ChargeItem rather than a Guid;
		/// null means no item was set, and nothing checks that the ID exists.
		/// </summary>
		private int? _chargeitemid;
		private string _detailfactory;
		private string _detailcode;
		private string _detailname;
		private string _detaiunitname;
		/// <summary>
		/// Cost and sale price are independent decimal? values: a cost of 12.50 with a sale price
		/// of 10.00 is stored as given, and no margin is computed here.
		/// </summary>
		private decimal? _detailmoneycost;
		private decimal? _detailmoneysell;
		private int? _ordernum;
		private int? _display;
        /// <summary>
        /// 编号
        /// </summary>
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 项目主键
		/// </summary>
		public int? ChargeItemID
		{
			set{ _chargeitemid=value;}
			get{return _chargeitemid;}
		}
		/// <summary>
		/// 明细厂家
		/// </summary>
		public string DetailFactory
		{
			set{ _detailfactory=value;}
			get{return _detailfactory;}
		}
		/// <summary>
		/// 明细编码
		/// </summary>
		public string DetailCode
		{
			set{ _detailcode=value;}
			get{return _detailcode;}
		}
		/// <summary>
		/// 明细名称
		/// </summary>
		public string DetailName
		{
			set{ _detailname=value;}
			get{return _detailname;}
		}
		/// <summary>
		/// 明细单位
		/// </summary>
		public string DetaiUnitName
		{
			set{ _detaiunitname=value;}
			get{return _detaiunitname;}
		}
		/// <summary>
		/// 明细成本价
		/// </summary>
		public decimal? DetailMoneyCost
		{
			set{ _detailmoneycost=value;}
			get{return _detailmoneycost;}
		}
		/// <summary>
		/// 明细售价
		/// </summary>
		public decimal? DetailMoneySell
		{
			set{ _detailmoneysell=value;}
			get{return _detailmoneysell;}
		}
		/// <summary>
		/// 序号
		/// </summary>
		public int? OrderNum
		{
			set{ _ordernum=value;}
			get{return _ordernum;}
		}
		/// <summary>
		/// 可见性
		/// </summary>
		public int? Display
		{
			set{ _display=value;}
			get{return _display;}
		}
		#endregion Model

	}
}
