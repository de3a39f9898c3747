/*
 * Holds one driver-information record as serializable fields, with contact text and the details of
 * an applicant's agent. It carries a CheckUpGuid of the same name and type as in Model_PE_CheckUp.
 * Every property passes its value straight to or from its field, so empty, null and inconsistent
 * values are all stored unchanged.
 */
using System;

namespace miraTor.Model
{
     [Serializable]
   public class Model_PE_CheckUp_DriverInfo
    {
        private int _id;
        private Guid _driverinfoguid;
        private Guid _checkupguid;
        /// <summary>
        /// An int? code whose meaning is not defined here; null marks that no value was set.
        /// </summary>
        private int? _truckmodel;
        /// <summary>
        /// FileNumber and ContactNumber are strings, so symbols and leading zeros are kept as
        /// written, and no format check runs on them.
        /// </summary>
        private string _filenumber;
        private string _mailingaddress;
        private string _contactnumber;
        private string _matter;
        /// <summary>
        /// ApplyMode is independent of the agent fields below: nothing clears or requires them for
        /// any particular mode value.
        /// </summary>
        private int? _applymode;
        /// <summary>
        /// The agent group holds its code type as an int? and its code number as a string, so a
        /// number like 0123 keeps its leading zero.
        /// </summary>
        private int? _applyagentcodetype;
        private string _applyagentcodenum;
        private string _applyagentname;
        private string _applyagentaddress;
        private string _applyagenttel;
        public Model_PE_CheckUp_DriverInfo()
        {
        }
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public Guid DriverInfoGuid
        {
            get { return _driverinfoguid; }
            set { _driverinfoguid = value; }
        }
        public Guid CheckUpGuid
        {
            get { return _checkupguid; }
            set { _checkupguid = value; }
        }
        public int? TruckModel
        {
            get { return _truckmodel; }
            set { _truckmodel = value; }
        }
        public string FileNumber
        {
            get { return _filenumber; }
            set { _filenumber = value; }
        }
        public string MailingAddress
        {
            get { return _mailingaddress; }
            set { _mailingaddress = value; }
        }
        public string ContactNumber
        {
            get { return _contactnumber; }
            set { _contactnumber = value; }
        }
        public string Matter
        {
            get { return _matter; }
            set { _matter = value; }
        }
        public int? ApplyMode
        {
            get { return _applymode; }
            set { _applymode = value; }
        }
        public int? ApplyAgentCodeType
        {
            get { return _applyagentcodetype; }
            set { _applyagentcodetype = value; }
        }
        public string ApplyAgentCodeNum
        {
            get { return _applyagentcodenum; }
            set { _applyagentcodenum = value; }
        }
        public string ApplyAgentName
        {
            get { return _applyagentname; }
            set { _applyagentname = value; }
        }
        public string ApplyAgentAddress
        {
            get { return _applyagentaddress; }
            set { _applyagentaddress = value; }
        }
        public string ApplyAgentTel
        {
            get { return _applyagenttel; }
            set { _applyagenttel = value; }
        }
    }
}
