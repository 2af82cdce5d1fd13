/*
 * Validates the rows of a DataTable column by column and sorts each row into global lists.
 * SetDataForoushDetailToList runs a FullMethod check on each checked column and appends every
 * failing message, followed by a comma, to the row's error text. It fills a ForoushDetail only
 * with values whose check passed, and copies optional buyer fields when they are not blank. State
 * and city validity are passed on to later checks, so the state check must run before the city
 * check, and both before the area check. ForoushDetailError carries the raw cells and error text
 * of a rejected row.
 */
using System;
using System.Linq;
using System.Data;

namespace ZenneNix.MyClass
{
    /// <summary>
    /// The fields are object, holding the raw cells rather than parsed values, so a rejected row
    /// keeps what was entered, including DBNull.
    /// </summary>
    public class ForoushDetailError
    {
        public object Radif { get; set; }
        public object KharidarName { get; set; }    
        public object KharidarAddress { get; set; }

        public object Price { get; set; }

        /// <summary>
        /// Holds every check message for the row, each followed by a comma; two failures give
        /// "m1,m2,".
        /// </summary>
        public String DecError { get; set; }
    }

    public class ForoushDetailValidate
    {
        #region SetData

        /// <summary>
        /// Checks each row field by field. A FullMethod check returns an empty string when the
        /// value is valid; otherwise it returns an error text. Valid values are copied into a new
        /// ForoushDetail, which goes to Global.ListForoushDetail; a row with any error goes to
        /// Global.ListForoushDetailWrong and is added to Global.ListForoushDetailError.
        /// </summary>
        public static void SetDataForoushDetailToList(DataTable data)
        {
            // The error text and the new ForoushDetail are reset at the start of each row; the
            // flags are set by the state and city checks before they are read.
            String error;
            ForoushDetail newForoush;
            string message;
            bool stateValid;
            bool cityValid;
            ForoushDetailError newError;
            // The Global lists are only appended to here, so calling this again with the same
            // table adds those rows a second time.
            foreach (DataRow dr in data.Rows)
            {
                error = string.Empty;
                newForoush = new ForoushDetail();

                // The check gets the cell's text, with DBNull becoming an empty string, while the
                // assignment unboxes the cell, so the column must hold int values.
                message = FullMethod.Radif(dr["Radif"].ToString());
                if (message == string.Empty)
                    newForoush.Radif = (int)dr["Radif"];
                else
                {
                    error = error + message + ",";
                }

                message = FullMethod.KalaKhadamatName(dr["KalaKhadamatName"].ToString());
                if (message == string.Empty)
                    newForoush.KalaKhadamatName = (string)dr["KalaKhadamatName"];
                else
                {
                    error = error + message + ",";
                }

                message = FullMethod.BargashtType(dr["BargashtType"].ToString());
                if (message == string.Empty)
                    newForoush.BargashtType = (bool)dr["BargashtType"];
                else
                {
                    error = error + message + ",";
                }

                // Price is parsed from text into a long, so values beyond the int range are kept.
                message = FullMethod.Price(dr["Price"].ToString());
                if (message == string.Empty)
                    newForoush.Price = long.Parse(dr["Price"].ToString());
                else
                {
                    error = error + message + ",";
                }

                message = FullMethod.KharidarNationalCode(dr["KharidarNationalCode"].ToString());
                if (message == string.Empty)
                    newForoush.KharidarNationalCode = dr["KharidarNationalCode"].ToString();
                else
                {
                    error = error + message + ",";
                }

                message = FullMethod.MaliatArzeshAfzoodeh(dr["MaliatArzeshAfzoodeh"].ToString());
                if (message == string.Empty)
                    newForoush.MaliatArzeshAfzoodeh = long.Parse(dr["MaliatArzeshAfzoodeh"].ToString());
                else
                {
                    error = error + message + ",";
                }

                message = FullMethod.AvarezArzeshAfzoodeh(dr["AvarezArzeshAfzoodeh"].ToString());
                if (message == string.Empty)
                    newForoush.AvarezArzeshAfzoodeh = long.Parse(dr["AvarezArzeshAfzoodeh"].ToString());
                else
                {
                    error = error + message + ",";
                }

                message = FullMethod.HCForoushandeTypeCode(dr["HCKharidarType1Code"].ToString());
                if (message == string.Empty)
                    newForoush.HCKharidarType1Code = int.Parse(dr["HCKharidarType1Code"].ToString());
                else
                {
                    error = error + message + ",";
                }

                // Optional buyer fields are not checked: each is copied only when it is neither
                // DBNull nor blank after trimming, untrimmed, and otherwise keeps the
                // ForoushDetail default.
                if (dr["KharidarPostCode"] != DBNull.Value && !string.IsNullOrEmpty(dr["KharidarPostCode"].ToString().Trim()))
                    newForoush.KharidarPostCode = (string)dr["KharidarPostCode"];

                if (dr["KharidarPerCityCode"] != DBNull.Value && !string.IsNullOrEmpty(dr["KharidarPerCityCode"].ToString().Trim()))
                    newForoush.KharidarPerCityCode = (string)dr["KharidarPerCityCode"];

                if (dr["KharidarTell"] != DBNull.Value && !string.IsNullOrEmpty(dr["KharidarTell"].ToString().Trim()))
                    newForoush.KharidarTell = (string)dr["KharidarTell"];

                if (dr["KharidarAddress"] != DBNull.Value && !string.IsNullOrEmpty(dr["KharidarAddress"].ToString().Trim()))
                    newForoush.KharidarAddress = (string)dr["KharidarAddress"];

                if (dr["KharidarName"] != DBNull.Value && !string.IsNullOrEmpty(dr["KharidarName"].ToString().Trim()))
                    newForoush.KharidarName = (string)dr["KharidarName"];

                // Copied without a check; a DBNull cell becomes an empty string through ToString.
                newForoush.KharidarLastNameSherkatName = dr["KharidarLastNameSherkatName"].ToString();

                if (dr["KharidarEconomicNO"] != DBNull.Value && !string.IsNullOrEmpty(dr["KharidarEconomicNO"].ToString().Trim()))
                    newForoush.KharidarEconomicNO = (string)dr["KharidarEconomicNO"];

                // This assignment ignores the earlier check's result, so a non-blank code is
                // stored even when that check added an error.
                if (dr["KharidarNationalCode"] != DBNull.Value && !string.IsNullOrEmpty(dr["KharidarNationalCode"].ToString().Trim()))
                    newForoush.KharidarNationalCode = (string)dr["KharidarNationalCode"];

                // Convert.ToInt32 is used on the cell, so a non-blank value is set here whatever
                // the earlier type-code check returned.
                if (dr["HCKharidarType1Code"] != DBNull.Value && !string.IsNullOrEmpty(dr["HCKharidarType1Code"].ToString().Trim()))
                    newForoush.HCKharidarType1Code = Convert.ToInt32(dr["HCKharidarType1Code"]);

                // stateValid records the state result so the city and area checks can take it into
                // account.
                message = FullMethod.StateCode(dr["StateCode"].ToString());
                if (message == string.Empty)
                {
                    // Convert.ToInt16 accepts a string or any numeric cell, unlike the unboxing
                    // casts used for Radif and CityCode.
                    newForoush.StateCode = Convert.ToInt16(dr["StateCode"]);
                    stateValid = true;
                }
                else
                {
                    error = error + message + ",";
                    stateValid = false;
                }

                message = FullMethod.CityCode(dr["CityCode"].ToString(), stateValid);
                if (message == string.Empty)
                {
                    newForoush.CityCode = (int)dr["CityCode"];
                    cityValid = true;
                }
                else
                {
                    error = error + message + ",";
                    cityValid = false;
                }

                // Hoze receives the row number, both validity flags, the raw city and state text,
                // and a table and column name, and returns either an error text or the area number
                // as text.
                message = FullMethod.Hoze(dr["Radif"].ToString(), stateValid, cityValid, dr["CityCode"].ToString(), dr["StateCode"].ToString(), "Foroush_Detail", "KharidarHozeh");
                // Failure is detected by a fixed word inside the returned text, not by an empty
                // string as in the other checks.
                if (message.Contains("اشتباه"))
                {
                    error = error + message + ",";
                    // On failure the area is left null, while the row is still reported through its
                    // error text.
                    newForoush.KharidarHozeh = null;
                }
                else
                {
                    // Any other result is parsed as an int, so it must be numeric text; an empty
                    // result would throw a FormatException here.
                    newForoush.KharidarHozeh = int.Parse(message);
                }

                // An error record is made only when at least one check failed; a clean row goes to
                // the list of accepted rows.
                if (error != string.Empty)
                {
                    newError = new ForoushDetailError();
                    newError.DecError = error;
                    newError.Price = dr["Price"];
                    newError.Radif = dr["Radif"];
                    newError.KharidarAddress = dr["KharidarAddress"];
                    newError.KharidarName = dr["KharidarName"];
                    // The partly filled ForoushDetail of a rejected row is still kept, and one
                    // entry is added to each of the two lists per rejected row.
                    Global.ListForoushDetailWrong.Add(newForoush);
                    Global.ListForoushDetailError.Add(newError);
                }
                else
                    Global.ListForoushDetail.Add(newForoush);
            }

        }



        #endregion
    }
}
