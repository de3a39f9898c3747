/*
 * Holds one daily finance entry: a time, a charge item code, a user, a count, an amount, content
 * text, and a second user and time under the Toll names.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Finance_Daily:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Finance_Daily
	{
		public Model_PE_Finance_Daily()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// DailyTime and DailyTollTime are both DateTime?, so either may be null on its own, and no
		/// order between them is enforced.
		/// </summary>
		private DateTime? _dailytime;
		private int? _dailychargeitem;
		private string _dailyuser;
		private int? _dailynum;
		/// <summary>
		/// DailyMoney is a decimal? and is not computed from DailyNum.
		/// </summary>
		private decimal? _dailymoney;
		private string _dailycontents;
		private string _dailytolluser;
		private DateTime? _dailytolltime;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public DateTime? DailyTime
		{
			set{ _dailytime=value;}
			get{return _dailytime;}
		}
		public int? DailyChargeItem
		{
			set{ _dailychargeitem=value;}
			get{return _dailychargeitem;}
		}
		public string DailyUser
		{
			set{ _dailyuser=value;}
			get{return _dailyuser;}
		}
		public int? DailyNum
		{
			set{ _dailynum=value;}
			get{return _dailynum;}
		}
		public decimal? DailyMoney
		{
			set{ _dailymoney=value;}
			get{return _dailymoney;}
		}
		public string DailyContents
		{
			set{ _dailycontents=value;}
			get{return _dailycontents;}
		}
		public string DailyTollUser
		{
			set{ _dailytolluser=value;}
			get{return _dailytolluser;}
		}
		public DateTime? DailyTollTime
		{
			set{ _dailytolltime=value;}
			get{return _dailytolltime;}
		}
		#endregion Model

	}
}
