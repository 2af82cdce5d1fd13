/*
 * A plain data record for one contract row: dates, numbers and party details as strings, amounts
 * as long, and codes as int or nullable int. Every property only stores and returns its backing
 * field, so nothing is validated, derived or kept consistent between fields.
 */
using System;

namespace ZenneNix.MyClass
{
    public class GharardadDetail
    {
        /// <summary>
        /// Row number, which defaults to 0 until it is set.
        /// </summary>
        int radif;
        /// <summary>
        /// Kept as a string, so no date format is enforced here.
        /// </summary>
        string gharardaddate;
        string gharardadnumber;
        string gharardadsubject;
        /// <summary>
        /// Flags default to false when never set.
        /// </summary>
        bool bargashttype;       
        string paymentdescription;
        /// <summary>
        /// Amounts use long, so values above int range fit. TotalPrice is stored independently and
        /// is not computed from the other amounts.
        /// </summary>
        long paymentimpureprice;
        long totalprice;
        long maliatarzeshafzoodeh;
        long avarezarzeshafzoodeh;
        long maliatmaksooreh;
        /// <summary>
        /// Codes, numbers and phone values are strings, so leading zeros are preserved.
        /// </summary>
        string tarafgaradadnationalcode;
        string tarafgaradadeconomicNO;
        /// <summary>
        /// Nullable, so "not set" (null) is distinct from a code of 0.
        /// </summary>
        int? hCTarafGaradadTypeCode;
        string tarafgaradadpostcode;
        string tarafgaradadpercodecity;
        string tarafgaradadtell;
        string tarafgaradadaddress;
        string tarafgaradadname;
        string tarafgharardadlastname_sherkatname;
        /// <summary>
        /// Nullable like HCTarafGaradadTypeCode, whereas StateCode, CityCode and
        /// HCTarafGharardadType1Code below default to 0.
        /// </summary>
        Nullable<int>  tarafgaradadhozeh;
        /// <summary>
        /// A plain int, so an unset value cannot be told apart from a code of 0.
        /// </summary>
        int statecode;
        int citycode;
        int hCTarafGharardadType1Code;
        bool takhfif;       

        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        public string GharardadDate
        {
            get { return gharardaddate; }
            set { gharardaddate = value; }
        }
        public string GharardadNumber
        {
            get { return gharardadnumber; }
            set { gharardadnumber = value; }
        }
        public string GharardadSubject
        {
            get { return gharardadsubject; }
            set { gharardadsubject = value; }
        }
        public bool BargashtType
        {
            get { return bargashttype; }
            set { bargashttype = value; }
        }
        public string PaymentDescription
        {
            get { return paymentdescription; }
            set { paymentdescription = value; }
        }
        public long PaymentImpurePrice
        {
            get { return paymentimpureprice; }
            set { paymentimpureprice = value; }
        }
        public long TotalPrice
        {
            get { return totalprice; }
            set { totalprice = value; }
        }
        public long MaliatArzeshAfzoodeh
        {
            get { return maliatarzeshafzoodeh; }
            set { maliatarzeshafzoodeh = value; }
        }
        public long AvarezArzeshAfzoodeh
        {
            get { return avarezarzeshafzoodeh; }
            set { avarezarzeshafzoodeh = value; }
        }
        public long MaliatMaksooreh
        {
            get { return maliatmaksooreh; }
            set { maliatmaksooreh = value; }
        }
        public string TarafGaradadNationalCode
        {
            get { return tarafgaradadnationalcode; }
            set { tarafgaradadnationalcode = value; }
        }
        public string TarafGaradadEconomicNO
        {
            get { return tarafgaradadeconomicNO; }
            set { tarafgaradadeconomicNO = value; }
        }
        public int? HCTarafGaradadTypeCode
        {
            get { return hCTarafGaradadTypeCode; }
            set { hCTarafGaradadTypeCode = value; }
        }
        public string TarafGaradadPostCode
        {
            get { return tarafgaradadpostcode; }
            set { tarafgaradadpostcode = value; }
        }
        public string TarafGaradadPerCodeCity
        {
            get { return tarafgaradadpercodecity; }
            set { tarafgaradadpercodecity = value; }
        }

        public string TarafGaradadTell
        {
            get { return tarafgaradadtell; }
            set { tarafgaradadtell = value; }
        }
        public string TarafGaradadAddress
        {
            get { return tarafgaradadaddress; }
            set { tarafgaradadaddress = value; }
        }
        public string TarafGaradadName
        {
            get { return tarafgaradadname; }
            set { tarafgaradadname = value; }
        }

        public string TarafGharardadLastNameSherkatName
        {
            get { return tarafgharardadlastname_sherkatname; }
            set { tarafgharardadlastname_sherkatname = value; }
        }

        public Nullable<int> TarafGaradadHozeh
        {
            get { return tarafgaradadhozeh; }
            set { tarafgaradadhozeh = value; }
        }

        public int StateCode
        {
            get { return statecode; }
            set { statecode = value; }
        }

        public int CityCode
        {
            get { return citycode; }
            set { citycode = value; }
        }

        public int HCTarafGharardadType1Code
        {
            get { return hCTarafGharardadType1Code; }
            set { hCTarafGharardadType1Code = value; }
        }

        public bool Takhfif
        {
            get { return takhfif; }
            set { takhfif = value; }
        }
    }
}
