/*
 * Holds one auxiliary text entry linked to a check item through a Guid and a nullable department
 * id, along with ordering and display values. Every property is a direct read and write of its
 * private field.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Dict_CheckItemAuxiliary:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Dict_CheckItemAuxiliary
	{
		public Model_PE_Dict_CheckItemAuxiliary()
		{}
		#region Model
		private int _id;
		private int? _departmentid;
		private Guid _checkitemguid;
		private string _auxiliarycontents;
		private int? _ordernum;
		private int? _display;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int? DepartmentID
		{
			set{ _departmentid=value;}
			get{return _departmentid;}
		}
		public Guid CheckItemGuid
		{
			set{ _checkitemguid=value;}
			get{return _checkitemguid;}
		}
		/// <summary>
		/// AuxiliaryContents is stored unchanged, and both null and empty strings are accepted.
		/// </summary>
		public string AuxiliaryContents
		{
			set{ _auxiliarycontents=value;}
			get{return _auxiliarycontents;}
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
