/*
 * Holds one section entry with a name and nullable ordering and display values, each a plain
 * read/write property.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Section:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Section
	{
		public Model_PE_Section()
		{}
		#region Model
		/// <summary>
		/// Renaming these private fields changes the serialized form, because serializers that use
		/// [Serializable] write fields by name.
		/// </summary>
		private int _id;
		private string _sectionname;
		private int? _ordernum;
		private int? _display;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string SectionName
		{
			set{ _sectionname=value;}
			get{return _sectionname;}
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
