/*
 * Holds one charge item entry: an int? item code with its name, a sort number and a visibility
 * flag, each a direct pass-through to its field.
 */
using System;

namespace miraTor.Model
{
    [Serializable]
    public class Model_PE_Dict_ChargeItem
    {
		public Model_PE_Dict_ChargeItem()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// This code is an int? separate from ID; nothing here keeps it unique or ties it to
		/// ChargeItemName.
		/// </summary>
		private int? _chargeitem;
		private string _chargeitemname;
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
		/// 项目
		/// </summary>
		public int? ChargeItem
		{
			set{ _chargeitem=value;}
			get{return _chargeitem;}
		}
		/// <summary>
		/// 项目名称
		/// </summary>
		public string ChargeItemName
		{
			set{ _chargeitemname=value;}
			get{return _chargeitemname;}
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
