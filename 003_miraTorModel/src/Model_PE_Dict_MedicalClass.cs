/*
 * Holds one medical class record with name, content and model text plus ordering and display
 * values. Each property copies straight to and from its private field.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Dict_MedicalClass:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Dict_MedicalClass
	{
		public Model_PE_Dict_MedicalClass()
		{}
		#region Model
		private int _id;
		private string _medicalclassname;
		private string _medicalclasscontent;
		/// <summary>
		/// MedicalClassModel is only a string, and this class does not interpret its contents.
		/// </summary>
		private string _medicalclassmodel;
		private int? _ordernum;
		private int? _display;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string MedicalClassName
		{
			set{ _medicalclassname=value;}
			get{return _medicalclassname;}
		}
		public string MedicalClassContent
		{
			set{ _medicalclasscontent=value;}
			get{return _medicalclasscontent;}
		}
		public string MedicalClassModel
		{
			set{ _medicalclassmodel=value;}
			get{return _medicalclassmodel;}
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
