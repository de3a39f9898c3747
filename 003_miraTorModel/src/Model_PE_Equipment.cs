/*
 * Holds one equipment record: code, type, name and department, a communication mode with its
 * configuration text, an executable files string, a show value, and ordering and display values.
 * Each property stores and returns its field unchanged.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Equipment:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Equipment
	{
		public Model_PE_Equipment()
		{}
		#region Model
		private int _id;
		private string _equipmentcode;
		private int? _equipmenttype;
		private string _equipmentname;
		private int? _equipmentdepartment;
		/// <summary>
		/// EquipmentComMode and EquipmentComConfig are independent, so setting the mode neither
		/// validates nor resets the configuration string.
		/// </summary>
		private int? _equipmentcommode;
		private string _equipmentcomconfig;
		/// <summary>
		/// EquipmentExeFiles is only text, and this class neither checks that any file exists nor
		/// starts anything.
		/// </summary>
		private string _equipmentexefiles;
		/// <summary>
		/// IsCheckUpShow is int?, not bool, so null and any integer value, including ones other
		/// than 0 and 1, are accepted.
		/// </summary>
		private int? _ischeckupshow;
		private int? _ordernum;
		private int? _display;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string EquipmentCode
		{
			set{ _equipmentcode=value;}
			get{return _equipmentcode;}
		}
		public int? EquipmentType
		{
			set{ _equipmenttype=value;}
			get{return _equipmenttype;}
		}
		public string EquipmentName
		{
			set{ _equipmentname=value;}
			get{return _equipmentname;}
		}
		public int? EquipmentDepartment
		{
			set{ _equipmentdepartment=value;}
			get{return _equipmentdepartment;}
		}
		public int? EquipmentComMode
		{
			set{ _equipmentcommode=value;}
			get{return _equipmentcommode;}
		}
		public string EquipmentComConfig
		{
			set{ _equipmentcomconfig=value;}
			get{return _equipmentcomconfig;}
		}
		public string EquipmentExeFiles
		{
			set{ _equipmentexefiles=value;}
			get{return _equipmentexefiles;}
		}
		public int? IsCheckUpShow
		{
			set{ _ischeckupshow=value;}
			get{return _ischeckupshow;}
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
