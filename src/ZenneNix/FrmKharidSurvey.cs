/*
 * Checks the purchase detail rows of the Access data file before they are sent, and lists the rows
 * that fail. On load the form resets the shared purchase lists and prepares the file through
 * FullMethod.Ready. It then reads Kharid_Detail, only unsent rows when tpCall is 2, and runs each
 * row through the FullMethod field checks. Rows that pass go to Global.ListKharidDetail; rows that
 * fail go to Global.ListKharidDetailWrong, with a matching KharidDetailError shown in the grid
 * that can be exported to Excel. Global.DoneKharid and FlagExit tell the caller whether the check
 * passed or the user backed out, and setSecurity fills the Security totals from the same tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenneNix.MyClass;

namespace ZenneNix
{
    /// <summary>
    /// Borderless form built on TemplateForm. Its static tables and the Global lists outlive any
    /// one instance, so each run starts by resetting them.
    /// </summary>
    public class FrmKharidSurvey : ZenneNix.Template.TemplateForm
    {
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSurveyDetail;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.GroupBox gbData;
        /// <summary>
        /// Stop button for a running check. It stays disabled until BtnSurveyDetailClick starts a
        /// run.
        /// </summary>
        private System.Windows.Forms.Button CancelBarresi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Advances one step per checked row, and label2 shows the same count.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnExl;
        /// <summary>
        /// This is a folder picker, not a file dialog: btnExl_Click passes the chosen folder path
        /// to GenerateExcel.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog SaveFile;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKharidSurvey));
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSurveyDetail = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.gbData = new System.Windows.Forms.GroupBox();
            this.CancelBarresi = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExl = new System.Windows.Forms.Button();
            this.SaveFile = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.gbData.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCommand
            // 
            this.pnlCommand.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pnlCommand.BackColor = System.Drawing.Color.Transparent;
            this.pnlCommand.Controls.Add(this.btnCancel);
            this.pnlCommand.Controls.Add(this.btnSurveyDetail);
            this.pnlCommand.Location = new System.Drawing.Point(227, 429);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(397, 38);
            this.pnlCommand.TabIndex = 14;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.BackColor = System.Drawing.Color.Silver;
            this.btnCancel.Location = new System.Drawing.Point(82, 7);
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
            this.btnSurveyDetail.Location = new System.Drawing.Point(201, 7);
            this.btnSurveyDetail.Name = "btnSurveyDetail";
            this.btnSurveyDetail.Size = new System.Drawing.Size(113, 24);
            this.btnSurveyDetail.TabIndex = 0;
            this.btnSurveyDetail.Text = "بررسی جزئیات";
            this.btnSurveyDetail.UseVisualStyleBackColor = false;
            this.btnSurveyDetail.Click += new System.EventHandler(this.BtnSurveyDetailClick);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Desktop;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(3, 18);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgv.RowTemplate.Height = 24;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(784, 347);
            this.dgv.TabIndex = 3;
            // 
            // gbData
            // 
            this.gbData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbData.Controls.Add(this.dgv);
            this.gbData.ForeColor = System.Drawing.Color.White;
            this.gbData.Location = new System.Drawing.Point(12, 15);
            this.gbData.Name = "gbData";
            this.gbData.Size = new System.Drawing.Size(790, 368);
            this.gbData.TabIndex = 13;
            this.gbData.TabStop = false;
            this.gbData.Text = "رکورد های تایید نشده خرید : ";
            // 
            // CancelBarresi
            // 
            this.CancelBarresi.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CancelBarresi.BackColor = System.Drawing.Color.Silver;
            this.CancelBarresi.Enabled = false;
            this.CancelBarresi.Location = new System.Drawing.Point(12, 398);
            this.CancelBarresi.Name = "CancelBarresi";
            this.CancelBarresi.Size = new System.Drawing.Size(113, 24);
            this.CancelBarresi.TabIndex = 21;
            this.CancelBarresi.Text = "انصراف از بررسی";
            this.CancelBarresi.UseVisualStyleBackColor = false;
            this.CancelBarresi.Click += new System.EventHandler(this.CancelBarresi_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(97, 436);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 14);
            this.label1.TabIndex = 20;
            this.label1.Text = "تعداد اطلاعات بررسی شده";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(59, 436);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 14);
            this.label2.TabIndex = 19;
            this.label2.Text = "0";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(131, 398);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(666, 21);
            this.progressBar1.TabIndex = 18;
            // 
            // btnExl
            // 
            this.btnExl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnExl.BackColor = System.Drawing.Color.Silver;
            this.btnExl.Location = new System.Drawing.Point(12, 3);
            this.btnExl.Name = "btnExl";
            this.btnExl.Size = new System.Drawing.Size(113, 24);
            this.btnExl.TabIndex = 22;
            this.btnExl.Text = "چاپ";
            this.btnExl.UseVisualStyleBackColor = false;
            this.btnExl.Click += new System.EventHandler(this.btnExl_Click);
            // 
            // FrmKharidSurvey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(108)))), ((int)(((byte)(173)))));
            this.ClientSize = new System.Drawing.Size(814, 474);
            this.Controls.Add(this.btnExl);
            this.Controls.Add(this.CancelBarresi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pnlCommand);
            this.Controls.Add(this.gbData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmKharidSurvey";
            this.Load += new System.EventHandler(this.FrmKharidSurveyLoad);
            this.pnlCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.gbData.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// The caller reads this after the form closes. It is true when the user cancelled or there
        /// were no rows to check, and false after every row passed.
        /// </summary>
        public bool FlagExit { get { return _flagExit; } set { _flagExit = value; } }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each query method replaces this with a new DataAccess, so only the latest instance is
        /// kept.
        /// </summary>
        private ZenneNix.MyClass.DataAccess _dataAccess;
        /// <summary>
        /// Selects the calling mode. 2 checks only unsent rows. 1 checks all rows without a cancel
        /// confirmation or a success message. Any other value checks all rows and shows the
        /// messages.
        /// </summary>
        public int tpCall;

        /// <summary>
        /// Stores the mode only; all the work starts in the Load handler.
        /// </summary>
        public FrmKharidSurvey(int _tpcall)
        {
            InitializeComponent();
            tpCall = _tpcall;
        }

        /// <summary>
        /// Runs the check as soon as the form loads, after clearing the passed lists and DoneKharid
        /// from any earlier run.
        /// </summary>
        void FrmKharidSurveyLoad(object sender, EventArgs e)
        {
            Cancel();
            btnSurveyDetail.Focus();
            BtnSurveyDetailClick(sender, e);
        }

        /// <summary>
        /// Starts a check run. If preparing the file fails, only an error is shown. Otherwise the
        /// Stop button is enabled, the shared cancel flag is cleared and the command panel is
        /// locked until the run ends.
        /// </summary>
        void BtnSurveyDetailClick(object sender, EventArgs e)
        {
            if (!AmadeSazi())
                MessageBox.Show("ساختار فایل اکسس شما صحیح نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                CancelBarresi.Enabled = true;
                FullMethod.Cancel = false;
                pnlCommand.Enabled = false;
                // This call can close the form itself when no rows are found, yet setSecurity
                // below still runs and fills the Security totals.
                SetDataKharidDetailToGrid();
                setSecurity();

            }
        }
        /// <summary>
        /// Validates each row of dataKharid into a KharidDetail and sorts it into the passed or
        /// failed Global lists. It then either shows the failures or marks the purchase data done
        /// and closes the form. Each FullMethod field check returns an empty string on success or a
        /// message on failure. The messages are joined into decError, so a row that fails the price
        /// and postal code checks gets both messages, each followed by a comma. Any exception lands
        /// in the catch at the end.
        /// </summary>
        public void SetDataKharidDetailToList()
        {
            try
            {
                // Declared outside the row loop because the year and season also decide which
                // seller checks apply to each row.
                short HCYearCode = 0;
                short HCFaslTypeCode = 0;
                bool validYearSeason = false;
                DataTable dt = Kharid();
                if (dt.Rows.Count > 0)
                {
                    // validYearSeason turns true only when the first row of Kharid parses as two
                    // shorts and both pass the year and season checks. An empty Kharid table, or a
                    // non-numeric year or season, leaves it false and stops the check before any
                    // detail row is read.
                    if (short.TryParse(dt.Rows[0]["HCYearCode"].ToString(), out HCYearCode) && short.TryParse(dt.Rows[0]["HCFaslTypeCode"].ToString(), out HCFaslTypeCode))
                        if (FullMethod.CheckYear(HCYearCode) && FullMethod.CheckSeason(HCFaslTypeCode)) validYearSeason = true;
                }
                if (!validYearSeason)
                {
                    MessageBox.Show("اطلاعات مربوط به سال و فصل خرید کامل نیست","خطا",MessageBoxButtons.OK ,MessageBoxIcon.Error);
                    pnlCommand.Enabled = true;
                    return;
                }
                // The rows come from dataKharid, which SetDataKharidDetailToGrid fills just
                // before this method runs. Called on its own, this method works on whatever table
                // was loaded last.
                DataTable dtkharid = dataKharid;
                // With 5 rows, Maximum is 5, and each PerformStep moves the bar and label2 through
                // 1 to 5.
                progressBar1.Maximum = dtkharid.Rows.Count;
                progressBar1.Step = 1;
                progressBar1.Value = 0;
                progressBar1.Minimum = 0;
                foreach (DataRow drow in dtkharid.Rows)
                {
                    short inputForoushandeType1Code;
                    short inputForoushandeTypeCode;
                    // A failed parse leaves these at 0, which matches none of the type codes
                    // tested below. The field checks report the bad value itself.
                    short.TryParse(drow["HCForoushandeType1Code"].ToString(), out inputForoushandeType1Code);
                    short.TryParse(drow["HCForoushandeTypeCode"].ToString(), out inputForoushandeTypeCode);

                    progressBar1.PerformStep();
                    label2.Text = progressBar1.Value.ToString();
                    string decError = string.Empty;
                    KharidDetail kharidDetail = new KharidDetail();
                    // When the check passes, Radif is unboxed straight from the cell, so the cell
                    // must hold an int.
                    string tmp = FullMethod.Radif(drow["Radif"].ToString());
                    if (tmp == string.Empty)
                        kharidDetail.Radif = (int?)drow["Radif"];
                    else
                        decError += tmp + ",";
                    // A Sarjam row must have every seller field blank; only the last name may
                    // instead hold the one literal accepted below. Its type codes, StateCode,
                    // CityCode and ForoushandeHozeh are set to 0.
                    if (Convert.ToBoolean(drow["Sarjam"]))
                    {
                        kharidDetail.HCForoushandeType1Code = 0;
                        kharidDetail.HCForoushandeTypeCode = 0;
                        kharidDetail.Sarjam = Convert.ToBoolean(drow["Sarjam"]);
                        if (drow["KalaKhadamatName"].ToString().Trim() == string.Empty)
                            kharidDetail.KalaKhadamatName = "";
                        else
                            decError += "نام کالا یا خدمات نامعتبر است,";
                        // KalaCode is optional in both branches: a null or blank value leaves it
                        // unset and adds no error.
                        if (drow["KalaCode"] != DBNull.Value)
                        {
                            if (!string.IsNullOrEmpty(drow["KalaCode"].ToString().Trim()))
                                kharidDetail.KalaCode = (int?)Convert.ToInt64(drow["KalaCode"]);
                        }
                        if (drow["ForoushandeAddress"].ToString().Trim() == string.Empty)
                            kharidDetail.ForoushandeAddress = "";
                        else
                            decError += "آدرس نامعتبر است,";
                        if (drow["ForoushandeLastNameSherkatName"].ToString().Trim() == string.Empty || drow["ForoushandeLastNameSherkatName"].ToString().Trim() == "سرجمع")
                            kharidDetail.ForoushandeLastNameSherkatName = drow["ForoushandeLastNameSherkatName"].ToString();
                        else
                            decError += "نام طرف دوم معامله نامعتبر است,";
                        if (drow["ForoushandeName"].ToString().Trim() == string.Empty)
                            kharidDetail.ForoushandeName = drow["ForoushandeName"].ToString();
                        else
                            decError += "نام طرف دوم معامله نامعتبر است,";
                        if (drow["ForoushandeNationalCode"].ToString().Trim() == string.Empty)
                            kharidDetail.ForoushandeNationalCode = "";
                        else
                            decError += "شناسه/کدملی نامعتبر است,";
                        if (drow["ForoushandeEconomicNO"].ToString().Trim() == string.Empty)
                            kharidDetail.ForoushandeEconomicNO = "";
                        else
                            decError += "کداقتصادی نامعتبر است,";
                        if (drow["ForoushandePostCode"].ToString().Trim() == string.Empty)
                            kharidDetail.ForoushandePostCode = "";
                        else
                            decError += "کدپستی نامعتبر است,";
                        if (drow["ForoushandePerCityCode"].ToString().Trim() == string.Empty)
                            kharidDetail.ForoushandePerCityCode = "";
                        else
                            decError += "پیش شماره تلفن نامعتبر است,";
                        if (drow["ForoushandeTell"].ToString().Trim() == string.Empty)
                            kharidDetail.ForoushandeTell = "";
                        else
                            decError += " شماره تلفن نامعتبر است,";
                        kharidDetail.StateCode = 0;
                        kharidDetail.CityCode = 0;
                        kharidDetail.ForoushandeHozeh = 0;
                    }
                    else
                    {
                        // Regular rows go through the FullMethod checks one field at a time. A
                        // failed field stays unset on kharidDetail, and only its message is
                        // recorded.
                        tmp = FullMethod.HCForoushandeType1Code(drow["HCForoushandeType1Code"].ToString());
                        if (tmp == string.Empty)
                            kharidDetail.HCForoushandeType1Code = inputForoushandeType1Code;
                        else
                            decError += tmp + ",";
                        tmp = FullMethod.HCForoushandeTypeCode(drow["HCForoushandeTypeCode"].ToString());
                        if (tmp == string.Empty)
                            kharidDetail.HCForoushandeTypeCode = int.Parse(drow["HCForoushandeTypeCode"].ToString());
                        else
                            decError += tmp + ",";
                        tmp = FullMethod.KalaKhadamatName(drow["KalaKhadamatName"].ToString());
                        if (tmp == string.Empty)
                            kharidDetail.KalaKhadamatName = (string)drow["KalaKhadamatName"];
                        else
                            decError += tmp + ",";
                        if (drow["KalaCode"] != DBNull.Value)
                        {
                            if (!string.IsNullOrEmpty(drow["KalaCode"].ToString().Trim()))
                                kharidDetail.KalaCode = (int?)Convert.ToInt64(drow["KalaCode"]);
                        }
                        tmp = FullMethod.checkAddress(drow["ForoushandeAddress"].ToString());
                        if (tmp == string.Empty)
                            kharidDetail.ForoushandeAddress = drow["ForoushandeAddress"].ToString();
                        else
                            decError += tmp + ",";
                        tmp = FullMethod.checkLastName(drow["ForoushandeLastNameSherkatName"].ToString());
                        if (tmp == string.Empty)
                            kharidDetail.ForoushandeLastNameSherkatName = drow["ForoushandeLastNameSherkatName"].ToString();
                        else
                            decError += tmp + ",";
                        // The first name is checked and stored only when the seller type code is
                        // 1. For other codes it is left unset and no error is added.
                        if (inputForoushandeTypeCode == 1)
                        {
                            tmp = FullMethod.checkFirstName(drow["ForoushandeName"].ToString());
                            if (tmp == string.Empty)
                                kharidDetail.ForoushandeName = (string)drow["ForoushandeName"];
                            else
                                decError += tmp + ",";
                        }
                        // From year 1392, or in season 4 of any year, a seller needs at least a
                        // national code or an economic number. If both are blank the row fails and
                        // neither one is checked further.
                        if ((HCYearCode >= 1392 || HCFaslTypeCode == 4) && (drow["ForoushandeNationalCode"].ToString().Trim() == string.Empty && drow["ForoushandeEconomicNO"].ToString().Trim() == string.Empty))
                            decError += "کد/شناسه ملی و کد اقتصادی نامعتبر است,";
                        else
                        {
                            if (drow["ForoushandeNationalCode"].ToString().Trim() != string.Empty)
                            {
                                // When type1 code is 2, VerifyPCode checks a foreign person's
                                // number. Otherwise the national code is checked only under the
                                // year or season rule, and outside that rule it is neither checked
                                // nor stored.
                                if (inputForoushandeType1Code == 2)
                                    if (FullMethod.VerifyPCode(drow["ForoushandeNationalCode"].ToString().Trim()))
                                        kharidDetail.ForoushandeNationalCode = drow["ForoushandeNationalCode"].ToString().Trim();
                                    else
                                        decError += "شماره اختصاصی شخص خارجی نامعتبر است,";
                                else if (HCYearCode >= 1392 || HCFaslTypeCode == 4)
                                {
                                    tmp = FullMethod.checkCodeMeli(drow["ForoushandeNationalCode"].ToString().Trim(), drow["HCForoushandeTypeCode"].ToString());
                                    if (tmp == string.Empty)
                                        kharidDetail.ForoushandeNationalCode = drow["ForoushandeNationalCode"].ToString().Trim();
                                    else
                                        decError += tmp + ",";
                                }
                            }
                            // The economic number is likewise checked and stored only under the
                            // year or season rule; outside it, the number is ignored.
                            if (drow["ForoushandeEconomicNO"].ToString().Trim() != string.Empty)
                            {
                                if (HCYearCode >= 1392 || HCFaslTypeCode == 4)
                                {
                                    // The seller type code is passed one lower here, so code 1
                                    // goes in as 0 and code 2 as 1; a blank or non-numeric code,
                                    // already reported, goes in as -1.
                                    tmp = FullMethod.checkEconomicNo(drow["ForoushandeEconomicNO"].ToString().Trim(),
                                        inputForoushandeTypeCode - 1,
                                        drow["ForoushandeLastNameSherkatName"].ToString());
                                    if (tmp == string.Empty)
                                        kharidDetail.ForoushandeEconomicNO = drow["ForoushandeEconomicNO"].ToString().Trim();
                                    else
                                        decError += tmp + ",";
                                }

                            }
                        }
                        tmp = FullMethod.Check_PostCode(drow["ForoushandePostCode"].ToString());
                        if (tmp == string.Empty)
                            kharidDetail.ForoushandePostCode = drow["ForoushandePostCode"].ToString();
                        else
                            decError += tmp + ",";
                        // The area dial code is not validated: any non-blank value is copied as a
                        // string.
                        if (drow["ForoushandePerCityCode"] != DBNull.Value)
                        {
                            if (!string.IsNullOrEmpty(drow["ForoushandePerCityCode"].ToString().Trim()))
                                kharidDetail.ForoushandePerCityCode = (string)drow["ForoushandePerCityCode"];
                        }
                        // A null phone cell skips the check and leaves ForoushandeTell unset
                        // without error.
                        if (drow["ForoushandeTell"] != DBNull.Value)
                        {
                            tmp = FullMethod.tell(drow["ForoushandeTell"].ToString());
                            if (tmp == string.Empty)
                                kharidDetail.ForoushandeTell = (string)drow["ForoushandeTell"];
                            else
                                decError += tmp + ",";
                        }
                        // checkState is passed to CityCode and, together with checkCity, to Hoze.
                        // Both flags also gate the ShahrKharji check below.
                        tmp = FullMethod.StateCode(drow["StateCode"].ToString());
                        bool checkState;
                        if (tmp == string.Empty)
                        {
                            kharidDetail.StateCode = Convert.ToInt16(drow["StateCode"]);
                            checkState = true;
                        }
                        else
                        {
                            decError += tmp + ",";
                            checkState = false;
                        }
                        tmp = FullMethod.CityCode(drow["CityCode"].ToString(),checkState);
                        bool checkCity;
                        if (tmp == string.Empty)
                        {
                            kharidDetail.CityCode = (int) drow["CityCode"];
                            checkCity = true;
                        }
                        else
                        {
                            decError += tmp + ",";
                            checkCity = false;
                        }
                        if (checkCity && checkState)
                        {
                            // ShahrKharji receives the first two characters of the city code along
                            // with the state code. It runs only when both codes passed.
                            tmp = FullMethod.ShahrKharji("kharid", inputForoushandeType1Code, Convert.ToBoolean(drow["Sarjam"]), drow["CityCode"].ToString().Substring(0, 2),
                                drow["StateCode"].ToString());
                            if (tmp != string.Empty)
                                decError += tmp + ",";
                        }
                        // Hoze returns either text containing the word tested below, which counts
                        // as an error, or text that is parsed as an int area value. A result that
                        // is neither would throw here and end the run in the catch.
                        tmp = FullMethod.Hoze(drow["Radif"].ToString(), checkState, checkCity, drow["CityCode"].ToString(), drow["StateCode"].ToString(), "Kharid_Detail",
                                              "ForoushandeHozeh");
                        if (tmp.Contains("اشتباه"))
                        {
                            decError += tmp + ",";
                            kharidDetail.ForoushandeHozeh = null;
                        }
                        else
                        {
                            kharidDetail.ForoushandeHozeh = int.Parse(tmp);
                        }
                    }
                    // These checks apply to Sarjam and regular rows alike.
                    tmp = FullMethod.BargashtType(drow["BargashtType"].ToString());
                    if (tmp == string.Empty)
                        kharidDetail.BargashtType =(bool) drow["BargashtType"];
                    else
                        decError += tmp + ",";
                    tmp = FullMethod.TakhfifType(drow["Takhfif"].ToString());
                    if (tmp == string.Empty)
                        kharidDetail.Takhfif = (bool)drow["Takhfif"];
                    else
                        decError += tmp + ",";
                    // Price, MaliatArzeshAfzoodeh and AvarezArzeshAfzoodeh all use the same Price
                    // check and are stored as long.
                    tmp = FullMethod.Price(drow["Price"].ToString());
                    if (tmp == string.Empty)
                        kharidDetail.Price = long.Parse(drow["Price"].ToString());
                    else
                        decError += tmp + ",";

                    tmp = FullMethod.Price(drow["MaliatArzeshAfzoodeh"].ToString());
                    if (tmp == string.Empty)
                        kharidDetail.MaliatArzeshAfzoodeh = long.Parse(drow["MaliatArzeshAfzoodeh"].ToString());
                    else
                        decError += tmp + ",";

                    tmp = FullMethod.Price(drow["AvarezArzeshAfzoodeh"].ToString());
                    if (tmp == string.Empty)
                        kharidDetail.AvarezArzeshAfzoodeh = long.Parse(drow["AvarezArzeshAfzoodeh"].ToString());
                    else
                        decError += tmp + ",";

                    // Each failed row adds one entry to both ListKharidDetailWrong and
                    // ListKharidDetailError, in the same order. The error entry keeps the raw
                    // cells for display.
                    if (decError != string.Empty)
                    {
                        KharidDetailError kharidDetailError = new KharidDetailError() { DecError = decError, ForoushandeName = drow["ForoushandeLastNameSherkatName"], Radif = drow["Radif"], ForoushandeAddress = drow["ForoushandeAddress"], Price = drow["Price"] };
                        Global.ListKharidDetailWrong.Add(kharidDetail);
                        Global.ListKharidDetailError.Add(kharidDetailError);
                    }
                    else
                        Global.ListKharidDetail.Add(kharidDetail);
                }
                // DoneKharid is cleared whenever any purchase row fails, and set only when no row
                // fails, after which the form closes with FlagExit false so the caller can go
                // ahead.
                if (Global.ListKharidDetailError.Count > 0)
                {
                    Global.DoneKharid = false;
                    // The grid binds to the error list, so its columns come from
                    // KharidDetailError, and SetChangeToGridForKharidDetail can rename them.
                    dgv.DataSource = Global.ListKharidDetailError;
                    SetChangeToGridForKharidDetail();
                }
                else
                {
                    dgv.DataSource = null;
                }
                // The panel is re-enabled before both outcomes, so the user can retry or leave.
                pnlCommand.Enabled = true;
                if (Global.ListKharidDetailError.Count > 0)
                {
                    MessageBox.Show("اطلاعات جزئیات خرید تایید نشده اند ، لطفا بررسی کنید و دوباره اقدام کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // In mode 1 the success message is skipped, but the data is still marked done and
                // the form still closes.
                if (tpCall != 1)
                    MessageBox.Show("صحت کلیه اطلاعات ارسال نشده خرید مورد تایید است ، هم اکنون می توانید داده ها را ارسال کنید ", "تایید",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                Global.DoneKharid = true;
                FlagExit = false;
                this.Close();
            }
            catch (Exception)
            {
                // If the user pressed Stop, the exception is swallowed quietly. Any other
                // exception re-enables the panel and reports a file structure error.
                if (!FullMethod.Cancel)
                {
                    pnlCommand.Enabled = true;
                    MessageBox.Show("ساختار فایل اکسس شما معتبر نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Fills the static Security fields, whose year and season btnExl_Click later uses. All
        /// fields are zeroed first. The year and season then come from the first Kharid row, and
        /// the counts and totals come from Kharid_Detail. _MM and _MMB are reset but not refilled
        /// here.
        /// </summary>
        void setSecurity()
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
            DataTable dt = Kharid();
            if (dt.Rows.Count > 0)
            {
                Security._Sal = dt.Rows[0]["HCYearCode"].ToString();
                Security._FaslYaMah = dt.Rows[0]["HCFaslTypeCode"].ToString();
            }
            Security._NoeEtelaat = "خرید";
            Security._Tedad = Tedad();
            Security._Tedad_Sent = Tedad_Sent();
            // Each column total is computed twice through Mohasebat, once with false as the last
            // argument and once with true, into separate fields.
            Security._Mablagh = FullMethod.Mohasebat("Kharid_Detail", "Price", false);
            Security._MAA = FullMethod.Mohasebat("Kharid_Detail", "MaliatArzeshAfzoodeh", false);
            Security._ASH = FullMethod.Mohasebat("Kharid_Detail", "AvarezArzeshAfzoodeh", false);
            Security._MB = FullMethod.Mohasebat("Kharid_Detail", "Price", true);
            Security._AAB = FullMethod.Mohasebat("Kharid_Detail", "MaliatArzeshAfzoodeh", true);
            Security._AB = FullMethod.Mohasebat("Kharid_Detail", "AvarezArzeshAfzoodeh", true);
        }

        /// <summary>
        /// Static, so the loaded rows are shared by all instances and stay set after the form
        /// closes. SetDataKharidDetailToGrid reloads it on each run.
        /// </summary>
        public static DataTable dataKharid
        {
            get;
            set;
        }

        private bool _flagExit;

        /// <summary>
        /// Holds every Kharid_Detail row regardless of IsSent. It serves only to tell an empty
        /// table from a fully sent one when dataKharid has no rows.
        /// </summary>
        public static DataTable dataKharidAll
        {
            get;
            set;
        }

        /// <summary>
        /// Resets the result lists, loads the rows to check and passes them to
        /// SetDataKharidDetailToList.
        /// </summary>
        void SetDataKharidDetailToGrid()
        {
            Global.ListKharidDetailError.Clear();
            Global.ListKharidDetail = new List<KharidDetail>();
            Global.ListKharidDetailWrong = new List<KharidDetail>();
            dgv.DataSource = null;
            _dataAccess = new DataAccess();
            string filter;
            // Mode 2 limits the check to rows not yet sent.
            if (tpCall == 2)
                filter = " where IsSent = false ";
            else
                filter = "";
            _dataAccess.Createcommand("select * from Kharid_Detail " + filter);
            dataKharid = _dataAccess.ExecuteDataTable();
            _dataAccess.Createcommand("select * from Kharid_Detail ");
            dataKharidAll = _dataAccess.ExecuteDataTable();
            // With nothing to check, the form closes with FlagExit true. Mode 1 treats that as
            // done; the other modes say whether the table is empty or already fully sent.
            if (dataKharid.Rows.Count > 0)
            {
                SetDataKharidDetailToList();
            }
            else
            {
                _flagExit = true;
                Cancel();
                this.Close();
                if (tpCall == 1)
                    Global.DoneKharid = true;
                else
                    if (dataKharidAll.Rows.Count == 0)
                        MessageBox.Show("اطلاعاتی وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("اطلاعات خرید قبلا ارسال شده اند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Counts by loading the whole table and taking its row count.
        /// </summary>
        public int Tedad()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Kharid_Detail");
            DataTable dt = _dataAccess.ExecuteDataTable();
            return dt.Rows.Count;
        }
        /// <summary>
        /// Same as Tedad, but counts only the rows marked as sent.
        /// </summary>
        public int Tedad_Sent()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Kharid_Detail Where Issent= true");
            DataTable dt = _dataAccess.ExecuteDataTable();
            return dt.Rows.Count;
        }
        /// <summary>
        /// Header table. Callers read the year and season from its first row only.
        /// </summary>
        public DataTable Kharid()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Kharid");
            return _dataAccess.ExecuteDataTable();
        }
       
        /// <summary>
        /// Relabels the error grid's columns by property name. The grid must be bound to
        /// KharidDetailError objects, or the column lookups find nothing.
        /// </summary>
        void SetChangeToGridForKharidDetail()
        {
            dgv.Columns["Radif"].HeaderText = "ردیف";
            dgv.Columns["ForoushandeName"].HeaderText = "نام فروشنده";
            dgv.Columns["ForoushandeAddress"].HeaderText = "آدرس خریدار";
            dgv.Columns["Price"].HeaderText = "مبلغ خرید";
            dgv.Columns["DecError"].HeaderText = "مشکل";
        }

        /// <summary>
        /// Backing out sets FlagExit and clears the passed lists, so the caller does not treat the
        /// data as checked. Outside mode 1 the user must confirm first.
        /// </summary>
        void BtnCancelClick(object sender, EventArgs e)
        {
            if (tpCall != 1)
            {
                if (MessageBox.Show("کلیه عملیات به حالت ابتدایی باز خواهند گشت ، ایا مطمئن هستید ؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _flagExit = true;
                    Cancel();
                    this.Close();
                }
            }
            else
            {
                _flagExit = true;
                Cancel();
                this.Close();
            }
        }

        /// <summary>
        /// Leaves ListKharidDetailError alone; SetDataKharidDetailToGrid clears that list at the
        /// start of each run.
        /// </summary>
        private void Cancel()
        {
            Global.DoneKharid = false;
            Global.ListKharidDetail = new List<KharidDetail>();
            Global.ListKharidDetailWrong = new List<KharidDetail>();
        }

        /// <summary>
        /// Raises the shared FullMethod.Cancel flag, which the catch in SetDataKharidDetailToList
        /// reads to stay silent. It also restores the command buttons and resets the progress bar.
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
            catch (Exception)
            {
                MessageBox.Show("بررسی اطلاعات متوقف شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Prepares Kharid_Detail and its ForoushandeHozeh column through FullMethod.Ready. Any
        /// exception there is reported as false instead of being thrown.
        /// </summary>
        private bool AmadeSazi()
        {
            try
            {
                FullMethod.Ready("Kharid_Detail", "ForoushandeHozeh");
                btnSurveyDetail.Enabled = true;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Exports the error grid by copying cells 0, 1 and 4 of each row into a three-column
        /// table. It sends the table, the chosen folder and the Security year and season to
        /// GenerateExcel. An empty grid does nothing.
        /// </summary>
        private void btnExl_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ردیف");
            dt.Columns.Add("فروشنده");
            dt.Columns.Add("شرح");
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    dt.Rows.Add(dgv.Rows[i].Cells[0].Value.ToString(), dgv.Rows[i].Cells[1].Value.ToString(), dgv.Rows[i].Cells[4].Value.ToString());
                }
                // Only a folder is chosen here; GenerateExcel receives its path and the fixed name
                // text.
                if (SaveFile.ShowDialog() == DialogResult.OK)
                {
                    try
                    {

                        FullMethod.GenerateExcel(dt, "اشکال _ خرید", SaveFile.SelectedPath, Security._Sal, Security._FaslYaMah);
                        MessageBox.Show("فهرست اشکالات ذخیره شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("بروز خطا", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
