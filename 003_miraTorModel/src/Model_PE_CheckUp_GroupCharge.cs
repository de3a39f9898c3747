/*
 * Holds one charge record for a group, keyed by a team unit code string, with the money amounts, a
 * discount note, the collector and the charge time. All properties are plain field pass-throughs,
 * and money and time are nullable, so absent values read back as null.
 */
using System;

namespace miraTor.Model
{
    [Serializable]
    public class Model_PE_CheckUp_GroupCharge
    {
        private int _id;
        private string _teamunitcode;
        /// <summary>
        /// A single string rather than a list type; this class neither parses it nor checks it
        /// against any check-up record.
        /// </summary>
        private string _checkupguidlist;
        /// <summary>
        /// ReceivableMoney, ReceivedMoney and Discount are not linked. With 500 receivable and a
        /// discount of 50, ReceivedMoney still holds only what was set, or null.
        /// </summary>
        private decimal? _receivablemoney;
        private decimal? _receivedmoney;
        private decimal? _discount;
        private string _discountcontents;
        private string _tollcollector;
        private DateTime? _chargeabletime;
        public Model_PE_CheckUp_GroupCharge()
        {
        }
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string TeamUnitCode
        {
            get { return _teamunitcode; }
            set { _teamunitcode = value; }
        }
        public string CheckUpGuidList
        {
            get { return _checkupguidlist; }
            set { _checkupguidlist = value; }
        }
        public decimal? ReceivableMoney
        {
            get { return _receivablemoney; }
            set { _receivablemoney = value; }
        }
        public decimal? ReceivedMoney
        {
            get { return _receivedmoney; }
            set { _receivedmoney = value; }
        }
        public decimal? Discount
        {
            get { return _discount; }
            set { _discount = value; }
        }
        public string DiscountContents
        {
            get { return _discountcontents; }
            set { _discountcontents = value; }
        }
        public string TollCollector
        {
            get { return _tollcollector; }
            set { _tollcollector = value; }
        }
        public DateTime? ChargeableTime
        {
            get { return _chargeabletime; }
            set { _chargeabletime = value; }
        }

    }
}
