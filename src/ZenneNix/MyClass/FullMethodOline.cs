using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using FarsiLibrary.Utils;
using System.Resources;
using Microsoft.Win32;

namespace ZenneNix.MyClass
{
    public class GharardadDetailValidate
    {
        /// <summary>
        /// این متد هر داده را از ناحیه ارتباطی چک و در لیست ارور ثبت میکند.
        /// </summary>
        /// <param name="data">بدست می آید</param>
        public static void SetDataGharardadDetailToList(DataTable data)
        {
            foreach (DataRow row in data.Rows)
            {
                var error = string.Empty;
                var gharardadDetail = new GharardadDetail();

                #region Radif Check and assign

                var strRadif = FullMethod.Radif(row["Radif"].ToString());
                if (strRadif == string.Empty)
                    gharardadDetail.Radif = (int) row["Radif"];
                else
                    error += strRadif + ",";

                #endregion

                #region GharardadDate Check and assign

                var strGharardadDate = FullMethod.Date(row["GharardadDate"].ToString());
                if (strGharardadDate == string.Empty)
                    gharardadDetail.GharardadDate = (string) row["GharardadDate"];
                else
                    error += strGharardadDate + ",";

                #endregion

                #region GharardadNumber Check and assign

                var strGharardadNumber = FullMethod.GharardadNumber(row["GharardadNumber"].ToString());
                if (strGharardadNumber == string.Empty)
                    gharardadDetail.GharardadNumber = (string) row["GharardadNumber"];
                else
                    error += strGharardadNumber + ",";

                #endregion

                #region GharardadSubject Check and assign

                var strGharardadSubject = FullMethod.GharardadSubject(row["GharardadSubject"].ToString());
                if (strGharardadSubject == string.Empty)
                    gharardadDetail.GharardadSubject = (string) row["GharardadSubject"];
                else
                    error += strGharardadSubject + ",";

                #endregion

                #region BargashtType Check and assign

                   var strBargashtType = FullMethod.BargashtType(row["BargashtType"].ToString());
                if (strBargashtType == string.Empty)
                    gharardadDetail.BargashtType = (bool)row["BargashtType"];
                else
                    error += strBargashtType + ",";

                #endregion

                #region PaymentDescription Check and assign

                var strPaymentDescription = FullMethod.PaymentDescription(row["PaymentDescription"].ToString());
                if (strPaymentDescription == string.Empty)
                    gharardadDetail.PaymentDescription = (string) row["PaymentDescription"];
                else
                    error += strPaymentDescription + ",";

                #endregion

                #region TarafGaradadNationalCode Check and assign

                var stKharidarNationalCode = FullMethod.KharidarNationalCode(row["TarafGaradadNationalCode"].ToString());
                if (stKharidarNationalCode == string.Empty)
                    gharardadDetail.TarafGaradadNationalCode = row["TarafGaradadNationalCode"].ToString();
                else
                    error += stKharidarNationalCode + ",";

                #endregion

                #region PaymentImpurePrice Check and assign

                var strPaymentImpurePrice = FullMethod.PaymentImpurePrice(row["PaymentImpurePrice"].ToString());
                if (strPaymentImpurePrice == string.Empty)
                    gharardadDetail.PaymentImpurePrice = long.Parse(row["PaymentImpurePrice"].ToString());
                else
                    error += strPaymentImpurePrice + ",";

                #endregion

                #region TotalPrice Check and assign

                var strTotalPrice = FullMethod.TotalPrice(row["TotalPrice"].ToString());
                if (strTotalPrice == string.Empty)
                    gharardadDetail.TotalPrice = long.Parse(row["TotalPrice"].ToString());
                else
                    error += strTotalPrice + ",";

                #endregion

                #region MaliatArzeshAfzoodeh Check and assign

                var strMaliatArzeshAfzoodeh = FullMethod.MaliatArzeshAfzoodeh(row["MaliatArzeshAfzoodeh"].ToString());
                if (strMaliatArzeshAfzoodeh == string.Empty)
                    gharardadDetail.MaliatArzeshAfzoodeh = long.Parse(row["MaliatArzeshAfzoodeh"].ToString());
                else
                    error += strMaliatArzeshAfzoodeh + ",";

                #endregion

                #region AvarezArzeshAfzoodeh Check and assign

                var strAvarezArzeshAfzoodeh = FullMethod.AvarezArzeshAfzoodeh(row["AvarezArzeshAfzoodeh"].ToString());
                if (strAvarezArzeshAfzoodeh == string.Empty)
                    gharardadDetail.AvarezArzeshAfzoodeh = long.Parse(row["AvarezArzeshAfzoodeh"].ToString());
                else
                    error += strAvarezArzeshAfzoodeh + ",";

                #endregion

                #region IdentifyType Check and assign

                var strIdentifyTypeCode = FullMethod.HCTarafGaradadTypeCode(row["HCTarafGaradadTypeCode"].ToString());
                if (strIdentifyTypeCode == string.Empty)
                    gharardadDetail.HCTarafGaradadTypeCode = int.Parse(row["HCTarafGaradadTypeCode"].ToString());
                else
                    error += strIdentifyTypeCode + ",";

                #endregion

                #region MaliatMaksooreh Check and assign

                var strMaliatMaksooreh = FullMethod.MaliatMaksooreh(row["MaliatMaksooreh"].ToString());
                if (strMaliatMaksooreh == string.Empty)
                    gharardadDetail.MaliatMaksooreh = long.Parse(row["MaliatMaksooreh"].ToString());
                else
                    error += strMaliatMaksooreh + ",";

                #endregion

                #region TarafGaradadNationalCode,TarafGaradadEconomicNO  Check and Null assign

                if (row["TarafGaradadNationalCode"] != DBNull.Value)
                    if(!string.IsNullOrEmpty(row["TarafGaradadNationalCode"].ToString().Trim()))
                       gharardadDetail.TarafGaradadNationalCode = (string)row["TarafGaradadNationalCode"];

                if (row["TarafGaradadEconomicNO"] != DBNull.Value)
                    if (!string.IsNullOrEmpty(row["TarafGaradadEconomicNO"].ToString().Trim()))
                        gharardadDetail.TarafGaradadEconomicNO = (string)row["TarafGaradadEconomicNO"];

                    if (strIdentifyTypeCode == string.Empty)
                        gharardadDetail.HCTarafGaradadTypeCode = int.Parse(row["HCTarafGaradadTypeCode"].ToString());
                    if (!string.IsNullOrEmpty(row["TarafGaradadPostCode"].ToString()))
                        gharardadDetail.TarafGaradadPostCode = (string)row["TarafGaradadPostCode"];
                    else
                        gharardadDetail.TarafGaradadPostCode = "";
                    
                    gharardadDetail.TarafGaradadPerCodeCity = row["TarafGaradadPerCodeCity"].ToString();

                    if (row["TarafGaradadTell"] != DBNull.Value)
                        if (!string.IsNullOrEmpty(row["TarafGaradadTell"].ToString().Trim()))
                            gharardadDetail.TarafGaradadTell = (string)row["TarafGaradadTell"];
                #endregion

                #region TarafGaradadAddress,TarafGaradadName Check and Null assign

                var strTarafGaradadAddress = FullMethod.TarafGaradadAddress(row["TarafGaradadAddress"].ToString());
                if (strTarafGaradadAddress == string.Empty)
                    gharardadDetail.TarafGaradadAddress = (string)row["TarafGaradadAddress"];
                else
                    error += strTarafGaradadAddress + ",";

                if (row["TarafGaradadName"] != DBNull.Value)
                    if (!string.IsNullOrEmpty(row["TarafGaradadName"].ToString().Trim()))
                        gharardadDetail.TarafGaradadName = (string)row["TarafGaradadName"];
                #endregion

                #region LastNameCompanyName Check and assign

                var strTarafGharardadLastNameSherkatName =
                    FullMethod.TarafGharardadLastNameSherkatName(row["TarafGharardadLastNameSherkatName"].ToString());
                if (strTarafGharardadLastNameSherkatName == string.Empty)
                    gharardadDetail.TarafGharardadLastNameSherkatName = (string) row["TarafGharardadLastNameSherkatName"];
                else
                    error += strTarafGharardadLastNameSherkatName + ",";

                #endregion

                #region StateCode Check and assign

                var strStateCode = FullMethod.StateCode(row["StateCode"].ToString());
                bool stateValid;
                if (strStateCode == string.Empty)
                {
                    gharardadDetail.StateCode = Convert.ToInt16(row["StateCode"]);
                    stateValid = true;
                }
                else
                {
                    error += strStateCode + ",";
                    stateValid = false;
                }

                #endregion

                #region CityCode Check and assign

                var strCityCode = FullMethod.CityCode(row["CityCode"].ToString(), stateValid);
                bool cityValid;
                if (strCityCode == string.Empty)
                {
                    gharardadDetail.CityCode = (int) row["CityCode"];
                    cityValid = true;
                }
                else
                {
                    error += strCityCode + ",";
                    cityValid = false;
                }

                #endregion

                #region TarafGaradadHozeh

                var strTarafGaradadHozeh = FullMethod.Hoze(row["Radif"].ToString(), stateValid, cityValid,row["CityCode"].ToString(),row["StateCode"].ToString(),"Gharardad_Detail","TarafGaradadHozeh");
                if (strTarafGaradadHozeh.Contains("اشتباه"))
                {
                    error += strTarafGaradadHozeh + ",";
                    gharardadDetail.TarafGaradadHozeh = null;
                }
                else
                {
                    gharardadDetail.TarafGaradadHozeh = int.Parse(strTarafGaradadHozeh);
                }
                #endregion

                if (error == string.Empty)
                {
                    Global.ListGharardadDetail.Add(gharardadDetail);
                    continue;
                }

                var detailError = new GharardadDetailError
                               {
                                   DecError = error,
                                   GharardadSubject = row["GharardadSubject"],
                                   TarafGaradadAddress = row["TarafGaradadAddress"],
                                   TotalPrice = row["TotalPrice"],
                                   Radif = row["Radif"]
                               };
                Global.ListGharardadDetailWrong.Add(gharardadDetail);
                Global.ListGharardadDetailError.Add(detailError);
            }
        }

     
    }





   public class DataAccessSql
    {
        public DataAccessSql()
        {
            CreateConectionString();
        } 

        private void CreateConectionString()
        {
            const string strConString = "Data Source=.;Initial Catalog=TTMS_Validate;Integrated Security=True";
            CreateConectionString(strConString);
        }

        private void CreateConectionString(string strConString)
        {
            if (!String.IsNullOrEmpty(strConString))
            {
                 _sqlCon = new SqlConnection(strConString);
            }
            else
            {
                throw new ApplicationException(strConString + "Connection is not defined");
            }
        }

        public void Createcommand(string strStoreProcedure)
        {
            if (string.IsNullOrEmpty(strStoreProcedure))
            {
                throw new ApplicationException("Query string is empty");
            }
            if (_sqlCon == null)
            {
                throw new ApplicationException("Call CreateConnection method before using the connection.");
            }
            _sqlCmd = new SqlCommand(strStoreProcedure, _sqlCon) {CommandType = CommandType.StoredProcedure};
        }

        public void AddParametr(string strFieldName, object obgValue)
        {
            if (_sqlCmd == null)
            {
                throw new ApplicationException("sqlCmd object is null");
            }
            if (string.IsNullOrEmpty(strFieldName))
            {
                throw new ApplicationException("NameField string is empty");
            }
            _sqlParametr = new SqlParameter(strFieldName, obgValue);
            _sqlCmd.Parameters.Add(_sqlParametr);
        }

        public int CmdExeNonQuery()
        {
            if (_sqlCmd == null)
            {
                throw new ApplicationException("sqlCmd object is null");
            }
            if (_sqlCon == null)
            {
                throw new ApplicationException("sqlCon object is null");
            }
            ConOpen();
            try
            {
                return _sqlCmd.ExecuteNonQuery();
            }
            finally
            {
                ConClose();
            }
        }

        public DataTable ExecuteDataTable()
        {
            if (_sqlCmd == null)
            {
                throw new ApplicationException("sqlCmd object is null");
            }
            if (_sqlCon == null)
            {
                throw new ApplicationException("sqlCon object is null");
            }
            _sqlDba = new SqlDataAdapter(_sqlCmd);
            _dt = new DataTable();
            _sqlDba.Fill(_dt);
            return _dt;
        }

        private void ConOpen()
        {
            if (_sqlCon.State == ConnectionState.Closed)
            {
                _sqlCon.Open();
            }
        }

        private void ConClose()
        {
            if (_sqlCon.State == ConnectionState.Open)
            {
                _sqlCon.Close();
            }
        }

        private DataTable _dt;
        private SqlCommand _sqlCmd;
        private SqlConnection _sqlCon;
        private SqlDataAdapter _sqlDba;
        private SqlParameter _sqlParametr;
    }




   public class DataAccess
   {
       /// <summary>
       /// ﻿ Provider=Microsoft.JET.OLEDB.4.0
       /// </summary>
       public DataAccess()
       {
           CreateConectionString();
       }

       private void CreateConectionString()
       {
           var strConString = string.Format("Provider=Microsoft.JET.OLEDB.4.0;Data Source={0};",
                                            Global.AddressDataBase);
           CreateConectionString(strConString);
       }

       public bool Schema()
       {
           try
           {
               if (_sqlCon.State == ConnectionState.Open)
               {
                   _sqlCon.Close();
               }
               _sqlCon.Open();
               DataTable foroushTable = _sqlCon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns,
                                                                    new Object[] {null, null, "Foroush_Detail", null});
               DataTable kharidTable = _sqlCon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns,
                                                                   new Object[] {null, null, "Kharid_Detail", null});
               DataTable gharardadTable = _sqlCon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns,
                                                                      new Object[] {null, null, "Gharardad_Detail", null});
               DataTable emtenaeTable = _sqlCon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns,
                                                                   new Object[] { null, null, "Emtenae_Detail", null });

               _sqlCon.Close();

               int row = 0;
               foreach (DataRow rowSchema in foroushTable.Rows)
               {
                   row++;
                   var columnType = rowSchema["DATA_TYPE"].ToString();
                   if (row != 19)
                       continue;

                   if (columnType == ((int)OleDbType.WChar).ToString())
                   {
                       return true;
                   }
               }
               _sqlCon.Close();
               return false;
           }
           catch (Exception )
           {
               return false;
           }
       }

       #region ConectionString

       private void CreateConectionString(string strConString)
       {
           if (!String.IsNullOrEmpty(strConString))
           {
               _sqlCon = new OleDbConnection(strConString);
           }
           else
           {
               throw new ApplicationException(strConString + "Connection is not defined");
           }
       }

       #endregion

       #region ConnectionCommand

       /// <summary>
       /// تعریف دستورات اکسس متد  
       ///   این
       /// </summary>
       public void Createcommand(string strQuery)
       {
           if (string.IsNullOrEmpty(strQuery))
           {
               throw new ApplicationException("Query string is empty");
           }
           if (_sqlCon == null)
           {
               throw new ApplicationException("Call CreateConnection method before using the connection.");
           }
           _sqlCmd = new OleDbCommand(strQuery, _sqlCon);
       }

       /// <summary>
       /// برا تعریف متغیرها استفاده کردیم
       /// </summary>
       public void AddParametr(string strFieldName, object obgValue)
       {
           if (_sqlCmd == null)
           {
               throw new ApplicationException("sqlCmd object is null");
           }
           if (string.IsNullOrEmpty(strFieldName))
           {
               throw new ApplicationException("NameField string is empty");
           }
           _sqlParametr = new OleDbParameter(strFieldName, obgValue);
           _sqlCmd.Parameters.Add(_sqlParametr);
       }

       public static string PersianTextCorrection(string str)
       {

           return
               str.Replace('ي', 'ی').Replace('ى', 'ی').Replace('ﯼ', 'ی').Replace('ﻯ', 'ی')
               .Replace('ﻱ', 'ی').Replace('ﮎ', 'ی').Replace('ك', 'ک').Replace('٠', '۰')
               .Replace('١', '۱').Replace('٢', '۲').Replace('٣', '۳').Replace('٤', '۴')
               .Replace('٥', '۵').Replace('٦', '۶').Replace('٧', '۷').Replace('٨', '۸').Replace('٩', '۹');

       }


       #endregion

       #region Method Exec Coomand

       /// <summary>
       /// For Delete /Insert / Update
       /// </summary>
       public int CmdExeNonQuery()
       {
           if (_sqlCmd == null)
           {
               throw new ApplicationException("sqlCmd object is null");
           }
           if (_sqlCon == null)
           {
               throw new ApplicationException("sqlCon object is null");
           }
           ConOpen();
           try
           {
               return _sqlCmd.ExecuteNonQuery();
           }
           finally
           {
               ConClose();
           }
       }

       public int CmdExeScalar()
       {
           if (_sqlCmd == null)
           {
               throw new ApplicationException("sqlCmd object is null");
           }
           if (_sqlCon == null)
           {
               throw new ApplicationException("sqlCon object is null");
           }
           ConOpen();
           try
           {
               return Convert.ToInt32(_sqlCmd.ExecuteScalar());
           }
           finally
           {
               ConClose();
           }
       }

       public string CmdExeScalar_str()
       {
           if (_sqlCmd == null)
           {
               throw new ApplicationException("sqlCmd object is null");
           }
           if (_sqlCon == null)
           {
               throw new ApplicationException("sqlCon object is null");
           }
           ConOpen();
           try
           {
               return _sqlCmd.ExecuteScalar().ToString();
           }
           finally
           {
               ConClose();
           }
       }



       /// <summary>
       /// For Select
       /// </summary>
       public DataTable ExecuteDataTable()
       {
   
           try
           {
               if (_sqlCmd == null)
               {
                   throw new ApplicationException("sqlCmd object is null");
               }
               if (_sqlCon == null)
               {
                   throw new ApplicationException("sqlCon object is null");
               }
               _sqlDba = new OleDbDataAdapter(_sqlCmd);
               _dt = new DataTable();
               _sqlDba.Fill(_dt);
               return _dt;
           }
           catch (Exception )
           {
               throw;
           }
          
       }

       #endregion

       #region private_Method_For_Connection

       private void ConOpen()
       {
           if (_sqlCon.State == ConnectionState.Closed)
           {
               _sqlCon.Open();
           }
       }


       private void ConClose()
       {
           if (_sqlCon.State == ConnectionState.Open)
           {
               _sqlCon.Close();
           }
       }

       #endregion


       public void Delete(string TableName, int Radif)
       {
           if (!Regex.IsMatch(TableName ?? string.Empty, @"^\w+$"))
               throw new ApplicationException("Table name is not valid");
           var strdelete = "Delete from [" + TableName + "] where Radif = @Radif";
           Createcommand(strdelete);
           AddParametr("@Radif", Radif);
           CmdExeNonQuery();
       }





       private OleDbCommand _sqlCmd;
       private OleDbConnection _sqlCon;
       private OleDbDataAdapter _sqlDba;
       private OleDbParameter _sqlParametr;
       private DataTable _dt;


       public bool CheckAllAccessStructure()
       {
           FullMethod.ContentFileDataStructure =
               FullMethod.CheckStructureTableOffline("moshakhasat", _sqlCon) +
               FullMethod.CheckStructureTableOffline("edarekol", _sqlCon) +
               FullMethod.CheckStructureTableOffline("zone", _sqlCon) +
               FullMethod.CheckStructureTableOffline("emtenae", _sqlCon) +
               FullMethod.CheckStructureTableOffline("emtenae_detail", _sqlCon) +
               FullMethod.CheckStructureTableOffline("gharardad", _sqlCon) +
               FullMethod.CheckStructureTableOffline("gharardad_detail", _sqlCon) +
               FullMethod.CheckStructureTableOffline("kharid", _sqlCon) +
               FullMethod.CheckStructureTableOffline("kharid_detail", _sqlCon) + 
               FullMethod.CheckStructureTableOffline("foroush", _sqlCon) +
               FullMethod.CheckStructureTableOffline("foroush_detail", _sqlCon);
           if (FullMethod.ContentFileDataStructure.Trim().Length > 0)
               return false;
           else
               return true;
           
       }
   }
}
