/*
 * Holds one unit record with a type code, unit name, account user name, real name, password text,
 * phone and mobile numbers, two show strings, a creation time, and ordering and display values.
 * Every property stores and returns its field as given.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_GovUnit:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_GovUnit
	{
		public Model_PE_GovUnit()
		{}
		#region Model
		private int _id;
		private int? _unittype;
		private string _unitname;
		private string _unitusername;
		private string _unitusertruename;
		/// <summary>
		/// UnitUserPassWord is an ordinary string property with no hashing, comparison or masking
		/// here. As a private field of a [Serializable] type, it is written whenever runtime
		/// serializers that use that attribute write the object.
		/// </summary>
		private string _unituserpassword;
		private string _unitusertel;
		private string _unitusermobile;
		private string _unitusershowtype;
		private string _unitusershowoccupation;
		/// <summary>
		/// CreateTime is not filled in automatically; it stays null unless a caller assigns it.
		/// </summary>
		private DateTime? _createtime;
		private int? _ordernum;
		private int? _display;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int? UnitType
		{
			set{ _unittype=value;}
			get{return _unittype;}
		}
		public string UnitName
		{
			set{ _unitname=value;}
			get{return _unitname;}
		}
		public string UnitUserName
		{
			set{ _unitusername=value;}
			get{return _unitusername;}
		}
		public string UnitUserTrueName
		{
			set{ _unitusertruename=value;}
			get{return _unitusertruename;}
		}
		public string UnitUserPassWord
		{
			set{ _unituserpassword=value;}
			get{return _unituserpassword;}
		}
		public string UnitUserTel
		{
			set{ _unitusertel=value;}
			get{return _unitusertel;}
		}
		public string UnitUserMobile
		{
			set{ _unitusermobile=value;}
			get{return _unitusermobile;}
		}
		public string UnitUserShowType
		{
			set{ _unitusershowtype=value;}
			get{return _unitusershowtype;}
		}
		public string UnitUserShowOccupation
		{
			set{ _unitusershowoccupation=value;}
			get{return _unitusershowoccupation;}
		}
		public DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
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
