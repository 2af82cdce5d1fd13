/*
 * Checks contract detail rows from a local database before they are sent, and sorts them into
 * global lists of accepted rows and rejected rows. Loading the form resets the global state and
 * starts the check at once: AmadeSazi prepares the table, SetDataGharardadDetailToGrid loads the
 * rows, SetDataGharardadDetailToList tests each field of each row against the report year and
 * season, and setSecurity then fills the static Security totals. Failed rows are listed in the
 * grid with their messages, and that list can be exported to a spreadsheet. Results pass to other
 * code through Global, Security, the static tables and FlagExit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenneNix.MyClass;
using ZenneNix.Template;

namespace ZenneNix
{
    public class FrmGharardadSurvey : TemplateForm
    {
        /// <summary>
        /// Replaced by a new DataAccess before every query, so it only holds the connection of the
        /// most recent query.
        /// </summary>
        private DataAccess _dataAccess;
        /// <summary>
        /// Mode set by the constructor: 2 loads only rows not yet sent; 1 suppresses the success
        /// message and the cancel confirmation, and treats an empty table as done; other values
        /// load every row.
        /// </summary>
        public int tpCall;
        /// <summary>
        /// True when the form closes through cancel or because there is nothing to check; false
        /// when every row passed.
        /// </summary>
        public bool FlagExit { get; set; }
        private System.ComponentModel.IContainer components = null;
        public FrmGharardadSurvey(int _tpcall)
        {
            InitializeComponent();
            tpCall = _tpcall;
        }
        private void BtnSurveyDetailClick(object sender, EventArgs e)
        {
            // The structure check must succeed before any row is read; on failure the command
            // panel stays as it was and nothing else runs.
            if (!AmadeSazi())
            {
                MessageBox.Show("ساختار فایل اکسس شما صحیح نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            BtnCancelBarresi.Enabled = true;
            // Clears any stop request left over from an earlier check so this pass is not treated
            // as cancelled.
            FullMethod.Cancel = false;
            pnlCommand.Enabled = false;
            SetDataGharardadDetailToGrid();
            // Runs after the check returns, whether the rows passed, failed or the form was
            // already closed.
            setSecurity();
        }
        /// <summary>
        /// Static, so the loaded rows are shared by every instance of this form; the first holds
        /// the rows to check, the second all rows in the detail table.
        /// </summary>
        public static DataTable dataGhararDad { get; set; }
        public static DataTable dataGhararDadAll { get; set; }
        /// <summary>
        /// Validates every loaded row and builds the accepted, rejected and error lists in Global.
        /// Each field check returns an empty string when the value is valid, otherwise a message.
        /// Messages for one row are joined into Des, each followed by a comma. Any exception stops
        /// the whole pass, leaving the rows already processed in the Global lists.
        /// </summary>
        public void SetDataGharardadDetailToList()
        {
            try
            {
                short Year = 0;
                short Fasl = 0;
                bool validYearSeason = false;
                DataTable dt = Gharardad();
                if (dt.Rows.Count > 0)
                {
                    // Year and season come only from the first row of the header table; the second
                    // parse is skipped when the first fails, and a failed parse leaves the value
                    // at 0, which then fails the range check.
                    if ((short.TryParse(dt.Rows[0]["HCYearCode"].ToString(), out Year)) && (short.TryParse(dt.Rows[0]["HCFaslTypeCode"].ToString(), out Fasl)))
                        if (FullMethod.CheckYear(Year) && FullMethod.CheckSeason(Fasl))
                            validYearSeason = true;
                }

                if (!validYearSeason)
                {
                    MessageBox.Show("اطلاعات مربوط به سال و فصل قرارداد کامل نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pnlCommand.Enabled = true;
                    return;
                }


                // Set by SetDataGharardadDetailToGrid just before this method is called.
                DataTable rows = dataGhararDad;

                // Maximum is set first so that resetting Value to 0 stays inside the range; each
                // row then advances the bar by one, and the label shows how many rows have been
                // checked.
                ProgressBar1.Maximum = rows.Rows.Count;
                ProgressBar1.Step = 1;
                ProgressBar1.Value = 0;
                ProgressBar1.Minimum = 0;

                short HCTarafGaradadTypeCode; short HCTarafGharardadType1Code;
                string Des;
                GharardadDetail gharardadDetail;
                foreach (DataRow row in rows.Rows)
                {
                    // TryParse leaves the code at 0 when the value is blank or not a number, so
                    // later comparisons with 1 or 2 treat such rows as neither.
                    short.TryParse(row["HCTarafGharardadType1Code"].ToString(), out HCTarafGharardadType1Code);
                    short.TryParse(row["HCTarafGaradadTypeCode"].ToString(), out HCTarafGaradadTypeCode);
                    ProgressBar1.PerformStep();
                    lblNumHest.Text = ProgressBar1.Value.ToString();
                    Des = string.Empty;
                    gharardadDetail = new GharardadDetail();

                    // Each check below follows one pattern: an empty result copies the value onto
                    // the detail, any other result is appended to Des and leaves that property
                    // unset. The direct cast unboxes, so the column must hold Int32 values.
                    var Em = FullMethod.Radif(row["Radif"].ToString());
                    if (Em == string.Empty)
                    {
                        gharardadDetail.Radif = (int)row["Radif"];
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }

                    // Identity rules apply when the year is 1392 or later, or the season code is
                    // 4. For example, year 1391 with season 4 applies them, while year 1391 with
                    // season 3 skips them: a row with no national code and no economic number then
                    // gets no message, and only type-1 code 2 national codes are checked.
                    if ((Year >= 1392 || Fasl == 4) && (row["TarafGaradadNationalCode"].ToString().Trim() == string.Empty && row["TarafGaradadEconomicNO"].ToString().Trim() == string.Empty))
                        Des += "کد/شناسه ملی و کد اقتصادی نامعتبر است,";
                    else
                    {
                        if (row["TarafGaradadNationalCode"].ToString().Trim() != string.Empty)
                        {
                            // Codes of type-1 code 2 are checked by VerifyPCode in every year; all
                            // others go through checkCodeMeli with the stored type code, and only
                            // under the year and season rule.
                            if (HCTarafGharardadType1Code == 2)
                            {
                                if (FullMethod.VerifyPCode(row["TarafGaradadNationalCode"].ToString().Trim()))
                                    gharardadDetail.TarafGaradadNationalCode = row["TarafGaradadNationalCode"].ToString().Trim();
                                else
                                    Des += "شماره اختصاصی شخص خارجی نامعتبر است,";
                            }
                            else
                            {
                                if (Year >= 1392 || Fasl == 4)
                                {
                                    Em = FullMethod.checkCodeMeli(row["TarafGaradadNationalCode"].ToString().Trim(), row["HCTarafGaradadTypeCode"].ToString());
                                    if (Em == string.Empty)
                                        gharardadDetail.TarafGaradadNationalCode = row["TarafGaradadNationalCode"].ToString().Trim();
                                    else
                                        Des = Des + Em + ",";
                                }
                            }
                        }

                        if (row["TarafGaradadEconomicNO"].ToString().Trim() != string.Empty)
                        {
                            if (Year >= 1392 || Fasl == 4)
                            {
                                // The type code is passed one lower than it is stored, so a stored
                                // 1 reaches the check as 0; a blank or non-numeric code, reported
                                // by its own check, reaches it as -1.
                                Em = FullMethod.checkEconomicNo(row["TarafGaradadEconomicNO"].ToString().Trim(), HCTarafGaradadTypeCode - 1, row["TarafGharardadLastNameSherkatName"].ToString());
                                if (Em == string.Empty)
                                    gharardadDetail.TarafGaradadEconomicNO = row["TarafGaradadEconomicNO"].ToString().Trim();
                                else
                                    Des = Des + Em + ",";
                            }
                        }
                    }

                    // Number, subject, return and discount flags and payment description are each
                    // checked as raw text before the typed value is taken from the row.
                    Em = FullMethod.GharardadNumber(row["GharardadNumber"].ToString());
                    if (Em == string.Empty)
                    {
                        gharardadDetail.GharardadNumber = (string)row["GharardadNumber"];
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }
                    Em = FullMethod.GharardadSubject(row["GharardadSubject"].ToString());
                    if (Em == string.Empty)
                    {
                        gharardadDetail.GharardadSubject = row["GharardadSubject"].ToString();
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }
                    Em = FullMethod.BargashtType(row["BargashtType"].ToString());
                    if (Em == string.Empty)
                    {
                        gharardadDetail.BargashtType = (bool)row["BargashtType"];
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }
                    Em = FullMethod.TakhfifType(row["Takhfif"].ToString());
                    if (Em == string.Empty)
                    {
                        gharardadDetail.Takhfif = (bool)row["Takhfif"];
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }
                    Em = FullMethod.PaymentDescription(row["PaymentDescription"].ToString());
                    if (Em == string.Empty)
                    {
                        gharardadDetail.PaymentDescription = row["PaymentDescription"].ToString();
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }
                    // The date is compared with the report year and season only when its format is
                    // valid, so a badly formatted date yields one message, not two.
                    Em = FullMethod.CheckFormatPersianDate(row["GharardadDate"].ToString());
                    if (Em == string.Empty)
                    {
                        gharardadDetail.GharardadDate = (string)row["GharardadDate"];

                        Em = FullMethod.CheckTarikhBaGozaresh(Year, Fasl, gharardadDetail.GharardadDate, "Fasl");
                        if (Em != String.Empty) Des = Des + Em + ",";
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }

                    // A further check on the same national-code column; on success it writes the
                    // same property that the identity checks above may already have set.
                    Em = FullMethod.KharidarNationalCode(row["TarafGaradadNationalCode"].ToString().Trim());
                    if (Em == string.Empty)
                    {
                        gharardadDetail.TarafGaradadNationalCode = row["TarafGaradadNationalCode"].ToString().Trim();
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }


                    // Int64.Parse runs only after Price accepted the text, and the same pattern
                    // covers the total, both value-added amounts and the withheld amount.
                    Em = FullMethod.Price(row["PaymentImpurePrice"].ToString());
                    if (Em == string.Empty)
                    {
                        gharardadDetail.PaymentImpurePrice = Int64.Parse(row["PaymentImpurePrice"].ToString());
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }
                    Em = FullMethod.Price(row["TotalPrice"].ToString());
                    if (Em == string.Empty)
                    {
                        gharardadDetail.TotalPrice = Int64.Parse(row["TotalPrice"].ToString());
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }
                    Em = FullMethod.Price(row["MaliatArzeshAfzoodeh"].ToString());
                    if (Em == string.Empty)
                    {
                        gharardadDetail.MaliatArzeshAfzoodeh = Int64.Parse(row["MaliatArzeshAfzoodeh"].ToString());
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }
                    Em = FullMethod.Price(row["AvarezArzeshAfzoodeh"].ToString());
                    if (Em == string.Empty)
                    {
                        gharardadDetail.AvarezArzeshAfzoodeh = Int64.Parse(row["AvarezArzeshAfzoodeh"].ToString());
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }
                    Em = FullMethod.HCTarafGaradadTypeCode(row["HCTarafGaradadTypeCode"].ToString());
                    if (Em == string.Empty)
                    {
                        gharardadDetail.HCTarafGaradadTypeCode = int.Parse(row["HCTarafGaradadTypeCode"].ToString());
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }
                    Em = FullMethod.HCTarafGharardadType1Code(row["HCTarafGharardadType1Code"].ToString());
                    if (Em == string.Empty)
                    {
                        // Stores the code parsed at the top of the loop, so the column is not
                        // parsed again here.
                        gharardadDetail.HCTarafGharardadType1Code = HCTarafGharardadType1Code;
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }
                    Em = FullMethod.Price(row["MaliatMaksooreh"].ToString());
                    if (Em == string.Empty)
                    {
                        gharardadDetail.MaliatMaksooreh = Int64.Parse(row["MaliatMaksooreh"].ToString());
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }
                    // Any non-blank national code and economic number are copied onto the detail
                    // here, after their checks, so the detail carries them even when a check
                    // reported a message; the messages stay in Des.
                    if (row["TarafGaradadNationalCode"] != System.DBNull.Value)
                    {
                        if (!string.IsNullOrEmpty(row["TarafGaradadNationalCode"].ToString().Trim()))
                        {
                            gharardadDetail.TarafGaradadNationalCode = row["TarafGaradadNationalCode"].ToString().Trim();
                        }
                    }
                    if (row["TarafGaradadEconomicNO"] != System.DBNull.Value)
                    {
                        if (!string.IsNullOrEmpty(row["TarafGaradadEconomicNO"].ToString().Trim()))
                        {
                            gharardadDetail.TarafGaradadEconomicNO = row["TarafGaradadEconomicNO"].ToString().Trim();
                        }
                    }
                    // A blank or non-numeric type code, already reported above, is stored as 0.
                    gharardadDetail.HCTarafGaradadTypeCode = HCTarafGaradadTypeCode;
                    Em = FullMethod.Check_PostCode(row["TarafGaradadPostCode"].ToString());
                    if (Em == string.Empty)
                    {
                        gharardadDetail.TarafGaradadPostCode = row["TarafGaradadPostCode"].ToString();
                    }
                    else
                    {
                        Des = Des + Em + ",";
                    }

                    gharardadDetail.TarafGaradadPerCodeCity = row["TarafGaradadPerCodeCity"].ToString();
                    // A DBNull phone is skipped with no message; any other value, including an
                    // empty one, goes through the check.
                    if (row["TarafGaradadTell"] != System.DBNull.Value)
                    {
                        Em = FullMethod.tell(row["TarafGaradadTell"].ToString());
                        if (Em == string.Empty)
                        {
                            gharardadDetail.TarafGaradadTell = (string)row["TarafGaradadTell"];
                        }
                        else
                        {
                            Des = Des + Em + ",";
                        }
                    }
                    Em = FullMethod.checkAddress(row["TarafGaradadAddress"].ToString());
                    if (Em == string.Empty)
                        gharardadDetail.TarafGaradadAddress = row["TarafGaradadAddress"].ToString();
                    else
                        Des = Des + Em + ",";
                    Em = FullMethod.checkLastName(row["TarafGharardadLastNameSherkatName"].ToString());
                    if (Em == string.Empty)
                        gharardadDetail.TarafGharardadLastNameSherkatName = (string)row["TarafGharardadLastNameSherkatName"];
                    else
                        Des = Des + Em + ",";

                    // The first name is checked only when the stored type code is 1; for other
                    // types it stays unset and adds no message.
                    if (HCTarafGaradadTypeCode == 1)
                    {
                        Em = FullMethod.checkFirstName(row["TarafGaradadName"].ToString());
                        if (Em == string.Empty)
                            gharardadDetail.TarafGaradadName = row["TarafGaradadName"].ToString();
                        else
                            Des = Des + Em + ",";
                    }
                    // The result of the state check is passed to the city check, and both results
                    // decide whether the later location checks can rely on these codes.
                    Em = FullMethod.StateCode(row["StateCode"].ToString());
                    bool FlgSCode;
                    if (Em == string.Empty)
                    {
                        gharardadDetail.StateCode = Convert.ToInt16(row["StateCode"]);
                        FlgSCode = true;
                    }
                    else
                    {

                        Des = Des + Em + ",";
                        FlgSCode = false;

                    }

                    Em = FullMethod.CityCode(row["CityCode"].ToString(), FlgSCode);
                    bool FlgCityCode;
                    if (Em == string.Empty)
                    {
                        gharardadDetail.CityCode = (int)row["CityCode"];
                        FlgCityCode = true;
                    }
                    else
                    {
                        Des = Des + Em + ",";
                        FlgCityCode = false;
                    }

                    // This check runs only when both codes passed, and it receives the first two
                    // characters of the city code.
                    if ((FlgCityCode) && (FlgSCode))
                    {
                        Em = FullMethod.ShahrKharji("Gharardad", HCTarafGharardadType1Code, false, row["CityCode"].ToString().Substring(0, 2), row["StateCode"].ToString());
                        if (Em != string.Empty) Des = Des + Em + ",";
                    }
                    // Hoze returns either a message containing the marker word tested below or a
                    // numeric string; int.Parse throws on anything else, and that exception is
                    // handled by the catch at the end of this method.
                    Em = FullMethod.Hoze(row["Radif"].ToString(), FlgSCode, FlgCityCode, row["CityCode"].ToString(), row["StateCode"].ToString(), "Gharardad_Detail", "TarafGaradadHozeh");
                    if (Em.Contains("اشتباه"))
                    {
                        Des = Des + Em + ",";
                        gharardadDetail.TarafGaradadHozeh = null;
                    }
                    else
                    {
                        gharardadDetail.TarafGaradadHozeh = int.Parse(Em);
                    }
                    // A row with any message goes to both the rejected list and the error list;
                    // the error record takes raw row values so the grid can show them even when
                    // they failed their checks.
                    if (Des != string.Empty)
                    {
                        GharardadDetailError gharardadDetailError = new GharardadDetailError { DecError = Des, GharardadSubject = row["GharardadSubject"], TarafGaradadAddress = row["TarafGaradadAddress"], TotalPrice = row["TotalPrice"], Radif = row["Radif"] };
                        Global.ListGharardadDetailWrong.Add(gharardadDetail);
                        Global.ListGharardadDetailError.Add(gharardadDetailError);

                    }
                    else
                        Global.ListGharardadDetail.Add(gharardadDetail);
                }
                // Headers are renamed only after binding, because the grid creates its columns
                // from the bound list.
                if (Global.ListGharardadDetailError.Count > 0)
                {
                    Global.DoneGharardad = false;
                    gridDataGharardadDetail.DataSource = Global.ListGharardadDetailError;
                    SetChangeToGridForGharardadDetail();
                }
                else
                {
                    gridDataGharardadDetail.DataSource = null;
                }
                pnlCommand.Enabled = true;
                if (Global.ListGharardadDetailError.Count > 0)
                {
                    MessageBox.Show("اطلاعات جزئیات قرارداد تایید نشده اند ، لطفا بررسی کنید و دوباره اقدام کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // In mode 1 success is silent; in every mode the flags are set before Close so
                    // the caller can read them after the form closes.
                    if (tpCall != 1)
                        MessageBox.Show("صحت کلیه اطلاعات ارسال نشده قرارداد مورد تایید است، هم اکنون می توانید داده ها را ارسال کنید ", "تایید", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Global.DoneGharardad = true;
                    FlagExit = false;
                    Close();
                }
            }
            catch (Exception)
            {
                // When the stop button has set FullMethod.Cancel, the exception ends the pass with
                // no message and leaves the command panel as the stop handler set it.
                if (!FullMethod.Cancel)
                {
                    pnlCommand.Enabled = true;
                    MessageBox.Show("ساختار فایل اکسس شما معتبر نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// همه ی اطلاعات مربوط به امنیت برنامه
        /// </summary>
        private void setSecurity()
        {
            // Every field is cleared first so values from an earlier run do not remain when the
            // header table is empty.
            Security._NoeEtelaat = string.Empty;
            Security._Sal = string.Empty;
            Security._FaslYaMah = string.Empty;
            Security._Tedad = 0;
            Security._Tedad_Sent = 0;
            Security._Mablagh = 0;
            Security._MAA = 0;
            Security._ASH = 0;
            Security._MM = 0;
            Security._MB = 0;
            Security._AAB = 0;
            Security._AB = 0;
            Security._MMB = 0;


            DataTable dt = Gharardad();
            if (dt.Rows.Count > 0)
            {
                Security._Sal = dt.Rows[0]["HCYearCode"].ToString();
                Security._FaslYaMah = dt.Rows[0]["HCFaslTypeCode"].ToString();
            }

            Security._NoeEtelaat = "قرارداد";
            // Counts all detail rows, then the rows marked as sent.
            Security._Tedad = Tedad();
            Security._Tedad_Sent = Tedad_Sent();

            // Each amount column is summed twice through Mohasebat, once with the flag false and
            // once with it true.
            Security._Mablagh = FullMethod.Mohasebat("Gharardad_Detail", "PaymentImpurePrice", false);
            Security._MAA = FullMethod.Mohasebat("Gharardad_Detail", "MaliatArzeshAfzoodeh", false);
            Security._ASH = FullMethod.Mohasebat("Gharardad_Detail", "AvarezArzeshAfzoodeh", false);

            Security._MB = FullMethod.Mohasebat("Gharardad_Detail", "PaymentImpurePrice", true);
            Security._AAB = FullMethod.Mohasebat("Gharardad_Detail", "MaliatArzeshAfzoodeh", true);
            Security._AB = FullMethod.Mohasebat("Gharardad_Detail", "AvarezArzeshAfzoodeh", true);
            Security._MMB = FullMethod.Mohasebat("Gharardad_Detail", "MaliatMaksooreh", true);
            Security._MM = FullMethod.Mohasebat("Gharardad_Detail", "MaliatMaksooreh", false);
        }
        /// <summary>
        /// Resets the result lists and loads the rows to check, then either closes the form or
        /// hands off to SetDataGharardadDetailToList. The error list is cleared in place, while the
        /// other two are replaced with new lists.
        /// </summary>
        private void SetDataGharardadDetailToGrid()
        {
            Global.ListGharardadDetailError.Clear();
            Global.ListGharardadDetail = new System.Collections.Generic.List<GharardadDetail>();
            Global.ListGharardadDetailWrong = new System.Collections.Generic.List<GharardadDetail>();
            gridDataGharardadDetail.DataSource = null;
            _dataAccess = new DataAccess();
            string sqlCommand = "";
            if (tpCall == 2)
                sqlCommand = " where IsSent = false ";
            else
                sqlCommand = "";
            _dataAccess.Createcommand("select * from Gharardad_Detail " + sqlCommand);
            dataGhararDad = _dataAccess.ExecuteDataTable();
            // The full table is always loaded as well, so an empty result can be told apart: no
            // rows at all, or rows that were all sent before.
            _dataAccess.Createcommand("select * from Gharardad_Detail");
            dataGhararDadAll = _dataAccess.ExecuteDataTable();
            if (dataGhararDad.Rows.Count <= 0)
            {
                // Cancel resets DoneGharardad to false; in mode 1 it is then set back to true, so
                // an empty table in that mode counts as finished.
                FlagExit = true;
                Cancel();
                Close();
                if (tpCall == 1)
                    Global.DoneGharardad = true;
                else
                {
                    if (dataGhararDadAll.Rows.Count == 0)
                        MessageBox.Show("اطلاعاتی وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("اطلاعات قرارداد قبلا ارسال شده اند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
                SetDataGharardadDetailToList();
        }
        /// <summary>
        /// Loads the whole table only to count its rows.
        /// </summary>
        public int Tedad()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Gharardad_Detail");
            DataTable dt = _dataAccess.ExecuteDataTable();
            return dt.Rows.Count;
        }
        public int Tedad_Sent()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Gharardad_Detail where IsSent = true");
            DataTable dt = _dataAccess.ExecuteDataTable();
            return dt.Rows.Count;
        }
        /// <summary>
        /// Returns the header table; callers read year and season from its first row only.
        /// </summary>
        public DataTable Gharardad()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Gharardad");
            return _dataAccess.ExecuteDataTable();
        }
        private void SetChangeToGridForGharardadDetail()
        {
            // Column names must match the properties of the bound error record; a missing name
            // makes this lookup throw.
            gridDataGharardadDetail.Columns["Radif"].HeaderText = "ردیف";
            gridDataGharardadDetail.Columns["GharardadSubject"].HeaderText = "موضوع قرارداد";
            gridDataGharardadDetail.Columns["TarafGaradadAddress"].HeaderText = "آدرس طرف قرارداد";
            gridDataGharardadDetail.Columns["TotalPrice"].HeaderText = "مبلغ کل";
            gridDataGharardadDetail.Columns["DecError"].HeaderText = "مشکل";
        }

        #region btnCancel
        /// <summary>
        /// Outside mode 1 the form closes only after a Yes answer; in mode 1 it closes with no
        /// question.
        /// </summary>
        private void BtnCancelClick(object sender, EventArgs e)
        {
            if (tpCall != 1)
                if (MessageBox.Show("کلیه عملیات به حالت ابتدایی باز خواهند گشت ، ایا مطمئن هستید ؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FlagExit = true;

                    Cancel();
                    Close();


                }
            if (tpCall == 1)
            {
                FlagExit = true;

                Cancel();
                Close();
            }
        }

        /// <summary>
        /// Leaves the error list untouched; SetDataGharardadDetailToGrid clears that one.
        /// </summary>
        private void Cancel()
        {
            Global.DoneGharardad = false;
            Global.ListGharardadDetail = new System.Collections.Generic.List<GharardadDetail>();
            Global.ListGharardadDetailWrong = new System.Collections.Generic.List<GharardadDetail>();
        }
        #endregion
        private void FrmGharardadSurvey_Load(object sender, EventArgs e)
        {
            Cancel();
            btnSurveyDetail.Focus();
            // Starts the check as soon as the form loads, so the user does not need to press the
            // button.
            BtnSurveyDetailClick(sender, e);
        }
        /// <summary>
        /// Sets the shared stop flag that the catch in SetDataGharardadDetailToList reads, and
        /// makes the command buttons usable again.
        /// </summary>
        private void CancelBarresi_Click(object sender, EventArgs e)
        {
            try
            {
                BtnCancelBarresi.Enabled = false;
                FullMethod.Cancel = true;
                MessageBox.Show("بررسی اطلاعات متوقف شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pnlCommand.Enabled = true;
                ProgressBar1.Value = 0;
                btnCancel.Enabled = true;
            }
            catch (Exception)
            {
                MessageBox.Show("بررسی اطلاعات متوقف شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pnlCommand.Enabled = true;
                ProgressBar1.Value = 0;
                btnCancel.Enabled = true;
            }
        }
        /// <summary>
        /// Returns false when FullMethod.Ready throws for the detail table and its area column,
        /// which leads to the structure error message.
        /// </summary>
        private bool AmadeSazi()
        {
            try
            {
                FullMethod.Ready("Gharardad_Detail", "TarafGaradadHozeh");
                btnSurveyDetail.Enabled = true;
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }
        /// <summary>
        /// Copies three columns of the error grid into a new table and writes it to a spreadsheet
        /// in the chosen folder. Cells are read by index 0, 2 and 4, so this depends on the column
        /// order of the bound error record. The grid does not allow added rows, so any row here is
        /// an error row.
        /// </summary>
        private void btnExl_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ردیف");
            dt.Columns.Add("موضوع قرارداد");
            dt.Columns.Add("شرح");
            if (gridDataGharardadDetail.Rows.Count > 0)
            {
                for (int i = 0; i < gridDataGharardadDetail.Rows.Count; i++)
                {
                    dt.Rows.Add(gridDataGharardadDetail.Rows[i].Cells[0].Value.ToString(), gridDataGharardadDetail.Rows[i].Cells[2].Value.ToString(), gridDataGharardadDetail.Rows[i].Cells[4].Value.ToString());

                }
                if (SaveFile.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Year and season come from Security, so they hold whatever setSecurity
                        // last stored.
                        FullMethod.GenerateExcel(dt, "اشکال _ قرارداد", SaveFile.SelectedPath, Security._Sal, Security._FaslYaMah);
                        MessageBox.Show("فهرست اشکالات ذخیره شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("بروز خطا", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
        }
        /// <summary>
        /// Disposes the components container when it was created, then lets the base form release
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out the controls and wires the buttons and the Load event to the
        /// handlers above. The stop button starts disabled. The grid is read-only and allows no
        /// added rows. The form has no border, so the cancel button is the way to close it. Several
        /// controls carry a Name different from their field name, so any lookup by Name must use
        /// the designer string.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGharardadSurvey));
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSurveyDetail = new System.Windows.Forms.Button();
            this.gridDataGharardadDetail = new System.Windows.Forms.DataGridView();
            this.gbData = new System.Windows.Forms.GroupBox();
            this.BtnCancelBarresi = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNumHest = new System.Windows.Forms.Label();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExl = new System.Windows.Forms.Button();
            this.SaveFile = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataGharardadDetail)).BeginInit();
            this.gbData.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCommand
            // 
            this.pnlCommand.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pnlCommand.BackColor = System.Drawing.Color.Transparent;
            this.pnlCommand.Controls.Add(this.btnCancel);
            this.pnlCommand.Controls.Add(this.btnSurveyDetail);
            this.pnlCommand.Location = new System.Drawing.Point(239, 421);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(388, 41);
            this.pnlCommand.TabIndex = 16;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.BackColor = System.Drawing.Color.Silver;
            this.btnCancel.Location = new System.Drawing.Point(78, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(113, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = " انصراف / خروج";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // btnSurveyDetail
            // 
            this.btnSurveyDetail.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSurveyDetail.BackColor = System.Drawing.Color.Silver;
            this.btnSurveyDetail.Location = new System.Drawing.Point(197, 8);
            this.btnSurveyDetail.Name = "btnSurveyDetail";
            this.btnSurveyDetail.Size = new System.Drawing.Size(113, 24);
            this.btnSurveyDetail.TabIndex = 0;
            this.btnSurveyDetail.Text = "بررسی جزئیات";
            this.btnSurveyDetail.UseVisualStyleBackColor = false;
            this.btnSurveyDetail.Click += new System.EventHandler(this.BtnSurveyDetailClick);
            // 
            // gridDataGharardadDetail
            // 
            this.gridDataGharardadDetail.AllowUserToAddRows = false;
            this.gridDataGharardadDetail.AllowUserToDeleteRows = false;
            this.gridDataGharardadDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDataGharardadDetail.BackgroundColor = System.Drawing.SystemColors.Desktop;
            this.gridDataGharardadDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDataGharardadDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDataGharardadDetail.Location = new System.Drawing.Point(3, 18);
            this.gridDataGharardadDetail.MultiSelect = false;
            this.gridDataGharardadDetail.Name = "dgv";
            this.gridDataGharardadDetail.ReadOnly = true;
            this.gridDataGharardadDetail.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.gridDataGharardadDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDataGharardadDetail.Size = new System.Drawing.Size(784, 336);
            this.gridDataGharardadDetail.TabIndex = 3;
            // 
            // gbData
            // 
            this.gbData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbData.Controls.Add(this.gridDataGharardadDetail);
            this.gbData.ForeColor = System.Drawing.Color.White;
            this.gbData.Location = new System.Drawing.Point(12, 15);
            this.gbData.Name = "gbData";
            this.gbData.Size = new System.Drawing.Size(790, 357);
            this.gbData.TabIndex = 15;
            this.gbData.TabStop = false;
            this.gbData.Text = "رکورد های تایید نشده قرارداد : ";
            // 
            // BtnCancelBarresi
            // 
            this.BtnCancelBarresi.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtnCancelBarresi.BackColor = System.Drawing.Color.Silver;
            this.BtnCancelBarresi.Enabled = false;
            this.BtnCancelBarresi.Location = new System.Drawing.Point(15, 384);
            this.BtnCancelBarresi.Name = "CancelBarresi";
            this.BtnCancelBarresi.Size = new System.Drawing.Size(113, 24);
            this.BtnCancelBarresi.TabIndex = 21;
            this.BtnCancelBarresi.Text = "انصراف از بررسی";
            this.BtnCancelBarresi.UseVisualStyleBackColor = false;
            this.BtnCancelBarresi.Click += new System.EventHandler(this.CancelBarresi_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(100, 422);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 14);
            this.label1.TabIndex = 20;
            this.label1.Text = "تعداد اطلاعات بررسی شده";
            // 
            // lblNumHest
            // 
            this.lblNumHest.AutoSize = true;
            this.lblNumHest.BackColor = System.Drawing.Color.Transparent;
            this.lblNumHest.Location = new System.Drawing.Point(62, 422);
            this.lblNumHest.Name = "label2";
            this.lblNumHest.Size = new System.Drawing.Size(14, 14);
            this.lblNumHest.TabIndex = 19;
            this.lblNumHest.Text = "0";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(134, 384);
            this.ProgressBar1.Name = "progressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(666, 21);
            this.ProgressBar1.TabIndex = 18;
            // 
            // btnExl
            // 
            this.btnExl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnExl.BackColor = System.Drawing.Color.Silver;
            this.btnExl.Location = new System.Drawing.Point(12, 3);
            this.btnExl.Name = "btnExl";
            this.btnExl.Size = new System.Drawing.Size(113, 24);
            this.btnExl.TabIndex = 24;
            this.btnExl.Text = "چاپ";
            this.btnExl.UseVisualStyleBackColor = false;
            this.btnExl.Click += new System.EventHandler(this.btnExl_Click);
            // 
            // FrmGharardadSurvey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(108)))), ((int)(((byte)(173)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(814, 474);
            this.Controls.Add(this.btnExl);
            this.Controls.Add(this.BtnCancelBarresi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblNumHest);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.pnlCommand);
            this.Controls.Add(this.gbData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmGharardadSurvey";
            this.Load += new System.EventHandler(this.FrmGharardadSurvey_Load);
            this.pnlCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDataGharardadDetail)).EndInit();
            this.gbData.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Control fields created in InitializeComponent; the handlers above enable, disable and
        /// bind them while a check runs.
        /// </summary>
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSurveyDetail;
        private System.Windows.Forms.DataGridView gridDataGharardadDetail;
        private System.Windows.Forms.GroupBox gbData;
        private System.Windows.Forms.Button BtnCancelBarresi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblNumHest;
        private System.Windows.Forms.ProgressBar ProgressBar1;
        private System.Windows.Forms.Button btnExl;
        private System.Windows.Forms.FolderBrowserDialog SaveFile;
    }
}
