/*
 * Entry of one list into the Access file: its header row (year and season, or month for
 * refusals) and the rows of its detail table, which the user adds (with the new-row button, as
 * the grid's own add row fails under Mono), changes and deletes in a grid.
 * Rows already sent are shown but not changed. Save writes the header and every changed row
 * through DataAccess with parameterized statements, then refreshes the ribbon's captions.
 * KharidEn, ForoushEn, GharardadEn and EmtenaDataEn name the tables of their list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenneNix.MyClass;

namespace ZenneNix.Template
{
    /// <summary>
    /// The constructor is protected, so the form is used only through subclasses that pass their
    /// table names and period enum.
    /// </summary>
    public class ListEntryForm : TemplateForm
    {
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblYear;
        private College.M_TextBox txtYear;
        private System.Windows.Forms.Label lblPeriod;
        private College.M_ComboBox cmbPeriod;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnNewRow;
        private System.Windows.Forms.Button btnCancel;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblYear = new System.Windows.Forms.Label();
            this.txtYear = new College.M_TextBox();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.cmbPeriod = new College.M_ComboBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnNewRow = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblYear);
            this.pnlHeader.Controls.Add(this.txtYear);
            this.pnlHeader.Controls.Add(this.lblPeriod);
            this.pnlHeader.Controls.Add(this.cmbPeriod);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Height = 40;
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(860, 12);
            this.lblYear.Size = new System.Drawing.Size(40, 20);
            this.lblYear.Text = "سال";
            // 
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(770, 9);
            this.txtYear.MaxLength = 4;
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(80, 22);
            this.txtYear.TextMod = College.TextModes.Nemeric;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(700, 12);
            this.lblPeriod.Size = new System.Drawing.Size(50, 20);
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriod.Location = new System.Drawing.Point(570, 9);
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.Size = new System.Drawing.Size(120, 22);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_CellBeginEdit);
            this.dgv.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgv_UserDeletingRow);
            this.dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            // 
            // pnlCommand
            // 
            this.pnlCommand.Controls.Add(this.btnSave);
            this.pnlCommand.Controls.Add(this.btnNewRow);
            this.pnlCommand.Controls.Add(this.btnCancel);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Height = 40;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(780, 8);
            this.btnSave.Size = new System.Drawing.Size(113, 24);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNewRow
            // 
            this.btnNewRow.Location = new System.Drawing.Point(660, 8);
            this.btnNewRow.Size = new System.Drawing.Size(113, 24);
            this.btnNewRow.Text = "ردیف جدید";
            this.btnNewRow.Click += new System.EventHandler(this.btnNewRow_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(540, 8);
            this.btnCancel.Size = new System.Drawing.Size(113, 24);
            this.btnCancel.Text = " انصراف / خروج";
            // 
            // ListEntryForm
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(910, 520);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlCommand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Load += new System.EventHandler(this.ListEntryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The three names below are joined into the SQL text, not passed as parameters. They come
        /// only from the derived forms' constructor arguments.
        /// </summary>
        private readonly string _headerTable;
        private readonly string _periodColumn;
        private readonly string _detailTable;
        /// <summary>
        /// The header table's rows as last read by LoadList. Save inserts a header row when this is
        /// empty and updates otherwise.
        /// </summary>
        private DataTable _header;

        /// <summary>
        /// The rows of the detail table as the grid shows and edits them.
        /// </summary>
        public DataTable Detail { get; private set; }

        /// <summary>
        /// InitializeComponent must run first, and the period items must exist before LoadList.
        /// LoadList sets Period, which selects by index.
        /// </summary>
        protected ListEntryForm(string title, string headerTable, string periodColumn, Type periodNames, string detailTable)
        {
            InitializeComponent();
            Text = title;
            _headerTable = headerTable;
            _periodColumn = periodColumn;
            _detailTable = detailTable;
            // The period enum decides the label: month for FullMethod.Mah, season for anything
            // else. Its values become the combo items, which Period casts back to int.
            lblPeriod.Text = periodNames == typeof(FullMethod.Mah) ? "ماه" : "فصل";
            foreach (object period in Enum.GetValues(periodNames))
                cmbPeriod.Items.Add(period);
            LoadList();
        }

        /// <summary>
        /// Year of the header row, as the year box holds it.
        /// </summary>
        public string Year
        {
            get { return txtYear.Text; }
            set { txtYear.Text = value; }
        }

        /// <summary>
        /// Season (1 to 4) or month (1 to 12) of the header row; 0 when none is chosen.
        /// </summary>
        public int Period
        {
            get { return cmbPeriod.SelectedItem == null ? 0 : (int)cmbPeriod.SelectedItem; }
            // Period 1 selects the first item. Period 0 gives index -1, which clears the
            // selection. A value past the item count throws, which LoadList guards against.
            set { cmbPeriod.SelectedIndex = value - 1; }
        }

        private void LoadList()
        {
            DataAccess da = new DataAccess();
            da.Createcommand("select * from " + _headerTable);
            _header = da.ExecuteDataTable();
            // Only the first header row is read. With no row, the year and period stay empty until
            // Save inserts one.
            if (_header.Rows.Count > 0)
            {
                Year = _header.Rows[0]["HCYearCode"].ToString();
                int period;
                // With four seasons, a stored "3" selects index 2. A stored "13", an empty value
                // or a non-number leaves the period unchosen.
                if (int.TryParse(_header.Rows[0][_periodColumn].ToString(), out period) && period >= 1 && period <= cmbPeriod.Items.Count)
                    Period = period;
            }
            da.Createcommand("select * from " + _detailTable);
            Detail = da.ExecuteDataTable();
            // Every row made by Detail.NewRow gets a fresh TempKey and IsSent false. New rows
            // therefore count as unsent and stay editable.
            Detail.TableNewRow += delegate(object sender, DataTableNewRowEventArgs e)
            {
                e.Row["TempKey"] = Guid.NewGuid();
                e.Row["IsSent"] = false;
            };
            dgv.DataSource = Detail;
            // Binding makes the grid columns anew, so the hiding and read-only settings are
            // applied again here.
            ListEntryForm_Load(this, EventArgs.Empty);
        }

        /// <summary>
        /// Hides TempKey and makes IsSent and Radif read-only. Every bind makes the columns anew,
        /// and so does Mono once more before the form loads, so LoadList and Load both call it.
        /// </summary>
        private void ListEntryForm_Load(object sender, EventArgs e)
        {
            dgv.Columns["TempKey"].Visible = false;
            dgv.Columns["IsSent"].ReadOnly = true;
            dgv.Columns["Radif"].ReadOnly = true;
        }

        private bool IsSentRow(int rowIndex)
        {
            DataRowView view = dgv.Rows[rowIndex].DataBoundItem as DataRowView;
            // true.Equals treats DBNull and false alike, so only rows whose IsSent is true are
            // protected.
            return view != null && true.Equals(view.Row["IsSent"]);
        }

        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Editing a sent row is refused before it starts.
            e.Cancel = IsSentRow(e.RowIndex);
        }

        private void dgv_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Deleting a sent row from the grid is refused.
            e.Cancel = IsSentRow(e.Row.Index);
        }

        /// <summary>
        /// The message is shown in place of the grid's default data-error dialog, for example when
        /// text is typed into a number column.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("مقدار وارد شده با نوع ستون سازگار نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Writes the header and the added, changed and deleted detail rows to the file.
        /// </summary>
        public void Save()
        {
            DataAccess da = new DataAccess();
            int year;
            // A year that is not a number is stored as 0.
            int.TryParse(Year, out year);
            if (_header.Rows.Count == 0)
            {
                // A new header gets a new Guid as Code and IsSent false. Its parameters are added
                // in the order @Code, @Period, @Year, the same as the placeholders.
                da.Createcommand("insert into " + _headerTable + " (Code, " + _periodColumn + ", HCYearCode, IsSent) values (@Code, @Period, @Year, false)");
                da.AddParametr("@Code", Guid.NewGuid());
            }
            else
            {
                // There is no WHERE, so every header row takes the period and year.
                da.Createcommand("update " + _headerTable + " set " + _periodColumn + " = @Period, HCYearCode = @Year");
            }
            da.AddParametr("@Period", Period);
            da.AddParametr("@Year", year);
            da.CmdExeNonQuery();

            // Deleted rows are still in Detail.Rows because AcceptChanges is never called here.
            // Row states are reset only by the reload at the end.
            foreach (DataRow row in Detail.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    // A deleted row's current values cannot be read, so IsSent and Radif come from
                    // the Original version. Sent rows are never deleted from the file.
                    if (!true.Equals(row["IsSent", DataRowVersion.Original]))
                        da.Delete(_detailTable, (int)row["Radif", DataRowVersion.Original]);
                    continue;
                }
                if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified)
                    continue;
                // Radif is left out of the columns. For an added row, null columns are also left
                // out: a row with only TempKey, IsSent and one filled column inserts three
                // columns. A modified row writes every column other than Radif, nulls included.
                List<DataColumn> columns = Detail.Columns.Cast<DataColumn>()
                    .Where(c => c.ColumnName != "Radif" && (row.RowState == DataRowState.Modified || row[c] != DBNull.Value)).ToList();
                if (row.RowState == DataRowState.Added)
                    da.Createcommand("insert into " + _detailTable + " (" + string.Join(", ", columns.Select(c => "[" + c.ColumnName + "]")) +
                                     ") values (" + string.Join(", ", columns.Select(c => "@" + c.ColumnName)) + ")");
                else
                    da.Createcommand("update " + _detailTable + " set " + string.Join(", ", columns.Select(c => "[" + c.ColumnName + "] = @" + c.ColumnName)) +
                                     " where Radif = @Radif");
                // Parameters follow the column order of the statement. @Radif is added last,
                // matching the WHERE at the end of the update.
                foreach (DataColumn c in columns)
                    da.AddParametr("@" + c.ColumnName, row[c]);
                if (row.RowState == DataRowState.Modified)
                    da.AddParametr("@Radif", row["Radif"]);
                da.CmdExeNonQuery();
            }
            // Reloading replaces Detail with the file's rows, all unchanged. A second Save then
            // writes nothing twice.
            LoadList();
            FullMethod.updateRibbon();
        }

        private void btnNewRow_Click(object sender, EventArgs e)
        {
            DataRow row = Detail.NewRow();
            Detail.Rows.Add(row);
            // This finds the grid row bound to the new DataRow and puts the cursor on the first
            // visible, editable column. TempKey is hidden and IsSent and Radif are read-only, so
            // all three are skipped.
            foreach (DataGridViewRow gridRow in dgv.Rows)
                if (((DataRowView)gridRow.DataBoundItem).Row == row)
                    dgv.CurrentCell = gridRow.Cells[dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible && !c.ReadOnly).Index];
            dgv.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell being edited, so its value is in Detail before Save reads
            // it.
            dgv.EndEdit();
            try
            {
                Save();
                MessageBox.Show("اطلاعات ذخیره شد", "تایید", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                // Any exception from Save, whether from the header or from a detail row, ends in
                // this one message.
                MessageBox.Show("ذخیره اطلاعات انجام نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
