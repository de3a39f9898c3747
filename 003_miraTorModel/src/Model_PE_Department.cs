/*
 * Holds one department record with a code, a type code, a name, a sort number and a visibility
 * flag, each passed straight to and from its own field.
 */
using System;

namespace miraTor.Model
{
      [Serializable]
	public class Model_PE_Department
    {
        		public Model_PE_Department()
        {}
		#region Model
		private int _id;
		private string _departmentcode;
		/// <summary>
		/// An int? with no values defined in this class.
		/// </summary>
		private int? _departmenttype;
		private string _departmentname;
		/// <summary>
		/// OrderNum and Display are int?, so null is kept apart from 0, and no sorting or filtering
		/// happens in this class.
		/// </summary>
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
		/// 科室编码
		/// </summary>
		public string DepartmentCode
		{
			set{ _departmentcode=value;}
			get{return _departmentcode;}
		}
		/// <summary>
		/// 科室类型
		/// </summary>
		public int? DepartmentType
		{
			set{ _departmenttype=value;}
			get{return _departmenttype;}
		}
		/// <summary>
		/// 科室名称
		/// </summary>
		public string DepartmentName
		{
			set{ _departmentname=value;}
			get{return _departmentname;}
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
