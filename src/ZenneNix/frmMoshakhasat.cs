/*
 * The taxpayer details: the file's one Moshakhasat row. The fields the organisation filled are
 * shown read-only; the postal code and the fields that the upgrade steps added (tax office,
 * province and city, Band, registration, user name, address, taxpayer name, nationality, mobile)
 * are filled by the user and saved to the row with one parameterized UPDATE. Index opens it from
 * the cross-check once all four lists have passed (afterSurvey true).
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenneNix.MyClass;

namespace ZenneNix
{
    /// <summary>
    /// The form works on the one row read in the constructor, and Save writes back by that row's
    /// ID.
    /// </summary>
    public class frmMoshakhasat : ZenneNix.Template.TemplateForm
    {
        private System.Windows.Forms.TableLayoutPanel tblFields;
        private College.M_ComboBox cmbEdareKol;
        private College.M_ComboBox cmbOstan;
        private College.M_ComboBox cmbShahr;
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.tblFields = new System.Windows.Forms.TableLayoutPanel();
            this.cmbEdareKol = new College.M_ComboBox();
            this.cmbOstan = new College.M_ComboBox();
            this.cmbShahr = new College.M_ComboBox();
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tblFields
            // 
            this.tblFields.ColumnCount = 2;
            this.tblFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tblFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblFields.AutoSize = true;
            this.tblFields.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblFields.Name = "tblFields";
            this.tblFields.Padding = new System.Windows.Forms.Padding(10);
            // 
            // cmbEdareKol, cmbOstan, cmbShahr
            // 
            this.cmbEdareKol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEdareKol.Name = "cmbEdareKol";
            this.cmbEdareKol.SelectedIndexChanged += new System.EventHandler(this.cmbEdareKol_SelectedIndexChanged);
            this.cmbOstan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOstan.Name = "cmbOstan";
            this.cmbOstan.SelectedIndexChanged += new System.EventHandler(this.cmbOstan_SelectedIndexChanged);
            this.cmbShahr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShahr.Name = "cmbShahr";
            // 
            // pnlCommand
            // 
            this.pnlCommand.Controls.Add(this.btnSave);
            this.pnlCommand.Controls.Add(this.btnCancel);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Height = 40;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(300, 8);
            this.btnSave.Size = new System.Drawing.Size(113, 24);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(180, 8);
            this.btnCancel.Size = new System.Drawing.Size(113, 24);
            this.btnCancel.Text = " انصراف / خروج";
            // 
            // frmMoshakhasat
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(600, 690);
            this.Controls.Add(this.tblFields);
            this.Controls.Add(this.pnlCommand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMoshakhasat";
            this.Text = "مشخصات مودی";
            this.Load += new System.EventHandler(this.frmMoshakhasat_Load);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Columns the organisation filled, shown read-only.
        /// </summary>
        private static readonly string[,] ShownFields =
        {
            { "companyNameField", "نام شرکت / مودی" }, { "oldEconomicNoField", "کد اقتصادی قدیم" },
            { "newEconomicNoField", "کد اقتصادی جدید" }, { "nationalCodeField", "شناسه / کد ملی" },
            { "taxPayerTypeField", "نوع مودی" }, { "registrationNoField", "شماره ثبت" },
            { "telCodeField", "پیش شماره" }, { "telNoField", "تلفن" }, { "hozehField", "حوزه" }
        };

        /// <summary>
        /// Columns the user fills, with the longest text each takes; 0 marks a number.
        /// </summary>
        private static readonly object[,] FilledFields =
        {
            { "postalCodeField", "کد پستی", 10 }, { "Band", "بند", 0 }, { "SabteNam", "ثبت نام", 0 },
            { "UserName", "نام کاربری", 25 }, { "MoadyName", "نام مودی", 250 }, { "Address", "آدرس", 70 },
            { "Tabeiat", "تابعیت", 0 }, { "MobileNo", "تلفن همراه", 11 }
        };

        /// <summary>
        /// The constructor reads this row once. Its values fill the text boxes, the Load handler
        /// and the ID used by Save.
        /// </summary>
        private DataRow _row;

        public frmMoshakhasat(bool afterSurvey)
        {
            InitializeComponent();
            // Only the first Moshakhasat row is shown; an empty table throws here.
            _row = FullMethod.Moshakhasat().Rows[0];
            for (int i = 0; i < ShownFields.GetLength(0); i++)
                AddField(ShownFields[i, 1], new TextBox { Name = ShownFields[i, 0], ReadOnly = true, Text = _row[ShownFields[i, 0]].ToString() });
            cmbEdareKol.DisplayMember = "EdareKolName";
            cmbEdareKol.ValueMember = "EdareKolCode";
            // cmbEdareKol_SelectedIndexChanged fills the province list from the chosen tax office
            // whenever the selection changes.
            cmbEdareKol.DataSource = FullMethod.EdareKol();
            AddField("اداره کل امور مالیاتی", cmbEdareKol);
            AddField("استان", cmbOstan);
            AddField("شهر", cmbShahr);
            for (int i = 0; i < FilledFields.GetLength(0); i++)
            {
                // The length picks both the limit and the input mode. A 0 means a number of up to
                // 3 digits. The lengths 10 (postal code) and 11 (mobile) also take numbers; the
                // others take any text.
                int length = (int)FilledFields[i, 2];
                AddField((string)FilledFields[i, 1], new College.M_TextBox
                {
                    Name = (string)FilledFields[i, 0],
                    MaxLength = length == 0 ? 3 : length,
                    TextMod = length == 0 || length == 10 || length == 11 ? College.TextModes.Nemeric : College.TextModes.Complex,
                    Text = _row[(string)FilledFields[i, 0]].ToString()
                });
            }
        }

        /// <summary>
        /// The lists are bound once the form is shown, so the saved choices are selected then.
        /// </summary>
        private void frmMoshakhasat_Load(object sender, EventArgs e)
        {
            // The order matters. Choosing the tax office fills the provinces, and choosing the
            // province fills the cities, before the saved city can be selected.
            cmbEdareKol.SelectedValue = _row["EdareKolCode"];
            string shahrCode = _row["ShahrCode"].ToString();
            // The province is the first two digits of the city code. For "2105", province 21 is
            // selected and then city "2105". A code of two digits or fewer selects neither.
            if (shahrCode.Length > 2)
            {
                cmbOstan.SelectedValue = int.Parse(shahrCode.Substring(0, 2));
                cmbShahr.SelectedValue = _row["ShahrCode"];
            }
        }

        private void AddField(string caption, Control control)
        {
            control.Dock = DockStyle.Fill;
            // The caption goes into the first, fixed-width column and the field into the second.
            tblFields.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            tblFields.Controls.Add(control);
        }

        private void cmbEdareKol_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbOstan.DisplayMember = "Ostan";
            cmbOstan.ValueMember = "OstanCode";
            // With no tax office chosen (none saved yet) the province list stays empty.
            cmbOstan.DataSource = cmbEdareKol.SelectedValue == null ? null : FullMethod.Ostan(Convert.ToString(cmbEdareKol.SelectedValue));
        }

        private void cmbOstan_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ostanCode;
            // With no province chosen, TryParse leaves 0, and the city list is loaded for code 0.
            int.TryParse(Convert.ToString(cmbOstan.SelectedValue), out ostanCode);
            cmbShahr.DisplayMember = "Shahr";
            cmbShahr.ValueMember = "ShahrCode";
            cmbShahr.DataSource = FullMethod.Shahr(ostanCode);
        }

        /// <summary>
        /// Text of a field the user fills.
        /// </summary>
        public string this[string column]
        {
            // The field is found by its control Name, which is its column name. An unknown name
            // gives no control, and reading or writing it throws.
            get { return tblFields.Controls[column].Text; }
            set { tblFields.Controls[column].Text = value; }
        }

        /// <summary>
        /// Writes the fields the user fills to the Moshakhasat row.
        /// </summary>
        public void Save()
        {
            DataAccess da = new DataAccess();
            // The SET clause lists the tax office and city, then each filled field in table order.
            // The parameters below are added in that same order, with @ID last for the WHERE.
            string sets = "EdareKolCode = @EdareKolCode, ShahrCode = @ShahrCode";
            for (int i = 0; i < FilledFields.GetLength(0); i++)
                sets += ", " + FilledFields[i, 0] + " = @" + FilledFields[i, 0];
            da.Createcommand("update Moshakhasat set " + sets + " where ID = @ID");
            // With no tax office or city chosen, NULL is stored.
            da.AddParametr("@EdareKolCode", cmbEdareKol.SelectedValue ?? DBNull.Value);
            da.AddParametr("@ShahrCode", cmbShahr.SelectedValue ?? DBNull.Value);
            for (int i = 0; i < FilledFields.GetLength(0); i++)
            {
                string text = this[(string)FilledFields[i, 0]].Trim();
                // A field that is empty after trimming is stored as NULL, not as an empty string.
                da.AddParametr("@" + FilledFields[i, 0], text == "" ? (object)DBNull.Value : text);
            }
            da.AddParametr("@ID", _row["ID"]);
            da.CmdExeNonQuery();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Save();
                MessageBox.Show("مشخصات مودی ذخیره شد", "تایید", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes only after a successful save; on failure it stays open with the
                // user's input.
                Close();
            }
            catch (Exception)
            {
                MessageBox.Show("ذخیره مشخصات انجام نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
