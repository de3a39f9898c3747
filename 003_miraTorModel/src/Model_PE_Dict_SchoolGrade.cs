/*
 * Holds one grade entry with a nullable SchoolMold code, a grade name, and ordering and display
 * values.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Dict_SchoolGrade:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Dict_SchoolGrade
	{
		public Model_PE_Dict_SchoolGrade()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// SchoolMold has the same name and int? type as the field in Model_PE_Dict_School. This
		/// class does not check that a matching school value exists.
		/// </summary>
		private int? _schoolmold;
		private string _gradename;
		private int? _ordernum;
		private int? _display;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int? SchoolMold
		{
			set{ _schoolmold=value;}
			get{return _schoolmold;}
		}
		public string GradeName
		{
			set{ _gradename=value;}
			get{return _gradename;}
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
