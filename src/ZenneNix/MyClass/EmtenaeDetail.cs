/*
 * Checks the rows of a DataTable one by one and records the rows that fail. For each row,
 * FullMethod checks run on Radif, KharidarAddress, KalaKhadamatName, KharidPrice and KharidDate.
 * Each check returns an empty string when the value passes and a message when it does not. Passing
 * values are copied into a new EmtenaeDetail, and failure messages are joined into one string. A
 * clean row's EmtenaeDetail goes to Global.ListEmtenaeDetail; a row with any message goes to
 * Global.ListEmtenaeDetailWrong and becomes an EmtenaeDetailError that is added to
 * Global.ListEmtenaeDetailError.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using FarsiLibrary.Utils;


namespace ZenneNix.MyClass
{
    public class EmtenaeDetail
    {
        private int _Radif;
        private string _KharidarName;
        private string _KharidarAddress;
        private string _KalaKhadamatName;
        private string _KharidDate;
        /// <summary>
        /// Amounts are long, so values beyond int range fit.
        /// </summary>
        private long _KharidPrice;
        /// <summary>
        /// This field, and MaliatArzeshAfzoodeh through Takhfif, are not filled by
        /// SetDataEmtenaeDetailToList, so after validation they keep false or 0.
        /// </summary>
        private bool _BargashtType;
        private long _MaliatArzeshAfzoodeh;
        private long _AvarezArzeshAfzoodeh;
        private int _HCKharidarTypeCode;
        private int _StateCode;
        private int _CityCode;
        private bool _Takhfif;
        public int Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }
        public string KharidarName
        {
            get { return _KharidarName; }
            set { _KharidarName = value; }
        }
        public string KharidarAddress
        {
            get { return _KharidarAddress; }
            set { _KharidarAddress = value; }
        }
        public string KalaKhadamatName
        {
            get { return _KalaKhadamatName; }
            set { _KalaKhadamatName = value; }
        }
        public string KharidDate
        {
            get { return _KharidDate; }
            set { _KharidDate = value; }
        }
        public long KharidPrice
        {
            get { return _KharidPrice; }
            set { _KharidPrice = value; }
        }
        public bool BargashtType
        {
            get { return _BargashtType; }
            set { _BargashtType = value; }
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
        public int HCKharidarTypeCode
        {
            get { return _HCKharidarTypeCode; }
            set { _HCKharidarTypeCode = value; }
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
        public bool Takhfif
        {
            get { return _Takhfif; }
            set { _Takhfif = value; }
        }
    }
    public class EmtenaeDetailError
    {
        /// <summary>
        /// Fields are object rather than typed, so a cell that failed its check, or a DBNull, can
        /// still be stored and shown as it arrived.
        /// </summary>
        private object _Radif;
        private object _KharidarName;
        private object _KharidarAddress;
        private object _KharidPrice;
        private object _DecError;
        public object Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }
        public object KharidarName
        {
            get { return _KharidarName; }
            set { _KharidarName = value; }
        }
        public object KharidarAddress
        {
            get { return _KharidarAddress; }
            set { _KharidarAddress = value; }
        }
        public object KharidPrice
        {
            get { return _KharidPrice; }
            set { _KharidPrice = value; }
        }
        public object DecError
        {
            get { return _DecError; }
            set { _DecError = value; }
        }
    }
    public class EmtenaeDetailValidate
    {

        /// <summary>
        /// The table must have the columns Radif, KharidarName, KharidarAddress, KalaKhadamatName,
        /// KharidPrice and KharidDate; a missing column makes the indexer throw. An empty table
        /// adds nothing.
        /// </summary>
        public static void SetDataEmtenaeDetailToList(DataTable data)
        {
            foreach (DataRow dr in data.Rows)
            {
                // Collects every failure message for the row instead of stopping at the first.
                // Example: if Radif fails with message A and KharidPrice fails with message B,
                // error ends as "A,B," with a trailing comma.
                string error = string.Empty;
                EmtenaeDetail AddEmtenaeDetail = new EmtenaeDetail();
                string message = FullMethod.Radif(dr["Radif"].ToString());
                if (message == String.Empty)
                {
                    // The cast needs the cell to already hold an int; a numeric string that passed
                    // the check still throws InvalidCastException.
                    AddEmtenaeDetail.Radif = (int)dr["Radif"];
                }
                else
                {
                    error = error + message + ",";
                }
                // KharidarName gets no check; a DBNull cell is stored as an empty string.
                AddEmtenaeDetail.KharidarName = dr["KharidarName"].ToString();

                message = FullMethod.KharidarAddress(dr["KharidarAddress"].ToString());
                if (message == string.Empty)
                {
                    AddEmtenaeDetail.KharidarAddress = (string)dr["KharidarAddress"];
                }
                else
                {
                    error = error + message + ",";
                }

                message = FullMethod.KalaKhadamatName(dr["KalaKhadamatName"].ToString());
                if (message == string.Empty)
                {
                    AddEmtenaeDetail.KalaKhadamatName = (string)dr["KalaKhadamatName"];
                }
                else
                {
                    error = error + message + ",";
                }
                message = FullMethod.Price(dr["KharidPrice"].ToString());
                if (message == string.Empty)
                {
                    // Parsed from the string form only after FullMethod.Price has accepted it.
                    AddEmtenaeDetail.KharidPrice = System.Convert.ToInt64(dr["KharidPrice"].ToString());
                }
                else
                {
                    error = error + message + ",";
                }

                message = FullMethod.Date(dr["KharidDate"].ToString());
                if (message == string.Empty)
                {
                    AddEmtenaeDetail.KharidDate = (string)dr["KharidDate"];
                }
                else
                {
                    error = error + message + ",";
                }
                if (error == string.Empty)
                {
                    Global.ListEmtenaeDetail.Add(AddEmtenaeDetail);
                }
                else
                {
                    // Stores the raw cells, not the parsed values, so the error list shows exactly
                    // what the row contained.
                    EmtenaeDetailError AddEmtenaeDetailError = new EmtenaeDetailError()
                    {
                        DecError = error,
                        KharidPrice=dr["KharidPrice"],
                        KharidarAddress=dr["KharidarAddress"],
                        KharidarName=dr["KharidarName"],
                        Radif=dr["Radif"]
                    };
                    Global.ListEmtenaeDetailWrong.Add(AddEmtenaeDetail);
                    Global.ListEmtenaeDetailError.Add(AddEmtenaeDetailError);
                }
            }
        }
    }
}
