/*
 * Holds one check-item result for a check-up as a serializable record: an integer ID, three Guids,
 * a nullable sequence number, and a result string with a nullable flag. The three Guids share
 * their names and type with Guid properties in the other check-up models. Properties only store
 * and return their fields.
 */
using System;
namespace miraTor.Model
{
    [Serializable()]
    public class Model_PE_CheckUp_CheckItem
    {
        private int _id;
        private Guid _checkup_checkitem_guid;
        /// <summary>
        /// Null and 0 are different values here, and nothing assigns or increments the number in
        /// this class.
        /// </summary>
        private int? _checkup_checkitem_num;
        private Guid _checkupguid;
        private Guid _checkup_priceitem_guid;
        private Guid _checkitemguid;
        private string _checkitemresult;
        /// <summary>
        /// Kept as an int? with no defined values; this class never compares it against
        /// CheckItemResult.
        /// </summary>
        private int? _checkitemnormal;
        public Model_PE_CheckUp_CheckItem()
        {
        }
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public Guid CheckUp_CheckItem_Guid
        {
            get { return _checkup_checkitem_guid; }
            set { _checkup_checkitem_guid = value; }
        }
        public int? CheckUp_CheckItem_Num
        {
            get { return _checkup_checkitem_num; }
            set { _checkup_checkitem_num = value; }
        }
        public Guid CheckUpGuid
        {
            get { return _checkupguid; }
            set { _checkupguid = value; }
        }
        public Guid CheckUp_PriceItem_Guid
        {
            get { return _checkup_priceitem_guid; }
            set { _checkup_priceitem_guid = value; }
        }
        public Guid CheckItemGuid
        {
            get { return _checkitemguid; }
            set { _checkitemguid = value; }
        }
        public string CheckItemResult
        {
            get { return _checkitemresult; }
            set { _checkitemresult = value; }
        }
        public int? CheckItemNormal
        {
            get { return _checkitemnormal; }
            set { _checkitemnormal = value; }
        }
    }
}
