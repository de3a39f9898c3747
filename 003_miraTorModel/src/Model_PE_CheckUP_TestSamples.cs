/*
 * Holds one test-sample record as a flat, serializable set of values: an integer ID, two Guids,
 * text numbers, nullable integer codes and a nullable collection time. Properties only store and
 * return their fields, so validation, the meaning of each code and any link between the Guid
 * values are left to the code that fills the object.
 */
using System;

namespace miraTor.Model
{
    /// <summary>
    ///PE_CheckUP_TestSamples:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Model_PE_CheckUP_TestSamples
    {
        private int _id;
        private Guid _testsamplesguid;
        /// <summary>
        /// A Guid is a value type, so this field cannot record absence with null, unlike the int?
        /// fields below.
        /// </summary>
        private Guid _checkupguid;
        private string _checkupnum;
        /// <summary>
        /// These int? codes stay null until set, and the class gives no meaning to any number, so a
        /// value such as 3 is stored exactly as given.
        /// </summary>
        private int? _samplestype;
        private int? _equipmenttype;
        private int? _equipmentid;
        private int? _samplesstate;
        private int? _samplesnum;
        private string _testtubenum;
        private string _gathereruser;
        /// <summary>
        /// A null time is distinct from any real time, and no time zone or DateTime kind is
        /// attached or checked here.
        /// </summary>
        private DateTime? _gatherertime;
        private int? _display;
        public Model_PE_CheckUP_TestSamples()
        {
        }
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public Guid TestSamplesGuid
        {
            get { return _testsamplesguid; }
            set { _testsamplesguid = value; }
        }
        public Guid CheckUPGuid
        {
            get { return _checkupguid; }
            set { _checkupguid = value; }
        }
        public string CheckUpNum
        {
            get { return _checkupnum; }
            set { _checkupnum = value; }
        }
        public int? SamplesType
        {
            get { return _samplestype; }
            set { _samplestype = value; }
        }
        public int? EquipmentType
        {
            get { return _equipmenttype; }
            set { _equipmenttype = value; }
        }
        public int? EquipmentID
        {
            get { return _equipmentid; }
            set { _equipmentid = value; }
        }
        public int? SamplesState
        {
            get { return _samplesstate; }
            set { _samplesstate = value; }
        }
        public int? SamplesNum
        {
            get { return _samplesnum; }
            set { _samplesnum = value; }
        }
        public string TestTubeNum
        {
            get { return _testtubenum; }
            set { _testtubenum = value; }
        }
        public string GathererUser
        {
            get { return _gathereruser; }
            set { _gathereruser = value; }
        }
        public DateTime? GathererTime
        {
            get { return _gatherertime; }
            set { _gatherertime = value; }
        }
        public int? Display
        {
            get { return _display; }
            set { _display = value; }
        }
    }
}
