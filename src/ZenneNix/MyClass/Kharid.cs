/*
 * Holds a report header: its Code, the HCFaslTypeCode period type, an optional year and a sent
 * flag, using plain backing fields with no validation.
 */
using System;

namespace ZenneNix.MyClass
{
    public class Kharid
    {
        private Guid _Code;
        public Guid Code
        {
            set { _Code = value; }
            get { return _Code; }
        }

        private int _HCFaslTypeCode;
        public int HCFaslTypeCode
        {
            get { return _HCFaslTypeCode; }
            set { _HCFaslTypeCode = value; }
        }
        /// <summary>
        /// Only the year is nullable, so it can be left as null, while the period type defaults to
        /// 0 when it is not set.
        /// </summary>
        private int? _HCYearCode;
        public int? HCYearCode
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
