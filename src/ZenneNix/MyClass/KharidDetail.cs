/*
 * Plain data holders used as the element types of Global.ListKharidDetail, ListKharidDetailWrong
 * and ListKharidDetailError. KharidDetail uses nullable int for codes that may be absent, so null
 * stays distinct from zero. StateCode and CityCode are plain int and read 0 when never set.
 * KharidDetailError holds the raw cell values as object, together with a string of error messages.
 */
using FarsiLibrary.Utils;
using System.Data.SqlClient;

namespace ZenneNix.MyClass
{
    public class KharidDetail
    {
        /// <summary>
        /// Null means no row number was given.
        /// </summary>
        private int? _Radif;
        private string _KalaKhadamatName;
        private int? _KalaCode;
        private bool _BargashtType;
        /// <summary>
        /// Amounts are long, which gives room beyond int range.
        /// </summary>
        private long _Price;
        private long _MaliatArzeshAfzoodeh;
        private long _AvarezArzeshAfzoodeh;
        /// <summary>
        /// Postal code, per-city code and Tell are strings, so leading zeros and any non-digit
        /// characters pass through exactly as given.
        /// </summary>
        private string _ForoushandePostCode;
        private string _ForoushandePerCityCode;
        private string _ForoushandeTell;
        private string _ForoushandeAddress;
        /// <summary>
        /// Nullable, unlike CityCode below, which reads 0 when never set.
        /// </summary>
        private int? _ForoushandeCityCode;
        private string _ForoushandeName;
        private string _ForoushandeLastNameSherkatName;
        private string _ForoushandeEconomicNO;
        private string _ForoushandeNationalCode;
        /// <summary>
        /// Separate from HCForoushandeType1Code; either one may be null on its own.
        /// </summary>
        private int? _HCForoushandeTypeCode;
        private int? _ForoushandeHozeh;
        private int _StateCode;
        private int _CityCode;
        private int? _HCForoushandeType1Code;
        /// <summary>
        /// Takhfif and Sarjam both default to false when not set.
        /// </summary>
        private bool _Takhfif;
        private bool _Sarjam;
        public int? Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }
        public string KalaKhadamatName
        {
            get { return _KalaKhadamatName; }
            set { _KalaKhadamatName = value; }
        }
        public int? KalaCode
        {
            get { return _KalaCode; }
            set { _KalaCode = value; }
        }
        public bool BargashtType
        {
            get { return _BargashtType; }
            set { _BargashtType = value; }
        }
        public long Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public long MaliatArzeshAfzoodeh
        {
            get { return _MaliatArzeshAfzoodeh; }
            set { _MaliatArzeshAfzoodeh = value; }
        }
        public long AvarezArzeshAfzoodeh
        {
            get { return _AvarezArzeshAfzoodeh; }
            set { _AvarezArzeshAfzoodeh = value; }
        }
        public string ForoushandePostCode
        {
            get { return _ForoushandePostCode; }
            set { _ForoushandePostCode = value; }
        }
        public string ForoushandePerCityCode
        {
            get { return _ForoushandePerCityCode; }
            set { _ForoushandePerCityCode = value; }
        }
        public string ForoushandeTell
        {
            get { return _ForoushandeTell; }
            set { _ForoushandeTell = value; }
        }
        public string ForoushandeAddress
        {
            get { return _ForoushandeAddress; }
            set { _ForoushandeAddress = value; }
        }
        public int? ForoushandeCityCode
        {
            get { return _ForoushandeCityCode; }
            set { _ForoushandeCityCode = value; }
        }
        public string ForoushandeName
        {
            get { return _ForoushandeName; }
            set { _ForoushandeName = value; }
        }
        public string ForoushandeLastNameSherkatName
        {
            get { return _ForoushandeLastNameSherkatName; }
            set { _ForoushandeLastNameSherkatName = value; }
        }
        public string ForoushandeEconomicNO
        {
            get { return _ForoushandeEconomicNO; }
            set { _ForoushandeEconomicNO = value; }
        }
        public string ForoushandeNationalCode
        {
            get { return _ForoushandeNationalCode; }
            set { _ForoushandeNationalCode = value; }
        }
        public int? HCForoushandeTypeCode
        {
            get { return _HCForoushandeTypeCode; }
            set { _HCForoushandeTypeCode = value; }
        }
        public int? ForoushandeHozeh
        {
            get { return _ForoushandeHozeh; }
            set { _ForoushandeHozeh = value; }
        }
        public int StateCode
        {
            get { return _StateCode; }
            set { _StateCode = value; }
        }
        public int CityCode
        {
            get { return _CityCode; }
            set { _CityCode = value; }
        }
        public int? HCForoushandeType1Code
        {
            get { return _HCForoushandeType1Code; }
            set { _HCForoushandeType1Code = value; }
        }
        public bool Takhfif
        {
            get { return _Takhfif; }
            set { _Takhfif = value; }
        }
        public bool Sarjam
        {
            get { return _Sarjam; }
            set { _Sarjam = value; }
        }
    }

    /// <summary>
    /// Fields are object, so cells that failed conversion, or a DBNull, can be kept as they were
    /// read.
    /// </summary>
    public class KharidDetailError
    {
        private object _Radif;
        private object _ForoushandeName;
        private object _ForoushandeAddress;
        private object _Price;
        /// <summary>
        /// Typed as string, unlike EmtenaeDetailError.DecError, so assigning any other value here
        /// needs an explicit conversion.
        /// </summary>
        private string _DecError;
        public object Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }
        public object ForoushandeName
        {
            get { return _ForoushandeName; }
            set { _ForoushandeName = value; }
        }
        public object ForoushandeAddress
        {
            get { return _ForoushandeAddress; }
            set { _ForoushandeAddress = value; }
        }
        public object Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public string DecError
        {
            get { return _DecError; }
            set { _DecError = value; }
        }
    }
}
