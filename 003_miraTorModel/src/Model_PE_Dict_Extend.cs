/*
 * Holds one extended dictionary entry: a nullable type number, a name, a lock value, and ordering
 * and display values, each read and written directly through its property.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Dict_Extend:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Dict_Extend
	{
		public Model_PE_Dict_Extend()
		{}
		#region Model
		private int _id;
		private int? _dicttype;
		private string _dictname;
		/// <summary>
		/// DictLock is an int? with no enforcement here, so setting it does not block later changes
		/// to any property.
		/// </summary>
		private int? _dictlock;
		private int? _ordernum;
		private int? _display;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int? DictType
		{
			set{ _dicttype=value;}
			get{return _dicttype;}
		}
		public string DictName
		{
			set{ _dictname=value;}
			get{return _dictname;}
		}
		public int? DictLock
		{
			set{ _dictlock=value;}
			get{return _dictlock;}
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
