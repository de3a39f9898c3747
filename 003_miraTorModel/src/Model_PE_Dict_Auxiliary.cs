/*
 * Holds one auxiliary dictionary entry, a class string and its contents, with a sort number and a
 * visibility flag, through plain field pass-through properties.
 */
using System;

namespace miraTor.Model
{
    [Serializable]
    public class Model_PE_Dict_Auxiliary
    {
		public Model_PE_Dict_Auxiliary()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// Free text with no normalising of case or spacing, so two class values that differ only
		/// in case are stored as different strings.
		/// </summary>
		private string _auxiliaryclass;
		private string _auxiliarycontents;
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
		/// 类别
		/// </summary>
		public string AuxiliaryClass
		{
			set{ _auxiliaryclass=value;}
			get{return _auxiliaryclass;}
		}
		/// <summary>
		/// 内容
		/// </summary>
		public string AuxiliaryContents
		{
			set{ _auxiliarycontents=value;}
			get{return _auxiliarycontents;}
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
