/*
 * Holds one pre-examination inquiry for a check-up as a serializable record of history answers. It
 * covers past, family and allergy history, symptoms, a diagnosed disease, smoking, drinking,
 * menstrual and childbearing history, and who finished the inquiry and when. Almost every answer
 * is free text; only the diagnosis date, the start and end times, the finish flag and the inquiry
 * time are typed. Properties store and return their fields with no checks, so the object can hold
 * any mix of filled and empty answers.
 */
using System;

namespace miraTor.Model
{
     [Serializable]
    public class Model_PE_CheckUp_Inquiry
    {
        private int _id;
        private Guid _inquiryguid;
        /// <summary>
        /// Same name and type as the CheckUpGuid in Model_PE_CheckUp; nothing here checks that a
        /// matching check-up exists.
        /// </summary>
        private Guid _checkupguid;
        /// <summary>
        /// These general history fields are plain strings, so null and an empty answer are two
        /// distinct stored states.
        /// </summary>
        private string _pastillness;
        private string _familyhistory;
        private string _allergyhistory;
        private string _other;
        private string _symptom;
        /// <summary>
        /// The diagnosis group is four separate values: a date may be set without a name, and
        /// nothing requires all four to be filled together.
        /// </summary>
        private string _acuteachronicdiseasename;
        /// <summary>
        /// A DateTime? with no range check, so a future date is stored as given.
        /// </summary>
        private DateTime? _acuteachronicdiagnosetime;
        private string _acuteachronicdiagnoseunit;
        private string _acuteachronicdiagnosecure;
        /// <summary>
        /// SmokingHistory and its start, volume and end fields are independent; the class does not
        /// limit the detail fields to cases where the main answer is filled.
        /// </summary>
        private string _smokinghistory;
        /// <summary>
        /// Start and end are not ordered by this class: an end set earlier than its start is stored
        /// unchanged, and a null end stays null.
        /// </summary>
        private DateTime? _smokinghistorystarttime;
        /// <summary>
        /// The volume is text, not a number, so no unit is fixed and no arithmetic can be done on
        /// it here.
        /// </summary>
        private string _smokinghistoryvolume;
        private DateTime? _smokinghistoryendtime;
        /// <summary>
        /// The drinking group mirrors the smoking group with one more text field,
        /// DrinkingHistoryVinosity, and its start and end are equally unordered.
        /// </summary>
        private string _drinkinghistory;
        private DateTime? _drinkinghistorystarttime;
        private string _drinkinghistoryvolume;
        private DateTime? _drinkinghistoryendtime;
        private string _drinkinghistoryvinosity;
        /// <summary>
        /// The menstrual group is seven strings, including an age kept as text, so a value such as
        /// 13 is stored as characters and never checked as a number.
        /// </summary>
        private string _menstrualhistory;
        private string _menstrualhistoryage;
        private string _menstrualhistorycondition;
        private string _menstrualhistoryperiod;
        private string _menstrualhistoryquantity;
        private string _menstrualhistorydysmenorrhea;
        private string _menstrualhistorymenopause;
        /// <summary>
        /// The childbearing group is seven strings; counts such as pregnancies are text here, so
        /// both 2 and two are accepted.
        /// </summary>
        private string _childbearinghistory;
        private string _childbearinghistorypregnancy;
        private string _childbearinghistoryparturition;
        private string _childbearinghistorystillbirth;
        private string _childbearinghistorymonster;
        private string _childbearinghistoryabortion;
        private string _childbearinghistoryabortioncause;
        /// <summary>
        /// An int? flag with no defined values; setting it does not fill InquiryUser or
        /// InquiryTime.
        /// </summary>
        private int? _inquiryfinish;
        /// <summary>
        /// User and time are set separately, so either may be null while the other holds a value.
        /// </summary>
        private string _inquiryuser;
        private DateTime? _inquirytime;
        public Model_PE_CheckUp_Inquiry()
        {
        }
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public Guid InquiryGuid
        {
            get { return _inquiryguid; }
            set { _inquiryguid = value; }
        }
        public Guid CheckUpGuid
        {
            get { return _checkupguid; }
            set { _checkupguid = value; }
        }
        public string PastIllness
        {
            get { return _pastillness; }
            set { _pastillness = value; }
        }
        public string FamilyHistory
        {
            get { return _familyhistory; }
            set { _familyhistory = value; }
        }
        public string AllergyHistory
        {
            get { return _allergyhistory; }
            set { _allergyhistory = value; }
        }
        public string Other
        {
            get { return _other; }
            set { _other = value; }
        }
        public string Symptom
        {
            get { return _symptom; }
            set { _symptom = value; }
        }
        public string AcuteAChronicDiseaseName
        {
            get { return _acuteachronicdiseasename; }
            set { _acuteachronicdiseasename = value; }
        }
        /// <summary>
        /// DateTime? is a value type, so the getter returns a copy, and callers can change the
        /// stored date only through the setter.
        /// </summary>
        public DateTime? AcuteAChronicDiagnoseTime
        {
            get { return _acuteachronicdiagnosetime; }
            set { _acuteachronicdiagnosetime = value; }
        }
        public string AcuteAChronicDiagnoseUnit
        {
            get { return _acuteachronicdiagnoseunit; }
            set { _acuteachronicdiagnoseunit = value; }
        }
        public string AcuteAChronicDiagnoseCure
        {
            get { return _acuteachronicdiagnosecure; }
            set { _acuteachronicdiagnosecure = value; }
        }
        public string SmokingHistory
        {
            get { return _smokinghistory; }
            set { _smokinghistory = value; }
        }
        public DateTime? SmokingHistoryStartTime
        {
            get { return _smokinghistorystarttime; }
            set { _smokinghistorystarttime = value; }
        }
        public string SmokingHistoryVolume
        {
            get { return _smokinghistoryvolume; }
            set { _smokinghistoryvolume = value; }
        }
        public DateTime? SmokingHistoryEndTime
        {
            get { return _smokinghistoryendtime; }
            set { _smokinghistoryendtime = value; }
        }
        public string DrinkingHistory
        {
            get { return _drinkinghistory; }
            set { _drinkinghistory = value; }
        }
        public DateTime? DrinkingHistoryStartTime
        {
            get { return _drinkinghistorystarttime; }
            set { _drinkinghistorystarttime = value; }
        }
        public string DrinkingHistoryVolume
        {
            get { return _drinkinghistoryvolume; }
            set { _drinkinghistoryvolume = value; }
        }
        public DateTime? DrinkingHistoryEndTime
        {
            get { return _drinkinghistoryendtime; }
            set { _drinkinghistoryendtime = value; }
        }
        public string DrinkingHistoryVinosity
        {
            get { return _drinkinghistoryvinosity; }
            set { _drinkinghistoryvinosity = value; }
        }
        public string MenstrualHistory
        {
            get { return _menstrualhistory; }
            set { _menstrualhistory = value; }
        }
        public string MenstrualHistoryAge
        {
            get { return _menstrualhistoryage; }
            set { _menstrualhistoryage = value; }
        }
        public string MenstrualHistoryCondition
        {
            get { return _menstrualhistorycondition; }
            set { _menstrualhistorycondition = value; }
        }
        public string MenstrualHistoryPeriod
        {
            get { return _menstrualhistoryperiod; }
            set { _menstrualhistoryperiod = value; }
        }
        public string MenstrualHistoryQuantity
        {
            get { return _menstrualhistoryquantity; }
            set { _menstrualhistoryquantity = value; }
        }
        public string MenstrualHistoryDysmenorrhea
        {
            get { return _menstrualhistorydysmenorrhea; }
            set { _menstrualhistorydysmenorrhea = value; }
        }
        public string MenstrualHistoryMenopause
        {
            get { return _menstrualhistorymenopause; }
            set { _menstrualhistorymenopause = value; }
        }
        public string ChildbearingHistory
        {
            get { return _childbearinghistory; }
            set { _childbearinghistory = value; }
        }
        public string ChildbearingHistoryPregnancy
        {
            get { return _childbearinghistorypregnancy; }
            set { _childbearinghistorypregnancy = value; }
        }
        public string ChildbearingHistoryParturition
        {
            get { return _childbearinghistoryparturition; }
            set { _childbearinghistoryparturition = value; }
        }
        public string ChildbearingHistoryStillbirth
        {
            get { return _childbearinghistorystillbirth; }
            set { _childbearinghistorystillbirth = value; }
        }
        public string ChildbearingHistoryMonster
        {
            get { return _childbearinghistorymonster; }
            set { _childbearinghistorymonster = value; }
        }
        public string ChildbearingHistoryAbortion
        {
            get { return _childbearinghistoryabortion; }
            set { _childbearinghistoryabortion = value; }
        }
        public string ChildbearingHistoryAbortionCause
        {
            get { return _childbearinghistoryabortioncause; }
            set { _childbearinghistoryabortioncause = value; }
        }
        public int? InquiryFinish
        {
            get { return _inquiryfinish; }
            set { _inquiryfinish = value; }
        }
        public string InquiryUser
        {
            get { return _inquiryuser; }
            set { _inquiryuser = value; }
        }
        public DateTime? InquiryTime
        {
            get { return _inquirytime; }
            set { _inquirytime = value; }
        }
    }
}
