/*
 * Holds one business transaction record: a nullable charge item id, a count and an amount, section
 * and contribute values, a return code with text, the user name and the time. Each property is a
 * direct field read and write, with no totals or checks.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Finance_Business:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Finance_Business
	{
		public Model_PE_Finance_Business()
		{}
		#region Model
		private int _id;
		private int? _chargeitemid;
		/// <summary>
		/// BusinessNum and BusinessMoney are independent. The amount is not derived from the count,
		/// and nothing multiplies or divides them here.
		/// </summary>
		private int? _businessnum;
		private decimal? _businessmoney;
		private int? _businesssection;
		private string _businesscontribute;
		private int? _businessreturn;
		private string _businessreturncontent;
		private string _businessuser;
		/// <summary>
		/// BusinessTime is a DateTime? and stays null until set.
		/// </summary>
		private DateTime? _businesstime;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int? ChargeItemID
		{
			set{ _chargeitemid=value;}
			get{return _chargeitemid;}
		}
		public int? BusinessNum
		{
			set{ _businessnum=value;}
			get{return _businessnum;}
		}
		public decimal? BusinessMoney
		{
			set{ _businessmoney=value;}
			get{return _businessmoney;}
		}
		public int? BusinessSection
		{
			set{ _businesssection=value;}
			get{return _businesssection;}
		}
		public string BusinessContribute
		{
			set{ _businesscontribute=value;}
			get{return _businesscontribute;}
		}
		public int? BusinessReturn
		{
			set{ _businessreturn=value;}
			get{return _businessreturn;}
		}
		public string BusinessReturnContent
		{
			set{ _businessreturncontent=value;}
			get{return _businessreturncontent;}
		}
		public string BusinessUser
		{
			set{ _businessuser=value;}
			get{return _businessuser;}
		}
		public DateTime? BusinessTime
		{
			set{ _businesstime=value;}
			get{return _businesstime;}
		}
		#endregion Model

	}
}
