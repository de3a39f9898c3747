/*
 * Holds one extended dictionary type as an ID, a nullable type number and a name, each exposed as
 * a plain read/write property.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Dict_ExtendType:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Dict_ExtendType
	{
		public Model_PE_Dict_ExtendType()
		{}
		#region Model
		private int _id;
		private int? _typenum;
		private string _typename;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int? TypeNum
		{
			set{ _typenum=value;}
			get{return _typenum;}
		}
		public string TypeName
		{
			set{ _typename=value;}
			get{return _typename;}
		}
		#endregion Model

	}
}
