/*
 * Holds one combo record: its Guid, class and type codes, a name, sex and marriage codes, a money
 * mode with an amount, and a price item list held as one string. Properties pass straight through
 * to private fields, so nothing ties ComboMoney to ComboMoneyMode or to the list.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Dict_Combo:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Dict_Combo
	{
		public Model_PE_Dict_Combo()
		{}
		#region Model
		private int _id;
		private Guid _comboguid;
		private int? _combomedicalclass;
		private int? _combotype;
		private string _comboname;
		private int? _comboapplysex;
		private int? _comboapplymarriage;
		private int? _combomoneymode;
		/// <summary>
		/// ComboMoney is decimal?, so amounts stay exact in base 10 (for example, 0.1m + 0.2m
		/// equals 0.3m), and null stays distinct from 0.
		/// </summary>
		private decimal? _combomoney;
		/// <summary>
		/// The list is not parsed or validated here, so whatever format it has is kept only by the
		/// code that writes and reads it.
		/// </summary>
		private string _combopriceitemlist;
		private int? _ordernum;
		private int? _display;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public Guid ComboGuid
		{
			set{ _comboguid=value;}
			get{return _comboguid;}
		}
		public int? ComboMedicalClass
		{
			set{ _combomedicalclass=value;}
			get{return _combomedicalclass;}
		}
		public int? ComboType
		{
			set{ _combotype=value;}
			get{return _combotype;}
		}
		public string ComboName
		{
			set{ _comboname=value;}
			get{return _comboname;}
		}
		public int? ComboApplySex
		{
			set{ _comboapplysex=value;}
			get{return _comboapplysex;}
		}
		public int? ComboApplyMarriage
		{
			set{ _comboapplymarriage=value;}
			get{return _comboapplymarriage;}
		}
		public int? ComboMoneyMode
		{
			set{ _combomoneymode=value;}
			get{return _combomoneymode;}
		}
		public decimal? ComboMoney
		{
			set{ _combomoney=value;}
			get{return _combomoney;}
		}
		public string ComboPriceItemList
		{
			set{ _combopriceitemlist=value;}
			get{return _combopriceitemlist;}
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
