/*
 * Drives the main window of the offline tool. The user picks an Access .mdb file, and the form
 * upgrades that file in place with a fixed sequence of ALTER, CREATE, INSERT and UPDATE
 * statements. It then checks the file's structure and schema, and only after that enables the
 * entry and send ribbon bars. State is shared through static members of MyClass.Global and
 * MyClass.Security and through the one _dataAccess field, which many methods replace with a fresh
 * instance before use. Send buttons count unsent rows before opening a form, and cross-check
 * buttons chain four survey forms before the details form may open.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZenneNix
{
    public partial class Index : Form
    {
        /// <summary>
        /// Caption of the bar across the top of the window. The getter returns the button text as
        /// it stands, prefix included, so after setting "X" reading back yields the prefix followed
        /// by "X", not "X" alone.
        /// </summary>
        public string btntitle
        {
            get { return this.btnTitle.Text; }

            set
            {
                // Every assignment prepends the fixed label, so assigning the getter's own result
                // back would repeat the prefix.
                this.btnTitle.Text = "نام مودی : " + value;
            }
        }
       #region تغییر متن نوار ابزار ریبون

        /// <summary>
        /// Text of the contract entry bar. Setting it also writes the paired send bar, ribbonBar4,
        /// so the two captions stay in step. Each of the four ribbon_ properties pairs an entry bar
        /// on the first tab with a send bar on the second.
        /// </summary>
        public string ribbon_Gharardad
        {
            get
            {
                return ribbonBar6.Text;
            }

            set
            {
                this.ribbonBar6.Text = value;
                // Derives the send caption by replacing the word ورود with ارسال. The value
                // resetParameteres assigns here contains no ورود, so Replace finds nothing and
                // ribbonBar4 receives the same text unchanged rather than its designer caption.
                this.ribbonBar4.Text = this.ribbonBar6.Text.Replace("ورود", "ارسال");
            }
        }
        /// <summary>
        /// Purchase pair: ribbonBar9 on the entry tab and ribbonBar2 on the send tab. With the
        /// value resetParameteres assigns, ribbonBar2 gets the same words with ورود swapped for
        /// ارسال.
        /// </summary>
        public string ribbon_Kharid
        {
            get
            {
                return ribbonBar9.Text;
            }

            set
            {
                this.ribbonBar9.Text =  value ;
                this.ribbonBar2.Text = this.ribbonBar9.Text.Replace("ورود", "ارسال");
            }
        }
        /// <summary>
        /// Sale pair: ribbonBar8 and ribbonBar3, kept in step the same way.
        /// </summary>
        public string ribbon_Foroush
        {
            get
            {
                return ribbonBar8.Text;
            }

            set
            {
                this.ribbonBar8.Text =  value;
                this.ribbonBar3.Text = this.ribbonBar8.Text.Replace("ورود", "ارسال");
            }
        }
        /// <summary>
        /// Refusal pair: ribbonBar10 and ribbonBar5, kept in step the same way.
        /// </summary>
        public string ribbon_Emtenae
        {
            get
            {
                return ribbonBar10.Text;
            }

            set
            {
                this.ribbonBar10.Text =  value;
                this.ribbonBar5.Text = this.ribbonBar10.Text.Replace("ورود", "ارسال");
            }
        } 
        #endregion
        /// <summary>
        /// Runs once when the form first loads and only prompts the user to choose the downloaded
        /// file. Nothing is opened or checked until a file is picked through the ribbon.
        /// </summary>
        private void Index_Load(object sender, EventArgs e)
        {
            MessageBox.Show(" (TTMS.Mdb)!لطفا مسیر فایل اکسس دانلود شده را انتخاب فرمایید",
            "توجه", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
       }
        
        /// <summary>
        /// InitializeComponent builds the ribbon from the designer file. The entry, send and
        /// cross-check bars start disabled, while the file-pick, notice and exit bars start
        /// enabled.
        /// </summary>
        public Index()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form modally, so the caller resumes only after the user closes it. This is
        /// what lets the cross-check handlers chain four forms in a fixed order. The form is
        /// disposed once it is closed.
        /// </summary>
        void ShowForm(Form form)
        {
            using (form)
                form.ShowDialog();
        }

        /// <summary>
        /// These four handlers open the entry forms directly, without the Can_Amaliat check that
        /// the send buttons perform.
        /// </summary>
        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ShowForm(new FrmEmtenaeAdd());
        }

        private void خریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm(new FrmKharidAdd());
        }

        private void فروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm(new FrmForoushAdd());
        }

        private void قراردادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm(new FrmGharardadAdd());
        }

        /// <summary>
        /// File-pick path that loops until an .mdb is chosen or the dialog is cancelled. Unlike
        /// buttonItem2_Click it runs no upgrades and no structure or schema checks, and it enables
        /// no ribbon bars; it only stores the path and loads the zone list. Cancelling quits the
        /// whole application rather than returning to the form.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {            
            bool enteredDB = false;
            // enteredDB becomes true only on a valid pick or on cancel, so a wrong file type
            // reopens the dialog.
            while (!enteredDB)
            {
                using (OpenFileDialog open = new OpenFileDialog())
                {
                    open.Title = "دیتابیس مورد نظر را انتخاب کنید";
                    if (open.ShowDialog() == DialogResult.OK)
                    {
                        // The extension is compared ignoring case, so .mdb and .MDB are both
                        // accepted.
                        if (open.FileName.EndsWith(".mdb", StringComparison.OrdinalIgnoreCase) )
                        {
                            MyClass.Global.AddressDataBase = open.FileName;
                            enteredDB = true;
                            _dataAccess = new MyClass.DataAccess();
                            _dataAccess.Createcommand("Select * from [Zone]");
                            DataTable dt = _dataAccess.ExecuteDataTable();
                            MyClass.Zone z;
                            // Each Zone row is copied into a new MyClass.Zone with every column
                            // converted by ToString, so a DBNull cell becomes an empty string. The
                            // shared Global.ListZone is emptied first, so a second pick does not
                            // list every zone twice.
                            MyClass.Global.ListZone.Clear();
                            foreach (DataRow dr in dt.Rows)
                            {
                                z = new MyClass.Zone();
                                z.Ostan = dr["Ostan"].ToString();
                                z.OstanCode = dr["OstanCode"].ToString();
                                z.Shahr = dr["Shahr"].ToString();
                                z.ShahrCode = dr["ShahrCode"].ToString();
                                MyClass.Global.ListZone.Add(z);
                            }
                        }
                        else
                        {
                            MessageBox.Show("فایل با مشخصایت یک دیتابیس انتخاب نشده است", "خطا",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        }

                    }
                    else
                    {
                        enteredDB = true;
                        // enteredDB is set first so the while condition also stops after
                        // Application.Exit ends the message loop.
                        Application.Exit();
                    }
                }
            }
        }

        /// <summary>
        /// Shared data access object. Most methods overwrite it with a new instance before use, so
        /// after buttonItem2_Click it holds the one created by changeBank_12. Until a file has been
        /// picked it is null, so CheckMoshakhasat falls into its catch.
        /// </summary>
        MyClass.DataAccess _dataAccess;

        /// <summary>
        /// Main file-open path, wired to the first ribbon bar. The order is: reset all state, pick
        /// a file, store its path, run every schema and data upgrade, and validate structure and
        /// schema. Only then does it enable the ribbon, set the window title, load zones and show
        /// the company name. Any validation failure leaves the form in the reset state with all
        /// data bars disabled.
        /// </summary>
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            // Reset runs before the dialog, so cancelling, picking a bad file or failing
            // validation all end with the ribbon disabled and the path empty.
            resetParameteres();
            bool enteredDB = false;
            while (!enteredDB)
            {
                TTMS.Title = "دیتابیس مورد نظر را انتخاب کنید";
                // TTMS is the designer's OpenFileDialog, preset to the file name TTMS.mdb and a
                // *.mdb filter, so the user normally sees only Access files.
                if (TTMS.ShowDialog() == DialogResult.OK)
                {
                    // Case is ignored, as in toolStripMenuItem1_Click. A wrong extension shows an
                    // error and loops back to the dialog.
                    if (TTMS.FileName.EndsWith(".mdb", StringComparison.OrdinalIgnoreCase))
                    {

                        // The path goes into Global before any DataAccess is built here, and the
                        // changeBank methods below each build their own instance after it.
                        MyClass.Global.AddressDataBase = TTMS.FileName;
                        _dataAccess = new MyClass.DataAccess();
                        String strsql;

                        try
                        {
                        // Kept in its own try so that, on a file that already has the Address
                        // column, the failure is swallowed and the upgrade chain below still runs.
                        strsql = "Alter Table Moshakhasat Add Address text(70)";
                        _dataAccess.Createcommand(strsql);
                        _dataAccess.CmdExeNonQuery();
                        }
                        catch (Exception ex) { }

                        // Upgrade steps run in this fixed order, and each swallows its own errors,
                        // so a file that already has a change simply skips that step. Later steps
                        // depend on earlier ones: changeBank adds Sarjam, BargashtType and
                        // UserName, changeBank_5 and _6 retype or fill those columns, and
                        // changeBank_11 widens UserName. changeBank_1 remaps HCKharidarType1Code 4
                        // to 3 before changeBank_6 fills the remaining nulls.
                        changeBank();
                        changeBank_1();
                        changeBank_2();
                        changeBank_3();
                        changeBank_4();
                        changeBank_5();
                        changeBank_6();
                        changeBank_7();
                        changeBank_8();
                        changeBank_9();
                        changeBank_10();
                        changeBank_11();
                        changeBank_12();


                        // The structure check runs after the upgrades, so it sees the upgraded
                        // tables. On failure the structure report text from FullMethod is shown in
                        // FrmStructure and the loop is left.
                        if (!_dataAccess.CheckAllAccessStructure())
                        {
                            new FrmStructure() { txt = MyClass.FullMethod.ContentFileDataStructure }.ShowDialog();
                            // break exits the while loop even though enteredDB is still false, so
                            // the user is not asked again and the form stays in the reset state.
                            break;
                        }
                        // A second, schema-level check. Failure shows the same outdated-template
                        // message used by CheckMoshakhasat and also leaves the loop with the
                        // ribbon disabled.
                        if (!_dataAccess.Schema())
                        {
                            MessageBox.Show("فایل اکسس مورد استفاده شما آخرین قالب سازمان نیست لطفا مجددا از سایت فایل اکسس را برداشته و اطلاعات خود را در آن وارد نمایید", "خطا",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                            break;
                        }
                        // Reached only when both checks pass. The nine bars disabled by
                        // resetParameteres are switched back on here, including ribbonBar11 for
                        // the cross-checks; ribbonBar1 was never disabled.
                        enteredDB = true;
                        this.ribbonBar10.Enabled = true;
                        this.ribbonBar9.Enabled = true;
                        this.ribbonBar8.Enabled = true;
                        this.ribbonBar6.Enabled = true;
                        this.ribbonBar11.Enabled = true;
                        this.ribbonBar5.Enabled = true;
                        this.ribbonBar4.Enabled = true;
                        this.ribbonBar3.Enabled = true;
                        this.ribbonBar2.Enabled = true;
                        // Security.DbPath is set only after validation, and resetParameteres
                        // cleared it, so it stays empty for any file that failed.
                        MyClass.Security.DbPath = TTMS.FileName;
                        // The window title shows the chosen file's full path after a run of
                        // spaces; resetParameteres restores the title without the path.
                        this.Text = ("سامانه آفلاین دریافت اطلاعات مالیاتی-----ویرایش 4.0.1.3." + "                          " + TTMS.FileName);
                        // Zone rows are read after changeBank_2, _3, _4, _7 and _12 have inserted
                        // theirs, so the list includes them. Global.ListZone is emptied first, so
                        // the zones of an earlier pick are not kept beside them.
                        _dataAccess.Createcommand("Select * from [Zone]");
                        DataTable dt = _dataAccess.ExecuteDataTable();
                        MyClass.Zone z;
                        MyClass.Global.ListZone.Clear();
                        foreach (DataRow dr in dt.Rows)
                        {
                            z = new MyClass.Zone();
                            z.Ostan = dr["Ostan"].ToString();
                            z.OstanCode = dr["OstanCode"].ToString();
                            z.Shahr = dr["Shahr"].ToString();
                            z.ShahrCode = dr["ShahrCode"].ToString();
                            MyClass.Global.ListZone.Add(z);
                        }
                        try
                        {
                            strsql = "select companyNameField from Moshakhasat";
                            _dataAccess.Createcommand(strsql);
                            // The scalar's ToString result gets the title prefix through btntitle.
                            // If the query fails, or the scalar is null so ToString throws, the
                            // catch leaves the bar blank instead.
                            this.btntitle = _dataAccess.CmdExeScalar_str().ToString();
                        }
                        catch (Exception ex)
                        {
                            btnTitle.Text = "";
                        }
                        // Refreshes the ribbon once the file is loaded; the same call runs on
                        // every tab change.
                        MyClass.FullMethod.updateRibbon();
                        



                    }
                    else
                    {
                        
                        // Wrong extension: only an error is shown, enteredDB stays false and the
                        // dialog reopens.
                        MessageBox.Show("فایل انتخابی شما دارای مشکل است لطفا آن را مجددا از سایت دریافت نمایید" , "خطا",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                    
                }
                else
                {
                    // Cancelling the dialog shows an error and ends the loop. Unlike
                    // toolStripMenuItem1_Click, the application keeps running with the ribbon
                    // disabled.
                    MessageBox.Show("ابتدا فایل اکسس را انتخاب فرمایید", "خطا",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    enteredDB = true;
                }
            }
        }
        /// <summary>
        /// Returns true only when Moshakhasat has at least one row and that first row has non-empty
        /// postalCodeField and Band. DBNull.ToString() returns an empty string, so a null cell
        /// fails the empty-string test. An empty table returns false. Any exception, including a
        /// null _dataAccess before a file is picked, shows the outdated-template error and returns
        /// false.
        /// </summary>
        public bool CheckMoshakhasat()
        {
            try
            {
            string strSql = "select * from Moshakhasat";
            _dataAccess.Createcommand(strSql);
            DataTable dt = _dataAccess.ExecuteDataTable();
            if (dt.Rows.Count > 0)
            {
                // Only row 0 is examined; any further rows have no effect on the result.
                if (dt.Rows[0]["postalCodeField"] == null)
                    return false;
                if (dt.Rows[0]["postalCodeField"].ToString() == "")
                    return false;
                if (dt.Rows[0]["Band"] == null)
                    return false;
                if (dt.Rows[0]["Band"].ToString() == "")
                    return false;
                return true;
            }
            return false;
            }
            catch (Exception) {
                MessageBox.Show("فایل اکسس مورد استفاده شما آخرین قالب سازمان نیست لطفا مجددا از سایت فایل اکسس را برداشته و اطلاعات خود را در آن وارد نمایید", "خطا",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                return false;            
            }
        }

        /// <summary>
        /// Tells the send buttons what state a detail table is in: 2 when at least one row has
        /// IsSent false, 1 when rows exist but all are sent, and 0 when the table is empty or any
        /// step throws. For example, 5 rows with 2 unsent give 2, 5 rows all sent give 1, and 0
        /// rows give 0. A missing table or IsSent column also lands in the catch and returns 0.
        /// </summary>
        public int Can_Amaliat(String TableName)
        {
            try {
            // Replaces the shared _dataAccess, so later users of the field get this instance.
            _dataAccess = new MyClass.DataAccess();
            // TableName is pasted into the SQL text, so it must be a plain table name; the four
            // callers pass fixed literals.
            _dataAccess.Createcommand("select Count(1) from "+ TableName + " where IsSent=false");
            DataTable dt = _dataAccess.ExecuteDataTable();
            // Count(1) yields a single cell, converted through ToString and int.Parse; a parse
            // failure also falls into the catch and returns 0.
            if (int.Parse(dt.Rows[0][0].ToString()) > 0)
            {
                return 2;
            }
            // Reached only when no unsent rows exist, so any row counted here has already been
            // sent.
            _dataAccess.Createcommand("select Count(1) from " + TableName);
            dt=_dataAccess.ExecuteDataTable();
            if (int.Parse(dt.Rows[0][0].ToString()) > 0)
                return 1;
            return 0;
            }
            catch(Exception ex){
                return 0;
            }
        }
      
      
        /// <summary>
        /// Refusal send button, mapping Can_Amaliat on Emtenae_Detail. 0 warns there is nothing to
        /// send, 1 warns the data was already sent, and 2 opens the refusal entry form. Can_Amaliat
        /// returns only 0, 1 or 2, so no other branch is needed.
        /// </summary>
        private void buttonItem7_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("Emtenae_Detail"))
            {
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    break;
                case 1:
                    MessageBox.Show("اطلاعات امتناع قبلا ارسال شده اند", "خطا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    break;
                case 2:
                    ShowForm(new FrmEmtenaeAdd());
                    break;
            }
           
        }

        /// <summary>
        /// Purchase send button. It runs the same three-way check on Kharid_Detail and opens the
        /// purchase entry form only when unsent rows remain.
        /// </summary>
        private void buttonItem16_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("Kharid_Detail"))
            {
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    break;
                case 1:
                    MessageBox.Show("اطلاعات خرید قبلا ارسال شده اند", "خطا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    break;
                case 2:
                    ShowForm(new FrmKharidAdd());
                    break;
            }
           
        }

        /// <summary>
        /// Sale send button; same three-way check on Foroush_Detail.
        /// </summary>
        private void buttonItem5_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("Foroush_Detail"))
            {
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    break;
                case 1:
                    MessageBox.Show("اطلاعات فروش قبلا ارسال شده اند", "خطا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    break;
                case 2:
                    ShowForm(new FrmForoushAdd());
                    break;
            }

        }

        /// <summary>
        /// Contract payment send button; same three-way check on Gharardad_Detail.
        /// </summary>
        private void buttonItem6_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("Gharardad_Detail"))
            {
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    break;
                case 1:
                    MessageBox.Show("اطلاعات قرارداد قبلا ارسال شده اند", "خطا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    break;
                case 2:
                    ShowForm(new FrmGharardadAdd());
                    break;
            }
        }

        /// <summary>
        /// Exit asks for Yes/No confirmation and only Yes ends the application; the three exit
        /// handlers behave identically.
        /// </summary>
        private void buttonItem18_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا  از خروج اطمینان دارید؟ ", "توجه", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void buttonItem8_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا  از خروج اطمینان دارید؟ ", "توجه", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Application.Exit();
            }

        }


        /// <summary>
        /// Opens the details form with false; the cross-check path in showMoshakhasat opens it with
        /// true.
        /// </summary>
        private void buttonItem9_Click(object sender, EventArgs e)
        {
            ShowForm(new frmMoshakhasat(false));
        }

        /// <summary>
        /// Wired in the designer to buttonItem9 on the contract entry bar. It opens the contract
        /// entry form, as ribbonBar6_Click does for a click on the bar itself.
        /// </summary>
        private void buttonItem9_Click_1(object sender, EventArgs e)
        {
            ShowForm(new GharardadEn());
        }

        /// <summary>
        /// Both notice buttons, one on each ribbon tab, open the same form.
        /// </summary>
        private void buttonItem14_Click(object sender, EventArgs e)
        {
            ShowForm(new frmAttention());
        }

        private void buttonItem15_Click(object sender, EventArgs e)
        {
            ShowForm(new frmAttention());
        }

        private void buttonItem8_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا  از خروج اطمینان دارید؟ ", "توجه", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Contract cross-check. It runs all four survey forms modally, each constructed with 1,
        /// with the contract survey last, then calls showMoshakhasat. Each survey opens only after
        /// the previous one closes. The other three cross-check handlers use the same forms
        /// rotated, so the chosen type always comes last.
        /// </summary>
        private void btnGharardad_Click(object sender, EventArgs e)
        {
            FrmEmtenaeSurvey emtenaeSurvey = new FrmEmtenaeSurvey(1);
            emtenaeSurvey.ShowDialog();

            FrmKharidSurvey kharidSurvey = new FrmKharidSurvey(1);
             kharidSurvey.ShowDialog();

            FrmForoushSurvey foroushSurvey = new FrmForoushSurvey(1);
             foroushSurvey.ShowDialog();

            FrmGharardadSurvey gharardadSurvey = new FrmGharardadSurvey(1);
             gharardadSurvey.ShowDialog();
            showMoshakhasat();
        }

        /// <summary>
        /// Sale cross-check, in the order contract, refusal, purchase, sale, then showMoshakhasat.
        /// </summary>
        private void btnForush_Click(object sender, EventArgs e)
        {
            FrmGharardadSurvey gharardadSurvey = new FrmGharardadSurvey(1);
            gharardadSurvey.ShowDialog();

            FrmEmtenaeSurvey emtenaeSurvey = new FrmEmtenaeSurvey(1);
            emtenaeSurvey.ShowDialog();

            FrmKharidSurvey kharidSurvey = new FrmKharidSurvey(1);
            kharidSurvey.ShowDialog();

            FrmForoushSurvey foroushSurvey = new FrmForoushSurvey(1);
            foroushSurvey.ShowDialog();
            showMoshakhasat();
        }

        /// <summary>
        /// Purchase cross-check, in the order sale, contract, refusal, purchase, then
        /// showMoshakhasat.
        /// </summary>
        private void btnKharid_Click(object sender, EventArgs e)
        {
            FrmForoushSurvey foroushSurvey = new FrmForoushSurvey(1);
            foroushSurvey.ShowDialog();

             FrmGharardadSurvey gharardadSurvey = new FrmGharardadSurvey(1);
             gharardadSurvey.ShowDialog();

             FrmEmtenaeSurvey emtenaeSurvey = new FrmEmtenaeSurvey(1);
             emtenaeSurvey.ShowDialog();

             FrmKharidSurvey kharidSurvey = new FrmKharidSurvey(1);
             kharidSurvey.ShowDialog();
             showMoshakhasat();
        }

        /// <summary>
        /// Refusal cross-check, in the order purchase, sale, contract, refusal, then
        /// showMoshakhasat.
        /// </summary>
        private void btnEmtena_Click(object sender, EventArgs e)
        {
            FrmKharidSurvey kharidSurvey = new FrmKharidSurvey(1);
            kharidSurvey.ShowDialog();
             
             FrmForoushSurvey foroushSurvey = new FrmForoushSurvey(1);
             foroushSurvey.ShowDialog();

             FrmGharardadSurvey gharardadSurvey = new FrmGharardadSurvey(1);
             gharardadSurvey.ShowDialog();

             FrmEmtenaeSurvey emtenaeSurvey = new FrmEmtenaeSurvey(1);
             emtenaeSurvey.ShowDialog();

             showMoshakhasat();
        }
        /// <summary>
        /// Opens the details form in its true mode only when all four Global Done flags are true
        /// after the surveys. This file only reads and clears the flags and never sets them true.
        /// For example, if the purchase survey left DoneKharid false, the form is skipped, and the
        /// other three flags are still cleared.
        /// </summary>
        private void showMoshakhasat()
        {
            if (MyClass.Global.DoneEmtenae &&
                MyClass.Global.DoneKharid &&
                MyClass.Global.DoneForoush &&
                MyClass.Global.DoneGharardad)
            {
                ShowForm(new frmMoshakhasat(true));
            }
            // Flags are cleared on every call, whether or not the form was shown, so each
            // cross-check must earn all four flags afresh rather than reuse an earlier run.
            MyClass.Global.DoneEmtenae = false;
            MyClass.Global.DoneKharid = false;
            MyClass.Global.DoneForoush = false;
            MyClass.Global.DoneGharardad = false;
        }

        /// <summary>
        /// Adds six Zone rows under the same Ostan and OstanCode 98. All inserts share one try, so
        /// the first statement that throws skips the rest of the batch silently.
        /// </summary>
        private void changeBank_12()
        {
            _dataAccess = new MyClass.DataAccess();
            try
            {
                String strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806001,'بلغارستان','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806003,'ويتنام','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806004,'آلباني','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806005,'پرتغال','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806006,'جمهوري چک','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806007,'بلاروس','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Adds a YesNo Takhfif column to each of the four detail tables and sets existing nulls to
        /// false, then widens Moshakhasat.UserName. Each table has its own try, so an existing
        /// column in one table does not stop the others. Within a block, a failing ALTER also skips
        /// its UPDATE.
        /// </summary>
        private void changeBank_11()
        {
            _dataAccess = new MyClass.DataAccess();
            String strsql;
            try
            {
                strsql = "Alter Table Kharid_Detail Add Takhfif YesNo";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                // Rows that existed before the column was added hold null; this update gives them
                // an explicit false.
                strsql = "update Kharid_Detail set Takhfif =false where Takhfif is null ";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

            }
            catch (Exception ex) { }

            try
            {
                strsql = "Alter Table Foroush_Detail Add Takhfif YesNo";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "update Foroush_Detail set Takhfif =false where Takhfif is null ";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
            }
            catch (Exception ex) { }

            try
            {
                strsql = "Alter Table Gharardad_Detail Add Takhfif YesNo";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "update Gharardad_Detail set Takhfif =false where Takhfif is null ";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
            }
            catch (Exception ex) { }

            try
            {
                strsql = "Alter Table Emtenae_Detail Add Takhfif YesNo";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "update Emtenae_Detail set Takhfif =false where Takhfif is null ";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
            }
            catch (Exception ex) { }
            try
            {
                // changeBank adds UserName as text(20); this step, which runs later in the chain,
                // widens it to text(25).
                strsql = "Alter Table Moshakhasat Alter Column UserName text(25) ";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Adds Moshakhasat.MobileNo and Gharardad_Detail.HCTarafGharardadType1Code, then sets
        /// every null value of the new code to 1. The statements share one try, so if the MobileNo
        /// ALTER throws, the other two statements are skipped as well.
        /// </summary>
        private void changeBank_10()
        {
            _dataAccess = new MyClass.DataAccess();
            try
            {
                String strsql = "Alter Table Moshakhasat Add MobileNo text(11)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "Alter Table Gharardad_Detail Add HCTarafGharardadType1Code BYTE";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "update Gharardad_Detail Set HCTarafGharardadType1Code = 1 where HCTarafGharardadType1Code is null";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
            }
            catch (Exception ex) { }

        }
        /// <summary>
        /// Adds a Byte Tabeiat column to Moshakhasat; any error, such as one on a repeat run, is
        /// swallowed.
        /// </summary>
        private void changeBank_9()
        {
            _dataAccess = new MyClass.DataAccess();
            try
            {
                String strsql = "Alter Table Moshakhasat Add Tabeiat BYTE";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Adds a text(250) MoadyName column to Moshakhasat, guarded the same way.
        /// </summary>
        private void changeBank_8()
        {
            _dataAccess = new MyClass.DataAccess();
            try
            {
                String strsql = "Alter Table Moshakhasat Add MoadyName text(250)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Adds one Zone row; any error is swallowed by the catch.
        /// </summary>
        private void changeBank_7()
        {
            _dataAccess = new MyClass.DataAccess();
            try
            {
                String strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9801023,'تايلند','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Retypes code columns on the header and detail tables to Byte, then fills nulls so later
        /// code sees definite values. All statements share one try, so a failure on any ALTER skips
        /// the remaining alters and every update below it.
        /// </summary>
        private void changeBank_6()
        {
            _dataAccess = new MyClass.DataAccess();
            try
            {
                String strsql = "Alter Table Emtenae Alter Column HCMounthTypeCode Byte";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "Alter Table gharardad Alter Column HCFaslTypeCode Byte";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "Alter Table Gharardad_Detail Alter Column HCTarafGaradadTypeCode Byte";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "Alter Table Gharardad_Detail Alter Column StateCode Byte";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "Alter Table kharid Alter Column HCFaslTypeCode Byte";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "Alter Table kharid_detail Alter Column HCForoushandeTypeCode Byte";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "Alter Table kharid_detail Alter Column StateCode Byte";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "Alter Table foroush Alter Column HCFaslTypeCode Byte";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
 
                strsql = "Alter Table foroush_detail Alter Column HCKharidarTypeCode Byte";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "Alter Table foroush_detail Alter Column StateCode Byte";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "Alter Table foroush_detail Alter Column HCKharidarType1Code Byte";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                // Sarjam nulls become false first, on both sale and purchase details. This must
                // come before the HCKharidarType1Code updates, which select rows by sarjam.
                strsql = "Update foroush_detail set Sarjam = false where sarjam is null";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "Update kharid_detail set Sarjam = false where sarjam is null";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "Update foroush_detail set BargashtType = false where BargashtType is null";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "Update kharid_detail set BargashtType = false where BargashtType is null";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                // After the Sarjam fill no sale row has a null sarjam, so every null
                // HCKharidarType1Code gets 0 or 2. A row with sarjam null and code null is first
                // set to sarjam false, then receives code 2. A row with sarjam true and code null
                // receives 0, and rows that already have a code are untouched.
                strsql = "Update foroush_detail set HCKharidarType1Code = 0 where sarjam = true and HCKharidarType1Code is null";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "Update foroush_detail set HCKharidarType1Code = 2 where sarjam = false and HCKharidarType1Code is null";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

            }
            catch (Exception ex) { }

        }
        /// <summary>
        /// Retypes BargashtType to YesNo on all four detail tables. It runs before changeBank_6,
        /// whose updates set BargashtType to false. The statements share one try, so the first
        /// failing ALTER skips the rest.
        /// </summary>
        private void changeBank_5()
        {
            _dataAccess = new MyClass.DataAccess();
            try
            {
                String strsql = "Alter Table kharid_detail Alter Column BargashtType YesNo";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "Alter Table Foroush_Detail Alter Column BargashtType YesNo";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "Alter Table Gharardad_Detail Alter Column BargashtType YesNo";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "Alter Table Emtenae_Detail Alter Column BargashtType YesNo";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Adds one Zone row for OstanCode 31, guarded by its own catch.
        /// </summary>
        private void changeBank_4()
        {
            _dataAccess = new MyClass.DataAccess();
            try
            {
                String strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (3108000,'طبس','خراسان جنوبي',31)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Adds four Zone rows under OstanCode 98 in one try; the first failure skips the rest.
        /// </summary>
        private void changeBank_3()
        {
            _dataAccess = new MyClass.DataAccess();
            try
            {
                String strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9801003,'روماني','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9801004,'برزيل','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9801021,'آرژانتين','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9801022,'کانادا','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Adds a batch of Zone rows for several OstanCode values, all in one try, so the first
        /// insert that throws skips every row after it.
        /// </summary>
        private void changeBank_2()
        {
            _dataAccess = new MyClass.DataAccess();
            try
            {
                String strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (1007300,'شهر قدس','تهران',10)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (1007400,'بهارستان','تهران',10)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (2801500,'سيسخت','کهکيلويه  وبويراحمد',28)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (6106500,'کوثر','اردبيل',61)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9801009,'ژاپن','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9801020,'فنلاند','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9801103,'يونان','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802010,'سوئيس','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802011,'دانمارک','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802012,'يوگوسلاوي','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802014,'قزاقستان','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802016,'اسپانيا','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802017,'گرجستان','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802018,'قزاقستان','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802019,'تايوان','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802021,'تاجيکستان','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802352,'عمان','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802522,'اکراين','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802523,'لهستان','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802524,'سريلانکا','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802525,'ونزوئلا','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802526,'نيوزيلند','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802527,'بنگلادش','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802528,'نيجريه','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
                strsql = "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802529,'مجارستان','ساير کشورها',98)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Rewrites every Foroush_Detail row whose HCKharidarType1Code is 4 to 3. Running it again
        /// changes nothing, since no 4 remains. It runs before changeBank_6 assigns 0 or 2 to the
        /// null codes.
        /// </summary>
        private void changeBank_1()
        {
            _dataAccess = new MyClass.DataAccess();
            try
            {
                String strsql = "update Foroush_Detail set HCKharidarType1Code=3 where HCKharidarType1Code=4";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// First and largest upgrade. It creates the EdareKol lookup table with a primary key,
        /// fills it, then adds columns to kharid_detail, Foroush_Detail, Emtenae_Detail and
        /// Moshakhasat. Everything sits in one try headed by CREATE TABLE. If that statement throws
        /// because EdareKol already exists, none of the inserts, column additions or updates below
        /// run.
        /// </summary>
        private void changeBank()
        {
            _dataAccess = new MyClass.DataAccess();
            try
            {
                String strsql = "CREATE Table EdareKol  (EdareKolCode BYTE , EdareKolName text(200) , OstanCode long)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                // A Jet index named PrimaryKey with WITH PRIMARY makes EdareKolCode the table's
                // primary key, so each code can be inserted only once.
                strsql = "create index [PrimaryKey] on EdareKol   ([EdareKolCode]) WITH PRIMARY";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();
 
                // EdareKolCode is a BYTE column, so every code must lie in 0 to 255; the values
                // here run from 12 to 99. For most rows EdareKolCode equals OstanCode.
                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (12,'مازندران',12)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (13,'آذربايجان شرقي',13)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (14,'آذربايجان غربي',14)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (15,'كرمانشاه',15)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (16,'خوزستان',16)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (17,'فارس',17)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (18,'كرمان',18)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (19,'خراسان رضوي',19)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (20,'اصفهان',20)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (21,'خراسان شمالي',21)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (22,'كردستان',22)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (23,'هرمزگان',23)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (24,'همدان',24)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (25,'چهار محال بختياري',25)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (26,'لرستان',26)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (27,'ايلام',27)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (28,'كهگيلويه و بوير احمد',28)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (29,'زنجان',29)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (31,'خراسان جنوبي',31)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                // Several rows from here on share OstanCode 10 while keeping distinct EdareKolCode
                // values, so OstanCode is not unique in this table.
                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (32,'شهر تهران - جنوب',10)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (34,'شهر تهران - غرب',10)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (35,'شهر تهران - شرق',10)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (36,'شهر تهران - مركز',10)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (39,'شهر تهران - موديان بزرگ',10)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (40,'شهر تهران - شمال',10)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (44,'مركزي',44)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (46,'استان تهران - شهر ري / جنوب',10)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (49,'البرز (کرج)',49)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (51,'استان تهران - شميرانات / شمال',10)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (52,'استان تهران - شهريار / غرب',10)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (53,'استان تهران - بومهن / شرق',10)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (55,'گيلان',55)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (61,'اردبيل',61)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (62,'قم',62)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (63,'قزوين',63)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (64,'گلستان',64)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (66,'سيستان و بلوچستان',66)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (77,'يزد',77)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (88,'بوشهر',88)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "insert into EdareKol (EdareKolCode,EdareKolName,OstanCode) values (99,'سمنان',99)";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                // Jet accepts several columns in one ADD clause, separated by commas.
                strsql = "Alter Table kharid_detail Add HCForoushandeType1Code BYTE, Sarjam YesNo";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                // This update has no WHERE clause, so every existing purchase row gets
                // HCForoushandeType1Code 1 and Sarjam false. It runs only on the pass where the
                // CREATE above succeeded.
                strsql = "UPDATE kharid_detail SET HCForoushandeType1Code = 1 , Sarjam= false";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();


                strsql = "Alter Table Foroush_Detail Add Sarjam YesNo ";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "UPDATE Foroush_Detail SET Sarjam= false";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                // Adds six refusal detail columns. The following update fills BargashtType and the
                // two amount columns for all existing rows and leaves the three code columns null.
                strsql = "Alter Table Emtenae_Detail Add BargashtType YesNo , MaliatArzeshAfzoodeh text(19),AvarezArzeshAfzoodeh text(19), HCKharidarTypeCode Byte , StateCode Byte , CityCode long ";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                strsql = "UPDATE Emtenae_Detail SET BargashtType= false , MaliatArzeshAfzoodeh = 0, AvarezArzeshAfzoodeh=0 ";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

                // Adds taxpayer columns in one statement. UserName starts at text(20) and is
                // widened later by changeBank_11, and Band is one of the two fields
                // CheckMoshakhasat requires to be non-empty.
                strsql = "Alter Table Moshakhasat Add EdareKolCode BYTE , UserName text(20),[Band] Byte, SabteNam BYTE, ShahrCode Decimal";
                _dataAccess.Createcommand(strsql);
                _dataAccess.CmdExeNonQuery();

            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Returns the form and the shared static state to their no-file condition. All data bars
        /// are disabled, captions return to their defaults, the title is bare, and the name bar is
        /// blank. Every Security counter and string is zeroed and the database path is cleared.
        /// buttonItem2_Click calls this first so each pick starts clean.
        /// </summary>
        void resetParameteres()
        {
            this.ribbonBar10.Enabled = false;
            this.ribbonBar9.Enabled = false;
            this.ribbonBar8.Enabled = false;
            this.ribbonBar6.Enabled = false;
             this.ribbonBar11.Enabled = false;
            this.ribbonBar5.Enabled = false;
            this.ribbonBar4.Enabled = false;
            this.ribbonBar3.Enabled = false;
            this.ribbonBar2.Enabled = false;
            // Assigning through the ribbon_ properties also resets the paired send-bar captions.
            ribbon_Emtenae = "ورود اطلاعات امتناع";
            ribbon_Kharid = "ورود اطلاعات خرید";
            ribbon_Foroush = "ورود اطلاعات فروش";
            ribbon_Gharardad = "اطلاعات پرداخت قرارداد";
            this.Text = "سامانه آفلاین دریافت اطلاعات مالیاتی-----ویرایش 4.0.1.3.";
            btnTitle.Text = "";
            // Zeroes the numeric MyClass.Security fields and empties the string fields, including
            // DbPath.
            MyClass.Security._AAB = 0;
            MyClass.Security._AB = 0;
            MyClass.Security._ASH = 0;
            MyClass.Security._FaslYaMah = "";
            MyClass.Security._MAA = 0;
            MyClass.Security._Mablagh = 0;
            MyClass.Security._MB = 0;
            MyClass.Security._MM = 0;
            MyClass.Security._MMB = 0;
            MyClass.Security._NoeEtelaat = "";
            MyClass.Security._Sal = "";
            MyClass.Security._Tedad = 0;
            MyClass.Security._Tedad_Sent = 0;
            MyClass.Security.DbPath = "";
            MyClass.Security.NationalCode = "";
            MyClass.Security.postalCode = "";
            MyClass.Security.provision = "";
            MyClass.Security.tprId = "";
            MyClass.Security.UserName = "";
            // Global.AddressDataBase is cleared, but Global.ListZone and the Done flags are left
            // as they are.
            MyClass.Global.AddressDataBase = "";
        }

        /// <summary>
        /// Opens a fixed web address through the shell, which hands it to the default browser; no
        /// exception is caught here.
        /// </summary>
        private void buttonItem17_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://ttms.tax.gov.ir/lastchanges.aspx");
        }

        /// <summary>
        /// Every tab switch refreshes the ribbon through FullMethod.updateRibbon, as
        /// buttonItem2_Click does after loading a file.
        /// </summary>
        private void ribbonControl1_SelectedRibbonTabChanged(object sender, EventArgs e)
        {
            MyClass.FullMethod.updateRibbon();
        }

        /// <summary>
        /// Clicking the bar itself, not just its button, opens the contract entry form; the three
        /// entry bars below do the same for their forms.
        /// </summary>
        private void ribbonBar6_Click(object sender, EventArgs e)
        {
            ShowForm(new GharardadEn());
        }

        private void ribbonBar10_Click(object sender, EventArgs e)
        {
            ShowForm(new EmtenaDataEn());
        }

        private void ribbonBar9_Click(object sender, EventArgs e)
        {
            ShowForm(new KharidEn());
        }

        private void ribbonBar8_Click(object sender, EventArgs e)
        {
            ShowForm(new ForoushEn());
        }

        /// <summary>
        /// Send bars forward clicks to their buttons' handlers with a null sender and null args,
        /// which those handlers never read. Clicking the bar or its button therefore runs the same
        /// Can_Amaliat check.
        /// </summary>
        private void ribbonBar4_Click(object sender, EventArgs e)
        {
            buttonItem6_Click(null,null);
        }

        private void ribbonBar5_Click(object sender, EventArgs e)
        {
            buttonItem7_Click(null, null);
        }

        private void ribbonBar3_Click(object sender, EventArgs e)
        {
            buttonItem5_Click(null, null);
        }

        private void ribbonBar2_Click(object sender, EventArgs e)
        {
            buttonItem16_Click(null, null);
        }
    }
}
