/*
 * Holds one nation entry with a name and ordering and display values, all plain read/write
 * properties.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Dict_Nation:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Dict_Nation
	{
		public Model_PE_Dict_Nation()
		{}
		#region Model
		private int _id;
		private string _nationname;
		/// <summary>
		/// Unlike most records here, OrderNum and Display are non-nullable int, so they read 0
		/// until set and cannot hold null.
		/// </summary>
		private int _ordernum;
		private int _display;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string NationName
		{
			set{ _nationname=value;}
			get{return _nationname;}
		}
		public int OrderNum
		{
			set{ _ordernum=value;}
			get{return _ordernum;}
		}
		public int Display
		{
			set{ _display=value;}
			get{return _display;}
		}
		#endregion Model

	}
}
