/*
 * Holds a report header: its Code, the HCMounthTypeCode period type, the year and a sent flag,
 * using plain backing fields with no validation.
 */
using System;

namespace ZenneNix.MyClass
{
    public class Emtenae
    {
        private Guid _Code;
        public Guid Code
        {
            set { _Code = value; }
            get { return _Code; }
        }
        private int _HCMounthTypeCode;
        public int HCMounthTypeCode
        {
            set { _HCMounthTypeCode = value; }
            get { return _HCMounthTypeCode; }
        }
        /// <summary>
        /// Unlike in Kharid, the year here is not nullable, so a missing year has to be rejected
        /// before the value is assigned.
        /// </summary>
        private int _HCYearCode;
        public int HCYearCode
        {
            set { _HCYearCode = value; }
            get { return _HCYearCode; }
        }
        private bool _IsSent;
        public bool IsSent
        {
            set { _IsSent = value; }
            get { return _IsSent; }
        }
    }
}
