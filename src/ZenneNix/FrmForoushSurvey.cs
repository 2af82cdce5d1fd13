/*
 * Checks the sales detail rows in the local database one by one and shows any row that fails in a
 * grid, where it can be exported. When the form loads, it resets the shared result lists and
 * starts the check at once. The check loads rows from Foroush_Detail into the static ForushData,
 * validates each field through the FullMethod helpers, and sorts each row into the accepted,
 * rejected and error lists on Global. Global.DoneForoush and FlagExit carry the outcome back to
 * the caller. Afterwards the Security fields are refilled with counts and totals from the same
 * table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenneNix.MyClass;
using ZenneNix.Template;
namespace ZenneNix
{
    public class FrmForoushSurvey : TemplateForm
    {
        /// <summary>
        /// Closes the form after clearing the results through Cancel(); for any tpCall other than 1
        /// it asks for confirmation first.
        /// </summary>
        private Button btnCancel;
        private Panel pnlCommand;
        /// <summary>
        /// Runs the whole check. It starts disabled inside pnlCommand while a run is in progress
        /// and is enabled again when the run ends or fails.
        /// </summary>
        private Button btnSurveyDetail;
        private DataGridView dgv;
        private GroupBox gbData;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Advanced once at the start of each row, so label2 shows how many rows have been reached,
        /// counting the current one.
        /// </summary>
        private ProgressBar progressBar1;
        /// <summary>
        /// Starts disabled. It is enabled only once a run has begun, and turns itself off again
        /// when clicked.
        /// </summary>
        private Button CancelBarresi;
        private Button btnExl;
        /// <summary>
        /// Picks a target folder, not a file; the exported file name is built inside
        /// FullMethod.GenerateExcel.
        /// </summary>
        private FolderBrowserDialog SaveFile;
        /// <summary>
        /// Sets the calling mode. 1 checks every row, skips the confirmation messages and treats an
        /// empty table as done. 2 checks only rows whose IsSent is false. Any value other than 1
        /// shows the success and empty-table messages and asks before cancelling.
        /// </summary>
        public int tpCall = 1;
        /// <summary>
        /// Replaced with a new DataAccess before each query, so it never keeps one connection
        /// across the helper methods.
        /// </summary>
        DataAccess _dataAccess;
        /// <summary>
        /// Rows chosen for the current run. The field is static, so the last loaded table stays
        /// visible to other code after the form closes.
        /// </summary>
        public static DataTable ForushData = new DataTable();
        /// <summary>
        /// Backing field for FlagExit. This form never reads it.
        /// </summary>
        private bool _flagExit = false;
        /// <summary>
        /// Every row of Foroush_Detail, loaded only to tell "no data at all" apart from "everything
        /// already sent".
        /// </summary>
        public static DataTable ForushDataAll = new DataTable();
        /// <summary>
        /// Set to true when the form is left through cancel or an empty table, and to false after a
        /// run with no errors.
        /// </summary>
        public bool FlagExit
        {
            get { return _flagExit; }
            set { _flagExit = value; }
        }
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and hooks each button, the group box and Load to their handlers. The
        /// grid is read-only, allows single full-row selection only and blocks adding rows.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmForoushSurvey));
            btnCancel = new Button();
            pnlCommand = new Panel();
            btnSurveyDetail = new Button();
            dgv = new DataGridView();
            gbData = new GroupBox();
            label1 = new Label();
            label2 = new Label();
            progressBar1 = new ProgressBar();
            CancelBarresi = new Button();
            btnExl = new Button();
            SaveFile = new FolderBrowserDialog();
            pnlCommand.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            gbData.SuspendLayout();
            SuspendLayout();
            // btnCancel
            btnCancel.Anchor = AnchorStyles.Bottom;
            btnCancel.BackColor = Color.Silver;
            btnCancel.Location = new Point(85, 8);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(113, 24);
            btnCancel.TabIndex = 1;
            btnCancel.Text = " انصراف / خروج";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new EventHandler(BtnCancelClick);
            // pnlCommand
            pnlCommand.Anchor = AnchorStyles.Bottom;
            pnlCommand.BackColor = Color.Transparent;
            pnlCommand.Controls.Add(btnCancel);
            pnlCommand.Controls.Add(btnSurveyDetail);
            pnlCommand.Location = new Point(229, 450);
            pnlCommand.Name = "pnlCommand";
            pnlCommand.Size = new Size(403, 41);
            pnlCommand.TabIndex = 12;
            // btnSurveyDetail
            btnSurveyDetail.Anchor = AnchorStyles.Bottom;
            btnSurveyDetail.BackColor = Color.Silver;
            btnSurveyDetail.Location = new Point(204, 8);
            btnSurveyDetail.Name = "btnSurveyDetail";
            btnSurveyDetail.Size = new Size(113, 24);
            btnSurveyDetail.TabIndex = 0;
            btnSurveyDetail.Text = "بررسی جزئیات";
            btnSurveyDetail.UseVisualStyleBackColor = false;
            btnSurveyDetail.Click += new EventHandler(BtnSurveyDetailClick);
            // dgv
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.BackgroundColor = SystemColors.Desktop;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Dock = DockStyle.Fill;
            dgv.Location = new Point(3, 18);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dgv.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(784, 364);
            dgv.TabIndex = 3;
            // gbData
            gbData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbData.Controls.Add(dgv);
            gbData.ForeColor = Color.White;
            gbData.Location = new Point(12, 17);
            gbData.Name = "gbData";
            gbData.Size = new Size(790, 385);
            gbData.TabIndex = 11;
            gbData.TabStop = false;
            gbData.Text = "رکورد های تایید نشده فروش : ";
            gbData.Enter += new EventHandler(gbData_Enter);
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(90, 451);
            label1.Name = "label1";
            label1.Size = new Size(146, 14);
            label1.TabIndex = 16;
            label1.Text = "تعداد اطلاعات بررسی شده";
            // label2
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(48, 451);
            label2.Name = "label2";
            label2.Size = new Size(14, 14);
            label2.TabIndex = 15;
            label2.Text = "0";
            // progressBar1
            progressBar1.Location = new Point(124, 413);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(666, 21);
            progressBar1.TabIndex = 14;
            // CancelBarresi
            CancelBarresi.Anchor = AnchorStyles.Bottom;
            CancelBarresi.BackColor = Color.Silver;
            CancelBarresi.Enabled = false;
            CancelBarresi.Location = new Point(5, 413);
            CancelBarresi.Name = "CancelBarresi";
            CancelBarresi.Size = new Size(113, 24);
            CancelBarresi.TabIndex = 17;
            CancelBarresi.Text = "انصراف از بررسی";
            CancelBarresi.UseVisualStyleBackColor = false;
            CancelBarresi.Click += new EventHandler(CancelBarresi_Click);
            // btnExl
            btnExl.Anchor = AnchorStyles.Bottom;
            btnExl.BackColor = Color.Silver;
            btnExl.Location = new Point(12, 5);
            btnExl.Name = "btnExl";
            btnExl.Size = new Size(113, 24);
            btnExl.TabIndex = 23;
            btnExl.Text = "چاپ";
            btnExl.UseVisualStyleBackColor = false;
            btnExl.Click += new EventHandler(btnExl_Click);
            // FrmForoushSurvey
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(69, 108, 173);
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(814, 503);
            Controls.Add(btnExl);
            Controls.Add(CancelBarresi);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(progressBar1);
            Controls.Add(pnlCommand);
            Controls.Add(gbData);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmForoushSurvey";
            Load += new EventHandler(FrmForoushSurveyLoad);
            pnlCommand.ResumeLayout(false);
            ((ISupportInitialize)dgv).EndInit();
            gbData.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    
        /// <summary>
        /// Stores the calling mode after the controls exist. Nothing is queried here; the first run
        /// starts from the Load handler.
        /// </summary>
        public FrmForoushSurvey(int _tpcall)
        {
            InitializeComponent();
            tpCall = _tpcall;
        }
        /// <summary>
        /// Prepares the table through AmadeSazi and then runs the check. setSecurity always follows
        /// the check, even when the check has already closed the form because there were no rows.
        /// </summary>
        private void BtnSurveyDetailClick(object sender, EventArgs e)
        {
            // A failed preparation stops here with an error box, before any flag or control is
            // changed.
            if (!AmadeSazi())
            {
                MessageBox.Show("ساختار فایل اکسس شما صحیح نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            CancelBarresi.Enabled = true;
            // The cancel flag is cleared before every run, so a cancel from an earlier run cannot
            // silence the catch of this one.
            FullMethod.Cancel = false;
            pnlCommand.Enabled = false;
            SetDataForoushDetailToGrid();
            setSecurity();
        }
        /// <summary>
        /// Validates each row of ForushData field by field. For every row, DecError collects
        /// comma-terminated messages, and a ForoushDetail is filled with the values that pass. An
        /// empty DecError means the row is accepted. Any exception thrown while reading a row ends
        /// the whole run in the catch below.
        /// </summary>
        public void SetDataForoushDetailToList()
        {
            try
            {
                
                short _HCYearCode = 0;
                short _HCFaslTypeCode = 0;
                bool validYearSeason = false;
                // The year and season come only from the first row of the Foroush header table,
                // and they drive the date-dependent checks for every detail row.
                DataTable tblForoush = Foroush();
                // An empty header table leaves validYearSeason false, so the run stops with the
                // error box below.
                if (tblForoush.Rows.Count > 0)
                {
                    if (short.TryParse(tblForoush.Rows[0]["HCYearCode"].ToString(), out _HCYearCode) && short.TryParse(tblForoush.Rows[0]["HCFaslTypeCode"].ToString(), out _HCFaslTypeCode))
                        if (FullMethod.CheckYear(_HCYearCode) && FullMethod.CheckSeason(_HCFaslTypeCode))
                            validYearSeason = true;
                }
                // Both codes must parse as short and pass CheckYear and CheckSeason. Otherwise the
                // run ends here and the command panel is enabled again.
                if (validYearSeason == false)
                {
                    MessageBox.Show("اطلاعات مربوط به سال و فصل فروش کامل نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pnlCommand.Enabled = true;
                    return;
                }
                DataTable tbl = ForushData;
                // Maximum is set before Value is reset. Value is zeroed explicitly, so a second
                // run on the same form starts again from zero.
                progressBar1.Maximum = tbl.Rows.Count;
                progressBar1.Step = 1;
                progressBar1.Value = 0;
                progressBar1.Minimum = 0;
                foreach (DataRow row in tbl.Rows)
                {
                    short Type1, Type;
                    // A blank or non-numeric buyer type leaves Type1 or Type at 0, and 0 sends the
                    // row to the general branch below.
                    short.TryParse(row["HCKharidarType1Code"].ToString(), out Type1);
                    short.TryParse(row["HCKharidarTypeCode"].ToString(), out Type);
                    
                    progressBar1.PerformStep();
                    label2.Text = progressBar1.Value.ToString();
                    string DecError = string.Empty;
                    var RowForoushDetail = new ForoushDetail();
                    // FullMethod helpers return string.Empty on success and an error text
                    // otherwise. This same pattern repeats for every checked field.
                    var _Error = FullMethod.Radif(row["Radif"].ToString());
                    if (_Error == string.Empty)
                        RowForoushDetail.Radif = (int)row["Radif"];
                    else
                        DecError += _Error + ",";

                    // Summary rows (Sarjam true) and buyer type 1 take this branch. Here every
                    // buyer detail field must be blank, and state, city and district are forced to
                    // 0.
                    if (Convert.ToBoolean(row["Sarjam"]) || Type1 == 1)
                    {
                        // A summary row must have buyer type code exactly "0" as text. For
                        // example, Sarjam true with code "1" fails this test and the next one, so
                        // the same message is added twice.
                        if(Convert.ToBoolean(row["Sarjam"]))
                            if (row["HCKharidarType1Code"].ToString() != "0")
                                DecError += "سرجمع یا نوع خریدار نامعتبر است,";
                        if (row["HCKharidarType1Code"].ToString() == "1")
                            if (Convert.ToBoolean(row["Sarjam"]))
                                DecError += "سرجمع یا نوع خریدار نامعتبر است,";
                        RowForoushDetail.HCKharidarType1Code = Type1;
                        RowForoushDetail.Sarjam = Convert.ToBoolean(row["Sarjam"]);
                        RowForoushDetail.HCKharidarTypeCode = 0;
                        // Blank text is the only accepted value here. Anything else is recorded as
                        // an error and the field is left unset.
                        if (row["KalaKhadamatName"].ToString().Trim() == string.Empty)
                            RowForoushDetail.KalaKhadamatName = "";
                        else
                            DecError += "نام کالا یا خدمات نامعتبر است,";
                        // A DBNull or blank KalaCode is skipped. Otherwise it is converted through
                        // Int64 and cast to int. A value that cannot be converted throws and ends
                        // the run.
                        if (row["KalaCode"] != DBNull.Value)
                        {
                            if(!string.IsNullOrEmpty(row["KalaCode"].ToString().Trim()))
                                RowForoushDetail.KalaCode = (int)Convert.ToInt64(row["KalaCode"]);
                        }
                        if (row["KharidarAddress"].ToString().Trim() == string.Empty)
                            RowForoushDetail.KharidarAddress = "";
                        else
                            DecError += "آدرس نامعتبر است,";
                        
                        // Besides blank, two fixed literals are accepted as the buyer name on
                        // these rows. Any of the three is stored as an empty string.
                        if (row["KharidarLastNameSherkatName"].ToString().Trim() == string.Empty || row["KharidarLastNameSherkatName"].ToString().Trim() == "POS" || row["KharidarLastNameSherkatName"].ToString().Trim() == "سرجمع")
                            RowForoushDetail.KharidarLastNameSherkatName = "";
                        else
                            DecError += "نام طرف دوم معامله نامعتبر است,";
                        if (row["KharidarName"].ToString().Trim() == string.Empty)
                            RowForoushDetail.KharidarName = "";
                        else
                            DecError += "نام طرف دوم معامله نامعتبر است,";

                        if (row["KharidarNationalCode"].ToString().Trim() == string.Empty)
                            RowForoushDetail.KharidarNationalCode = "";
                        else
                            DecError += "شناسه/کدملی نامعتبر است,";
                        
                        if (row["KharidarEconomicNO"].ToString().Trim() == string.Empty)
                            RowForoushDetail.KharidarEconomicNO = "";
                        else
                            DecError += "کداقتصادی نامعتبر است,";

                        if (row["KharidarPostCode"].ToString().Trim() == string.Empty)
                            RowForoushDetail.KharidarPostCode = "";
                        else
                            DecError += "کدپستی نامعتبر است,";
                        
                        if (row["KharidarPerCityCode"].ToString().Trim() == string.Empty)
                            RowForoushDetail.KharidarPerCityCode = "";
                        else
                            DecError += "پیش شماره تلفن نامعتبر است,";
                        
                        if (row["KharidarTell"].ToString().Trim() == string.Empty)
                            RowForoushDetail.KharidarTell = "";
                        else
                            DecError += " شماره تلفن نامعتبر است,";
                        RowForoushDetail.StateCode = 0;
                        RowForoushDetail.CityCode = 0;
                        RowForoushDetail.KharidarHozeh = 0;
                    }
                    else
                    {
                        // General branch: the buyer type codes, name, address and last name are
                        // each checked by their own helper and copied only when valid.
                        _Error = FullMethod.HCKharidarType1Code(row["HCKharidarType1Code"].ToString());
                        if (_Error == string.Empty)
                            RowForoushDetail.HCKharidarType1Code = int.Parse(row["HCKharidarType1Code"].ToString());
                        else
                            DecError += _Error + ",";
                        _Error = FullMethod.HCKharidarTypeCode(row["HCKharidarTypeCode"].ToString());
                        if (_Error == string.Empty)
                            RowForoushDetail.HCKharidarTypeCode = int.Parse(row["HCKharidarTypeCode"].ToString());
                        else
                            DecError += _Error + ",";
                        _Error = FullMethod.KalaKhadamatName(row["KalaKhadamatName"].ToString());
                        if (_Error == string.Empty)
                            RowForoushDetail.KalaKhadamatName = (string)row["KalaKhadamatName"];
                        else
                            DecError += _Error + ",";
                        if (row["KalaCode"] != DBNull.Value)
                        {
                            if (!string.IsNullOrEmpty(row["KalaCode"].ToString().Trim()))
                                RowForoushDetail.KalaCode = (int)Convert.ToInt64(row["KalaCode"]);
                        }
                        _Error = FullMethod.checkAddress(row["KharidarAddress"].ToString());
                        if (_Error == string.Empty)
                            RowForoushDetail.KharidarAddress = (string)row["KharidarAddress"];
                        else
                            DecError += _Error + ",";
                        _Error = FullMethod.checkLastName(row["KharidarLastNameSherkatName"].ToString());
                        if (_Error == string.Empty)
                            RowForoushDetail.KharidarLastNameSherkatName = (string)row["KharidarLastNameSherkatName"];
                        else
                            DecError += _Error + ",";
                        // The first name is checked only for buyer type 1. For other types
                        // KharidarName is left unset and is not reported.
                        if (Type == 1)
                        {
                            _Error = FullMethod.checkFirstName(row["KharidarName"].ToString());
                            if (_Error == string.Empty)
                                RowForoushDetail.KharidarName = (string)row["KharidarName"];
                            else
                                DecError += _Error + ",";
                        }
                        // From year code 1392, or for season code 4, a buyer whose Type1 is not 3
                        // must give a national code or an economic number. With both blank, one
                        // combined error is recorded and neither code is checked further.
                        if ((_HCYearCode >= 1392 || _HCFaslTypeCode == 4) && row["KharidarNationalCode"].ToString().Trim() == string.Empty && row["KharidarEconomicNO"].ToString().Trim() == string.Empty && Type1 != 3)
                            DecError += "کد/شناسه ملی و کد اقتصادی نامعتبر است,";
                        else
                        {
                            // The national code is checked only when it is given and the row is
                            // not a summary row. Under the same year rule its check also gets the
                            // buyer type code as text.
                            if (row["KharidarNationalCode"].ToString().Trim() != string.Empty && !Convert.ToBoolean(row["sarjam"]))
                            {
                                // For buyer type 3 the national code is neither checked nor
                                // copied, so it stays unset even when given.
                                if (Type1 == 3)
                                {

                                }
                                else
                                {
                                    // Before year code 1392 and outside season code 4, a given
                                    // national code is neither checked nor stored. For example,
                                    // year 1391 with season 2 leaves KharidarNationalCode unset.
                                    if (_HCYearCode >= 1392 || _HCFaslTypeCode == 4)
                                    {
                                        _Error = FullMethod.checkCodeMeli(row["KharidarNationalCode"].ToString().Trim(), row["HCKharidarTypeCode"].ToString());
                                        if (_Error == string.Empty)
                                            RowForoushDetail.KharidarNationalCode = row["KharidarNationalCode"].ToString().Trim();
                                        else
                                            DecError += _Error + ",";
                                    }
                                }
                            }

                            // The economic number follows the same year rule as the national code.
                            // It is checked only when it is given.
                            if (row["KharidarEconomicNO"].ToString().Trim() != string.Empty)
                            {
                                if (_HCYearCode >= 1392 || _HCFaslTypeCode == 4)
                                {
                                    // The economic-number check gets the buyer type code minus
                                    // one. Type 1 is passed as 0, and a blank code, already
                                    // reported, as -1. The last name is passed along with it.
                                    _Error = FullMethod.checkEconomicNo(row["KharidarEconomicNO"].ToString().Trim(), Type - 1, row["KharidarLastNameSherkatName"].ToString());
                                    if (_Error == string.Empty)
                                        RowForoushDetail.KharidarEconomicNO = row["KharidarEconomicNO"].ToString().Trim();
                                    else
                                        DecError += _Error + ",";
                                }
                            }
                        }
                        // The post code is always run through Check_PostCode, even when blank. The
                        // helper decides whether an empty post code passes.
                        _Error = FullMethod.Check_PostCode(row["KharidarPostCode"].ToString());

                        if (_Error == string.Empty)
                            RowForoushDetail.KharidarPostCode = row["KharidarPostCode"].ToString();
                        else
                            DecError += _Error + ",";
                        // The area code is copied without any check when it is present and not
                        // blank. The cast needs the column to hold a string.
                        if (row["KharidarPerCityCode"] != DBNull.Value)
                        {
                            if (!string.IsNullOrEmpty(row["KharidarPerCityCode"].ToString().Trim()))
                            {
                                RowForoushDetail.KharidarPerCityCode = (string)row["KharidarPerCityCode"];
                            }
                        }
                        // A DBNull phone skips the check entirely. Only a present value goes
                        // through the tell helper.
                        if (row["KharidarTell"] != DBNull.Value)
                        {
                            _Error = FullMethod.tell(row["KharidarTell"].ToString());
                            if (_Error == string.Empty)
                                RowForoushDetail.KharidarTell = (string)row["KharidarTell"];
                            else
                                DecError += _Error + ",";
                        }
                        // _going records whether the state code passed. It is passed to the city
                        // check and later decides whether the cross-checks run.
                        _Error = FullMethod.StateCode(row["StateCode"].ToString());
                        bool _going;
                        if (_Error == string.Empty)
                        {
                            RowForoushDetail.StateCode = Convert.ToInt16(row["StateCode"]);
                            _going = true;
                        }
                        else { DecError += _Error + ","; _going = false; }

                        // _goinng records whether the city code passed. The state result is passed
                        // in, so the city check can take an invalid state into account.
                        _Error = FullMethod.CityCode(row["CityCode"].ToString(), _going);
                        bool _goinng;
                        if (_Error == string.Empty)
                        {
                            RowForoushDetail.CityCode = (int)row["CityCode"];
                            _goinng = true;
                        }
                        else
                        {
                            DecError += _Error + ",";
                            _goinng = false;
                        }

                        // The foreign-city check runs only when both state and city passed. It
                        // uses the first two characters of the city code together with the state
                        // code.
                        if (_goinng && _going)
                        {
                            _Error = FullMethod.ShahrKharji("foroush", Type1, Convert.ToBoolean(row["Sarjam"]), row["CityCode"].ToString().Substring(0, 2), row["StateCode"].ToString());
                            if (_Error != string.Empty)
                                DecError += _Error + ",";
                        }

                        // Hoze returns either an error text or a district number. The result is
                        // told apart only by a fixed word inside the text; any other text that
                        // does not parse as an int throws and ends the run.
                        _Error = FullMethod.Hoze(row["Radif"].ToString(), _going, _goinng, row["CityCode"].ToString(), row["StateCode"].ToString(), "Foroush_Detail", "KharidarHozeh");
                        if (_Error.Contains("اشتباه"))
                        {
                            DecError += _Error + ",";
                            RowForoushDetail.KharidarHozeh = null;
                        }
                        else
                        {
                            RowForoushDetail.KharidarHozeh = int.Parse(_Error);
                        }
                    }
                    // From here on, the checks apply to summary rows and general rows alike. The
                    // return flag and the discount flag must unbox as bool.
                    _Error = FullMethod.BargashtType(row["BargashtType"].ToString());

                    if (_Error == string.Empty)
                        RowForoushDetail.BargashtType = (bool)row["BargashtType"];
                    else
                        DecError += _Error + ",";
                    _Error = FullMethod.TakhfifType(row["Takhfif"].ToString());
                    if (_Error == string.Empty)
                        RowForoushDetail.Takhfif = (bool)row["Takhfif"];
                    else
                        DecError += _Error + ",";
                    // Price and both tax amounts share the Price validator. A passing value is
                    // then parsed as long from its text.
                    _Error = FullMethod.Price(row["Price"].ToString());
                    if (_Error == string.Empty)
                        RowForoushDetail.Price = long.Parse(row["Price"].ToString());
                    else
                        DecError += _Error + ",";
                    _Error = FullMethod.Price(row["MaliatArzeshAfzoodeh"].ToString());
                    if (_Error == string.Empty)
                        RowForoushDetail.MaliatArzeshAfzoodeh = long.Parse(row["MaliatArzeshAfzoodeh"].ToString());
                    else
                        DecError += _Error + ",";
                    _Error = FullMethod.Price(row["AvarezArzeshAfzoodeh"].ToString());
                    if (_Error == string.Empty)
                        RowForoushDetail.AvarezArzeshAfzoodeh = long.Parse(row["AvarezArzeshAfzoodeh"].ToString());
                    else
                        DecError += _Error + ",";

                    // A row with no errors goes to the accepted rows, a failing one to the
                    // rejected rows and the error list.
                    if (DecError == string.Empty)
                    {
                        Global.ListForoushDetail.Add(RowForoushDetail);
                    }
                    else
                    {
                        // The error record keeps the raw column values rather than the checked
                        // ones, so a row that failed its Radif or price checks can still be shown
                        // as it was.
                        var _ForoushError = new ForoushDetailError
                        {
                            DecError = DecError,
                            KharidarName = row["KharidarName"],
                            Radif = row["Radif"],
                            KharidarAddress = row["KharidarAddress"],
                            Price = row["Price"],
                        };
                        // The rejected list gets the partly filled detail. Its unchecked fields
                        // keep their default values.
                        Global.ListForoushDetailWrong.Add(RowForoushDetail);
                        Global.ListForoushDetailError.Add(_ForoushError);
                       
                    }

                }
                // The grid shows the error records only when there are any, and then its headers
                // are renamed. Global.DoneForoush is cleared only in this case.
                if (Global.ListForoushDetailError.Count > 0)
                {
                    Global.DoneForoush = false;
                    dgv.DataSource = Global.ListForoushDetailError;
                    SetChangeToGridForForoushDetail();
                }
                else
                    dgv.DataSource = null;
                pnlCommand.Enabled = true;
                // With errors the form stays open, so the user can see the grid and export it.
                // DoneForoush is left false and FlagExit is not changed.
                if (Global.ListForoushDetailError.Count > 0)
                {
                        MessageBox.Show("اطلاعات جزئیات فروش تایید نشده اند ، لطفا بررسی کنید و دوباره اقدام کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    

                }
                // Mode 1 closes silently on success. Every other mode first confirms that all rows
                // passed.
                if (tpCall != 1)
                    MessageBox.Show("صحت کلیه اطلاعات ارسال نشده فروش مورد تایید است ، هم اکنون می توانید داده ها را ارسال کنید", "تایید", MessageBoxButtons.OK, MessageBoxIcon.Information);

                Global.DoneForoush = true;
                FlagExit = false;
                Close();
            }
            catch (Exception ex)
            {
                // Once a cancel has been requested, an exception is swallowed without a message
                // and the panel is not re-enabled here. CancelBarresi_Click has already re-enabled
                // it.
                if (FullMethod.Cancel == false)
                {
                    pnlCommand.Enabled = true;
                    MessageBox.Show("ساختار فایل اکسس شما معتبر نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        }

        /// <summary>
        /// First resets every Security field, then refills the kind, year, season, row counts and
        /// amount totals. _MM and _MMB are reset but never refilled, so they stay 0 after this
        /// method.
        /// </summary>
        private void setSecurity()
        {
           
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
           

           
            // The year and season come from the first header row only. With an empty header table
            // they stay empty strings.
            DataTable tblForoush = Foroush();
            if (tblForoush.Rows.Count > 0)
            {
                Security._Sal = tblForoush.Rows[0]["HCYearCode"].ToString();
                Security._FaslYaMah = tblForoush.Rows[0]["HCFaslTypeCode"].ToString();
            }
            Security._NoeEtelaat = "فروش";
            Security._Tedad = Tedad();
            Security._Tedad_Sent = Tedad_Sent();
            // Each total is computed by Mohasebat on Foroush_Detail. The same three columns are
            // queried once with false and once with true, feeding the two groups of fields.
            Security._Mablagh = FullMethod.Mohasebat("Foroush_Detail", "Price", false);
            Security._MAA = FullMethod.Mohasebat("Foroush_Detail", "MaliatArzeshAfzoodeh", false);
            Security._ASH = FullMethod.Mohasebat("Foroush_Detail", "AvarezArzeshAfzoodeh", false);
            Security._MB = FullMethod.Mohasebat("Foroush_Detail", "Price", true);
            Security._AAB = FullMethod.Mohasebat("Foroush_Detail", "MaliatArzeshAfzoodeh", true);
            Security._AB = FullMethod.Mohasebat("Foroush_Detail", "AvarezArzeshAfzoodeh", true);


           
        }
        /// <summary>
        /// Resets the shared lists and the grid, loads the rows for this run, and either leaves
        /// early or starts the row validation.
        /// </summary>
        private void SetDataForoushDetailToGrid()
        {

            // The error list is cleared in place, while the other two lists are replaced with new
            // ones. Code that kept a reference to the old error list sees it emptied, not swapped.
            Global.ListForoushDetailError.Clear();
            Global.ListForoushDetailWrong = new System.Collections.Generic.List<ForoushDetail>();
            Global.ListForoushDetail = new System.Collections.Generic.List<ForoushDetail>();
            dgv.DataSource = null;
            _dataAccess = new DataAccess();
            string _sel = "";
            // With tpCall 2 only unsent rows are checked. ForushDataAll always holds every row, so
            // an empty result can be told apart as no data at all or everything already sent.
            if (tpCall == 2)
                _sel = " where IsSent = false ";
            else
                _sel = "";
            _dataAccess.Createcommand("select * from Foroush_Detail " + _sel);
            ForushData = _dataAccess.ExecuteDataTable();

            _dataAccess.Createcommand("select * from Foroush_Detail");
            ForushDataAll = _dataAccess.ExecuteDataTable();

            // With no rows to check, the form resets the results and closes before any message is
            // shown. Mode 1 then counts as done. The other modes show one of two errors, depending
            // on whether the table is empty or every row has already been sent.
            if (ForushData.Rows.Count <= 0)
            {
                FlagExit = true;
                Cancel();
                Close();
                if (tpCall != 1)
                {
                    if (ForushDataAll.Rows.Count == 0)
                        MessageBox.Show("اطلاعاتی وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("اطلاعات فروش قبلا ارسال شده اند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                    Global.DoneForoush = true;
                return;
            }
            
            SetDataForoushDetailToList();
        }
        /// <summary>
        /// Counts every row of Foroush_Detail by loading the whole table.
        /// </summary>
        public int Tedad()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Foroush_Detail");
            DataTable _Tbl = _dataAccess.ExecuteDataTable();
            return _Tbl.Rows.Count;
        }
        /// <summary>
        /// Counts only the rows whose isSent is true, again by loading them in full.
        /// </summary>
        public int Tedad_Sent()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Foroush_Detail where isSent = True");
            DataTable _Tbl = _dataAccess.ExecuteDataTable();
            return _Tbl.Rows.Count;
        }
        /// <summary>
        /// Loads the whole Foroush header table. The callers read only its first row, for the year
        /// and season codes.
        /// </summary>
        public DataTable Foroush()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Foroush");
            return _dataAccess.ExecuteDataTable();
        }
        /// <summary>
        /// Renames the headers by column name. It must run only after the grid is bound to the
        /// error records, because their properties create these columns.
        /// </summary>
        private void SetChangeToGridForForoushDetail()
        {
            dgv.Columns["Radif"].HeaderText = "ردیف";
            dgv.Columns["KharidarName"].HeaderText = "نام خریدار";
            dgv.Columns["KharidarAddress"].HeaderText = "آدرس خریدار";
            dgv.Columns["Price"].HeaderText = "مبلغ خرید";
            dgv.Columns["DecError"].HeaderText = "مشکل";
        }
        private void BtnCancelClick(object sender, EventArgs e)
        {
            if (tpCall != 1)
            {
                if (MessageBox.Show("کلیه عملیات به حالت ابتدایی باز خواهند گشت ، ایا مطمئن هستید ؟", "توجه",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FlagExit = true;
                    Cancel();
                    Close();

                }
            }
            else
            {
                FlagExit = true;
                Cancel();
                Close();
            }
        }
        /// <summary>
        /// Clears DoneForoush and replaces the accepted and rejected lists. The error list and the
        /// grid are left unchanged.
        /// </summary>
        private void Cancel()
        {
            Global.DoneForoush = false;
            Global.ListForoushDetail = new System.Collections.Generic.List<ForoushDetail>();
            Global.ListForoushDetailWrong = new System.Collections.Generic.List<ForoushDetail>();
        }

        /// <summary>
        /// Resets the shared results and then starts the check as if the button had been clicked. A
        /// form opened in mode 1 or 2 therefore validates without user input.
        /// </summary>
        private void FrmForoushSurveyLoad(object sender, EventArgs e)
        {
            Cancel();
            btnSurveyDetail.Focus();
            BtnSurveyDetailClick(sender,e);
        }

        private void gbData_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets FullMethod.Cancel and restores the controls. The row loop in this form does not
        /// read the flag; the catch in SetDataForoushDetailToList uses it to stay silent.
        /// </summary>
        private void CancelBarresi_Click(object sender, EventArgs e)
        {
            try
            {
                CancelBarresi.Enabled = false;
                FullMethod.Cancel = true;
                MessageBox.Show("بررسی اطلاعات متوقف شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pnlCommand.Enabled = true;
                progressBar1.Value = 0;
                btnCancel.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("بررسی اطلاعات متوقف شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Calls FullMethod.Ready for the district column of Foroush_Detail. Any exception is
        /// turned into false, which makes the caller show the structure error.
        /// </summary>
        private bool AmadeSazi()
        {
            try
            {

                FullMethod.Ready("Foroush_Detail", "KharidarHozeh");
                btnSurveyDetail.Enabled = true;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Copies the error grid into a three-column table and writes it to a chosen folder.
        /// Nothing happens when the grid is empty or the dialog is dismissed.
        /// </summary>
        private void btnExl_Click(object sender, EventArgs e)
        {
            DataTable _DT = new DataTable();
            _DT.Columns.Add("ردیف");
            _DT.Columns.Add("خریدار");
            _DT.Columns.Add("شرح");

            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Cells 0, 1 and 4 are taken by position. The export therefore depends on the
                    // column order of the bound error records, not on their names.
                    _DT.Rows.Add(dgv.Rows[i].Cells[0].Value.ToString(), dgv.Rows[i].Cells[1].Value.ToString(),
                    dgv.Rows[i].Cells[4].Value.ToString());
                }

                if (SaveFile.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The year and season passed here come from the Security fields, so they
                        // reflect the last setSecurity run, or empty strings if the header table
                        // had no rows.
                        FullMethod.GenerateExcel(_DT, "اشکال _ فروش", SaveFile.SelectedPath, Security._Sal, Security._FaslYaMah);
                        System.Windows.Forms.MessageBox.Show("فهرست اشکالات ذخیره شد", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("بروز خطا", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }


        
    }
}
