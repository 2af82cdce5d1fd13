/*
 * Walks every row of a purchase detail table, runs each field through the FullMethod checks, and
 * copies accepted values into a fresh KharidDetail. A check's text result counts as a pass when it
 * is empty; otherwise it is appended to a comma-separated error string for that row. The state,
 * city and Hoze checks run in that order, and each later one receives the earlier outcomes as
 * flags. A clean item is appended to Global.ListKharidDetail. Rows whose error string is not
 * empty go to Global.ListKharidDetailWrong and are summarized in a KharidDetailError appended to
 * the shared Global.ListKharidDetailError. This code adds to these lists but never clears them.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace ZenneNix.MyClass
{
    public class KharidDetailValidate
    {
        /// <summary>
        /// Every column named below must exist in the table, because the DataRow indexer throws on
        /// an unknown column name.
        /// </summary>
        public static void SetDataKharidDetailToList(DataTable Data)
        {
            string DecError;
            KharidDetail item;
            string DecMessage;
            bool IsCheckStateCode;
            bool IsCheckCityCode;
            KharidDetailError kharidDetailError;
            foreach (DataRow dr in Data.Rows)
            {
                // Reset for each row so messages never carry over. Example: if only Price and
                // StateCode fail, this ends as the Price message, a comma, the StateCode message
                // and a trailing comma.
                DecError = string.Empty;
                item = new KharidDetail();
                // Each check gets the cell as text, so DBNull arrives as an empty string. The cell
                // is cast only when the check returns empty, and this direct cast needs the column
                // to hold a boxed int.
                DecMessage = FullMethod.Radif(dr["Radif"].ToString());
                if (DecMessage == string.Empty)
                    item.Radif = (int?)dr["Radif"];
                else
                    DecError += DecMessage + ",";
                DecMessage = FullMethod.KalaKhadamatName(dr["KalaKhadamatName"].ToString());
                if (DecMessage == string.Empty)
                    item.KalaKhadamatName = (string)dr["KalaKhadamatName"];
                else
                    DecError += DecMessage + ",";
                // KalaCode has no check. Null or whitespace leaves it unset; anything else goes
                // through Convert.ToInt64, so numeric text and any numeric column type are
                // accepted.
                if (dr["KalaCode"] != System.DBNull.Value)
                {
                    if (!string.IsNullOrEmpty(dr["KalaCode"].ToString().Trim()))
                    {
                        item.KalaCode = (int?)Convert.ToInt64(dr["KalaCode"]);
                    }
                }
                // The bool cast needs a boolean column, while the check sees its text form, such
                // as True or False.
                DecMessage = FullMethod.BargashtType(dr["BargashtType"].ToString());
                if (DecMessage == string.Empty)
                    item.BargashtType = (bool)dr["BargashtType"];
                else
                    DecError += DecMessage + ",";
                // Price and the two amounts after it are parsed from text into long once their
                // checks pass, so they do not depend on the column's stored numeric type.
                DecMessage = FullMethod.Price(dr["Price"].ToString());
                if (DecMessage == string.Empty)
                    item.Price = long.Parse(dr["Price"].ToString());
                else
                    DecError += DecMessage + ",";
                DecMessage = FullMethod.MaliatArzeshAfzoodeh(dr["MaliatArzeshAfzoodeh"].ToString());
                if (DecMessage == string.Empty)
                    item.MaliatArzeshAfzoodeh = long.Parse(dr["MaliatArzeshAfzoodeh"].ToString());
                else
                    DecError += DecMessage + ",";
                DecMessage = FullMethod.AvarezArzeshAfzoodeh(dr["AvarezArzeshAfzoodeh"].ToString());
                if (DecMessage == string.Empty)
                    item.AvarezArzeshAfzoodeh = long.Parse(dr["AvarezArzeshAfzoodeh"].ToString());
                else
                    DecError += DecMessage + ",";

                DecMessage = FullMethod.HCForoushandeTypeCode(dr["HCForoushandeTypeCode"].ToString());
                if (DecMessage == string.Empty)
                    item.HCForoushandeTypeCode = int.Parse(dr["HCForoushandeTypeCode"].ToString());
                else
                    DecError += DecMessage + ",";

                // Optional seller fields like this one are copied only when present and not blank,
                // and they never add to the error string.
                if (dr["ForoushandePostCode"] != System.DBNull.Value)
                {
                    if (!string.IsNullOrEmpty(dr["ForoushandePostCode"].ToString().Trim()))
                    {
                        item.ForoushandePostCode = (string)dr["ForoushandePostCode"];
                    }
                }
                if (dr["ForoushandePerCityCode"] != System.DBNull.Value)
                {
                    if (!string.IsNullOrEmpty(dr["ForoushandePerCityCode"].ToString().Trim()))
                    {
                        item.ForoushandePerCityCode = (string)dr["ForoushandePerCityCode"];
                    }
                }
                if (dr["ForoushandeTell"] != System.DBNull.Value)
                {
                    if (!string.IsNullOrEmpty(dr["ForoushandeTell"].ToString().Trim()))
                    {
                        item.ForoushandeTell = (string)dr["ForoushandeTell"];
                    }
                }
                // The seller address is checked with KharidarAddress and stored as text.
                DecMessage = FullMethod.KharidarAddress(dr["ForoushandeAddress"].ToString());
                if (DecMessage == string.Empty)
                    item.ForoushandeAddress = dr["ForoushandeAddress"].ToString();
                else
                    DecError += DecMessage + ",";
                if (dr["ForoushandeName"] != System.DBNull.Value)
                {
                    if (!string.IsNullOrEmpty(dr["ForoushandeName"].ToString().Trim()))
                    {
                        item.ForoushandeName = (string)dr["ForoushandeName"];
                    }
                }
                DecMessage = FullMethod.ForoushandeLastNameSherkatName(dr["ForoushandeLastNameSherkatName"].ToString());
                if (DecMessage == string.Empty)
                    item.ForoushandeLastNameSherkatName = dr["ForoushandeLastNameSherkatName"].ToString();
                else
                    DecError += DecMessage + ",";

                if (dr["ForoushandeEconomicNO"] != System.DBNull.Value)
                {
                    if (!string.IsNullOrEmpty(dr["ForoushandeEconomicNO"].ToString().Trim()))
                    {
                        item.ForoushandeEconomicNO = (string)dr["ForoushandeEconomicNO"];
                    }
                }
                if (dr["ForoushandeNationalCode"] != System.DBNull.Value)
                {
                    if (!string.IsNullOrEmpty(dr["ForoushandeNationalCode"].ToString().Trim()))
                    {
                        item.ForoushandeNationalCode = (string)dr["ForoushandeNationalCode"];
                    }
                }
                // When this cell is present and not blank, it overwrites the value parsed earlier;
                // Convert takes the Byte that the checked layout stores.
                if (dr["HCForoushandeTypeCode"] != System.DBNull.Value)
                {
                    if (!string.IsNullOrEmpty(dr["HCForoushandeTypeCode"].ToString().Trim()))
                    {
                        item.HCForoushandeTypeCode = Convert.ToInt32(dr["HCForoushandeTypeCode"]);
                    }
                }
                // The state outcome is kept in IsCheckStateCode because the city and Hoze checks
                // below take it as input.
                DecMessage = FullMethod.StateCode(dr["StateCode"].ToString());
                if (DecMessage == string.Empty)
                {
                    item.StateCode = Convert.ToInt16(dr["StateCode"]);
                    IsCheckStateCode = true;
                }
                else
                {
                    DecError += DecMessage + ",";
                    IsCheckStateCode = false;
                }

                // Runs after the optional copy above, so a passing check replaces that value with
                // the cell's text, which is empty for DBNull.
                DecMessage = FullMethod.KharidarNationalCode(dr["ForoushandeNationalCode"].ToString());
                if (DecMessage == string.Empty)
                    item.ForoushandeNationalCode = dr["ForoushandeNationalCode"].ToString();
                else
                    DecError += DecMessage + ",";

                // CityCode is checked together with the state flag, so the order state, then city,
                // then Hoze must be kept.
                DecMessage = FullMethod.CityCode(dr["CityCode"].ToString(), IsCheckStateCode);
                if (DecMessage == string.Empty)
                {
                    item.CityCode = (int)dr["CityCode"];
                    IsCheckCityCode = true;
                }
                else
                {
                    DecError += DecMessage + ",";
                    IsCheckCityCode = false;
                }
                // Hoze returns either a number as text or a message containing the fixed marker
                // word. The table and column names passed in tell it which stored value to compare
                // against.
                DecMessage = FullMethod.Hoze(dr["Radif"].ToString(), IsCheckStateCode, IsCheckCityCode, dr["CityCode"].ToString(), dr["StateCode"].ToString(), "Kharid_Detail", "ForoushandeHozeh");
                // Any reply without the marker goes to int.Parse, so a non-numeric reply that
                // lacks the marker would throw.
                if (DecMessage.Contains("اشتباه"))
                {
                    DecError += DecMessage + ",";
                    item.ForoushandeHozeh = null;
                }
                else
                    item.ForoushandeHozeh = int.Parse(DecMessage);

                // Only rows with at least one message are reported; a clean item is stored as
                // accepted.
                if (DecError == string.Empty)
                {
                    Global.ListKharidDetail.Add(item);
                }
                else
                {
                    // The error entry holds the raw cell objects rather than checked values, so it
                    // can still show cells that failed their checks.
                    kharidDetailError = new KharidDetailError { DecError = DecError, ForoushandeName = dr["ForoushandeName"], 
                                            Radif = dr["Radif"], ForoushandeAddress = dr["ForoushandeAddress"],Price=dr["Price"] };
                    Global.ListKharidDetailWrong.Add(item);
                    Global.ListKharidDetailError.Add(kharidDetailError);
                }

            }
        }
    }
}
