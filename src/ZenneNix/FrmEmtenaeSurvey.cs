using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZenneNix.Template;
using ZenneNix.MyClass;

namespace ZenneNix
{
   public partial class FrmEmtenaeSurvey : TemplateForm
    {
        #region Properties
       private DataAccess _dataAccess;
       public int tpCall;
       public bool FlagExit { get; set; }
       private static DataTable _dataEmtenaDetail;
       private static DataTable _dataEmtenaDetailAll;
       #endregion
        #region cunstructur
        /// <summary>
       /// cunstructur
       /// </summary>
        public FrmEmtenaeSurvey(int _tpCall)
        {
            InitializeComponent();
            tpCall = _tpCall;
        }
       #endregion
        #region SetEmtenaeDetailToGrid

        void FrmEmtenaeSurveyLoad(object sender, EventArgs e)
        {
            // Cancel clears the shared results before the first check, so data left from an
            // earlier use of the form is not reused.
            Cancel();
            this.btnSurveyDetail.Focus();
            BtnSurveyDetailClick(sender, e);
        }

        void BtnSurveyDetailClick(object sender, EventArgs e)
        {
            // The stop flag is cleared before each run so that a previous stop does not suppress
            // errors. The command panel stays disabled until the check ends; every exit path of
            // SetDataEmtenaeDetailToList that reaches the end or fails validation enables it
            // again.
            FullMethod.Cancel = false;
            pnlCommand.Enabled = false;
            SetDataEmtenaeDetailToGrid();
            // Security totals are filled after the check, whatever its result. They are always
            // read from the whole Emtenae_Detail table, not the filtered set.
            setSecurity();
        }

        /// <summary>
        /// قاعده نمایش مجدد در ایونت لود برگه مربوطه
        /// </summary>
        public void set()
        {
            SetDataEmtenaeDetailToGrid();
        }
        /// <summary>
        /// This table is static, so every instance of this form shares it, and it is overwritten on
        /// each run of SetDataEmtenaeDetailToGrid.
        /// </summary>
        public static DataTable DataEmtenaDetail
        {
            get { return _dataEmtenaDetail; }
            set { _dataEmtenaDetail = value; }
        }
        /// <summary>
        /// This holds every row of Emtenae_Detail, sent or not. It is used only to tell "no data at
        /// all" apart from "everything already sent".
        /// </summary>
        public static DataTable DataEmtenaDetailAll
        {
            get { return _dataEmtenaDetailAll; }
            set { _dataEmtenaDetailAll = value; }
        }


        #endregion
        /// <summary>
        /// ( بررسی امتناع ) بدست اوردن اطلاعات به تفكیک ونمایش 
        /// </summary>
        public void SetDataEmtenaeDetailToList()
        {
            
            try
            {

                #region تنظیمات اولیه t_Year , t_FaslYaMah

                Int16 t_Year = 0;
                Int16 t_FaslYaMah = 0;
                bool validYearMonth = false;

                DataTable dt = Emtena();
                if (dt.Rows.Count > 0)
                {
                    // Only the first Emtenae row supplies the report year and month. Both must
                    // parse as Int16 and pass the year and month checks, or the whole check stops
                    // before any detail row is read.
                    if (Int16.TryParse(dt.Rows[0]["HCYearCode"].ToString(), out t_Year) && Int16.TryParse(dt.Rows[0]["HCMounthTypeCode"].ToString(), out t_FaslYaMah))
                        if (FullMethod.CheckYear(t_Year) && FullMethod.CheckMonth(t_FaslYaMah))
                            validYearMonth = true;
                }
                if (!validYearMonth)
                {
                    MessageBox.Show("اطلاعات مربوط به سال و ماه امتناع کامل نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pnlCommand.Enabled = true;
                    return;
                } 
                #endregion

                DataTable dataTable 
                    = DataEmtenaDetail;

                // Maximum is set before Value is reset so the bar stays in range. With a step of
                // 1, label2 shows how many rows have been processed, for example 3 of 10.
                progressBar1.Maximum = dataTable.Rows.Count;
                progressBar1.Step = 1;
                progressBar1.Value = 0;
                progressBar1.Minimum = 0;


                foreach (DataRow row in dataTable.Rows)
                {

                   progressBar1.PerformStep();
                   label2.Text = progressBar1.Value.ToString();

                   
                   // Each FullMethod check returns an empty string when the value is valid, or an
                   // error text otherwise. Error texts are joined with a trailing comma, so two
                   // failures give "err1,err2,". A field is copied into emtenaeDetail only when its
                   // check passes.
                   string decError = string.Empty;
                   var emtenaeDetail = new EmtenaeDetail();




                    #region داده ها اين قسمت بررسي مي شوند

                    string errRadif = FullMethod.Radif(row["Radif"].ToString());
                    if (errRadif == string.Empty)
                        emtenaeDetail.Radif = (Int32)row["Radif"];
                        
                    else
                     decError = decError + errRadif + ",";

                    string errKharidarName = FullMethod.checkLastName(row["KharidarName"].ToString());
                        if (errKharidarName == string.Empty)
                            emtenaeDetail.KharidarName = row["KharidarName"].ToString();
                        
                        else
                                decError = decError + errKharidarName + ",";

                        string errKharidarAddress = FullMethod.checkAddress_emtena(row["KharidarAddress"].ToString());
                        if (errKharidarAddress == string.Empty)
                            emtenaeDetail.KharidarAddress = (string)row["KharidarAddress"];
                        
                        else
                                decError = decError + errKharidarAddress + ",";

                        // The purchase date is checked against the report year and month only when
                        // its format is valid. A badly formatted date adds just the format error.
                        string errDate = FullMethod.CheckFormatPersianDate(row["KharidDate"].ToString());
                        if (errDate == string.Empty)
                        {
                            emtenaeDetail.KharidDate = (string)row["KharidDate"];
                            errDate = FullMethod.CheckTarikhBaGozaresh(t_Year,t_FaslYaMah,emtenaeDetail.KharidDate,"Mah");
                            if (errDate != string.Empty)
                            decError = decError + errDate + ",";
                        }
                        else
                        {
                            decError = decError + errDate + ",";
                        }
                        

                        string errKalaKhadamatName = FullMethod.KalaKhadamatName(row["KalaKhadamatName"].ToString());
                        if (errKalaKhadamatName == string.Empty)
                            emtenaeDetail.KalaKhadamatName = (string)row["KalaKhadamatName"];
                        
                        else
                                decError = decError + errKalaKhadamatName + ",";
                        
                        string errKharidPrice = FullMethod.Price(row["KharidPrice"].ToString());
                        if (errKharidPrice == string.Empty)
                        {
                            emtenaeDetail.KharidPrice = long.Parse(row["KharidPrice"].ToString());
                        }
                        else
                        {
                            decError = decError + errKharidPrice + ",";
                        }

                        string errBargashtType = FullMethod.BargashtType(row["BargashtType"].ToString());
                        if (errBargashtType == string.Empty)
                        {
                            emtenaeDetail.BargashtType = (bool)row["BargashtType"];
                        }
                        else
                        {
                            decError = decError + errBargashtType + ",";
                        }

                        string errTakhfifType = FullMethod.TakhfifType(row["Takhfif"].ToString());
                        if (errTakhfifType == string.Empty)
                        {
                            emtenaeDetail.Takhfif = (bool)row["Takhfif"];
                        }
                        else
                        {
                            decError = decError + errTakhfifType + ",";
                        }
                        

                        string errMaliatArzeshAfzoodeh = FullMethod.Price(row["MaliatArzeshAfzoodeh"].ToString());
                        if (errMaliatArzeshAfzoodeh == string.Empty)
                        {
                            emtenaeDetail.MaliatArzeshAfzoodeh = long.Parse(row["MaliatArzeshAfzoodeh"].ToString());
                        }
                        else
                        {
                            decError = decError + errMaliatArzeshAfzoodeh + ",";
                        }

                        string errAvarezArzeshAfzoodeh = FullMethod.Price(row["AvarezArzeshAfzoodeh"].ToString());
                        if (errAvarezArzeshAfzoodeh == string.Empty)
                        {
                            emtenaeDetail.AvarezArzeshAfzoodeh = long.Parse(row["AvarezArzeshAfzoodeh"].ToString());
                        }
                        else
                        {
                            decError = decError + errAvarezArzeshAfzoodeh + ",";
                        }

                        // This flag is passed to the city check, so the city code is judged
                        // knowing whether the state code passed.
                        bool _resultStateCode=false;
                        string errStateCode = FullMethod.StateCode(row["StateCode"].ToString());
                        if (errStateCode == string.Empty)
                        {
                            emtenaeDetail.StateCode =Convert.ToInt16(row["StateCode"]);
                            _resultStateCode = true;
                        }
                        else
                        {
                            decError = decError + errStateCode + ",";
                            _resultStateCode = false;
                        }

                        bool _resultCityCode = false;
                        string errCityCode = FullMethod.CityCode(row["CityCode"].ToString(), _resultStateCode);
                        if (errCityCode == string.Empty)
                        {
                            emtenaeDetail.CityCode = (Int32)row["CityCode"];
                            _resultCityCode = true;
                        }
                        else
                        {
                            decError = decError + errCityCode + ",";
                            _resultCityCode = false;
                        }

                        string errHCKharidarTypeCode = FullMethod.HCKharidarTypeCode(row["HCKharidarTypeCode"].ToString());
                        if (errHCKharidarTypeCode == string.Empty)
                        {
                            emtenaeDetail.HCKharidarTypeCode = int.Parse(row["HCKharidarTypeCode"].ToString());
                        }
                        else
                        {
                            decError = decError + errHCKharidarTypeCode + ",";
                        }

                        #endregion

                        // Only rows with at least one error are listed. The stored values are the
                        // raw cells, so even invalid values still appear in the grid.
                        if (decError != string.Empty)
                        {
                            var error = new  EmtenaeDetailError
                            {
                                DecError = decError,
                                KharidPrice = row["KharidPrice"],
                                KharidarAddress = row["KharidarAddress"],
                                KharidarName = row["KharidarName"],
                                Radif = row["Radif"]
                            };
                            Global.ListEmtenaeDetailWrong.Add(emtenaeDetail);
                            Global.ListEmtenaeDetailError.Add(error);
                        }
                        else
                            Global.ListEmtenaeDetail.Add(emtenaeDetail);
                    }

                // Any error leaves DoneEmtenae false and binds the error list to the grid. Header
                // texts can only be set after binding, because the columns come from the list.
                if (Global.ListEmtenaeDetailError.Count > 0)
                {
                    Global.DoneEmtenae =
                       false;
                    dgv.DataSource = Global.ListEmtenaeDetailError;
                    SetChangeToGridForEmtenaeDetail();
                }
                else
                {
                    dgv.DataSource = null;
                }


                pnlCommand.Enabled = true;


                if (Global.ListEmtenaeDetailError.Count > 0)
                {
                    MessageBox.Show("اطلاعات جزئیات امتناع تایید نشده اند ، لطفا بررسی کنید و دوباره اقدام کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // With tpCall 1 the success message is skipped, but DoneEmtenae is still set and
                // the form closes. FlagExit false marks this as a successful finish.
                if (tpCall != 1)
                MessageBox.Show("صحت کلیه اطلاعات ارسال نشده امتناع مورد تایید است ، هم اکنون می توانید داده ها را ارسال کنید ", "تایید", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Global.DoneEmtenae = true;
                FlagExit = false;
                this.Close();
            }
            catch ( Exception)
            {
                // FullMethod.Cancel is set by CancelBarresi_Click, so an exception raised after
                // the user stops the check shows no message. Any other exception is reported as an
                // invalid Access file structure.
                if (!ZenneNix.MyClass.FullMethod.Cancel)
                {
                    pnlCommand.Enabled = true;
                    MessageBox.Show("ساختار فایل اکسس شما معتبر نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    pnlCommand.Enabled = true;
                }
            }
        }

        /// <summary>
        /// ( بررسی امتناع )  تعیین مشخصات عمومی و بارگزاری به کلاس امنیت
        /// </summary>
        /// 

        #region حنظیمات امنیت
        private void setSecurity()
        {
            // Every total is reset first, so values from an earlier run never survive when Emtenae
            // has no rows. In that case _Sal and _FaslYaMah stay empty.
            Security._NoeEtelaat=string.Empty;
            Security._Sal=string.Empty;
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
            DataTable dt = Emtena();
            if (dt.Rows.Count > 0)
            {
                Security._Sal = dt.Rows[0]["HCYearCode"].ToString();
                Security._FaslYaMah = dt.Rows[0]["HCMounthTypeCode"].ToString();
            }
            Security._NoeEtelaat = "امتناع";
            Security._Tedad = Tedad();
            Security._Tedad_Sent = Tedad_Sent();
            // The false and true calls read the same three columns. They differ only in the flag
            // passed to MohasebatEmtena.
            Security._Mablagh = FullMethod.MohasebatEmtena("Emtenae_Detail", "KharidPrice", false);
            Security._MAA = FullMethod.MohasebatEmtena("Emtenae_Detail", "MaliatArzeshAfzoodeh", false);
            Security._ASH = FullMethod.MohasebatEmtena("Emtenae_Detail", "AvarezArzeshAfzoodeh", false);
            Security._MB = FullMethod.MohasebatEmtena("Emtenae_Detail", "KharidPrice", true);
            Security._AAB = FullMethod.MohasebatEmtena("Emtenae_Detail", "MaliatArzeshAfzoodeh", true);
            Security._AB = FullMethod.MohasebatEmtena("Emtenae_Detail", "AvarezArzeshAfzoodeh", true);
        }
        #endregion
        /// <summary>
        /// ( بررسی امتناع ) عملیات بدست اوردن اطلاعات مربوطه و بارگزاری گرید و لیست مربوطه
        /// </summary>
        private void SetDataEmtenaeDetailToGrid()
        {
            // The error list is cleared in place rather than replaced, so any binding to that list
            // object keeps seeing the current contents.
            Global.ListEmtenaeDetailError.Clear();
            Global.ListEmtenaeDetail = new List<EmtenaeDetail>();
            // Unbinding before reloading keeps the grid from showing errors from the previous run.
            dgv.DataSource = null;
            _dataAccess = new DataAccess();
            string newSelectCommand = "";

            if (tpCall == 2)
                newSelectCommand =" where IsSent = false ";
            else
                newSelectCommand = "";


            // When tpCall is 2, only rows not yet sent are checked. Any other value checks the
            // whole table.
            _dataAccess.Createcommand("select * from Emtenae_Detail "+ newSelectCommand);
            DataEmtenaDetail = _dataAccess.ExecuteDataTable();

            _dataAccess.Createcommand("select * from Emtenae_Detail");
            DataEmtenaDetailAll = _dataAccess.ExecuteDataTable();
            // The rows checked here are the filtered set. The unfiltered copy above is read only
            // in the empty branch below.
            if (DataEmtenaDetail.Rows.Count > 0)
            {
                SetDataEmtenaeDetailToList();
            }
            else
            {
                // FlagExit true marks this as an exit with nothing to check. Cancel resets
                // DoneEmtenae to false before the tpCall 1 branch sets it again.
                FlagExit = true;
                Cancel();
                this.Close();
                // With tpCall 1 an empty set counts as done, and no message is shown. Otherwise,
                // an empty filtered set with a non-empty full table means every row was already
                // sent.
                if (tpCall == 1)
                Global.DoneEmtenae = true;
                else{
                    if (DataEmtenaDetailAll.Rows.Count == 0)
                    MessageBox.Show("اطلاعاتی جهت ارسال وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("اطلاعات امتناع قبلا ارسال شده اند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    
                }
                    
                

            }
        }
        /// <summary>
        /// ( بررسی امتناع ) تعیین مشخصات زیر مجموعه ردیف ها
        /// </summary>
        /// 
        /// <returns></returns>
        public int Tedad()
        {
            // This counts every row in Emtenae_Detail, sent or not.
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Emtenae_Detail");
            DataTable newdt = _dataAccess.ExecuteDataTable();
            return newdt.Rows.Count;
        }
        public int Tedad_Sent()
        {
            _dataAccess = new DataAccess();
            // This counts only rows already marked as sent.
            _dataAccess.Createcommand("select * from Emtenae_Detail where IsSent = true");
            DataTable newdt = _dataAccess.ExecuteDataTable();
            return newdt.Rows.Count;
        }

        public DataTable Emtena()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Emtenae");
            return _dataAccess.ExecuteDataTable();
        }
        /// <summary>
        /// ( بررسی امتناع ) متن هاي مورد نظر گريد مربوطه
        /// </summary>
        public void SetChangeToGridForEmtenaeDetail()
        {

            // The column names must match property names of EmtenaeDetailError. An unknown name
            // makes the indexer return null.
            dgv.Columns["Radif"].HeaderText = "ردیف";
            dgv.Columns["KharidarName"].HeaderText = "نام خریدار";
            dgv.Columns["KharidarAddress"].HeaderText = "آدرس خریدار";
            dgv.Columns["KharidPrice"].HeaderText = "مبلغ خرید";
            dgv.Columns["DecError"].HeaderText = "مشکل";
        }
        #region متد های ضروری
        /// <summary>
        /// نهایی کردن عملیات
        /// </summary>
        private void Cancel()
        {
            Global.DoneEmtenae = false;
            Global.ListEmtenaeDetail = new List<EmtenaeDetail>();
            Global.ListEmtenaeDetailWrong = new List<EmtenaeDetail>();
        }
        #endregion
        /// <summary>
        /// ( بررسی امتناع ) اتمام فعالیت
        /// </summary>
        #region Btn Click
        private void btnCancel_Click(object sender, EventArgs e)
        {
           
            // With tpCall 1 the form closes without asking. Otherwise the user confirms before all
            // results are reset.
            if (tpCall != 1)
            {
                if (MessageBox.Show("کلیه عملیات به حالت ابتدایی باز خواهند گشت ، ایا مطمئن هستید ؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FlagExit = true;
                    Cancel();
                    this.Close();
                }
            }
            else
            {
                FlagExit = true;
                Cancel();
                this.Close();
            }
        }

        /// <summary>
        /// ( بررسی امتناع ) کنسل کردن بررسی
        /// </summary>
        private void CancelBarresi_Click(object sender, EventArgs e)
        {

            try
            {
                // The flag only takes effect where FullMethod checks it. Here it re-enables the
                // commands and resets the bar, so the user can start a new check.
                ZenneNix.MyClass.FullMethod.Cancel = true;
                MessageBox.Show("بررسی اطلاعات متوقف شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pnlCommand.Enabled = true;
                progressBar1.Value = 0;
                btnCancel.Enabled = true;
            }
            catch (Exception)
            {
                MessageBox.Show("بررسی اطلاعات متوقف شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ( بررسی امتناع ) صدور فا یل از خطا ها
        /// </summary>
        private void btnExl_Click(object sender, EventArgs e)
        {
            DataTable ExcellOut = new DataTable();
            ExcellOut.Columns.Add("ردیف", typeof(string));
            ExcellOut.Columns.Add("خریدار", typeof(string));
            ExcellOut.Columns.Add("شرح", typeof(string));

            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Cells are read by position: 0, 1 and 4 are taken as row number, buyer and
                    // error text. Reordering the grid columns changes what is exported.
                    ExcellOut.Rows.Add(dgv.Rows[i].Cells[0].Value.ToString(), dgv.Rows[i].Cells[1].Value.ToString(), dgv.Rows[i].Cells[4].Value.ToString());
                }
                // The user picks a folder, not a file. The file name is built from the fixed title
                // plus the year and month saved in Security.
                if (SaveFile.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        FullMethod.GenerateExcel(ExcellOut,
                            "اشکال _ امتناع",SaveFile.SelectedPath,
                           Security._Sal,
                           Security._FaslYaMah);
                        MessageBox.Show("فهرست اشکالات ذخیره شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("بروز خطا", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion
    }
}
