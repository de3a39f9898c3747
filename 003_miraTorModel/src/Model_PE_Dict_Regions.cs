/*
 * Holds one region row as country, province, city and area names plus division, post and area
 * codes, all strings with plain read/write properties.
 */
using System;
namespace miraTor.Model
{
	/// <summary>
	/// PE_Dict_Regions:实体类
	/// </summary>
	[Serializable]
	public class Model_PE_Dict_Regions
	{
		public Model_PE_Dict_Regions()
		{}
		#region Model
		private int _id;
		private string _country;
		private string _province;
		private string _city;
		private string _area;
		/// <summary>
		/// The codes are kept as strings, so leading zeros survive. No format or length is checked,
		/// and nothing links a code to the name fields.
		/// </summary>
		private string _divisioncode;
		private string _postcode;
		private string _areacode;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Country
		{
			set{ _country=value;}
			get{return _country;}
		}
		public string Province
		{
			set{ _province=value;}
			get{return _province;}
		}
		public string City
		{
			set{ _city=value;}
			get{return _city;}
		}
		public string Area
		{
			set{ _area=value;}
			get{return _area;}
		}
		public string DivisionCode
		{
			set{ _divisioncode=value;}
			get{return _divisioncode;}
		}
		public string PostCode
		{
			set{ _postcode=value;}
			get{return _postcode;}
		}
		public string AreaCode
		{
			set{ _areacode=value;}
			get{return _areacode;}
		}
		#endregion Model

	}
}
