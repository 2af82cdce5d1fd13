/*
 * Holds one record as a set of independent settable values, with no constructor logic, validation
 * or computation. Callers create an instance, assign whichever properties they have and later read
 * them back, and each property simply forwards to its own private field. Nullable integer
 * properties start as null, while the plain int, long and bool ones start at 0 or false, so only
 * the nullable ones can show that nothing was assigned.
 */
namespace ZenneNix.MyClass 
{
    /// <summary>
    /// Every getter returns its field unchanged and every setter overwrites it, so the last
    /// assignment wins and no property ever affects another. For example, new ForoushDetail() gives
    /// Radif null, Price 0, Takhfif false and KharidarName null.
    /// </summary>
    public class ForoushDetail
    {

        /// <summary>
        /// Nullable, so a row that was never assigned reads as null rather than 0 and can be told
        /// apart from a row set to 0.
        /// </summary>
        int? _Radif;
        public int? Radif
        {
            get
            {
                return _Radif;
            }

            set
            {
                _Radif = value;
            }
        }


        string _KalaKhadamatName;
        public string KalaKhadamatName
        {
            get
            {
                return _KalaKhadamatName;
            }

            set
            {
                _KalaKhadamatName = value;
            }
        }


        int? _KalaCode;
        public int? KalaCode
        {
            get
            {
                return _KalaCode;
            }

            set
            {
                _KalaCode = value;
            }
        }


        /// <summary>
        /// Defaults to false. Like Takhfif and Sarjam, it is an independent flag, and nothing here
        /// stops several of them being true at once.
        /// </summary>
        bool _BargashtType;
        public bool BargashtType
        {
            get
            {
                return _BargashtType;
            }

            set
            {
                _BargashtType = value;
            }
        }


        /// <summary>
        /// Stored as a 64-bit whole number. The setter accepts any long, including zero or negative
        /// values, with no range check or rounding.
        /// </summary>
        long _Price;
        public long Price
        {
            get
            {
                return _Price;
            }

            set
            {
                _Price = value;
            }
        }


        /// <summary>
        /// Kept separately from Price and never derived from it here, so a caller that changes
        /// Price must also update this value and AvarezArzeshAfzoodeh itself.
        /// </summary>
        long _MaliatArzeshAfzoodeh;
        public long MaliatArzeshAfzoodeh
        {
            get
            {
                return _MaliatArzeshAfzoodeh;
            }

            set
            {
                _MaliatArzeshAfzoodeh = value;
            }
        }


        long _AvarezArzeshAfzoodeh;
        public long AvarezArzeshAfzoodeh
        {
            get
            {
                return _AvarezArzeshAfzoodeh;
            }

            set
            {
                _AvarezArzeshAfzoodeh = value;
            }
        }


        /// <summary>
        /// A plain int that reads 0 when unassigned, unlike HCKharidarType1Code below, which reads
        /// null in the same case.
        /// </summary>
        int _HCKharidarTypeCode;
        public int HCKharidarTypeCode
        {
            get
            {
                return _HCKharidarTypeCode;
            }

            set
            {
                _HCKharidarTypeCode = value;
            }
        }


        /// <summary>
        /// Held as a string, so leading zeros and any non-digit characters are kept exactly as
        /// assigned. Unassigned, it reads null.
        /// </summary>
        string _KharidarPostCode;
        public string KharidarPostCode
        {
            get
            {
                return _KharidarPostCode;
            }

            set
            {
                _KharidarPostCode = value;
            }
        }


        string _KharidarPerCityCode;
        public string KharidarPerCityCode
        {
            get
            {
                return _KharidarPerCityCode;
            }

            set
            {
                _KharidarPerCityCode = value;
            }
        }


        string _KharidarTell;
        public string KharidarTell
        {
            get
            {
                return _KharidarTell;
            }

            set
            {
                _KharidarTell = value;
            }
        }


        string _KharidarAddress;
        public string KharidarAddress
        {
            get
            {
                return _KharidarAddress;
            }

            set
            {
                _KharidarAddress = value;
            }
        }


        /// <summary>
        /// Nullable, while the separate CityCode field below is a plain int that defaults to 0, and
        /// nothing here keeps the two in step.
        /// </summary>
        int? _KharidarCityCode;
        public int? KharidarCityCode
        {
            get
            {
                return _KharidarCityCode;
            }

            set
            {
                _KharidarCityCode = value;
            }
        }


        string _KharidarName;
        public string KharidarName
        {
            get
            {
                return _KharidarName;
            }

            set
            {
                _KharidarName = value;
            }
        }


        string _KharidarLastNameSherkatName;
        public string KharidarLastNameSherkatName
        {
            get
            {
                return _KharidarLastNameSherkatName;
            }

            set
            {
                _KharidarLastNameSherkatName = value;
            }
        }


        string _KharidarEconomicNO;
        public string KharidarEconomicNO
        {
            get
            {
                return _KharidarEconomicNO;
            }

            set
            {
                _KharidarEconomicNO = value;
            }
        }


        string _KharidarNationalCode;
        public string KharidarNationalCode
        {
            get
            {
                return _KharidarNationalCode;
            }

            set
            {
                _KharidarNationalCode = value;
            }
        }


        int? _HCKharidarType1Code;
        public int? HCKharidarType1Code
        {
            get
            {
                return _HCKharidarType1Code;
            }

            set
            {
                _HCKharidarType1Code = value;
            }
        }


        int? _KharidarHozeh;
        public int? KharidarHozeh
        {
            get
            {
                return _KharidarHozeh;
            }

            set
            {
                _KharidarHozeh = value;
            }
        }


        /// <summary>
        /// Reads 0 when never assigned, which cannot be told apart from an explicit 0.
        /// </summary>
        int _StateCode;
        public int StateCode
        {
            get
            {
                return _StateCode;
            }

            set
            {
                _StateCode = value;
            }
        }


        int _CityCode;
        public int CityCode
        {
            get
            {
                return _CityCode;
            }

            set
            {
                _CityCode = value;
            }
        }


        bool _Takhfif;
        public bool Takhfif
        {
            get
            {
                return _Takhfif;
            }

            set
            {
                _Takhfif = value;
            }
        }


        /// <summary>
        /// The last of the independent flags. It defaults to false and is not checked against
        /// BargashtType or Takhfif.
        /// </summary>
        bool _Sarjam;
        public bool Sarjam
        {
            get
            {
                return _Sarjam;
            }

            set
            {
                _Sarjam = value;
            }
        }

    }
}
